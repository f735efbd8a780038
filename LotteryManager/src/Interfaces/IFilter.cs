/*
 * Filter status choices plus the filter contract: a Pick, a property key, From and To bounds,
 * enable and invert switches, and a read-only check result.
 */
namespace Interfaces
{
    public enum FilterStatus
    {
        Enabled,
        Disabled,
        All
    }

    #region IFilter
    public interface IFilter
    {
        string Description { get; set; }
        string Name { get; set; }
        string PropertyKey { get; }
        int From { get; set; }
        int To { get; set; }
        bool Enabled { get; set; }
        bool Inverted { get; set; }
        bool PassedCheck { get; }
        LotteryManager.Interfaces.Pick Pick { get; set; }
    }
    #endregion
}
