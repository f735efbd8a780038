/*
 * GameInfo carries a game's name, country, state, ball machines, draw weekdays and prizes with no
 * workspace link. GameWorkspace.AddGameInfo copies it into a games-table row, and FetchGameInfo
 * rebuilds one from a row. Both constructors create empty machine, weekday and prize collections,
 * so these start non-null, unlike Game, whose Prizes starts null. The games table has no weekday
 * column, so a GameInfo read back by FetchGameInfo has a new, empty DaysofWeek.
 */
namespace Interfaces
{
    // Information regarding a game.
    public class GameInfo
    {
        #region Constructor and Values

        /// <summary>
        /// This form leaves Name, Country and State null.
        /// </summary>
        public GameInfo()
        {
            _machines = new LotteryManager.Interfaces.BallMachines();
            _weekdays = new LotteryManager.Interfaces.DaysofWeek();
            _prizes = new LotteryPrizes();
        }

        public GameInfo(string name, string country, string state)
        {
            _name = name;
            _country = country;
            _state = state;
            _machines = new LotteryManager.Interfaces.BallMachines();
            _weekdays = new LotteryManager.Interfaces.DaysofWeek();
            _prizes = new LotteryPrizes();
        }

        #endregion

        #region Variables

        private string _name;
        private string _country;
        private string _state;

        private LotteryManager.Interfaces.BallMachines _machines;
        private LotteryManager.Interfaces.DaysofWeek _weekdays;
        private LotteryPrizes _prizes;
        #endregion

        #region Properties

        public LotteryManager.Interfaces.DaysofWeek WeekDays
        {
            get { return _weekdays; }
            set { _weekdays = value; }

        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public LotteryPrizes Prizes
        {
            get { return _prizes; }
            set { _prizes = value; }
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
