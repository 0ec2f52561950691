/*
 * Models a string of PV modules stored in listModules and treated as being in series: voltage and
 * power are summed over the modules, while current is taken from the shared module feature. The
 * string-level Module, Tilt, Orientation and AssemblyOrientation settings are pushed to every
 * module whenever they are set, and to each new module as it is added, which keeps all modules
 * matched to the string. The NModules setter grows or shrinks the list to a target count. The
 * voltage limits come from the owning system's Solver, and ToString flattens the string's
 * properties into one formatted record.
 */
using System;
using System.Collections;
using TalsaFen.Utilities;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;

namespace TalsaFen.Solar.FTVElements
{
 [Serializable]
 public class PVString : PVElementDeviceDC
    {
     /// <summary>
     /// The 50 is only an initial capacity, not a limit on module count.
     /// </summary>
     private  ArrayList     listModules = new ArrayList(50);
     private PVModuleFeature lModule;
     private double lTilt;
     private double lOrientation;
     private ModuleOrientation lassemblyOrientation = ModuleOrientation.Portrait;
     private PVCableDC lStringCable;
     private ObservationShades lObservationShades;
     private TrackerSystem lTracker;
     private double lYield;

     public PVString(string name, PVSystem sys) : base(PVElementType.String,name,sys)
     {
     }     
     /// <summary>
     /// Overwrites the added module's settings with the string's current values, so a module added
     /// from another string takes this string's geometry.
     /// </summary>
     private void AssignCurrent(PVModule moduleInst)
     {
         moduleInst.Module = Module;
         moduleInst.AssemblyOrientation = AssemblyOrientation;
         moduleInst.Orientation = Orientation;
         moduleInst.Tilt = Tilt;
     }
     /// <summary>
     /// Module is set before NModules, so the new modules are built from the cloned feature, and
     /// the later Tilt and orientation assignments then reach them through the setters.
     /// ObservationShades is shared with the source, and the clone starts without a string cable.
     /// </summary>
     public override PVElement Clone()
     {
         PVString clone = new PVString(Name,System);                  
         clone.Module = Module.Clone();
         clone.NModules = NModules;
         clone.Tilt = Tilt;
         clone.Orientation = Orientation;         
         clone.AssemblyOrientation = AssemblyOrientation;         
         clone.Tracker = Tracker;         
         clone.StringCable = null;
         clone.ObservationShades = ObservationShades;         
         return clone;
     }     
     //nModules                    
     public virtual int NModules
     {
         get { return listModules.Count; }
         set {
                // Going from 10 modules to 12 gives Diff = 2, so two modules are added. Going from
                // 10 to 7 gives Diff = -3, so the modules at indices 9, 8 and 7 are removed from
                // the end.
                int Diff = value - listModules.Count;
                if (Diff > 0)                                    
                {
                    for(int i = 0; i < Diff;i++)
                      Add(new PVModule(Module));
                }
          else if (Diff < 0)         
                {
                    // len is read before the loop because NModules drops with every removal;
                    // indexing from the live count would skip modules.
                    int len = NModules;
                    for (int i = 0;i < -Diff;i++)
                        Remove(len - i - 1);
                }                    
             }
     }
     public virtual int NStrings
     {
         // A string always counts as one string; the setter ignores its value.
         get {return 1;}
         set {}
     }

     public PVCableDC StringCable
     {
         get { return lStringCable; }
         set {
                lStringCable = value;                
                if (lStringCable != null)
                {
                    lStringCable.LinkFrom = this;               
                    lStringCable.LinkTo = this;
                    lStringCable.IsStringCable = true;
                }                
             }
     }
     public ObservationShades ObservationShades
     {
         set { lObservationShades = value;  }
         get { return lObservationShades; }
     }
     public TrackerSystem Tracker
     {
         get { return lTracker; }
         set { lTracker = value;}
     }

