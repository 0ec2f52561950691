#region using directives

using System;
using System.Collections;


using TalsaFen.Windows;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.PVSolvers;

using TalsaFen.Solar.Radiaction.Shades;
#endregion

namespace TalsaFen.Solar.FTVElements
{
    /// <summary>
    /// Grid connected system with inverter.
    /// </summary>

    [Serializable()]
    public class PVSystemGrid : PVSystem
	{
		#region internal Data

		private PVNet net;
        protected ArrayList listACPanels = new ArrayList();
				
		#endregion
		#region internal methods

		public PVSystemGrid(PVSolver solver): base(solver)
		{
			Init();
		}

		public PVSystemGrid():base()
		{
			Init();		
		}

		private void Init()
		{
			// NewPVNet is virtual, so a subclass override runs here during base construction
			// before the subclass's own constructor body.
			net=NewPVNet(this);
			net.Name = Resource.Text_ElectricNet;
        }
		#endregion
		#region public interface methods
		
		public PVNet Net
		{
			get{return net;}
		}

		public virtual PVNet NewPVNet(PVSystem sys)
		{
			return new PVNet(sys);
		}
		/// <summary>
		/// List the AC panels
		/// </summary>
		public ArrayList ListACPanels
		{
			get{return listACPanels;}
		}

		/// <summary>
		/// Insert a general AC panel and link it to the network and the inverters.
		/// </summary>
		public void InsertGeneralPanel()
		{
			// Only creates the panel when none exists; the general panel is always the first entry
			// of listACPanels.
			if(listACPanels.Count==0)
			{
				PVPanelAC gp = AddPanelAC(Resource.Text_GeneralPanel);
				for(int i=0;i<NInverters;i++)
				{
					PVInverter inv=GetInverter(i);
					if(inv.LinkTo!=null)
					{
						
						// Detach the inverter from its previous parent first so it is not listed
						// under two elements.
						inv.LinkTo.RemoveLinkedFrom(inv);
						
					}
					inv.LinkTo=gp;
				}
				gp.LinkTo=Net;
			}
		}

		/// <summary>
		/// Delete the general panel and link directely the network.
		/// </summary>
		public void RemoveGeneralPanel()
		{
			if(CanRemoveGeneralPanel())
			{
				PVPanelAC gp=(PVPanelAC) listACPanels[0];
				RemovePanelAC(gp);
			}
		}

		/// <summary>
		/// Test if the general panel can be removed
		/// </summary>
		public bool CanRemoveGeneralPanel()
		{
			bool rt=false;
			if(listACPanels.Count==1)
			{
				PVPanelAC gp=(PVPanelAC) listACPanels[0];
				// Removable only when it is the sole AC panel and feeds at most one device, so its
				// children can move up to the net.
				rt= gp!=null && gp.IsGeneralpanel() && gp.NLinkedDevices<=1;
			}
			return rt;
		}

		/// <summary>
		/// Checks if a general panel has been created.
		/// </summary>
		public bool ExistGeneralPanel
		{
			get{return listACPanels.Count!=0;}
		}

		/// <summary>
		/// Return the general panel, if it exist
		/// </summary>
		public PVPanelAC GeneralPanel
		{
			get
			{
				if(ExistGeneralPanel)
				{
					return (PVPanelAC) listACPanels[0];
				}
				else
				{
		      		return null;
				}
			}
		}

		/// <summary>
		/// Number of AC panels
		/// </summary>
		public int NPanelsAC
		{get{return listACPanels.Count;}}
		
		public virtual PVPanelAC NewPanelAC(string name)
		{
			return new PVPanelAC(name,this);
		}

		/// <summary>
		/// Add a new AC panel to the system
		/// </summary>
		/// <param name="name">name of the panel</param>
		/// <returns>panel added</returns>
		public PVPanelAC AddPanelAC(string name)
		{
			string panelName;
			if(name==null || name=="")
				panelName=AutoElementName(Resource.Text_Panel, listACPanels);
			else if(FindElementIndex(name, listACPanels)==-1) 
				panelName=name;
			else
				panelName=AutoElementName(name, listACPanels);
			PVPanelAC pvpanel= NewPanelAC(panelName);

			listACPanels.Add(pvpanel);
			return pvpanel;
		}

