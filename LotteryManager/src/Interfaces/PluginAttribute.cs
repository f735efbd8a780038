/*
 * Tags a class with a PluginType, read back through Type; AllowMultiple defaults to false, so a
 * class can carry only one.
 */
using System;


namespace Interfaces
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginAttribute : Attribute
    {
        private PluginType _Type;

        public PluginAttribute(PluginType T)
        {
            _Type = T;
        }

        public PluginType Type
        {
            get { return _Type; }
        }
    }
}
