/*
 * Wraps a plugin Type and keeps the interface names declared on it through
 * PluginInterfaceAttribute, so callers can ask whether the type advertises a given interface. The
 * constructor reads the attributes once, and ImplementInterface only searches that stored list.
 */
using System;
using System.Collections.Generic;
using TalsaFen.Documents;
using System.Windows.Forms;

namespace TalsaFen.Plugin
{
    internal class PluginInfo
    {
        internal Type PluginType
        {
            get { return mPluginType; }
        }

        public bool ImplementInterface(string interfaceName)
        {
            return mInterfaceList.Contains(interfaceName);
        }

        private Type mPluginType;
        private List<String> mInterfaceList = new List<string>();

        public PluginInfo(Type pluginType)
        {
            this.mPluginType = pluginType;
            ExtractPluginInformation(pluginType);
        }

        private void ExtractPluginInformation(Type pluginType)
        {
            PluginInterfaceAttribute customAttrib;

            object[] attribs;

            // Passing false skips inherited attributes. A type with no such attribute gets an
            // empty list, so every ImplementInterface query on it returns false.
            attribs = pluginType.GetCustomAttributes(typeof(PluginInterfaceAttribute), false);

            for (int i = 0; i < attribs.Length; i++)
            {
                customAttrib = (PluginInterfaceAttribute)attribs[i];
                mInterfaceList.Add(customAttrib.InterfaceName);
            }
        }
    }
}