		/// <summary>
		/// Add a copy of a panel  to the system
		/// </summary>
		/// <param name="name">name of the panel</param>
		/// <returns>panel added</returns>
		public PVPanelAC AddPanelAC(PVPanelAC pvpanel)
		{
			// A null clone adds nothing and is returned as null.
			PVPanelAC dupl=(PVPanelAC) pvpanel.Clone();
			if(dupl!=null)
			{
				dupl.Name=AutoElementName(pvpanel.Name, listACPanels);
				dupl.System = pvpanel.System;
				listACPanels.Add(dupl);
			}
			return dupl;
		}

		/// <summary>
		/// Insert a AC panel before a device (inverter or panel)
		/// </summary>
		/// <param name="name">name of the panel</param>
		/// <returns>panel added</returns>
		public PVPanelAC InsPanelAC(string name, PVElement owner, int nelems)
		{
			PVPanelAC pvpan= this.AddPanelAC(name);
			
			pvpan.LinkTo = owner;

			// Links are copied first because Move changes the owner's linked list while iterating.
			ArrayList elist=new ArrayList();
			//Copy the link for avoid conflict while moving.
			for(int i=0;i<owner.NLinkedElements;i++)
			{
				elist.Add(owner.GetLinkedElement(i));
			}
		
			//Move only the desired number of elements.
			for(int i=0;i<(nelems<0?elist.Count:nelems);i++)
			{
				this.Move((PVElement) elist[i],pvpan);
			}

			// Reattach to owner if the moves cleared the new panel's parent link.
			if(pvpan.LinkTo==null)
			{
				pvpan.LinkTo=owner;
			}
			return pvpan;
		}

		/// <summary>
		/// Gets the AC panel that matches a given Name
		/// </summary>
		/// <param name="name">the panel's name</param>
		public PVPanelAC GetPanelAC(string name)
		{
			string curName;
			int index=-1;
			for(int i=0;i<this.NPanelsAC;i++)
			{
				curName = ((PVPanelAC)listACPanels[i]).Name;
				if(curName==name)
				{
			    	index=i;
					break;
				}
			}
			// Name match is case-sensitive here, unlike GetByName.
			if (index>=0 && index<this.NPanelsAC)
			{
			    return (PVPanelAC) listACPanels[index];
			}
			else
				return null;			
		}

		/// <summary>
		/// Gets the AC panel that has a given index
		/// </summary>
		/// <param name="index">the panel's index</param>
		public PVPanelAC GetPanelAC(int index)
		{
			PVPanelAC rt=null;
			if (index>=0 && index<this.NPanelsAC)
			{
			    rt=(PVPanelAC) listACPanels[index];
			}
			return rt;
		}

		public bool ClearBase() { return base.Clear(); }

		public override bool Clear()
		{
			// Net is detached before the lists are cleared so no element keeps a link to it.
			net.DetachLinked();
			listACPanels.Clear();
			return ClearBase();
		}

		public bool RemovePanelAC(PVPanelAC panel)
		{
			int initialCount = listACPanels.Count;
			if(panel!=null)
			{
				//Move children on to parent
				PVElement parent =  panel.LinkTo;
				// Detach the panel before its children are reparented so the loop below always
				// takes element 0 until the panel is empty.
				panel.LinkTo = null;
				for(PVElement e=panel.GetLinkedElement(0);
					e!=null;
					e=panel.GetLinkedElement(0))
				{
					e.LinkTo= parent;
				}
			    //set its cables length to zero!
				for(int i=0;parent!=null && i<parent.NLinkedElements;i++)
				{
					parent.GetLinkedElement(i).Cable.Length =0;
				}
			    //remove it from list, for everyone to be free!
                listACPanels.Remove(panel);
			}
            // True only if the panel was actually in the list and got removed.
            return initialCount>listACPanels.Count;
		}

		public override void SetPanelScheme(PanelScheme ps)
		{
			base.SetPanelScheme (ps);
            // Exact type test; subclasses of PanelSchemeAC do not update the AC panel profiles.
            if(ps.GetType()==typeof(PanelSchemeAC))
            {

				foreach(PVPanelAC p in listACPanels)
				{
					ps.SetProfile(p);
				}
			}
		}

