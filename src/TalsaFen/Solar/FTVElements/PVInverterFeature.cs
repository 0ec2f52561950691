/*
 * Holds one inverter's datasheet values, mostly as plain get/set properties over private fields,
 * with a few rules layered on top. Manufacturer and Model also write into the read-only Label, and
 * MaxPowerDC falls back to PowerDC when it is zero. MaxCurrentDC is derived from MaxPowerDC and
 * MinMPPVoltDC while none is entered and evaluation is on, and NMppt never reads below 1. An
 * efficiency curve of up to MaxEfficiencyPoints pairs lives in two parallel arrays ended by a
 * (0,0) pair. Assign copies everything through reflection, Clone builds on Assign,
 * IsCompleteVerify checks the required values and ToString passes them to PVDataFormatter.
 */
using System;

namespace TalsaFen.Solar.FTVElements
{
	///<summary>
	///	PVInverter
	///</summary>
	[Serializable]
	public class PVInverterFeature
	{
        private TalsaFen.Solar.DataBase.DbSolarBase.DbSource lDbSrc;
        private int lId;
		private string lManufacturer = "";
		private string lModel = "";
		private string lManufacturerWeb = "";
		private string lCountry = "";
        private string lDataSource = "";
        private string lMarketIn = "";
        private string lMarketOut = "";
		private double lPowerAC = 0.0;
        private double lMaxPowerAC = 0;
        private double lCurrentAC = 0;
        private double lMaxCurrentAC = 0;
        private double lOutputVoltageAC = 0;
        /// <summary>
        /// These default to the first entry of the static lists: Mono, 50 Hz, MPPT and Limitation.
        /// Static fields are initialized before any instance is created, so these reads happen
        /// after the lists exist.
        /// </summary>
        private string lTypeAC = TypeACList[0];
        private string lFrequencyAC = FrequencyList[0];
        private double lPowerDC = 0.0;
        private double lMaxPowerDC = 0.0;
        private double lPowerThresholdDC = 0.0;
        private double lMinMPPVoltDC = 0.0;
        private double lMaxMPPVoltDC = 0.0;
        private double lMaxVoltageDC = 0.0;
        private double lMaxCurrentDC = 0.0;
	    private double lMinVoltageForPowerDC = 0.0;
        private string lInputOpModeDC = InputOpModeDCList[0];
        private string lBheaviourAtMaxDCPower = BheaviourList[0];
        private string lBheaviourOutMPPWindow = BheaviourList[0];
        private int lNInputDC = 1;
        private int lNMppt = 1;
        private bool lMpptInAnyInputDC = true;
		private double lMaxEfficency = 0.0, lEuroEfficency = 0.0;
        private bool lInsulationTransformer = true; 
        private double lDimHeight = 0;
        private double lDimWidth = 0;
        private double lDimDepth = 0;
        private double lDimWeight = 0;
		private double lPriceUnit = 0.0;
        private string lTechInfo = "";
        private string lTechProtection = "";
        private string lTechDisplay = "";

        // efficiency curve
        public const int MaxEfficiencyPoints = 7;
        /// <summary>
        /// Parallel arrays in which index i holds one efficiency point's x and y. A point with both
        /// values 0 ends the curve for NEfficiencyPoints and GetEfficiencyPoint, so a new instance
        /// has an empty curve.
        /// </summary>
        double[] arrEfficiencyX = new double[MaxEfficiencyPoints];
        double[] arrEfficiencyY = new double[MaxEfficiencyPoints];

        /// <summary>
        /// Created once per instance and exposed without a setter, so Assign cannot replace it. It
        /// receives the copied manufacturer and model when Assign sets those two properties.
        /// </summary>
        private ProductLabel lLabel = new ProductLabel();
        private bool lCutDCCurrent = false;

