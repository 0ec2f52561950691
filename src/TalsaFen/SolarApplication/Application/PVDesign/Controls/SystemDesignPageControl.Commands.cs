/*
 * Runs the system design page: a tree of PV system elements with a tabbed editor for the current
 * selection, a context menu, and commands that add, delete and size elements. When the tree
 * selection changes, SelectElements shows and fills the matching element page and reports which
 * edit commands apply through EnableCommandEvent. Each editor control carries a property name in
 * its Tag, and Control_EditValueChanged uses that name to write the edited value into every
 * selected element by reflection. Add, delete and sizing commands open a dialog and, on OK,
 * rebuild the tree and summary. The updateOnValueChange flag keeps page rebuilds from refreshing
 * again in response to their own edits.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Radiaction.Shades;

using TalsaFen.SolarApplication.Forms;


namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public partial class SystemDesignPageControl : UserControl
    {
        /// <summary>
        /// Raised from SelectElements with one flag per command (delete, add inverter, add DC
        /// panel, add string, insert DC panel, add AC panel, insert AC panel, dimension, cut, copy,
        /// paste), so the host can enable its own toolbar or menu to match the tree selection.
        /// </summary>
        public event NotifySystemControlEnableCommandCallback EnableCommandEvent;
        
        /// <summary>
        /// While false, Control_EditValueChanged still writes values into the elements but skips
        /// its page and summary refresh; PageUpdateLocale clears it around UpdateTree so editors
        /// filled during a rebuild do not start a nested refresh.
        /// </summary>
        private bool updateOnValueChange = true;

        public SystemDesignPageControl (PVDesignProject p)
            : base()
        {
            // Project is assigned before InitializeComponent and the lines below, because they
            // read Project.OwnerApplication and hand the project to child controls.
            Project = p;
            InitializeComponent();
            Tools.MakeSysTreeImageList(this.imageList);

            // The clipboard helper is bound to the tree; CanCopyOrCut and CanPaste check the
            // selection against it to enable cut, copy and paste.
            clipSelection = new ClipSelectionSystem(treeListSystem);

            xtraTabControlElements.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            // Restores the tree width that splitterControl_SplitterMoved stored in the application
            // registry, so the splitter position lasts across sessions.
            treeListSystem.Width = new Registry(Project.OwnerApplication).TreeViewSystemWidth;

            showCableControlLink.Project = Project;
            showCableControlString.Project = Project;

            this.panelSchemeSelectControlDC.App = Project.OwnerApplication;
            this.panelSchemeSelectControlAC.App = Project.OwnerApplication;

            // Tags are assigned last, after InitializeComponent has created the editor controls
            // that receive them.
            ControlLinks();
        }

        #region Generale

        void splitterControl_SplitterMoved (object sender, SplitterEventArgs e)
        {
            // Saves the new tree width on every splitter move; the constructor reads it back.
            new Registry(Project.OwnerApplication).TreeViewSystemWidth = treeListSystem.Width;
        }

        public void PageUpdate ()
        {
            // A full page update always repositions the tree; callers that must keep the current
            // position call PageUpdateLocale(false) directly.
            PageUpdateLocale(true);
        }

        public void PageUpdateLocale (bool repos)
        {
            // Turned off so that editors filled while the tree and element page are rebuilt do not
            // each trigger UpdateElementPage and UpdateSummary in Control_EditValueChanged.
            updateOnValueChange = false;

            UpdateTree(repos);

            updateOnValueChange = true;

            // The summary is refreshed once, after the tree is rebuilt and edit handling is back
            // on.
            UpdateSummary();

            // Both shading lists are rebuilt from scratch so that renamed or deleted observations
            // do not linger.
            this.comboBoxEditShadings.Properties.Items.Clear();
            this.toolStripComboBoxShades.Items.Clear();
            // The tool strip combo keeps a fixed prompt at index 0, so its shading names sit one
            // position later than in comboBoxEditShadings; with two observations it holds three
            // items and the editor combo holds two.
            this.toolStripComboBoxShades.Items.Add(Messages.TEXT_SelectShading);
            foreach (ObservationShades obs in Project.System.ListObservationShades)
            {
                this.comboBoxEditShadings.Properties.Items.Add(obs.Name);
                this.toolStripComboBoxShades.Items.Add(obs.Name);
            }
            // Selecting index 0 shows the prompt instead of a shading after each rebuild.
            this.toolStripComboBoxShades.SelectedIndex = 0;
        }

        public void UpdateSummary ()
        {
            Project.OwnerApplication.UpdateProjectSummary();
        }

        //Selezione da elenco generico (es. selezione da form generali di segnalazioni, sintesi, etc.)
        public void ShowSystemElement (PVElementType eType, ulong eId)
        {
            // Only element types that appear as tree nodes can be selected directly; cables have
            // no node of their own and are handled below, and any other type is ignored.
            if (eType == PVElementType.Inverter || eType == PVElementType.String ||
                eType == PVElementType.PanelDC || eType == PVElementType.Net || eType == PVElementType.PanelAC)
            {
                // The search starts at the first root node; if no node matches the type and id,
                // the selection is left unchanged.
                TreeListNode nod = GetNodeTree(eType, eId, treeListSystem.Nodes.FirstNode);
                if (nod != null)
                {
                    // The selection is cleared first so that only the requested node stays
                    // selected, and the focused node is moved to it.
                    treeListSystem.Selection.Clear();
                    treeListSystem.Selection.Add(nod);
                    treeListSystem.FocusedNode = nod;
                }
            }
            else if (eType == PVElementType.Cable)
            {
                // For a cable, eId identifies the element the cable leaves from, not the cable
                // itself, so the loop looks for the first cable whose LinkFrom has that id.
                ArrayList cables = Project.System.ListCables;
                PVCableDC cab = null;
                foreach (PVCable c in cables)
                {
                    if (c != null && ((PVCableDC)c).LinkFrom != null && ((PVCableDC)c).LinkFrom.Id == eId)
                    {
                        cab = (PVCableDC)c;
                        break;
                    }
                }
                if (cab != null)
                {
                    // Selects the cable's source element through the tree branch of this method
                    // and then opens the cable editor for the selection; when no cable matches,
                    // nothing happens.
                    ShowSystemElement(cab.LinkFrom.Type, cab.LinkFrom.Id);
                    SelectedCablesModify();
                }
            }
        }
        #endregion

        #region Controllo Elementi

        private void ControlLinks ()
        {
            //Property controllo ELEMENTI -> CAMPO
            this.textEditNetName.Tag = "Name";
            // Each Tag is the name of an element property that Control_EditValueChanged looks up
            // with PropertyInfoElement and sets from the control's value, so a Tag must match a
            // property name on the element types the control edits. Several controls share a name
            // such as Name, Voltage or UseBreakerOutput because each writes into whichever element
            // type is selected.
            this.textEditPowerConverter.Tag = "PowerConverter";
            this.textEditVoltageNetConverter.Tag = "VoltageNetConverter";
            this.textEditVoltageUserConverter.Tag = "VoltageUserConverter";
            this.checkEditBreakoffNetPanel.Tag = "BreakoffNetPanel";
            // Paired radio buttons each get their own Boolean property; the handler stores each
            // button's Checked state, so both properties of a pair are written when the choice
            // changes.
            this.radioButtonUseBreakerOnBreakoffNet.Tag = "UseBreakerOnBreakoffNet";
            this.radioButtonUseSwitchOnBreakoffNet.Tag = "UseSwitchOnBreakoffNet";
            this.checkEditParallelNetPanel.Tag = "ParallelNetPanel";
            this.checkEditInterfaceProtection.Tag = "InterfaceProtection";
            this.checkEditPIInside.Tag = "InterfaceProtectionInsideInverter";
            
            this.checkEditConversionGroup.Tag = "ConversionGroup";

            this.radioButtonUseBreakerOnParallelNet_PV.Tag = "UseBreakerOnParallelNet_PV";
            this.radioButtonUseSwitchOnParallelNet_PV.Tag = "UseSwitchOnParallelNet_PV";
            this.radioButtonUseBreakerOnParallelNet_USR.Tag = "UseBreakerOnParallelNet_USR";
            this.radioButtonUseSwitchOnParallelNet_USR.Tag = "UseSwitchOnParallelNet_USR";
            this.radioButtonUseBreakerOnParallelNet_NET.Tag = "UseBreakerOnParallelNet_NET";
            this.radioButtonUseSwitchOnParallelNet_NET.Tag = "UseSwitchOnParallelNet_NET";
           
            this.checkEditUseDischargerOnParallelNet.Tag = "UseDischargerOnParallelNet";
            
            this.radioGroupCounterMeasureLink.Tag = "CounterMeasureLink";
            
            this.textEditInverterName.Tag = "Name";
            this.textEditInverterProducer.Tag = "InverterProducer";
            this.textEditInverterModel.Tag = "InverterModel";

            this.textEditInverterPower.Tag = "InverterPowerDC";
            this.textEditPowerRatio.Tag = "PowerRatio";
            this.textEditPowerInDC.Tag = "PowerInDC";
            this.textEditMaxCurrentInDC.Tag = "MaxCurrentInDC";
            this.textEditCurrentInDC.Tag = "CurrentInDC";
            this.textEditMaxVoltageInDC.Tag = "MaxVoltageInDC";
            this.textEditVoltageInDC.Tag = "VoltageInDC";
          
            // Spin edits are read through EditValue in Control_EditValueChanged rather than
            // through Text, and their value is parsed to match the property type.
            this.spinEditNInputDC.Tag = "NInputDC";

            this.textEditNMppt.Tag = "NMpptDC";
            
            this.textEditCurrentOutAC.Tag = "Current";

            this.comboBoxEditInvPhase.Tag = "Phase";
            
            this.checkEditOneInputForAllMppt.Tag = "OneInputForAllMppt";
            this.checkEditExternForOneInputForAllMppt.Tag = "ExternForOneInputForAllMppt";

            this.checkEditTrafo.Tag = "InsulationTransformer";

            this.textEditStringName.Tag = "Name";
            this.textEditStringTilt.Tag = "Tilt";
            this.textEditStringAzimuth.Tag = "Orientation";
            this.textEditModuleProducer.Tag = "ModuleProducer";
            this.textEditModuleModel.Tag = "ModuleModel";
            this.textEditModuleArea.Tag = "ModuleArea";
            this.textEditModulePower.Tag = "ModulePowerMax";
            this.spinEditNModules.Tag = "NModules";
            this.textEditStringPower.Tag = "PowerMax";
            this.textEditStringArea.Tag = "Area";
            this.textEditStringVoltage.Tag = "Voltage";
            this.textEditMaxVoltage.Tag = "MaxVoltage";
            this.textEditStringCurrent.Tag = "MpptCurrent";
            this.textEditStringMaxCurrent.Tag = "MaxCurrent";
            // The shading combo is matched on the property's type name OBSERVATIONSHADES, and the
            // selected name is resolved to an observation object rather than stored as text.
            this.comboBoxEditShadings.Tag = "ObservationShades";

            this.textEditPanelName.Tag = "Name";
            this.textEditPanelVoltage.Tag = "Voltage";
            this.textEditPanelMaxVoltage.Tag = "MaxVoltage";
            this.textEditPanelMaxCurrent.Tag = "MaxCurrent";
            this.textEditPanelCurrent.Tag = "MpptCurrent";
            this.textEditPanelPower.Tag = "Power";
            this.textEditPanelNModulesIn.Tag = "NModulesIn";

            this.radioButtonUseBreakerString.Tag = "UseBreakerString";
            this.radioButtonUseSwitchString.Tag = "UseSwitchString";
            
            this.checkEditUseDiodeString.Tag = "UseDiodeString";
            
            this.checkEditUseFuseString.Tag = "UseFuseString";
            
            this.checkEditUseDischargerPanel.Tag = "UseDischargerPanel";
            this.checkEditUseFuseOnDischarger.Tag = "UseFuseOnDischarger";
            
            this.radioButtonUseBreakerOutput.Tag = "UseBreakerOutput";
            this.radioButtonUseSwitchOutput.Tag = "UseSwitchOutput";
            this.radioButtonUseOutputNone.Tag = "UseOutputNone";

            this.textEditPanelACName.Tag = "Name";
            this.textEditPanelACVoltage.Tag = "Voltage";
            this.textEditPanelACCurrent.Tag = "Current";
            // Tags on the AC panel page reuse property names also used on the network page
            // (ConversionGroup, PowerConverter); each name is resolved against the element that is
            // selected when the edit happens.
            this.checkEditInsulationGroup.Tag = "ConversionGroup";
            this.textEditPowerInsulation.Tag = "PowerConverter";
            this.textEditVoltageInsulation.Tag = "VoltageConverter";
            this.radioButtonUseBreakerACOutput.Tag = "UseBreakerOutput";
            this.radioButtonUseSwitchACOutput.Tag = "UseSwitchOutput";
            this.radioButtonUseACOutputNone.Tag = "UseOutputNone";
            this.radioButtonUseBreakerACInput.Tag = "UseBreakerInput";
            this.radioButtonUseSwitchACInput.Tag = "UseSwitchInput";
            this.radioButtonUseACInputNone.Tag = "UseInputNone";

           
            this.checkEditUseDischargerPanelAC.Tag = "UseDischargerPanel";
            this.checkEditAllIdenticInput.Tag = "AllIdenticInput";
        }

        //Selezione elementi Principale
        private void SelectElements (TreeListMultiSelection selection)
        {
            // stopSelection blocks all work here, including the command-enable event, while it is
            // set elsewhere in the class.
            if (!stopSelection)
            {
                if (selection.Count > 0)
                {
                    // ShowElementPage picks the tab that suits the selected element types; null
                    // means there is no page for this selection, so the tab control, the group
                    // caption and the cable group are hidden.
                    XtraTabPage pag = ShowElementPage(selection);
                    if (pag != null)
                    {
                        // The page is filled before it is made visible and selected.
                        UpdateElementPage(selection);
                        xtraTabControlElements.Visible = true;
                        this.xtraTabControlElements.SelectedTabPage = pag;
                    }
                    else
                    {
                        xtraTabControlElements.Visible = false;
                        groupControlElements.Text = "";
                        groupControlCable.Visible = false;
                    }
                }
                //Setta comandi abilitati edit e init dell'applicazione
                if (EnableCommandEvent != null)
                {
                    bool del, addInv, addPan, addStr, insPan, addPanAC, insPanAC, dim, cut, copy, paste;
                    GetEnableCommand(out del, out addInv, out addPan, out addStr, out insPan, out addPanAC, out insPanAC, out dim,
                                     out cut, out copy, out paste);
                    EnableCommandEvent(del, addInv, addPan, addStr, insPan, addPanAC, insPanAC, dim, cut, copy, paste);
                }
            }
        }

        private void treeListSystem_SelectionChanged (object sender, EventArgs e)
        {
            SelectElements(treeListSystem.Selection);
        }
        #endregion

        #region Aggiunta Elementi

        public void AddInverter ()
        {
            // Each public add command passes its menu item as the sender, because the click
            // handler tells the element type and the add or insert mode apart by comparing the
            // sender with the menu items.
            MenuItemAddSystemElement_Click(this.MenuItemAddInverter, null);
        }

        public void InsPanel ()
        {
            MenuItemAddSystemElement_Click(this.MenuItemInsPanelDC, null);
        }

        public void AddPanel ()
        {
            MenuItemAddSystemElement_Click(this.MenuItemAddPanelDC, null);
        }

        public void AddString ()
        {
            MenuItemAddSystemElement_Click(this.MenuItemAddStrings, null);
        }

        public void AddPanelAC ()
        {
            MenuItemAddSystemElement_Click(this.MenuItemAddPanelAC, null);
        }

        public void InsPanelAC ()
        {
            MenuItemAddSystemElement_Click(this.MenuItemInsPanelAC, null);
        }

        /// <summary>
        /// Works only when exactly one node is selected, because the new element is created
        /// relative to that node; with zero or several nodes selected, nothing happens.
        /// </summary>
        private void MenuItemAddSystemElement_Click (object sender, EventArgs e)
        {
            if (treeListSystem.Selection.Count == 1)
            {
                TreeListNode node = treeListSystem.Selection[0];
                PVElementType ElementType = PVElementType.Null;
                bool ins = false;

                // A sender that matches none of these menu items leaves ElementType as Null, and
                // that value is still passed to the dialog.
                if (sender == MenuItemAddInverter)
                    ElementType = PVElementType.Inverter;
                else if (sender == MenuItemAddPanelDC)
                    ElementType = PVElementType.PanelDC;
                else if (sender == MenuItemInsPanelDC)
                {
                    ElementType = PVElementType.PanelDC;
                    // Insert mode applies only to DC and AC panels; the same element type is
                    // passed to DialogAddElement with ins true instead of false.
                    ins = true;
                }
                else if (sender == MenuItemAddStrings)
                    ElementType = PVElementType.String;
                else if (sender == MenuItemAddPanelAC)
                    ElementType = PVElementType.PanelAC;
                else if (sender == MenuItemInsPanelAC)
                {
                    ElementType = PVElementType.PanelAC;
                    ins = true;
                }

                DialogAddElement dialog = new DialogAddElement(ElementType, GetNodeElement(node), Project, ins);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // After a successful add the whole page is rebuilt with repositioning, so the
                    // tree, summary and shading lists show the new element.
                    PageUpdateLocale(true);
                }
            }
        }
        #endregion

        #region Elimina Elementi

        public void EraseSelectedElements ()
        {
            // Goes through the menu handler, so this public command only works while the tree
            // control has focus.
            MenuItemDelete_Click(null, null);
        }
        
        private void MenuItemDelete_Click (object sender, EventArgs e)
        {
            // The focus check keeps Delete from removing tree elements when it is triggered while
            // another control has focus.
            if (treeListSystem.Focused)
            {
                DialogRemoveElement dialog = new DialogRemoveElement(SelectedElementsList, Project, false);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A cancelled dialog leaves the page untouched; on OK the page is fully
                    // rebuilt.
                    PageUpdateLocale(true);
                }
            }
        }
        #endregion

        #region Dimensionamento Sottocampo

        public void PVFieldDimensioning()
        {
            MenuItemPVDim_Click(null, null);
        }
        
         private void MenuItemPVDim_Click (object sender, EventArgs e)
        {
            // Unlike add, sizing accepts any number of selected elements; the dialog gets the
            // whole list.
            ArrayList fields = SelectedElementsList;
            if (fields.Count > 0)
            {
                DialogSizeField d = new DialogSizeField(Project.OwnerApplication, fields);
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // ResizePVField is called only after OK. The tree is then rebuilt without
                    // repositioning and the current selection's page is refilled, so the user
                    // stays on the same nodes.
                    d.ResizePVField();
                    UpdateSummary();
                    UpdateTree(false);
                    UpdateElementPage(treeListSystem.Selection);
                }
            }
        }
        #endregion

        /// <summary>
        /// Works out the same command availability as contextMenuStripTree_Opening, but as out
        /// flags for EnableCommandEvent. The return value is false when any selected node has the
        /// Null element type.
        /// </summary>
        private bool GetEnableCommand (out bool del, out bool addInv, out bool addPan, out bool addStr, out bool insPan, 
                                       out bool addPanAC, out bool insPanAC, out bool dim, out bool cut, out bool copy, out bool paste)
        {
            bool enable = true;
            addPan = false; addInv = false; addStr = false; insPan = false;
            // Defaults: delete is on and every add, insert and sizing command is off until a
            // selected node's type turns it on. Cut and copy follow CanCopyOrCut and paste follows
            // the clipboard state.
            addPanAC = false; insPanAC = false; dim = false; del = true;
            cut = CanCopyOrCut(treeListSystem.Selection); 
            copy = CanCopyOrCut(treeListSystem.Selection); 
            paste = CanPaste(clipSelection, treeListSystem.Selection);
            // status
            for (int i = 0; i < treeListSystem.Selection.Count; i++)
            {
                PVElementType eType = GetNodeElementType(treeListSystem.Selection[i]);
                PVElement elem = GetNodeElement(treeListSystem.Selection[i]);
                switch (eType)
                {
                    case PVElementType.Null:
                        enable = false;
                        break;
                    case PVElementType.Inverter:
                        PVInverter inv = (PVInverter)elem;
                        // Adding a DC panel or a string under an inverter needs a single selection
                        // and at least one free DC input; inserting a panel needs only a single
                        // selection.
                        addPan = (treeListSystem.Selection.Count == 1 && inv.AvailableInputDC > 0);
                        insPan = (treeListSystem.Selection.Count == 1);
                        addStr = (treeListSystem.Selection.Count == 1 && inv.AvailableInputDC > 0);
                        // Sizing is offered for inverters with any selection count, which matches
                        // MenuItemPVDim_Click accepting several fields.
                        dim = true;
                        break;
                    case PVElementType.PanelDC:
                        PVPanelDC panDC = (PVPanelDC)elem;
                        addPan = (treeListSystem.Selection.Count == 1);
                        addStr = (treeListSystem.Selection.Count == 1);
                        // Inserting a DC panel needs something already linked under it to place
                        // the new panel in front of.
                        insPan = (treeListSystem.Selection.Count == 1 && panDC.NLinkedDevices > 0);
                        dim = (treeListSystem.Selection.Count == 1 && SystemDimensioning.IsFieldRedim(panDC));
                        break;
                    case PVElementType.Net:
                        del = false; copy = false; cut = false;
                        // The network node is never deleted, copied or cut, and an inverter can be
                        // added directly under it only while the grid has no general panel.
                        addInv = (treeListSystem.Selection.Count == 1 && !((PVSystemGrid)Project.System).ExistGeneralPanel);
                        break;
                    case PVElementType.PanelAC:
                        PVPanelAC panAC = (PVPanelAC)elem;
                        if (panAC.IsGeneralpanel())
                        {
                            // The general AC panel can be deleted only when the grid allows it,
                            // and it is never copied or cut.
                            del = ((PVSystemGrid)Project.System).CanRemoveGeneralPanel();
                            copy = false; cut = false;
                        }
                        else
                            del = true;

                        addInv = (treeListSystem.Selection.Count == 1);
                        addPanAC = (treeListSystem.Selection.Count == 1);
                        insPanAC = (treeListSystem.Selection.Count == 1 && panAC.NLinkedDevices > 0);
                        break;
                    case PVElementType.String:
                        PVString st = (PVString)elem;
                        // A string offers only sizing, and only when it is the single selection
                        // and SystemDimensioning allows resizing its field.
                        dim = (treeListSystem.Selection.Count == 1 && SystemDimensioning.IsFieldRedim(st));
                        break;
                    default:
                        break;
                }
            }
            return enable;
        }

        #region Menu

         /// <summary>
         /// Rebuilds the context menu each time it opens from the same rules as GetEnableCommand,
         /// also deciding which items are visible. Element-specific items start hidden or disabled
         /// and each selected node's type switches on its own items.
         /// </summary>
         void contextMenuStripTree_Opening (object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (treeListSystem.Selection.Count > 0)
            {
                this.MenuItemPVDim.Enabled = false;
                this.MenuItemAddPanelDC.Visible = false;
                this.MenuItemInsPanelDC.Visible = false;
                this.MenuItemAddInverter.Visible = false;
                this.MenuItemAddGeneralPanel.Visible = false;
                this.MenuItemAddPanelAC.Visible = false;
                this.MenuItemInsPanelAC.Visible = false;
                this.MenuItemAddStrings.Visible = false;

                this.MenuItemDelete.Enabled = true;
                MenuItemCopy.Enabled = CanCopyOrCut(treeListSystem.Selection);
                // Shortcut keys are assigned only while the matching item is enabled and are
                // removed otherwise, so Ctrl+C, Ctrl+X and Ctrl+V follow the same rules as the
                // menu items.
                MenuItemCopy.ShortcutKeys = MenuItemCopy.Enabled ? Keys.C | Keys.Control : Keys.None;
                MenuItemCut.Enabled = CanCopyOrCut(treeListSystem.Selection);
                MenuItemCut.ShortcutKeys = MenuItemCut.Enabled ? Keys.X | Keys.Control : Keys.None;
                MenuItemPaste.Enabled = CanPaste(clipSelection, treeListSystem.Selection);
                MenuItemPaste.ShortcutKeys = MenuItemPaste.Enabled ? Keys.V | Keys.Control : Keys.None;

                this.MenuItemSelectParallelStrings.Visible = false;
                // Selecting the strings in a node and showing it in the layout work on one node
                // only, so both are turned off for multiple selections.
                this.MenuItemSelectStringsIN.Visible = (treeListSystem.Selection.Count > 1 ? false : true);
                this.toolStripSeparator.Visible = false;

                this.MenuItemViewInLayout.Enabled = (treeListSystem.Selection.Count > 1 ? false : true);
                
                // The shading picker is offered only when more than one observation exists; with
                // zero or one there is no choice to make.
                bool visibleShades = Project.System.ListObservationShades.Count > 1 ? true : false;
                this.toolStripComboBoxShades.Visible = visibleShades;
                this.toolStripSeparator3.Visible = visibleShades;
                this.toolStripSeparator1.Visible = true;
                
                // status
                for (int i = 0; i < treeListSystem.Selection.Count; i++)
                {
                    PVElementType eType = GetNodeElementType(treeListSystem.Selection[i]);
                    PVElement elem = GetNodeElement(treeListSystem.Selection[i]);
                    switch (eType)
                    {
                        case PVElementType.Null:
                            // A node whose element type is Null cancels the whole menu, even if
                            // other selected nodes are valid.
                            e.Cancel = true;
                            break;
                        case PVElementType.Inverter: 
                            PVInverter inv = (PVInverter)elem;
                            this.MenuItemAddPanelDC.Visible = true;
                            this.MenuItemInsPanelDC.Visible = true;
                            this.MenuItemAddStrings.Visible = true;
                            this.toolStripSeparator.Visible = true;

                            this.MenuItemAddPanelDC.Enabled = (treeListSystem.Selection.Count == 1 && inv.AvailableInputDC > 0);
                            this.MenuItemInsPanelDC.Enabled = (treeListSystem.Selection.Count == 1);
                            this.MenuItemAddStrings.Enabled = (treeListSystem.Selection.Count == 1 && inv.AvailableInputDC > 0);
                            this.MenuItemPVDim.Enabled = true;
                            break;
                        case PVElementType.PanelDC:
                            PVPanelDC panDC = (PVPanelDC)elem;
                            this.MenuItemAddPanelDC.Visible = true;
                            this.MenuItemInsPanelDC.Visible = true;
                            this.MenuItemAddStrings.Visible = true;
                            this.toolStripSeparator.Visible = true;

                            this.MenuItemAddPanelDC.Enabled = treeListSystem.Selection.Count == 1;
                            this.MenuItemInsPanelDC.Enabled = (treeListSystem.Selection.Count == 1 && panDC.NLinkedDevices > 0);
                            this.MenuItemAddStrings.Enabled = treeListSystem.Selection.Count == 1;
                            this.MenuItemPVDim.Enabled = (treeListSystem.Selection.Count == 1 && SystemDimensioning.IsFieldRedim(panDC));
                            break;
                        case PVElementType.Net:
                            this.MenuItemViewInLayout.Enabled = false;
                            this.MenuItemDelete.Enabled = false;
                            this.MenuItemCopy.Enabled = false;
                            this.MenuItemCut.Enabled = false;

                            // The add-inverter and add-general-panel items appear under the
                            // network only while no general panel exists; Enabled is still set
                            // below so the item matches the selection count if it is visible.
                            if (!((PVSystemGrid)Project.System).ExistGeneralPanel)
                            {
                                this.MenuItemAddInverter.Visible = true;
                                this.MenuItemAddGeneralPanel.Visible = true;
                                this.toolStripSeparator.Visible = true;
                            }
                            this.MenuItemAddInverter.Enabled = treeListSystem.Selection.Count == 1;
                            break;
                        case PVElementType.PanelAC:
                            PVPanelAC panAC = (PVPanelAC)elem;
                            
                            if (panAC.IsGeneralpanel())
                            {
                                bool del = ((PVSystemGrid)Project.System).CanRemoveGeneralPanel();
                                this.MenuItemDelete.Enabled = del;
                                // When the general panel cannot be removed, the separator next to
                                // Delete is hidden along with the disabled item.
                                this.toolStripSeparator1.Visible = del;
                                this.MenuItemCopy.Enabled = false;
                                this.MenuItemCut.Enabled = false;
                            }
                            else
                                this.MenuItemDelete.Enabled = true;

                            this.MenuItemAddPanelAC.Visible = true;
                            this.MenuItemInsPanelAC.Visible = true;
                            this.MenuItemAddInverter.Visible = true;
                            this.toolStripSeparator.Visible = true;
                            this.toolStripSeparator1.Visible = true;
                            this.toolStripSeparator3.Visible = false;
                            // Shadings apply to strings, so the picker and its separator are
                            // hidden for AC panels.
                            this.toolStripComboBoxShades.Visible = false;

                            this.MenuItemAddPanelAC.Enabled = treeListSystem.Selection.Count == 1;
                            this.MenuItemInsPanelAC.Enabled = (treeListSystem.Selection.Count == 1 && panAC.NLinkedDevices > 0);
                            this.MenuItemAddInverter.Enabled = treeListSystem.Selection.Count == 1;
                            break;
                        case PVElementType.String: 
                            PVString st = (PVString)elem;
                            // For strings the parallel-string selection takes the place of the
                            // strings-in item, and the shading picker is hidden.
                            this.MenuItemSelectParallelStrings.Visible = true;
                            this.MenuItemSelectStringsIN.Visible = false;
                            this.toolStripComboBoxShades.Visible = false;
                            this.toolStripSeparator3.Visible = false;
                            this.MenuItemPVDim.Enabled = (treeListSystem.Selection.Count == 1 && SystemDimensioning.IsFieldRedim(st));
                            break;
                        default:
                            break;
                    }
                }
            }
            else
                e.Cancel = true;
        }
        #endregion

        /// <summary>
        /// Shared handler for the tagged editor controls: it takes the property name from the
        /// sender's Tag and writes the control's current value into every selected element, then
        /// refreshes the page and summary unless a rebuild is in progress.
        /// </summary>
        private void Control_EditValueChanged (object sender, EventArgs e)
        {
            Control root = (Control)sender;
            TreeListMultiSelection sel = treeListSystem.Selection;

            // Edits are ignored when the selection's element type is reported as Null, and
            // controls with no Tag write nothing.
            if (root != null && GetSelectionElementType(sel) != PVElementType.Null)
            {
                PropertyInfo info = null;
                if (root.Tag != null)
                {
                    // elettro
                    Type type = root.GetType();
                    string name = (string)root.Tag;
                    // Only the exact types TextEdit and SpinEdit are read through EditValue; other
                    // controls, including other TextEdit subclasses such as combo boxes, are read
                    // through Text.
                    string value = (type == typeof(TextEdit) || type == typeof(SpinEdit)) ? ((TextEdit)root).EditValue.ToString() : root.Text;
                    
                    // The same text is applied to each selected element, so editing a field with
                    // three strings selected sets that property on all three.
                    for (int i = 0; i < sel.Count; i++)
                    {
                        try
                        {
                            PVElement elem = GetNodeElement(sel[i]);
                            info = elem.PropertyInfoElement(name);
                            // The branch is chosen by the property's type name. Numbers are parsed
                            // from the text, so with a Double property and the text "30" each
                            // selected element gets 30.0.
                            if (info.PropertyType.Name.ToUpper() == "DOUBLE")
                                info.SetValue(elem, Double.Parse(value), null);
                            else if (info.PropertyType.Name.ToUpper() == "STRING")
                                info.SetValue(elem, value, null);
                            else if (info.PropertyType.Name.ToUpper() == "INT32")
                                info.SetValue(elem, Int32.Parse(value), null);
                            else if (info.PropertyType.Name.ToUpper() == "BOOLEAN")
                            {
                                // A Boolean property is set only from a CheckEdit or a
                                // RadioButton; from any other control it is left unchanged.
                                if(type.Name == "CheckEdit")
                                    info.SetValue(elem, ((CheckEdit)root).Checked, null);
                                else if(type.Name == "RadioButton")
                                    info.SetValue(elem, ((RadioButton)root).Checked, null);
                            }
                            else if (info.PropertyType.Name.ToUpper() == "OBSERVATIONSHADES")
                            {
                                if (elem.Type == PVElementType.String)
                                {
                                    // The shading is resolved by name from the project's list and
                                    // set only on string elements; an unknown name leaves the
                                    // current shading in place.
                                    ObservationShades obs = Project.System.ListObservationShades.Get(value);
                                    if (obs != null)
                                        ((PVString)elem).ObservationShades = obs;
                                }
                            }
                            else if (info.PropertyType.BaseType.Name.ToUpper() == "ENUM")
                                info.SetValue(elem, Enum.Parse(info.PropertyType, value), null);
                        }
                        catch (Exception) { }
                    }
                    if (updateOnValueChange)
                    {
                        // Refreshing the page reloads the editors with the values now stored, so
                        // derived fields such as powers and currents show the result of the
                        // change.
                        UpdateElementPage(sel);
                        UpdateSummary(); 
                    }
                }
            }
        }
    }
}
