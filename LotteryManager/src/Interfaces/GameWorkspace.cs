using System;
using System.Collections.Generic;
using Interfaces;
using System.Collections;
using System.Data;
using LotteryManager;
using LotteryManager.Interfaces;

#region Interfaces

namespace Interfaces
{
    /// <summary>
    /// This is our workspace - this is where we will put all lottery statistics to be accessed comfortably by the code.
    /// Its also the only place where you want to access the GamesList from.
    /// </summary>
    public class GameWorkspace
    {
        #region Declarations
        
        /// <summary>
        /// Contains the games.
        /// </summary>
        private DataTable _games;
        /// <summary>
        /// Contains the drawings.
        /// </summary>
        private DataTable _drawings;
        /// <summary>
        /// Contains the picks
        /// </summary>
        private DataTable _picks;
        /// <summary>
        /// Contains winnings.
        /// </summary>
        private DataTable _winnings;
        /// <summary>
        /// identifier.
        /// </summary>
        public event DrawingsUpdate OnDrawingsUpdated;
        /// <summary>
        /// Identifier for the OnGameChanged Event.
        /// </summary>
        public event GameChange OnGameChanged;
        /// <summary>
        /// Identifier for the OnGameInfoAdded Event.
        /// </summary>
        public event GameInfoAdd GameInfoAdded;
        /// <summary>
        /// Identifier for the OnNewFeedbackAdded Event.
        /// </summary>
        public event NewsfeedAdd NewsfeedAdded;

        /// <summary>
        /// Contains our news file.
        /// </summary>
        private LotteryManager.NewsfeedCollection _news;

        /// <summary>
        /// Contains our drawing wheels.
        /// </summary>
        private LotteryWheels _wheels;

        /// <summary>
        /// Contains the countries.
        /// </summary>
        private SortedList _countries;
        /// <summary>
        /// Contains the states.
        /// </summary>
        private SortedList _states;
        /// <summary>
        /// Filename.
        /// </summary>
        private string _file;
        /// <summary>
        /// Filter Collection.
        /// </summary>
        private FilterCollection _filters;
        /// <summary>
        /// Chat Channel Collection.
        /// </summary>
        private LotteryChatChannels _channels;
        /// <summary>
        /// Lottery Statistics.
        /// </summary>
        private LotteryStatistics _statistics;
        /// <summary>
        /// Plugin Collection.
        /// </summary>
        private Interfaces.PluginCollection _plugins;
        /// <summary>
        /// Selected Game
        /// </summary>
        private Game _game;

        /// <summary>
        /// Raises OnDrawingsUpdated if a handler is attached.
        /// </summary>
        public virtual void DrawingsUpdated()
        {
            // Invokes the delegate from :: DrawingsUpdated();
            if (OnDrawingsUpdated != null)
                OnDrawingsUpdated();
        }


        /// <summary>
        /// Raises OnGameChanged with the id as given, like DrawingsUpdated only if a handler is
        /// attached.
        /// </summary>
        public virtual void GameChanged(int id)
        {
            // Invokes the delegate from :: GameChanged();
            if (OnGameChanged != null)
                OnGameChanged(id);
        }

        #endregion

        #region Construction
        /// <summary>
        /// Builds empty stores for every collection and defines only the Games table schema;
        /// Drawings, Picks and Winnings stay column-less until a Game is given this workspace
        /// through Game.Workspace.
        /// </summary>
        public GameWorkspace()
        {
            _filters = new FilterCollection();
            _plugins = new PluginCollection();
            _wheels = new LotteryWheels();
            _news = new NewsfeedCollection();
            _games = new DataTable("Games");
            _drawings = new DataTable("Drawings");
            _picks = new DataTable("Picks");
            _winnings = new DataTable("Winnings");
            _countries = new SortedList();
            _states = new SortedList();
            _file = string.Empty;
            _statistics = new LotteryStatistics();
            _channels = new LotteryChatChannels();

            // add a column to our games data table. they have the following syntax.
            DataColumn col = new DataColumn("ID", System.Type.GetType("System.Int32"));
            // ID is unique, so a second row with an ID already in use makes Rows.Add throw
            // ConstraintException.
            col.Unique = true;
            col.AutoIncrement = true;
            col.AutoIncrementSeed = 0;

            DataColumn name = new DataColumn("Name", System.Type.GetType("System.String"));
            DataColumn state = new DataColumn("State", System.Type.GetType("System.String"));
            DataColumn country = new DataColumn("Country", System.Type.GetType("System.String"));
            // The Machines and Prizes columns hold whole BallMachines and LotteryPrizes objects,
            // which FetchGameInfo and SelectGame read back by casting.
            DataColumn machines = new DataColumn("Machines", System.Type.GetType("LotteryManager.Interfaces.BallMachines"));
            DataColumn prizes = new DataColumn("Prizes", System.Type.GetType("Interfaces.LotteryPrizes"));
            DataColumn selected = new DataColumn("Selected", System.Type.GetType("System.Boolean"));

            // add multiple data columns.
            _games.Columns.AddRange(new DataColumn[7] { col, name, country, state, machines, prizes, selected });

        }

