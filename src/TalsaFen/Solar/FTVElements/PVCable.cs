/*
 * Models the cables of a photovoltaic plant and the DC inputs of an inverter's MPPTs. PVCable
 * keeps the plus and minus conductor lengths, the circuit values and a CableProperties instance.
 * PVCableDC, and PVCableAC which derives from it, read voltage and current from the element at
 * their start (LinkFrom) and compute the voltage drop through PVSolver. That drop, or the shared
 * NORESULT sentinel when it cannot be computed, feeds DropVoltage, DissipatePower, IsDimensioning
 * and the key/value text built by GetFormattedData. MpptProperties owns a list of MpptInputDC
 * slots, each holding at most one DC device, and derives the MPPT's input voltage and current from
 * the connected devices.
 */
using System;
using System.Collections;
using TalsaFen.Solar.Electric.Cables;
using CabCableType = TalsaFen.Solar.ElectricNormative.Cable.CableType;

namespace TalsaFen.Solar.FTVElements
{


	/// <summary>
	/// Wrapper per la gestione delle difficolt? dipendenti dalla
	/// serializzazione di PVCableDC e PVCableAC.
	/// </summary>
	[Serializable]
	public class PVCable : PVElement
	{
		#region Membri Privati
		/// <summary>
		/// The positive and negative conductor lengths are kept apart because they may differ;
		/// Length reports the larger of the two, while the DC drop uses their mean.
		/// </summary>
		private double lPlusLength     = 0;
		private double lMinusLength    = 0;
        private double lVoltage	        = 0;
		private double lCurrent        = 0;
		private double lMaxCurrent     = 0;
        /// <summary>
        /// Maximum admissible drop, compared by IsDimensioning against DropVoltage, which is a
        /// percentage, so the default of 2 means 2 percent of Voltage.
        /// </summary>
        private double lMaxDropVoltage = 2;
		private bool lPlugged	    = false;
		
        //Parametri tipici di un cavo
        private PVCableMaterial lMaterial = PVCableMaterial.Cu;
        
        //Propriet delle matrici di scelta cavo
		private CableProperties lProperties  = new CableProperties();		
		#endregion

		/// <summary>
		/// Sentinel returned by BreakdownVoltage, DropVoltage, DissipatePower and
		/// GetAdmissibleCurrent when no result can be computed; every check compares against it by
		/// equality.
		/// </summary>
		public static double NORESULT = -1;

		public PVCable(): base(PVElementType.Cable,null)
		{
		}

		/// <summary>
		/// Stores the fallback voltage and current; the DC and AC subclasses return these only
		/// while LinkFrom is null.
		/// </summary>
		public PVCable(double v, double c) : base(PVElementType.Cable,null)
		{
			lVoltage     = v;
			lCurrent     = c;
		}

		/// <summary>
		/// Determina se cavo AC.
		/// </summary>
		public bool IsAc
        {
            get
            {
                // Compares the runtime type name with PVCableAC's, so only an exact PVCableAC
                // counts as AC; a PVCableDC or a plain PVCable reports false, even though
                // PVCableAC derives from PVCableDC.
                return this.GetType().Name == typeof(PVCableAC).Name;
            }
        }

		/// <summary>
		/// Voltage and Current are read through their getters, so copying from a linked cable
		/// stores its device's values in the fallback fields. Properties is copied through
		/// CableProperties.Assign rather than by taking the other cable's instance, so each cable
		/// keeps its own property object.
		/// </summary>
		public virtual void Assign(PVCable cable)
		{						
			this.LengthPlus		   = cable.LengthPlus;
			this.LengthMinus	   = cable.LengthMinus;
			this.Voltage		   = cable.Voltage;
			this.Current		   = cable.Current;
			this.MaxCurrent		   = cable.MaxCurrent;
			this.MaxDropVoltage    = cable.MaxDropVoltage;
            this.Material          = cable.Material;
		    this.NPhaseConductors  = cable.NPhaseConductors;
			this.Properties.Assign(cable.Properties);
			this.Plugged		   = cable.Plugged;
		}

		/// <summary>
		/// Creates a plain PVCable and copies this one into it; PVCableDC and PVCableAC override
		/// this so the copy keeps the subclass type.
		/// </summary>
		public virtual PVCable Clone()
		{
            PVCable newElement = new PVCable();			
			if(newElement!=null)
				newElement.Assign(this);
			return newElement;
		}
		
		protected virtual double AreaDimensioning()
		{
            return 0;
        }
        #region Propriet di comodo
        /// <summary>
        /// Example: plus 12.347 and minus 10 gives 12.35, and equal lengths of 8.2 give 8.2. The
        /// setter writes both conductors at once.
        /// </summary>
        public double Length
		{
			get
			{ 
                if (lPlusLength == lMinusLength)
                    return Math.Round(lPlusLength, 2);
                else
                    return Math.Round(Math.Max(lPlusLength, lMinusLength), 2);
            }
			set
			{ 
				lPlusLength = value;
				lMinusLength = value;
			}
		}

		public double LengthPlus
		{
			get
			{ 
				return Math.Round(lPlusLength, 2);
			}
			set
			{ 
				lPlusLength = value;
			}
		}
		
		public double LengthMinus
		{
			get
			{ 
				return Math.Round(lMinusLength, 2);
			}
			set
			{ 
				lMinusLength = value;
			}
		}

        /// <summary>
        /// Compares the already rounded values, and gives the same larger length as Length.
        /// </summary>
        public double MaxLength
        {
            get
            {
                return Math.Max(LengthMinus,LengthPlus);
            }
        }

