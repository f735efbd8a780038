using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Interfaces;

namespace LotteryManager.Interfaces
{
    /// <summary>
    /// A pick or a drawing: the balls of each machine, its drawing date and its type. In a table
    /// the balls come first, machine by machine, then Date, Type and ID; Index is the row ID.
    /// Picks order by date.
    /// </summary>
    public class Pick : IPick, IComparable
    {
        private BallMachines _machines;
        private DateTime _date;
        private PickType _type;
        private int _index = -1;

        public Pick()
        {
            _machines = new BallMachines();
        }

        /// <summary>
        /// Reads a row of the game's Picks, Drawings or Winnings table.
        /// </summary>
        public Pick(Game game, DataRow row)
            : this()
        {
            int column = 0;
            foreach (BallMachine mac in game.Machines)
            {
                BallMachine machine = new BallMachine(mac.MinBallValue, mac.MaxBallValue, mac.Drawn, mac.Prefix, mac.Name);
                for (int i = 0; i < mac.Drawn; i++, column++)
                {
                    if (row[column] != DBNull.Value)
                        machine.Balls.Add(row[column].ToString());
                }
                _machines.Add(machine);
            }

            if (row["Date"] != DBNull.Value)
                _date = DateTime.Parse((string)row["Date"]);
            if (row["Type"] != DBNull.Value)
                _type = (PickType)row["Type"];
            if (row.Table.Columns.Contains("ID") && row["ID"] != DBNull.Value)
                _index = (int)row["ID"];
        }

        public BallMachines Machines
        {
            get { return _machines; }
            set { _machines = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public PickType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// A new row of the table holding the balls, the date and the type; the caller adds it.
        /// </summary>
        public DataRow ToDataRow(DataTable table)
        {
            DataRow row = table.NewRow();
            int column = 0;
            foreach (BallMachine machine in _machines)
            {
                foreach (Ball ball in machine.Balls)
                {
                    row[column++] = ball.Value.ToString();
                }
            }
            row["Date"] = _date.ToShortDateString();
            row["Type"] = _type;
            return row;
        }

        /// <summary>
        /// The balls, date and type as list columns; Tag holds the row ID.
        /// </summary>
        public ListViewItem ToListViewItem()
        {
            List<string> cells = new List<string>();
            foreach (BallMachine machine in _machines)
            {
                foreach (Ball ball in machine.Balls)
                    cells.Add(ball.ToString());
            }
            cells.Add(_date.ToShortDateString());
            cells.Add(_type.ToString());
            ListViewItem item = new ListViewItem(cells.ToArray());
            item.Tag = _index;
            return item;
        }

        public int CompareTo(object obj)
        {
            return _date.CompareTo(((Pick)obj).Date);
        }

        public override string ToString()
        {
            string text = string.Empty;
            foreach (BallMachine machine in _machines)
            {
                foreach (Ball ball in machine.Balls)
                {
                    text += ball.Value + " ";
                }
            }
            return text + _date.ToShortDateString();
        }
    }
}
