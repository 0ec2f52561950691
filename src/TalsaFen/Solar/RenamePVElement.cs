/*
 * Renames inverters, DC panels, AC panels and strings of a PVSystem to a base name, a separator
 * and a running number, such as Inverter:1 and Inverter:2. Each kind has its own switch, base
 * name, start number and counter. Setting a start number puts that counter one below it, so the
 * first increment issues the start number. Execute rewinds all counters and walks the system tree
 * with a Navigator, which calls NotifyScanSystemTree for each element, and that applies NewName.
 * DC panel and string names can include the name their linked element would get, worked out by
 * QueryName without advancing any counter.
 */
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar 
{
	/// <summary>
	/// Classe che si occupa di rinominare i pannelli del PVSystem
	/// </summary>
	public class RenamePVElement
	{
        /// <summary>
        /// These defaults are public, static and writable, and both Reset and name building read
        /// them.
        /// </summary>
        public static string DEFAULT_BASEINVERTERNAME = "Inverter";
        public static string DEFAULT_BASEPANELDCNAME = "QDC-DC";
        public static string DEFAULT_BASEPANELACNAME = "QDC-AC";
        public static string DEFAULT_BASESTRINGNAME = "Str";
        /// <summary>
        /// DEFAULT_SEPARATOR goes before the number, and DEFAULT_OWNERSEPARATOR goes before the
        /// linked element's name.
        /// </summary>
        public static string DEFAULT_SEPARATOR = ":";
        public static string DEFAULT_OWNERSEPARATOR = " - ";
		
		PVSystem system;
		/// <summary>
		/// Each counter holds the last number issued for its kind and is incremented before use.
		/// </summary>
		int counterString;
		int counterInverter;
		int counterPanelDC;
		int counterPanelAC;

		//properties
		public bool ModifyInverter {get {return m_ModifyInverter;} set {m_ModifyInverter=value;}}
		public string BaseNameInverter {get {return m_BaseNameInverter;} set {m_BaseNameInverter=value;}}
		/// <summary>
		/// Example: setting 5 puts counterInverter at 4, so the first renamed inverter becomes
		/// Inverter:5.
		/// </summary>
		public int BaseNumberInverter {get {return m_BaseNumberInverter;} set {m_BaseNumberInverter=value; counterInverter=value-1;}}

		public bool ModifyPanelDC {get {return m_ModifyPanelDC;} set {m_ModifyPanelDC=value;}}
		public string BaseNamePanelDC {get {return m_BaseNamePanelDC;} set {m_BaseNamePanelDC=value;}}
		public int BaseNumberPanelDC {get {return m_BaseNumberPanelDC;} set {m_BaseNumberPanelDC=value; counterPanelDC=value-1;}}
		public bool OwnerNamePanelDC {get {return m_OwnerNamePanelDC;} set {m_OwnerNamePanelDC=value;}}

		public bool ModifyPanelAC {get {return m_ModifyPanelAC;} set {m_ModifyPanelAC=value;}}
		public string BaseNamePanelAC {get {return m_BaseNamePanelAC;} set {m_BaseNamePanelAC=value;}}
		public int BaseNumberPanelAC {get {return m_BaseNumberPanelAC;} set {m_BaseNumberPanelAC=value; counterPanelAC=value-1;}}

		public bool ModifyString {get {return m_ModifyString;} set {m_ModifyString=value;}}
		public string BaseNameString{get {return m_BaseNameString;} set {m_BaseNameString=value;}}
		public int BaseNumberString {get {return m_BaseNumberString;} set {m_BaseNumberString=value; counterString=value-1;}}
		public bool OwnerNameString {get {return m_OwnerNameString;} set {m_OwnerNameString=value;}}

        bool m_ModifyInverter;
        string m_BaseNameInverter;
        int m_BaseNumberInverter;

        bool m_ModifyPanelDC;
        string m_BaseNamePanelDC;
        int m_BaseNumberPanelDC;
        bool m_OwnerNamePanelDC;

        bool m_ModifyPanelAC;
        string m_BaseNamePanelAC;
        int m_BaseNumberPanelAC;

        bool m_ModifyString;
        string m_BaseNameString;
        int m_BaseNumberString;
        bool m_OwnerNameString;


		public RenamePVElement(PVSystem sys) 
		{
			system = sys;
			Reset();
		}
		//reset al default
		public void Reset() 
		{
            // Reset sets only the inverter, DC panel and string options. The AC panel options keep
            // their current values, which are false, null and 0 after construction, so AC panels
            // are not renamed until ModifyPanelAC and BaseNamePanelAC are set.
            ModifyInverter = true;
			ModifyPanelDC = true;
			ModifyString = true;
            BaseNameInverter = DEFAULT_BASEINVERTERNAME;
			BaseNamePanelDC = DEFAULT_BASEPANELDCNAME;
			BaseNameString = DEFAULT_BASESTRINGNAME;
            BaseNumberInverter = 1;
			BaseNumberPanelDC =1;
			BaseNumberString = 1;
			// By default, DC panel names carry the linked element's name and string names do not.
			OwnerNamePanelDC = true;
			OwnerNameString = false;
			counterString = BaseNumberString-1;
			counterInverter = BaseNumberInverter-1;
			counterPanelDC = BaseNumberPanelDC-1;
		}

		//effettua il rename dell'elemento se necessario. Restiruisce true se il nome è stato modificato.
		//il counter incrementa se incCounter è true.
		private bool MakeElemName(PVElement elem,out string name,bool incCounter)
		{
			// name starts as the current name, so a disabled kind or another element type keeps it
			// and returns false.
			bool b = false;
			if (elem!=null) 
			{
				name = elem.Name;
				// A null base name turns renaming off for that kind, even when its Modify flag is
				// true.
				if (elem.Type == PVElementType.Inverter && ModifyInverter && BaseNameInverter!=null) 
				{
                    if (incCounter) counterInverter++;
                    name = BaseNameInverter.Trim() + DEFAULT_SEPARATOR + counterInverter.ToString();
				}
				else if (elem.Type == PVElementType.PanelDC && ModifyPanelDC && BaseNamePanelDC != null) 
				{
                    if (incCounter) counterPanelDC++;
					name = BaseNamePanelDC.Trim();
					// QueryName builds the linked name from the current counter, meaning the last
					// number issued for that kind. Example: after Inverter:1 and with
					// counterPanelDC at 2, the panel becomes QDC-DC - Inverter:1:2.
					if (OwnerNamePanelDC && elem.LinkTo!=null) 
					{
						string s = "";
						QueryName(elem.LinkTo,out s);
                        name = name + DEFAULT_OWNERSEPARATOR + s;
					}
                    name = name + DEFAULT_SEPARATOR + counterPanelDC.ToString();
				}
				else if (elem.Type == PVElementType.String && ModifyString && BaseNameString != null) 
				{
                    if (incCounter) counterString++;
					name = BaseNameString.Trim();
					if (OwnerNameString && elem.LinkTo!=null) 
					{
						string s = "";
						QueryName(elem.LinkTo,out s);
                        name = name + DEFAULT_OWNERSEPARATOR + s;
					}
                    name = name + DEFAULT_SEPARATOR + counterString.ToString();
				}
				else if (elem.Type == PVElementType.PanelAC && ModifyPanelAC && 
                        BaseNamePanelAC != null && !((PVPanelAC)elem).IsGeneralpanel()) 
				{
                    if (incCounter) counterPanelAC++;
                    name = BaseNamePanelAC.Trim() + DEFAULT_SEPARATOR + counterPanelAC.ToString();
				}
				// The counter has already advanced even when the built name equals the old one and
				// false is returned.
				b = (name!=elem.Name);
			}
			else name="";
			return b;
		}

		//restituisce il nuovo nome dell'elemento agendo sul counter, true se il nome è stato cambiato
		public bool NewName(PVElement elem, out string name)
		{
			return MakeElemName(elem,out name,true);
		}

		//restituisce il nuovo nome dell'elemento NON agendo sul counter, true se il nome è stato cambiato
		public bool QueryName(PVElement elem, out string name)
		{
			// This is a preview that leaves every counter as it is, so it can run while the linked
			// name is being built.
			return MakeElemName(elem,out name,false);
		}

		//esegue il rename di tutti gli elementi
		public void Execute()
		{
			// Rewinding the counters makes repeated runs issue the same numbers, and this also
			// includes the AC panel counter, unlike Reset.
			counterString = BaseNumberString-1;
			counterInverter = BaseNumberInverter-1;
			counterPanelDC = BaseNumberPanelDC-1;
			counterPanelAC = BaseNumberPanelAC-1;
			Navigator navSc = new Navigator();
			// The numbers follow the order in which ScanSystemTree visits the elements.
			navSc.ScanSystemTree(system,null,null,new NotifyNavigatorScanSystemTree(NotifyScanSystemTree));
		}
		private object NotifyScanSystemTree(PVElement elem,object data) 
		{
			string s;
			// The element is renamed only when the new name differs, and data is passed back
			// unchanged.
			if (NewName(elem,out s)) 
			{
				elem.Name = s;
			}
			return data;
		}
	}
}