        /// <summary>
        /// Compares the unrounded fields within 0.001, so 10.0004 and 10 count as the same length;
        /// GetFormattedData then prints a single Length instead of the plus and minus pair.
        /// </summary>
        public bool IsSameLength()
		{
			return (Math.Abs(this.lPlusLength - this.lMinusLength) <0.001);
		}

		#region Propriet dei cavi
		/// <summary>
		/// Conductor counts, sections, temperature and cable type live in Properties, so replacing
		/// Properties or assigning into it changes all of them at once.
		/// </summary>
		public int NPEConductors
		{
			get
			{ 
				return Properties.NPEConductors;
			}
			set
			{ 
                Properties.NPEConductors = value;
            }
		}

		public double Area
		{
			get
			{ 
				return lProperties.Section;
			}
			set
			{ 
                lProperties.Section = value;
            }
		
		}

		public double AreaPE
		{
			get
			{ 
				return Properties.SectionPE;
			}
			set
			{ 
                Properties.SectionPE = value;
			}
		}

		/// <summary>
		/// True only when a drop was computed and does not exceed MaxDropVoltage. For example, a 6
		/// V drop on 400 V gives DropVoltage 1.5, which passes the default limit of 2. The base
		/// class, whose BreakdownVoltage is always NORESULT, is never dimensioned.
		/// </summary>
		public bool IsDimensioning
		{
			get
			{ 
				if ((DropVoltage!=NORESULT)&&(DropVoltage<=MaxDropVoltage))
					return true;
				else
					return false;
			}
		}

		public bool Plugged
		{
			get
			{ 
				return lPlugged;
			}
			set
			{ 
				lPlugged = value;
			}
		}

		/// <summary>
		/// Returns true when no cable in the list is plugged, and also for an empty list. The
		/// foreach casts each item to PVCable, so any other object type in the list throws
		/// InvalidCastException.
		/// </summary>
		public static bool AllCablesUnplug(ArrayList lstCables)
		{			
			bool unplugged = true;
			foreach (PVCable cable in lstCables)
				unplugged = (unplugged && !cable.Plugged);
			return unplugged;
		}

		public override string SCode
		{
			get
			{
				// Adds the prefix C to the code produced by the base element.
				return "C" + base.SCode;
			}
		}

		public double Temperature
		{
			get
			{ 
				return Properties.Temperatue;
			}
			set
			{ 
                Properties.Temperatue = value;
			}
        }

        public CabCableType CableType
        {
            get
            {
                return Properties.Type;
            }
            set
            {
                Properties.Type = value;
            }
        }

		public PVCableMaterial Material
		{
			get
			{ 
				return lMaterial;
			}
			set
			{ 
				lMaterial = value;
			}
		}

		public int NPhaseConductors
		{
			get
			{ 
				return lProperties.NPhaseConductors;				
			}
			set
			{ 
				lProperties.NPhaseConductors = value;
			}
		}

		/// <summary>
		/// The setter replaces the reference, so assigning an instance held by another cable makes
		/// both cables edit the same properties.
		/// </summary>
		public CableProperties Properties
		{
			get
			{ 
				return lProperties;
			}
			set
			{ 
			  lProperties = value;
			}
		}
		#endregion
		#region Propriet del circuito
		public virtual double Voltage
		{
			get
			{ 
				return lVoltage;
			}
			set
			{ 
				 lVoltage = value;
			}
		}

		public virtual double Current
		{
			get
			{ 
				return lCurrent;
			}
			set
			{ 
				 lCurrent = value;
			}
		}

		public virtual double MaxCurrent
		{
			get
			{ 
				return lMaxCurrent;
			}
			set
			{ 
				lMaxCurrent = value;
			}
		}

		public virtual double MaxDropVoltage
		{
			get
			{ 
				return lMaxDropVoltage;
			}
			set
			{ 
				lMaxDropVoltage = value;
			}
        }

        /// <summary>
        /// Caduta di potenziale sul circuito
        /// espressa in Volt.
        /// </summary>
        public virtual double BreakdownVoltage
        {
            // The base class has no drop formula and always reports NORESULT. PVCableDC and
            // PVCableAC override it, and DropVoltage, DissipatePower and IsDimensioning all depend
            // on that override.
            get
            {
                return NORESULT;
            }
        }

        /// <summary>
        /// Calcolo della potenza dissipata come prodotto: corrente * caduta di tensione sul circuito
        /// </summary>
		public double DissipatePower
		{
			get
			{ 
				// Current times the drop: 9 A over a 3 V drop gives 27. The result stays NORESULT
				// when Current is not positive or no drop was computed.
				double res = NORESULT;
                double vb = this.BreakdownVoltage;
				if ((this.Current > 0) && (vb != NORESULT))
				{
					res = this.Current * this.BreakdownVoltage;					
				}
				return res;
			}
		}


        /// <summary>
        /// Calcolo della caduta di tensione percentuale sul cavo
        /// come rapporto tra la caduta di tensione sul cavo e la tensione.
        /// </summary>
		public double DropVoltage
		{
			get
			{
			    // The drop as a percentage of Voltage, rounded to two decimals: 6 V over 400 V
			    // gives 1.5. A non-positive Voltage or a missing drop leaves NORESULT.
			    double res = NORESULT;
                double vb = this.BreakdownVoltage;
				if ((this.Voltage > 0) && (vb != NORESULT))
				{
                    res = Math.Round( (this.BreakdownVoltage / this.Voltage) * 100, 2);
				}
				return res;
			}
        }
        #endregion

