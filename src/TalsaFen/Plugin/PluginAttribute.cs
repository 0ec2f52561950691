/*
 * Describes a plugin class by name, manufacturer, version and description, held as plain
 * read-write strings and shown as the name with the version in parentheses.
 */
using System;

namespace TalsaFen.Plugin
{
	#region Plugin C# Attribute plugin defination
	/// <summary>
	/// May be applied several times to one class, and derived classes do not inherit it.
	/// </summary>
	[Serializable]
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = true , Inherited = false )]
		public class PluginAttribute : Attribute 
	{
		string mName;
		string mManufacturer;
		string mVersion;
		string mDescription;

		public PluginAttribute(string name,
			string manufacturer,
			string version, string description)
		{
			Name      = name;
			Manufacturer = manufacturer;
			Version     = version;
			Description = description;
		}

		public string Name
		{
			get
			{
				return mName;
			}
			set
			{
				mName = value;
			}
		} 

		public string Manufacturer
		{
			get
			{
				return mManufacturer;
			}
			set
			{
				mManufacturer = value;
			}
		}
		public string Version
		{
			get
			{
				return mVersion;
			}
			set
			{
				mVersion = value;
			}
		}
		public string Description
		{
			get
			{
				return mDescription;
			}
			set
			{
				mDescription = value;
			}
		}

		public override string ToString() 
		{
			// Null parts join as empty text; for example, name "X" with a null version gives
			// "X()".
			return Name + "(" + Version + ")";
		}
	}
	#endregion
}
