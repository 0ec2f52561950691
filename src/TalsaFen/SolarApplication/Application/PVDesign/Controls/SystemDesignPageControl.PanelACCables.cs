/*
 * Drives the DC panel, AC panel, cable and shading parts of the system design page from the
 * selection in treeListSystem. Radio buttons and check boxes show or hide their electric component
 * editors, record the change through Control_EditValueChangedNoUpdate and then refresh the DC or
 * AC electrics. Each Modify handler reads the component from the first selected node's panel and
 * hands it, with the whole selection, to EditElectricComponent. The scheme selector buttons either
 * save the first selected panel as a profile or load a named scheme and apply it to every selected
 * panel before PageUpdate. The cable section collects the Cable of each selected element for
 * display or for a modal editing dialog.
 */
using System;
using System.Windows.Forms;
using System.Collections;

#region DevExpress
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Frames;
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
#endregion

using TalsaFen.Windows;
using TalsaFen.Solar;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Forms;

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public partial class SystemDesignPageControl
    {
        #region Types

        /// <summary>
        /// Kind of drag action stored on a ClipSelectionSystem; Nothing is the value a new instance
        /// starts with.
        /// </summary>
        private enum ActionDrag { Move, Copy, Nothing, CopyAndMove }

        /// <summary>
        /// Tree multi-selection that also carries an ActionDrag, so a set of nodes and the action
        /// recorded for them travel together.
        /// </summary>
        private class ClipSelectionSystem : TreeListMultiSelection
        {
            ActionDrag aAction = ActionDrag.Nothing;

            public ClipSelectionSystem(TreeList tree)
                : base(tree)
            {
            }

            public ActionDrag Action
            {
                get
                {
                    return aAction;
                }
                set
                {
                    aAction = value;
                }
            }

            /// <summary>
            /// True when no nodes are held, for example after construction or after Insert with an
            /// empty selection.
            /// </summary>
            public bool IsEmpty
            {
                get { return Count == 0; }
            }

            public void Insert(TreeListMultiSelection selection)
            {
                // Clearing first makes Insert replace the held nodes rather than append to them;
                // Action is not touched, so it keeps whatever value was set before.
                Clear();
                foreach (TreeListNode node in selection)
                    Add(node);
            }
        }

        #endregion

        #region  Event editors
        
        /// <summary>
        /// The first selected node supplies both the DC panel's current output breaker and its
        /// property info, while the full selection is passed along with them.
        /// </summary>
        private void editElectricBreakerOutput_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            // With nothing selected there is no Selection[0] to read, so no edit starts.
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelDC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelDC;
                EditElectricComponent(treeListSystem.Selection, panel.BreakerOutput, ((PVElement)panel).PropertyInfoElement("BreakerOutput"));
            }
        }

        #endregion


        /// <summary>
        /// Choosing switch output clears the None option, and the switch editor is visible only
        /// while this button is checked; the change is recorded without a full page update before
        /// the DC electrics refresh.
        /// </summary>
        private void radioButtonUseSwitchOutput_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUseSwitchOutput.Checked)
                radioButtonUseOutputNone.Checked = false;
            editElectricSwitchOutput.Visible = radioButtonUseSwitchOutput.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelDCElectrics();
        }

        private void editElectricSwitchOutput_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelDC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelDC;
                EditElectricComponent(treeListSystem.Selection, panel.SwitchOutput, ((PVElement)panel).PropertyInfoElement("SwitchOutput"));
            }
        }

        /// <summary>
        /// Acts only when None becomes checked: it unchecks the breaker and switch options, whose
        /// own CheckedChanged handlers run if their state changes, then refreshes the DC electrics.
        /// </summary>
        private void radioButtonUseOutputNone_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUseOutputNone.Checked)
            {
                radioButtonUseBreakerOutput.Checked = false;
                radioButtonUseSwitchOutput.Checked = false;
                UpdatePanelDCElectrics();
            }
        }

        /// <summary>
        /// The save branch stores the first selected element as a profile and refreshes the
        /// description only if saving succeeded; the set branch loads the named DC scheme and
        /// applies it to each selected panel.
        /// </summary>
        private void panelSchemeSelectControlDC_ClickButton(object sender, int idButton, string schName)
        {
            if (idButton == 1 && treeListSystem.Selection.Count == PanelSchemeSelectControl.ID_BUTTON_ADD)
            { // save
                if (panelSchemeSelectControlDC.SavePanelAsProfile(GetNodeElement(treeListSystem.Selection[0])))
                    panelSchemeSelectControlDC.UpdateDesc();
            }
            else
                if (idButton == PanelSchemeSelectControl.ID_BUTTON_SET)
                { // set
                    // The DC scheme is read from the application's user data database path.
                    PanelScheme panelScheme = new PanelSchemeDC(Project.OwnerApplication.DbUserDataPath);
                    if (panelScheme.LoadFromDb(schName))
                    {
                        // Every selected node is given the loaded profile, and the page is
                        // refreshed once after the loop, not once per panel.
                        for (int i = 0; i < treeListSystem.Selection.Count; i++)
                        {
                            PVPanelDC panel = GetNodeElement(treeListSystem.Selection[i]) as PVPanelDC;
                            panelScheme.SetProfile(panel);
                        }
                        PageUpdate();
                    }
                    else MessageWin.Error(this.ParentForm, Messages.MSG_PaneSchemeAssignError, schName);
                }
        }

        /// <summary>
        /// System codes are regenerated first, so the six AC component editors that follow refresh
        /// against the new codes.
        /// </summary>
        private void UpdatePanelACElectrics()
        {
            ((PVSystemGrid)Project.System).RegenCodes();
            // update electric components
            editElectricBreakerACInput.UpdateEComponent();
            editElectricSwitchACInput.UpdateEComponent();
            editElectricBreakerACOutput.UpdateEComponent();
            editElectricSwitchACOutput.UpdateEComponent();
            editElectricDischargerPanelAC.UpdateEComponent();
            editElectricInsulationTransformer.UpdateEComponent();
        }

        /// <summary>
        /// The general panel is inserted only after the user confirms; the locale-aware page update
        /// runs with false afterwards.
        /// </summary>
        private void MenuItemAddGeneralPanel_Click(object sender, EventArgs e)
        {
            if (MessageWin.Confirm(Messages.QUESTION_AddGeneralPanel))
            {
                ((PVSystemGrid)Project.System).InsertGeneralPanel();
                PageUpdateLocale(false);
            }
        }

        /// <summary>
        /// The AC output breaker is taken from the first selected panel and edited for the whole
        /// selection.
        /// </summary>
        private void editElectricBreakerACOutput_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
                EditElectricComponent(treeListSystem.Selection, panel.BreakerOutput, ((PVElement)panel).PropertyInfoElement("BreakerOutput"));
            }
        }

        private void editElectricSwitchACOutput_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
                EditElectricComponent(treeListSystem.Selection, panel.SwitchOutput, ((PVElement)panel).PropertyInfoElement("SwitchOutput"));
            }
        }

        /// <summary>
        /// Before editing, the panel's current input line is set from InACFromName, so the input
        /// breaker edit targets the line chosen in the combo, or the empty name when all inputs are
        /// identical.
        /// </summary>
        private void editElectricBreakerACInput_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
                panel.CurrentInputLineName = InACFromName();
                EditElectricComponent(treeListSystem.Selection, panel.BreakerInput, ((PVElement)panel).PropertyInfoElement("BreakerInput"));
            }
        }

        /// <summary>
        /// Same as the input breaker handler, but for the input switch; the input line name is set
        /// first for the same reason.
        /// </summary>
        private void editElectricSwitchACInput_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
                panel.CurrentInputLineName = InACFromName();
                EditElectricComponent(treeListSystem.Selection, panel.SwitchInput, ((PVElement)panel).PropertyInfoElement("SwitchInput"));
            }
        }

        /// <summary>
        /// Each AC output or input option toggles the visibility of its editor, records the change
        /// and regenerates the AC electrics.
        /// </summary>
        private void radioButtonUseBreakerACOutput_CheckedChanged(object sender, EventArgs e)
        {
            editElectricBreakerACOutput.Visible = radioButtonUseBreakerACOutput.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelACElectrics();
        }

        private void radioButtonUseSwitchACOutput_CheckedChanged(object sender, EventArgs e)
        {
            editElectricSwitchACOutput.Visible = radioButtonUseSwitchACOutput.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelACElectrics();
        }

        /// <summary>
        /// Unlike the DC None handler, no refresh is called here; it comes from the CheckedChanged
        /// handlers of the buttons being unchecked, when their state actually changes.
        /// </summary>
        private void radioButtonUseACOutputNone_CheckedChanged(object sender, EventArgs e)
        { 
            if (radioButtonUseACOutputNone.Checked)
            {
                radioButtonUseBreakerACOutput.Checked = false;
                radioButtonUseSwitchACOutput.Checked = false;
            }
        }

        private void radioButtonUseBreakerACInput_CheckedChanged(object sender, EventArgs e)
        {
            editElectricBreakerACInput.Visible = radioButtonUseBreakerACInput.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelACElectrics();
        }

        private void radioButtonUseSwitchACInput_CheckedChanged(object sender, EventArgs e)
        {
            editElectricSwitchACInput.Visible = radioButtonUseSwitchACInput.Checked;
            Control_EditValueChangedNoUpdate(sender, e);
            UpdatePanelACElectrics();
        }

        /// <summary>
        /// Input counterpart of the output None handler: it only unchecks the breaker and switch
        /// input options.
        /// </summary>
        private void radioButtonUseACInputNone_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUseACInputNone.Checked)
            {
                radioButtonUseBreakerACInput.Checked = false;
                radioButtonUseSwitchACInput.Checked = false;
            }
        }

        /// <summary>
        /// When all inputs are identical, the input line label and combo are disabled and the combo
        /// text is reset; otherwise the combo is refilled with the panel's linked names. A null
        /// panel updates only the enabled state.
        /// </summary>
        private void ShowPanelACInputProtection(bool allIdenticInput, PVPanelAC panel)
        {
            labelControlInFromName.Enabled = !allIdenticInput;
            comboBoxEditInFromName.Enabled = !allIdenticInput;
            if (panel != null)
            {
                if (!allIdenticInput)
                {
                    comboBoxEditInFromName.Properties.Items.Clear();
                    comboBoxEditInFromName.Properties.Items.AddRange(panel.GetLinkedNames());
                    // A negative index, meaning nothing is selected, becomes 0, so the first
                    // linked name is picked; an index that is already set is kept.
                    comboBoxEditInFromName.SelectedIndex = comboBoxEditInFromName.SelectedIndex < 0 ? 0 : comboBoxEditInFromName.SelectedIndex;
                }
                else comboBoxEditInFromName.ResetText();
            }
        }

        /// <summary>
        /// Toggling identical inputs rebuilds the element page, which reapplies the input line
        /// controls for the current selection.
        /// </summary>
        private void checkEditAllIdenticInput_CheckedChanged(object sender, EventArgs e)
        {
            UpdateElementPage(treeListSystem.Selection);
        }

        /// <summary>
        /// Gives the selected input line name, or "" when all inputs are identical or the combo has
        /// no value; for example, unchecked with "L2" chosen returns "L2".
        /// </summary>
        string InACFromName()
        {
            string name = "";
            if (!checkEditAllIdenticInput.Checked && comboBoxEditInFromName.EditValue != null)
            {
                name = comboBoxEditInFromName.EditValue.ToString();
            }
            return name;
        }

        /// <summary>
        /// Changing the input line rebuilds the element page for the current selection.
        /// </summary>
        private void comboBoxEditInFromName_EditValueChanged(object sender, EventArgs e)
        {
            PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
            UpdateElementPage(treeListSystem.Selection);
        }

        /// <summary>
        /// The insulation box is usable only while its group check box is checked.
        /// </summary>
        private void checkEditInsulationGroup_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxInsulation.Enabled = checkEditInsulationGroup.Checked;
        }

        private void editElectricInsulationTransformer_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
                EditElectricComponent(treeListSystem.Selection, panel.InsulationTransformer, ((PVElement)panel).PropertyInfoElement("InsulationTransformer"));
            }
        }

        /// <summary>
        /// Shows the discharger editor while checked and refreshes the AC electrics; unlike the
        /// radio handlers, it does not call Control_EditValueChangedNoUpdate.
        /// </summary>
        private void checkEditUseDischargerPanelAC_CheckedChanged(object sender, EventArgs e)
        {
            editElectricDischargerPanelAC.Visible = checkEditUseDischargerPanelAC.Checked;
            UpdatePanelACElectrics();
        }

        private void editElectricDischargerPanelAC_ModifyElectricComponent(object sender, ElectricComponent e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                PVPanelAC panel = GetNodeElement(treeListSystem.Selection[0]) as PVPanelAC;
                EditElectricComponent(treeListSystem.Selection, panel.DischargerPanel, ((PVElement)panel).PropertyInfoElement("DischargerPanel"));
            }
        }

        /// <summary>
        /// AC counterpart of the DC scheme handler, loading a PanelSchemeAC and applying it to each
        /// selected AC panel.
        /// </summary>
        private void panelSchemeSelectControlAC_ClickButton(object sender, int idButton, string schName)
        {
            if (idButton == 1 && treeListSystem.Selection.Count == PanelSchemeSelectControl.ID_BUTTON_ADD)
            { // save
                if (panelSchemeSelectControlAC.SavePanelAsProfile(GetNodeElement(treeListSystem.Selection[0])))
                    panelSchemeSelectControlAC.UpdateDesc();
            }
            else if (idButton == PanelSchemeSelectControl.ID_BUTTON_SET)
            { // set
                PanelScheme panelScheme = new PanelSchemeAC(Project.OwnerApplication.DbUserDataPath);
                if (panelScheme.LoadFromDb(schName))
                {
                    for (int i = 0; i < treeListSystem.Selection.Count; i++)
                    {
                        PVPanelAC panel = GetNodeElement(treeListSystem.Selection[i]) as PVPanelAC;
                        panelScheme.SetProfile(panel);
                    }
                    PageUpdate();
                }
                else MessageWin.Error(this.ParentForm, Messages.MSG_PaneSchemeAssignError, schName);
            }
        }

        #region Cable

        /// <summary>
        /// Hides the cable group when view is false; otherwise it sets the title and passes one
        /// Cable per selected element to the cable display. For example, three selected nodes give
        /// the plural title and a list of three cables.
        /// </summary>
        private void UpdateCablesPage(TreeListMultiSelection selection, bool view)
        {
            groupControlCable.Visible = view;
            if (view)
            {
                string title = selection.Count > 1 ? Messages.TEXT_Cables : Messages.TEXT_Cable;
                CableControlTitle(title, selection);

                ArrayList lc = new ArrayList();
                for (int i = 0; i < selection.Count; i++)
                    lc.Add(GetNodeElement(treeListSystem.Selection[i]).Cable);
                showCableControlLink.UpdateShowCable(lc);
            }
        }

        /// <summary>
        /// The linked pair "Name - LinkTo.Name" is appended only for a single selection whose
        /// element has a LinkTo; any other case keeps the plain title.
        /// </summary>
        private void CableControlTitle(string text, TreeListMultiSelection selection)
        {
            string stext = text;
            if (selection.Count == 1)
            {
                PVElement pve = GetNodeElement(selection[0]);
                if (pve != null)
                    if (pve.LinkTo != null)
                        stext += ": " + pve.Name + " - " + pve.LinkTo.Name;
            }
            groupControlCable.Text = stext;
        }

        /// <summary>
        /// Gathers the cable of every selected element and opens the dialog on them together; on OK
        /// the cables page is rebuilt so it shows the edited values.
        /// </summary>
        private void SelectedCablesModify()
        {
            ArrayList cables = new ArrayList();
            for (int i = 0; i < treeListSystem.Selection.Count; i++)
                cables.Add(GetNodeElement(treeListSystem.Selection[i]).Cable);

            DialogCable dlgCable = new DialogCable(Project, cables);
            // Length is editable only when PVCable.AllCablesUnplug reports true for the gathered
            // cables.
            dlgCable.EnableLength = PVCable.AllCablesUnplug(cables);
            if (dlgCable.ShowDialog() == DialogResult.OK)
                UpdateCablesPage(treeListSystem.Selection, true);
        }

        #endregion

        private void simpleButtonModifyCable_Click(object sender, EventArgs e)
        {
            SelectedCablesModify();
        }

        #region Shade

        /// <summary>
        /// The "select shading" placeholder at index 0 is removed while the list is open, so it
        /// cannot be picked as a shade.
        /// </summary>
        private void toolStripComboBoxShades_DropDown(object sender, EventArgs e)
        {
            if (toolStripComboBoxShades.Items.Count > 0)
                toolStripComboBoxShades.Items.RemoveAt(0);
        }

        /// <summary>
        /// The placeholder is put back at index 0 when the list closes, and it is shown as the
        /// selection when nothing was chosen (index -1).
        /// </summary>
        private void toolStripComboBoxShades_DropDownClosed(object sender, EventArgs e)
        {
            toolStripComboBoxShades.Items.Insert(0, Messages.TEXT_SelectShading);
            if (toolStripComboBoxShades.SelectedIndex == -1)
                toolStripComboBoxShades.SelectedIndex = 0;
        }

        #endregion
    }
}
