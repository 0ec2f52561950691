/*
 * Implements the module and grid-sizing steps of the system wizard and the final build of the
 * designed system. Choosing a PV module or changing the maximum voltage refills a grid with
 * candidate string layouts from SystemDimensioning. Picking a row or editing the spin edits sets
 * FieldSize, and each change marks the page's PageWizardInfo (kept in the tab page Tag) complete
 * or not, which enables Next or Finish. UpdateResults builds a trial system in wizardProject to
 * fill the summary fields. The OK handler, after confirmation, starts a new grid-connected project
 * and rebuilds the same system there from cloned inverter and module objects.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Solver;
using TalsaFen.SolarApplication.Utilities;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Reporting;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogWizardSystem : Form
    {
        /// <summary>
        /// Per-page wizard state stored in each tab page's Tag; the handlers below cast the Tag to
        /// this type, so the Tag must be set before they run.
        /// </summary>
        class PageWizardInfo
        {
            private XtraTabPage Page = null;
            private SimpleButton Next = null;
            private SimpleButton Finish = null;
            private XtraTabPage nextPage = null;
            private XtraTabPage backPage = null;
            private bool complete = false;

            public PageWizardInfo(XtraTabPage p, SimpleButton n, SimpleButton f)
            {
                Page = p;
                Next = n;
                Finish = f;
            }

            /// <summary>
            /// Completion drives exactly one button, chosen when the value is set, and the other
            /// button is left as it was.
            /// </summary>
            public bool Complete 
            { 
                get { return complete; }
                // A page with no NextPage counts as the last page, so completion enables Finish;
                // otherwise it enables Next. NextPage should therefore be assigned before Complete
                // is first set.
                set
                {
                    complete = value;
                    if (NextPage == null) this.Finish.Enabled = complete;
                    else
                        this.Next.Enabled = complete;
                }
            }

            public XtraTabPage NextPage
            {
                get { return nextPage; }
                set { nextPage = value; }
            }

            public XtraTabPage BackPage
            {
                get { return backPage; }
                set { backPage = value; }
            }
        }

        /// <summary>
        /// Grid row built from one sizing solution; the grid makes its columns from these public
        /// property names, and UpdateGrid looks the columns up by the same names to set captions.
        /// </summary>
        private class RecordGridField
        {
            private PVModuleFeature module;
            private PVFieldSize size;
            public RecordGridField(PVFieldSize s, PVModuleFeature m)
            {
                size = s;
                module = m;
            }

            public int NStrings { get { return size.NStrings; } }
            public int NModules { get { return size.NModules; } }

            public double Power 
            {
                get 
                {
                    // Field power in kW, for example 10 modules × 2 strings × 250 W / 1000 = 5.0,
                    // rounded to two decimals.
                    return Math.Round(size.NModules * size.NStrings * module.PowerMax / 1000.0, 2);
                }
            }
            public double Voltage
            {
                get
                {
                    // Modules in a string add their voltages, so the string voltage is NModules
                    // times the module voltage at maximum power.
                    return Math.Round(size.NModules * module.VMpower, 2);
                }
            }
            public double Current
            {
                get
                {
                    // Strings add their currents, so the field current is NStrings times the
                    // module current at maximum power.
                    return Math.Round(size.NStrings * module.IMpower, 2);
                }
            }
            public double Area
            {
                get
                {
                    return Math.Round(size.NModules * size.NStrings * module.AreaModule, 2);
                }
            }            
        }

        /// <summary>
        /// Handles both spin edits of the ModuleSec page: the NModulesSec edit updates NModules,
        /// and any other sender updates NStrings. The page is complete only when FieldSize exists
        /// and both counts are above zero.
        /// </summary>
        private void spinEditNModNStrSec_EditValueChanged(object sender, EventArgs e)
        {
            if (FieldSize != null)
            {
                if (sender == this.spinEditNModulesSec) FieldSize.NModules = (int)spinEditNModulesSec.Value;
                else
                    FieldSize.NStrings = (int)spinEditNStrngsSec.Value;
                if (FieldSize.NModules > 0 && FieldSize.NStrings > 0)
                {
                    PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModuleSec.Tag;
                    wizInfo.Complete = true;
                }
                else
                {
                    PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModuleSec.Tag;
                    wizInfo.Complete = false;
                }
            }
            else
            {
                PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModuleSec.Tag;
                wizInfo.Complete = false;
            }
        }

        /// <summary>
        /// Leaves Module null and the grid without columns or data, so a module must be chosen
        /// again before the grid can be refilled.
        /// </summary>
        private void ResetModuleChoice()
        {
            this.textEditModuleSelected.Text = "";
            this.spinEditNModules.Text = "";
            this.spinEditNStrngs.Text = "";
            Module = null;
            this.gridViewGrid.Columns.Clear();
            this.gridControlGrid.DataSource = null;
            this.gridControlGrid.RefreshDataSource();
        }

        private void UpdateGrid()
        {            
            TalsaFen.Solar.SystemDimensioning sizer = new SystemDimensioning();
            // Old rows are cleared first so that solutions for a previous module or voltage never
            // stay in the list.
            recordStringTable.Clear();
            // Requests layouts for the current Power, MaxVoltage and Module; every returned entry
            // is cast to PVFieldSize below.
            ArrayList fieldsize = sizer.PVFieldSolutions(10, Power, MaxVoltage, -1, -1, -1, -1, Module, null);
            if (fieldsize.Count > 0)
            {
                // The update lock is released in finally, so the view is unlocked even if a cast
                // throws.
                gridViewGrid.BeginUpdate();
                try
                {
                    for (int i = 0; i < fieldsize.Count; i++)
                        recordStringTable.Add(new RecordGridField((PVFieldSize)fieldsize[i], Module));
                }
                finally
                {
                    gridViewGrid.EndUpdate();
                }
                gridControlGrid.DataSource = recordStringTable;
                // Captions are set by column name; if any lookup throws, all columns are cleared
                // rather than showing a partly captioned grid.
                try
                {
                    gridViewGrid.Columns["NStrings"].Caption = Messages.TEXT_NStrings;
                    gridViewGrid.Columns["NModules"].Caption = Messages.TEXT_NModules;
                    gridViewGrid.Columns["Power"].Caption = Messages.TEXT_PowerKW;
                    gridViewGrid.Columns["Voltage"].Caption = Messages.TEXT_Voltage;
                    gridViewGrid.Columns["Current"].Caption = Messages.TEXT_Current;
                    gridViewGrid.Columns["Area"].Caption = Messages.TEXT_Area;
                }
                catch (Exception)
                {
                    gridViewGrid.Columns.Clear();
                }
            }
            // With no solutions the notice label appears and the columns are removed, so the grid
            // shows no stale headers.
            labelControlNoModuleComposition.Visible = (recordStringTable.Count == 0);
            if (labelControlNoModuleComposition.Visible)
                gridViewGrid.Columns.Clear();

            // Moving focus forward and back to the first row makes the first solution the focused
            // row; with more than one row this raises FocusedRowChanged, which loads it into
            // FieldSize.
            gridViewGrid.RefreshData();
            gridViewGrid.MoveNext();
            gridViewGrid.MoveFirst();
        }

        private void simpleButtonSelectModule_Click(object sender, EventArgs e)
        {
            App.ModuleDialog.ShowSelectButtons = true;
            // The module and the grid change only when the dialog closes with OK; the count fields
            // are cleared because the old layout no longer fits the new module.
            if (App.ModuleDialog.ShowDialog() == DialogResult.OK)
            {
                this.Module = App.ModuleDialog.SelectedModule;
                this.textEditModuleSelected.Text = Module.Label.ToString();
                this.spinEditNModules.Text = "";
                this.spinEditNStrngs.Text = "";
                UpdateGrid();
            }
        }

        private void spinEditMaxVoltage_EditValueChanged(object sender, EventArgs e)
        {
            double maxVoltage;
            // Text that does not parse leaves MaxVoltage and the grid unchanged.
            if (!double.TryParse(this.spinEditMaxVoltage.Text, out maxVoltage)) return;
            MaxVoltage = maxVoltage;
            this.spinEditNModules.Text = "";
            this.spinEditNStrngs.Text = "";
            UpdateGrid();
        }

        /// <summary>
        /// Acts only when exactly one row is selected; the row handle is converted to a data-source
        /// index so that sorting in the view still maps to the right record.
        /// </summary>
        private void gridViewGrid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridViewGrid.GetSelectedRows().Length == 1)
            {
                int r = gridViewGrid.GetSelectedRows()[0];
                r = gridViewGrid.GetDataSourceRowIndex(r);
                if (r >= 0 && r < this.recordStringTable.Count)
                {
                    RecordGridField record = (RecordGridField)recordStringTable[r];
                    // Setting the spin values raises spinEditNModNStr_EditValueChanged, which
                    // writes the same counts back into this new FieldSize and sets the Modules
                    // page's completion.
                    FieldSize = new PVFieldSize(record.NStrings, record.NModules);
                    spinEditNModules.Value = FieldSize.NModules;
                    spinEditNStrngs.Value = FieldSize.NStrings;
                    ResetInveterSecChoice();
                }
                else
                {
                    // An out-of-range index or a selection other than one row marks the ModuleSec
                    // page incomplete.
                    PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModuleSec.Tag;
                    wizInfo.Complete = false;
                }
            }
            else
            {
                PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModuleSec.Tag;
                wizInfo.Complete = false;
            }
        }

        /// <summary>
        /// Same rule as the ModuleSec handler, applied to the Modules page: complete only when
        /// FieldSize exists and both counts are positive.
        /// </summary>
        private void spinEditNModNStr_EditValueChanged(object sender, EventArgs e)
        {
            if (FieldSize != null)
            {
                if (sender == this.spinEditNModules) FieldSize.NModules = (int)spinEditNModules.Value;
                else
                    FieldSize.NStrings = (int)spinEditNStrngs.Value;
                if (FieldSize.NModules > 0 && FieldSize.NStrings > 0)
                {
                    PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModules.Tag;
                    wizInfo.Complete = true;
                }
                else
                {
                    PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModules.Tag;
                    wizInfo.Complete = false;
                }
            }
            else
            {
                PageWizardInfo wizInfo = (PageWizardInfo)xtraTabPageModules.Tag;
                wizInfo.Complete = false;
            }
        }

        /// <summary>
        /// Empties the system, then adds NInverter inverters, each with one field of FieldSize
        /// strings and modules. With clone false every inverter and field shares the same Inverter
        /// and Module instances; with clone true each gets its own copy. NInverter of zero gives an
        /// empty system.
        /// </summary>
        private void MakeNewSystem(PVSystem sys, bool clone)
        {
            sys.Clear();
            for (int i = 0; i < NInverter; i++)
            {
                PVInverter inverter = sys.AddInverter(null, clone ? Inverter.Clone() : Inverter);
                // PanelForInverter decides whether the strings are connected in parallel, and that
                // flag is passed to the new field.
                bool parallel = PanelForInverter(sys, inverter, FieldSize.NStrings);
                PVField field = sys.AddPVField(FieldSize.NStrings, FieldSize.NModules, inverter, Azimuth, Tilt, clone ? Module.Clone() : Module, parallel);
            }
        }

        /// <summary>
        /// Builds the trial system from shared instances and fills the result fields; any exception
        /// makes it return false, and fields already written before the failure keep their new
        /// text.
        /// </summary>
        private bool UpdateResults()
        {
            bool res = true;
            try
            {
                MakeNewSystem(wizardProject.System, false);
                OutputResults outputResults = new OutputResults(wizardProject);
                this.textEditResNInverter.Text = NInverter.ToString();
                this.textEditResInverterSelected.Text = Inverter.Label.ToString();
                this.textEditResNStrings.Text = FieldSize.NStrings.ToString();
                this.textEditResNStrModules.Text = FieldSize.NModules.ToString();
                this.textEditResModuleSelected.Text = Module.Label.ToString();
                this.textEditResNTotModules.Text = outputResults.NModules;
                this.textEditResAreaModules.Text = outputResults.Area;
                this.textEditResMaxPower.Text = outputResults.Power;
                this.textEditResMaxVoltageDC.Text = outputResults.MaxVoltageDC;
                this.textEditResMaxCurrentDC.Text = outputResults.MaxCurrentDC;
                this.textEditResAnnualEnery.Text = outputResults.EnergyYieldAnnual;
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            bool doit = true;
            // Confirmation is asked only when the current system has content or the project has
            // unsaved changes; declining leaves everything unchanged.
            if (!Project.System.IsEmpty() || App.IsProjectModified())
            {
                if (!TalsaFen.Windows.MessageWin.Confirm(Messages.QUESTION_ReplaceCurrentSystem))
                    doit = false;
            }

            if (doit)
            {
                HourGlass hourGlass = new HourGlass();
                // The form is disabled while the new project is created and filled, and re-enabled
                // before the hourglass is disposed.
                this.Enabled = false;
                App.NewProject(ProjectType.Design_GridConnected, App.NewSolver());

                // rebuild the entire system inside the newly created project 
                // by cloning elements
                Project = App.Project;
                // Project now refers to the freshly created project, and cloned elements keep it
                // independent of wizardProject, which the wizard still uses.
                MakeNewSystem(Project.System, true);
                Project.System.LocationSite = wizardProject.System.LocationSite;
                this.App.UpdateProjectSummary();
                // Auto-configuration runs last, after the site has been copied from the wizard
                // project, using the DC power of the finished system.
                Project.AutoConfigure(Project.System.PowerDC);
                this.Enabled = true;
                hourGlass.Dispose();
            }
        }
    }
}
