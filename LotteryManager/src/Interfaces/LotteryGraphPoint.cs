/*
 * One labelled value with a fill colour, serving as a single point of graph data. The only
 * constructor overwrites all three field defaults (empty colour, empty label, NaN value), so those
 * defaults are never seen.
 */
using System;
using System.Drawing;

namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryGraphPoint.
	/// </summary>
	public class LotteryGraphPoint : ILotteryGraphPoint
	{
		private Color m_color = Color.Empty;
		private String m_label = String.Empty;
		private double m_value = double.NaN;

		public LotteryGraphPoint(
			String label,
			double  val, 
			Color fill)
		{
			FillColor = fill;
			Label = label;
			Value = val;
		}

		public Color FillColor
		{
			get { return m_color; }
			set { m_color = value; }
		}

		public double Value
		{
			get { return m_value; }
			set { m_value = value; }
		}

		public String Label
		{
			get { return m_label; }
			set { m_label = value; }
		}
	}
}
