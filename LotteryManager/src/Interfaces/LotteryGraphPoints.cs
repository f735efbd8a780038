/*
 * Typed list of graph points built on CollectionBase. Points are added one at a time, either
 * ready-made or built from label, value and colour. AddRange appends an array's points in array
 * order and throws on a null array.
 */
using System;
using System.Drawing;

namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryGraphPoints.
	/// </summary>
	public class LotteryGraphPoints : System.Collections.CollectionBase
	{
		public ILotteryGraphPoint this[int index] 
		{
			get { return (ILotteryGraphPoint)List[index]; }
			set { List[index] = value; }
		}

		public LotteryGraphPoints() { }

		public void Add(ILotteryGraphPoint stat)
		{
			List.Add(stat);
		}

		public void Add(
			String label,
			double val,
			Color fill)
		{
			LotteryGraphPoint point = new LotteryGraphPoint(label,val,fill);
			List.Add(point);
		}

		public void AddRange(LotteryGraphPoint[] statistics)
		{
			foreach (LotteryGraphPoint stat in statistics)
				List.Add(stat);
		}
	}
}
