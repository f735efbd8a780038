/*
 * A typed list of ball machines over CollectionBase's untyped list; the indexer casts each item
 * back.
 */
using System.Collections;

namespace LotteryManager.Interfaces
{
    public class BallMachines : CollectionBase
    {
        public BallMachine this[int index]
        {
            get { return (BallMachine)List[index]; }
            set { List[index] = value; }
        }

        public void Add(BallMachine machine)
        {
            List.Add(machine);
        }
    }
}