		/// <summary>
		/// Asks the normative manager for the admissible current of the current Properties; a null
		/// manager gives NORESULT.
		/// </summary>
		public double GetAdmissibleCurrent(TalsaFen.Solar.ElectricNormative.Cable.CableNormManager nManager)
		{
            double current = NORESULT;
			if (nManager!=null)
				current = nManager.Capacity(Properties);
			return current;
        }

        /// <summary>
        /// Quantit di cavo.
        /// </summary>
        public virtual double GetLenAmount()
        {
            return 0;
        }
        #endregion

        #region Metodi di classe
        /// <summary>
        /// Determina la sezione di cavo scelta in automatico.
        /// </summary>
        public static double AutoSectionChoice(double area)
        {
            // Reduces a phase section, as used for the AC neutral. Values from 16 through 35
            // inclusive give 16, so 25 and 35 both give 16. Above 35, only the listed commercial
            // sizes are reduced: 50 gives 35, 95 gives 50, 300 gives 185. Any other value, such as
            // 10 or 60, comes back unchanged. The comparisons are exact, so 50.0001 also stays
            // unchanged.
            double sec = area;
            //Se area maggiore di 16 e minore di 35 allora area = 16
            if ((area >= 16) && (area <=  35))
                sec = 16;           
            else
            if (area >= 35)
            {
                //Seleziona sezione cavo commerciale
                if (area == 50)
                    sec = 35;
                else
                if (area == 70)
                    sec = 50;
                else
                if (area == 95)
                    sec = 50;
                else
                if (area == 120)
                    sec = 70;
                else
                if (area == 150)
                    sec = 95;
                else
                if (area == 185)
                    sec = 95;
                else
                if (area == 240)
                    sec = 150;
                else
                if (area == 300)
                    sec = 185;
            }
            return sec;
        }
		#endregion

		#region Metodi di utilit
		public override string ToString()
		{
			// Formats with no normative manager, so normative, installation and arrangement appear
			// as raw values instead of descriptions.
			return GetFormattedData(null);
		}
        
		public virtual string GetFormattedData(TalsaFen.Solar.ElectricNormative.Cable.CableNormManager nm)
		{
            PVDataFormatter fmt = new PVDataFormatter();
            // A single length when both conductors match within IsSameLength's tolerance;
            // otherwise both, in the form (+) 12.5 / (-) 10.
            fmt.Add("Length", IsSameLength() ? Length.ToString() : "(+) " + LengthPlus.ToString() + " / (-) " + LengthMinus.ToString());
            fmt.Add("LengthMinus", LengthMinus);
            fmt.Add("LengthPlus", LengthPlus);
            fmt.Add("LengthQuantity", GetLenAmount());
            fmt.Add("Material", Material);
            fmt.Add("MaxDropVoltage", MaxDropVoltage);
            fmt.Add("NPhaseConductors", NPhaseConductors);
            fmt.Add("Temperature", Temperature);
            fmt.Add("CableType", CableType);

            //Risultati
            fmt.Add("Code", SCode);
            // NORESULT is printed as 0, so in this text a missing calculation looks the same as a
            // zero result.
            fmt.Add("DropVoltage", DropVoltage == NORESULT ? 0 : DropVoltage);
            fmt.Add("DissipatePower", DissipatePower == NORESULT ? 0 : DissipatePower);
            fmt.Add("Voltage", Voltage);
            fmt.Add("Current", Current);
            fmt.Add("IsAc", IsAc);
            
            //Normativa e tipo di installazione.
            if (nm != null)
            {
                // With a manager, the stored codes become descriptions. Installation and
                // arrangement lookups also pass the codes that qualify them.
                fmt.Add("Normative", nm.GetNormDescription(Properties.Normative));
                fmt.Add("Installation", nm.GetCableInstallationDesc(Properties.Normative, Properties.Installation));
                fmt.Add("Arrangement", nm.GetArrangementDesc(Properties.Normative, Properties.Installation, CableType, Properties.Arrangement));
            }
            else
            {
                fmt.Add("Normative", Properties.Normative);
                fmt.Add("Installation", Properties.Installation);
                fmt.Add("Arrangement", Properties.Arrangement);                
            }
            fmt.Add("Insulation", Properties.Insulation);
            fmt.Add("NCircuit", Properties.NCircuit);
            fmt.Add("NConductor", Properties.NPhaseConductors);
            fmt.Add("NNeutralConductors", Properties.NNeutralConductors);
            fmt.Add("NPEConductors", Properties.NPEConductors);
            fmt.Add("Section", Properties.Section);
            fmt.Add("SectionPE", Properties.SectionPE);
            fmt.Add("SectionNeutral", Properties.SectionNeutral);
            
            //Eventuali informazioni aggiuntive riguardanti il cavo.
            fmt.Add("CabDBCode", Properties.Feature.DBCode);
            fmt.Add("CabFormation", Properties.Feature.Formation);
            fmt.Add("CabDesignation", Properties.Feature.Designation);
            fmt.Add("CabDescription", Properties.Feature.Model);

            return fmt.ToString();
		}
		#endregion
	}

      

	/// <summary>
	/// Classe di base per i cavi in DC di un impianto fv.
	/// </summary>
	[Serializable]
	public class PVCableDC : PVCable
	{
		/// <summary>
		/// Element at the start of the cable. When set, it replaces the stored voltage, current and
		/// maximum current, and it supplies the name, the end link and the task.
		/// </summary>
		protected PVElement     lLinkFrom  = null;
		private   bool lIsStringCable = false;
        