        /// <summary>
        /// Copies every readable public-typed property of inv onto this instance through
        /// reflection, then the efficiency curve. Null values are skipped, and any property that
        /// fails (for example one without a setter, such as Label) is silently ignored. A null inv
        /// leaves the instance unchanged.
        /// </summary>
        public void Assign(PVInverterFeature inv)
        {
            if (inv==null)
                return;

            // Each value is read from inv through its getter, so derived values arrive as stored
            // ones. A blank MaxPowerDC arrives as inv's PowerDC, and an evaluated MaxCurrentDC
            // arrives as the computed current, which then counts as entered. An NMppt of 0 arrives
            // as 1. Read-only properties such as NEfficiencyPoints and IsMaxCurrentDCEvaluate
            // throw on SetValue, and the catch skips them.
            System.Reflection.PropertyInfo[] listp = GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in listp)
            {
                if (p.PropertyType.IsPublic)
                {
                    try
                    {
                        object objValue = inv.GetType().GetProperty(p.Name).GetValue(inv, null);
                        if (objValue != null)
                        {
                            p.SetValue(this, objValue, null);
                        }
                    }
                    catch(Exception){

                    }
                }
            }
            // Cloned so this instance and inv do not share curve storage, and SetEfficiencyPoint
            // on one leaves the other unchanged.
            arrEfficiencyX = (double[])inv.arrEfficiencyX.Clone();
            arrEfficiencyY = (double[])inv.arrEfficiencyY.Clone();

        }

        /// <summary>
        /// Copy via Assign: the properties and the efficiency curve.
        /// </summary>
        public PVInverterFeature Clone()
        {
            PVInverterFeature clInv = new PVInverterFeature();
            if (clInv!=null)
                clInv.Assign(this);

            return clInv;
        }

        #region Properties

        public DataBase.DbSolarBase.DbSource DbSrc
        {
            get { return lDbSrc; }
            set { lDbSrc = value; }
        }

        public int Id
        {
            get { return lId; }
            set { lId = value; }
        }


		/// <summary>
		/// Manufacturer
		/// </summary>
		public string Manufacturer
		{
			get
			{
				return lManufacturer;
			}
			set
			{
				lManufacturer = value;
                // The Label follows Manufacturer and Model only through these setters. Changes
                // made directly on the Label are not reflected back into these properties.
                lLabel.Producer = lManufacturer;
			}
		}
		/// <summary>
		/// inverter model
		/// </summary>
		public string Model
		{
			get
			{
				return lModel;
			}
			set
			{
				lModel = value;
                lLabel.Model = lModel;
			}
        }
        /// <summary>
        /// label structure for inverter
        /// </summary>
        public ProductLabel Label
        {
            get {
                return lLabel;
            }    
        }
		public string ManufacturerWeb
		{
			get
			{
				return lManufacturerWeb;
			}
			set
			{
				lManufacturerWeb = value;
			}
		}
		public string Country
		{
			get
			{
				return lCountry;
			}
			set
			{
				lCountry = value;
			}
		}
		public string DataSource
		{
			get
			{
				return lDataSource;
			}
			set
			{
				lDataSource = value;
			}
        }

        public string MarketIn
        {
            get
            {
                return lMarketIn;
            }
            set
            {
                lMarketIn = value;
            }
        }

        public string MarketOut
        {
            get
            {
                return lMarketOut;
            }
            set
            {
                lMarketOut = value;
            }
        }
		/// <summary>
		/// Power Output AC
		/// </summary>
		public double PowerAC
		{
			get
			{
				return lPowerAC;
			}
			set
			{
                lPowerAC = value;				
			}
        }

        /// <summary>
        /// Max Power AC
        /// </summary>
        public double MaxPowerAC
        {
            get
            {
                return lMaxPowerAC;
            }
            set
            {
                lMaxPowerAC =value;
            }
        }
                            
        /// <summary>
        /// AC output current 
        /// </summary>
        public double CurrentAC
        {
            get
            {
                return lCurrentAC;
            }
            set
            {
                lCurrentAC = value;
            }
        }

        /// <summary>
        /// AC max output current 
        /// </summary>
        public double MaxCurrentAC
        {
            get
            {
                return lMaxCurrentAC;
            }
            set
            {
                lMaxCurrentAC = value;
            }
        }

        /// <summary>
        /// Output AC Voltage/V
        /// </summary>
        public double OutputVoltageAC
        {
            get
            {
                return lOutputVoltageAC;
            }
            set
            {
                lOutputVoltageAC = value;
            }
        }

        /// <summary>
        /// Connection Mode to the electric network - mono or three phase.
        /// </summary>
        public string TypeAC
        {
            get
            {
                return lTypeAC;
            }
            set
            {
                lTypeAC = value;
            }
        }