		/// <summary>
		///	Remove an element from the system
		/// </summary>
		/// <param name="elemDel"name ="elemDel">
		/// Element to remove
		///</param>
		/// <returns>
		/// True if operation OK, false otherwise
		///</returns>
		public override bool Remove(PVElement elemDel)
		{
			if(elemDel!=null && elemDel.Type==PVElementType.PanelAC)
				return RemovePanelAC((PVPanelAC) elemDel);
			return base.Remove(elemDel);
		}

		/// <summary>
		/// Search a element by name.
		/// </summary>
		/// <param name="name">Name of the element.</param>
		/// <param name="eType">PVType of the element, PVElementType.Null to search all kind of Elements.</param>
		/// <returns>The element</returns>
		public override PVElement GetByName(string name,PVElementType eType)
		{
			PVElement rt;
			rt=base.GetByName(name,eType);
			if(rt==null)
			{
				if(eType==PVElementType.Net || eType==PVElementType.Null)
				{
					// Name lookup ignores case, so names differing only in case are found as the
					// first match.
					if(name.ToUpper()==Net.Name.ToUpper())
					{
						return Net;
					}
				}
				if(eType==PVElementType.PanelAC || eType==PVElementType.Null)
				{
					foreach(PVPanelAC p in listACPanels)
					{
						if(name.ToUpper()==p.Name.ToUpper())
						{
							return p;
						}
					}
				}
			}
            return rt;        
		}

		/// <summary>
		/// Search a element by id.
		/// </summary>
		/// <param name="id">Id of the element.</param>
		/// <param name="eType">PVType of the element, PVElementType.Null to search all kind of Elements.</param>
		/// <returns>The element</returns>
		public override PVElement GetById(ulong id,PVElementType eType)
		{
			PVElement rt;
			rt=base.GetById(id,eType);
			if(rt==null)
			{
				if(eType==PVElementType.Net || eType==PVElementType.Null)
				{
					if(id==Net.Id)
					{
						return Net;
					}
				}
				if(eType==PVElementType.PanelAC || eType==PVElementType.Null)
				{
					foreach(PVPanelAC p in listACPanels)
					{
						if(id==p.Id)
						{
							return p;
						}
					}
				}
			}
            return rt;        
		}


		/// <summary>
		///	Add an inverter to the system
		/// </summary>
		/// <param name="name">Name of the inverter</param>
		/// <param name="inverter">Inverter</param>
		/// <returns>Inverter</returns>
        public override PVInverter AddInverter(string name,PVInverterFeature inverter)
		{
			PVInverter rt= base.AddInverter(name,inverter);

			// The first inverter links straight to the net; a second one triggers creation of the
			// general panel that relinks all inverters.
			if(this.NInverters==1 && listACPanels.Count==0)
			{
				rt.LinkTo=Net;
			}
            else if(listACPanels.Count==0)
			{
				InsertGeneralPanel();
			}
			else
			{
				// With AC panels present the new inverter is moved under the panel named as the
				// general panel.
				rt.LinkTo.RemoveLinkedFrom(rt);
				rt.LinkTo=GetByName(Resource.Text_GeneralPanel,PVElementType.PanelAC);
			}
			return rt;
		}

