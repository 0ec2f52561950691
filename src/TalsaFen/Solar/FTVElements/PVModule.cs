/*
 * Represents one module element of a plant: it wraps a PVModuleFeature, sets the element's Label
 * from that feature whenever one is assigned, and carries tilt, orientation and assembly
 * orientation set by callers. The constructor passes PVElementType.Module and a null second
 * argument to the base, then assigns the feature through the Module property.
 */
using System;

namespace TalsaFen.Solar.FTVElements
{
    [Serializable()]
    public class PVModule : PVElement
    {
        private PVModuleFeature lModule = null;
        public PVModuleFeature Module
        {
            get 
            {
                return lModule;
            }
            set 
            {
                lModule = value;
                // A null feature is stored but leaves Label as it was; a later non-null feature
                // overwrites it.
                if (lModule != null) 
                {
                    Label = lModule.Label;
                }
            }
        }

        private double lTilt = 0;
        public double Tilt
        {
            get
            {
                return lTilt;
            }
            set 
            {
                lTilt = value;
            }
        }

        private double lOrientation = 0;
        public double Orientation
        {
            get
            {
                return lOrientation;
            }
            set 
            {
                lOrientation = value;
            }
        }

        private ModuleOrientation lassemblyOrientation = ModuleOrientation.Portrait;
        public ModuleOrientation AssemblyOrientation
        {
            get 
            {
                return lassemblyOrientation;
            }
            set 
            {
                lassemblyOrientation = value;
            }
        }

        public PVModule( PVModuleFeature module ) : base( PVElementType.Module, null )
        {
            // Assigning through the property rather than the field makes the Label update happen
            // at construction as well.
            Module = module;
        }

    }
}
