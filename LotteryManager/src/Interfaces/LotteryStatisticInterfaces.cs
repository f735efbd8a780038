/*
 * Contracts for statistic groups that hold named text items and colored, labeled graph points; a
 * group also has a position and a ReadItems method returning a bool.
 */
using System.Drawing;

namespace Interfaces
{
    #region ILotteryStatisticItem
    public interface ILotteryStatisticItem
    {
        string Name { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Value is text here, unlike the double Value of a graph point.
        /// </summary>
        string Value { get; set; }
    }
    #endregion

    #region ILotteryGraphPoint
    public interface ILotteryGraphPoint
    {
        Color FillColor { get; set; }
        string Label { get; set; }
        double Value { get; set; }
    }
    #endregion

    #region ILotteryStatisticGroup
    public interface ILotteryStatisticGroup
    {
        string Name { get; set; }
        int Position { get; set; }
        bool ReadItems();

        LotteryGraphPoints GraphPoints { get; set; }
        LotteryStatisticItems Items { get; set; }
    }
    #endregion
}