        public string FrequencyAC
        {
            get
            {
                return lFrequencyAC;
            }
            set
            {
                lFrequencyAC = value;
            }
        }

        /// <summary>
        /// DC power in input /W
        /// </summary>
        public double PowerDC
        {
            get
            {
                return lPowerDC;
            }
            set
            {
                lPowerDC = value;
            }
        }


        public double MaxPowerDC
        {
            get
            {
                // A stored 0 means no value was entered, so the getter reads PowerDC instead. For
                // example, PowerDC 3.3 with no maximum reads 3.3.
                if (lMaxPowerDC != 0.0)
                    return lMaxPowerDC;
                else
                    return lPowerDC;
            }
            set
            {
                lMaxPowerDC = value;
            }
        }

        public double PowerThresholdDC
        {
            get {
                return lPowerThresholdDC;
            }
            set
            {
                lPowerThresholdDC = value;
            }
        }

        /// <summary>
        /// min MPP voltage DC / V
        /// </summary>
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

        /// <summary>
        /// MaxVoltageDC / V
        /// </summary>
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
        /// Max DC current / A ---> can operate at max power
        /// </summary>
        public double MaxCurrentDC
        {
            // When IsMaxCurrentDCEvaluate is true, the result is 1000 * MaxPowerDC / MinMPPVoltDC
            // rounded to two decimals; MaxPowerDC 3.3 and MinMPPVoltDC 150 give 22. Because
            // MaxPowerDC may itself fall back to PowerDC, the derivation works with only PowerDC
            // set. A zero MinMPPVoltDC gives an infinite or NaN value from double division.
            // Otherwise the stored value is returned.
            get
            {
                double res;
                if (IsMaxCurrentDCEvaluate) // not enter value and have to evaluate
                {
                    try
                    {
                        res = Math.Round(1000.0 * MaxPowerDC / MinMPPVoltDC, 2);
                    }
                    catch (Exception)
                    {
                        res = 0.0;
                    }
                    
                }
                else
                {
                    res = lMaxCurrentDC;
                }

                return res; 
            }
            set
            {
                lMaxCurrentDC = value;
            }
        }

        public bool IsMaxCurrentDCEvaluate
        {
            get
            {
                // Evaluation applies only while the flag is on and the stored current is 0.
                // Storing any non-zero current turns it off, and storing 0 turns it back on.
                if (EvaluateMaxCurrentDC && lMaxCurrentDC == 0.0)
                    return true;
                else
                    return false;
            }
        }

        public bool EvaluateMaxCurrentDC
        {
            get
            {
                return lEvaluateMaxCurrentDC;
            }
            set
            {
                lEvaluateMaxCurrentDC = value;
            }

        }
        /// <summary>
        /// Min DC voltage / V - under you can't produce power.
        /// </summary>
        public double MinVoltageForPowerDC
        {
            get
            {
                return lMinVoltageForPowerDC;
            }
            set
            {
                lMinVoltageForPowerDC = value;
            }
        }
        
        public string InputOpModeDC
        {
            get
            {
                return lInputOpModeDC;
            }
            set
            {
                lInputOpModeDC = value;
            }
        }
        public string BheaviourAtMaxDCPower
        {
            get
            {
                return lBheaviourAtMaxDCPower;
            }
            set
            {
                lBheaviourAtMaxDCPower = value;
            }
        }
        public string BheaviourOutMPPWindow
        {
            get
            {
                return lBheaviourOutMPPWindow;
            }
            set
            {
                lBheaviourOutMPPWindow = value;
            }
        }
        /// <summary>
        /// Number of t Inputs in DC
        /// </summary>
        public int NInputDC
        {
            get
            {
                return lNInputDC;
            }
            set
            {
                lNInputDC = value;
            }
        }

