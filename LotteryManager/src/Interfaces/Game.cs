/*
 * Game describes the selected lottery game: name, location, ball machines, draw weekdays, prizes,
 * and its ID in the workspace games table. When it is given a workspace, it rebuilds that
 * workspace's Drawings, Picks and Winnings tables with columns derived from ball machines. The
 * Workspace setter reads Workspace.SelectedGame.Machines, not this game's own machines, so the
 * workspace's SelectedGame must already be this game, as SelectGame arranges. Prizes is not set by
 * the constructor and stays null until assigned.
 */
using System;
using LotteryManager.Interfaces;
using System.Data;

namespace Interfaces
{
    public class Game
    {
        #region Constructor and Values

        public Game(string name, string country, string state)
        {
            _name = name;
            _country = country;
            _state = state;
            _machines = new LotteryManager.Interfaces.BallMachines();
            _weekdays = new LotteryManager.Interfaces.DaysofWeek();
        }

        #endregion

        #region Variables

        private string _name;
        private string _country;
        private string _state;
        private GameWorkspace _workspace;

        private LotteryManager.Interfaces.BallMachines _machines;
        private LotteryManager.Interfaces.DaysofWeek _weekdays;
        private LotteryPrizes _prizes;
        /// <summary>
        /// Holds the ID of this game's row in the games table; -1 until set.
        /// </summary>
        private int _index = -1;
        #endregion

        #region Properties

        public LotteryManager.Interfaces.DaysofWeek WeekDays
        {
            get { return _weekdays; }
            set { _weekdays = value; }

        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public LotteryPrizes Prizes
        {
            get { return _prizes; }
            set { _prizes = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Assigning a workspace discards any rows it already held, because all three tables are
        /// replaced with new empty ones before columns are added.
        /// </summary>
        public GameWorkspace Workspace
        {
            get { return _workspace; }
            set 
            {
                _workspace = value;
                _workspace.Drawings = new DataTable("Drawings");
                _workspace.Picks = new DataTable("Picks");
                _workspace.Winnings = new DataTable("Winnings");

                // add ball.prefix for drawings.
                foreach (BallMachine mac in Workspace.SelectedGame.Machines)
                {
                    // A machine drawing one ball gets its prefix as the column name; one drawing 3
                    // with prefix "B" gets "B 1", "B 2" and "B 3". Drawn of zero or less adds no
                    // column, and two machines with the same prefix give duplicate names, which
                    // DataTable rejects with DuplicateNameException.
                    for (int i = 1; i <= mac.Drawn; i++)
                    {
                        if (mac.Drawn == 1)
                        {

                            Workspace.Picks.Columns.Add(mac.Prefix, Type.GetType("System.String"));
                            Workspace.Drawings.Columns.Add(mac.Prefix, Type.GetType("System.String"));
                            Workspace.Winnings.Columns.Add(mac.Prefix, Type.GetType("System.String"));
                        }
                        else
                        {
                            Workspace.Picks.Columns.Add(mac.Prefix + " " + i.ToString(), Type.GetType("System.String"));
                            Workspace.Drawings.Columns.Add(mac.Prefix + " " + i.ToString(), Type.GetType("System.String"));
                            Workspace.Winnings.Columns.Add(mac.Prefix + " " + i.ToString(), Type.GetType("System.String"));
                        }

                    }
                }

                // add the date, pick type columns and primary keys.

                Workspace.Picks.Columns.Add("Date", Type.GetType("System.String"));
                Workspace.Picks.Columns.Add("Type", Type.GetType("LotteryManager.Interfaces.PickType"));

                // The ID is unique and auto-numbered from seed 0 with the default step of 1. Each
                // table needs its own DataColumn instance, because a column can belong to only one
                // table.
                DataColumn col = new DataColumn("ID", Type.GetType("System.Int32"));
                col.Unique = true;
                col.AutoIncrement = true;
                col.AutoIncrementSeed = 0;

                Workspace.Picks.Columns.Add(col);

                Workspace.Drawings.Columns.Add("Date", Type.GetType("System.String"));
                Workspace.Drawings.Columns.Add("Type", Type.GetType("LotteryManager.Interfaces.PickType"));

                DataColumn dcol = new DataColumn("ID", Type.GetType("System.Int32"));
                dcol.Unique = true;
                dcol.AutoIncrement = true;
                dcol.AutoIncrementSeed = 0;

                Workspace.Drawings.Columns.Add(dcol);

                Workspace.Winnings.Columns.Add("Date", Type.GetType("System.String"));
                Workspace.Winnings.Columns.Add("Type", Type.GetType("LotteryManager.Interfaces.PickType"));
                // Only Winnings gets this column, which holds the row's LotteryMatches object.
                Workspace.Winnings.Columns.Add("Matches", Type.GetType("Interfaces.LotteryMatches"));

                DataColumn wcol = new DataColumn("ID", Type.GetType("System.Int32"));
                wcol.Unique = true;
                wcol.AutoIncrement = true;
                wcol.AutoIncrementSeed = 0;

                Workspace.Winnings.Columns.Add(wcol);
            }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public LotteryManager.Interfaces.BallMachines Machines
        {
            get { return _machines; }
            set { _machines = value; }
        }
        #endregion

    }
}
