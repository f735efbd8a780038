/*
 * Typed list of statistic groups. Add takes the group interface, while the indexer casts each
 * entry to LotteryStatisticGroup.
 */
namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryStatistics.
	/// </summary>
	public class LotteryStatistics : System.Collections.CollectionBase
	{
		public LotteryStatisticGroup this[int index] 
		{
			get { return (LotteryStatisticGroup)List[index]; }
			set { List[index] = value; }
		}

		public void Add(ILotteryStatisticGroup stat)
		{
			List.Add(stat);
		}
	}
}
