/*
 * Collects the field-size, grid-connection and panel choices for a system wizard and builds PV
 * systems from them. UpdateGrid lists candidate string/module layouts in a grid, or refreshes a
 * compatibility control when the inverter is chosen first. Focusing a grid row, the two spin
 * editors and the compatibility dialog all feed the shared FieldSize, and each such change stores
 * a bool in wizardPageChoiceModule.Tag. InitNetSection and InitPanelsSection preset the connection
 * and panel options from system power, inverter count and inverter AC voltage, with the initNet
 * flag limiting the net defaults to one pass until reset. UpdateResults builds a preview on
 * wizardProject from the shared inverter and module, while MakeFinalPVSystem creates a new project
 * from cloned ones.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TalsaFen.Solar;
using DevExpress.XtraEditors;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing.Drawing2D;
using System.Reflection;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export.Html;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogExtWizardSystem : BaseDialog
    {
        private void UpdateGrid()
        {
            // In module-first mode the candidate table is rebuilt from scratch, and the spin
            // editors are blanked so no size from the last module stays on screen.
            if (ChoiceFirstModule)
            {
                SystemDimensioning sd = new SystemDimensioning();
                spinEditNModules.Text = "";
                spinEditNStrngs.Text = "";

                // Cleared before the query, so an empty result leaves an empty table rather than
                // rows for the last module.
                recordStringTable.Clear();
                ArrayList list;
                if (ChoiceFirstModule)
                {
                    // Requested power is split evenly across the inverter count, e.g. 12000 over 3
                    // inverters asks for 4000 per field, capped by MaxVoltage for the chosen
                    // Module.
                    list = sd.PVFieldSolutions(-1, Power / NInverterFirstM, MaxVoltage, -1, -1, -1, -1, Module, null);
                }
                else
                {
                    list = sd.PVFieldSolutions(
                        20,
                        Inverter, this.wizardProject.LocationSite,
                        -1, -1, -1, -1,
                        Module,
                        this.wizardProject.Properties.InverterPRatio,
                        null);
                }
                if (list.Count > 0)
                {
                    // Batches the row additions, and the finally block ends the batch even if a
                    // list element fails the PVFieldSize cast.
                    gridViewGrid.BeginUpdate();
                    try
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            recordStringTable.Add(new RecordGridField((PVFieldSize) list[i], Module));
                        }
                    }
                    finally
                    {
                        gridViewGrid.EndUpdate();
                    }
                    gridControlGrid.DataSource = recordStringTable;
                    // Captions are looked up by property name of RecordGridField; any failure here
                    // clears the column set instead of propagating.
                    try
                    {
                        gridViewGrid.Columns["NStrings"].Caption = Messages.TEXT_NStrings;
                        gridViewGrid.Columns["NModules"].Caption = Messages.TEXT_NModules;
                        gridViewGrid.Columns["Power"].Caption = Messages.TEXT_PowerKW; 
                        gridViewGrid.Columns["Voltage"].Caption = Messages.TEXT_Voltage;
                        gridViewGrid.Columns["Current"].Caption = Messages.TEXT_Current;
                        gridViewGrid.Columns["Area"].Caption = Messages.TEXT_Area;
                        // Area is the one column explicitly allowed to sort, so view row order can
                        // differ from recordStringTable order.
                        gridViewGrid.Columns["Area"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    }
                    catch (Exception )
                    {
                        gridViewGrid.Columns.Clear();
                    }
                }
                // The message label and the grid are always shown in opposite states, keyed on
                // whether any row was produced.
                labelControlNoModuleComposition.Visible = !(recordStringTable.Count > 0);
                gridControlGrid.Visible = recordStringTable.Count > 0;
                gridViewGrid.RefreshData();
                // Moves through the rows and then sets the focused handle to -1, so no size comes
                // out of the grid until the user focuses a row.
                gridViewGrid.MoveNext();
                gridViewGrid.MoveFirst();
                gridViewGrid.FocusedRowHandle = -1;
            }

            // Runs independently of the module-first block above, so both paths apply if both
            // flags are set.
            if (ChoiceFirstInverter)
            {
                compatibilityPVField.Inverter = Inverter;
                compatibilityPVField.Module = Module;
                compatibilityPVField.Restart();
                // When the compatibility control reports empty after the restart, the
                // no-composition label is shown and the control is cleared.
                bool enableWizardPage = compatibilityPVField.IsEmpty();
                labelControlNoModuleComposition.Visible = enableWizardPage;
                if (enableWizardPage) compatibilityPVField.Clear(); 
            }
        }

        /// <summary>
        /// The spin value is truncated to int; UpdateGrid divides Power by it.
        /// </summary>
        private int NInverterFirstM 
        { 
            get { return (int)this.spinEditNIverterFirstM.Value; } 
            set { this.spinEditNIverterFirstM.Value = value; } 
        }

        /// <summary>
        /// The grid is rebuilt only when the module dialog returns OK; a cancel keeps the current
        /// Module and table.
        /// </summary>
        private void simpleButtonSelectModule_Click(object sender, EventArgs e)
        {
            App.ModuleDialog.ShowSelectButtons = true;
            if (App.ModuleDialog.ShowDialog() == DialogResult.OK)
            {
                Module = App.ModuleDialog.SelectedModule;
                textEditModuleSelected.Text = Module.Label.ToString();
                UpdateGrid();
            }
        }

        private void spinEditMaxVoltage_EditValueChanged(object sender, EventArgs e)
        {
            double maxVoltage;
            // Parsed with the current culture; text that does not parse is ignored and keeps the
            // previous MaxVoltage and grid.
            if (!double.TryParse(this.spinEditMaxVoltage.Text, out maxVoltage)) return;
            MaxVoltage = maxVoltage;
            UpdateGrid(); 
        }

        private void compatibilityControl_SelectedSize(object sender, PVFieldSize size)
        {
            // The page flag is true only when both counts are non-zero; a 0-string or 0-module
            // size marks the page not ready.
            FieldSize = size;
            this.spinEditNModules.Value = FieldSize.NModules;
            this.spinEditNStrngs.Value = FieldSize.NStrings;
            this.wizardPageChoiceModule.Tag = (FieldSize.NModules != 0) && (FieldSize.NStrings != 0);
        }

        private void gridViewGrid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gridViewGrid.GetSelectedRows().Length == 1)
            {
                int row = this.gridViewGrid.GetSelectedRows()[0];
                // Selected rows are view handles, so the handle is mapped back to its index in
                // recordStringTable, which matters once the grid is sorted by Area.
                row = this.gridViewGrid.GetDataSourceRowIndex(row);
                if (row >= 0 && row < recordStringTable.Count)
                {
                    // A new PVFieldSize is built from the row, so later spin-editor edits change
                    // this copy and not the size held by the grid record.
                    FieldSize = new PVFieldSize(((RecordGridField)this.recordStringTable[row]).NStrings, ((RecordGridField)this.recordStringTable[row]).NModules);
                    spinEditNModules.Value = FieldSize.NModules;
                    spinEditNStrngs.Value = FieldSize.NStrings;
                    if (this.ChoiceFirstModule)
                    {
                        ResetInverterChoice();
                    }
                }
                else
                {
                    // Any selection that does not map to exactly one valid record marks the page
                    // not ready.
                    this.wizardPageChoiceModule.Tag = false;
                }
            }
            else
            {
                this.wizardPageChoiceModule.Tag = false;
            }
            
        }

        /// <summary>
        /// Shared by both spin editors; sender decides which count of FieldSize is written.
        /// </summary>
        private void spinEditNModNStr_EditValueChanged(object sender, EventArgs e)
        {
            // Without a FieldSize there is nothing to edit, so the page is simply marked not
            // ready.
            if (FieldSize != null)
            {
                if (sender == spinEditNModules)
                {
                    FieldSize.NModules = (int)spinEditNModules.Value;
                }
                else
                {
                    FieldSize.NStrings = (int)spinEditNStrngs.Value;
                }
                // Both counts must be positive, e.g. 10 modules by 0 strings leaves the page not
                // ready.
                if (FieldSize.NModules > 0 && FieldSize.NStrings > 0)
                {
                    this.wizardPageChoiceModule.Tag = true;             
                }
                else
                {
                    this.wizardPageChoiceModule.Tag = false; 
                }
                if (this.ChoiceFirstInverter)
                {
                    // In inverter-first mode each manual change is pushed to the compatibility
                    // control for display.
                    compatibilityPVField.ShowFieldResult(FieldSize.NModules, FieldSize.NStrings);
                }
            }
            else
            {
                this.wizardPageChoiceModule.Tag = false; 
            }
        }

        private void simpleButtonPVField_Click(object sender, EventArgs e)
        {
            DialogCompatibilityTable dlg = new DialogCompatibilityTable(App, this.Inverter, this.Module, this.Project.Properties.InverterPRatio, wizardProject.System);
            // Only an OK with a non-empty size writes back; strings are set before modules.
            if (dlg.ShowDialog() == DialogResult.OK && !dlg.SelectedFieldSize.Empty)
            {
                this.spinEditNStrngs.Value = dlg.SelectedFieldSize.NStrings;
                this.spinEditNModules.Value = dlg.SelectedFieldSize.NModules;
            }
        }

        private void spinEditNIverterFirstM_EditValueChanged(object sender, EventArgs e)
        {
            UpdateGrid(); 
        }

        private void InitNetSection()
        {
            // The connection defaults run once per initNet cycle, so going back and forth keeps
            // the user's edits until ResetInitNetSection is called.
            if (initNet)
            {
                InitComboEnergyDelivery(PowerSystem);
                ConnectionTipology conn;
                VoltageTipology voltType;
                double voltSupply;
                // Fills connection, voltage type and supply voltage from PowerSystem; the two type
                // combos get their items first from InitComboEnergyDelivery.
                Project.ToNetConfigure(PowerSystem, out conn, out voltType, out voltSupply);
                comboBoxConnectionType.Text = PVProjectProperties.StringConnectionTipology(conn);
                comboBoxPropVoltageType.Text = PVProjectProperties.StringVoltageTipology(voltType);
                // Exact matches only: 230 selects the first supply entry, 400 the second, and any
                // other value, such as a medium-voltage supply, falls back to the first.
                if (voltSupply == 230.0)
                {
                    comboBoxPropVoltageSupply.SelectedIndex = 0;
                }
                else if (voltSupply == 400.0)
                {
                    comboBoxPropVoltageSupply.SelectedIndex = 1;
                }
                else
                {
                    comboBoxPropVoltageSupply.SelectedIndex = 0;
                }
                ConfigInterfaceProtection();
                initNet = false;
            }
            // Runs on every call, so a medium-voltage choice always re-checks the conversion
            // group.
            ConfigConversionGroup();
        }

        /// <summary>
        /// Thresholds on p: up to 6000 offers low voltage and Mono; above 6000 up to 50000 offers
        /// low and medium voltage with Tri; above 50000 only medium voltage with Tri. Exactly one
        /// connection type is ever listed, e.g. p = 10000 gives both voltage types and Tri.
        /// </summary>
        private void InitComboEnergyDelivery(double p)
        {
            comboBoxPropVoltageType.Properties.Items.Clear();
            
            if (p <= 50000) comboBoxPropVoltageType.Properties.Items.Add(Messages.TEXT_LowVoltage);
            if (p > 6000) comboBoxPropVoltageType.Properties.Items.Add(Messages.TEXT_MediumVoltage);
            comboBoxPropVoltageType.SelectedIndex = -1;

            comboBoxConnectionType.Properties.Items.Clear();
            if (p <= 6000) comboBoxConnectionType.Properties.Items.Add(Messages.TEXT_Mono);
            if (p > 6000) comboBoxConnectionType.Properties.Items.Add(Messages.TEXT_Tri);
            comboBoxConnectionType.SelectedIndex = -1;
        }

        private void ConfigInterfaceProtection()
        {
            // More than three inverters forces interface protection on and locks it; at three or
            // fewer the box is editable but is not unchecked.
            if (NInverter > 3) checkEditInterfaceProtection.Checked = true;
            checkEditInterfaceProtection.Enabled = NInverter <= 3;
        }

        private void ConfigConversionGroup()
        {
            // Medium voltage forces the conversion group on; other types leave the box as it is.
            if (VoltageType == VoltageTipology.MT) checkEditConversionGroup.Checked = true;
        }

        private void ResetInitNetSection()
        {
            initNet = true;
        }

        /// <summary>
        /// Both properties convert the combo's EditValue to text, so a value must be selected
        /// before they are read.
        /// </summary>
        private ConnectionTipology ConnectionToNet { get { return PVProjectProperties.TypeConnectionTipology(comboBoxConnectionType.EditValue.ToString()); } }
        private VoltageTipology VoltageType { get { return PVProjectProperties.TypeVoltageTipology(comboBoxPropVoltageType.EditValue.ToString()); } }
        /// <summary>
        /// Index 0 gives 230 V for BT and 20000 V otherwise; index 1 gives 400 V for BT and 0
        /// otherwise; any other index, including -1, gives 0. Index 1 only exists in the BT item
        /// list.
        /// </summary>
        private double VoltageToNet
        {
            get
            {
                double value = 0;
                if (comboBoxPropVoltageSupply.SelectedIndex == 0)
                {
                    if (VoltageType == VoltageTipology.BT)
                    {
                        value = 230.0;
                    }
                    else
                    {
                        value = 20000.0;
                    }
                }
                else if (comboBoxPropVoltageSupply.SelectedIndex == 1)
                {
                    if (VoltageType == VoltageTipology.BT)
                    {
                        value = 400.0;
                    }
                }
                return value;
            }
        }
        private bool TransformerToNet { get { return checkEditConversionGroup.Checked; } }

        private void comboBoxPropVoltageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxPropVoltageType.SelectedIndex != -1)
            {
                // The supply list is rebuilt for the new type and reset to its first entry, so
                // VoltageToNet always matches a listed item.
                comboBoxPropVoltageSupply.Properties.Items.Clear();
                if (VoltageType == VoltageTipology.BT)
                {
                    // These two BT entries line up with indexes 0 and 1 that VoltageToNet turns
                    // into 230 and 400.
                    comboBoxPropVoltageSupply.Properties.Items.Add("220-230 V");
                    comboBoxPropVoltageSupply.Properties.Items.Add("380-400 V");
                }
                else
                {
                    comboBoxPropVoltageSupply.Properties.Items.Add("15.000-20.000 V");
                }
                comboBoxPropVoltageSupply.SelectedIndex = 0;
                ConfigConversionGroup();
            }
        }

        private void InitPanelsSection()
        {
            double voltage = Inverter.OutputVoltageAC;

            // The general panel is forced on with several inverters and can only be toggled when
            // there is exactly one.
            checkEditGeneralPanel.Checked = NInverter > 1;
            checkEditGeneralPanel.Enabled = NInverter == 1;
            // Above 20000 the insulation group is forced on and locked; at or below, the value set
            // here is replaced by the voltage check that follows.
            checkEditInsulationGroup.Checked = PowerSystem > 20000;
            checkEditInsulationGroup.Enabled = PowerSystem <= 20000;
            if (PowerSystem <= 20000)
            {
                // Insulation is needed when the inverter AC voltage does not match the connection:
                // Mono expects 220 or 230, Tri expects 300 or 400. E.g. Tri with a 230 V inverter
                // gives true, Mono with 230 V gives false.
                checkEditInsulationGroup.Checked =
                    (ConnectionToNet == ConnectionTipology.Mono) &&
                    ((voltage != 220) && (voltage != 230));
                checkEditInsulationGroup.Checked |=
                    (ConnectionToNet == ConnectionTipology.Tri) &&
                    ((voltage != 300) && (voltage != 400));
            }
        }

        /// <summary>
        /// Radio index 0 and 1 map to these two DC panel placements; any other index makes both
        /// false.
        /// </summary>
        private bool InsPanelDCInAnyInverterInput { get { return radioGroupInsPanelDC.SelectedIndex == 0; } }
        private bool InsPanelDCInOneInverterInput { get { return radioGroupInsPanelDC.SelectedIndex == 1; } }
        private int MaxInputPanelDC { get { return (int)spinEditMaxInputPanelDC.Value; } }
        private bool CutMaxInputPanelDC { get { return checkEditMaxInputPanelDC.Checked; } }

        private void checkEditMaxInputPanelDC_CheckedChanged(object sender, EventArgs e)
        {
            // The maximum-input editor and its label are only usable while the cut-off box is
            // checked.
            labelControlMaxInputPanelDC.Enabled = CutMaxInputPanelDC;
            spinEditMaxInputPanelDC.Enabled = CutMaxInputPanelDC;
        }

        private void panelSchemeSelectControlDC_ClickButton(object sender, int idButton, string schName)
        {
            // Only the select button acts; a null scheme name loads the default scheme instead of
            // one from the database.
            if (idButton == PanelSchemeSelectControl.ID_SELECT_INDEX)
            {
                if (schName != null) pSchemeDC.LoadFromDb(schName);
                else pSchemeDC.Default();
                // The view is given the same pSchemeDC object that MakeFinalPVSystem later hands
                // to the system.
                panelSchemeViewDC.Scheme = pSchemeDC;
            }
        }

        private void panelSchemeSelectControlAC_ClickButton(object sender, int idButton, string schName)
        {
            if (idButton == PanelSchemeSelectControl.ID_SELECT_INDEX)
            {
                if (schName != null) pSchemeAC.LoadFromDb(schName);
                else pSchemeAC.Default();
                panelSchemeViewAC.Scheme = pSchemeAC;
            }
        }

        private bool CfgEComponents { get { return checkEditCfgEComponents.Checked; } }

        private void checkEditCfgEComponents_CheckedChanged(object sender, EventArgs e)
        {
            panelControlCfgEComponents.Enabled = CfgEComponents;
        }

        private void MakePreview(PVSystem system)
        {
            Navigator n = new Navigator();
            treeListSystem.ClearNodes();
            object ownerNode = null;
            // The tree is cleared before the scan, and each element is added through
            // NotifyScanSystemTree starting with a null owner.
            n.ScanSystemTree(system, null, ownerNode, new NotifyNavigatorScanSystemTree(NotifyScanSystemTree));
            treeListSystem.ExpandAll();
        }

        /// <summary>
        /// Appends one tree node per element and returns it, so a later call can receive it as
        /// ownerNode.
        /// </summary>
        private object NotifyScanSystemTree(PVElement elem, object ownerNode)
        {
            TreeListNode node;
            int picture = -1;
            string lbl = elem.Name;
            treeListSystem.AppendNode(new object[] { lbl }, (TreeListNode)ownerNode);
            // A null owner means a root node, taken as FirstNode of the cleared tree; otherwise
            // the child just appended is the owner's LastNode.
            node = (ownerNode == null) ? treeListSystem.Nodes.FirstNode : ((TreeListNode)ownerNode).LastNode;
            // Element types pick an image index; any other type keeps -1 and shows no image.
            switch (elem.Type)
            {
                case PVElementType.PanelDC: picture = 4; break;
                case PVElementType.Cable: picture = 3; break;
                case PVElementType.Net: picture = 0; break;
                case PVElementType.Inverter: picture = 2; break;
                case PVElementType.String: picture = 1; break;
                default: break;
            }
            node.ImageIndex = node.SelectImageIndex = picture;
            return node;
        }

        /// <summary>
        /// Returns false if any step throws, leaving the result fields possibly half filled.
        /// </summary>
        private bool UpdateResults()
        {
            bool result = true;
            try
            {
                // The preview system shares this.Inverter and this.Module instead of cloning them.
                MakeNewSystem(wizardProject.System, false);
                OutputResults op = new OutputResults(wizardProject);
                textEditResNInverter.Text = NInverter.ToString();
                textEditResInverterSelected.Text = Inverter.Label.ToString();
                textEditResNStrings.Text = op.NStrings;
                textEditResNStrModules.Text = FieldSize.NModules.ToString();
                textEditResModuleSelected.Text = Module.Label.ToString();
                textEditResNTotModules.Text = op.NModules;
                textEditResAreaModules.EditValue = op.Area;
                textEditResMaxPower.EditValue = op.Power;
                textEditResMaxVoltageDC.EditValue = op.MaxVoltageDC;
                textEditResMaxCurrentDC.EditValue = op.MaxCurrentDC;
                textEditResMaxVoltageMppt.EditValue = op.MaxVoltageMPPT;
                textEditResMinVoltageMppt.EditValue = op.MinVoltageMPPT;
                textEditResAnnualEnergy.EditValue = op.EnergyYieldAnnual;
                textEditResProducibility.EditValue = op.ProducibiltyAnnual;
                // Read before the optional general panel is inserted, so this count does not
                // include it.
                textEditNPanelDC.Text = wizardProject.System.NPanels.ToString();
                textEditResVoltageSupply.EditValue = VoltageToNet.ToString();
                textEditResConnection.Text =
                    PVProjectProperties.StringVoltageTipology(VoltageType) + " - " +
                    PVProjectProperties.StringConnectionTipology(ConnectionToNet);
                if (this.checkEditGeneralPanel.Checked)
                {
                    ((PVSystemGrid)wizardProject.System).InsertGeneralPanel();
                }
                // Renaming runs after the optional insertion so the new panel is covered, and the
                // preview is built last so the tree shows final names.
                new RenamePVElement(wizardProject.System).Execute();
                MakePreview(wizardProject.System);
            }
            catch (Exception)
            {
                result = false;
            }
            return result; 
        }

        /// <summary>
        /// Clears sys and adds NInverter inverters, each with one PV field of FieldSize.NStrings
        /// strings of FieldSize.NModules modules. With clone false every inverter and field refer
        /// to the same Inverter and Module objects; with true each gets its own copy.
        /// </summary>
        private void MakeNewSystem(PVSystem sys, bool clone)
        {
            sys.Clear();
            for (int n = 0; n < NInverter; n++)
            {
                PVInverter inverter = (PVInverter)sys.AddInverter(
                    null,
                    clone ? this.Inverter.Clone() : this.Inverter);
                // PanelForInverter's result is passed on as the newCircuit argument of the field.
                bool newCircuit = PanelForInverter(sys, inverter, FieldSize.NStrings);
                sys.AddPVField(FieldSize.NStrings, FieldSize.NModules,
                    inverter, this.Azimuth, this.Tilt,
                    clone ? this.Module.Clone() : this.Module, 
                    newCircuit);
            }
        }

        private void MakeFinalPVSystem()
        {
            HourGlass hg = new HourGlass();
            // Starts a new grid-connected project in App and makes it this dialog's Project, so
            // all later writes go to the new project.
            App.NewProject(ProjectType.Design_GridConnected, App.NewSolver());
            this.Project = App.Project;

            // Cloned so the final project does not share inverter or module objects with the
            // wizard preview.
            MakeNewSystem(Project.System, true);

            // Each net setting is written to both the project properties and the system so the two
            // agree.
            Project.System.LocationSite = wizardProject.System.LocationSite;
            Project.Properties.ConnectionType = ConnectionToNet;
            Project.System.ConnectionType = ConnectionToNet;

            Project.Properties.VoltageType = VoltageType;
            Project.System.VoltageType = VoltageType;

            Project.Properties.VoltageSupply = VoltageToNet;
            Project.System.VoltageSupply = VoltageToNet;

            // Called after ConnectionType, VoltageType and VoltageSupply are set on the system.
            Project.System.AssignDefaultPhases();
            ((PVSystemGrid)Project.System).Net.ConversionGroup = TransformerToNet;
            ((PVSystemGrid)Project.System).Net.BreakoffNetPanel = checkEditBreakoffNetPanel.Checked;
            ((PVSystemGrid)Project.System).Net.ParallelNetPanel = checkEditParallelNetPanel.Checked;
            ((PVSystemGrid)Project.System).Net.InterfaceProtection = checkEditInterfaceProtection.Checked;
            ((PVSystemGrid)Project.System).Net.InterfaceProtectionInsideInverter = checkEditPIInside.Checked;
            // The general panel may already exist, so the insulation setting is applied whenever
            // one is present, not only when it is inserted here.
            if (this.checkEditGeneralPanel.Checked)
            {
                ((PVSystemGrid)Project.System).InsertGeneralPanel();
            }
            if (((PVSystemGrid)Project.System).GeneralPanel != null)
            {
                ((PVSystemGrid)Project.System).GeneralPanel.ConversionGroup = checkEditInsulationGroup.Checked;
            }

            new RenamePVElement(Project.System).Execute();

            // Both the DC and AC schemes chosen in the panel section are applied to the system.
            Project.System.SetPanelScheme(this.pSchemeDC);
            Project.System.SetPanelScheme(this.pSchemeAC);

            if (CfgEComponents)
            {
                // The control's settings are committed before its Net, PanelAC and PanelDC values
                // are used to size the system.
                this.electricDimensioningControl.AssignCfg();
                this.EDimensioning.DimensioningSystem(
                    Project.System,
                    this.electricDimensioningControl.Net,
                    this.electricDimensioningControl.PanelAC,
                    this.electricDimensioningControl.PanelDC);
            }

            // The summary is refreshed after all system changes, and the hourglass is disposed
            // only at the very end.
            this.App.UpdateProjectSummary();

            hg.Dispose();
        }

        /// <summary>
        /// Read-only row adapter for the candidate grid; every value is computed on read from the
        /// field size and module and rounded to 2 decimals.
        /// </summary>
        private class RecordGridField
        {
            PVModuleFeature module;
            PVFieldSize size;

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
                    // Total modules times module peak power, divided by 1000 for the kW column: 10
                    // modules by 2 strings of 250 W gives 5.0.
                    return Math.Round(size.NModules * size.NStrings * module.PowerMax / 1000.0, 2);
                }
            }
            public double Voltage
            {
                get
                {
                    // Modules in series times VMpower: 10 modules at 30.5 V gives 305.0.
                    return Math.Round(size.NModules * module.VMpower, 2);
                }
            }
            public double Current
            {
                get
                {
                    // Parallel strings times IMpower: 2 strings at 8.2 A gives 16.4.
                    return Math.Round(size.NStrings * module.IMpower, 2);
                }
            }
            public double Area
            {
                get
                {
                    // Total module count times AreaModule: 20 modules at 1.6 gives 32.0.
                    return Math.Round(size.NModules * size.NStrings * module.AreaModule, 2);
                }
            }
        }
    }
}
