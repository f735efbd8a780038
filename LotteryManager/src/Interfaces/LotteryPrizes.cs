using System;
using System.Collections.Generic;
using System.Collections;

namespace Interfaces
{
    public class LotteryPrizes : CollectionBase
    {

        public LotteryPrize this[int index]
        {
            get { return (LotteryPrize)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Format: prize entries are separated by '|'. Each entry is amount;matches, and matches is
        /// one machine-count pair or several such pairs separated by ','. For example,
        /// "100;0-3,1-1" gives amount 100 paid for 3 matches on machine 0 together with 1 on
        /// machine 1. Entries are appended to what is already there.
        /// </summary>
        public void Parse(string prizes)
        {
           string[] prs = prizes.Split('|');

           foreach (string p in prs)
           {
               string[] o = p.Split(';');
               LotteryMatches matches = new LotteryMatches();

               // An entry without ';' makes o[1] throw IndexOutOfRangeException, and a non-numeric
               // part makes int.Parse throw FormatException. Because entries are appended as they
               // are parsed, the entries before the failure stay in the list.
               if (o[1].Contains(","))
               {
                   string[] _iprizes = o[1].Split(',');

                   foreach (string _p in _iprizes)
                   {
                       string[] _o = _p.Split('-');

                       // The left side of '-' is the machine and the right side is the match
                       // count, matching the LotteryMatch(number, index) constructor.
                       matches.Add(new LotteryMatch(int.Parse(_o[1]), int.Parse(_o[0])));
                   }
               }

               else if (o[1].Contains("-"))
               {
                   string[] _o = o[1].Split('-');

                   matches.Add(new LotteryMatch(int.Parse(_o[1]), int.Parse(_o[0])));
               }

               // When the matches part has neither ',' nor '-', the prize is still added, with an
               // empty match list, and PrizeWon can never pay it.
               List.Add(new LotteryPrize(o[0], matches));
           }
        }

        public void Add(LotteryPrize prize)
        {
            List.Add(prize);
        }

        public void AddRange(LotteryPrize[] prizes)
        {
            foreach (LotteryPrize l in prizes)
            {
                List.Add(l);
            }
        }
    }
}
