/*
 * An ordered list of LotteryPrize objects that can be filled from text; the order matters because
 * PrizeWon returns the first prize that matches.
 */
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
        /// Entries are split by '|', and each entry has the form "amount;matches", where matches
        /// are machine-count pairs joined by '-' and separated by ','. For "10;1-3,2-1|5;1-3",
        /// Parse adds prize "10" needing 3 on machine 1 and 1 on machine 2, then prize "5". Parse
        /// appends rather than replacing.
        /// </summary>
        public void Parse(string prizes)
        {
           string[] entries = prizes.Split('|');

           foreach (string entry in entries)
           {
               string[] fields = entry.Split(';');
               LotteryMatches matches = new LotteryMatches();

               // An entry without ';' makes fields[1] throw IndexOutOfRangeException, and a non-numeric
               // part makes int.Parse throw FormatException. Because entries are appended as they
               // are parsed, the entries before the failure stay in the list.
               if (fields[1].Contains(","))
               {
                   string[] pairs = fields[1].Split(',');

                   foreach (string pair in pairs)
                   {
                       string[] sides = pair.Split('-');

                       matches.Add(new LotteryMatch(int.Parse(sides[1]), int.Parse(sides[0])));
                   }
               }

               else if (fields[1].Contains("-"))
               {
                   string[] sides = fields[1].Split('-');

                   matches.Add(new LotteryMatch(int.Parse(sides[1]), int.Parse(sides[0])));
               }

               // A matches part with neither ',' nor '-' still adds a prize, but with no matches,
               // and PrizeWon never awards it because found must be above zero.
               List.Add(new LotteryPrize(fields[0], matches));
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
