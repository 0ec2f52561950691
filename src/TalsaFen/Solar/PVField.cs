/*
 * Groups one inverter, its DC panel and one string pool of a PVSystem into a field, and keeps a
 * named list of such fields. The full PVField constructor has the system create the three elements
 * and links string pool to panel and panel to inverter. After that, the name comes from the
 * inverter, and string count, module count and module pass straight through to the string pool.
 * PVFieldManager adds fields, generating a name when none is given, and removes them along with
 * their inverter in the system. It also finds fields by name or index and can rebuild its list
 * from a system's inverters by following those links back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TalsaFen.Solar.FTVElements;
using TalsaFen.IO;

namespace TalsaFen.Solar
{    
    [Serializable]
    public class PVField
    {
        private PVInverter lInverter;
        private PVPanelDC lPanel;
        private PVStringPool lStrings;
        private PVSystem lSystem;

        /// <param name="name"></param>
        /// <param name="inverter"></param>
        /// <param name="module"></param>
        /// <param name="nStr"></param>
        /// <param name="nMod"></param>
        /// <param name="sys"></param>
        public PVField(string name, PVInverterFeature inverter, PVModuleFeature module, int nStr, int nMod, PVSystem sys)
        {            
            // The system creates every element, and the links run strings to panel to inverter.
            // Regen follows the same chain back from each inverter.
            lSystem = sys;

            lInverter = sys.AddInverter(name, inverter);
            lPanel = sys.AddPanelDC((string)null);
            lPanel.LinkTo = lInverter;
            // The element returned for AddString(null, true) is cast to PVStringPool, and any
            // other type throws InvalidCastException here.
            lStrings = (PVStringPool)sys.AddString(null, true);
            lStrings.LinkTo = lPanel;

            // NModules, NStrings and Module are all stored on the string pool. NStrings goes
            // through PVStringPool's setter, which raises values below 1 to 1, so an nStr of 0
            // gives one string.
            lStrings.NModules = nMod;
            this.NStrings = nStr;
            lStrings.Module = module;
        }

        /// <summary>
        /// Leaves every reference null until Regen or the setters fill them in. Name, NStrings,
        /// NModules and Module throw NullReferenceException until Inverter and Strings are set.
        /// </summary>
        public PVField()
        {
            
        }
        #region Properties

        public string Name
        {
            get { return Inverter.Name; }
            set { Inverter.Name = value; }
        }

        public PVInverter Inverter
        {
            get
            {
                return lInverter;
            }
            set
            {
                lInverter = value;
            }
        }

        public PVPanelDC Panel
        {
            get { return lPanel; }
            set { lPanel = value; }
        }

        public PVStringPool Strings
        {
            get { return lStrings; }
            set { lStrings = value; }
        }

        public PVSystem System
        {
            get { return lSystem; }
            set { lSystem = value; }
        }

        public int NStrings
        {
            get
            {
                return lStrings.NStrings;
            }
            set
            {
                lStrings.NStrings = value;
            }

        }

        public int NModules
        {
            get
            {
                return lStrings.NModules;
            }
            set
            {
                lStrings.NModules = value;
            }
        }

        public PVModuleFeature Module
        {
            get
            {
                return lStrings.Module;
            }
            set
            {
                lStrings.Module = value;
            }
        }
        #endregion
        #region Methods

        public override string ToString()
        {
            PVDataFormatter df = new PVDataFormatter(this);

            df.Add("Name", Name); 
            df.Add("NModules", NModules);
            df.Add("NStrings", NStrings);
            // Power is divided by 1000 for display, and PRatio is SystemDimensioning's inverter
            // power ratio expressed as a percentage.
            df.Add("Power", Strings.Power / 1000.0);
            df.Add("Voltage", Strings.Voltage);
            df.Add("MaxVoltage", Strings.MaxVoltage);
            df.Add("Current", Strings.MpptCurrent);
            df.Add("MaxCurrent", Strings.MaxCurrent);
            df.Add("PRatio", SystemDimensioning.InverterPowerRatio(
                Strings.Power, Inverter.Inverter) * 100.0);
            df.Add("Area", Strings.Area);

            df.Add("ModuleManufacturer", Module.Manufacturer);
            df.Add("ModuleModel", Module.Model);

            df.Add("InverterManufacturer", Inverter.Inverter.Manufacturer);
            df.Add("InverterModel", Inverter.Inverter.Model);

            double fp = Strings.Cable.DissipatePower;
            double fd = Strings.Cable.DropVoltage;
            double ip = Inverter.Cable.DissipatePower;
            double id = Inverter.Cable.DropVoltage;

            df.Add("FieldCabLen", Strings.Cable.Length);
            df.Add("FieldCabArea", Strings.Cable.Area);
            // PVCable.NORESULT marks a cable value that could not be computed, and it is shown as
            // the Text_NotComputable resource. Other values are shown with two decimals.
            df.Add("FieldPDissipate", fp != PVCable.NORESULT ? String.Format("{0:n2}", fp) : Resource.Text_NotComputable);
            df.Add("FieldDropVoltage", fd != PVCable.NORESULT ? String.Format("{0:n2}", fd) : Resource.Text_NotComputable);

            df.Add("InvCabLen", Inverter.Cable.Length);
            df.Add("InvCabArea", Inverter.Cable.Area);
            df.Add("InvPDissipate", ip != PVCable.NORESULT ? String.Format("{0:n2}", ip) : Resource.Text_NotComputable);
            df.Add("InvDropVoltage", id != PVCable.NORESULT ? String.Format("{0:n2}", id) : Resource.Text_NotComputable);

            df.End();
            return df.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Database with the system fields.
    /// </summary>
    [Serializable ]
    public class PVFieldManager : Serializer
    {
        /// <summary>
        /// fields list
        /// </summary>
        ArrayList listFields = new ArrayList();
        public PVFieldManager()
        {
        }

        #region Properties
        /// <summary>
        /// number of fields
        /// </summary>
        public int NFields
        {
            get
            {
                return listFields.Count;
            }
        }
        /// <summary>
        /// fields list
        /// </summary>
        public ArrayList ListFields
        {
            get
            {
                return listFields;
            }
        }
        
        #endregion
        #region Public methods
        /// <summary>
        /// add field
        /// </summary>
        /// <param name="name"></param>
        /// <param name="inverter"></param>
        /// <param name="module"></param>
        /// <param name="nModules"></param>
        /// <param name="nStrings"></param>
        /// <param name="system"></param>
        /// <returns></returns>
        public PVField AddField(string name, PVInverterFeature inverter, PVModuleFeature module, int nModules, int nStrings, PVSystem system)
        {
            // A null name gets the first free Field:N, such as Field:3 when Field:1 and Field:2
            // exist. A name that is given is used even if another field already has it.
            string s = name==null?AutoFieldName("Field"):name;
            // AddField takes modules before strings, but the PVField constructor takes strings
            // first, so the arguments are passed in swapped order here.
            PVField field = new PVField(s, inverter, module, nStrings, nModules, system);
            listFields.Add(field);
            return field;
        }
        /// <summary>
        /// Add a new field, clone an existing one with the new name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="field"></param>
        /// <param name="system"></param>
        /// <returns></returns>
        public PVField AddField(string name, PVField field, PVSystem system)
        {
            // Reuses the source field's inverter feature, module and counts, and copies its
            // orientation and tilt. Other string-pool settings keep whatever the new pool was
            // created with.
            PVField fNew = AddField(name, field.Inverter.Inverter, field.Module, field.NModules, field.NStrings, system);
            fNew.Strings.Orientation = field.Strings.Orientation;
            fNew.Strings.Tilt = field.Strings.Tilt;

            return fNew;
        }

        /// <summary>
        /// remove the selected field from the internal storage system.
        /// </summary>
        /// <returns>true if operation succeded</returns>
        public bool Remove(PVField field)
        {
            // The result compares the count before and after. It is true only when the system
            // removed the inverter and the field left the list; a null field or a refused removal
            // gives false.
            int iCount = listFields.Count;
            if (field != null )
            {
                if (field.System.Remove(field.Inverter))
                {
                    listFields.Remove(field);
                }
               
            }
            return iCount> listFields.Count;
        }
        /// <summary>
        /// automatically generate a field name
        /// </summary>
        /// <param name="fieldbase"></param>
        /// <returns>field name</returns>
        private string AutoFieldName(string fieldbase)
        {
            string s = "";
            int i = 1;
            // Counts up from 1 until GetField finds no field with the candidate name, and each
            // probe is a linear scan of the list.
            do
            {
                s = fieldbase + ":";
                s += i.ToString() ;
                i = i + 1;
            } while (GetField(s) != null);

            return s;
        }
        /// <summary>
        /// verify if the field exists
        /// </summary>
        /// <param name="fldName"></param>
        /// <returns>true if the field name exists</returns>
        public bool Exist(string fldName)
        {
            bool bFlag = false;
            foreach (PVField fld in listFields)
            {
                if (fld.Name == fldName)
                {
                    bFlag = true;
                }
            }
            return bFlag;
        }

        /// <summary>
        /// return a field reference in according to the name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns>the field refrence; null id not exists</returns>
        public PVField GetField(string name)
        {
            string s;
            int index = -1;
            for (int i = 0; i < NFields; i++)
            {
                s = ((PVField)listFields[i]).Name;

                if (s == name)
                {
                    index = i;
                    break;
                }
            }

            if (index >= 0 && index < NFields)
            {
                return (PVField)listFields[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// return a field reference in according to index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns>the field refrence; null id not exists</returns>
        public PVField GetField(int index)
        {
            PVField fld = null;
            if (index >= 0 && index < NFields)
            {
                return (PVField)listFields[index];
            }
            else
            {
                return fld;
            }
        }

        /// <summary>
        /// clear all element
        /// </summary>
        /// <returns></returns>
        public bool Clear()
        {
            // Iterates over a copy because Remove deletes from listFields. Fields whose inverter
            // the system refuses to remove stay in the list, and the result is then false.
            foreach (PVField field in new ArrayList(this.ListFields))
            {
                Remove(field);                
            }
            return (NFields == 0);
        }

        /// <summary>
        /// Construct from sys
        /// </summary>
        /// <param name="sys"></param>
        /// <returns></returns>
        public bool Regen(PVSystem sys)
        {
            bool bFlag = true;
            // Only the list is rebuilt, and the old fields are dropped without removing anything
            // from sys. Regen always returns true.
            this.listFields.Clear();
            PVField field;
            foreach (PVInverter inv in sys.ListInverters)
            {
                field = new PVField();
                field.System = sys;
                field.Inverter = inv;
                // Takes each inverter's first linked element as its panel and the panel's first
                // linked element as its string pool, matching how the PVField constructor links
                // them. Elements of other types make these casts throw.
                field.Panel = (PVPanelDC)inv.GetLinkedElement(0);
                field.Strings = (PVStringPool)field.Panel.GetLinkedElement(0);
                this.listFields.Add(field);
            }
            return bFlag;

        }
        #endregion
        
    }

    }
