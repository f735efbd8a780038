using System;
using System.Collections;

namespace LotteryManager.Interfaces
{
    /// <summary>
    /// The week days a game is drawn on.
    /// </summary>
    public class DaysofWeek : CollectionBase
    {
        public DayOfWeek this[int index]
        {
            get { return (DayOfWeek)List[index]; }
            set { List[index] = value; }
        }

        public void Add(DayOfWeek day)
        {
            List.Add(day);
        }
    }
}
