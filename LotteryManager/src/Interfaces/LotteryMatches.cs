/*
 * A typed list of LotteryMatch objects, used both for a prize's required matches and for the
 * matches given to PrizeWon. AddRange appends in array order, and CollectionBase rejects null
 * items.
 */
using System.Collections.Generic;
using System.Collections;

namespace Interfaces
{
    public class LotteryMatches : CollectionBase
    {
        public LotteryMatch this[int index]
        {
            get { return (LotteryMatch)List[index]; }
            set { List[index] = value; }
        }

        public void Add(LotteryMatch match)
        {
            List.Add(match);
        }

        public void AddRange(LotteryMatch[] matches)
        {
            foreach (LotteryMatch m in matches)
            {
                List.Add(m);
            }
        }
    }
}
