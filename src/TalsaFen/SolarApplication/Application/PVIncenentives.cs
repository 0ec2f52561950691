/*
 * Holds the parameters of one incentive period and turns a plant power in watts into tariff rates.
 * InitRead loads these parameters from ITBoost.xml in a configuration folder, using a period label
 * built from a date and the decree in CurIncDM, which is set from the clock at construction.
 * BaseRate_base looks up the loaded band and category tables using IntegrationType and power, and
 * the special-use averaging rewrites IntegrationType for a moment. The Complete methods add base,
 * bonus and efficiency rates together. Designer is a separate record of personal, contact and tax
 * details, with copy and text output.
 */
using System;
using System.Collections;
using System.Xml;

using TalsaFen.IO;
using TalsaFen.Solar;
using TalsaFen.Solar.Application;


namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// NONE is declared between DM_2011 and DM_2012, so the underlying integer values do not follow
    /// date order; IncentivesDMByDate never returns DM_2007 or DM_2010.
    /// </summary>
    public enum IncentivesDM
    {
        DM_2007,
        DM_2010,
        DM_2011,
        NONE,
        DM_2012
    }

    /// <summary>
    /// Under DM_2012, EuroProduction, AmiantusReplace and EuroAndAmiantus get fixed amounts in
    /// BonusRate; every other value except None gets a percentage of the base rate.
    /// </summary>
    public enum BonusTypology
    {
        None,
        AutoProducing,
        PublicSchool,
        AmiantusReplace,
        PublicLocalInstitute,
        IndustrialArea,
        EuroProduction,
        EuroAndAmiantus
    }

    /// <summary>
    /// With the parameterless constructor the tables stay empty and the rate flags false, so every
    /// rate is zero until InitRead runs or the setters fill the values.
    /// </summary>
    [Serializable()]
    public class PVIncentives : Serializer
    {
        /// <summary>
        /// InitRead appends this to dirCfg by plain concatenation, so dirCfg must already end with
        /// a path separator.
        /// </summary>
        static string XML_Definition = "ITBoost.xml";

        /// <summary>
        /// Splits both the rate tables and PowerRangeString into their numeric items.
        /// </summary>
        public static char SEPARATOR = ';';

        /// <summary>
        /// InitRead sets these to whether the loaded period defines the production, to-net and
        /// self-consuming tables; while one is false, the matching Base and Complete methods return
        /// zero.
        /// </summary>
        private bool aRateProduction;
        private bool aRateToNet;
        private bool aRateSelfConsuming;
        /// <summary>
        /// IsSmallSystem compares this with Metering; Reset returns it to Sales.
        /// </summary>
        private NetContract aContractType;
        private BonusTypology aBonusType;
        private bool aEfficiencyBonus;
        /// <summary>
        /// Halved and capped by MaxBonusEfficiency in BonusEnergyRatePercentage.
        /// </summary>
        private double aEfficiencyRate;
        /// <summary>
        /// When set, the base rate becomes the mean of the OnBuilding and Other lookups: for the
        /// production table under DM_2010 or DM_2011, and for the other two tables under DM_2012.
        /// </summary>
        private bool aSpecialUses;
        /// <summary>
        /// Turns on the 20 percent cut in ApplyRateReduction, which only the to-net and
        /// self-consuming totals apply.
        /// </summary>
        private bool aRateReduction;

        /// <summary>
        /// Flat rates returned, whatever the power, when CurIncDM is NONE; InitRead does not load
        /// them, so callers must set them.
        /// </summary>
        private double aNoneRate;
        private double aNoneRateToNet;
        private double aNoneRateSelfConsuming;

        /// <summary>
        /// Parallel lists that InitRead rebuilds from every child of the Incentive element: the
        /// child name without its first four characters, and that child's Label value at the same
        /// index.
        /// </summary>
        private ArrayList aYears = new ArrayList();
        private ArrayList aLabels = new ArrayList();

        private string aLabel = "";
        /// <summary>
        /// These are defaults until InitRead finds the requested period; a load that misses the
        /// label leaves them as they were.
        /// </summary>
        private int aYearsDuration = 20;
        /// <summary>
        /// NBands times NCategories must equal the item count of a rate table, otherwise
        /// BaseRate_base returns zero.
        /// </summary>
        private int aNBands = 3;
        private int aNCategories = 3;
        private double aMaxNetMeteringPower = 20.0;
        private double aBonus = 5.0;
        private double aMaxBonusEfficiency = 30.0;
        private double aMinAutoProductionPower = 3.0;
        /// <summary>
        /// Each rate table holds NCategories × NBands values, band by band, separated by SEPARATOR;
        /// PowerRangeString holds kW boundaries read as ascending, so n boundaries give n − 1
        /// bands.
        /// </summary>
        private string aTabRateString = "";
        private string aTabRateToNetString = "";
        private string aTabRateSelfConsumingString = "";
        private string aPowerRangeString = "";
        private IntegrationTipology aIntegrationType = IntegrationTipology.OnBuilding;
        /// <summary>
        /// Defaults to the moment of construction; StartExertionDateBand reads only its date part.
        /// </summary>
        private DateTime aStartExertionDate = System.DateTime.Now;
        /// <summary>
        /// Used only to build the DM2012S label in YearDataByDate.
        /// </summary>
        private int aSemester = 1;

        /// <summary>
        /// Field initialisers run before the constructor body, so the dirCfg constructor already
        /// sees the decree for today.
        /// </summary>
        private IncentivesDM curIncDM = IncentivesDMByDate(System.DateTime.Now);
        
        // Name of the XML file that defines the values

        // Separator character for the TabRate strings


        public PVIncentives()
        {
        }

        /// <summary>
        /// Loads the period for today's date and decree; XmlDocument.Load throws if the file is
        /// missing.
        /// </summary>
        public PVIncentives(string dirCfg)
        {
            InitRead(System.DateTime.Now, dirCfg);
        }

        // Identify the decree using date
        //
        public static IncentivesDM IncentivesDMByDate(DateTime date)
        {
            // Example: 2011-05-31 gives NONE, 2011-06-15 gives DM_2011, 2012-08-31 still gives
            // DM_2011, and 2012-09-01 gives DM_2012.
            if (date.Year <= 2010)
                return IncentivesDM.NONE;
            else if (date.Year == 2011 && date.Month <= 5)
                return IncentivesDM.NONE;
            else if (date.Year == 2011 && date.Month > 5)
                return IncentivesDM.DM_2011;
            else if (date.Year == 2012 && date.Month <= 8)
                return IncentivesDM.DM_2011;
            else
                return IncentivesDM.DM_2012;
        }

        // Identify the decree using year string
        // sDate: string in the form yearQ#, yearT#, yearS#, yearM# or year
        // without any suffix taken the year as January 1
        public static IncentivesDM IncentivesDMByYear(string sDate)
        {
            // The first four characters must be digits, otherwise int.Parse throws.
            int aYear = int.Parse(sDate.Substring(0, 4));
            int aMonth = 1;
            int aDay = 1;

            // look for the rest
            if (sDate.Length > 4)
            {
                // The fifth character picks the unit and the rest is the period number. An unknown
                // unit keeps January. Valid periods are Q 1–3, T 1–4, S 1–2 and M 1–12; a larger
                // one gives a month above 12, and the DateTime constructor throws. Example: 2012S2
                // maps to July 2012, which is DM_2011.
                string aFormat = sDate.Substring(4, 1);
                int aPeriod = int.Parse(sDate.Substring(5));

                // convert string in date
                if (aFormat == "Q") // quadrimestre
                    aMonth = (aPeriod - 1) * 4 + 1;
                else if (aFormat == "T") // trimestre
                    aMonth = (aPeriod - 1) * 3 + 1;
                else if (aFormat == "S") // semestre
                    aMonth = (aPeriod - 1) * 6 + 1;
                else if (aFormat == "M") // mese
                    aMonth = aPeriod;
            }

            // The day is always the first, so each period maps to its first day.
            return IncentivesDMByDate(new DateTime(aYear, aMonth, aDay));
        }


        /// <summary>
        /// Builds the label that InitRead looks up as element Year followed by the label; cases not
        /// covered below, such as years before 2009 or late 2012 under DM_2011, leave the result
        /// empty.
        /// </summary>
        public string YearDataByDate(DateTime date, IncentivesDM dm)

        {
            string ret = "";

            if (date.Year == 2009 || date.Year == 2010)
                ret = "" + date.Year;

            if (date.Year == 2011)
            {
                // January to April share 2011Q1, and each later month of 2011 has its own label,
                // e.g. July gives 2011M7.
                if (date.Month <= 4)
                    ret = "2011Q1";
                else if (date.Month == 5)
                    ret = "2011M5";
                else if (date.Month == 6)
                    ret = "2011M6";
                else if (date.Month == 7)
                    ret = "2011M7";
                else if (date.Month == 8)
                    ret = "2011M8";
                else if (date.Month == 9)
                    ret = "2011M9";
                else if (date.Month == 10)
                    ret = "2011M10";
                else if (date.Month == 11)
                    ret = "2011M11";
                else if (date.Month == 12)
                    ret = "2011M12";
            }

            // Only DM_2011 uses these 2012 labels; from September on none applies and the result
            // stays empty.
            if ((date.Year == 2012) & (dm == IncentivesDM.DM_2011))
            {
                if (date.Month <= 6)
                    ret = "2012S1";
                else if (date.Month == 7)
                    ret = "2012M7";
                else if (date.Month == 8)
                    ret = "2012M8";
            }

            // Under DM_2012 the month is ignored and the semester comes from the Semester
            // property, e.g. Semester 2 gives DM2012S2.
            if ((date.Year >= 2012) & (dm == IncentivesDM.DM_2012))
                ret = "DM2012S" + Semester.ToString();

            return ret;
        }

        public void InitRead(DateTime date, string dirCfg)
        {
            // The decree passed is CurIncDM, not one derived from date, so the two must agree for
            // the 2012 labels to match.
            InitRead(YearDataByDate(date, curIncDM), dirCfg);
        }

        public void InitRead(string labelXmlData, string dirCfg)
        {
            // Load the OffLine file cfg
            //
            XmlDocument doc = new XmlDocument();
            XmlNode node;
            XmlElement el;
            // Name of the element to find; aYears stores labels without this four-character
            // prefix.
            string nodeName = "Year" + labelXmlData;

            // A null resolver stops the document from fetching external resources such as DTDs.
            doc.XmlResolver = null;
            doc.Load(dirCfg + XML_Definition);

            // The first Incentive element in the document holds one child per period.
            node = doc.SelectSingleNode("//Incentive");

            aYears.Clear();
            aLabels.Clear();

            // Every child must carry a Label entry, otherwise el is null and GetAttribute throws;
            // a child named Year2011Q1 is listed as 2011Q1.
            foreach (XmlNode chNode in node.ChildNodes)
            {
                aYears.Add(chNode.Name.Substring(4));

                // The path starts with //, so it searches the whole document from the root; it
                // relies on child names being unique to land inside chNode.
                el = (XmlElement)node.SelectSingleNode("//" + chNode.Name + "//add[@key='Label']");
                aLabels.Add(el.GetAttribute("value"));
            }

            // When the label is absent, the year and label lists are still rebuilt, but every rate
            // field keeps its earlier value.
            if (node != null && node.ChildNodes.Count > 0 && aYears.IndexOf(labelXmlData) >= 0) // if found
            {
                // First son
                node = node.FirstChild;

                // If every child is named Year plus its label, the match found above means this
                // loop stops on a node before reaching null.
                while (node != null)
                {
                    if (node.Name == nodeName)
                        break;

                    node = node.NextSibling;
                }

                // These lookups are absolute paths too, so node only serves as the object queried.
                // Every key except the three table strings is required, and a missing one leaves
                // el null and throws.
                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='Label']");
                aLabel = el.GetAttribute("value");

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='YearsDuration']");
                aYearsDuration = int.Parse(el.GetAttribute("value"));

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='NBands']");
                aNBands = int.Parse(el.GetAttribute("value"));

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='NCategories']");
                aNCategories = int.Parse(el.GetAttribute("value"));

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='MaxNetMeteringPower']");
                aMaxNetMeteringPower = ToDouble(el.GetAttribute("value"));

                // The Bonus entry gives the bonus percentage.
                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='Bonus']");
                aBonus = ToDouble(el.GetAttribute("value"));

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='MaxBonusEfficiency']");
                aMaxBonusEfficiency = ToDouble(el.GetAttribute("value"));

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='MinAutoProductionPower']");
                aMinAutoProductionPower = ToDouble(el.GetAttribute("value"));

                // The three rate tables are optional. If present, a table turns on the flag for
                // its rate family; if absent, both the flag and the string are cleared.
                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='TabRateString']");
                RateProduction = el != null;
                TabRateString = RateProduction ? el.GetAttribute("value").Trim() : "";

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='TabRateToNetString']");
                RateToNet = el != null;
                TabRateToNetString = RateToNet ? el.GetAttribute("value").Trim() : "";

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='TabRateSelfConsumingString']");
                RateSelfConsuming = el != null;
                TabRateSelfConsumingString = RateSelfConsuming ? el.GetAttribute("value").Trim() : "";

                el = (XmlElement)node.SelectSingleNode("//" + nodeName + "//add[@key='PowerRangeString']");
                // PowerRangeString is required even when no rate table is present.
                PowerRangeString = el.GetAttribute("value").Trim();
            }
        }

        public void Reset(DateTime date)
        {
            // Only these four user choices return to their defaults; loaded tables, SpecialUses,
            // RateReduction, CurIncDM and the None rates keep their values.
            BonusType = BonusTypology.None;
            IntegrationType = IntegrationTipology.OnBuilding;
            ContractType = NetContract.Sales;
            EfficiencyBonus = false;
        }

        /// <summary>
        /// Picks a fixed index window by decree: DM_2011 takes entries 0 to 9, DM_2012 takes 10 to
        /// 14, and any other decree takes entry 0 only. Indices past the end are skipped, so with
        /// 12 entries DM_2012 yields just 10 and 11. The split depends on the child order in the
        /// XML file.
        /// </summary>
        public ArrayList Years(IncentivesDM aDM)
        {
            ArrayList al = new ArrayList();
            int minIndex = 0;
            int maxIndex = 0;

            if (aDM == IncentivesDM.DM_2011)
            {
                minIndex = 0;
                maxIndex = 9;
            }
            else if (aDM == IncentivesDM.DM_2012)
            {
                minIndex = 10;
                maxIndex = 14;
            }

            for (int i = minIndex; i <= maxIndex; i++)
                if (i < aYears.Count)
                    al.Add(aYears[i]);
            

            return al;
        }

        /// <summary>
        /// Uses the same windows as Years, so the two results line up item by item.
        /// </summary>
        public ArrayList Labels(IncentivesDM aDM)
        {
            ArrayList al = new ArrayList();
            int minIndex = 0;
            int maxIndex = 0;

            if (aDM == IncentivesDM.DM_2011)
            {
                minIndex = 0;
                maxIndex = 9;
            }
            else if (aDM == IncentivesDM.DM_2012)
            {
                minIndex = 10;
                maxIndex = 14;
            }

            for (int i = minIndex; i <= maxIndex; i++)
                if (i < aLabels.Count)
                    al.Add(aLabels[i]);

            return al;
        }

        /// <summary>
        /// True only under DM_2011, and then only for power up to 1000 with OnBuilding, or up to
        /// 200 with a Metering contract; &amp;&amp; binds tighter than ||, so these are two
        /// alternative tests. The 200 limit is fixed here and does not read MaxNetMeteringPower.
        /// </summary>
        public bool IsSmallSystem(double power)
        {
            bool b = (curIncDM == IncentivesDM.DM_2011 &&
                    (power <= 1000.0 && IntegrationType == IntegrationTipology.OnBuilding ||    // On Roof
                    power <= 200.0 && ContractType == NetContract.Metering));  // Net Metering
            
            return b;
        }

        public string Label
        {
            get { return aLabel; }
            set { aLabel = value; }
        }

        public int YearsDuration
        {
            get { return aYearsDuration; }
            set { aYearsDuration = value; }
        }

        public int NBands
        {
            get { return aNBands; }
            set { aNBands = value; }
        }

        public int NCategories
        {
            get { return aNCategories; }
            set { aNCategories = value; }
        }

        public double MaxNetMeteringPower
        {
            get { return aMaxNetMeteringPower; }
            set { aMaxNetMeteringPower = value; }
        }

        public double Bonus
        {
            get { return aBonus; }
            set { aBonus = value; }
        }
        public double MaxBonusEfficiency
        {
            get { return aMaxBonusEfficiency; }
            set { aMaxBonusEfficiency = value; }
        }
        public double MinAutoProductionPower
        {
            get { return aMinAutoProductionPower; }
            set { aMinAutoProductionPower = value; }
        }
        public string TabRateString
        {
            get { return aTabRateString; }
            set { aTabRateString = value; }
        }
        public string TabRateToNetString
        {
            get { return aTabRateToNetString; }
            set { aTabRateToNetString = value; }
        }
        public string TabRateSelfConsumingString
        {
            get { return aTabRateSelfConsumingString; }
            set { aTabRateSelfConsumingString = value; }
        }
        public bool RateProduction
        {
            get { return aRateProduction; }
            set { aRateProduction = value; }
        }
        
        public bool RateToNet
        {
            get { return aRateToNet; }
            set { aRateToNet = value; }
        }
        
        public bool RateSelfConsuming
        {
            get { return aRateSelfConsuming; }
            set { aRateSelfConsuming = value; }
        }
        
        public string PowerRangeString
        {
            get { return aPowerRangeString; }
            set { aPowerRangeString = value; }
        }

        public IncentivesDM CurIncDM 
        {
            get { return curIncDM; }
            set { curIncDM = value; } 
        }

        public double NoneRate
        {
            get { return aNoneRate; }
            set { aNoneRate = value; }
        }

        public double NoneRateToNet
        {
            get { return aNoneRateToNet; }
            set { aNoneRateToNet = value; }
        }
        public double NoneRateSelfConsuming
        {
            get { return aNoneRateSelfConsuming; }
            set { aNoneRateSelfConsuming = value; }
        }

        public int Semester
        {
            get { return aSemester; }
            set { aSemester = value; }
        }

        public DateTime StartExertionDate
        {
            get { return aStartExertionDate; }
            set { aStartExertionDate = value; }
        }

        public IntegrationTipology IntegrationType
        {
            get { return aIntegrationType; }
            set { aIntegrationType = value; }
        }

        public NetContract ContractType
        {
            get { return aContractType; }
            set { aContractType = value; }
        }

        public BonusTypology BonusType
        {
            get { return aBonusType; }
            set { aBonusType = value; }
        }

        public bool EfficiencyBonus
        {
            get { return aEfficiencyBonus; }
            set { aEfficiencyBonus = value; }
        }

        public double EfficiencyRate
        {
            get { return aEfficiencyRate; }
            set { aEfficiencyRate = value; }
        }

        public bool SpecialUses
        {
            get { return aSpecialUses; }
            set { aSpecialUses = value; }
        }

        public bool RateReduction
        {
            get { return aRateReduction; }
            set { aRateReduction = value; }
        }

        private double ToDouble(string val)
        {
            return double.Parse(ToDoubleStr(val));
        }

        /// <summary>
        /// Turns each dot into the current culture's decimal separator, so 0.352 parses correctly
        /// under a comma culture. Source values must use a dot as the decimal point and no group
        /// separators.
        /// </summary>
        public string ToDoubleStr(string val)
        {
            // Force decimal separator
            string decSep = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

            return val.Replace(".", decSep);
        }

        //------------------------------------------------------------------------------
        // Rate estimation
        //------------------------------------------------------------------------------

        private double BaseRate_base(double p, string rateString)
        {
            // Returns zero whenever no lookup is possible: decree NONE, power not above zero, an
            // empty table, a table whose size is not NCategories × NBands, an IntegrationType
            // outside the decree's three categories, or a power outside the bands.
            double rate = 0.0;

            if (CurIncDM != IncentivesDM.NONE && p > 0.0)
            {
                double power = p / 1000.0;  // conversion to kW

                if (rateString != "" && power > 0.0)  // if defined ok
                {
                    int indLimit = -1;
                    int indTek = 0;

                    // Rate values of the incentives tab
                    string[] vals = rateString.Split(new char[] { SEPARATOR });

                    // Measures of power intervals of the incentives tab
                    string[] bands = PowerRangeString.Split(new char[] { SEPARATOR });

                    // TABLE RATE: control parameters
                    if (vals.Length == NCategories * NBands)
                    {
                        //-- Category
                        if (CurIncDM == IncentivesDM.DM_2007)
                        {
                            // DM_2007 ranks NotIntegrated, PartlyIntegrated and Integrated as
                            // categories 1 to 3; any other value leaves indTek at 0, which yields
                            // zero.
                            if (IntegrationType == IntegrationTipology.NotIntegrated)
                                indTek = 1;
                            else if (IntegrationType == IntegrationTipology.PartlyIntegrated)
                                indTek = 2;
                            else if (IntegrationType == IntegrationTipology.Integrated)
                                indTek = 3;
                        }
                        else // DM_2010, DM_2011, DM_2012
                        {
                            // Later decrees use OnBuilding, Innovative and Other as categories 1
                            // to 3, so a DM_2007 type such as Integrated yields zero here.
                            if (IntegrationType == IntegrationTipology.OnBuilding)
                                indTek = 1;
                            else if (IntegrationType == IntegrationTipology.Innovative)
                                indTek = 2;
                            else if (IntegrationType == IntegrationTipology.Other)
                                indTek = 3;
                        }

                        //-- Band / Interval
                        for (int i = 0; i < bands.Length - 1; i++)
                        {
                            // The first band includes both of its boundaries, while later bands
                            // exclude their lower one, so an inner boundary value belongs to the
                            // lower band. Example: with boundaries 1;3;20;200, 3 kW falls in band
                            // 1 and 3.5 kW in band 2.
                            if (i == 0)
                            {
                                if (ToDouble(bands[0]) <= power && power <= ToDouble(bands[1]))
                                {
                                    indLimit = 1;
                                    break;
                                }
                            }
                            else
                            {
                                if (ToDouble(bands[i]) < power && power <= ToDouble(bands[i + 1]))
                                {
                                    indLimit = i + 1;
                                    break;
                                }
                            }
                        }

                        if (indLimit != -1 && indTek != 0)
                        {
                            // The table is ordered band by band: with NCategories 3, band 2 and
                            // category 1 give index 3, the fourth value.
                            int index = (indLimit - 1) * NCategories + (indTek - 1);
                            // The band count comes from PowerRangeString, not NBands, so this
                            // bounds check stops an extra band from indexing past the table.
                            rate = (index >= 0 && index < vals.Length) ? ToDouble(vals[index]) : 0.0;
                        }
                    }
                }
            }

            return rate;
        }

        // Estimaztion of the band relative to the start exertion date
        private int StartExertionDateBand()
        {
            // Start dates up to 31 December 2013 give band 1, dates in 2014 give band 2, and later
            // dates give band 3.
            int band = 0;

            DateTime date_2013_12_31 = new DateTime(2013, 12, 31);
            DateTime date_2014_12_31 = new DateTime(2014, 12, 31);

            if (StartExertionDate.Date <= date_2013_12_31)
                band = 1;
            else if (StartExertionDate.Date > date_2013_12_31 && StartExertionDate.Date <= date_2014_12_31)
                band = 2;
            else
                band = 3;

            return band;
        }

        /// <summary>
        /// With RateReduction set, powers above 12000 and up to 20000 get 80 percent of the rate,
        /// e.g. 0.25 at 15000 becomes 0.2; exactly 12000 is not reduced.
        /// </summary>
        public double ApplyRateReduction(double p, double rate)
        {
            double rateok = rate;

            if (RateReduction)
                if (p > 12000.0 && p <= 20000.0)
                    rateok = rate * 0.8;

            return rateok;
        }

        // Estimation of the bonus rate over the production
        public double BonusRate(double p)
        {
            double rate = 0.0;

            if (BonusType != BonusTypology.None)
            {
                // These three types get fixed amounts chosen by StartExertionDateBand, independent
                // of the base rate; other types, or other decrees, go to the percentage branch.
                if (CurIncDM == IncentivesDM.DM_2012 &&
                    (BonusType == BonusTypology.EuroProduction || BonusType == BonusTypology.AmiantusReplace || BonusType == BonusTypology.EuroAndAmiantus))
                {
                    double euroProdBonus = 0.0;
                    double amiantusReplBonus = 0.0;

                    switch (StartExertionDateBand())
                    {
                        case 1:
                            euroProdBonus = 0.02;
                            break;
                        case 2:
                            euroProdBonus = 0.01;
                            break;
                        case 3:
                            euroProdBonus = 0.005;
                            break;
                    }

                    switch (StartExertionDateBand())
                    {
                        case 1:
                            // AmiantusReplace amounts also drop above 20000, e.g. band 1 gives
                            // 0.03 up to 20000 and 0.02 beyond.
                            amiantusReplBonus = (p <= 20000.0) ? 0.03 : 0.02;
                            break;
                        case 2:
                            amiantusReplBonus = (p <= 20000.0) ? 0.02 : 0.01;
                            break;
                        case 3:
                            amiantusReplBonus = (p <= 20000.0) ? 0.01 : 0.005;
                            break;
                    }

                    // EuroAndAmiantus adds both amounts: band 2 at 30000 gives 0.01 + 0.01 = 0.02.
                    if (BonusType == BonusTypology.EuroProduction)
                        rate = euroProdBonus;
                    if (BonusType == BonusTypology.AmiantusReplace)
                        rate = amiantusReplBonus;
                    else if (BonusType == BonusTypology.EuroAndAmiantus)
                        rate = euroProdBonus + amiantusReplBonus;
                }
                else
                {
                    // Takes Bonus percent of the production base rate, e.g. base 0.3 with Bonus 5
                    // gives 0.015; this is zero when RateProduction is off, even when the to-net
                    // or self-consuming totals call it.
                    double r = BaseRate(p);

                    rate = r * Bonus / 100.0;
                }
            }

            return Math.Round(rate, 3);
        }

        // Estimation of the bonus rate percentage over the production
        public double BonusEnergyRatePercentage
        {
            get
            {
                double rate = 0.0;

                // Half of EfficiencyRate, capped at MaxBonusEfficiency: 40 gives 20, and 80 gives
                // the default cap of 30; zero while EfficiencyBonus is off.
                if (EfficiencyBonus)
                {
                    // aEfficiencyRate: percentage not decimal

                    rate = Math.Min(EfficiencyRate / 2.0, MaxBonusEfficiency);
                }

                return Math.Round(rate, 3);
            }
        }

        // Estimation of the bonus rate depending over the efficiency of the system
        public double BonusEnergyRate(double p)
        {
            double rate = 0.0;

            if (EfficiencyBonus)
            {
                // aEfficiencyRate: percentage not decimal
                double r = BaseRate(p);

                // Applies that percentage to the production base rate, e.g. 0.3 at 20 percent
                // gives 0.06.
                rate = r * BonusEnergyRatePercentage / 100.0;
            }

            return Math.Round(rate, 3);
        }

        // Estimation of the base rate of incentives over the production
        public double BaseRate(double p)
        {
            double rate = 0.0;

            if (RateProduction)
            {
                // The rate is the mean of the OnBuilding and Other lookups, e.g. 0.30 and 0.26
                // give 0.28. IntegrationType is overwritten before each lookup because
                // BaseRate_base reads the category from it, and restored afterwards. NONE returns
                // NoneRate whatever the power; only the averaged result is rounded here.
                if ((CurIncDM == IncentivesDM.DM_2010 || CurIncDM == IncentivesDM.DM_2011) && SpecialUses)  // DM_2010 o DM_2011
                {
                    IntegrationTipology aux = IntegrationType;

                    IntegrationType = IntegrationTipology.OnBuilding;
                    double ra = BaseRate_base(p, TabRateString);
                    IntegrationType = IntegrationTipology.Other;
                    double rb = BaseRate_base(p, TabRateString);

                    rate = Math.Round(0.5 * (ra + rb), 3);

                    IntegrationType = aux;
                }
                else if (CurIncDM == IncentivesDM.NONE)
                    rate = NoneRate;
                else
                    rate = BaseRate_base(p, TabRateString);
            }

            return rate;
        }

        // Estimation of the complete rate of incentives over the production
        public double CompleteRate(double power)
        {
            // BASE RATE
            double rate = BaseRate(power);

            // Both bonuses are added only when a production table exists, and no rate reduction
            // applies here. Example: base 0.3, Bonus 5 and 20 percent efficiency give 0.3 + 0.015
            // + 0.06 = 0.375.
            if (RateProduction)
            {
                // BONUS RATE
                rate += BonusRate(power);

                // BONUS ENERGY RATE
                rate += BonusEnergyRate(power);
            }

            return Math.Round(rate, 3);
        }

        public double BaseToNetRate(double p)
        {
            double rate = 0.0;

            if (RateToNet)
            {
                // Unlike BaseRate, the special-use mean applies here only under DM_2012; NONE
                // returns NoneRateToNet whatever the power.
                if (CurIncDM == IncentivesDM.DM_2012 && SpecialUses)    // DM_2012
                {
                    IntegrationTipology aux = IntegrationType;

                    IntegrationType = IntegrationTipology.OnBuilding;
                    double ra = BaseRate_base(p, TabRateToNetString);
                    IntegrationType = IntegrationTipology.Other;
                    double rb = BaseRate_base(p, TabRateToNetString);

                    rate = Math.Round(0.5 * (ra + rb), 3);

                    IntegrationType = aux;
                }
                else if (CurIncDM == IncentivesDM.NONE)
                    rate = NoneRateToNet;
                else 
                    rate = BaseRate_base(p, TabRateToNetString);
            }

            return rate;

        }

        public double CompleteToNetRate(double power)
        {
            // BASE RATE
            double rate = BaseToNetRate(power);

            // Only BonusRate is added, not BonusEnergyRate; in its percentage branch that bonus is
            // a share of the production base rate, not of this one.
            if (RateToNet)
            {
                // BONUS RATE
                rate += BonusRate(power);
            }

            // The reduction applies to the total, bonus included, e.g. 0.2 + 0.01 at 15000 gives
            // 0.168.
            rate = ApplyRateReduction(power, rate);

            return Math.Round(rate, 3);
        }

        public double BaseSelfConsumingRate(double p)
        {
            double rate = 0.0;

            if (RateSelfConsuming)
            {
                // The same DM_2012-only special-use mean as the to-net rate, here over the
                // self-consuming table; NONE returns NoneRateSelfConsuming.
                if (CurIncDM == IncentivesDM.DM_2012 && SpecialUses)    // DM_2012
                {
                    IntegrationTipology aux = IntegrationType;

                    IntegrationType = IntegrationTipology.OnBuilding;
                    double ra = BaseRate_base(p, TabRateSelfConsumingString);
                    IntegrationType = IntegrationTipology.Other;
                    double rb = BaseRate_base(p, TabRateSelfConsumingString);

                    rate = Math.Round(0.5 * (ra + rb), 3);

                    IntegrationType = aux;
                }
                else if (CurIncDM == IncentivesDM.NONE)
                    rate = NoneRateSelfConsuming;
                else
                    rate = BaseRate_base(p, TabRateSelfConsumingString);
            }

            return rate;
        }

        // Estimation of the complete rate of incentives over the production
        public double CompleteSelfConsumingRate(double power)
        {
            // BASE RATE
            double rate = BaseSelfConsumingRate(power);

            // Built the same way as CompleteToNetRate: the base rate plus BonusRate, then the
            // reduction for 12000 to 20000.
            if (RateSelfConsuming)
            {
                // BONUS RATE
                rate += BonusRate(power);
            }

            rate = ApplyRateReduction(power, rate);

            return Math.Round(rate, 3);
        }

        public static string StringIntegrationTipology(IntegrationTipology type)
        {
            string val = "";

            // Maps each of the six integration types to its display text from Messages; any other
            // value returns an empty string.
            if (type == IntegrationTipology.Integrated)
                val = Messages.TEXT_Integrated;
            else if (type == IntegrationTipology.NotIntegrated)
                val = Messages.TEXT_NotIntegrated;
            else if (type == IntegrationTipology.PartlyIntegrated)
                val = Messages.TEXT_PartiallyIntegrated;
            else if (type == IntegrationTipology.OnBuilding)
                val = Messages.TEXT_SystemOnBuilding;
            else if (type == IntegrationTipology.Innovative)
                val = Messages.TEXT_InnovativeSystem;
            else if (type == IntegrationTipology.Other)
                val = Messages.TEXT_OtherSystem;

            return val;
        }

        public static IntegrationTipology TypeIntegrationTipology(string str, IncentivesDM iDM)
        {
            // Reverse of StringIntegrationTipology; text that matches none falls back to
            // PartlyIntegrated under DM_2007 and to OnBuilding otherwise.
            IntegrationTipology type = (iDM == IncentivesDM.DM_2007) ? IntegrationTipology.PartlyIntegrated :
                                                                            IntegrationTipology.OnBuilding;

            if (str == Messages.TEXT_Integrated)
                type = IntegrationTipology.Integrated;
            else if (str == Messages.TEXT_NotIntegrated)
                type = IntegrationTipology.NotIntegrated;
            else if (str == Messages.TEXT_PartiallyIntegrated)
                type = IntegrationTipology.PartlyIntegrated;
            else if (str == Messages.TEXT_SystemOnBuilding)
                type = IntegrationTipology.OnBuilding;
            else if (str == Messages.TEXT_InnovativeSystem)
                type = IntegrationTipology.Innovative;
            else if (str == Messages.TEXT_OtherSystem)
                type = IntegrationTipology.Other;

            return type;
        }

        public static string StringContractTipology(NetContract type)
        {
            string val = "";

            // Only Metering and Sales have texts; any other value gives an empty string.
            if (type == NetContract.Metering)
                val = Messages.TEXT_NetMeetering;
            else if (type == NetContract.Sales)
                val = Messages.TEXT_NetEnergySales;

            return val;
        }

        public static NetContract TypeContractTipology(string str)
        {
            // Text that matches neither option defaults to Sales.
            NetContract type = NetContract.Sales;

            if (str == Messages.TEXT_NetMeetering)
                type = NetContract.Metering;
            else if (str == Messages.TEXT_NetEnergySales)
                type = NetContract.Sales;

            return type;
        }

        //------------------------------------------------------------------------------
        // Decode year indicator string
        //------------------------------------------------------------------------------
        public static string DecodeIncentivesPeriod(string yPeriod)
        {
            string dec = yPeriod.Substring(0, 4); // Year

            string per = "";

            return per;
        }

        public override string ToString()
        {
            // Adds the loaded parameters and user choices in a fixed order, and calls End before
            // reading the text; the to-net and self-consuming tables and the None rates are not
            // listed.
            PVDataFormatter pvDF = new PVDataFormatter(this);
            pvDF.Add("Label", Label);
            pvDF.Add("YearsDuration", YearsDuration);
            pvDF.Add("NBands", NBands);
            pvDF.Add("NCategories", NCategories);
            pvDF.Add("MaxNetMeteringPower", MaxNetMeteringPower);
            pvDF.Add("Bonus", Bonus);
            pvDF.Add("MaxBonusEfficiency", MaxBonusEfficiency);
            pvDF.Add("MinAutoProductionPower", MinAutoProductionPower);
            pvDF.Add("TabRateString", TabRateString);
            pvDF.Add("PowerRangeString", PowerRangeString);
            pvDF.Add("IntegrationType", IntegrationType);
            pvDF.Add("ContractType", ContractType);
            pvDF.Add("BonusType", BonusType);
            pvDF.Add("EfficiencyBonus", EfficiencyBonus);
            pvDF.Add("EfficiencyRate", EfficiencyRate);
            pvDF.Add("SpecialUses", SpecialUses);
            pvDF.Add("RateReduction", RateReduction);
            pvDF.Add("CurIncDM", CurIncDM);
            pvDF.End();
            return pvDF.ToString();
        }
    }


    /// <summary>
    /// Record of a person's contact, tax and professional fields; every string starts empty.
    /// </summary>
    [Serializable()]
    public class Designer : Serializer
    {
        private string lName = "";
        private string lSurName = "";
        private string lStreet = "";
        private string lCity = "";
        private string lProv = "";
        private string lZipCode = "";
        private string lPhone = ""; // Telephone number
        private string lFax = "";
        private string lEMail = "";
        private string lCompany = "";
        private string lCF = "";    // Fiscal code
        private string lPIVA = "";  // VAT number
        /// <summary>
        /// Defaults to the moment of construction rather than an empty value.
        /// </summary>
        private DateTime lBirthDate = System.DateTime.Now; // Birth date
        private string lBirthCity = "";
        private string lTitle = "";
        private string lProfOrder = "";
        private string lProfOrderCode = "";

        public string Name
        {
            get { return lName; }
            set { lName = value; }
        }
        public string SurName
        {
            get { return lSurName; }
            set { lSurName = value; }
        }
        public string Company
        {
            get { return lCompany; }
            set { lCompany = value; }
        }
        public string Street
        {
            get { return lStreet; }
            set { lStreet = value; }
        }
        public string City
        {
            get { return lCity; }
            set { lCity = value; }
        }
        public string Prov
        {
            get { return lProv; }
            set { lProv = value; }
        }
        public string ZipCode
        {
            get { return lZipCode; }
            set { lZipCode = value; }
        }
        public string Phone
        {
            get { return lPhone; }
            set { lPhone = value; }
        }
        public string Fax
        {
            get { return lFax; }
            set { lFax = value; }
        }
        public string EMail
        {
            get { return lEMail; }
            set { lEMail = value; }
        }
        public string CF
        {
            get { return lCF; }
            set { lCF = value; }
        }
        public string PIVA
        {
            get { return lPIVA; }
            set { lPIVA = value; }
        }
        public DateTime BirthDate
        {
            get { return lBirthDate; }
            set { lBirthDate = value; }
        }
        public string BirthCity
        {
            get { return lBirthCity; }
            set { lBirthCity = value; }
        }
        public string Title
        {
            get { return lTitle; }
            set { lTitle = value; }
        }
        public string ProfOrder
        {
            get { return lProfOrder; }
            set { lProfOrder = value; }
        }
        public string ProfOrderCode
        {
            get { return lProfOrderCode; }
            set { lProfOrderCode = value; }
        }

        /// <summary>
        /// Copies every property from d one by one; strings and DateTime hold no shared mutable
        /// state, and a null d throws.
        /// </summary>
        public void Assign(Designer d)
        {
            Name = d.Name;
            SurName = d.SurName;
            Street = d.Street;
            City = d.City;
            Prov = d.Prov;
            ZipCode = d.ZipCode;
            Phone = d.Phone;
            Fax = d.Fax;
            EMail = d.EMail;
            Company = d.Company;
            CF = d.CF;
            PIVA = d.PIVA;
            BirthDate = d.BirthDate;
            BirthCity = d.BirthCity;
            Title = d.Title;
            ProfOrder = d.ProfOrder;
            ProfOrderCode = d.ProfOrderCode;
        }

        /// <summary>
        /// Follows the same formatter pattern as PVIncentives.ToString, listing every property and
        /// calling End after the last Add.
        /// </summary>
        public override string ToString()
        {
            PVDataFormatter pvDF = new PVDataFormatter(this);
            pvDF.Add("Name", Name);
            pvDF.Add("SurName", SurName);
            pvDF.Add("Street", Street);
            pvDF.Add("City", City);
            pvDF.Add("Prov", Prov);
            pvDF.Add("ZipCode", ZipCode);
            pvDF.Add("Phone", Phone);
            pvDF.Add("Fax", Fax);
            pvDF.Add("EMail", EMail);
            pvDF.Add("Company", Company);
            pvDF.Add("CF", CF);
            pvDF.Add("PIVA", PIVA);
            pvDF.Add("BirthDate", BirthDate);
            pvDF.Add("BirthCity", BirthCity);
            pvDF.Add("Title", Title);
            pvDF.Add("ProfOrder", ProfOrder);
            pvDF.Add("ProfOrderCode", ProfOrderCode);
            pvDF.End();
            return pvDF.ToString();
        }
    }
}