		/// <summary>
		/// List the cables AC and DC 
		/// </summary>
		public override ArrayList ListCables
		{
			get
			{
				// Cables are collected by walking back from the net, so unconnected elements get
				// no cable code.
				return new Navigator().CableComingIn(Net,null,true);
			}
		}
		/// <summary>
		/// Regenerate codes for cables/panels/inverter/AC panels
		/// </summary>
		public void RegenCodes()
		{
			ArrayList cables = ListCables;
			int num=1;
			foreach(PVCable c in cables)
			{
				if(c != null)
				{
					c.Code = num++;
				}
			}

			// DC and AC panels share one sequence: AC panels continue after the last DC panel.
			int pannelnum=1;
			foreach(PVPanelDC p in listPanels)
			{
				p.Code = pannelnum++;
			}

			foreach(PVPanelAC p in listACPanels)
			{
				p.Code = pannelnum++;
			}

			int invNum=1,invBrkNum=1,invFuseNum=1,invTrafoNum=1,
				invIGrNum=1,invDchgNum=1,invSwchNum=1, invMonitorNum=1;

			ArrayList invElectricComponent = ListElectricComponents(null);
			foreach(ElectricComponent ec in invElectricComponent)
			{
				if(ec.Type()==ElectricType.Switch)
				{
					ec.SetCode(invSwchNum);
					// Each component takes a block of codes the size of its instance count, e.g.
					// code 3 with 2 instances makes the next one 5.
					invSwchNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.Breaker)
				{
					ec.SetCode(invBrkNum);
					invBrkNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.Diode)
				{
					// Diodes use the invNum counter.
					ec.SetCode(invNum);
					invNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.Fuse)
				{
					ec.SetCode(invFuseNum);
					invFuseNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.Discharger)
				{
					ec.SetCode(invDchgNum);
					invDchgNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.Transformer)
				{
					ec.SetCode(invTrafoNum);
					invTrafoNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.InterfaceGroup)
				{
					ec.SetCode(invIGrNum);
					invIGrNum += ec.GetInstances();
				}
				else if(ec.Type()==ElectricType.InsMonitor)
				{
					ec.SetCode(invMonitorNum);
					invMonitorNum += ec.GetInstances();
				}
			}
		}

		public override ArrayList ListElectricComponents(Type classType)
		{
			// Collection order is base elements, then AC panels, then the net, which sets the code
			// order in RegenCodes.
			ArrayList lst = base.ListElectricComponents (classType);
			foreach(PVPanelAC p in ListACPanels)
			{
				lst=p.ListEComponents(lst);
			}
			lst=Net.ListEComponents(lst);

			return FilterListElectric(classType,lst);
			}

		public override string ToString()
		{
			PVDataFormatter pvData = new PVDataFormatter();

			pvData.Add("InverterLoss",String.Format("{0:f}",InverterLoss));
			pvData.Add("TemperatureLoss",String.Format("{0:f}",Efficiency.TemperatureLoss));
			pvData.Add("MismatchLoss",String.Format("{0:f}",Efficiency.MismatchLoss));
			pvData.Add("ResistivityLoss",String.Format("{0:f}",Efficiency.ResistivityLoss));
			pvData.Add("OtherLoss",String.Format("{0:f}",Efficiency.OtherLoss));
			pvData.Add("ShadeLoss",String.Format("{0:f}",ShadeLoss));
			pvData.Add("GlobalLoss",String.Format("{0:f}",GlobalLoss));
			pvData.Add("EfficencyShadeUserDefined",EfficencyShadeUserDefined);
			pvData.Add("TMax",TMax);
			pvData.Add("TMin",TMin);
			pvData.Add("TMaxSys",TMaxSys);
			pvData.Add("TMinSys",TMinSys);
			pvData.Add("UseSysTemperature",UseSysTemperature);
			pvData.Add("PowerDC",PowerDC);
			pvData.Add("MultipleOrientations",MultipleOrientations);
			pvData.Add("IsShaded",IsShaded());
			pvData.Add("MultipleStringsComposition",MultipleStringsComposition);

			pvData.Add("InvertersType",PVInverterFeature.StrToTypeAC(InvertersType()));
			pvData.Add("NInvFeature",NInvFeature);
			pvData.Add("NModules",NModules);
			pvData.Add("IdCounter",this.IdCounter);

            double minElevationAngle=0;
			if(systemSite!=null)
			{
				SolarIncidence si= new SolarIncidence(systemSite.Latitude,systemSite.Longitude,systemSite.TimeZone);
				// Sun elevation at 12:00 on 21 December for the site latitude, written as the
				// minimum elevation angle.
				minElevationAngle=si.ElevationAngle(21,12,12);
			}
			pvData.Add("MinElevationAngle",minElevationAngle);
			if(systemSite!=null)
			{
				pvData.Add(systemSite.ToString());
			}

			pvData.Add("NStrings",NStrings);
			foreach(PVString s in ListStrings)
			{
				pvData.Add(s.ToString());
			}

			pvData.Add("NInverters",NInverters);

			for(int i=0;i<NInverters;i++)
			{
				pvData.Add(((PVInverter)listInverter[i]).ToString());
			}
			
			pvData.Add("ExistsPanels",NPanels>0);
			pvData.Add("NPanels",NPanels);
			for(int i=0;i<NPanels;i++)
			{
				pvData.Add(((PVPanelDC)listPanels[i]).ToString());
			}
			
			pvData.Add("ExistsPanelsAC",NPanelsAC>0);
			pvData.Add("NPanelsAC",NPanelsAC);
			
			for(int i=0;i<NPanelsAC;i++)
			{
				pvData.Add(((PVPanelAC)listACPanels[i]).ToString());
			}
			
			pvData.Add(Net.ToString());
			int num=1;
			foreach(ObservationShades oh in ListObservationShades)
			{
				pvData.Add("ShadeName_"+num.ToString(),oh.Name);
				pvData.Add("ShadeCheckSum_"+num.ToString() ,oh.Horizon.CheckSum().ToString());
				num++;
			}

			return pvData.ToString();
		}