		/// <summary>
		/// DC cables carry no neutral, so the count is cleared on every new instance; for AC cables
		/// this runs before PVCableAC's constructor.
		/// </summary>
		public PVCableDC()
		{            
            //Non ci sono conduttori di neutro nei cavi DC.
            this.Properties.NNeutralConductors = 0;            
		}
		
		/// <summary>
		/// The argument must be a PVCableDC or a PVCableAC, because the casts throw
		/// InvalidCastException for a plain PVCable. LinkFrom is copied by reference, so the copy
		/// stays attached to the same element.
		/// </summary>
		public override void Assign(PVCable cable)
		{
			base.Assign(cable);
                        
            this.LinkFrom = ((PVCableDC)cable).LinkFrom;
            this.IsStringCable = ((PVCableDC)cable).IsStringCable;
		}		

		public override PVCable Clone()
		{
			PVCableDC newElement = new PVCableDC();			
			if(newElement!=null)
				newElement.Assign(this);
			return newElement;
		}
		
		#region Propriet del cavo
		/// <summary>
		/// Descrizione dei collegamenti del cavo.
		/// </summary>
		public string Description()
		{
		    // Empty unless both ends are known; LinkTo is always null while LinkFrom is null.
		    if ((LinkFrom!=null)&&(LinkTo!=null))
                return LinkFrom.Name + " - " + LinkTo.Name;
		    else
				return "";
		}
		
		public bool IsStringCable
		{
			get
			{ 
				return lIsStringCable;
			}
			set
			{ 
				  lIsStringCable = value;
			}
		}
		
		public virtual PVElement LinkFrom
		{
			get
			{ 
				return lLinkFrom;
			}
			set
			{ 
				lLinkFrom = value;
			}
		}

		public override string Name
		{
			get
			{ 
			    // A linked cable is named after its starting element; the base name is used only
			    // while the cable is unlinked.
			    if (LinkFrom!=null)				
                    return LinkFrom.Name;                
				else
                    return base.Name;              
			}			
		}

        public override double Voltage
        {
            get
            {
                // LinkFrom must be a PVElementDeviceDC here, or the cast throws. The set accessor
                // is the inherited one, so a value assigned while linked is stored but not read
                // until LinkFrom becomes null.
                if (LinkFrom != null)
                    return ((PVElementDeviceDC)LinkFrom).Voltage;                    
                else
                    return base.Voltage;
            }            
        }

        public override double Current
        {
            get
            {
                // Uses the device's MpptCurrent as the cable current, with the same cast
                // requirement as Voltage.
                if (LinkFrom != null)
                    return ((PVElementDeviceDC)LinkFrom).MpptCurrent;                    
                else
                    return base.Current;
            }            
        }

        public override double MaxCurrent
        {
            get
            {
                // Same fallback rule; while linked, the maximum current comes from the device.
                if (LinkFrom != null)
                    return ((PVElementDeviceDC)LinkFrom).MaxCurrent;
                else
                    return base.MaxCurrent;
            }            
        }

        public override double BreakdownVoltage
        {
            get
            {
                double res = TalsaFen.Solar.FTVElements.PVCable.NORESULT;
                // Needs positive voltage, current, total length and section, otherwise the result
                // is NORESULT. The solver gets the current per phase conductor and the mean
                // conductor length: 18 A over 2 conductors with lengths 20 and 30 passes 9 A over
                // 25 m. The cable type flag is 0 for unipolar and 1 otherwise.
                if ((Voltage > 0) && (Current > 0) && ((LengthPlus + LengthMinus) > 0) && (Area > 0))
                {
                    int cableType = (CableType == CabCableType.UniPolar)? 0:1;
                    res = TalsaFen.Solar.PVSolvers.PVSolver.CableDcDropVoltage(Current / NPhaseConductors, (LengthPlus + LengthMinus) / 2, Area, cableType, Material);
                }
                return res;
            }
        }

        /// <summary>
        /// Quantit in metri di cavo.
        /// </summary>
        public override double GetLenAmount()
        {
            // For unipolar cables, Length counts once when both ends are the same element, which
            // includes an unlinked cable where both are null; otherwise both conductor lengths are
            // added. Multipolar cables count Length. The sum is then multiplied by
            // NPhaseConductors: a unipolar cable of 20 and 30 m with distinct ends and 2
            // conductors gives 100.
            double len = 0;
            if (Properties.Type == CabCableType.UniPolar)
            {
                bool equalLink = (LinkFrom == LinkTo);
                len = equalLink ? Length : (LengthPlus + LengthMinus);
            }
            else
            {
                len = Length;
            }
            return NPhaseConductors * len;
        }

        public override PVElement LinkTo
        {
            get
            {
                // With no LinkFrom there is no end either. Otherwise an end stored through the
                // setter wins, with the element that LinkFrom itself points to as fallback.
                PVElement devTo = null;
                if (LinkFrom != null)
                {
                    devTo = lLinkTo != null ? lLinkTo : LinkFrom.LinkTo;                                        
                }
                return devTo;
            }
            set
            {
                // Only a value equal to LinkFrom is stored, so an explicit end is recorded only
                // for a cable that starts and ends at the same element. Any other value, and null,
                // is ignored, and the end keeps following LinkFrom.LinkTo.
                if (value != null)
                {
                    PVElement linkTo = value;
                    if (LinkFrom == linkTo)
                        lLinkTo = value;                    
                }
            }
        }

