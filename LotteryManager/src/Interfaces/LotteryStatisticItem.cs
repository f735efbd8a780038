/*
 * One named statistic with a description and a separate value text. The constructor sets only the
 * name and description, so Value stays empty until assigned, and ToString shows "Name:
 * Description" without the value.
 */
using System;

namespace Interfaces
{
	/// <summary>
	/// Summary description for LotteryStatisticItem.
	/// </summary>
	public class LotteryStatisticItem : ILotteryStatisticItem
	{
		private string m_Name = String.Empty;
		private string m_Desc = String.Empty;
		private string m_Value = String.Empty;

		public LotteryStatisticItem(string name, string description)
		{
			Name = name;
			Description = description;
		}

		public override String ToString()
		{
			return string.Format("{0}: {1}",Name,Description);
		}

		public String Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public String  Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public String  Description
		{
			get { return m_Desc; }
			set { m_Desc = value; }
		}
	}
}
