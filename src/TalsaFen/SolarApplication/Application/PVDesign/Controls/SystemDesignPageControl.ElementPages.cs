/*
 * Fills the element-editing page of the system-design control for the nodes selected in
 * treeListSystem, and reacts to the net page's check boxes, radio buttons and component editors.
 * UpdateElementPage reads the selection's element type and calls one per-type Update method plus
 * UpdateCablesPage. Each per-type method passes its controls with the selection to
 * AssignToControl, calls RegenCodes on Project.System, and then hands the first selected element's
 * electric components to the matching editElectric controls. The net-page event handlers switch
 * controls on or off and call UpdatePanelNetElectrics to refresh the component editors. The
 * ModifyElectricComponent handlers route edits through EditElectricComponent, which copies one
 * edited component onto every selected element by reflection and then rebuilds the page.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using System.Reflection;
using System.Drawing;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Forms;

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls {
    public partial class SystemDesignPageControl : UserControl
    {
        /// <summary>
        /// Opens the component dialog on selComponent and, only when the user confirms with OK,
        /// spreads the result across the whole tree selection. For each selected node it reads the
        /// property described by pi from that node's element and calls Assign on it with
        /// selComponent and the owning element. As a result, editing a component of one element
        /// updates the same component on every selected element. pi must name a property, returning
        /// an ElectricComponent, that exists on every selected element's type; otherwise GetValue
        /// or the cast throws. Nothing happens when the selection is empty or selComponent is null.
        /// </summary>
        private void EditElectricComponent(TreeListMultiSelection selection, ElectricComponent selComponent, PropertyInfo pi) {
            if (selection.Count > 0 && !(selComponent is null)) {
                DialogElectricComponentEdit dialog = new DialogElectricComponentEdit(Project.OwnerApplication, selComponent, true, Project.OwnerApplication.DbUserDataPath);
                if (dialog.ShowDialog() == DialogResult.OK) {
                    PVElement ElemOwner = null;
                    // Callers in this file pass treeListSystem.Selection as selection, so this
                    // loop walks the same nodes that the Count check above tested.
                    for (int i = 0; (i < treeListSystem.Selection.Count); i++) {
                        ElemOwner = GetNodeElement(treeListSystem.Selection[i]);
                        ElectricComponent eComp = (ElectricComponent)pi.GetValue(ElemOwner,null);
                        eComp.Assign(selComponent,ElemOwner);
                    }
                    // Rebuilds the page after the loop so that the controls and editors show the
                    // components just assigned.
                    UpdateElementPage(selection);
                }
            }
        }
        /// <summary>
        /// Dispatches on the selection's element type. Net, Inverter, PanelDC, String and PanelAC
        /// each have their own page method, followed by UpdateCablesPage. The net passes false to
        /// UpdateCablesPage and the other four pass true. When the type is Null, or any type not
        /// listed in the switch, the page is left as it was.
        /// </summary>
        private void UpdateElementPage(TreeListMultiSelection selection)
        {
            PVElementType elementType = GetSelectionElementType(selection);
            if (elementType != PVElementType.Null) {
                switch (elementType) {
                    case PVElementType.Net:
                        UpdateNetPage(selection);
                        UpdateCablesPage(selection, false);
                        break;
                    case PVElementType.Inverter:
                        UpdateInverterPage(selection);
                        UpdateCablesPage(selection, true);
                        break;
                    case PVElementType.PanelDC:
                        UpdatePanelDCPage(selection);
                        UpdateCablesPage(selection, true);
                        break;
                    case PVElementType.String:
                        UpdateStringPage(selection);
                        UpdateCablesPage(selection, true);
                        break;
                    case PVElementType.PanelAC:
                        UpdatePanelACPage(selection);
                        UpdateCablesPage(selection, true);
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the group caption from the given text and the element names. With one node
        /// selected it reads "text Name"; with several it gives only the first and last names, for
        /// example "Inverter INV1 - INV3" for INV1, INV2 and INV3. selection[0] is read with no
        /// check, so the selection must not be empty.
        /// </summary>
        private void ElementControlTitle(string text, TreeListMultiSelection selection) {
            string s = text;
            s = s + " " + GetNodeElement(selection[0]).Name;
            if (selection.Count > 1) {
                s = s + " - " + GetNodeElement(selection[selection.Count - 1]).Name;
            }
            groupControlElements.Text = s;
        }
        /// <summary>
        /// The name field can be edited only when exactly one element is selected. With several
        /// elements it is disabled, but AssignToControl still runs, so the field is filled in
        /// either case.
        /// </summary>
        private void ElementControlName(Control control, TreeListMultiSelection selection) {
            if (selection.Count == 1) {
                control.Enabled = true;
                AssignToControl(control, selection);
            }
            else {
                control.Enabled = false;
                AssignToControl(control, selection);
            }
        }
        /// <summary>
        /// Unlike the other page methods, the caption here is the fixed net text with no element
        /// names added. The BT/MT radio buttons for the net come from the project properties, not
        /// from the element.
        /// </summary>
        private void UpdateNetPage(TreeListMultiSelection selection)
        {
            string lText = Messages.TEXT_ElectricNet;
            groupControlElements.Text = lText;
            ElementControlName(textEditNetName, selection);
            radioButtonNetBt.Checked = Project.Properties.VoltageType == VoltageTipology.BT;
            radioButtonNetMt.Checked = Project.Properties.VoltageType == VoltageTipology.MT;
            AssignToControl(checkEditBreakoffNetPanel, selection);
            AssignToControl(checkEditParallelNetPanel, selection);

            // Trasformatore
            AssignToControl(checkEditConversionGroup, selection);
            AssignToControl(checkEditInterfaceProtection, selection);
            AssignToControl(checkEditPIInside, selection);
            AssignToControl(textEditPowerConverter, selection);
            AssignToControl(textEditVoltageNetConverter, selection);
            AssignToControl(textEditVoltageUserConverter, selection);
            
            AssignToControl(radioButtonUseBreakerOnParallelNet_PV, selection);
            AssignToControl(radioButtonUseSwitchOnParallelNet_PV, selection);
            AssignToControl(radioButtonUseBreakerOnParallelNet_USR, selection);
            AssignToControl(radioButtonUseSwitchOnParallelNet_USR, selection);
            AssignToControl(radioButtonUseBreakerOnParallelNet_NET, selection);
            AssignToControl(radioButtonUseSwitchOnParallelNet_NET, selection);

            AssignToControl(checkEditUseDischargerOnParallelNet, selection);
            AssignToControl(radioButtonUseBreakerOnBreakoffNet, selection);
            AssignToControl(radioButtonUseSwitchOnBreakoffNet, selection);
            AssignToControl(radioGroupCounterMeasureLink, selection);
            ((PVSystemGrid)Project.System).RegenCodes();
            // The component editors show the components of the first selected node only, taken
            // from treeListSystem.Selection rather than from the parameter. The cast throws if
            // that node's element is not a PVNet.
            PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
            editElectricBreakerOnParallelNet_PV.EComponent = ElemNet.BreakerOnParallelNet_PV;
            editElectricSwitchOnParallelNet_PV.EComponent = ElemNet.SwitchOnParallelNet_PV;
            editElectricBreakerOnParallelNet_USR.EComponent = ElemNet.BreakerOnParallelNet_USR;
            editElectricSwitchOnParallelNet_USR.EComponent = ElemNet.SwitchOnParallelNet_USR;
            editElectricBreakerOnParallelNet_NET.EComponent = ElemNet.BreakerOnParallelNet_NET;
            editElectricSwitchOnParallelNet_NET.EComponent = ElemNet.SwitchOnParallelNet_NET;
            editElectricDischargerOnParallelNet.EComponent = ElemNet.DischargerOnParallelNet;
            editElectricBreakerOnBreakoffNet.EComponent = ElemNet.BreakerOnBreakoffNet;
            editElectricSwitchOnBreakoffNet.EComponent = ElemNet.SwitchOnBreakoffNet;
            // Transformer
            editElectricTransformerGroup.EComponent = ElemNet.TransformerGroup;
            editElectricComponentControlInterfaceGroup.EComponent = ElemNet.Interface;

            // The PI and Ddi placing radio buttons mirror the net element's stored placing, one
            // button checked for each value.
            radioButtonPiBt.Checked = ElemNet.PiPlacing == VoltageTipology.BT;
            radioButtonPiMt.Checked = ElemNet.PiPlacing == VoltageTipology.MT;
            radioButtonDdiBt.Checked = ElemNet.DdiPlacing == VoltageTipology.BT;
            radioButtonDdiMt.Checked = ElemNet.DdiPlacing == VoltageTipology.MT;
            // On a BT project the Ddi radio button is forced to BT whatever DdiPlacing holds. Both
            // placing groups are then disabled, so the user can change the placings only on MT
            // projects.
            if (Project.Properties.VoltageType == VoltageTipology.BT) {
                radioButtonNetBt.Checked = true;
                radioButtonDdiBt.Checked = true;
            }
            groupControlPIPlacing.Enabled = (Project.Properties.VoltageType==VoltageTipology.MT);
            groupControlDdiPlacing.Enabled = (Project.Properties.VoltageType == VoltageTipology.MT);
        }

        /// <summary>
        /// Runs only when the selection is non-empty and its first element is an inverter.
        /// updatingInverter stays true while the controls are being filled and is cleared at the
        /// end, so other code in the class can tell that a fill is in progress.
        /// </summary>
        private void UpdateInverterPage(TreeListMultiSelection selection)
        {
            if ((selection.Count > 0) && GetNodeElement(selection[0]).Type == PVElementType.Inverter) {
                updatingInverter = true;
                ElementControlTitle(Messages.TEXT_Inverter, selection);
                ElementControlName(textEditInverterName, selection);
                AssignToControl(textEditInverterProducer, selection);
                AssignToControl(textEditInverterModel, selection);
                AssignToControl(textEditInverterPower, selection);
                AssignToControl(textEditPowerInDC, selection, 0.001 , 2);
                // The text that AssignToControl returns for the power-ratio field is kept for the
                // dimensioning picture below.
                string s = AssignToControl(textEditPowerRatio, selection, 100d, 1);
                AssignToControl(textEditMaxCurrentInDC, selection, 1d,2);
                AssignToControl(textEditCurrentInDC, selection, 1d, 2);
                AssignToControl(textEditMaxVoltageInDC, selection, 1d, 2);
                AssignToControl(textEditVoltageInDC, selection, 1d, 2);
                AssignToControl(spinEditNInputDC, selection);
                AssignToControl(textEditNMppt, selection);
                AssignToControl(textEditCurrentOutAC, selection);

                // The dimensioning picture is shown only for a single selection, although its
                // image and tooltip are still recomputed for multiple selections.
                pictureEditPowerRate.Visible = selection.Count == 1;
                // If s is empty or not a number in the current culture, TryParse leaves d at 0,
                // and the bitmap and tooltip are then computed for a ratio of 0 against
                // Project.Properties.InverterPRatio.
                double d = 0;
                double.TryParse(s, out d);
                pictureEditPowerRate.Image = TalsaFen.Solar.SystemDimensioning.GetInverterDimensioningBitmap(d, Project.Properties.InverterPRatio);
                pictureEditPowerRate.ToolTip = TalsaFen.Solar.SystemDimensioning.GetInverterDimensioningToolTip(d, Project.Properties.InverterPRatio);

                PVInverter pVInverter = (PVInverter)GetNodeElement(selection[0]);
                // The parallel warning comes from the first selected inverter and is shown only
                // when that inverter is the only one selected.
                bool pw = (selection.Count == 1) && pVInverter.ParallelWarning;
                labelControlWarning.Visible = pw;
                pictureEditWarning.Visible = pw;

                // The MPPT button and tab are available only for a single selection.
                simpleButtonMppt.Enabled = selection.Count == 1;
                xtraTabPageInverterMppt.PageEnabled = selection.Count == 1;
                // This changes the model and not just the UI. An inverter with a single MPPT, or
                // with more than one linked device, has both flags forced off, and only the first
                // selected inverter is affected. The reset happens before the two check boxes are
                // filled below, so they show the reset values.
                if (pVInverter.NMpptDC == 1 || pVInverter.NLinkedDevices>1) {
                    pVInverter.OneInputForAllMppt = false;
                    pVInverter.ExternForOneInputForAllMppt = false;
                }
                // The dependent check box is enabled only when the main option can apply (more
                // than one MPPT and exactly one linked device) and the main option is set. For
                // example, NMpptDC 2, NLinkedDevices 1 and OneInputForAllMppt false leaves the
                // first check box enabled and this one disabled.
                checkEditExternForOneInputForAllMppt.Enabled = (pVInverter.NMpptDC > 1 && pVInverter.NLinkedDevices == 1 && pVInverter.OneInputForAllMppt);
                checkEditOneInputForAllMppt.Enabled = pVInverter.NMpptDC > 1 && pVInverter.NLinkedDevices == 1;
                AssignToControl(checkEditOneInputForAllMppt, selection);
                AssignToControl(checkEditExternForOneInputForAllMppt, selection);
                AssignToControl(checkEditTrafo, selection);
                InitMpptGrid();

                // The phase selector appears only for a single inverter whose AC type is exactly
                // "Mono" (a case-sensitive comparison) in a three-phase system. The combo box is
                // filled only when it is visible.
                bool vis = (pVInverter != null) && (selection.Count == 1) && (Project.System.ConnectionType == ConnectionTipology.Tri) && pVInverter.Inverter.TypeAC == "Mono";
                labelControlPhase.Visible = vis;
                comboBoxEditInvPhase.Visible = vis;
                if (vis) AssignToControl(comboBoxEditInvPhase, selection);
                updatingInverter = false;
            }
        }
        /// <summary>
        /// There is no guard on the selection or the element type here. The method relies on
        /// UpdateElementPage calling it only when the selection is a DC panel selection, and on
        /// treeListSystem.Selection[0] holding a PVPanelDC.
        /// </summary>
        private void UpdatePanelDCPage(TreeListMultiSelection selection)
        {
            ElementControlTitle(Messages.TEXT_PanelDC, selection);
            ElementControlName(textEditPanelName, selection);
            AssignToControl(textEditPanelVoltage, selection, 1d, 2);
            AssignToControl(textEditPanelMaxVoltage, selection, 1d, 2);
            AssignToControl(textEditPanelMaxCurrent, selection, 1d, 2);
            AssignToControl(textEditPanelCurrent, selection, 1d, 2);
            AssignToControl(textEditPanelPower, selection, 0.001, 2);
            AssignToControl(textEditPanelNModulesIn, selection, 1d, 2);
            AssignToControl(radioButtonUseBreakerString, selection);
            AssignToControl(radioButtonUseSwitchString, selection);
            AssignToControl(checkEditUseDiodeString, selection);
            AssignToControl(checkEditUseFuseString, selection);
            AssignToControl(checkEditUseDischargerPanel, selection);
            AssignToControl(checkEditUseFuseOnDischarger, selection);
            AssignToControl(radioButtonUseBreakerOutput, selection);
            AssignToControl(radioButtonUseSwitchOutput, selection);
            ((PVSystemGrid)Project.System).RegenCodes();
            PVPanelDC ElemPanelDC = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
            editElectricBreakerString.EComponent = ElemPanelDC.BreakerString;
            editElectricSwitchString.EComponent = ElemPanelDC.SwitchString;
            editElectricDiodeString.EComponent = ElemPanelDC.DiodeString;
            editElectricFuseString.EComponent = ElemPanelDC.FuseString;
            editElectricDischargerPanel.EComponent = ElemPanelDC.DischargerPanel;
            editElectricFuseOnDischarger.EComponent = ElemPanelDC.FuseOnDischarger;
            editElectricBreakerOutput.EComponent = ElemPanelDC.BreakerOutput;
            editElectricSwitchOutput.EComponent = ElemPanelDC.SwitchOutput;
            // New schemes can be added only when exactly one panel is selected.
            panelSchemeSelectControlDC.EnableAdd = selection.Count == 1;
        }

        /// <summary>
        /// String page. Tilt and azimuth are shown with 1 decimal, and the string power uses factor
        /// 0.001 with 3 decimals, unlike the 2 decimals used on the other pages.
        /// </summary>
        private void UpdateStringPage(TreeListMultiSelection selection)
        {
            ElementControlTitle(Messages.TEXT_String, selection);
            ElementControlName(textEditStringName, selection);
            AssignToControl(textEditStringTilt, selection,1d,1);
            AssignToControl(textEditStringAzimuth, selection, 1d, 1);
            AssignToControl(textEditModuleProducer, selection);
            AssignToControl(textEditModuleModel, selection);
            AssignToControl(textEditModuleArea, selection);
            AssignToControl(textEditModulePower, selection);
            AssignToControl(spinEditNModules, selection);
            AssignToControl(textEditStringPower, selection, 0.001, 3);
            AssignToControl(textEditStringArea, selection);
            AssignToControl(textEditStringVoltage, selection, 1d, 2);
            AssignToControl(textEditMaxVoltage, selection, 1d, 2);
            AssignToControl(textEditStringCurrent, selection, 1d, 2);
            AssignToControl(textEditStringMaxCurrent, selection, 1d, 2);
            AssignToControl(comboBoxEditShadings, selection);
            // Whether the string's cable tab appears is decided by ViewStringCableData for the
            // current selection.
            xtraTabPageStringCable.PageVisible = ViewStringCableData(selection);
        }

        /// <summary>
        /// AC panel page. Before any control is filled, it writes the name returned by InACFromName
        /// into the first selected panel's CurrentInputLineName, so the model is changed every time
        /// the page is refreshed.
        /// </summary>
        private void UpdatePanelACPage(TreeListMultiSelection selection)
        {
            PVPanelAC ElemPanelAC = (PVPanelAC)GetNodeElement(treeListSystem.Selection[0]);
            ElemPanelAC.CurrentInputLineName = InACFromName();
            ElementControlTitle(Messages.TEXT_PanelAC, selection);
            ElementControlName(textEditPanelACName, selection);
            AssignToControl(textEditPanelACVoltage, selection, 1d, 2);
            AssignToControl(textEditPanelACCurrent, selection,1d,2);

            AssignToControl(checkEditInsulationGroup, selection);
            AssignToControl(textEditPowerInsulation, selection);
            AssignToControl(textEditVoltageInsulation, selection);
            AssignToControl(radioButtonUseBreakerACOutput, selection);
            AssignToControl(radioButtonUseSwitchACOutput, selection);
            AssignToControl(radioButtonUseACOutputNone, selection);
            
            AssignToControl(radioButtonUseBreakerACInput, selection);
            AssignToControl(radioButtonUseSwitchACInput, selection);
            AssignToControl(radioButtonUseACInputNone, selection);
            AssignToControl(checkEditUseDischargerPanelAC, selection);
            AssignToControl(checkEditAllIdenticInput, selection);
            ((PVSystemGrid)Project.System).RegenCodes();
            editElectricBreakerACOutput.EComponent = ElemPanelAC.BreakerOutput;
            editElectricSwitchACOutput.EComponent = ElemPanelAC.SwitchOutput;
            editElectricDischargerPanelAC.EComponent = ElemPanelAC.DischargerPanel;
            editElectricInsulationTransformer.EComponent = ElemPanelAC.InsulationTransformer;
            // The input-protection display is set from AllIdenticInput before the input breaker
            // and switch editors receive their components.
            ShowPanelACInputProtection(ElemPanelAC.AllIdenticInput, ElemPanelAC);
            editElectricBreakerACInput.EComponent = ElemPanelAC.BreakerInput;
            editElectricSwitchACInput.EComponent = ElemPanelAC.SwitchInput;

            // The insulation option and its tab are offered only on BT projects.
            checkEditInsulationGroup.Visible = Project.Properties.VoltageType == VoltageTipology.BT;
            xtraTabPagePanelACInsulation.PageEnabled = Project.Properties.VoltageType == VoltageTipology.BT;
            // The per-phase panel appears only for a single AC panel in a three-phase system when
            // LinkedInverterMono is true. The values are written straight into EditValue from
            // PowerPhase and CurrentPhase for L1 to L3, not through AssignToControl.
            bool pv = (ElemPanelAC != null) && (selection.Count == 1) && (Project.System.ConnectionType == ConnectionTipology.Tri) && ElemPanelAC.LinkedInverterMono();
            panelPhase.Visible = pv;
            if (pv) {
                textEditPhasePwL1.EditValue = ElemPanelAC.PowerPhase(PhaseType.L1);
                textEditPhasePwL2.EditValue = ElemPanelAC.PowerPhase(PhaseType.L2);
                textEditPhasePwL3.EditValue = ElemPanelAC.PowerPhase(PhaseType.L3);
                textEditPhaseCrL1.EditValue = ElemPanelAC.CurrentPhase(PhaseType.L1);
                textEditPhaseCrL2.EditValue = ElemPanelAC.CurrentPhase(PhaseType.L2);
                textEditPhaseCrL3.EditValue = ElemPanelAC.CurrentPhase(PhaseType.L3);
            }
        }
        /// <summary>
        /// Refreshes the net page's component editors according to the current state of the two
        /// check boxes, not the model. RegenCodes runs first whenever either box is checked, then
        /// UpdateEComponent runs on the editors of each checked group. With both boxes unchecked,
        /// nothing is regenerated or refreshed.
        /// </summary>
        private void UpdatePanelNetElectrics() {
            if (checkEditParallelNetPanel.Checked || checkEditBreakoffNetPanel.Checked) {
                ((PVSystemGrid)Project.System).RegenCodes();
            }
            if (checkEditParallelNetPanel.Checked) {
                editElectricBreakerOnParallelNet_PV.UpdateEComponent();
                editElectricSwitchOnParallelNet_PV.UpdateEComponent();
                editElectricDischargerOnParallelNet.UpdateEComponent();
                editElectricBreakerOnParallelNet_USR.UpdateEComponent();
                editElectricSwitchOnParallelNet_USR.UpdateEComponent();
                editElectricBreakerOnParallelNet_NET.UpdateEComponent();
                editElectricSwitchOnParallelNet_NET.UpdateEComponent();
            }
            if (checkEditBreakoffNetPanel.Checked) {
                editElectricBreakerOnBreakoffNet.UpdateEComponent();
                editElectricSwitchOnBreakoffNet.UpdateEComponent();

            }
        }

        /// <summary>
        /// The transformer group is usable only while the conversion option is checked.
        /// </summary>
        private void checkEditConversionGroup_CheckedChanged(object sender, System.EventArgs e) {
            groupControlTransformer.Enabled = checkEditConversionGroup.Checked;
        }
        /// <summary>
        /// Enables the breakoff breaker and switch radio buttons and editors together with the
        /// breakoff check box, then refreshes the editors.
        /// </summary>
        private void checkEditBreakoffNetPanel_CheckedChanged(object sender, System.EventArgs e) {
            radioButtonUseBreakerOnBreakoffNet.Enabled = checkEditBreakoffNetPanel.Checked;
            radioButtonUseSwitchOnBreakoffNet.Enabled = checkEditBreakoffNetPanel.Checked;
            editElectricBreakerOnBreakoffNet.Enabled = checkEditBreakoffNetPanel.Checked;
            editElectricSwitchOnBreakoffNet.Enabled = checkEditBreakoffNetPanel.Checked;
            UpdatePanelNetElectrics();

        }
        /// <summary>
        /// The three parallel-net groups (PV, USR, NET) are enabled and disabled together with the
        /// parallel-net check box.
        /// </summary>
        private void checkEditParallelNetPanel_CheckedChanged(object sender, System.EventArgs e) {
            groupControlParallelNet_PV.Enabled = checkEditParallelNetPanel.Checked;
            groupControlParallelNet_USR.Enabled = checkEditParallelNetPanel.Checked;
            groupControlParallelNet_NET.Enabled = checkEditParallelNetPanel.Checked;
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// This handler is used for each device radio button and check box on the net page. The
        /// editor is visible only while its option is checked. The same sender and event are passed
        /// on to Control_EditValueChangedNoUpdate, and then the net editors are refreshed.
        /// </summary>
        private void radioButtonUseBreakerOnParallelNet_PV_CheckedChanged(object sender, System.EventArgs e) {
            editElectricBreakerOnParallelNet_PV.Visible = radioButtonUseBreakerOnParallelNet_PV.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern: the PV switch editor is visible only while its radio button is checked.
        /// </summary>
        private void radioButtonUseSwitchOnParallelNet_PV_CheckedChanged(object sender, System.EventArgs e) {
            editElectricSwitchOnParallelNet_PV.Visible = radioButtonUseSwitchOnParallelNet_PV.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern for the USR breaker editor.
        /// </summary>
        private void radioButtonUseBreakerOnParallelNet_USR_CheckedChanged(object sender, System.EventArgs e) {
            editElectricBreakerOnParallelNet_USR.Visible = radioButtonUseBreakerOnParallelNet_USR.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern for the USR switch editor.
        /// </summary>
        private void radioButtonUseSwitchOnParallelNet_USR_CheckedChanged(object sender, System.EventArgs e) {
            editElectricSwitchOnParallelNet_USR.Visible = radioButtonUseSwitchOnParallelNet_USR.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern for the NET breaker editor.
        /// </summary>
        private void radioButtonUseBreakerOnParallelNet_NET_CheckedChanged(object sender, System.EventArgs e) {
            editElectricBreakerOnParallelNet_NET.Visible = radioButtonUseBreakerOnParallelNet_NET.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern for the NET switch editor.
        /// </summary>
        private void radioButtonUseSwitchOnParallelNet_NET_CheckedChanged(object sender, System.EventArgs e) {
            editElectricSwitchOnParallelNet_NET.Visible = radioButtonUseSwitchOnParallelNet_NET.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern for the discharger editor, which is driven by a check box rather than a
        /// radio button.
        /// </summary>
        private void checkEditUseDischargerOnParallelNet_CheckedChanged(object sender, System.EventArgs e) {
            editElectricDischargerOnParallelNet.Visible = checkEditUseDischargerOnParallelNet.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Each ModifyElectricComponent handler ignores its ElectricComponent argument. It takes
        /// the component from the first selected net and builds the PropertyInfo from the property
        /// name string, and that string must match a property on PVNet for EditElectricComponent to
        /// apply the edit to every selected net. The casts throw if the first node is not a PVNet.
        /// </summary>
        private void editElectricBreakerOnParallelNet_PV_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.BreakerOnParallelNet_PV, ElemNet.PropertyInfoElement("BreakerOnParallelNet_PV"));
            }
        }
        /// <summary>
        /// Same pattern for the PV switch on the parallel net.
        /// </summary>
        private void editElectricSwitchOnParallelNet_PV_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.SwitchOnParallelNet_PV, ElemNet.PropertyInfoElement("SwitchOnParallelNet_PV"));
            }
        }
        /// <summary>
        /// Same pattern for the discharger on the parallel net.
        /// </summary>
        private void editElectricDischargerOnParallelNet_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.DischargerOnParallelNet, ElemNet.PropertyInfoElement("DischargerOnParallelNet"));
            }
        }
        /// <summary>
        /// Same pattern for the USR breaker.
        /// </summary>
        private void editElectricBreakerOnParallelNet_USR_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.BreakerOnParallelNet_USR, ElemNet.PropertyInfoElement("BreakerOnParallelNet_USR"));
            }
        }
        /// <summary>
        /// Same pattern for the USR switch.
        /// </summary>
        private void editElectricSwitchOnParallelNet_USR_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.SwitchOnParallelNet_USR, ElemNet.PropertyInfoElement("SwitchOnParallelNet_USR"));
            }
        }
        /// <summary>
        /// Same pattern for the NET breaker.
        /// </summary>
        private void editElectricBreakerOnParallelNet_NET_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.BreakerOnParallelNet_NET, ElemNet.PropertyInfoElement("BreakerOnParallelNet_NET"));
            }
        }
        /// <summary>
        /// Same pattern for the NET switch.
        /// </summary>
        private void editElectricSwitchOnParallelNet_NET_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.SwitchOnParallelNet_NET, ElemNet.PropertyInfoElement("SwitchOnParallelNet_NET"));
            }
        }

        /// <summary>
        /// Same pattern as the parallel-net radio buttons: the breakoff breaker editor is visible
        /// only while its radio button is checked.
        /// </summary>
        private void radioButtonUseBreakerOnBreakoffNet_CheckedChanged(object sender, System.EventArgs e) {
            editElectricBreakerOnBreakoffNet.Visible = radioButtonUseBreakerOnBreakoffNet.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// The breakoff switch editor follows its radio button in the same way.
        /// </summary>
        private void radioButtonUseSwitchOnBreakoffNet_CheckedChanged(object sender, System.EventArgs e) {
            editElectricSwitchOnBreakoffNet.Visible = radioButtonUseSwitchOnBreakoffNet.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelNetElectrics();
        }
        /// <summary>
        /// Same pattern for the breakoff breaker. The property name string must match the PVNet
        /// property passed alongside it.
        /// </summary>
        private void editElectricBreakerOnBreakoffNet_ModifyElectricComponent(object sender, ElectricComponent e) {
            if (treeListSystem.Selection.Count > 0) {
                PVNet ElemNet = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
                EditElectricComponent(treeListSystem.Selection, ElemNet.BreakerOnBreakoffNet, ElemNet.PropertyInfoElement("BreakerOnBreakoffNet"));
            }
        }
        
    }
}