        #endregion

        #region Public Subroutines
        #region LotteryManager

        /// <summary>
        /// Returns a string representing the prize amount one has won.
        /// </summary>
        /// <param name="matches"></param>
        /// <returns></returns>
        public string PrizeWon(LotteryMatches matches)
        {
            // loop through all the prizes looking for one with the same matches.
            if (SelectedGame.Prizes.Count > 0)
            {
                // The first prize in collection order whose every entry is matched wins, so the
                // order in which prizes were parsed or added decides ties. Returns an empty string
                // when nothing matches or the game has no prizes; SelectedGame and its Prizes must
                // be set, or this throws.
                foreach (LotteryPrize prize in SelectedGame.Prizes)
                {
                    int found = 0;
                    foreach (LotteryMatch true_match in prize.Matches)
                    {
                        foreach (LotteryMatch match in matches)
                        {
                            // A match counts only when both the match count and the machine index
                            // agree; for example 3 matches on machine 0 does not pay a prize
                            // defined as 3 matches on machine 1.
                            if (match.NumberofMatches == true_match.NumberofMatches && match.Machine == true_match.Machine)
                            {
                                found++;
                            }
                        }
                    }
                    if (found > 0 && found == prize.Matches.Count)
                    {
                        return prize.Amount.ToString();
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Used to log an error message to stored file.
        /// </summary>
        /// <param name="message"></param>
        public void LogErrorMessage(string message)
        {

        }
        #endregion
        #region Filters
        public void LoadFilterSettings()
        {
            // Casts PluginInterface to IFilterPlugin for every plugin typed Filter; if such a
            // plugin's interface is not an IFilterPlugin, the cast throws and the remaining
            // plugins are skipped.
            foreach (Interfaces.Plugin plug in _plugins)
            {
                if (plug.Type == PluginType.Filter)
                {
                    Interfaces.IFilterPlugin filter_plugin = (Interfaces.IFilterPlugin)plug.PluginInterface;
                    filter_plugin.LoadSettings();
                }
            }
        }

        public int GetFilterCount(FilterStatus status)
        {
            int count = 0;

            // Any status outside All, Enabled and Disabled falls through and returns 0.
            switch (status)
            {
                case (FilterStatus.All):
                    count = Filters.Count;
                    break;

                case (FilterStatus.Enabled):
                    count = Filters.Enabled.Count;
                    break;

                case (FilterStatus.Disabled):
                    // Disabled is derived as the total minus the enabled count; for example, 7
                    // filters with 4 enabled gives 3. Each call to Filters.Enabled builds a new
                    // collection.
                    count = Filters.Count - Filters.Enabled.Count;
                    break;
            }
            return count;
        }

        /// <summary>
        /// Mirrors LoadFilterSettings: every Filter-typed plugin saves in turn, and one failing
        /// cast or save stops the rest.
        /// </summary>
        public void SaveFilterSettings()
        {
            foreach (Interfaces.Plugin plug in _plugins)
            {
                if (plug.Type == PluginType.Filter)
                {
                    Interfaces.IFilterPlugin filter_plugin = (Interfaces.IFilterPlugin)plug.PluginInterface;
                    filter_plugin.SaveSettings();
                }
            }
        }
        #region NewsFeeds

        /// <summary>
        /// Adds a new feed to our collection.
        /// </summary>
        /// <param name="name">Name of the rss feed.</param>
        /// <param name="source">Source of the rss feed.</param>
        public void AddNewsfeed(string name, string source)
        {
            // The feed is added before NewsfeedAdded is raised, so handlers already see it in
            // Newsfeeds. It is raised only if a handler is attached.
            RssFeed feed = new RssFeed();
            feed.Source = source;
            feed.Title = name;
            Newsfeeds.Add(feed);
            if (NewsfeedAdded != null)
                NewsfeedAdded();
        }

        #endregion
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Represents the filter collection from Interfaces.Filter.
        /// </summary>
        public FilterCollection Filters
        {
            get { return _filters; }
            set { _filters = value; }
        }

        /// <summary>
        /// Represents our chat channels.
        /// </summary>
        public LotteryChatChannels ChatChannels
        {
            get { return _channels; }
            set { _channels = value; }
        }

        /// <summary>
        /// Represents the plugin collection from InterFaces.Plugin.
        /// </summary>
        public Interfaces.PluginCollection Plugins
        {
            get { return _plugins; }
            set { _plugins = value; }
        }

        /// <summary>
        /// Represents the country list.
        /// </summary>
        public SortedList Countries
        {
            get { return _countries; }
            set { _countries = value; }
        }

        /// <summary>
        /// Represents the state list.
        /// </summary>
        public SortedList States
        {
            get { return _states; }
            set { _states = value; }
        }

        /// <summary>
        /// Represents our drawing wheels.
        /// </summary>
        public LotteryWheels Wheels
        {
            get { return _wheels; }
            set { _wheels = value; }
        }

        public LotteryStatistics Statistics
        {
            get { return _statistics; }
            set { _statistics = value; }
        }

        /// <summary>
        /// Represents the Selected Game.
        /// </summary>
        public Game SelectedGame
        {
            get { return _game; }
            set { _game = value; }
        }

        /// <summary>
        /// Represents the games list in a data table.
        /// </summary>
        public DataTable Games
        {
            get { return _games; }
            set {_games = value;}
        }


        /// <summary>
        /// Represents the winnings list in a data table.
        /// </summary>
        public DataTable Winnings
        {
            get { return _winnings; }
            set { _winnings = value; }
        }

        /// <summary>
        /// Represents the drawings list in a data table.
        /// </summary>
        public DataTable Drawings
        {
            get { return _drawings; }
            set { _drawings = value; }
        }


        /// <summary>
        /// Represents the Newsfeeds.
        /// </summary>
        public LotteryManager.NewsfeedCollection Newsfeeds
        {
            get { return _news; }
            set { _news = value; }
        }

        /// <summary>
        /// Represents the lotterymanager filename.
        /// (It is only populated when you save the file.)
        /// </summary>
        public string Filename
        {
            get { return _file; }
            set { _file = value; }
        }

        /// <summary>
        /// Represents our picks archive.
        /// </summary>
        public DataTable Picks
        {
            get { return _picks; }
            set { _picks = value; }
        }

        /// <summary>
        /// Read from user settings on every access, so a changed setting takes effect on the next
        /// call.
        /// </summary>
        public int DrawingCutoff
        {
            get { return LotteryManager.UserSettings.Default.drawingcutoff; }
        }

        public int HotCutoff
        {
            get { return LotteryManager.UserSettings.Default.hotcutoff; }
        }

        #endregion

        #region Game List Subs

        /// <summary>
        /// The following functions return true if the statement refrenced is true.
        /// </summary>

        #region Drawings

        public bool DrawingsLoaded()
        {
            if (Drawings.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        #endregion
        #region Games


        /// <summary>
        /// This function adds game info to the master game list.
        /// </summary>
        /// <param name="ginfo"></param>
        /// <returns></returns>
        public void AddGameInfo(GameInfo ginfo)
        {
            // The ID is set explicitly to row count plus 1, which overrides the AutoIncrement
            // seed. With 3 rows the new game gets ID 4. If a row is ever removed, the next ID can
            // repeat an existing one and the unique constraint throws on Add.
            DataRow row = Games.NewRow();

            // our id is the current row count plus 1. this will turn out to be the size of our whole list. heh - will always sync. AutoIncrementSeed will be better when dataload is disabled.
            row["ID"] = Games.Rows.Count + 1;
            row["Name"] = ginfo.Name;
            row["Machines"] = ginfo.Machines;
            row["Prizes"] = ginfo.Prizes;
            row["Country"] = ginfo.Country;
            row["State"] = ginfo.State;
            // A newly added game always starts unselected; only SelectGame marks a row as
            // selected.
            row["Selected"] = false;

            // add our row to our data table.
            Games.Rows.Add(row);

            // invoke the delegate from :: GameInfoAdded();
            if (GameInfoAdded != null)
                GameInfoAdded();
        }

        #endregion

        #region Pick

        /// <summary>
        /// To be used when we want to get an array of the last drawings depending on the drawing cutoff from _cutoff.
        /// </summary>
        public Pick[] PickCutoff()
        {

            // Returns the last DrawingCutoff drawings, oldest first; with cutoff 10 and 4
            // drawings it returns those 4.
            int cutoff = DrawingCutoff;
            int i = 0;

            if (Drawings.Rows.Count < cutoff)
            {
                cutoff = Drawings.Rows.Count;
            }
            Pick[] drawings = new Pick[cutoff];

            // Count - DrawingCutoff to Count - 1
            for (int r = Drawings.Rows.Count - cutoff; r < Drawings.Rows.Count; r++)
            {
                Pick drawing = new Pick(SelectedGame, Drawings.Rows[r]);
                drawings.SetValue(drawing, i);
                i++;
            }
            return drawings;
        }

        /// <summary>
        /// Same as the parameterless PickCutoff but with the count passed in. A negative cutoff
        /// makes the array allocation throw.
        /// </summary>
        public Pick[] PickCutoff(int cutoff)
        {

            int i = 0;

            if (Drawings.Rows.Count < cutoff)
            {
                cutoff = Drawings.Rows.Count;
            }
            Pick[] drawings = new Pick[cutoff];

            // Count - DrawingCutoff to Count - 1
            for (int r = Drawings.Rows.Count - cutoff; r < Drawings.Rows.Count; r++)
            {
                Pick drawing = new Pick(SelectedGame, Drawings.Rows[r]);
                drawings.SetValue(drawing, i);
                i++;
            }
            return drawings;
        }

        /// <summary>
        /// Same as PickCutoff(), but instead of subtracting the rows count it will subtrac the integer that is passed in.
        /// </summary>
        /// <param name="cutoff"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public Pick[] PickCutoff(int cutoff, int start)
        {
            // Takes the cutoff rows that end just before row index start, so start=20 and cutoff=5
            // reads rows 15 to 19. Start must not exceed Drawings.Rows.Count. When start is less
            // than cutoff, only the start rows before it are returned.
            int i = 0;

            if (start < cutoff)
            {
                cutoff = start;
            }
            Pick[] drawings = new Pick[cutoff];

            // Count - DrawingCutoff to Count - 1
            for (int r = start - cutoff; r < start; r++)
            {
                Pick drawing = new Pick(SelectedGame, Drawings.Rows[r]);
                drawings.SetValue(drawing, i);
                i++;
            }
            return drawings;
        }

        #endregion

        #region Misc Game Subs

        /// <summary>
        /// Just sets the games selected status to false. Used for translation sorta.
        /// </summary>
        public void DeselectGame()
        {
            // Clears the Selected flag on the row of the current game, found by its Index. It does
            // nothing when no game is selected or that ID no longer exists.
            if (Games != null && SelectedGame != null)
            {
                string filter = "ID = '" + SelectedGame.Index + "'";
                DataRow[] row = Games.Select(filter);

                if (row.Length > 0)
                {
                    row[0].BeginEdit();
                    row[0]["Selected"] = false;
                    row[0].EndEdit();
                }
            }
        }

        /// <summary>
        /// Fetches a pick from our list based on its Id. a String.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Pick FetchPick(string ID)
        {
            // Looks the pick up by the drawing row ID, not by row position, and builds the Pick
            // against the selected game. Returns null when no row has that ID.
            string filter = "ID = '" + ID + "'";
            DataRow[] row = Drawings.Select(filter);

            if (row.Length > 0)
            {
                return new Pick(SelectedGame, row[0]);
            }

            return null;
        }

        /// <summary>
        /// Same as fetchpick, but with an integer.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Pick FetchPick(int index)
        {
            return FetchPick(index.ToString());
        }

        /// <summary>
        /// Instead of returning a Pick based on its ID, it returns it based on a number sent in when the staring pick is the Latest Drawn Pick
        /// and the number is how much previous picks away it is.
        /// </summary>
        /// <param name="pick"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public Pick FetchPick(Pick pick, int start)
        {
            int PickId = 0;

            // Index -1 is Game's default. When the pick has that value, the count goes back from
            // Drawings.Rows.Count instead of from the pick's own index; for example, 50 rows and
            // start 2 fetches ID 48.
            if (pick.Index != -1)
            {
                PickId = pick.Index - start;
            }
            else
            {
                PickId = Drawings.Rows.Count - start;
            }

            return FetchPick(PickId);
        }

        /// <summary>
        /// Returns the pick before the Pick that is sent in.
        /// </summary>
        /// <param name="pick"></param>
        /// <returns></returns>
        public Pick FetchPreviousPick(Pick pick)
        {
            int PickId = 0;

            // The previous pick is taken as ID minus 1. This relies on drawing IDs being
            // consecutive, and it returns null when that ID is missing.
            if (pick.Index != -1)
            {
                PickId = pick.Index - 1;
            }
            else
            {
                PickId = Drawings.Rows.Count - 1;
            }

            return FetchPick(PickId);
        }

        /// <summary>
        /// Fetches a pick based on the DATETIME of the drawing. (Date)
        /// Not the ID based systems that are more fast.
        /// </summary>
        /// <param name="date">Drawing Datetime</param>
        /// <returns></returns>
        public Pick FetchDrawingDate(DateTime date)
        {
            // Compares against the stored Date string in the current culture's short date format,
            // so drawings saved under a different format never match. Returns the first match or
            // null.
            string filter = "Date = '" + date.ToShortDateString() + "'";
            DataRow[] row = Drawings.Select(filter);

            if (row.Length > 0)
            {
                return new Pick(SelectedGame, row[0]);
            }

            return null;
        }

        /// <summary>
        /// Returns a game information object from its game id.
        /// </summary>
        /// <param name="id">id of the game on the games list</param>
        /// <returns></returns>
        public GameInfo FetchGameInfo(int id)
        {
            // Returns a new GameInfo rebuilt from the row. Machines and Prizes are assigned from
            // the row objects themselves, not copies. WeekDays is not stored in the table, so it
            // comes back new.
            string filter = "ID = '" + id.ToString() + "'";
            DataRow[] row = Games.Select(filter);

            if (row.Length > 0)
            {
                string name = (string)row[0]["Name"];
                string country = (string)row[0]["Country"];
                string state = (string)row[0]["State"];
                GameInfo ginfo = new GameInfo(name, country, state);
                ginfo.Machines = (BallMachines)row[0]["Machines"];
                ginfo.Prizes = (LotteryPrizes)row[0]["Prizes"];

                return ginfo;
            }
            return null;
        }

        /// <summary>
        /// This function selects a game to populate the statistics panes. perform all code that is run during a Game Translation here.
        /// </summary>
        /// <param name="id"></param>
        public bool SelectGame(int id)
        {

            // Returns false only when Games is null. An id with no matching row makes row[0] throw
            // IndexOutOfRangeException.
            if(Games != null)
            {
                

            // The previous game must be deselected while SelectedGame still points at it; after
            // the reassignment below, its row could no longer be found.
            DeselectGame();

            string filter = "ID = '" + id.ToString() + "'";

            DataRow[] row = Games.Select(filter);

            row[0].BeginEdit();
            row[0]["Selected"] = true;
            row[0].EndEdit();

            string name = (string)row[0]["Name"];
            string state = (string)row[0]["State"];
            string country = (string)row[0]["Country"];

            Game game = new Game(name, country, state);
            game.Index = (int)row[0]["ID"];
            game.Machines = (BallMachines)row[0]["Machines"];
            game.Prizes = (LotteryPrizes)row[0]["Prizes"];

            // SelectedGame must be assigned before Workspace, because the Workspace setter reads
            // SelectedGame.Machines to build the columns. Setting Workspace also replaces
            // Drawings, Picks and Winnings with empty tables, so earlier data is dropped.
            SelectedGame = game;

            game.Workspace = this;

            return true;
            }

            return false;
            
        }
        #endregion




        #endregion

        #region Delegates

        /// <summary>
        /// Delegate for Event Identifier.
        /// </summary>
        public delegate void DrawingsUpdate();
        public delegate void GameChange(int id);
        public delegate void GameInfoAdd();
        public delegate void NewsfeedAdd();
        #endregion


    }
}
#endregion
