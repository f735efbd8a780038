namespace Interfaces
{
    /// <summary>
    /// A loaded plugin: its PluginType from the Plugin attribute and its instance.
    /// </summary>
    public class Plugin
    {
        private PluginType _type;
        private IPlugin _interface;

        public Plugin(PluginType type, IPlugin plugin)
        {
            _type = type;
            _interface = plugin;
        }

        public PluginType Type
        {
            get { return _type; }
        }

        public IPlugin PluginInterface
        {
            get { return _interface; }
        }
    }
}
