using System;
using System.Windows.Forms;
using LotteryManager;


namespace Interfaces
{
    #region Enums ++
    /// <summary>
    /// Members take implicit values 0 to 7, so a default PluginType is Filter, not Unknown;
    /// reordering changes the numbers.
    /// </summary>
    public enum PluginType { Filter, Update, Wheel, Game, Statistic, Newsfeed, Chat, Unknown };
    #endregion

    #region IPlugin
    /// <summary>
    /// common plugin interface
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        string Version { get; }
        string Author { get; }
        string Description { get; }
        void SetWorkspace(GameWorkspace workspace);
        void Show();
        void Initialize();
    }

    /// <summary>
    /// filter plugin specific interface
    /// </summary>
    public interface IFilterPlugin : IPlugin
    {
        FilterCollection Filters { get; set; }
        void LoadSettings();
        void SaveSettings();
    }

    /// <summary>
    /// update plugin specific interface
    /// </summary>
    public interface IUpdateService
    {
        /// <summary>
        /// Unlike the plugin interfaces here, this one does not extend IPlugin.
        /// </summary>
        string Name { get; set; }
        string Description { get; set; }

        bool Enabled { get; set; }
        GameInfo Game { get; set; }
        /// <summary>
        /// An ArrayList does not enforce its element type, so every reader must cast each pick.
        /// </summary>
        System.Collections.ArrayList Picks { get; set; }
        bool UpdatesCheck { get; }
    }

    /// <summary>
    /// It repeats Enabled, Game and UpdatesCheck without inheriting IUpdateService; a class
    /// implementing both fills each matching member with one property.
    /// </summary>
    public interface IUpdateServicePlugin : IPlugin
    {
        bool Enabled { get; set; }
        GameInfo Game { get; set; }
        string[] Updates { get; set; }
        bool UpdatesCheck { get; }
    }

    /// <summary>
    /// wheel plugin specific interfaces
    /// </summary>
    public interface IWheelPlugin : IPlugin
    {
        /// <summary>
        /// Fully qualified because the Interfaces name resolves to this namespace first.
        /// </summary>
        LotteryManager.Interfaces.LotteryWheels Wheels { get; set; }

    }

    /// <summary>
    /// game plugin specific interfaces
    /// </summary>
    public interface IGamePlugin : IPlugin
    {
        GamesCollection Games { get; set; }
    }

    /// <summary>
    /// statistic plugin specific interfaces
    /// </summary>
    public interface IStatisticPlugin : IPlugin
    {
        LotteryStatistics Statistics { get; set; }
    }

    /// <summary>
    /// newsfeed plugin specific interfaces
    /// </summary>
    public interface INewsfeedPlugin: IPlugin
    {
        LotteryManager.NewsfeedCollection Newsfeeds { get; set; }
    }

    /// <summary>
    /// chat plugin specific interfaces
    /// </summary>
    public interface IChatPlugin : IPlugin
    {
        LotteryChatChannels ChatChannels { get; set; }
    }
    #endregion
}
