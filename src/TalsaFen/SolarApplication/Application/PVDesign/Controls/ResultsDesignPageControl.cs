/*
 * Shows a PV project's computed results in read-only editors and a monthly energy chart. The
 * constructor stores the project, builds the designer controls, creates an OutputResults over that
 * project, and wraps the month panel in a GraphControl whose maker feeds a monthly series bound to
 * the project's system. PageUpdate copies the result values into the editors. For the global loss
 * it temporarily forces a user-defined shade efficiency, reads GlobalLoss, then puts the shade
 * settings back. It ends by reassigning the series' System.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Application.PVDesign;

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    /// <summary>
    /// Controllo che mostra i risultati del progetto
    /// </summary>
    public partial class ResultsDesignPageControl : UserControl
    {
        /// <summary>
        /// Progetto
        /// </summary>
        private PVProject Project;

        /// <summary>
        /// Risultati 
        /// </summary>
        private OutputResults Result;

        /// <summary>
        /// Grafico
        /// </summary>
        private GraphControl GraphMonthEnergy;

        /// <summary>
        /// Serie energia mensile
        /// </summary>
        private SerieEnergyMonthProduction<ChartControl> SerieMonthEnergy;

        /// <summary>
        /// Costruttore
        /// </summary>
        public ResultsDesignPageControl(PVProject p)
        {
            // Project
            Project = p;

            // Inizializza
            InitializeComponent();

            // Nuovo risultati
            Result = new OutputResults(Project);


            // Grafico mensile
            GraphMonthEnergy = new GraphControl(panelControlMonthProduction);
            // Axis titles and the hidden legend are set on the maker before the monthly series is
            // built on that same maker.
            GraphMonthEnergy.Maker.AxisXTitle = Messages.TEXT_Month;
            GraphMonthEnergy.Maker.AxisYTitle = Messages.TEXT_EnergyYeld;
            GraphMonthEnergy.Maker.ShowLegend = false;

            // Nuova serie
            SerieMonthEnergy = new SerieEnergyMonthProduction<ChartControl>(p.System, GraphMonthEnergy.Maker);
         }

        /// <summary>
        /// Aggiorna pagina
        /// </summary>
        public void PageUpdate()
        {
            // Valori

            // Energia
            textAnnualEnery.EditValue = Result.EnergyYieldAnnual;
            // Each value is read from Result on every update and shown through the editor's
            // resource-defined mask.
            textProducibility.EditValue = Result.ProducibiltyAnnual;
            textMaxPower.EditValue = Result.Power;
            textMaxVoltageDC.EditValue = Result.MaxVoltageDC;
            textMaxCurrentDC.EditValue = Result.MaxCurrentDC;
            textMaxVoltageMppt.EditValue= Result.MaxVoltageMPPT;
            textMinVoltageMppt.EditValue = Result.MinVoltageMPPT;
            textNStrings.EditValue = Result.NStrings;
            textNModules.EditValue = Result.NModules;
            textAreaModules.EditValue = Result.Area;

            // Perdite
            textEditRadiactionLoss.EditValue = Result.ShadeLoss;
            textEditConversionLoss.EditValue = Result.InverterLoss;

            // Captures the current shade flag and efficiency; when the flag is false, dValue is
            // replaced by the solver's computed efficiency.
            bool bVal = Project.System.EfficencyShadeUserDefined;
            double dValue = Project.System.EfficiencyShade;

            // Calcola l'efficienza
            if (!Project.System.EfficencyShadeUserDefined)
            {
                dValue = Project.System.Solver.RadiactionEfficency();
            }

            // salva l'efficienza impostata dall'utente
            double dSalva = Project.System.EfficiencyShadeUser;

            // imposta l'opzione
            Project.System.EfficencyShadeUserDefined = true;
            // GlobalLoss is read only after these two assignments and before the restore below, so
            // any reordering changes which shade settings it sees.
            Project.System.EfficiencyShade = dValue;

            textEditGlobalLoss.EditValue = Result.GlobalLoss;

            // ripristina
            Project.System.EfficiencyShade = dSalva;
            // EfficiencyShade is set from EfficiencyShadeUser, not from the value it held before,
            // while the flag gets back its captured value.
            Project.System.EfficencyShadeUserDefined = bVal;

            // Temperature

            textEditTMin.EditValue = Project.System.TMin;
            // Temperatures come from the system directly rather than from Result.
            textEditTMax.EditValue = Project.System.TMax;

            // Aggiorna serie
            SerieMonthEnergy.System = Project.System;
      }


    }
}