		/// <summary>
		/// Clean up things that appears in the project but not on schematic 
		/// like panels;
		/// </summary>
		public override void Clean()
		{
			int errsDel=CleanElemOnSchema();
			if(errsDel>0)
			{
				MessageWin.Warning(Resource.Text_CleanElemOnSchema, errsDel.ToString());
			}
			int errsAdd=CleanPanelInSchema();
			if(errsAdd>0)
			{
				MessageWin.Warning(Resource.Text_CleanPanelInSchema, errsAdd.ToString());
			}
		}

		/// <summary>
		/// Remove element from the schema that are not connected
		/// </summary>
		/// <returns></returns>
		private int CleanElemOnSchema()
		{
			int rt=0;
			Navigator nav=new Navigator();
			// Schema holds everything reachable from the net.
			ArrayList schemaList = nav.TreeList(this.Net,null,PVElementType.Null);

			foreach(PVString s in listStrings)
			{
				if(schemaList.IndexOf(s)==-1)
				{
					if(s.LinkTo==null || schemaList.IndexOf(s.LinkTo)==-1)
					{
				    	listStrings.Remove(s);
				    	rt++;
						// A list cannot be modified inside its own foreach, so after one removal
						// the scan restarts recursively and the loop is left.
						rt+=CleanElemOnSchema();//Recursive call ...
                        break;
					}
				}
			}
			foreach(PVPanelDC p in listPanels)
			{
				if(schemaList.IndexOf(p)==-1)
				{
					if(p.LinkTo==null || schemaList.IndexOf(p.LinkTo)==-1)
					{
				    	listPanels.Remove(p);
				    	rt++;
						rt+=CleanElemOnSchema();//Recursive call ...
                        break;
					}
				}
			}
			foreach(PVInverter i in listInverter)
			{
				if(schemaList.IndexOf(i)==-1)
				{
					if(i.LinkTo==null || schemaList.IndexOf(i.LinkTo)==-1)
					{
				    	listInverter.Remove(i);
				    	rt++;
						rt+=CleanElemOnSchema();//Recursive call ...
                        break;
					}
				}
			}
			foreach(PVPanelAC p in listACPanels)
			{
				if(schemaList.IndexOf(p)==-1)
				{
					if(p.LinkTo==null || schemaList.IndexOf(p.LinkTo)==-1)
					{
				    	listACPanels.Remove(p);
				    	rt++;
						rt+=CleanElemOnSchema();//Recursive call ...
                        break;
					}
				}
			}
			return rt;
		}

		/// <summary>
		/// Add to the system the DC panels found in the schema but missing from the list
		/// </summary>
		/// <returns></returns>
		private int CleanPanelInSchema()
		{
			int rt=0;
			Navigator nav=new Navigator();
			// Only DC panels reachable from the net are added back; nothing is removed here.
			ArrayList schemaList = nav.TreeList(this.Net,null,PVElementType.PanelDC);

			foreach(PVPanelDC p in schemaList)
			{
				if(listPanels.IndexOf(p)==-1)
				{
					listPanels.Add(p);
					rt++;
				}
			}
			return rt;
		}
		#endregion
	}
}