        public CableTask Task
        {
            get
            {
                // Classifies the cable from the element types at both ends. A string wired
                // directly to an inverter is also classed as StringToPanelDC. Any pairing not
                // listed, or a missing end, gives None.
                CableTask task = CableTask.None;
                if (LinkFrom != null && LinkTo != null)
                {
                    if ((LinkFrom.Type == PVElementType.String) && (LinkTo.Type == PVElementType.String))
                        task = CableTask.String;
                    else if ((LinkFrom.Type == PVElementType.String) && (LinkTo.Type == PVElementType.PanelDC))
                        task = CableTask.StringToPanelDC;
                    else if ((LinkFrom.Type == PVElementType.String) && (LinkTo.Type == PVElementType.Inverter))
                        task = CableTask.StringToPanelDC;
                    else if ((LinkFrom.Type == PVElementType.PanelDC) && (LinkTo.Type == PVElementType.PanelDC))
                        task = CableTask.PanelDCToPanelDC;
                    else if ((LinkFrom.Type == PVElementType.PanelDC) && (LinkTo.Type == PVElementType.Inverter))
                        task = CableTask.PanelDCToInverter;
                    else if ((LinkFrom.Type == PVElementType.Inverter) && (LinkTo.Type == PVElementType.Net))
                        task = CableTask.InverterToNet;
                    else if ((LinkFrom.Type == PVElementType.Inverter) && (LinkTo.Type == PVElementType.PanelAC))
                        task = CableTask.InverterToPanelAC;
                    else if ((LinkFrom.Type == PVElementType.PanelAC) && (LinkTo.Type == PVElementType.PanelAC))
                        task = CableTask.PanelACToPanelAC;
                    else if ((LinkFrom.Type == PVElementType.PanelAC) && (LinkTo.Type == PVElementType.Net))
                        task = CableTask.PanelACToNet;
                }
                return task;
            }
        }

        public string DescLink
        {
            get
            {
                string desc = "";
                // For any task other than String, both the start and the end are read by name, and
                // the description stays empty when either is missing.
                if (Task == CableTask.String)
                    desc = Resource.Text_StringCable + ": " + LinkFrom.Name;
                else if (LinkFrom != null && LinkTo != null)
                    desc = Resource.Text_From + " " + LinkFrom.Name + " " + Resource.Text_To + " " + LinkTo.Name;
                return desc;
            }
        }

        public CableProperties DefaultProperties
        {
            get
            {
                // Returns null when no inverter is found or the task is None; otherwise it returns
                // the inverter's default CableProperties for this task.
                CableProperties dCable = null;
                //per rappresentazione in schema, cercare inverter di riferimento.                
                PVInverter inv = null;                
                // DC cables look up their inverter upstream through JoinInInverter, and AC cables
                // look downstream through JoinOutInverter.
                if (!IsAc)
                    inv = Navigator.JoinInInverter((PVElement)this);
                else
                    inv = Navigator.JoinOutInverter(this);
                //Prelevo da inverter relativo le propriet di default se definite.
                if (inv != null)
                {                    
                    switch (this.Task)
                    {
                        case CableTask.String:
                            dCable = inv.DefaultCables.String;
                            break;

                        case CableTask.StringToPanelDC:
                            dCable = inv.DefaultCables.StringToPanelDC;
                            break;

                        case CableTask.PanelDCToPanelDC:
                            dCable = inv.DefaultCables.PanelDCToPanelDC;
                            break;

                        case CableTask.PanelDCToInverter:
                            dCable = inv.DefaultCables.PanelDCToInverter;
                            break;

                        case CableTask.InverterToNet:
                            dCable = inv.DefaultCables.InverterToNet;
                            break;

                        case CableTask.InverterToPanelAC:
                            dCable = inv.DefaultCables.InverterToPanelAC;
                            break;

                        case CableTask.PanelACToPanelAC:
                            dCable = inv.DefaultCables.PanelACToPanelAC;
                            break;

                        case CableTask.PanelACToNet:
                            dCable = inv.DefaultCables.PanelACToNet;
                            break;
                    }
                }
                return dCable;
            }
        }
		#endregion

		#region Metodi di utilit
		/// <summary>
		/// Takes the base text and appends the cable's task and link description.
		/// </summary>
		public override string ToString()
		{
            PVDataFormatter fmt = new PVDataFormatter();
            fmt.Add(base.ToString());
            fmt.Add("Task", Task);
			fmt.Add("DescLink", DescLink);
			return fmt.ToString();
		}
        
		/// <summary>
		/// Builds the base fields with the same manager, then adds the task and the link
		/// description.
		/// </summary>
		public override string GetFormattedData(TalsaFen.Solar.ElectricNormative.Cable.CableNormManager nm)
		{
			PVDataFormatter fmt = new PVDataFormatter();
            fmt.Add(base.GetFormattedData(nm));
            fmt.Add("Task", Task);
			fmt.Add("DescLink", DescLink);
			return fmt.ToString();
		}
		#endregion
	}

    /// <summary>
	/// Classe di base per i cavi in AC di un impianto fv.
	/// </summary>
	[Serializable]
	public class PVCableAC : PVCableDC
	{
        /// <summary>
        /// Line type used only while LinkFrom is null; once the cable is linked, LineType derives
        /// it from the starting element.
        /// </summary>
        private ConnectionTipology lineType;

		/// <summary>
		/// Runs after the PVCableDC constructor, so the neutral count is already 0. The neutral
		/// section is derived from whatever Section the new CableProperties starts with.
		/// </summary>
		public PVCableAC()
		{
            //Viene definito un neutro di default per il cavo AC
		    AreaNeutral = NeutralSectionChoice();
        }

        public override PVCable Clone()
        {
            PVCableAC newElement = new PVCableAC();
            if (newElement != null)
                newElement.Assign(this);
            return newElement;
        }