        /// <summary>
        /// Number of maximum power point tracking (MPP)
        /// </summary>
        public int NMppt
        {
            get
            {
                // Zero or negative stored values read back as 1, while the field keeps the raw
                // value.
                if (lNMppt>0)
                    return lNMppt;
                else
                {
                    return 1;
                }
            }
            set
            {
                lNMppt = value;
            }
        }
        /// <summary>
        /// Boolean flag which associates the possibility use more than an Mppt per input
        /// </summary>
        public bool MpptInAnyInputDC
        {
            get
            {
                return lMpptInAnyInputDC;
            }
            set
            {
                lMpptInAnyInputDC = value;
            }
        }
        /// <summary>
        /// Efficiecny at max Power
        /// </summary>
        public double MaxEfficency
        {
            get
            {
                return lMaxEfficency;
            }
            set
            {
                lMaxEfficency = value;
            }
        }
        /// <summary>
        ///  Euroefficiency
        /// </summary>
        public double EuroEfficency
        {
            get
            {
                return lEuroEfficency;
            }
            set
            {
                lEuroEfficency = value;
            }
        }

        public double DimHeight
        {
            get
            {
                return lDimHeight;
            }
            set
            {
                lDimHeight = value;
            }
        }
        public double DimWidth
        {
            get
            {
                return lDimWidth;
            }
            set
            {
                lDimWidth = value;
            }
        }
        public double DimDepth
        {
            get
            {
                return lDimDepth;
            }
            set
            {
                lDimDepth = value;
            }
        }
        public double DimWeight
        {
            get
            {
                return lDimWeight;
            }
            set
            {
                lDimWeight = value;
            }
        }
		public double PriceUnit
		{
			get
			{
				return lPriceUnit;
			}
			set
			{
				lPriceUnit = value;
			}
		}

        public string TechInfo
        {
            get
            {
                return lTechInfo;
            }
            set
            {
                lTechInfo = value;
            }
        }

        public string TechProtection
        {
            get
            {
                return lTechProtection;
            }
            set
            {
                lTechProtection = value;
            }
        }

        public string TechDisplay
        {
            get
            {
                return lTechDisplay;
            }
            set
            {
                lTechDisplay = value;
            }
        }

        public int NEfficiencyPoints
        {
            get
            {
                int n = 0;
                // Counts leading points until the first (0,0) pair or MaxEfficiencyPoints. If
                // points are set at indexes 0, 1, 2 and 4, the empty index 3 stops the count at 3,
                // and index 4 is then out of range for GetEfficiencyPoint.
                for (int i = 0; i < MaxEfficiencyPoints; i++)
                {
                    if (arrEfficiencyX[i] == 0 && arrEfficiencyY[i] == 0)
                        break;
                    else
                        ++n;
                }

                return n;
            }
        }

        public bool GetEfficiencyPoint(int index, ref double xVal, ref double yVal)
        {
            bool bFlag = false;

            // Indexes outside the counted points, including any written past a (0,0) gap, give 0
            // for both values.
            if (index >= 0 && index < NEfficiencyPoints)
            {
                xVal = arrEfficiencyX[index];
                yVal = arrEfficiencyY[index];
            }
            else
            {
                xVal = yVal = 0;
            }

            return bFlag;
        }

        public void SetEfficiencyPoint(int index, double xVal, double yVal)
        {
            // Indexes outside 0 to MaxEfficiencyPoints - 1 are ignored without error. Writing
            // (0,0) at an index cuts the curve reported by NEfficiencyPoints at that index.
            if (index >= 0 && index < MaxEfficiencyPoints)
            {
                arrEfficiencyX[index] = xVal;
                arrEfficiencyY[index] = yVal;
            }

            return;
        }

