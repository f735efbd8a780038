using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Interfaces
{
    /// <summary>
    /// The plugins found in the Plugins folder beside the program.
    /// </summary>
    public class PluginCollection : CollectionBase
    {
        public Plugin this[int index]
        {
            get { return (Plugin)List[index]; }
            set { List[index] = value; }
        }

        public void Add(Plugin plugin)
        {
            List.Add(plugin);
        }

        public void LoadPlugins()
        {
            // Relative to the application base directory, so the result does not depend on the
            // working directory.
            LoadPlugins(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins"));
        }

        /// <summary>
        /// Creates every class of the folder's assemblies that carries [Plugin] and implements
        /// IPlugin.
        /// </summary>
        public void LoadPlugins(string folder)
        {
            // No folder means no plugins, not an error.
            if (!Directory.Exists(folder))
                return;

            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                // A file that is not a loadable assembly throws here and stops the loop; plugins
                // added before it stay.
                Assembly assembly = Assembly.LoadFrom(file);
                foreach (Type type in assembly.GetTypes())
                {
                    PluginAttribute attribute = (PluginAttribute)Attribute.GetCustomAttribute(type, typeof(PluginAttribute));
                    // Abstract types are skipped because they cannot be created. The rest need a
                    // public parameterless constructor for Activator.CreateInstance.
                    if (attribute != null && typeof(IPlugin).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        List.Add(new Plugin(attribute.Type, (IPlugin)Activator.CreateInstance(type)));
                    }
                }
            }
        }
    }
}
