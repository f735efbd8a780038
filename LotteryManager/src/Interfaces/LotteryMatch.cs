/*
 * Pairs a count of matched balls with the machine they were matched on. The constructor takes the
 * count first and the machine second, and PrizeWon treats two matches as equal when both values
 * agree.
 */
namespace Interfaces
{
    public class LotteryMatch
    {
        int _number;

        int _index;

        public LotteryMatch(int number, int index)
        {
            _number = number;
            _index = index;
        }

        public int NumberofMatches
        {
            get { return _number; }
            set { _number = value; }
        }

        public int Machine
        {
            get { return _index; }
            set { _index = value; }
        }
    }
}