        public bool CutDCCurrent
        {
            get
            {
                return lCutDCCurrent;
            }
            set
            {
                lCutDCCurrent = value;
            }
        }
        public bool InsulationTransformer
        {
            get
            {
                return lInsulationTransformer;
            }
            set
            {
                lInsulationTransformer = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// These are the allowed text values, and the first entry of each list is the default for
        /// the matching field. IsCompleteVerify tests TypeAC against the same two TypeACList
        /// strings, written there as literals.
        /// </summary>
        public static string[] TypeACList = new string[] {	"Mono", "Tri" };
        public static string[] InputOpModeDCList = new string[] {

					"MPPT", "FIXED"};
        public static string[] BheaviourList = new string[] {

					"Limitation", "Cut"};
        public static string[] FrequencyList = new string[] {

					"50 Hz", "50/60 Hz", "60 Hz"};

        public bool IsCompleteVerify()
        {
            bool bFlag = true;

            // The result is true only if every check holds. Trim throws if Manufacturer or Model
            // is null. MaxPowerDC and MaxCurrentDC are read through their getters, so a blank
            // MaxPowerDC passes when PowerDC is positive, and a blank MaxCurrentDC passes when its
            // derived value is positive. TypeAC must be exactly Mono or Tri.
            bFlag &= Manufacturer.Trim()!="";
            bFlag &= Model.Trim()!="";
            bFlag &= PowerAC > 0;
            bFlag &= MaxPowerAC > 0;
            bFlag &= CurrentAC > 0;
            bFlag &= MaxCurrentAC > 0;
            bFlag &= OutputVoltageAC > 0;
            bFlag &= TypeAC == "Mono" || TypeAC=="Tri";
            bFlag &= PowerDC > 0;
            bFlag &= MaxPowerDC > 0;
            bFlag &= MinMPPVoltDC > 0;
            bFlag &= MaxMPPVoltDC > 0;
            bFlag &= MaxVoltageDC > 0;
            bFlag &= MaxCurrentDC > 0;
            bFlag &= NInputDC > 0;
            bFlag &= NMppt > 0;
            bFlag &= EuroEfficency > 0;
            bFlag &= MaxEfficency > 0;
            
            return bFlag;
        }

        /// <summary>
        /// Maps the stored codes to display text from Resource. "Both" is not in TypeACList but
        /// also has a text, and any other string, null included, is returned unchanged.
        /// </summary>
        public static string StrToTypeAC(string str)
        {
            string s = str;

            if (str == "Mono")
            {
                s = Resource.Text_MonoPh;
            }
            else if (str == "Tri")
            {
                s = Resource.Text_TriPh;
            }
            else if (str == "Both")
            {
                s = Resource.Text_MonoAndTriPh;
            } 
            return s;

        }
        public override string ToString()
        {
            // Values are added under their property names. MaxPowerDC and MaxCurrentDC go through
            // their getters, so fallback and derived values appear instead of the raw fields.
            PVDataFormatter df = new PVDataFormatter(this);
            df.Add("Manufacturer", Manufacturer);
            df.Add("ManufacturerWeb", ManufacturerWeb);
            df.Add("Country", Country);

            df.Add("Model", Model);

            df.Add("PowerDC", PowerDC);
            df.Add("MaxPowerDC", MaxPowerDC);
            df.Add("PowerThresholdDC", PowerThresholdDC);
            df.Add("MaxVoltageDC", MaxVoltageDC);
            df.Add("MinMPPVoltDC", MinMPPVoltDC);
            df.Add("MaxMPPVoltDC", MaxMPPVoltDC);
            df.Add("MaxCurrentDC", MaxCurrentDC);
            df.Add("InputOpModeDC", InputOpModeDC);
            df.Add("BheaviourOutMPPWindow", BheaviourOutMPPWindow);
            df.Add("BheaviourAtMaxDCPower", BheaviourAtMaxDCPower);
            df.Add("NInputDC", NInputDC);
            df.Add("NMppt", NMppt);
            df.Add("MpptInAnyInputDC", MpptInAnyInputDC);

            df.Add("PowerAC", PowerAC);
            df.Add("MaxPowerAC", MaxPowerAC);
            df.Add("OutputVoltageAC", OutputVoltageAC);
            df.Add("CurrentAC", CurrentAC);
            df.Add("MaxCurrentAC", MaxCurrentAC);
            df.Add("TypeAC", TypeAC);
            df.Add("FrequencyAC", FrequencyAC);

            df.Add("DimHeight", DimHeight);
            df.Add("DimWidth", DimWidth);
            df.Add("DimDepth", DimDepth);
            df.Add("DimWeight", DimWeight);

            df.Add("MaxEfficency", MaxEfficency);
            df.Add("EuroEfficency", EuroEfficency);
            df.Add("CutDCCurrent", CutDCCurrent);
            df.Add("InsulationTransformer", InsulationTransformer);

            df.End();
            return df.ToString();
            

        }

        /// <summary>
        /// Defaults to true, so a new instance derives MaxCurrentDC until a current is entered or
        /// this flag is turned off.
        /// </summary>
        private bool lEvaluateMaxCurrentDC=true;
        #endregion
	}
}