     //Area    
     public virtual double Area
     {
         get
         {
             // Sums the area of each module's own feature, which normally matches Module after
             // propagation.
             double area = 0;
             for (int i = 0; i < NModules; i++)
                 area += ((PVModule)listModules[i]).Module.AreaModule;
             return area;
         }
     }
     //Length - [metres]
     public double Length
     {
         get
         {
             double len = 0;
             for (int i = 0; i < NModules; i++)
             {
                 // In portrait layout the modules' Length values add up, otherwise their Width
                 // values: 10 portrait modules of 1.7 m give 17 m.
                 if (AssemblyOrientation == ModuleOrientation.Portrait)                   
                    len += ((PVModule)listModules[i]).Module.Length;
                 else 
                    len += ((PVModule)listModules[i]).Module.Width;
             }
             return len;
         }
     }
     //Yield                 
     public double Yield
     {
         set { lYield = value; }
         get { return lYield; }
     }
     //Add_ModuleString
     public int Add(PVModule moduleInst)
     {
         // The module is added first and then matched to the string's settings, so the index
         // returned points at an already configured module.
         int index = listModules.Add(moduleInst);
         AssignCurrent(moduleInst);
         return index;
     }
     //Remove_PVModule
     public void Remove(PVModule module)
     {
         // Removing a module by instance or by index changes only the list; no other string state
         // is updated.
         listModules.Remove(module);
     }
     //Remove_PVModule
     public void Remove(int index)
     {
         listModules.RemoveAt(index);
     }
     public virtual bool Like(PVString str)
     {
         // Two strings match on module count, Orientation, Tilt and the module Label compared with
         // ==; AssemblyOrientation and the tracker are not compared.
         bool ret = NModules == str.NModules && Orientation == str.Orientation &&
                    Tilt == str.Tilt && Module.Label == str.Module.Label;
         return ret;
     }
     //Module
     public PVModuleFeature Module
     {
         set
         {
             // Each string-level setter stores its value and then writes it into every existing
             // module.
             lModule = value;
             for (int i=0; i < NModules; i++)
                 ((PVModule)listModules[i]).Module = lModule;
         }
         get { return lModule; }
     }
     //Tilt
     public double Tilt
     {
         set
         {
             lTilt = value;
             for (int i = 0; i < NModules; i++)
                 ((PVModule)listModules[i]).Tilt = lTilt;
         }
         get { return lTilt; }
     }
     //Orientation
     public double Orientation
     {
         set
         {
             lOrientation = value;
             for (int i = 0; i < NModules; i++)
                 ((PVModule)listModules[i]).Orientation = lOrientation;
         }
         get { return lOrientation; }
     }
     //AssemblyOrientation
     public ModuleOrientation AssemblyOrientation
     {
         set
         {
             lassemblyOrientation = value;
             for (int i = 0; i < NModules; i++)
                 ((PVModule)listModules[i]).AssemblyOrientation = lassemblyOrientation;
         }
         get { return lassemblyOrientation; }
     }

