using System;

namespace TalsaFen.Plugin
{
	/// <summary>
	/// Names an interface that a plugin class implements; PluginInfo lists them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public class PluginInterfaceAttribute : Attribute
	{
		string mInterfaceName;

		public PluginInterfaceAttribute(string interfaceName)
		{
			mInterfaceName = interfaceName;
		}

		public string InterfaceName
		{
			get
			{
				return mInterfaceName;
			}
		}
	}
}
