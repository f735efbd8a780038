/*
 * Describes a wheel: its name, its type, how many numbers it spans, how many each pick draws, and
 * its combinations as strings. All of these stay editable after construction.
 */
namespace LotteryManager.Interfaces
{
    /// <summary>
    /// A wheel: Combinations are words of letters, 'A' standing for the first of Numbers chosen
    /// numbers, each word one pick of Drawn numbers.
    /// </summary>
    public class LotteryWheel
    {
        private string _name;
        private int _drawn;
        private int _numbers;
        private WheelType _type;
        private string[] _combinations;

        public LotteryWheel(string name, int drawn, int numbers, int count, WheelType type)
        {
            _name = name;
            _drawn = drawn;
            _numbers = numbers;
            _type = type;
            // Combinations starts as an empty array rather than null, so callers can loop over it
            // before any are assigned.
            _combinations = new string[0];
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Drawn
        {
            get { return _drawn; }
            set { _drawn = value; }
        }

        public int Numbers
        {
            get { return _numbers; }
            set { _numbers = value; }
        }

        public WheelType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string[] Combinations
        {
            get { return _combinations; }
            // The array is kept by reference, so later edits to the assigned array show through
            // this property.
            set { _combinations = value; }
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
