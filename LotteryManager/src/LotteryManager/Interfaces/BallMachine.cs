/*
 * Holds a machine's range, draw count, prefix and name, plus the balls it currently holds.
 * AddRandomBall grows Balls one distinct value at a time, and every machine draws from one shared
 * random generator.
 */
using System;

namespace LotteryManager.Interfaces
{
    /// <summary>
    /// A machine that draws Drawn balls numbered MinBallValue to MaxBallValue.
    /// </summary>
    public class BallMachine
    {
        /// <summary>
        /// Static, so all machines advance one shared sequence rather than each seeding its own.
        /// </summary>
        private static Random _random = new Random();

        private int _min;
        private int _max;
        private int _drawn;
        private string _prefix;
        private string _name;
        private BallCollection _balls;

        /// <summary>
        /// Without a prefix and name, the machine gets "B" and "Balls".
        /// </summary>
        public BallMachine(int min, int max, int drawn)
            : this(min, max, drawn, "B", "Balls")
        {
        }

        public BallMachine(int min, int max, int drawn, string prefix, string name)
        {
            _min = min;
            _max = max;
            _drawn = drawn;
            _prefix = prefix;
            _name = name;
            // Starts empty, so the first AddRandomBall can pick any value in the range.
            _balls = new BallCollection();
        }

        public int MinBallValue
        {
            get { return _min; }
            set { _min = value; }
        }

        public int MaxBallValue
        {
            get { return _max; }
            set { _max = value; }
        }

        public int Drawn
        {
            get { return _drawn; }
            set { _drawn = value; }
        }

        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public BallCollection Balls
        {
            get { return _balls; }
            set { _balls = value; }
        }

        /// <summary>
        /// Adds one ball from the machine's range that it does not hold yet.
        /// </summary>
        public void AddRandomBall()
        {
            int value;
            // Redraws until the value is new. The loop ends only while Balls holds fewer values
            // from the range than the range contains.
            do
            {
                // Next excludes its upper bound, so 1 is added: with 1 and 49, values run from 1
                // to 49.
                value = _random.Next(_min, _max + 1);
            }
            while (_balls.Contains(value));

            _balls.Add(value);
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