        /// <summary>
        /// Quantit in metri di cavo.
        /// </summary>
        public override double GetLenAmount()
        {
            // Unipolar cables count Length once when they start from an inverter whose TypeAC is
            // Mono. From any other inverter, or from an AC panel, they count three times Length.
            // Any other starting element, or none, gives 0. Multipolar cables use Length. Every
            // case is multiplied by NPhaseConductors: 10 m from a three-phase inverter with 1
            // phase conductor gives 30.
            double len = 0;
            if (Properties.Type == CabCableType.UniPolar)
            {
                PVElement linkFrom = LinkFrom;
                if (linkFrom != null)
                {
                    if (linkFrom.Type == PVElementType.Inverter)
                    {
                        if (((PVInverter)linkFrom).Inverter.TypeAC == ConnectionTipology.Mono.ToString())
                            len = Length;
                        else
                            len = 3 * Length;
                    }
                    if (linkFrom.Type == PVElementType.PanelAC)
                        len = 3 * Length;
                }
            }
            else
            {
                len = Length;
            }
            return NPhaseConductors * len;
        }

        #region Propriet specifiche del cavo AC
        public double AreaNeutral
		{
			get
			{ 
				return Properties.SectionNeutral;
			}
			set
			{ 
                Properties.SectionNeutral = value;
			}
		}

		public int NNeutralConductors
		{
			get
			{ 
                return Properties.NNeutralConductors;
			}
			set
			{ 
                Properties.NNeutralConductors = value;
			}
		}

		public override double Voltage
		{
			get
			{ 
				// Same pattern as the DC cable, but LinkFrom must be a PVElementDeviceAC, and the
				// current is the device's Current rather than an MPPT current.
				if (LinkFrom!=null)
					return ((PVElementDeviceAC)LinkFrom).Voltage;
				else
					return base.Voltage;
			}			
		}

		public override double Current
		{
			get
			{ 
				if (LinkFrom!=null)
					return ((PVElementDeviceAC)LinkFrom).Current;
				else
					return base.Current;
			}			
		}

		public override double MaxCurrent
		{
			get
			{ 
				// Always 0 for AC cables, whatever is assigned or linked.
				return 0;
			}
		}

		public override PVElement LinkFrom
		{
			get
			{ 
				return base.LinkFrom;
			}
			// The base link is set first, so LineType, read next, already sees the new starting
			// element. The conductor count then becomes 2 for single phase and 3 otherwise.
			set
			{ 
                //Forzo i conduttori di fase
                base.LinkFrom = value;
                Properties.NConductor = (LineType == ConnectionTipology.Mono ? 2 : 3);		
			}
		}
		
		/// <summary>
		/// Tipologia di linea del collegamento.
		/// </summary>
		public ConnectionTipology LineType
		{
			get
			{
			    // Starts from the stored value. With a LinkFrom, the element's System connection
			    // type replaces it, and an inverter overrides that again: TypeAC Tri gives Tri,
			    // and anything else, including a missing inverter model, gives Mono.
			    ConnectionTipology lneType = lineType;
			    if (LinkFrom!=null)
			    {
                    //Se inverter prendo da inverter direttamente.
                    lneType = LinkFrom.System.ConnectionType;
			        if (LinkFrom.Type == PVElementType.Inverter)
				    {
				        PVInverter inv = (PVInverter) LinkFrom;
                        lneType = (inv.Inverter != null && (inv.Inverter.TypeAC == "Tri")) ? ConnectionTipology.Tri : ConnectionTipology.Mono;                            				
				    }
			    }
				return lneType;
			}
			set
			{ 
				lineType = value;
			}
		}

        public override double BreakdownVoltage
        {
            get
            {
                double res = TalsaFen.Solar.FTVElements.PVCable.NORESULT;
                // Unlike the DC version, the solver gets Length, the longer conductor, rather than
                // the mean. It also gets a line flag of 0 for single phase and 1 otherwise.
                // Current is still split per phase conductor: 16 A over 2 conductors passes 8 A.
                if ((Voltage > 0) && (Current > 0) && (Length > 0) && (Area > 0))
                {
                    int cableType = (CableType == CabCableType.UniPolar) ? 0 : 1;
                    int lineType = (LineType == ConnectionTipology.Mono) ? 0 : 1;
                    res = TalsaFen.Solar.PVSolvers.PVSolver.CableAcDropVoltage(Current / NPhaseConductors, Length, Area, cableType, lineType, Material);
                }
                return res;
            }
        }
		
		/// <summary>
		/// Calcolo della sezione di conduttore neutro.
		/// </summary>
		public double NeutralSectionChoice()
		{
		    // Neutral section from the current phase section: a section of 25 gives 16. Later
		    // changes to Area do not update AreaNeutral by themselves.
		    return AutoSectionChoice(Area);
		}
        #endregion
	}


    /// <summary>
    /// Definizione di un ingresso del mppt.
    /// </summary>
    [Serializable]
    public class MpptInputDC
    {
        /// <summary>
        /// The DC device connected to this input; null marks a free input, as counted by
        /// GetNAvailableInput.
        /// </summary>
        private PVElementDeviceDC lDevice = null;
        private MpptProperties lOwnerMppt = null;

        public MpptInputDC(MpptProperties owMppt)
        {
            lOwnerMppt = owMppt;
        }

        /// <summary>
        /// Copies both references, so this input ends up with the same device and the same owner
        /// MPPT as val.
        /// </summary>
        public void Assign(MpptInputDC val)
        {
            this.OwnerMppt = val.OwnerMppt;
            this.Device = val.Device;            
        }

