/*
 * Reads report settings from ReportConfig.xml in the given folder when an instance is built, and
 * exposes them read-only. The constructor calls InitConfig. It first walks the children of the
 * Settings element and turns the recognised key/value pairs into three flags. It then walks the
 * children of the Reports element and turns each element into a ReportDef, appended to a list in
 * document order. Both passes share GetBoolValue to read flag text, and the file is read only once
 * per instance.
 */
#region Using directives

using System;
using System.Collections;
using System.Drawing.Printing;
using System.Xml;

using TalsaFen.Windows;

#endregion

namespace TalsaFen.SolarApplication.Application
{
	public class DocsConfiguration
	{
		#region Tags XML

		/// <summary>
		/// Appended directly to the folder passed to the constructor, so that folder string must
		/// already end with a path separator, e.g. "C:\Cfg\" gives "C:\Cfg\ReportConfig.xml".
		/// </summary>
		private static string XML_Definition =  "ReportConfig.xml";

		private static string ATTRIB_Key     = "key";
		private static string ATTRIB_Value   = "value";
		private static string ATTRIB_File    = "file";
		private static string ATTRIB_Desc    = "desc";
		private static string ATTRIB_Folder  = "folder";
        private static string ATTRIB_Prn     = "prn";
        private static string ATTRIB_Preview = "preview";
        private static string ATTRIB_Export  = "export";
        private static string ATTRIB_Check   = "check";
        private static string ATTRIB_DateBind = "datebind";

        private static string KEY_UserReports  = "UserReports"; 
        private static string KEY_ModulesCard  = "ModulesCard";
        private static string KEY_InvertersCard= "InvertersCard";

		private static string VALUE_True  = "TRUE";
		private static string VALUE_False = "FALSE";

		#endregion

        public static string KEY_CFGReport = "CfgReport";
        public static string KEY_NodeUserDoc = "NodeUserDoc";
        public static string KEY_UserDoc = "UserDoc";
	    /// <summary>
	    /// These flags default to false and stay false when the Settings section lacks the matching
	    /// key.
	    /// </summary>
	    private bool          setUserReports;
        private bool          setModulesCard;
        private bool          setInvertersCard;
        /// <summary>
        /// Filled by GetNodeReportsDef with one ReportDef per element under Reports, in file order;
        /// ReportsDefinition hands out this same list.
        /// </summary>
        private ArrayList	  reports = new ArrayList();
		
		#region Constructor
		public DocsConfiguration(string dirCfg)
		{
			InitConfig(dirCfg);
		}
		#endregion
		
		#region Private method data
		private void InitConfig(string dirCfg)
		{
			XmlDocument xmlDoc = new XmlDocument();
			// Any exception, such as a missing file, bad XML or an absent Settings or Reports
			// element (SelectSingleNode then returns null), stops loading at that point and is
			// shown as an error; values read before the failure are kept.
			try
			{
				xmlDoc.Load(dirCfg + XML_Definition);
				
				// Punto d'inserimento.
				XmlNode node = xmlDoc.SelectSingleNode("//Settings");
				
				foreach(XmlNode n in node.ChildNodes)
				{
					// Comment nodes are skipped here; other non-element nodes such as text are
					// dropped by the cast in the called method.
					if (n.NodeType != XmlNodeType.Comment)
					{
						GetNodeSettingsValue(n);
					}
				}
				// Punto d'inserimento.
				node = xmlDoc.SelectSingleNode("//Reports");
				
				foreach(XmlNode n in node.ChildNodes)
				{
					if (n.NodeType != XmlNodeType.Comment)
					{
						GetNodeReportsDef(n);
					}
				}
			}
			catch(Exception e)
			{
                MessageWin.Error(Messages.TEXT_ErrorDefinitionPrintReports + "\r\n" + e.Message);
			}
		}

		private void GetNodeReportsDef(XmlNode n)
		{
			// Every element child becomes an entry whatever its tag name; missing attributes come
			// back from GetAttribute as empty strings, leaving the text fields empty and the flags
			// false.
			XmlElement elem = n as XmlElement;
			if (elem != null)
			{
				ReportDef  def = new ReportDef();
				def.File   = elem.GetAttribute(ATTRIB_File);
				def.Desc   = elem.GetAttribute(ATTRIB_Desc);
				def.Folder = elem.GetAttribute(ATTRIB_Folder);
                def.Prn    = GetBoolValue(elem.GetAttribute(ATTRIB_Prn));
                def.Preview= GetBoolValue(elem.GetAttribute(ATTRIB_Preview));
                def.Export = GetBoolValue(elem.GetAttribute(ATTRIB_Export));
                def.Check  = GetBoolValue(elem.GetAttribute(ATTRIB_Check));
                def.DateBind = elem.GetAttribute(ATTRIB_DateBind);
				reports.Add(def);
			}
		}

		private void GetNodeSettingsValue(XmlNode n)
		{
			XmlElement elem = n as XmlElement;
			if (elem != null)
			{
				// Keys are matched case-sensitively; unknown keys are ignored, and a repeated key
				// overwrites the earlier value, so the last one in the file wins.
				string key = elem.GetAttribute(ATTRIB_Key);
				string val = elem.GetAttribute(ATTRIB_Value);
				
				if      (key == KEY_UserReports)
				{
					setUserReports = GetBoolValue(val);
				}
				else if (key == KEY_ModulesCard)
				{
					setModulesCard = GetBoolValue(val);
				}
				else if (key == KEY_InvertersCard)
				{
					setInvertersCard = GetBoolValue(val);
				}
			}
		}

		private bool GetBoolValue(string val)
		{
            // Comparison against TRUE ignores case, so "true" or "True" give true, while "1",
            // "yes" or an empty attribute give false.
            if (val.ToUpper() == VALUE_True)
                return true;
            else
                return false;
		}
        #endregion
		
		#region Properties
		
		public bool UserReports
		{
			get { return setUserReports; }
		}
		
		public bool ModulesCard
		{
			get { return setModulesCard; }
		}
		
		public bool InvertersCard
		{
			get { return setInvertersCard; }
		}

		/// <summary>
		/// Returns the internal list itself, so items a caller adds or removes change what this
		/// instance holds.
		/// </summary>
		public System.Collections.ArrayList ReportsDefinition
		{
			get { return reports; }
		}
		#endregion

		#region Definission Class
		/// <summary>
		/// Plain holder for one report entry; fields start empty or false, so an entry with no
		/// attributes is still usable.
		/// </summary>
		public class ReportDef
		{
			public string File   = "";
			public string Desc   = "";
			public string Folder = "";
            public string DateBind = "";
			public bool   Prn	 = false;
			public bool   Preview= false;
			public bool   Export = false;
			public bool   Check  = false;
			
			/// <summary>
			/// Turning an entry into text gives only its description.
			/// </summary>
			public override string ToString()
			{
				return this.Desc;
			}
		}
		#endregion
	}
}
