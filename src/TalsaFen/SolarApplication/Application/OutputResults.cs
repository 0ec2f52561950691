#region References
using System;
using System.Windows.Forms;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
#endregion
namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Permette di definire tutti gli outputs che vengono riportati dai report di un progetto di calcolo PV.
    /// </summary>
    public class OutputResults
    {        
        #region Private Members
        /// <summary>
        /// The getters read from this project each time they run and cache nothing, so assigning a
        /// new project through the Project property changes every later output.
        /// </summary>
        private PVProject project;
        /// <summary>
        /// Number of decimals used by the getters that round with Math.Round and then call plain
        /// ToString(). Getters that use a format string such as "n2", "f" or "0.000" fix their own
        /// digits and ignore this value.
        /// </summary>
        private int nDecimal = 2;   // Numero di decimali da visualizzare dei singoli output

        #endregion

        #region Constructor 

        /// <summary>
        /// The project may be null. Every getter checks for this and returns a "not computable" or
        /// "not defined" text instead of throwing.
        /// </summary>
        public OutputResults(PVProject prj)
        {
            project = prj;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Write-only, so one instance can be reused for a different project. Nothing is recomputed
        /// here; the next getter call reads the new project.
        /// </summary>
        public PVProject Project
        {
            set
            {
                project = value;
            }
        }
        
        /// <summary>
        /// Potenza di Progetto
        /// </summary>
        public string Power
        {
            // PowerDC is divided by 1000 before rounding, so the figure is shown in thousands of
            // the PowerDC unit. For example, 4537.6 gives 4.54 with nDecimal = 2.
            get
            {
                // Stays "not computable" when there is no project or no PV field. The same
                // default-then-overwrite pattern is used by every getter below.
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval =
                            Math.Round((project.System.PowerDC) / 1000, nDecimal).ToString();

                // ToString() uses the current culture, so the decimal separator follows the
                // machine's regional settings.
                return retval;
            }
        }

        

        /// <summary>
        /// Voltaggio massimo su impianto (DC)
        /// </summary>
        public string MaxVoltageDC
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval = Math.Round(project.System.MaxVoltageDC, nDecimal).ToString();
                return retval;
            }
        }

        /// <summary>
        /// Voltaggio massimo su impianto in condizioni standard (DC)
        /// </summary>
        public string MaxVoltageSTCDC
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval = Math.Round(project.System.MaxVoltageSTCDC, nDecimal).ToString();
                        
                return retval;
            }
        }

        /// <summary>
        /// Corrente massima di corto circuito su impianto (DC)
        /// </summary>
        public string MaxCurrentDC
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval =
                            Math.Round(project.System.MaxCurrentDC, nDecimal).ToString();

                return retval;
            }
        }

        /// <summary>
        /// Corrente massima sulla stringa (DC)
        /// </summary>
        public string CurrentDCMPPT
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval =
                                Math.Round(project.System.CurrentDCMppt, nDecimal).ToString();
                return retval;
            }
        }

        /// <summary>
        /// Voltaggio massimo su inseguitore di massima potenza
        /// </summary>
        public string MaxVoltageMPPT
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval =
                            Math.Round(project.System.MaxVoltageMPPT, nDecimal).ToString();
                return retval;
            }
        }

        /// <summary>
        /// Voltaggio su inseguitore di massima potenza
        /// </summary>
        public string VoltageMPPT
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval =
                            Math.Round(project.System.VoltageMPPT, nDecimal).ToString();
                return retval;
            }
        }
        /// <summary>
        /// Voltaggio minimo su inseguitore di massima potenza
        /// </summary>
        public string MinVoltageMPPT
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistPVField)
                        retval =
                            Math.Round(project.System.MinVoltageMPPT, nDecimal).ToString();
                return retval;
            }
        }
        

        /// <summary>
        /// Restituisce la caduta di tensione massima che si ha dalle stringhe all'inverter nel lato dc
        /// </summary>
        public string MaxDCDropVoltage
        {
            get
            {
                string retVal = Messages.TEXT_NotComputable;
                if (project != null)
                {
                    if (project.ExistPVField)
                    {
                        // The solver returns -1 when the drop cannot be determined. That value
                        // keeps the "not computable" text rather than being shown as a negative
                        // drop.
                        double dropMaxDC = project.System.Solver.MaxDCDropVoltage();
                        if (dropMaxDC != -1)
                            retVal = Math.Round(dropMaxDC, nDecimal).ToString();                        
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Restituisce la caduta di tensione massima che si ha dall'inverter al collegamento alla rete nel lato ac
        /// </summary>
        public string MaxACDropVoltage
        {
            get
            {
                string retVal = Messages.TEXT_NotComputable;
                if (project != null)
                {
                    if (project.ExistPVField)
                    {
                        // Same -1 convention as the DC drop. Any other value, including 0, is
                        // rounded and shown.
                        double dropMaxAC = project.System.Solver.MaxACDropVoltage();
                        if (dropMaxAC != -1)
                            retVal = Math.Round(dropMaxAC, nDecimal).ToString();
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Restituisce il numero di moduli che compongono l'impianto
        /// </summary>
        public string NModules
        {
            get
            {
                string retVal = Messages.TEXT_NotComputable;
                // Unlike the electrical figures, the counts and the area only require System to be
                // non-null, not ExistPVField. They can therefore be shown for a system without a
                // PV field.
                if (project != null && project.System != null)
                {
                    retVal = project.System.NModules.ToString();
                }
                return retVal;
            }
        }
        /// <summary>
        /// Restituisce il numero di stringhe dell'impianto
        /// </summary>
        public string NStrings
        {
            get
            {
                string retVal = Messages.TEXT_NotComputable;
                if (project != null && project.System != null)
                {
                    retVal = project.System.NStrings.ToString();
                }
                return retVal;
            }
        }
        /// <summary>
        /// Restituisce il numero di inverter che costituiscono l'impianto
        /// </summary>
        public string NInverters
        {
            get
            {
                string retVal = Messages.TEXT_NotComputable;
                if (project != null && project.System != null)
                {
                    retVal = project.System.NInverters.ToString();
                }
                return retVal;
            }
        }
        /// <summary>
        /// Restituisce la superficie che occupa l'impianto
        /// </summary>
        public string Area
        {
            get
            {
                string retVal = Messages.TEXT_NotComputable;
                if (project != null && project.System != null)
                {
                    // The area is rounded to nDecimal places. The counts above are integers shown
                    // as they are.
                    retVal = Math.Round(project.System.Area, nDecimal).ToString();
                }
                return retVal;
            }
        }

        /// <summary>
        /// Ottiene la tipologia architettonica dell'impianto
        /// </summary>
        public string ArchClassification
        {
            get
            {
                // Falls back to "not defined" rather than "not computable", because this is a
                // classification and not a computed value.
                string retval = Messages.TEXT_NotDefined;
                if (project != null)
                    if (project.Incentives != null)
                        retval = PVIncentives.StringIntegrationTipology(project.Incentives.IntegrationType);

                return retval;
            }
        }
        /// <summary>
        /// Ottiene la tipologia di tariffa
        /// </summary>
        public string ContractType
        {
            get
            {
                string retval = Messages.TEXT_NotDefined;
                if (project != null)
                    if (project.Incentives != null)
                        retval = PVIncentives.StringContractTipology(project.Incentives.ContractType);

                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tipologia di tensione
        /// </summary>
        public string VoltageType
        {
            get
            {
                string retval = Messages.TEXT_NotDefined;
                if (project != null)
                    if (project.Properties != null)
                    {
                        // Only the low and medium voltage values are mapped. Any other
                        // VoltageTipology value leaves the "not defined" text.
                        if (project.Properties.VoltageType == VoltageTipology.BT)
                            retval = Messages.TEXT_LowVoltage;
                        else if (project.Properties.VoltageType == VoltageTipology.MT)
                            retval = Messages.TEXT_MediumVoltage;
                    }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tipologia di connessione
        /// </summary>
        public string ConnectionType
        {
            get
            {
                string retval = Messages.TEXT_NotDefined;
                if (project != null)
                    if (project.Properties != null)
                    {
                        // Only MONO and TRI are mapped. Any other ConnectionTipology value leaves
                        // the "not defined" text.
                        if (project.Properties.ConnectionType == ConnectionTipology.Mono)
                            retval = Messages.TEXT_Mono;
                        else if (project.Properties.ConnectionType == ConnectionTipology.Tri)
                            retval = Messages.TEXT_Tri;
                    }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la producibilità annua in KWh
        /// </summary>
        public string EnergyYieldAnnual
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                // Yield and radiation need a site, a PV field and a solver. If any one of them is
                // missing, the text stays "not computable".
                if (project != null && project.ExistSite && project.ExistPVField && project.ExistSolver)
                {
                    // The figure is rounded to nDecimal first, but "{0:n2}" then fixes two
                    // decimals with group separators. For example, 12345.678 becomes "12,345.68"
                    // in an English culture.
                    double val = Math.Round(project.System.EnergyYieldAnnual, nDecimal);
                    retval = String.Format("{0:n2}", val);
                }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la producibilità annua specifica (kWh/kWp) dell'impianto.
        /// </summary>
        public string ProducibiltyAnnual
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null && project.ExistSite && project.ExistPVField && project.ExistSolver)
                {
                    double val = Math.Round(project.System.ProducibiltyAnnual, nDecimal);
                    retval = String.Format("{0:n2}", val);
                }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene l'irraggiamento globale orizzontale in KWh/m²
        /// </summary>
        public string GlobalRadiation
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null && project.ExistSite && project.ExistPVField && project.ExistSolver)
                {
                    // "{0:f}" uses the culture's default number of decimals (normally two), with
                    // no group separator, unlike the "n2" yield figures.
                    double val = Math.Round(project.System.Solver.GlobalRadiation(), nDecimal);
                    retval = String.Format("{0:f}", val);
                }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene l'irraggiamento sul piano dei moduli in KWh/m²
        /// </summary>
        public string RadiationOnModules
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null && project.ExistSite && project.ExistPVField && project.ExistSolver)
                {
                    double val = Math.Round(project.System.Solver.RadiationOnModules(), nDecimal);
                    retval = String.Format("{0:f}", val);
                }
                return retval;
            }
        }


        /// <summary>
        /// Ottiene l'energia annuale prodotta nell'arco della vita dell'impianto in MWh
        /// </summary>
        public string GlobalEnergyYield
        {
            get
            {                
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        if (project.Economic.EvaluationPeriod > 0)
                        {
                            // A new PVEconomicCalculation is built on every getter call.
                            // ToString() therefore runs the economic calculation once for each
                            // economic figure it adds.
                            PVEconomicCalculation calc = new PVEconomicCalculation(project);
                            // Converts the lifetime production to thousands of units. For example,
                            // 456789 becomes 456.789, which "{0:0,0}" shows as "457" with no
                            // decimals.
                            double val = calc.GlobalEnergyProduction / 1000;
                            retval = String.Format("{0:0,0}", val);
                        }

                return retval;
            }
        }

        /// <summary>
        /// Ottiene il costo globale dell'impianto
        /// </summary>
        public string GlobalCost
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.GlobalCost;
                        retval = String.Format("{0:n2}", val);
                    }
                
                return retval;
            }
        }

        /// <summary>
        /// Ottiene il profitto globale dell'impianto.
        /// </summary>
        public string GlobalProfit
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.GlobalProfit;
                        retval = String.Format("{0:n2}", val);
                    }
                return retval;
            }
        }

        


        /// <summary>
        /// Ottiene il valore normalizzato nel periodo della VAN
        /// </summary>
        public string VANPeriod
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.VANPeriod;
                        retval = String.Format("{0:n2}", val);
                    }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene il costo globale del finanziamento.
        /// </summary>
        public string GlobalFinancing
        {
            get
            {
                string retval = Messages.TEXT_NotComputable ;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.GlobalFinancing;
                        retval = String.Format("{0:n2}", val);
                    }

                return retval;
            }
        }
        /// <summary>
        /// Ottiene l'ammontare degli incentivi di conto energia.
        /// </summary>
        public string FinancingAmount
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        // This value is read directly from the economic data, with no
                        // PVEconomicCalculation.
                        double val = project.Economic.FinancingAmount;
                        retval = String.Format("{0:n2}", val);
                    }

                return retval;
            }
        }

        /// <summary>
        /// Ottiene la rata del finanziamento.
        /// </summary>
        public string FinancingInstallment
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.Installment;
                        retval = String.Format("{0:n2}", val);
                    }
                return retval;
            }
        }
        
        /// <summary>
        /// Ottiene il costo del kWh.
        /// </summary>
        public string KWhCost
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.CanMakeEconomicEvaluation)
                        {
                            PVEconomicCalculation calc = new PVEconomicCalculation(project);
                            double val = calc.kWhCost;
                            // Three fixed decimals, because a per-kWh cost is a small amount. For
                            // example, 0.12345 is shown as "0.123".
                            retval = String.Format("{0:0.000}", val);                            
                        }
                return retval;
            }
        }
        /// <summary>
        /// Ottiene il costo dell'allacciamento
        /// </summary>
        public string NetLinkCost
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.NetLinkCost;
                        // A cost of zero or less keeps the "not computable" text instead of
                        // showing "0.00".
                        if (val > 0)
                        {                            
                            retval = String.Format("{0:n2}", val);                            
                        }
                    }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene il tempo di ritorno in numero di anni.
        /// </summary>
        public string Payback
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.CanMakeEconomicEvaluation)
                    {
                        PVEconomicCalculation calc = new PVEconomicCalculation(project);
                        double val = calc.ReturnPeriod;
                        // A return period of zero or less means no payback was found, so the "not
                        // computable" text is kept. Positive values show one decimal, for example
                        // 8.46 gives "8.5".
                        if (val > 0)
                        {
                            retval = String.Format("{0:0.0}", val);
                        }
                    }
                return retval;
            }
        }

 
        /// <summary>
        /// Ottiene l'energia prodotta nel mese desiderato.
        /// </summary>
        /// <param name="month">mese desiderato</param>
        /// <returns></returns>
        public string EnergyYieldMonth(int month)
        {
            string retval = Messages.TEXT_NotComputable;
                if (project != null)
                    if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                    {
                        // The monthly energy is divided by 1000 and then rounded to nDecimal. The
                        // month value is passed unchanged to EnergyYieldMonth.
                        retval = Math.Round(project.System.EnergyYieldMonth(month) / 1000, nDecimal).ToString();
                    }
            return retval;
        }

        /// <summary>
        /// Ottiene il costo specifico dell'impianto
        /// </summary>
        public string SystemSpecificCost
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            // This checks site, field and solver instead of
                            // CanMakeEconomicEvaluation, unlike the other cost getters.
                            PVEconomicCalculation calc = new PVEconomicCalculation(project);
                            double cost = calc.GlobalCost;
                            // A zero cost keeps the "not computable" text.
                            if (cost != 0)
                            {
                                double val = 0;
                                try
                                {
                                    // Cost per thousand units of PowerDC, rounded to a whole
                                    // number, so "n2" always shows ".00". For example, 12000 /
                                    // (6000 / 1000) = 2000, shown as "2,000.00".
                                    val = Math.Round(cost/ (project.System.PowerDC / 1000), 0);
                                    retval = val.ToString("n2");
                                }
                                catch (Exception)
                                {
                                    // Any exception raised while reading the power or formatting
                                    // falls back to the "not computable" text.
                                    retval = Messages.TEXT_NotComputable;
                                }
                            }
                        }
                return retval;
            }
        }
        /// <summary>
        /// Ottiene la perdita di rendimento per temperatura di cella elevata
        /// </summary>
        public string TemperatureLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            retval =
                                String.Format("{0:f}", project.System.Efficiency.TemperatureLoss);
                        }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la perdita di rendimento dell'inverter
        /// </summary>
        public string InverterLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            retval =
                                String.Format("{0:f}", project.System.InverterLoss);
                            
                        }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la perdita di rendimento della disposizione stringhe
        /// </summary>
        public string MismatchLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            retval =
                                String.Format("{0:f}", project.System.Efficiency.MismatchLoss);
                        }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la perdita di rendimento per resistività dei conduttori
        /// </summary>
        public string ResistivityLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            retval =
                                String.Format("{0:f}", project.System.Efficiency.ResistivityLoss);
                        }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la perdita di rendimento per altri effetti
        /// </summary>
        public string OtherLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            retval =
                                String.Format("{0:f}", project.System.Efficiency.OtherLoss);
                        }
                return retval;
            }
        }


        /// <summary>
        /// Ottiene la perdita di rendimento dovuta all'ombreggiamento.
        /// </summary>
        public string ShadeLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            // When the shade loss is not user-defined, it is derived from the
                            // solver's radiation efficiency. Otherwise the stored ShadeLoss is
                            // shown as it is.
                            if (!project.System.EfficencyShadeUserDefined)
                            {
                                // A value of -1 means the efficiency is unavailable and keeps the
                                // "not computable" text.
                                double val = project.System.Solver.RadiactionEfficency();
                                if (val != -1)
                                    retval =
                                        String.Format("{0:f}", 100 * (1 - val));
                            }
                            else
                                retval =
                                    String.Format("{0:f}", project.System.ShadeLoss);
                        }
                return retval;
            }
        }
        

        /// <summary>
        /// Ottiene la perdita di rendimento globale
        /// </summary>
        public string GlobalLoss
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            retval =
                                String.Format("{0:f}", project.System.GlobalLoss);
                        }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene le emissioni di CO2 su base annua in kg
        /// </summary>
        public string EmissionsCO2
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            // Annual yield multiplied by a fixed factor. For example, 1000 gives
                            // 531, the value stated in kg by the summary above. The rounding uses
                            // 2 directly, not nDecimal.
                            retval = Math.Round(0.531*project.System.EnergyYieldAnnual,2).ToString();
                        }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene le emissioni di NOx su base annua in kg
        /// </summary>
        public string EmissionsNOx
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            // Same scheme with a smaller factor. For example, 1000 gives 0.31.
                            retval =
                                Math.Round(0.00031 * project.System.EnergyYieldAnnual, 2).ToString();
                        }
                return retval;
            }
        }
        /// <summary>
        /// Ottiene le emissioni di  PM10 su base annua in kg
        /// </summary>
        public string EmissionsPM10
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                    if (project != null)
                        if (project.ExistSite && project.ExistPVField && project.ExistSolver)
                        {
                            // With this factor, yields below about 239 round to 0. For example,
                            // 1000 gives 0.02.
                            retval =
                                Math.Round(0.000021 * project.System.EnergyYieldAnnual, 2).ToString();
                        }
                return retval;
            }
        }
        /// <summary>
        /// Ottiene la tariffa base dell'incentivo
        /// </summary>
        public string IncentivesBaseRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;
                
                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                // The rate depends on PowerDC. Plain ToString() leaves it
                                // unrounded, while the bonus rates below use "n3".
                                retval = project.Incentives.BaseRate(project.System.PowerDC).ToString();
                            }
                
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tariffa bonus per i produttori di energia nei settori energetici tradizionali
        /// </summary>
        public string IncentivesBonusEnergyRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                if (project != null)
                    if (project.Incentives != null)
                        if (project.ExistPVField && project.ExistSolver)
                        {
                            // "n3" shows three decimals with group separators. For example, 0.0255
                            // gives "0.026" (rounding may vary slightly with binary
                            // representation).
                            retval = project.Incentives.BonusEnergyRate(project.System.PowerDC).ToString("n3");
                        }

                return retval;
            }
        }
        /// <summary>
        /// Ottiene la tariffa bonus dell'incentivo (NON ARROTONDATO!!!)
        /// </summary>
        public string IncentivesBonusRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                // Only this string is rounded to three decimals; the underlying
                                // rate passed on elsewhere is unchanged.
                                retval = project.Incentives.BonusRate(project.System.PowerDC).ToString("n3");
                            }

                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tariffa piena dell'incentivo
        /// </summary>
        public string IncentivesCompleteRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                retval = project.Incentives.CompleteRate(project.System.PowerDC).ToString();
                            }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tariffa base dell'incentivo per cessione netta
        /// </summary>
        public string IncentivesBaseToNetRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                retval =  
                                    project.Incentives.BaseToNetRate(project.System.PowerDC).ToString();
                            }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tariffa piena dell'incentivo per cessione netta
        /// </summary>
        public string IncentivesCompleteToNetRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                retval =
                                    project.Incentives.CompleteToNetRate(project.System.PowerDC).ToString();
                            }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tariffa base dell'incentivo per autoconsumo
        /// </summary>
        public string IncentivesBaseSelfConsumingRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                retval = 
                                    project.Incentives.BaseSelfConsumingRate(project.System.PowerDC).ToString();
                            }
                return retval;
            }
        }

        /// <summary>
        /// Ottiene la tariffa piena dell'incentivo per autoconsumo
        /// </summary>
        public string IncentivesCompleteSelfConsumingRate
        {
            get
            {
                string retval = Messages.TEXT_NotComputable;

                    if (project != null)
                        if (project.Incentives != null)
                            if (project.ExistPVField && project.ExistSolver)
                            {
                                retval = project.Incentives.CompleteSelfConsumingRate(project.System.PowerDC).ToString();
                            }
                return retval;
            }
        }
        /// <summary>
        /// Ottiene il numero del decreto interministeriale
        /// </summary>
        public string IncentivesDM
        {
            get
            {
                // Returns an empty string rather than the "not computable" text when there is no
                // project, no incentives or no PV field.
                string str = "";
                if (project != null)
                    if (project.Incentives != null)
                        if (project.ExistPVField)
                        {
                            // This check does not require a solver, unlike the other incentive
                            // getters.
                            str = project.Incentives.CurIncDM.ToString();
                        }
                return str;
            }
        }

        #endregion

        public override string ToString()
        {
            // Each Add evaluates its getter immediately, so the economic getters each build their
            // own calculation during this call.
            PVDataFormatter formatted = new PVDataFormatter(this);
            //OUTPUTS DI PROGETTO
            formatted.Add("Power", Power);                      //Potenza efficace impianto
            formatted.Add("MaxVoltageDC", MaxVoltageDC);        // Voltaggio massimo su imianto (DC)
            formatted.Add("MaxVoltageSTCDC", MaxVoltageSTCDC);  // Voltaggio massimo su impianto in condizioni standard(DC)
            formatted.Add("MaxCurrentDC", MaxCurrentDC);        // Corrente massima di corto circuito su impianto(DC)
            formatted.Add("CurrentDCMPPT", CurrentDCMPPT);      // Corrente massima sulla stringa(DC)
            formatted.Add("MaxVoltageMPPT", MaxVoltageMPPT);    // Voltaggio massimo su inseguitore di massima potenza
            formatted.Add("MinVoltageMPPT", MinVoltageMPPT);    // Voltaggio minimo su inseguitore di massima potenza
            // The key names are the labels under which the values are added, so renaming one
            // changes the key in the formatted output.
            formatted.Add("VoltageMPPT", VoltageMPPT);
            formatted.Add("NModules", NModules);                //Numero dei moduli in campo
            formatted.Add("NStrings", NStrings);                //Numero delle stringhe
            formatted.Add("NInverters", NInverters);            //Numero degli inverter
            formatted.Add("Area", Area);                        //Area in metri quadri di superficie occupata
            formatted.Add("ArchClassification", ArchClassification);    //Ottiene la tipologia architettonica dell'impianto 
            // The connection cost is added among the classification entries, not with the other
            // costs. Entries are added in the order written here.
            formatted.Add("NetLinkCost", NetLinkCost);                  //Ottiene il costo del collegamento alla rete            
            formatted.Add("ContractType", ContractType);        //Ottiene la tipologia di tariffa 
            formatted.Add("ConnectionType", ConnectionType);    // Ottiene la tipologia di connessione
            formatted.Add("VoltageType", VoltageType);          //Ottiene la tipologia di tensione 
            formatted.Add("EnergyYieldAnnual", EnergyYieldAnnual);  // Ottiene la producibilità annua
            formatted.Add("ProducibiltyAnnual", ProducibiltyAnnual);// Ottiene la producibilità annua specifica (kWh/kWp)
            formatted.Add("GlobalEnergyYield", GlobalEnergyYield);  //Ottiene l'energia annuale prodotta nell'arco della vita
            formatted.Add("GlobalRadiation", GlobalRadiation);      //Ottiene l'irraggiamento globale orizzontale in KWh/m²
            formatted.Add("RadiationOnModules", RadiationOnModules);//Ottiene l'irraggiamento sui moduli in KWh/m²
            formatted.Add("GlobalCost", GlobalCost);                // Ottiene il costo globale dell'impianto
            formatted.Add("GlobalProfit", GlobalProfit);            // Ottiene il profitto globale dell'impianto.            
            formatted.Add("VANPeriod", VANPeriod);                  //Ottiene il valore normalizzato nel periodo della VAN
            formatted.Add("GlobalFinancing", GlobalFinancing);      // Ottiene il costo globale del finanziamento
            formatted.Add("FinancingInstallment", FinancingInstallment);//Ottiene la rata del finanziamento
            formatted.Add("FinancingAmount", FinancingAmount);      // Ottiene l'ammontare degli incentivi di conto energia
            formatted.Add("KWhCost", KWhCost);                      // Ottiene il costo del kWh
            formatted.Add("Payback", Payback);                      // Ottiene il tempo di ritorno in numero di anni
            formatted.Add("EmissionsCO2", EmissionsCO2);            // Ottiene le emissioni di CO2 
            formatted.Add("EmissionsNOx", EmissionsNOx);            // Ottiene le emissioni di NOx
            formatted.Add("EmissionsPM10", EmissionsPM10);          // Ottiene le emissioni di PM10
            formatted.Add("SystemSpecificCost", SystemSpecificCost);// Ottiene il costo specifico dell'impianto  ( €/kWp)
            formatted.Add("IncentivesBaseRate", IncentivesBaseRate);    // Ottiene la tariffa base dell'incentivo
            formatted.Add("IncentivesBonusRate", IncentivesBonusRate);  // Ottiene la tariffa bonus dell'incentivo
            formatted.Add("IncentivesBonusEnergyRate", IncentivesBonusEnergyRate);  // Ottiene la tariffa bonus dell'incentivo
            formatted.Add("IncentivesCompleteRate", IncentivesCompleteRate);    // Ottiene la tariffa piena dell'incentivo
            formatted.Add("IncentivesBaseToNetRate", IncentivesBaseToNetRate);  // Ottiene la tariffa base dell'incentivo per cessione netta
            formatted.Add("IncentivesCompleteToNetRate", IncentivesCompleteToNetRate);// Ottiene la tariffa piena dell'incentivo per cessione netta
            formatted.Add("IncentivesBaseSelfConsumingRate", IncentivesBaseSelfConsumingRate);  // Ottiene la tariffa base dell'incentivo per autoconsumo
            formatted.Add("IncentivesCompleteSelfConsumingRate", IncentivesCompleteSelfConsumingRate);// Ottiene la tariffa piena dell'incentivo per autoconsumo
            // This entry can be an empty string, unlike the others, which fall back to a text.
            formatted.Add("IncentivesDM", IncentivesDM);
            formatted.Add("MaxDCDropVoltage", MaxDCDropVoltage);//Caduta di tensione dalle stringhe all'inverter
            formatted.Add("MaxACDropVoltage", MaxACDropVoltage);//Caduta di tensione dall'inverter alla rete

            return formatted.ToString();
        }
    }
}