        /// <summary>
        /// Exchanges device and owner between the two inputs, so each device moves together with
        /// its MPPT reference; the slot objects stay in their own lists.
        /// </summary>
        public void Swap(MpptInputDC val)
        {
            PVElementDeviceDC obj = this.Device;
            this.Device = val.Device;
            val.Device = obj;
            MpptProperties mppt = this.OwnerMppt;
            this.OwnerMppt = val.OwnerMppt;
            val.OwnerMppt = mppt;
        }

        public MpptProperties OwnerMppt
        {
            get
            {
                return lOwnerMppt;
            }
            set
            {
                lOwnerMppt = value;
            }
        }

        public PVElementDeviceDC Device
        {
            get
            {
                return lDevice;
            }
            set
            {
                lDevice = value;
            }
        }
    }

    /// <summary>
    /// Raggruppa le caratteristiche del generico mppt di un inverter.
    /// </summary>
    [Serializable]
    public class MpptProperties
    {
        //Riferimento all'inverter padre dei mppt 
        private PVInverter lInverter = null;
        /// <summary>
        /// Position of the MPPT, also used in its name: index 2 gives Mppt2.
        /// </summary>
        private int lIndex = 0;
        //Caratteristiche del mppt
        private double lMaxCurrentDC = 0;
        /// <summary>
        /// Voltage limits of the MPPT; these and MaxVoltageDC are always compared by IsEqual.
        /// </summary>
        private double lMinMPPVoltDC = 0;
        private double lMaxMPPVoltDC = 0;
        private double lMaxVoltageDC = 0;
        //Lista delle stringhe in ingresso al MPPT        
        private ArrayList listInput = new ArrayList();

        /// <summary>
        /// The inverter may be null. In that case CurrentIn and MaxCurrentIn never divide the
        /// summed current among MPPTs.
        /// </summary>
        public MpptProperties(int i, PVInverter inv)
        {
            lIndex = i;
            lInverter = inv;
        }

        /// <summary>
        /// NInput is set first so both lists have inputs at the same positions before each is
        /// copied. MpptInputDC.Assign also copies the owner, so the copied inputs point to val's
        /// MPPT. The inverter and the index are not copied.
        /// </summary>
        public void Assign(MpptProperties val)
        {
            MaxCurrentDC = val.MaxCurrentDC;
            MaxVoltageDC = val.MaxVoltageDC;
            MinMPPVoltDC = val.MinMPPVoltDC;
            MaxMPPVoltDC = val.MaxMPPVoltDC;
            NInput = val.NInput;
            for (int k = 0; k < NInput; k++)
                this[k].Assign(val[k]);
        }

        /// <summary>
        /// Restituisce l'informazione se propriet tra le due
        /// istanze uguali.
        /// </summary>
        public bool IsEqual(MpptProperties val, bool checkNinput, bool checkCurrent)
        {
            // Voltage limits are always compared exactly; the input count and MaxCurrentDC are
            // included only when their flags are true.
            bool isEqual = (MaxVoltageDC == val.MaxVoltageDC) && (MinMPPVoltDC == val.MinMPPVoltDC) && (MaxMPPVoltDC == val.MaxMPPVoltDC);
            if (checkNinput)
                isEqual = isEqual && (NInput == val.NInput);
            //Variazione per ottimizzatori.
            if (checkCurrent)
                isEqual = isEqual && (MaxCurrentDC == val.MaxCurrentDC);
            return isEqual;
        }

        public bool IsEqual(MpptProperties val, bool checkNinput)
        {
            return IsEqual(val, checkNinput, true);
        }

        public bool IsEqual(MpptProperties val)
        {
            return IsEqual(val, true, true);
        }

        /// <summary>
        /// Numero di input liberi.
        /// </summary>
        public int GetNAvailableInput()
        {
            // Free inputs are those with no device: an MPPT with 4 inputs and 1 device has 3 free
            // inputs, and GetNFillInput reports 1.
            int nAvailableInput = 0;
            foreach (MpptInputDC inp in listInput)
                if (inp.Device == null)
                    nAvailableInput++;
            return nAvailableInput;
        }

        /// <summary>
        /// Numero di ingressi collegati.
        /// </summary>
        public int GetNFillInput()
        {            
            // Derived from the free count, so filled plus free always equals NInput.
            return NInput - GetNAvailableInput();
        }

        internal bool RemoveInput()
        {
            // Never drops below one input. It first removes the last free input, scanning from the
            // end, so inputs A, free, B lose the middle slot. When every input is in use, the last
            // one is removed along with its device link. It returns true whenever there were at
            // least two inputs.
            bool removed = false;
            if (NInput > 1)
            {
                //Rimuove il primo non utilizzato a partire dalla fine.
                int oldnInput = NInput - 1;
                for (int k = oldnInput; k >= 0; k--)                  
                {
                    if (this[k].Device == null)
                    {
                        listInput.RemoveAt(k);
                        removed = true;
                        break;
                    }
                }
                if (!removed)
                {
                 int k = NInput - 1;
                 while(k >= 0)
                 {
                     listInput.RemoveAt(k);
                     removed = true;
                     break;
                 }
                }
            }
            return removed;
        }

        public PVInverter GetInverter()
        {
            return lInverter;
        }

        public int Index
        {
            get
            {
                return lIndex;
            }
        }

        public string Name
        {
            get
            {
                return "Mppt" + lIndex.ToString();
            }
        }

        public double MaxCurrentDC
        {
            get
            {
                return lMaxCurrentDC;
            }
            set
            {
                lMaxCurrentDC = value;
            }
        }