     //Module.Area
    public double ModuleArea
    {
        get { return Module.AreaModule; }
    }
    //Module.PowerMax
    public double ModulePowerMax
    {
         get { return Module.PowerMax; }
    }    
    //Module.Producer
    public string ModuleProducer
    {
        get { return Module.Label.Producer; }
    }    
    //Module.Model
    public string ModuleModel
    {
        get { return Module.Label.Model; }
    }    
    /// <summary>
    /// Instead of recording the element, clears the element's LinkTo, so an element that links to a
    /// string through this call ends up linked to nothing.
    /// </summary>
    public override void AddLinkedFrom(PVElement element)
    {
        element.LinkTo = null;
    }      
    public override double MaxCurrent
    {        
        //Corriente cortocircuito de la string       
        get
        {
            double ret = 0;            
            // An empty string reports 0 current; otherwise the shared module feature's
            // short-circuit current is the string current.
            if (NModules > 0)
                ret = Module.IShortCirc;
            return ret;
        }
    }
    public override double MpptCurrent
    {
        get
        {
            double ret = 0;
            if (NModules > 0)
                ret = Module.IMpower;
            return ret;
        }
    }
    //Voltaje en potencia maxima de la string                    
    public override double Voltage
    {
        get
        {            
            double vol = 0;            
            // Each module adds its MPP voltage: 20 modules at 30 V give 600 V.
            for (int i = 0; i < NModules; i++)
                vol += this[i].Module.VMpower;
            return vol;
        }
    }    
    //Potencia actual de la string (asume coef. desadaptacion 1)
    public override double Power
    {
      get
      {
        double p=0;                
        // Power and PowerMax use the same sum of module maximum power, because no mismatch loss is
        // applied.
        for (int i = 0; i < NModules; i++)
            p += this[i].Module.PowerMax;
        return p;      
      }            
    }
    //Potencia maxima de la string 
    public override double PowerMax
    {
       get
        {
           double p = 0;                         
           for (int i = 0; i < NModules; i++)
               p += this[i].Module.PowerMax;
           return p;
        }               
    }
    //Tension de vacio maxima de la string    
    public override double MaxVoltage
    {
        get
        {
            // The open-circuit and MPPT voltage limits depend on the system Solver, so the string
            // must belong to a system that has one.
            return System.Solver.MaxOCVoltageString(this);            
        }
    }
    public override double MaxVoltageSTC
    {
        get
        {
            return System.Solver.MaxOCSTCVoltageString(this);
        }
    }
    //Tension mppt maxima de la string    
    public override double MaxMpptVoltage
    {
        get
        {
            return System.Solver.MaxMpptVoltageString(this);
        }
    }
    //Tension mppt minima de la string    
    public override double MinMpptVoltage
    {

        get
        {
            return System.Solver.MinMpptVoltageString(this);
        }
    }
    public PVModule this[int index]
    {
       get { return (PVModule)listModules[index]; }             
    }
    public override string ToString()
    {
        PVDataFormatter format = new PVDataFormatter(this);
        format.Add("Name",Name);
        format.Add("Id",Id);
        format.Add("NModules",NModules);
        format.Add("NStrings", NStrings);
        format.Add("Area", Area);
        format.Add("Tilt",Tilt);
        format.Add("Orientation",Orientation);
        format.Add("AssemblyOrientation",AssemblyOrientation);
        format.Add("Tracker",Tracker);
        format.Add("MaxCurrent",MaxCurrent);
        format.Add("MpptCurrent", MpptCurrent);
        format.Add("Voltage",Voltage);
        format.Add("Power", Power);
        format.Add("MaxVoltage", MaxVoltage);
        format.Add("MaxVoltageSTC", MaxVoltageSTC);
        format.Add("MaxMpptVoltage", MaxMpptVoltage);
        format.Add("MinMpptVoltage", MinMpptVoltage);
        format.Add("PowerMax", PowerMax);
        format.Add("ModuleProducer", ModuleProducer);
        format.Add("ModuleModel", ModuleModel);
        format.Add("ModuleArea", ModuleArea);
        format.Add("ModulePowerMax", ModulePowerMax);
        format.Add("ModuleLength", Module.Length);
        format.Add("ModuleWidth", Module.Width);
        // The cable fields come from the inherited Cable, not from StringCable.
        format.Add("CableCode", Cable.SCode);
        format.Add("PEProtection", PEProtection);
        format.Add("CableFormation", Cable.Properties.Feature.Formation);
        format.Add("CableDesignation", Cable.Properties.Feature.Designation);
        // A link is written as the target's type name and Id joined by LINK_SEPARATOR.
        if (LinkTo != null)
            format.Add("LinkTo",LinkTo.GetType().Name+PVDataFormatter.LINK_SEPARATOR+LinkTo.Id.ToString());                 
        format.End();
        return format.ToString();
    }    

   }
}
