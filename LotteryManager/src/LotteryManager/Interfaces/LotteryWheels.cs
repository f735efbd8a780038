/*
 * A typed list of wheels, built on CollectionBase's list.
 */
using System.Collections;

namespace LotteryManager.Interfaces
{
    public class LotteryWheels : CollectionBase
    {
        public LotteryWheel this[int index]
        {
            get { return (LotteryWheel)List[index]; }
            set { List[index] = value; }
        }

        public void Add(LotteryWheel wheel)
        {
            List.Add(wheel);
        }

        /// <summary>
        /// Appends in the given order. Called with no arguments, params passes an empty array and
        /// nothing is added.
        /// </summary>
        public void AddRange(params LotteryWheel[] wheels)
        {
            foreach (LotteryWheel w in wheels)
            {
                List.Add(w);
            }
        }
    }
}
