/*
 * Event handlers for the system design page that act on the nodes selected in the system tree.
 * Each handler maps tree nodes to model elements with GetNodeElement and casts them to the type
 * the page expects (net, inverter, string, DC panel). It then writes a control's value into those
 * elements or opens an editing dialog, and refreshes through UpdateElementPage, UpdateInverterPage
 * or PageUpdateLocale. Choices made on a multi-selection are applied to every selected element,
 * while most dialogs are seeded from the first one. The "select all" menu items mark nodes with
 * stopSelection set and call SelectElements once afterwards; the updatingInverter flag makes the
 * MPPT checkbox handlers skip prompting and rebuilding.
 */
using System;
using System.Windows.Forms;

using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;

using TalsaFen.SolarApplication.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using TalsaFen.Windows;
using System.Collections;



namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
	public partial class SystemDesignPageControl : System.Windows.Forms.UserControl
	{

		//****************** ElectricSwitchOnBreakoffNet	*******************
		private void editElectricSwitchOnBreakoffNet_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			// The ElectricComponent argument is not used. The component edited is the first
			// selected net's SwitchOnBreakoffNet, and EditElectricComponent also gets the whole
			// selection plus the property descriptor for that member.
			if (treeListSystem.Selection.Count > 0)
			{
				PVNet net = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, net.SwitchOnBreakoffNet, net.PropertyInfoElement("SwitchOnBreakoffNet"));
			}
		}

		/// <summary>
		/// Button path to the same edit as the handler above, so the two must name the same
		/// property if it ever changes.
		/// </summary>
		private void simpleButtonSwitchOnBreakoffNet_Click(object sender, System.EventArgs e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVNet net = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, net.SwitchOnBreakoffNet, net.PropertyInfoElement("SwitchOnBreakoffNet"));
			}
		}
		//********************** InterfaceProtection **************************
		private void checkEditInterfaceProtection_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only enables or disables the group of controls; no model value is written here.
			groupControlExtPI.Enabled = checkEditInterfaceProtection.Checked;
		}

		private void radioButtonPiAndDdiPlacing_CheckedChanged(object sender, System.EventArgs e)
		{
			// Assumes at least one node is selected and that the first one is a PVNet; only that
			// net is updated.
			PVNet net = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
			// CheckedChanged fires for the button being unchecked as well as the one being
			// checked. The value is read from the BT button rather than from the sender, so both
			// events agree: switching PI from BT to MT fires twice and sets MT each time.
			if (sender == this.radioButtonPiBt || sender == this.radioButtonPiMt)
				net.PiPlacing = (radioButtonPiBt.Checked ? VoltageTipology.BT : VoltageTipology.MT);
			else if (sender == this.radioButtonDdiBt || sender == this.radioButtonDdiMt)
				net.DdiPlacing = (radioButtonDdiBt.Checked ? VoltageTipology.BT : VoltageTipology.MT);

			return;
		}

		private void editElectricComponentControlInterfaceGroup_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			// Edits the Interface of the project's grid-system net rather than anything from the
			// tree selection. The page is refreshed only when the dialog returns OK.
			DialogElectricComponentEdit dialog = new DialogElectricComponentEdit(this.Project.OwnerApplication, (this.Project.System as PVSystemGrid).Net.Interface, true, ((PVDesignApplication)this.Project.OwnerApplication).DbUserDataPath);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				UpdateElementPage(treeListSystem.Selection);
			}
		}

		private void editElectricTransformerGroup_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			// Same pattern as the interface group, applied to the net's TransformerGroup.
			DialogElectricComponentEdit dialog = new DialogElectricComponentEdit(this.Project.OwnerApplication, (this.Project.System as PVSystemGrid).Net.TransformerGroup, true, ((PVDesignApplication)this.Project.OwnerApplication).DbUserDataPath);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				UpdateElementPage(treeListSystem.Selection);
			}
		}


		private void radioGroupCounterMeasureLink_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only the first selected net is updated, and the radio group's index is stored as-is
			// as an integer.
			PVNet net = (PVNet)GetNodeElement(treeListSystem.Selection[0]);
			if (net != null)
			{
				net.CounterMeasureLink = this.radioGroupCounterMeasureLink.SelectedIndex;
			}
		}


		//------------------------------------------------------------------------------
		//							private (volatile)
		//------------------------------------------------------------------------------

		
		//***************** INVERTER ****************************
		private void InitMpptGrid()
		{
			// The grid shows a single inverter's MPPT list, so setup runs only when exactly one
			// node is selected; otherwise the grid keeps its previous data source.
			if (this.treeListSystem.Selection.Count == 1)
			{
				PVInverter inv = (PVInverter)GetNodeElement(treeListSystem.Selection[0]);

				// Two numeric editors, one suffixed with A and one with V, are shared by the
				// current and voltage columns. The mask always shows at least one decimal, so 8
				// displays as "8.0 A".
				RepositoryItemCalcEdit repCalcCurrent = new RepositoryItemCalcEdit();
				repCalcCurrent.Mask.EditMask = "#####0.0# A";
				repCalcCurrent.Mask.UseMaskAsDisplayFormat = true;
				repCalcCurrent.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

				RepositoryItemCalcEdit repCalcVoltage = new RepositoryItemCalcEdit();
				repCalcVoltage.Mask.EditMask = "#####0.0# V";
				repCalcVoltage.Mask.UseMaskAsDisplayFormat = true;
				repCalcVoltage.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

				// Binding creates the columns from the properties of the ListMppt items, and the
				// lines below find them by field name. A renamed property makes ColumnByFieldName
				// return null.
				this.gridControlMppt.DataSource = inv.Mppt.ListMppt;

				// Limit and input-count columns are hidden; the remaining columns are shown
				// read-only with localized captions.
				this.gridViewMppt.Columns.ColumnByFieldName("Index").Visible = false;

				this.gridViewMppt.Columns.ColumnByFieldName("Name").Caption = Messages.TEXT_Mppt;
				this.gridViewMppt.Columns.ColumnByFieldName("Name").OptionsColumn.AllowEdit = false;

				this.gridViewMppt.Columns.ColumnByFieldName("MaxCurrentDC").Visible = false;
				this.gridViewMppt.Columns.ColumnByFieldName("MinMPPVoltDC").Visible = false;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxMPPVoltDC").Visible = false;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageDC").Visible = false;
				this.gridViewMppt.Columns.ColumnByFieldName("NInput").Visible = false;

				this.gridViewMppt.Columns.ColumnByFieldName("VoltageIn").Caption = Messages.TEXT_NominalVoltage;
				this.gridViewMppt.Columns.ColumnByFieldName("VoltageIn").OptionsColumn.AllowEdit = false;
				this.gridViewMppt.Columns.ColumnByFieldName("VoltageIn").ColumnEdit = repCalcVoltage;

				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageIn").Caption = Messages.TEXT_MaxVoltage;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageIn").OptionsColumn.AllowEdit = false;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageIn").ColumnEdit = repCalcVoltage;

				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageSTCIn").Caption = Messages.TEXT_OCVoltage;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageSTCIn").OptionsColumn.AllowEdit = false;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxVoltageSTCIn").ColumnEdit = repCalcVoltage;

				this.gridViewMppt.Columns.ColumnByFieldName("CurrentIn").Caption = Messages.TEXT_NominalCurrent;
				this.gridViewMppt.Columns.ColumnByFieldName("CurrentIn").OptionsColumn.AllowEdit = false;
				this.gridViewMppt.Columns.ColumnByFieldName("CurrentIn").ColumnEdit = repCalcCurrent;

				this.gridViewMppt.Columns.ColumnByFieldName("MaxCurrentIn").Caption = Messages.TEXT_SCCurrent;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxCurrentIn").OptionsColumn.AllowEdit = false;
				this.gridViewMppt.Columns.ColumnByFieldName("MaxCurrentIn").ColumnEdit = repCalcCurrent;
				// Column widths are fitted only after captions and editors are set, so they match
				// the formatted text.
				this.gridViewMppt.BestFitColumns();
			}
		}

		private void simpleButtonPropertiesInverter_Click(object sender, System.EventArgs e)
		{
			// Assumes SelectedElement is a PVInverter. The properties dialog is shown modally, its
			// result is ignored, and nothing is refreshed afterwards.
			PVInverterFeature inv = ((PVInverter)SelectedElement).Inverter;
			DialogInverterProperties dlg = new DialogInverterProperties(this.Project.OwnerApplication, inv);
			dlg.ShowDialog();
			return;
		}

		private void simpleButtonInverterModify_Click(object sender, System.EventArgs e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVInverter inv0 = (PVInverter)GetNodeElement(treeListSystem.Selection[0]);
				// The compatible-inverter dialog is seeded from the first selected inverter only.
				DialogInverterCompatible dlg = new DialogInverterCompatible(this.Project, inv0, 0.0);
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// The chosen inverter feature is assigned to every selected node, so all of
					// them share the same SelectedInverter instance. Each cast assumes every
					// selected node is an inverter.
					for (int i = 0; i < treeListSystem.Selection.Count; i++)
					{
						PVInverter inv = (PVInverter)GetNodeElement(treeListSystem.Selection[i]);
						inv.Inverter = dlg.SelectedInverter;
					}
					UpdateInverterPage(treeListSystem.Selection);
				}
			}
		}


		//******************* STRING ********************************
		private void simpleButtonSelectModule_Click(object sender, System.EventArgs e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVString str = (PVString)GetNodeElement(treeListSystem.Selection[0]);
				// The module dialog is owned by the application and shared, so the select buttons
				// are switched on before each showing.
				this.Project.OwnerApplication.ModuleDialog.ShowSelectButtons = true;
				if (this.Project.OwnerApplication.ModuleDialog.ShowDialog() == DialogResult.OK)
				{
					// The module is cloned once, and that one clone is assigned to every selected
					// string. The strings share it with each other but not with the dialog's own
					// instance.
					PVModuleFeature mod = this.Project.OwnerApplication.ModuleDialog.SelectedModule.Clone();
					for (int i = 0; i < treeListSystem.Selection.Count; i++)
					{
						PVString s = (PVString)GetNodeElement(treeListSystem.Selection[i]);
						s.Module = mod;
					}
					this.PageUpdateLocale(false);
				}
			}
		}

		private void MenuItemSelectInverters_Click(object sender, System.EventArgs e)
		{
			// Rebuilds the selection from scratch out of the model's inverter list.
			this.treeListSystem.Selection.Clear();
			// Nodes are marked with stopSelection set, and SelectElements is called once on the
			// complete selection only after the flag is cleared.
			stopSelection = true;

			for (int i = 0; i < Project.System.NInverters; i++)
			{
				// Each lookup starts again from the first root node. Elements that GetNodeTree
				// cannot find are skipped.
				TreeListNode node = this.treeListSystem.Nodes[0];
				PVInverter el = Project.System.GetInverter(i);
				node = GetNodeTree(el, node);
				if (node != null)
					node.Selected = true;
			}
			stopSelection = false;
			this.SelectElements(this.treeListSystem.Selection);

			// Focus moves to the first selected node so the tree shows the new selection.
			if (this.treeListSystem.Selection.Count > 0)
			{
				this.treeListSystem.FocusedNode = this.treeListSystem.Selection[0];
			}
		}

		//********************* MPPT ***********************
		private void spinEditNInputDC_ValueChanged(object sender, System.EventArgs e)
		{
			// The requested input count is applied to each selected inverter. Trace: with 4 linked
			// devices and a new value of 2, the user confirms, the elements at indices 2 and 3 go
			// to DialogRemoveElement, and OK sets NInputDC to 2. Cancel restores NInputDC to 4,
			// and declining the first question does the same.
			int nInputDCayz = (int)this.spinEditNInputDC.Value;
			for (int i = 0; i < treeListSystem.Selection.Count; i++)
			{
				PVInverter inv = (PVInverter)GetNodeElement(treeListSystem.Selection[i]);

				// Cutting inputs needs confirmation when the inverter already has fewer inputs
				// than linked devices, or when the new count would drop below them.
				if (inv.NInputDC < inv.NLinkedDevices || nInputDCayz < inv.NLinkedDevices)
				{
					if (MessageWin.Confirm(Messages.QUESTION_InverterCutInput, inv.Name))
					{
						// Testa se può eliminare le stringhe
						ArrayList list = new ArrayList();
						// Collects the linked elements whose index is at or above the new input
						// count.
						for (int j = nInputDCayz; j < inv.NLinkedDevices; j++)
						{
							list.Add(inv.GetLinkedElement(j));
						}

						// If only the current count was short and the new one is not, the list is
						// empty and NInputDC is left as it was.
						if (list.Count > 0)
						{
							DialogRemoveElement dlg = new DialogRemoveElement(list, Project, true);
							if (dlg.ShowDialog() == DialogResult.OK)
							{
								// The page is refreshed before the new count is written, after the
								// dialog has removed the elements.
								PageUpdateLocale(true);
								inv.NInputDC = nInputDCayz;
							}
							else
							{
								inv.NInputDC = inv.NLinkedDevices;
								// Writing the spin editor back to the linked count keeps the
								// control in step with the model after the removal is refused.
								this.spinEditNInputDC.Value = inv.NLinkedDevices;
							}
						}
					}
					else
					{
						inv.NInputDC = inv.NLinkedDevices;
						this.spinEditNInputDC.Value = inv.NLinkedDevices;
					}
				}
				else
				{
					inv.NInputDC = nInputDCayz;
				}
				// MPPT inputs are recomputed for every selected inverter, whichever branch ran.
				inv.Mppt.UpdateInput();
			}
		}

		/// <summary>
		/// Runs before the value is committed. If any selected inverter has more MPPTs than the new
		/// input count, it warns once per such inverter and cancels; for example, 3 MPPTs and a new
		/// value of 2 is refused.
		/// </summary>
		private void spinEditNInputDC_EditValueChanging(object sender, ChangingEventArgs e)
		{
			bool cancel = false;
			int oldValue = int.Parse(e.OldValue.ToString());
			int newValue = int.Parse(e.NewValue.ToString());
			for (int i = 0; i < treeListSystem.Selection.Count; i++)
			{
				PVInverter inv = (PVInverter)GetNodeElement(treeListSystem.Selection[i]);

				if (newValue < inv.NMpptDC)
				{
					MessageWin.Warning(Messages.MSG_NInputDCLesserMppt, inv.Name);
					cancel = true;
				}
			}
			e.Cancel = cancel;
		}

		private void simpleButtonMppt_Click(object sender, System.EventArgs e)
		{
			// Opens the MPPT dialog for SelectedElement only, but refreshes the page for the whole
			// selection on OK.
			PVInverter inv = (PVInverter)SelectedElement;
			DialogMppt dlg = new DialogMppt(inv.Mppt);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				UpdateInverterPage(treeListSystem.Selection);
			}
		}

		private void checkEditOneInputForAllMppt_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Only a user change from unchecked to checked asks for confirmation, and declining
			// cancels it. Unchecking never prompts, and no prompt appears at all while
			// updatingInverter is set.
			if (!this.updatingInverter)
			{
				bool oldvalue = (bool)e.OldValue;
				bool newvalue = (bool)e.NewValue;
				if (!oldvalue)
					if (newvalue)
						if (!MessageWin.Confirm(Messages.QUESTION_OneInputForMpptWarning))
							e.Cancel = true;
			}
		}

		private void checkEditOneInputForAllMppt_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking also clears the external option tied to it, even while updatingInverter
			// is set.
			if (!this.checkEditOneInputForAllMppt.Checked)
			{
				this.checkEditExternForOneInputForAllMppt.Checked = false;
			}

			if (!this.updatingInverter)
			{
				PVInverter inv = (PVInverter)GetNodeElement(treeListSystem.Selection[0]);
				// Resets the first selected inverter's MPPT inputs to their defaults, then
				// rebuilds the grid from them.
				inv.Mppt.DefaultInput();
				// The external option is offered only with more than one MPPT, exactly one linked
				// device and OneInputForAllMppt set on the model, e.g. 2 MPPTs with 1 linked
				// string.
				this.checkEditExternForOneInputForAllMppt.Enabled = (inv.NMpptDC > 1 && inv.NLinkedDevices == 1 && inv.OneInputForAllMppt);
				this.InitMpptGrid();
			}
		}
		//********************* STRING CABLE *******************************
		bool ViewStringCableData(TreeListMultiSelection selection)
		{
			// Returns true only if the selection is non-empty and every node is a string with a
			// non-null StringCable. A mixed selection or an empty one returns false and leaves the
			// cable view unchanged.
			bool ok = true;
			if (selection.Count > 0)
			{
				for (int i = 0; i < selection.Count; i++)
				{
					PVElement el = GetNodeElement(selection[i]);
					if (el.Type == PVElementType.String)
						ok = ok && ((PVString)el).StringCable != null;
					else
						ok = false;
				}
			}
			else
			{
				ok = false;
			}
			if (ok)
			{
				ArrayList list = new ArrayList();
				for (int i = 0; i < selection.Count; i++)
				{
					list.Add(((PVString)GetNodeElement(selection[i])).StringCable);
				}
                // All selected string cables are passed to the cable view together.
                showCableControlString.UpdateShowCable(list);
			}
			return ok;
		}
		private void simpleButtonModifyStringCable_Click(object sender, System.EventArgs e)
		{
			// Assumes every selected node is a string. The cable dialog gets all their cables at
			// once with length editing on.
			ArrayList list = new ArrayList();
			for (int i = 0; i < treeListSystem.Selection.Count; i++)
			{
				list.Add(((PVString)GetNodeElement(treeListSystem.Selection[i])).StringCable);
			}
			DialogCable dlg = new DialogCable((PVProject)this.Project, list);
			dlg.EnableLength = true;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				UpdateElementPage(treeListSystem.Selection);
			}
		}


		//****************** MODULE *************************
		private void simpleButtonPropertiesModule_Click(object sender, System.EventArgs e)
		{
			// Assumes SelectedElement is a PVString. Its module's properties are shown modally
			// with no refresh afterwards.
			PVModuleFeature mod = ((PVString)SelectedElement).Module;
			DialogModuleProperties dlg = new DialogModuleProperties(this.Project.OwnerApplication, mod);
			dlg.ShowDialog();
			return;
		}


		//***************** STRING *********************************************
		private void simpleButtonOptTilt_Click(object sender, System.EventArgs e)
		{
			// Both angles default to 0 when an editor does not hold a boxed double, because the
			// cast failure is swallowed. If tilt reads but azimuth fails, the tilt value is kept.
			double tilt = 0;
			double azimuth = 0;
			try
			{
				tilt = (double)this.textEditStringTilt.EditValue;
				azimuth = (double)this.textEditStringAzimuth.EditValue;
			}
			catch (Exception) { }
			// Only the tilt result is written back; the dialog's azimuth is ignored here.
			DialogModuleOrientation dlg = new DialogModuleOrientation(this.Project.System.LocationSite, tilt, false, azimuth, true, true);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				this.textEditStringTilt.EditValue = dlg.Tilt;
			}
		}

		private void simpleButtonOptAzimuth_Click(object sender, System.EventArgs e)
		{
			double tilt = 0;
			double azimuth = 0;
			try
			{
				tilt = (double)this.textEditStringTilt.EditValue;
				azimuth = (double)this.textEditStringAzimuth.EditValue;
			}
			catch (Exception) { }
			// Mirror of the tilt button with the flags swapped; only the azimuth result is written
			// back.
			DialogModuleOrientation dlg = new DialogModuleOrientation(this.Project.System.LocationSite, tilt, true, azimuth, false, true);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				this.textEditStringAzimuth.EditValue = dlg.Azimuth;
			}
		}
		
		//***************** PANEL ***************
		private void MenuItemSelectPanels_Click(object sender, System.EventArgs e)
		{
			// Same select-all pattern as for inverters, driven by the model's DC panel list.
			this.treeListSystem.Selection.Clear();
			
			stopSelection = true;

			for (int i = 0; i < Project.System.NPanels; i++)
			{
				TreeListNode node = this.treeListSystem.Nodes[0];
				PVPanelDC panel = Project.System.GetPanelDC(i);
				node = GetNodeTree(panel, node);
				if (node != null)
					node.Selected = true;
			}

			stopSelection = false;
			this.SelectElements(this.treeListSystem.Selection);

			if (this.treeListSystem.Selection.Count > 0)
			{
				this.treeListSystem.FocusedNode = this.treeListSystem.Selection[0];
			}
		}
		private void MenuItemSelectPanelsAC_Click(object sender, System.EventArgs e)
		{
			this.treeListSystem.Selection.Clear();

			stopSelection = true;

			// Same pattern for AC panels, but general panels are never selected.
			for (int i = 0; i < (Project.System as PVSystemGrid).NPanelsAC; i++)
			{
				TreeListNode node = this.treeListSystem.Nodes[0];
				PVPanelAC panelAC = (Project.System as PVSystemGrid).GetPanelAC(i);
				if (!panelAC.IsGeneralpanel())
				{
					node = GetNodeTree(panelAC, node);
					if (node != null)
						node.Selected = true;
				}
			}

			stopSelection = false;
			this.SelectElements(this.treeListSystem.Selection);

			if (this.treeListSystem.Selection.Count > 0)
			{
				this.treeListSystem.FocusedNode = this.treeListSystem.Selection[0];
			}
		}

		//********************** STRING *********************
		private void MenuItemSelectStrings_Click(object sender, System.EventArgs e)
		{
			this.treeListSystem.Selection.Clear();

			stopSelection = true;

			for (int i = 0; i < Project.System.NStrings; i++)
			{
				TreeListNode node = this.treeListSystem.Nodes[0];
				PVString str = Project.System.GetString(i);
				node = GetNodeTree(str, node);
				if (node != null)
					node.Selected = true;
			}
			stopSelection = false;
			this.SelectElements(this.treeListSystem.Selection);

			if (this.treeListSystem.Selection.Count > 0)
			{
				this.treeListSystem.FocusedNode = this.treeListSystem.Selection[0];
			}
		}

		private void MenuItemSelectParallelStrings_Click(object sender, System.EventArgs e)
		{
			// Unlike the select-all items, the current selection is not cleared; it is handed to
			// SelectParallelStrings, and the page is refreshed with UpdateElementPage rather than
			// SelectElements.
			stopSelection = true;
			this.SelectParallelStrings(this.treeListSystem.Selection);
			stopSelection = false;
			this.UpdateElementPage(treeListSystem.Selection);

			if (this.treeListSystem.Selection.Count > 0)
			{
				this.treeListSystem.FocusedNode = this.treeListSystem.Selection[0];
			}
		}

		private void toolStripMenuItemSelectStringsIN_Click(object sender, EventArgs e)
		{
			// Works on the current selection like the parallel-strings item, then calls
			// SelectElements on the result.
			stopSelection = true;
			this.SelectStringsIN(this.treeListSystem.Selection);
			stopSelection = false;
			this.SelectElements(this.treeListSystem.Selection);
			if (this.treeListSystem.Selection.Count > 0)
			{
				this.treeListSystem.FocusedNode = this.treeListSystem.Selection[0];
			}
		}



		private void UpdatePanelDCElectrics()
		{
			(Project.System as PVSystemGrid).RegenCodes();
			this.editElectricBreakerString.UpdateEComponent();
			this.editElectricSwitchString.UpdateEComponent();
			this.editElectricDiodeString.UpdateEComponent();
			this.editElectricFuseString.UpdateEComponent();
			this.editElectricDischargerPanel.UpdateEComponent();
			this.editElectricFuseOnDischarger.UpdateEComponent();
			this.editElectricBreakerOutput.UpdateEComponent();
			this.editElectricSwitchOutput.UpdateEComponent();
		}

		//********************* INPUT **************************
		private void radioButtonUseBreakerString_CheckedChanged(object sender, System.EventArgs e)
		{
			// The editor's visibility follows the radio button, and the radio variants also pass
			// the event to Control_EditValueChangedNoUpdate before the electrics refresh.
			this.editElectricBreakerString.Visible = this.radioButtonUseBreakerString.Checked;
			this.Control_EditValueChangedNoUpdate(sender, e);
			UpdatePanelDCElectrics();
		}

		private void editElectricBreakerString_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVPanelDC panel = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
				// Same pattern as the net component edit, applied to the first selected DC panel's
				// BreakerString.
				EditElectricComponent(treeListSystem.Selection, panel.BreakerString, panel.PropertyInfoElement("BreakerString"));
			}
		}

		private void radioButtonUseSwitchString_CheckedChanged(object sender, System.EventArgs e)
		{
			this.editElectricSwitchString.Visible = this.radioButtonUseSwitchString.Checked;
			this.Control_EditValueChangedNoUpdate(sender, e);
			UpdatePanelDCElectrics();
		}

		private void editElectricSwitchString_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVPanelDC panel = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, panel.SwitchString, panel.PropertyInfoElement("SwitchString"));
			}
		}


		private void radioButtonUseStringNone_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing None clears both other radio buttons, whose own CheckedChanged handlers
			// then hide their editors and refresh the electrics.
			if (this.radioButtonUseStringNone.Checked)
			{
				this.radioButtonUseBreakerString.Checked = false;
				this.radioButtonUseSwitchString.Checked = false;
			}
		}

		private void checkEditUseDiodeString_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unlike the radio handlers, the checkbox handlers only toggle visibility and refresh
			// the electrics, without calling Control_EditValueChangedNoUpdate.
			this.editElectricDiodeString.Visible = this.checkEditUseDiodeString.Checked;
			UpdatePanelDCElectrics();
		}

		private void editElectricDiodeString_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVPanelDC panel = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, panel.DiodeString, panel.PropertyInfoElement("DiodeString"));
			}
		}

		private void checkEditUseFuseString_CheckedChanged(object sender, System.EventArgs e)
		{
			this.editElectricFuseString.Visible = this.checkEditUseFuseString.Checked;
			UpdatePanelDCElectrics();
		}

		private void editElectricFuseString_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVPanelDC panel = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, panel.FuseString, panel.PropertyInfoElement("FuseString"));
			}
		}

		private void checkEditUseDischargerPanel_CheckedChanged(object sender, System.EventArgs e)
		{
			this.editElectricDischargerPanel.Visible = this.checkEditUseDischargerPanel.Checked;
			UpdatePanelDCElectrics();
		}

		private void editElectricDischargerPanel_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVPanelDC panel = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, panel.DischargerPanel, panel.PropertyInfoElement("DischargerPanel"));
			}
		}

		private void checkEditUseFuseOnDischarger_CheckedChanged(object sender, System.EventArgs e)
		{
			this.editElectricFuseOnDischarger.Visible = this.checkEditUseFuseOnDischarger.Checked;
			UpdatePanelDCElectrics();
		}

		private void editElectricFuseOnDischarger_ModifyElectricComponent(object sender, ElectricComponent e)
		{
			if (treeListSystem.Selection.Count > 0)
			{
				PVPanelDC panel = (PVPanelDC)GetNodeElement(treeListSystem.Selection[0]);
				EditElectricComponent(treeListSystem.Selection, panel.FuseOnDischarger, panel.PropertyInfoElement("FuseOnDischarger"));
			}
		}

		//********************* OUTPUT *************************
		private void radioButtonUseBreakerOutput_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing a breaker on the output clears the output None option; this mirrors how the
			// string None option is handled.
			if (this.radioButtonUseBreakerOutput.Checked)
			{
				this.radioButtonUseOutputNone.Checked = false;
			}
			this.editElectricBreakerOutput.Visible = this.radioButtonUseBreakerOutput.Checked;
			this.Control_EditValueChangedNoUpdate(sender, e);
			UpdatePanelDCElectrics();
		}
	}

}