        public double MinMPPVoltDC
        {
            get
            {
                return lMinMPPVoltDC;
            }
            set
            {
                lMinMPPVoltDC = value;
            }
        }

        public double MaxMPPVoltDC
        {
            get
            {
                return lMaxMPPVoltDC;
            }
            set
            {
                lMaxMPPVoltDC = value;
            }
        }

        public double MaxVoltageDC
        {
            get
            {
                return lMaxVoltageDC;
            }
            set
            {
                lMaxVoltageDC = value;
            }
        }

        /// <summary>
        /// Exposes the live list, so changes made through it bypass NInput's rules.
        /// </summary>
        public ArrayList ListInput
        {
            get
            {
                return listInput;
            }
        }

        public int NInput
        {
            get
            {
                return listInput.Count;
            }
            set
            {
                // Counts of zero or less are ignored. Growing appends new free inputs owned by
                // this MPPT. Shrinking calls RemoveInput once per surplus input, so free inputs go
                // first: going from 4 to 2 removes two inputs.
                int nInput = value;
                if (nInput > 0)
                {
                    //Eventualmene aggiunto o rimuove elementi
                    int oldNInput = NInput;
                    if (nInput > NInput)
                    {
                        for (int k = oldNInput; k < nInput; k++)
                        {
                            MpptInputDC mInput = new MpptInputDC(this);
                            listInput.Add(mInput);
                        }
                    }
                    else
                       if (nInput < NInput)
                       {
                           for (int k = oldNInput; k > nInput; k--)
                           {
                               RemoveInput();
                           }
                       }
                }
            }
        }

        public MpptInputDC this[int index]
        {
            get
            {
                // Indexes into the live list, so the index must lie between 0 and NInput - 1.
                return (MpptInputDC)listInput[index];
            }
        }

        /// <summary>
        /// Restituisce la tensione ai capi del mppt.
        /// </summary>
        public double VoltageIn
        {
            get
            {
                // The name must match a double property of PVElementDeviceDC, because
                // GetVoltageParallel reads it by reflection.
                return GetVoltageParallel("Voltage");
            }
        }

        public double MaxVoltageIn
        {
            get
            {
                return GetVoltageParallel("MaxVoltage");
            }
        }

        public double MaxVoltageSTCIn
        {
            get
            {
                return GetVoltageParallel("MaxVoltageSTC");
            }
        }

        /// <summary>
        /// Restituisce la corrente in uscita dal mppt.
        /// </summary>
        public double CurrentIn
        {
            get
            {
                // Free inputs add nothing. Two connected inputs of 9 A each give 18, or 9 when the
                // inverter feeds both of its two MPPTs from one input.
                double curr = 0;                
                if (NInput > 0)
                {
                    foreach (MpptInputDC inp in ListInput)
                        curr += (inp.Device != null) ? inp.Device.MpptCurrent : 0;

                    //Se tutti i mppt sono collegati ad un unico ingresso
                    //la corrente assorbita in ingresso  uguale alla
                    //corrente divisa pe il numero di mppt in totale.
                    if (lInverter != null)
                    {
                        if ((lInverter.OneInputForAllMppt) && (lInverter.NMpptDC > 0))
                            curr /= (double)lInverter.NMpptDC;
                    }
                }
                return curr;
            }
        }

        /// <summary>
        /// Restituisce la corrente massima in uscita dal mppt.
        /// </summary>
        public double MaxCurrentIn
        {
            get
            {
                // Same rule as CurrentIn, but using each device's MaxCurrent.
                double curr = 0;                
                if (NInput > 0)
                {
                    foreach (MpptInputDC inp in ListInput)
                        curr += (inp.Device != null) ? inp.Device.MaxCurrent : 0;

                    //Se tutti i mppt sono collegati ad un unico ingresso
                    //la corrente assorbita in ingresso  uguale alla
                    //corrente divisa pe il numero di mppt in totale.
                    if (lInverter != null)
                    {
                        if ((lInverter.OneInputForAllMppt) && (lInverter.NMpptDC > 0))
                            curr /= (double)lInverter.NMpptDC;
                    }
                }
                return curr;
            }
        }

        /// <summary>
        /// Calcola la tensione in parallelo tra tutti gli
        /// ingressi del mmpt.
        /// </summary>
        public double GetVoltageParallel(string field)
        {
            // Returns the lowest non-zero value of the named property among connected devices, or
            // 0 when none has one: devices at 600, 0 and 580 give 580. The first loop only finds a
            // starting value, and zero readings never enter the minimum. A name not found on
            // PVElementDeviceDC throws NotImplementedException, and the value must be a double for
            // the casts to succeed.
            double v = 0;
            System.Reflection.PropertyInfo pInfo = typeof(PVElementDeviceDC).GetProperty(field);
            if (pInfo != null)
            {                
                //Prima verifico se esiste almeno un valore di tensione valido
                //in uno dei collegamenti.
                bool noValue = true;
                foreach (MpptInputDC inp in listInput)
                    if ((inp.Device != null) && ((double)pInfo.GetValue(inp.Device, null) != 0))
                    {
                        noValue = false;
                        v = (double)pInfo.GetValue(inp.Device, null);
                    }

                //In caso sia presente almeno un valore diverso da zero
                //posso calcolare il valore minimo di tensione
                //tra gli ingressi.
                if (!noValue)                                         
                    foreach (MpptInputDC inp in listInput)
                        if ((inp.Device != null) && ((double)pInfo.GetValue(inp.Device,null) != 0))
                            v = Math.Min(v, (double)pInfo.GetValue(inp.Device, null));                
            }
            else
                throw new NotImplementedException();
            
            return v;
        }
    }
}
