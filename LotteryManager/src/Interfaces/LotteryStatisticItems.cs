/*
 * Typed list of statistic items built on CollectionBase, plus LotteryGraphRange, a mutable begin
 * and end pair used for graph axes. AddRange appends an array's items in array order.
 */
namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryStatisticItems.
	/// </summary>
	public class LotteryStatisticItems : System.Collections.CollectionBase
	{
		public ILotteryStatisticItem this[int index] 
		{
			get { return (ILotteryStatisticItem)List[index]; }
			set { List[index] = value; }
		}

		public LotteryStatisticItems()
		{
		}

		public void Add(ILotteryStatisticItem stat)
		{
			List.Add(stat);
		}

		public void AddRange(LotteryStatisticItem[] statistics)
		{
			foreach (LotteryStatisticItem stat in statistics)
				List.Add(stat);
		}
	}

	/// <summary>
	/// A plain begin/end pair. Nothing checks that Begin lies below End, and LotteryStatisticGroup
	/// sets both ends to NaN when it is built by name.
	/// </summary>
	public class LotteryGraphRange
	{
		private double _end;
		private double _begin;

		public LotteryGraphRange( double begin, double end )
		{
			_end = end;
			_begin = begin;
		}

		public double Begin 
		{
			get { return _begin; }
			set { _begin = value; }
		}

		public double End 
		{
			get { return _end; }
			set { _end = value; }
		}
	}
}
