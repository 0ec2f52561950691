/*
 * Models a photovoltaic system as three flat lists of strings, DC panels and inverters, whose
 * elements form a parent-child tree through LinkTo. Methods add, name, copy, move, replace and
 * remove elements while keeping names unique within each list. They derive cable, component,
 * orientation and composition summaries by scanning those lists or, for cables, by navigating in
 * from each inverter. Efficiency, voltage, current and yield figures come from the strings, the
 * inverter features and an attached solver. The solver is not serialized, so a system loaded from
 * file or cloned through AssignTo needs Solver set before solver-backed properties are read. The
 * observation-shades list starts with one default entry at index 0, which new strings and
 * LocationHorizon use.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.Serialization;	
using System.Runtime.Serialization.Formatters.Binary;

using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PVSolvers;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;

namespace TalsaFen.Solar.FTVElements {
	[Serializable()]
	public class PVSystem {
		/// <summary>
		/// Site the system is located at, exposed through LocationSite and saved with the rest of
		/// the system.
		/// </summary>
		protected Site systemSite = null;
		/// <summary>
		/// Excluded from binary serialization, so after LoadFromFile or AssignTo the solver is
		/// null. TMax and TMin (unless UseSysTemperature is true), EnergyYieldAnnual and
		/// EnergyYieldMonth then fail until Solver is set again.
		/// </summary>
		[NonSerialized()]
		protected PVSolver lSolver = null;

		/// <summary>
		/// Flat element lists; parent-child links live in the elements themselves, not in list
		/// order. ListStrings, ListDCPanels and ListInverters hand out these same instances, so
		/// callers that edit them edit the system.
		/// </summary>
		protected ArrayList listStrings  = new ArrayList();
		protected ArrayList listPanels   = new ArrayList();
		protected ArrayList listInverter = new ArrayList();

		/// <summary>
		/// While false, EfficiencyShade reports 1 whatever value lEfficiencyShade holds.
		/// </summary>
		bool lEfficencyShadeUserDefined = false;
		private const double DEFAULT_EFFICIENCY_INVERTER = 0.9;
		SystemEfficiencyLoss lEfficency = new SystemEfficiencyLoss();
		/// <summary>
		/// Stored shade efficiency as a fraction, written by the EfficiencyShade and ShadeLoss
		/// setters.
		/// </summary>
		double lEfficiencyShade = 1;

		/// <summary>
		/// Mutable static defaults copied into each new system's own limits when it is constructed;
		/// changing them later leaves systems already built unchanged.
		/// </summary>
		public static double TMINSYS_DEFAULT = -10;
		public static double TMAXSYS_DEFAULT =  70;

		double voltageSupply = 230;

		double lTMinSys = TMINSYS_DEFAULT;
		double lTMaxSys = TMAXSYS_DEFAULT;
		/// <summary>
		/// Created by Reset with a single default entry at index 0.
		/// </summary>
		ObservationShadesList listObservationShades;

		ConnectionTipology connectionType;
		VoltageTipology voltageType;

		bool lUseSysTemperature = false;

		/// <summary>
		/// Last id handed out by GetNewId; it is serialized, so ids keep increasing after a reload.
		/// </summary>
		ulong lIdCounter = 0;

		/// <summary>
		/// Builds a fresh list on every read by asking the navigator for the cables feeding each
		/// inverter and accumulating them into one list, so callers that need it several times
		/// should keep the result.
		/// </summary>
		public virtual ArrayList ListCables {
			get {
				Navigator nav = new Navigator();
				ArrayList cableList = new ArrayList();
				foreach (PVInverter inv in listInverter) {
					cableList = nav.CableComingIn(inv, cableList, true);	
				}
				return cableList;
			}
		}

		/// <summary>
		/// Distinct features over all cables; the DC and AC variants below filter by IsAc first.
		/// </summary>
		public virtual ArrayList ListCablesPropertiesFeature {
			get {
				return ListCablesPropertiesFeatureByType(true,true);
			}
		}
		
		public virtual ArrayList ListCablesDCPropertiesFeature {
			get {
				return ListCablesPropertiesFeatureByType(false,true);
			}
		}

		public virtual ArrayList ListCablesACPropertiesFeature {
			get {
				return ListCablesPropertiesFeatureByType(false,false);
			}
		}
		
		/// <summary>
		/// all=true takes every cable; otherwise dcCables picks non-AC cables (true) or AC cables
		/// (false). The result holds distinct features compared with Compare. The first match seeds
		/// the list and then finds itself in the scan, so it is not added twice.
		/// </summary>
		private ArrayList ListCablesPropertiesFeatureByType(bool all, bool dcCables) {
			ArrayList 	cableAllList = new ArrayList();
			ArrayList 	cableList = ListCables;
			bool		find = false;

			if (cableList.Count > 0) {
				foreach(PVCable cable in cableList) {
					if(all || (cable.IsAc && !dcCables) || (!cable.IsAc && dcCables)) {
						if(cableAllList.Count == 0) {
							cableAllList.Add(cable.Properties.Feature);
						}
						find = false;
						foreach(Cable cab in cableAllList) {
							if(cable.Properties.Feature.Compare(cab)) {
								find = true;
								break;
							}
						}
						if (!find) {
							cableAllList.Add(cable.Properties.Feature);
						}
					}
				}
				
			}  
			return cableAllList;
		}

		/// <summary>
		/// Distinct protective-earth cross-sections, in first-seen order, over cables carrying at
		/// least one PE conductor.
		/// </summary>
		public virtual ArrayList ListCablesPESections
		{
			get {
				ArrayList 	PESections = new ArrayList();
				ArrayList 	cableList = ListCables;
				bool		find = false, pass = false;
				
				if (cableList.Count > 0) {
					foreach(PVCable cable in cableList) {
						if(cable.NPEConductors > 0) {
							// A DC cable whose LinkFrom and LinkTo are the same element is left
							// out.
							pass = cable.GetType() == typeof(PVCableDC) && ((PVCableDC)cable).LinkFrom == ((PVCableDC)cable).LinkTo ;
							if(!pass) {
								if(PESections.Count == 0) {
									PESections.Add(cable.AreaPE);
								}
								find = false;
								foreach(double area in PESections) {
									if(cable.AreaPE == area) {
										find = true;
										break;
									}
								}
								if (!find) {
									PESections.Add(cable.AreaPE);
								}
							}
						}
					}
					
				}  
				return PESections;
			}
		}

		/// <summary>
		/// Zeroes every cable's length and drops each string's own cable reference.
		/// </summary>
		public void CablesReset() {
			ArrayList cList = ListCables;
			foreach(PVCable cab in cList) {
				cab.Length = 0;
			}
			foreach(PVString str in ListStrings) {
				str.StringCable = null;
			}
		}

		/// <summary>
		/// Sums GetLenAmount over the cables whose feature matches ct.
		/// </summary>
		public double GetGlobalCableLen(Cable ct, ConnectionTipology conToNet) {
			ArrayList lstCables = ListCables;
			double len = 0;

			foreach(PVCable cable in lstCables) {
				if ( cable.Properties.Feature.Compare(ct) ) {
					len += cable.GetLenAmount();
				}
			}
			return len;
		}
		
		/// <summary>
		/// Neutral length is conductor count times run length for AC cables of feature ct; e.g. 2
		/// neutrals over 15 m add 30.
		/// </summary>
		public double GetGlobalNeutralCableLen(Cable ct) {
			ArrayList lstCables = ListCables;
			double neutralLen = 0;

			foreach(PVCable cable in lstCables) {
				if ( cable.IsAc && cable.Properties.Feature.Compare(ct) && ((PVCableAC)cable).NNeutralConductors > 0) {
					neutralLen += ((PVCableAC)cable).NNeutralConductors * cable.Length;
				}
			}
			return neutralLen;
		}

		/// <summary>
		/// Same multiplication for PE conductors, matched by exact cross-section; e.g. 1 PE
		/// conductor on a 20 m cable of that area adds 20.
		/// </summary>
		public double GetGlobalPECableLen(double area) {
			ArrayList lstCables = ListCables;
			double PELen = 0;

			foreach(PVCable cable in lstCables) {
				if ( cable.NPEConductors > 0 && cable.AreaPE == area) {
					PELen += cable.NPEConductors * cable.Length;
				}
			}
			return PELen;
		}

		/// <summary>
		/// Filters eList in place and returns it. The index advances only when an item is kept,
		/// because a removal shifts later items down. Matching is by exact runtime type, so
		/// subclasses of classType are dropped; a null classType keeps everything.
		/// </summary>
		protected ArrayList FilterListElectric(Type classType, ArrayList eList) {
			if(classType != null) {
				for(int i = 0; i<eList.Count;) {
					ElectricComponent ec = (ElectricComponent)eList[i];
					if(ec.GetType() != classType) {
						eList.Remove(ec);
					} else {
						i++;
					}
				}
			}
			return eList;
		}

		/// <summary>
		/// Gathers components from the DC panels only, then filters them by type.
		/// </summary>
		public virtual ArrayList ListElectricComponents(Type classType) {
			ArrayList eList = new ArrayList();
			foreach (PVPanelDC panel in listPanels) {
				eList = panel.ListEComponents(eList);
			}
			return FilterListElectric(classType, eList);
		}

		/// <summary>
		/// Looks for the element holding e: DC panels first; then, only when this object is exactly
		/// a PVSystemGrid, its AC panels and finally its Net. The list is cleared before each query
		/// so a hit belongs to that element alone. Returns null when nothing holds e.
		/// </summary>
		public PVElement FindPanelbyElectricComponent(ElectricComponent e) {
			ArrayList eList = new ArrayList();
			PVElement el = null;
			foreach (PVPanelDC panel in listPanels) {
				eList.Clear();
				eList = panel.ListEComponents(eList);
				if(eList.IndexOf(e) != -1) {
					el = panel;
					break;
				}
			}
			if (el == null && this.GetType() == typeof(PVSystemGrid)) {
				PVSystemGrid sGrid = (PVSystemGrid)this;
				foreach (PVPanelAC panel in sGrid.ListACPanels) {
					eList.Clear();
					eList = panel.ListEComponents(eList);
					if(eList.IndexOf(e) != -1) {
						el = panel;
						break;
					}
				}
				if (el == null) {
					eList.Clear();
					eList = sGrid.Net.ListEComponents(eList);
					if(eList.IndexOf(e) != -1) {
						el = sGrid.Net;
					}
				}
			}
			return el;
		}

		public ArrayList ListDiodes {
			get {
				return ListElectricComponents(typeof(Diode));
			}
		}

		public ArrayList ListFuses {
			get {
				return ListElectricComponents(typeof(Fuse));
			}
		}

		public ArrayList ListSwitchs {
			get {
				return ListElectricComponents(typeof(Switch));
			}
		}

		public ArrayList ListBreakers {
			get {
				return ListElectricComponents(typeof(Breaker));
			}
		}

		public ArrayList ListDischargers {
			get {
				return ListElectricComponents(typeof(Discharger));
			}
		}
		
		#region Panels management
		/// <summary>
		/// Virtual factory used by AddPanelDC, so an override changes the panel type that every add
		/// creates.
		/// </summary>
		public virtual PVPanelDC NewPanelDC (string name) {
			return new PVPanelDC(name,this);
		}

		public int NPanels {
			get {
				return listPanels.Count;
			}
		}

		public ArrayList ListDCPanels {
			get {
				return listPanels;
			}
		}

		/// <summary>
		/// A null or empty name gets an automatic name from the panel text. A name already taken
		/// gets ':n' appended; e.g. 'Box' becomes 'Box:1' if that is free.
		/// </summary>
		public PVPanelDC AddPanelDC(string name) {
			string pname;
			if (name == null || name == "")
				pname = AutoElementName(Resource.Text_Panel,listPanels);
			else {
				if ( FindElementIndex(name,listPanels) == -1) {
					pname = name;
				}
				else {
					pname = AutoElementName(name,listPanels);
				}
			}
			PVPanelDC panel = NewPanelDC(pname);
			listPanels.Add(panel);
			return panel;
		}
		/// <summary>
		/// Adds a clone of pvpanel under a suffixed form of its name, even when the plain name is
		/// free, and copies the source's System onto it.
		/// </summary>
		public PVPanelDC AddPanelDC(PVPanelDC pvpanel) {
			PVPanelDC panel = (PVPanelDC)pvpanel.Clone();
			if (panel != null) {
				panel.Name = AutoElementName(pvpanel.Name, listPanels);
				panel.System = pvpanel.System;
				listPanels.Add(panel);
			}
			return panel;
		}

		/// <summary>
		/// Inserts a new DC panel between owner and its children. The children are copied into
		/// lList first because each Move edits owner's linked list. The first nelems children move
		/// under the panel, or all of them when nelems is negative.
		/// </summary>
		public PVPanelDC InsPanelDC(string name, PVElement owner, int nelems) {
			ArrayList lList = new ArrayList();
			int i;

			for(i=0;i<owner.NLinkedElements;i++) {
				lList.Add(owner.GetLinkedElement(i));
			}

			PVPanelDC panel = AddPanelDC(name);
			panel.LinkTo = owner;

			for (i = 0; i < (nelems<0?lList.Count:nelems); i++) {
				Move((PVElement)lList[i], panel);
			}

			// Restores the link to owner in case it was cleared during the moves.
			if(panel.LinkTo == null)
				panel.LinkTo = owner;
			return panel;
		}

		/// <summary>
		/// Unlinks the panel, then re-parents its children. Under an inverter, only as many
		/// children as the inverter has free DC inputs move up, with their cable length zeroed; the
		/// rest are removed with their subtrees. E.g. 5 children and 3 free inputs: 3 move, 2 are
		/// removed. Otherwise every child goes to the parent, which may be null.
		/// </summary>
		public bool RemovePanelDC(PVPanelDC panel) {
			int count = listPanels.Count;
			if (panel != null) {
				PVElement parent = panel.LinkTo;
				panel.LinkTo = null; // Disconnect this panel from the parent 
				
				if(parent != null && parent.Type == PVElementType.Inverter) {
					PVInverter inv = (PVInverter) parent;
					
					int nlCount = Math.Min(panel.NLinkedElements, inv.AvailableInputDC);
					for(int i=0; i<nlCount; i++){
						// Each pass reads index 0; the loop counts are fixed before the panel's
						// list changes.
						PVElement child = panel.GetLinkedElement(0);
						child.LinkTo = parent;
						child.Cable.Length = 0;
					}
					int lCount = panel.NLinkedElements;
					for(int i=nlCount; i<lCount;i++){
						Remove(panel.GetLinkedElement(0));
					}
				} else {
					int lCount = panel.NLinkedElements;
					for(int i=0;i<lCount;i++){
						panel.GetLinkedElement(0).LinkTo = parent;
					}
				}
				
				listPanels.Remove(panel); // Delete the panel from the list
			}
			// True only when the panel was in the list and was removed.
			return count>listPanels.Count;
		}

		/// <summary>
		/// Exact, case-sensitive name match, or null when absent; GetByName is the case-insensitive
		/// lookup.
		/// </summary>
		public PVPanelDC GetPanelDC(string name) {
			string panelName;
			int index = -1;
			for(int i = 0;i<NPanels;i++) {
				panelName = ((PVPanelDC)listPanels[i]).Name;
				if(panelName == name) {
					index = i;
					break;
				}
			}
			if (index < NPanels && index >= 0)
				return (PVPanelDC)listPanels[index];
			else
				return null;
		}

		public PVPanelDC GetPanelDC(int index) {
			PVPanelDC panel = null;
			if (index < NPanels && index >= 0)
				panel = (PVPanelDC)listPanels[index];
			return panel;
		}
			
		/// <summary>
		/// One representative per group of panels that Like treats as equal, keeping the first one
		/// seen.
		/// </summary>
		public ArrayList GetDifferentPanelDC() {
			ArrayList differentPanels = new ArrayList();
			if(NPanels > 0) {
				foreach(PVPanelDC panel in listPanels) {
					bool add = true;
					if (differentPanels.Count > 0) {
						foreach(PVPanelDC dpanel in differentPanels) {
							if(panel.Like(dpanel)) {
								add = false;
								break;
							}
						}
					}
					if(add) {
						differentPanels.Add(panel);
					}
				}
			}
			return differentPanels;
		}

		/// <summary>
		/// Applies the scheme only when it is exactly a PanelSchemeDC; other scheme types leave the
		/// panels unchanged here.
		/// </summary>
		public virtual void SetPanelScheme(PanelScheme ps) {
			if (ps.GetType() == typeof(PanelSchemeDC)) {
				foreach (PVPanelDC panel in listPanels) {
					ps.SetProfile(panel);
				}
			}
		}
		#endregion	

		#region Strings management
		/// <summary>
		/// Sums each entry's own NStrings, so a pooled string can count as more than one; this can
		/// differ from ListStrings.Count.
		/// </summary>
		public int NStrings {
			get {
				int n = 0;
				foreach(PVString s in listStrings) {
					n += s.NStrings;
				}
				return n;
			}
		}

		public ArrayList ListStrings {
			get {
				return listStrings;
			}
		}

		/// <summary>
		/// Naming works as in AddPanelDC. pool=true creates a PVStringPool with a count of 1. The
		/// new string takes the default shades entry at index 0.
		/// </summary>
		public PVString AddString(string name, bool pool) {
			string sname;
			PVString newString = null;
			if (name == null || name == "")
				sname = AutoElementName(Resource.Text_StringPrefix,listStrings);
			else{
				if (FindElementIndex(name,listStrings) == -1) {
					sname = name;
				}
				else {
					sname = AutoElementName(name,listStrings);
				}
			}
			if (pool)
				newString = new PVStringPool(sname,this,1);
			else
				newString = new PVString(sname,this);
			if (newString != null)
				newString.ObservationShades = (ObservationShades)listObservationShades[0];
			listStrings.Add(newString);

			return newString;
		}

		public PVString AddString(string name) {
			return AddString(name,false);
		}

		/// <summary>
		/// Adds an auto-named string with the given layout and links it under element.
		/// </summary>
		public PVString AddString(string name, int nmodules, PVElement element, double orientation, double tilt, PVModuleFeature module) {
			PVString pvStr = AddString((string)null);
			
			pvStr.NModules = nmodules;
			pvStr.Module = module;
			pvStr.Tilt = tilt;
			pvStr.Orientation = orientation;
			pvStr.LinkTo = element;
			return pvStr;
		}

		/// <summary>
		/// Clone-based counterpart of AddPanelDC(PVPanelDC): the name is always suffixed and System
		/// is copied from the source.
		/// </summary>
		public PVString AddString(PVString pvstr) {
			PVString pvStr = (PVString)pvstr.Clone();
			if (pvStr != null) {
				pvStr.Name = AutoElementName(pvstr.Name,listStrings);
				pvStr.System = pvstr.System;
				listStrings.Add(pvStr);
			}
			return pvStr;
		}

		/// <summary>
		/// The module is reassigned only when the labels differ, so an unchanged module keeps its
		/// current object.
		/// </summary>
		public void ModifyString(PVString pvstr, PVFieldSize fieldSize, PVModuleFeature moduleFeature, double tilt, double orientation) {
			pvstr.NModules = fieldSize.NModules;
			if (pvstr.Module.Label != moduleFeature.Label)
				pvstr.Module.Assign(moduleFeature);
			pvstr.Tilt = tilt;
			pvstr.Orientation = orientation;
		}

		/// <summary>
		/// Unlinks the string from its parent before dropping it. Returns true only if the list
		/// shrank, so a null or unknown string gives false.
		/// </summary>
		public bool RemoveString(PVString str) {
			int count = listStrings.Count;
			if (str != null) {
				str.LinkTo = null;
			}
			listStrings.Remove(str);
			return count>listStrings.Count;
		}

		public PVString GetString(string name) {
			int	i = FindElementIndex(name,listStrings);
			if (i < listStrings.Count && i >= 0)
				return (PVString)listStrings[i];
			else
				return null;
		}
		public PVString GetString(int index) {
			PVString str = null;
			if (index < listStrings.Count && index >= 0)
				str = (PVString)listStrings[index];
			return str;
		}
			
		/// <summary>
		/// Distinct module features by Label, with the first string's module first. The guard is
		/// NStrings, so a list whose entries total zero strings yields an empty result.
		/// </summary>
		public ArrayList GetModulesFeature() {
			ArrayList moduleList = new ArrayList();
			if(NStrings > 0) {
				moduleList.Add(((PVString)listStrings[0]).Module);
				for(int i = 1; i < listStrings.Count; i++) {
					PVModuleFeature mf = ((PVString)listStrings[i]).Module;
					bool find = false;
					for(int j = 0 ; j < moduleList.Count; j++) {
						if(((PVModuleFeature)moduleList[j]).Label.Equals(mf.Label))
							find = true;
					}
					if(!find)
						moduleList.Add(mf);
				}
			}
			return moduleList;
		}

		public void ClearStringYields() {
			 foreach (PVString str in ListStrings) {
				 str.Yield = 0;
			 }
		}

		/// <summary>
		/// Group of strings that share one exact tilt and orientation, built by ListOrientations.
		/// </summary>
		public class StringOrientations { 
			public double Tilt;
			public double Orientation;
			public ArrayList Strings = new ArrayList();

			/// <summary>
			/// Azimuth becomes Orientation and elevation becomes Tilt.
			/// </summary>
			public StringOrientations(double azimuth, double elevation) {
				Tilt = elevation;
				Orientation = azimuth;
			}

			public StringOrientations() {
			}

			public double Area {
				get {
					double a = 0.0;

					foreach (PVString str in Strings) {
						a += str.Area;
					}
					return a;
				}
			}

			public int NModules {
				get {
					int	n = 0;

					foreach (PVString str in Strings) {
						n += str.NModules;
					}
					return n;
				}
			}

			public string FormattedContent() {
				PVDataFormatter pvDataFormatter = new PVDataFormatter();

				pvDataFormatter.Add("Tilt", Tilt.ToString("g"));
				pvDataFormatter.Add("Azimuth", Orientation.ToString("g"));
				pvDataFormatter.Add("Area", Area.ToString("g"));
				pvDataFormatter.Add("NModules", NModules);
				
				return pvDataFormatter.ToString();
			}

			public override string ToString() {
				string s;

				// An exact zero tilt and orientation prints as the horizontal plane; anything else
				// prints azimuth and elevation in degrees.
				if (Tilt == 0 && Orientation == 0) {
					s = Resource.Text_HorizontPlane;
				}
				else {
					s = Resource.Text_Azimuth + ": " + Orientation.ToString("g") + "° - " +
						Resource.Text_Elevation + " "  + Tilt.ToString("g") + "°";
				}	
				return s;
			}
		};

		/// <summary>
		/// Groups strings by exact equality of orientation and tilt, in first-seen order; values
		/// such as 30.0 and 30.0000001 land in separate groups. A null oShade takes all strings;
		/// otherwise only strings whose shades entry has the same Name are taken.
		/// </summary>
		public ArrayList ListOrientations(ObservationShades oShade) {
			ArrayList	lst = new ArrayList();
			
			for (int i = 0; i < listStrings.Count; i++) {
				bool	add = true;
				PVString str = GetString(i);
				
				// Only strings with this shade observation element
				if (oShade == null || str.ObservationShades.Name == oShade.Name) {
					if (lst.Count > 0) {
						foreach (StringOrientations so in lst) {
							// this orientation is already in the list ?
							if (so.Orientation == str.Orientation && so.Tilt == str.Tilt) {
								so.Strings.Add(str); // Add to the list
								add = false; // Not add a new entry
							}
						}
					}
					if (add) {
						// Add this new strinng in a new entry in the list
						StringOrientations so = new StringOrientations();
						so.Tilt =  str.Tilt;
						so.Orientation =  str.Orientation;
						so.Strings.Add(str);
						lst.Add(so);
					}
				}
			}

			return lst;
		}

		/// <summary>
		/// True once any string's tilt or orientation differs from the first string's; false when
		/// there are no strings.
		/// </summary>
		public bool MultipleOrientations {
			get {
				bool	multiple = false;

				if (NStrings > 0) {
					double	tilt = ((PVString)ListStrings[0]).Tilt;
					double	orientation = ((PVString)ListStrings[0]).Orientation;
						
					foreach (PVString str in ListStrings) {
						if (tilt != str.Tilt || orientation != str.Orientation) {
							multiple = true;
							break;
						}
					}
				}			
				
				return multiple;
			}
		}
				
		/// <summary>
		/// Summary of a group of like strings, read from its first string. Each property falls back
		/// to 0 or an empty string when the group is empty.
		/// </summary>
		public class StringFeatures { 
			public ArrayList Strings = new ArrayList();

			PVString IString() {
				PVString str = null;

				if ( Strings.Count > 0 )
					str = (PVString)Strings[0];
				
				return str;
			}

			public int NModules {
				get {
					if (IString() != null)
						return IString().NModules;
					else
						return 0;
				}
			}

			public int NStrings {
				get {
					return Strings.Count;
				}
			}
			public string Producer {
				get {
					if (IString() != null)
						return IString().Module.Manufacturer;
					else
						return "";
				}
			}
			public string Model {
				get {
					if (IString() != null)
						return IString().Module.Model;
					else
						return "";
				}
			}
			/// <summary>
			/// Divided by 1000, so with string Power in watts, as PowerDC counts it, this is
			/// kilowatts.
			/// </summary>
			public double Power {
				get {
					if (IString() != null)
						return IString().Power/1000;
					else
						return 0;
				}
			}
			public double MpptCurrent {
				get {
					if (IString() != null)
						return IString().MpptCurrent;
					else
						return 0;
				}
			}
			public double MaxCurrent {
				get {
					if (IString() != null)
						return IString().MaxCurrent;
					else
						return 0;
				}
			}
			public double VoltageOC {
				get {
					if (IString() != null)
						return IString().MaxVoltageSTC;
					else
						return 0;
				}
			}

			public override string ToString() {
				PVDataFormatter pvDataFormatter = new PVDataFormatter();

				pvDataFormatter.Add("VoltageOC", VoltageOC.ToString("g"));
				pvDataFormatter.Add("MaxCurrent", MaxCurrent.ToString("g"));
				pvDataFormatter.Add("MpptCurrent", MpptCurrent.ToString("g"));
				pvDataFormatter.Add("Power", Power.ToString("g"));
				pvDataFormatter.Add("NModules", NModules);
				pvDataFormatter.Add("NStrings", NStrings);
				pvDataFormatter.Add("Producer", Producer);
				pvDataFormatter.Add("Model", Model);
			
				return pvDataFormatter.ToString();
			}
		};

		// Building a table of different kind of strings
		public ArrayList ListStringsComposition() {
			// Groups strings whose module count, manufacturer and model all match.
			// MultipleStringsComposition compares the module Label instead, so the two tests can
			// disagree.
			ArrayList	lst = new ArrayList();
			
			foreach (PVString str in ListStrings) {
				bool	add = true;
				
				if (lst.Count > 0) {
					foreach (StringFeatures sf in lst) {
						if (sf.NModules == str.NModules &&
							sf.Producer == str.Module.Manufacturer &&
							sf.Model == str.Module.Model	) {
							sf.Strings.Add(str); // Add to the list
							add = false; // Not add a new entry
						}
					}
				}
				if (add) {
					StringFeatures sf = new StringFeatures();
					
					sf.Strings.Add(str);
					lst.Add(sf);
				}
			}

			return lst;
		}
		// The module/composition are  not the same ?
		public bool MultipleStringsComposition {
			get {
				bool	multiple = false;

				if (NStrings > 0) {
					string	label = ((PVString)ListStrings[0]).Module.Label.ToString();
					int		nmodules = ((PVString)ListStrings[0]).NModules;
						
					foreach (PVString str in ListStrings) {
						if (nmodules != str.NModules || label != str.Module.Label.ToString()) {
							multiple = true;
							break;
						}
					}
				}			
				
				return multiple;
			}
		}

		// Give if any string is using the shade element sOShade
		public bool ExistShadedString(ObservationShades oShade) {
			bool exist = false;
			foreach (PVString str in listStrings) {
				if (str.ObservationShades == oShade) {
					exist = true;
					break;
				}
			}
			return exist;
		}

		/// <summary>
		/// Points every string that uses oldShade, matched by reference, at newShade.
		/// </summary>
		public void ReplaceShaded(ObservationShades oldShade, ObservationShades newShade) {
			foreach (PVString str in listStrings) {
				if (str.ObservationShades == oldShade) {
					str.ObservationShades = newShade;
				}
			}
		}

		/// <summary>
		/// One representative per Like group within lstStr; a null or empty input gives an empty
		/// list.
		/// </summary>
		public ArrayList GetDifferentStrings(ArrayList lstStr) {
			ArrayList differentStrings = new ArrayList();
			if(lstStr != null && lstStr.Count > 0) {
				foreach(PVString str in lstStr) {
					bool add = true;
					if (differentStrings.Count > 0) {
						foreach(PVString dstr in differentStrings) {
							if(str.Like(dstr)) {
								add = false;
								break;
							}
						}
					}
					if(add) {
						differentStrings.Add(str);
					}
				}
			}
			return differentStrings;
		}

		/// <summary>
		/// Counts the entries of lstStr that are Like str, including str itself if it is present.
		/// </summary>
		public int CountLikeStrings(PVString str, ArrayList lstStr) {
			int ret = 0;
			if(lstStr != null && lstStr.Count > 0) {
				foreach(PVString s in lstStr) {
					if(s.Like(str)) {
						ret++;
					}
				}
			}
			return ret;
		}

		#endregion		
		#region Comunes variables and metods for Objects relationship 

		protected ulong IdCounter {
			get {
				return lIdCounter;
			}
		}
		
		/// <summary>
		/// Pre-increment, so the first id is 1; the counter is persisted with the system.
		/// </summary>
		public ulong GetNewId() {
			return ++lIdCounter;
		}
		#endregion

		/// <summary>
		/// Setting Solver links the solver back to this system; Reset then seeds the shades list.
		/// </summary>
		public PVSystem(PVSolver slv) {
			Solver = slv;
			Reset();
		}
		public PVSystem() {
			Reset();
		}

		/// <summary>
		/// Fresh shades list holding one default entry, which AddString and LocationHorizon read at
		/// index 0.
		/// </summary>
		private void Reset() {
			listObservationShades = new ObservationShadesList();
			listObservationShades.Clear();
			listObservationShades.Add(Resource.Text_DefaultObservationShades);
		}
		#region File access
		/// <summary>
		/// Writes the system with BinaryFormatter, truncating any existing file. Only a
		/// SerializationException becomes false; failures opening the file or other I/O errors
		/// propagate. The stream is closed either way.
		/// </summary>
		static public bool SaveToFile(PVSystem system, string fName) {
			
            bool saved = false;
            Stream stream = new FileStream(fName,FileMode.Create,FileAccess.Write,FileShare.None);
            try {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream,system);
                saved = true;
            } catch (SerializationException) {
				saved = false;
            } finally {
                stream.Close();
            }
            return saved;
		}
		
		/// <summary>
		/// Replaces system only on success, with the binder mapping stored type names while
		/// reading. On a SerializationException, system keeps its old value and the method returns
		/// false. The loaded system has no solver.
		/// </summary>
		static public bool LoadFromFile(ref PVSystem system, string fName) {
			
            bool loaded = false;
            FileStream fs = new FileStream(fName, FileMode.Open);
            try {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new TalsaFen.IO.ProgramTypesBinder();
                system = (PVSystem)formatter.Deserialize(fs);
                loaded = true;
            } catch (SerializationException) {
				loaded = false;
            } finally {
                fs.Close();
            }
            return loaded;
		}
		#endregion

		#region Sys properties
		public Site LocationSite {
			get {
				return systemSite;
			}
			set {
				systemSite = value;
			}
		}

		/// <summary>
		/// Horizon of the default shades entry at index 0.
		/// </summary>
		public HorizonLine LocationHorizon {
			get {
				return ((ObservationShades)ListObservationShades[0]).Horizon;
			}
			set {
				((ObservationShades)ListObservationShades[0]).Horizon = value;
			}
		}

		public ObservationShadesList ListObservationShades {
			get {
				return listObservationShades;
			}
		}

		/// <summary>
		/// True when any shades entry has a non-empty horizon; an empty list gives false.
		/// </summary>
		public bool IsShaded() {
			bool noShade = true;
			foreach(ObservationShades oShade in ListObservationShades){
				noShade = noShade && oShade.Horizon.IsEmpty;
			}
			return !noShade;
		}
		public ConnectionTipology ConnectionType {
			get {
				return connectionType;
			}
			set {
				connectionType = value;
			}
		}
		public double VoltageSupply {
			get {
				return voltageSupply;
			}
			set {
				voltageSupply = value;
			}
		}
		public VoltageTipology VoltageType {
			get {
				return voltageType;
			}
			set {
				voltageType = value;
			}
		}
		#endregion

		#region Solver

		public PVSolver Solver {
			get {
				return lSolver;
			}
			set {
				lSolver = value;
				if ( lSolver != null ) {
					lSolver.System = this;
				}
			}
		}

		#endregion

		#region Query & edit
		
		// Clone through a temporary file
		public PVSystem AssignTo() {

			// Deep copy made by serializing to a temp file and reading it back. The copy shares no
			// objects with this system and has no solver. The temp file is deleted in the finally
			// block.
			PVSystem target = null;

			string fName = System.IO.Path.GetTempFileName();

			try {

				Stream stream = new FileStream(fName, FileMode.Create, FileAccess.Write, FileShare.None);
			
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Serialize(stream, this);
			
				stream.Close();

				FileStream fs = new FileStream(fName, FileMode.Open);
			
				formatter = new BinaryFormatter();
				target = (PVSystem)formatter.Deserialize(fs);

				fs.Close();

			}
			catch (Exception ex) {
				throw ex;
			}
			finally {
				// Cleanup the temporary file
				if (File.Exists(fName))
					File.Delete(fName);
				}

			return target;
		}

		/// <summary>
		/// Case-insensitive search in the order inverters, DC panels, strings; PVElementType.Null
		/// searches all three and the first match wins. Returns null when nothing matches or eType
		/// is another type.
		/// </summary>
		public virtual PVElement GetByName(string name, PVElementType eType) {
				
			PVElement pve = null;
			int i = 0;
			
			// Solving the inverters list
			if(eType == PVElementType.Inverter || eType == PVElementType.Null){
				i = 0;
				for (; i < listInverter.Count; i++){
					PVInverter inv = (PVInverter)listInverter[i];
					if (name.ToUpper() == inv.Name.ToUpper()) 
						return inv;
				}
			}

			// Solving the DC panels list

			if(eType == PVElementType.PanelDC || eType == PVElementType.Null) {
				i = 0;
				for (; i < listPanels.Count; i++){
					PVPanelDC p = (PVPanelDC)listPanels[i];
					if (name.ToUpper() == p.Name.ToUpper()) return p;
				}
			}
			
			// Solving the strings list
			if(eType == PVElementType.String || eType == PVElementType.Null) {
				i = 0;
				for (; i < listStrings.Count; i++){
					PVString str  = (PVString)listStrings[i];
					if (name.ToUpper() == str.Name.ToUpper()) return str;
				}
			}

			return pve;
		}

		/// <summary>
		/// Same search order as GetByName, matching on Id.
		/// </summary>
		public virtual PVElement GetById(ulong id, PVElementType eType) {
				
			PVElement pve = null;
			int i = 0;
			
			// Solving the inverters list
			if(eType == PVElementType.Inverter || eType == PVElementType.Null){
				i = 0;
				for (; i < listInverter.Count; i++){
					PVInverter inv = (PVInverter)listInverter[i];
					if (id == inv.Id) return inv;
				}
			}

			// Solving the DC panels list

			if(eType == PVElementType.PanelDC || eType == PVElementType.Null) {
				i = 0;
				for (; i < listPanels.Count; i++){
					PVPanelDC p = (PVPanelDC)listPanels[i];
					if (id == p.Id) return p;
				}
			}
			
			// Solving the strings list
			if(eType == PVElementType.String || eType == PVElementType.Null) {
				i = 0;
				for (; i < listStrings.Count; i++){
					PVString str = (PVString)listStrings[i];
					if (id == str.Id) return str;
				}
			}
			return pve;
		}

		/// <summary>
		/// Dispatches by element type; any other type returns false with no change.
		/// </summary>
		bool RemoveOne(PVElement element) {
			bool resul = false;
			
			switch(element.Type) {
				case PVElementType.String: 
					resul = RemoveString((PVString)element);
					break;
				case PVElementType.Inverter: 
					resul = RemoveInverter((PVInverter)element);
					break;
				case PVElementType.PanelDC:
					resul = RemovePanelDC((PVPanelDC)element);
					break;
			}
			DebugCheckSystem();
			return resul;
		}

		/// <summary>
		/// Removes linked children first, taking the first child each time until none remains, then
		/// the element itself, so a whole subtree goes depth first. The result turns false once a
		/// step fails, and a null element gives false.
		/// </summary>
		public virtual bool Remove(PVElement elemDel) {
			bool resul = true;
			
			if (elemDel != null) {
				PVElement child = elemDel.GetLinkedElement(0);
				while (child != null) {
					resul = resul && Remove(child);
					child = elemDel.GetLinkedElement(0);
				}
				resul = resul && RemoveOne(elemDel);
			}
			else {
				resul = false;
			}
			DebugCheckSystem();
			return resul;
		}

		/// <summary>
		/// Puts b in a's place. Both must have the same type, and only inverters, strings and DC
		/// panels qualify. a's children are relinked to b from last to first. The swap finishes
		/// only if a ends childless and b then holds exactly a's former child count, which requires
		/// b to start with none. b then takes a's parent, list slot and cable settings.
		/// </summary>
		public bool Replace(PVElement a, PVElement b) {
			// Only can replace elements of the same type
			bool resul = false;
			
			if(a.Type == b.Type) {
				if ( a.Type == PVElementType.Inverter || 
						a.Type == PVElementType.String || 
						a.Type == PVElementType.PanelDC ) {		
					int cCount = a.NLinkedElements;
					
					for(int i= a.LinkedElements.Count - 1; i>=0;i--) {
						PVElement ae = (PVElement)a.LinkedElements[i];
						a.RemoveLinkedFrom(ae);
						ae.LinkTo = b;
					}

					if(a.NLinkedElements == 0 &&
							b.NLinkedElements == cCount) {
						PVElement aParent = a.LinkTo;
						a.LinkTo = null;
						b.LinkTo = aParent;		
						switch (a.Type) {
							case PVElementType.Inverter:
								// b takes a's index, so list order is unchanged.
								listInverter[listInverter.IndexOf(a)] = b;
								break;
							case PVElementType.PanelDC:
								listPanels[listPanels.IndexOf(a)] = b;
								break;
							case PVElementType.String:
								listStrings[listStrings.IndexOf(a)] = b;
								break;
						}
						b.Cable.Assign(a.Cable);
						b.LinkTo = aParent;
						resul = true;
					}
 				}
			}
			DebugCheckSystem();
			return resul;
		}
		#endregion

		#region Add & remove

		/// <summary>
		/// Appends ':n' with the smallest n from 1 upward not yet used in the list; e.g. with
		/// 'Box:1' and 'Box:3' taken it returns 'Box:2'.
		/// </summary>
		protected string AutoElementName(string strbase, ArrayList lstElems) {
			string sname = "";
			int i = 1;
			do {
				sname = strbase + ":";
				sname += i.ToString();
				i++;
			} while (FindElementIndex(sname,lstElems) != -1);

			return sname;
		}

		/// <summary>
		/// Index of the first element with exactly this name, or -1.
		/// </summary>
		protected int FindElementIndex(string name, ArrayList lstElems) {
			int i = -1;
			string str;
			for(int j = 0; j < lstElems.Count; j++) {
				str = ((PVElement)lstElems[j]).Name;
				if(str == name) {
					i = j;
					break;
				}
			}
			return i;
		}

		#endregion

		public virtual void Clean() {
		}

		void DebugCheckSystem() {
		}


		/// <summary>
		/// Adds nstrings strings of nmodules modules each under an inverter or DC panel; other
		/// targets return false. With insToInverterPanel on an inverter, the strings are spread
		/// over its DC panels, or over the panels one level below them when there are any.
		/// Exceptions are swallowed and give false.
		/// </summary>
		public bool AddPVField(int nstrings, int nmodules, PVElement element, double orientation, double tilt, PVModuleFeature module, bool insToInverterPanel) {
			bool resul = false;
			if(element.Type == PVElementType.Inverter || element.Type == PVElementType.PanelDC) {
				try {
					if(element.Type == PVElementType.Inverter && insToInverterPanel) {
						Navigator nav = new Navigator();
						ArrayList l = nav.ChildList(element, null, PVElementType.PanelDC);
						if(l.Count > 0) {
							ArrayList l2 = new ArrayList();
							foreach(PVPanelDC panel in l) {
								l2 = nav.ChildList(panel, l2, PVElementType.PanelDC);
							}
							// DivRem split: 7 strings over 3 panels gives 2 each plus a remainder
							// of 1 for the last panel, which ends with 3. The recursive calls pass
							// false, so each panel receives its strings directly.
							int	nStr = l2.Count == 0? l.Count : l2.Count;
							ArrayList lp = l2.Count == 0? l : l2;
							int nNextStr, nLastStr;
							nNextStr = Math.DivRem(nstrings, nStr, out nLastStr);
							for(int i=0; i<nStr; i++) {
								AddPVField(nNextStr, nmodules, (PVElement)lp[i], orientation, tilt, module, false);
							}
							if(nLastStr > 0)
								AddPVField(nLastStr, nmodules, (PVElement)lp[nStr-1], orientation, tilt, module, false);
						} else {
							// For an inverter with no DC panels, the strings link to it directly.
							for(int s = 0; s<nstrings; s++) {
								AddString(null, nmodules, element, orientation, tilt, module);
							}
						}
					} else {
						for(int s = 0; s<nstrings; s++) {
							AddString(null, nmodules, element, orientation, tilt, module);
						}
				}
				resul = true;
				} catch (Exception){
				}
			}
			return resul;
		}

		/// <summary>
		/// Empties the element lists only; the shades, efficiency settings and id counter are kept.
		/// </summary>
		public virtual bool Clear() {
			// Clear the entire system.
			listStrings.Clear();
			listPanels.Clear();
			listInverter.Clear();
			return true;
		}
		
		public virtual bool IsEmpty() {
			// Return true if the system is empty.
			bool resul = true;
			resul = resul && listStrings.Count == 0;
			resul = resul && listPanels.Count == 0;
			resul = resul && listInverter.Count == 0;
			return resul;
		}

		/// <summary>
		/// Copies allowed: a string or DC panel onto a DC panel, or onto an inverter with at least
		/// nd free DC inputs; an inverter or AC panel onto an AC panel. The names must also differ.
		/// &amp;&amp; binds tighter than ||, so the inverter cast is reached only when the target
		/// is an inverter.
		/// </summary>
		public static bool  CheckCopy(PVElement elem, PVElement target, int nd) {
			bool resul = false;
			
			if(elem != null && target != null) {
				resul = (((elem.Type == PVElementType.String || elem.Type == PVElementType.PanelDC) &&
							(target.Type == PVElementType.Inverter && 
								((PVInverter)target).AvailableInputDC >= nd ||
							target.Type == PVElementType.PanelDC)) ||
						((elem.Type == PVElementType.Inverter || elem.Type == PVElementType.PanelAC) &&
							target.Type == PVElementType.PanelAC)) &&
						elem.Name != target.Name;
			}
			
			return resul;
		}


		/// <summary>
		/// Clones elem through the matching Add method, which gives it a fresh suffixed name, and
		/// links the clone under target. Its cable copies elem's settings but points back at the
		/// clone, starts at zero length, is unplugged and is not a string cable. Returns null when
		/// CheckCopy refuses.
		/// </summary>
		public PVElement Copy(PVElement elem, PVElement target) {
			PVElement nElem = null;
			if (CheckCopy(elem,target,1)) {
				if(elem.Type == PVElementType.String) {
						nElem = AddString((PVString)elem);
				}
				if(elem.Type == PVElementType.PanelDC) {
						nElem = AddPanelDC((PVPanelDC)elem);
				}
				if(elem.Type == PVElementType.Inverter) {
						nElem = AddInverter((PVInverter)elem);
				}
				if(elem.Type == PVElementType.PanelAC) {
						nElem = ((PVSystemGrid)this).AddPanelAC((PVPanelAC)elem);
				}
				if(nElem != null) {
					nElem.LinkTo    = target;
				    nElem.Cable.Assign(elem.Cable);
					((PVCableDC)nElem.Cable).LinkFrom = nElem;
					nElem.Cable.Length = 0;
					nElem.Cable.Plugged = false;
					((PVCableDC)nElem.Cable).IsStringCable = false;
				}
			}
			DebugCheckSystem();
			return nElem;
		}

		/// <summary>
		/// Copies elem under target, then each child of elem under the new copy, recursively. If a
		/// copy is refused, its whole subtree is skipped.
		/// </summary>
		public void CopyTree(PVElement elem, PVElement target) {
			Navigator nav = new Navigator();
			PVElement elem_temp = Copy(elem, target);

			if (elem_temp != null) {
				PVElement cElem = nav.FindFirstLinked(elem);

				while (cElem != null) {
					CopyTree(cElem,elem_temp);
					cElem = nav.FindNextLinked(elem, cElem);
				}
			}
			DebugCheckSystem();
		}

		/// <summary>
		/// Same rules as CheckCopy, plus elem must have a parent and target must not be that parent
		/// by name.
		/// </summary>
		public static bool CheckMove(PVElement elem, PVElement target, int nd) {
			bool resul = false;
			
			if(elem != null && target != null && elem.LinkTo != null) {
				resul = (((elem.Type == PVElementType.String || elem.Type == PVElementType.PanelDC) &&
							(target.Type == PVElementType.Inverter && 
								((PVInverter)target).AvailableInputDC >= nd ||
							target.Type == PVElementType.PanelDC)) ||
						((elem.Type == PVElementType.Inverter || elem.Type == PVElementType.PanelAC) &&
							target.Type == PVElementType.PanelAC)) &&
						elem.Name != target.Name &&
						elem.LinkTo.Name != target.Name;
			}
			
			return resul;
		}

		/// <summary>
		/// Makes no checks and needs elem to have a parent. Detaches elem, links it to target and
		/// clears its cable length and Plugged flag.
		/// </summary>
		public void Move(PVElement elem, PVElement target) {
			elem.LinkTo.RemoveLinkedFrom(elem);
			elem.LinkTo = target;
			elem.Cable.Length = 0;
			elem.Cable.Plugged = false;
			DebugCheckSystem();
		}
	
		#region Efficiency management

		public SystemEfficiencyLoss Efficiency {
			get {
				return lEfficency;
			}
		}
		
		// Total inverter efficiency
		public double EfficiencyInverter {
			
			// Plain mean of EuroEfficency over the distinct inverter features, not weighted by how
			// many inverters use each. Features at 96 and 94 give 0.95, even if ten inverters use
			// the first. With no inverters it falls back to 0.9. The result is rounded to 4
			// decimals.
			get {
				double effi = 0;

				if(NInverters > 0) {
					ArrayList fl = GetInvertersFeature();
					foreach (PVInverterFeature invf in fl) {
						effi += invf.EuroEfficency / 100;
					}
					effi /= fl.Count;
				}
				else {
					effi = DEFAULT_EFFICIENCY_INVERTER;
				}

				return Math.Round(effi, 4);
			}
		}
		
		/// <summary>
		/// Loss in percent; an efficiency of 0.95 gives 5.
		/// </summary>
		public double InverterLoss {
			get {
				return Math.Round((1 - EfficiencyInverter) * 100, 2);
			}
		}

		// Shade efficiency handling
		// If not user defined
		// shade efficiency is 1
		public bool EfficencyShadeUserDefined {
			get {
				return lEfficencyShadeUserDefined;
			}
			set {
				lEfficencyShadeUserDefined = value;
			}
		}

		public double EfficiencyShadeUser {
			get { // Only to show in form
				return lEfficiencyShade;
			}
		}

		/// <summary>
		/// Used in calculations: reports 1 unless the shade value is user-defined, while
		/// EfficiencyShadeUser shows the stored value regardless.
		/// </summary>
		public double EfficiencyShade {
			get {// Internal process
				if(!EfficencyShadeUserDefined) 
					return 1;
				else
					return lEfficiencyShade;
			}
			set {
				lEfficiencyShade = value;
			}
		}
		public double ShadeLoss {
			
			get {
				return Math.Round((1 - EfficiencyShade) * 100, 2);
			}
			
			// Converts percent to a fraction: a loss of 8 stores 0.92. The getter reads 1 -
			// EfficiencyShade, so it shows 0 until the value is marked user-defined.
			set {
				lEfficiencyShade = 1 - value / 100;
			}
		}
		// Integrated efficiency factor.
		public double GlobalEfficiency {
			
			// Product of all the factors, with a negative shade value taken as 0. E.g. 0.98 × 0.98
			// × 0.95 × 0.97 × inverter 0.95 × shade 1 ≈ 0.8408, so GlobalLoss is 15.92.
			get {
				return  Efficiency.EfficiencyResistivity * // Resistividad en el cable
						Efficiency.EfficiencyMismatch *
						Efficiency.EfficiencyTemperature * //perdida por temperatura (por calculo)
						Efficiency.EfficiencyOther * // Otras perdidas no identificadas
						EfficiencyInverter *
						(EfficiencyShade > 0 ? EfficiencyShade : 0);
			}
		}
		// Integrated losses
		public double GlobalLoss {
			get {
				return Math.Round((1 - GlobalEfficiency) * 100, 2);
			}
		}

		#endregion

		#region Calculated data access

		// numero de módulos
		public int NModules {
			// Counts the modules per string times that string's NStrings, so pooled strings count
			// in full.
			get {
				int nModules = 0;
				foreach( PVString str in listStrings ) {
					nModules += str.NModules * str.NStrings;
				}
				return nModules;
			}
		}
		// Area de todo el sistema en m2
		public double Area {
			get {
				double area = 0;
				foreach( PVString str in listStrings ) {
					area += str.Area;
				}
				return area;
			}
		}
		// Maxima amb temperatura del módulo
		public double TMax {
			// Solver value unless the system limits are enabled; a system without a solver needs
			// UseSysTemperature.
			get {
				if(!UseSysTemperature)
					return Solver.TMax;
				else
					return TMaxSys;
			}
		}
		// Minima amb temperatura del módulo
		public double TMin {
			
			get {
				if(!UseSysTemperature)
					return Solver.TMin;
				else
					return TMinSys;
			}
		}

		public double TMinSys {
			get {
				return lTMinSys;
			}
			set {
				lTMinSys = value;
			}
		}
		public double TMaxSys {
			get {
				return lTMaxSys;
			}
			set {
				lTMaxSys = value;
			}
		}
		public bool UseSysTemperature {
			get {
				return lUseSysTemperature;
			}
			set {
				lUseSysTemperature = value;
			}
		}

		// Máxima en vacio
		public double MaxVoltageDC {
			// Highest inverter DC input limit, or 0 with no inverters. The limit properties that
			// follow take the same maximum over the inverters.
			get {
				double maxVoltageDC = 0;
				if( NInverters > 0 ) {
					// Inicializa la maxima con el valor de la primera entrada
					maxVoltageDC = GetInverter(0).MaxVoltageInDC;
					// Comprueba si alguna entrada supera la que tenemos por ahora
					for( int i = 0; i < NInverters; i++) {
						if(GetInverter(i).MaxVoltageInDC > maxVoltageDC)
							maxVoltageDC = GetInverter(i).MaxVoltageInDC;
					}
				}
				return maxVoltageDC;
			}
		} 

		public double MaxVoltageSTCDC { // only for PVString layout
			get {
				double maxVoltageDC = 0;
				if( NInverters > 0 ) {
					maxVoltageDC = GetInverter(0).MaxVoltageSTCInDC;
					for( int i = 0; i < NInverters; i++) {
						maxVoltageDC = Math.Max(GetInverter(i).MaxVoltageSTCInDC, maxVoltageDC);
					}
				}
				return maxVoltageDC;
			}
		} 

		// Máxima en cortocircuito
		public double MaxCurrentDC {
			get {
				double maxCurrentDC = 0;
				if (NInverters > 0) {
					maxCurrentDC = GetInverter(0).MaxCurrentInDC;
					for (int i = 0; i < NInverters; i++) {
						if(GetInverter(i).MaxCurrentInDC > maxCurrentDC)
							maxCurrentDC = GetInverter(i).MaxCurrentInDC;
					}


				}
				return maxCurrentDC;
			}
		} 

		// Máxima en modo MPPT
		public double CurrentDCMppt {
			get {
				double _currentDCMppt = 0;
				if( NInverters > 0) {
					_currentDCMppt = GetInverter(0).CurrentInDC;
					for( int i = 0; i < NInverters; i++) {
						if(GetInverter(i).CurrentInDC > _currentDCMppt)
							_currentDCMppt = GetInverter(i).CurrentInDC;
					}
				}
				return _currentDCMppt;
			}
		}

		public double MaxVoltageMPPT {
			get {
				double _maxVoltageMppt = 0;
				if( NInverters > 0) {
					_maxVoltageMppt = GetInverter(0).MaxVoltageMppt;
					for( int i = 0; i < NInverters; i++) {
						if(GetInverter(i).MaxVoltageMppt > _maxVoltageMppt)
							_maxVoltageMppt = GetInverter(i).MaxVoltageMppt;
					}
				}

				return _maxVoltageMppt;
			}
		}

		public double VoltageMPPT {
			get {
				double voltageMppt = 0;
				
				if( NInverters > 0) {
					voltageMppt = GetInverter(0).VoltageInDC;
					for( int i = 0; i < NInverters; i++) {
						voltageMppt = Math.Max(GetInverter(i).VoltageInDC,voltageMppt);
					}
				}

				return voltageMppt;
			}
		}

		public double MinVoltageMPPT {
			get {
				double _minVoltageMppt = 0;
				// This also keeps the largest per-inverter value, here of the lower MPPT bounds.
				if( NInverters > 0) {
					_minVoltageMppt = GetInverter(0).MinVoltageMppt;
					for( int i = 0; i < NInverters; i++) {
						if(GetInverter(i).MinVoltageMppt > _minVoltageMppt)
							_minVoltageMppt = GetInverter(i).MinVoltageMppt;
					}
				}
				return _minVoltageMppt;
			}
		}
		// Potencia pico de la instalación en condiciones de lab (Wp)
		public double PowerDC {
			get {
				double potencia = 0;
				foreach( PVString str in listStrings ) {
					potencia += str.Power;
				}
				return potencia;
			}
		}
		// Producción anual (kwh) actualizado desde módulo cálculo
		public double EnergyYieldAnnual {
			get {
				return Solver.EnergyYieldAnnual;
			}
		}
		// Rendimiento del sistema en funcion de vatios instalados
		public double ProducibiltyAnnual {
			// Yield per installed kWp: 5500 kWh over 4000 Wp gives 1375. Floating division does
			// not throw, so a PowerDC of 0 gives infinity or NaN. The catch turns an exception
			// from reading Solver, such as a null solver, into 0.
			get {
				double producibilty = 0;
				try {
					producibilty = (1000 * Solver.EnergyYieldAnnual / PowerDC );
				} catch (Exception){}
				return producibilty;
			}
		}

		public double EnergyYieldMonth(int month) {
			return Solver.EnergyYieldMonth(month);
		}
		#endregion

		#region Inverters

		public int NInverters {
			get {
				return listInverter.Count;
			}
		}

		public ArrayList ListInverters {
			get {
				return listInverter;
			}
		}

		/// <summary>
		/// Naming works as in AddPanelDC.
		/// </summary>
		public virtual PVInverter AddInverter(string name, PVInverterFeature inverter) {
			string iname;
			if (name == null || name == "")
				iname = AutoElementName(Resource.Text_Inverter,listInverter);
			else{
				if (FindElementIndex(name,listInverter) == -1) {
					iname = name;
				}
				else {
					iname = AutoElementName(name,listInverter);
				}
			}
			PVInverter item = new PVInverter(iname,inverter,this);
			listInverter.Add(item);
			return item;
		}
		/// <summary>
		/// Clone under a suffixed name, with its MPPT inputs disconnected before it joins the list.
		/// </summary>
		public PVInverter AddInverter(PVInverter pvinv) {
			PVInverter inv = (PVInverter)pvinv.Clone();
			if (inv != null) {
				inv.Name = AutoElementName(pvinv.Name, listInverter);
				inv.System = pvinv.System;
				inv.Mppt.DisconnectInput();
				listInverter.Add(inv);
			}
			return inv;
		}
		/// <summary>
		/// Unlinks the inverter from its parent; returns true only if it was in the list. Remove
		/// handles whole subtrees.
		/// </summary>
		public virtual bool RemoveInverter(PVInverter inv) {
			int count = listInverter.Count;
			if (inv != null) {
				inv.LinkTo = null;
			}
			listInverter.Remove(inv);
			return count>listInverter.Count;
		}
		public PVInverter GetInverter(string name) {
			string invName;
			int index = -1;
			for(int i = 0;i<NInverters;i++) {
				invName = ((PVInverter)listInverter[i]).Name;
				if(invName == name) {
					index = i;
					break;
				}
			}
			if (index < NInverters && index >= 0)
				return (PVInverter)listInverter[index];
			else
				return null;
		}
		public PVInverter GetInverter(int index) {
			PVInverter inv = null;
			if (index < NInverters && index >= 0)
				inv = (PVInverter)listInverter[index];
			return inv;
		}

		/// <summary>
		/// Distinct inverter features by Label, skipping inverters that have no feature.
		/// </summary>
		public ArrayList GetInvertersFeature() {
			ArrayList invList = new ArrayList();
	
			if(NInverters > 0) {
				foreach(PVInverter item in listInverter) {
					PVInverterFeature inv = item.Inverter;
					if(inv != null) {
						bool isArray = false;
						foreach(PVInverterFeature f in invList) {
							if(f.Label.Equals(inv.Label))
								isArray = true;
						}
						if(!isArray){
							invList.Add(inv);
						}
					}
				}
			}
			return invList;
		}

		public int NInvFeature {
			get {
				return GetInvertersFeature().Count;
			}
		}

		/// <summary>
		/// Counts by the feature's TypeAC text; inverters without a feature are not counted.
		/// </summary>
		public int NInvTriPhase {
			get {
				int i = 0;
				foreach (PVInverter inv in ListInverters) {
					if(inv.Inverter != null && inv.Inverter.TypeAC == "Tri")
						i++;
				}
				return i;
			}
		}

		public int NInvMonoPhase {
			get {
				int i = 0;
				foreach (PVInverter inv in ListInverters) {
					if(inv.Inverter != null && inv.Inverter.TypeAC == "Mono")
						i++;
				}
				return i;
			}
		}

		/// <summary>
		/// Returns the first inverter's TypeAC, or 'Both' as soon as another inverter's differs,
		/// and an empty string with no inverters. If the first inverter has no feature, any later
		/// typed inverter yields 'Both'.
		/// </summary>
		public string InvertersType() {
			string type = "";
			if (ListInverters.Count > 0 && GetInverter(0).Inverter != null)
				type = GetInverter(0).Inverter.TypeAC;
			foreach(PVInverter inv in ListInverters) {
				if(inv.Inverter != null && inv.Inverter.TypeAC != type) {
					type = "Both";
					break;
				}
			}
			return type;
		}

		/// <summary>
		/// True only if every inverter has the transformer; with no inverters it is true.
		/// </summary>
		public bool InsulationTrasformerOnInverter {
			get {
				bool res = true;
				foreach (PVInverter inv in ListInverters) {
					res = res && inv.InsulationTransformer;
				}
				return res;
			}
		}

		/// <summary>
		/// Every inverter must cut DC current; true when there are none.
		/// </summary>
		public bool CutDCCurrentOnInverter {
			get {
				bool res = true;
				foreach (PVInverter inv in ListInverters) {
					res = res && inv.Inverter.CutDCCurrent;
				}
				return res;
			}
		}
		/// <summary>
		/// On a three-phase connection, single-phase inverters get L1, L2, L3 in list order and
		/// then wrap around. Three-phase ones are skipped and do not advance the counter. E.g.
		/// Mono, Tri, Mono, Mono, Mono gives L1, none, L2, L3, L1. Other connection types leave the
		/// phases unchanged.
		/// </summary>
		public void AssignDefaultPhases() {
			if(ConnectionType == ConnectionTipology.Tri) {
				int p = 0;
				foreach(PVInverter inv in ListInverters) {
					if(inv.Inverter != null && inv.Inverter.TypeAC == "Mono") {
						switch(p) {
							case 0: 
								inv.Phase = PhaseType.L1;
								break;
							case 1: 
								inv.Phase = PhaseType.L2;
								break;
							case 2: 
								inv.Phase = PhaseType.L3;
								break;
							default:
								break;
						}
						if(p < 2)
							p += 1;
						else
							p = 0;
					}
				}
			}
		}
		#endregion	
	}
}
