/*
 * Ties a prize amount, kept as text, to the set of matches that wins it; PrizeWon returns Amount
 * for the first prize whose every match is found.
 */
namespace Interfaces
{
    public class LotteryPrize
    {
        private LotteryMatches _matches;

        private string _amount = string.Empty;

       

        public LotteryPrize(string amount, LotteryMatches matches)
        {
            _amount = amount;
            _matches = matches;   
        }
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public LotteryMatches Matches
        {
            get { return _matches; }
            set { _matches = value; }
        }
    }
}
