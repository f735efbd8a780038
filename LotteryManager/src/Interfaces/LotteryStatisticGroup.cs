/*
 * Describes one group of lottery statistics: its text items, its graph points and axis ranges, and
 * display options such as sort column and order, subtitles, legend and a graph button. Items are
 * filled on demand by ReadItems, which hands the work to whatever handler is subscribed to
 * OnReadItems.
 */
using System;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;

namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryStatisticGroup.
	/// </summary>
	public class LotteryStatisticGroup : ILotteryStatisticGroup
	{
		public delegate bool BeginReadItems();

		public event BeginReadItems OnReadItems;

		private string m_Name = String.Empty;
		/// <summary>
		/// -1 until a sort column is assigned.
		/// </summary>
		private int m_SortColumn = -1;
		private System.Windows.Forms.SortOrder m_Order;
		private string m_Subtitle = String.Empty;
		private LotteryGraphPoints m_Points;
		private bool m_GraphButton;
		private bool m_ShowSubtitles;
		private LotteryStatisticItems m_Items;
		private int m_Position;
		private bool m_showlegend;
		private LotteryGraphRange m_xaxis;
		private LotteryGraphRange m_yaxis;
		private String m_graphtitle;

		/// <summary>
		/// Creates only the item list. Name stays empty, and GraphPoints and both axis ranges stay
		/// null until set, unlike with the named constructor.
		/// </summary>
		public LotteryStatisticGroup()
		{
			m_Items = new LotteryStatisticItems();
		}

		/// <summary>
		/// Gives the name followed by " Statistic"; for example, Name "Hot" yields "Hot Statistic".
		/// </summary>
		public override  String ToString()
		{
			return String.Format("{0} Statistic", Name);
		}
 
		/// <summary>
		/// Creates every owned object, with both axis ranges starting at NaN to NaN.
		/// </summary>
		public LotteryStatisticGroup(string name)
		{
			m_Name = name;
			m_Items = new LotteryStatisticItems();
			m_Points = new LotteryGraphPoints();
			m_xaxis = new LotteryGraphRange(double.NaN,double.NaN);
			m_yaxis = new LotteryGraphRange(double.NaN,double.NaN);
		}

		public String Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public int Position
		{
			get { return m_Position; }
			set { m_Position = value; }
		}

		public String Subtitle
		{
			get { return m_Subtitle; }
			set { m_Subtitle = value; }
		}
		
		public String GraphTitle
		{
			get { return m_graphtitle; }
			set { m_graphtitle = value; }
		}

		public LotteryGraphRange XAxisRange
		{
			get { return m_xaxis; }
			set { m_xaxis = value; }
		}
		
		public LotteryGraphRange YAxisRange
		{
			get { return m_yaxis; }
			set { m_yaxis = value; }
		}

		public LotteryGraphPoints GraphPoints
		{
			get { return m_Points; }
			set { m_Points = value; }
		}

		public LotteryStatisticItems Items
		{
			get { return m_Items; }
			set { m_Items = value; }
		}

		/// <summary>
		/// Raises OnReadItems and returns its result. With no subscriber the event is null and this
		/// throws NullReferenceException; with several subscribers, the last handler's return value
		/// is the one returned.
		/// </summary>
		public bool ReadItems()
		{
			return OnReadItems();
		}

		public System.Windows.Forms.SortOrder Order
		{
			get { return m_Order; }
			set { m_Order = value; }
		}

		public bool ShowSubtitles
		{
			get { return m_ShowSubtitles; }
			set { m_ShowSubtitles = value; }
		}

		public bool GraphButton
		{
			get { return m_GraphButton; }
			set { m_GraphButton = value; } 
		}

		public bool ShowLegend
		{
			get { return m_showlegend; }
			set { m_showlegend = value; }
		}

		public int SortColumn
		{
			get { return m_SortColumn; }
			set { m_SortColumn = value; }
		}
	}
}
