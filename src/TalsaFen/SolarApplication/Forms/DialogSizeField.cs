/*
 * Sizes a PV field for the elements passed to the constructor, with one inverter model, one module
 * model, a tilt, an azimuth and a modules-by-strings layout. StartInit reads the first element to
 * set the inverter feature and to take the module, tilt and azimuth from the first string below
 * it. It then places a CompatibilitySchemaControl in panelPVField, built either against a single
 * MPPT or in general form. ReInit passes the current inverter and module to that control, and the
 * layout the user picks comes back through SelectedSchemaField into fieldSize. The OK handler only
 * validates, and the public ResizePVField writes the chosen values into the project system
 * according to the first element's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalsaFen.Windows;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Controls;
using SSolr = TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Forms
{
    public class DialogSizeField : BaseDialog
    {
        /// <summary>
        /// Supplies the project, new system and solver instances, and the shared module selection
        /// dialog.
        /// </summary>
        private PVApplication App;
        /// <summary>
        /// Holds the inverter model being chosen. The pickers write into it through Assign, and it
        /// reaches the elements only in ResizePVFieldFromOneInverter.
        /// </summary>
        private SSolr.PVInverterFeature inverterFeature = new SSolr.PVInverterFeature();
        /// <summary>
        /// Starts blank and stays blank when no string is found below the first element, so OK then
        /// requires a module to be picked.
        /// </summary>
        private SSolr.PVModuleFeature moduleFeature = new SSolr.PVModuleFeature();
        /// <summary>
        /// This stays 0 x 0 until a layout is picked, and the OK handler rejects it while Empty.
        /// </summary>
        private PVFieldSize fieldSize = new PVFieldSize(0, 0);
        private PVFieldSize sysFieldSize = new PVFieldSize(0, 0);
        /// <summary>
        /// The selected elements. When the first one is an inverter, ResizePVField and
        /// sameInverterFeature cast every entry to PVInverter.
        /// </summary>
        private ArrayList lstOwnerElems;
        /// <summary>
        /// Set in StartInit for inverter, string and junction-box selections, and handed to
        /// DialogInverterCompatible when another model is picked.
        /// </summary>
        private PVInverter inverter;
        /// <summary>
        /// True once the control has been built against one MPPT, so StartInit does not build the
        /// general control over it.
        /// </summary>
        private bool dimOnMppt;
        private CompatibilitySchemaControl compatibilityPVField;

        /// <summary>
        /// InitializeComponent has to run first, because StartInit writes to the spin edits, group
        /// controls and panel that it creates.
        /// </summary>
        public DialogSizeField(PVApplication app, ArrayList owlst)
        {
            App = app;
            lstOwnerElems = owlst;

            InitializeComponent();
            StartInit();
        }

        /// <summary>
        /// This is null when no elements were passed.
        /// </summary>
        private PVElement pvFirstElem
        {
            get
            {
                if (lstOwnerElems.Count == 0)
                    return null;
                return (PVElement)lstOwnerElems[0];
            }
        }

        public double Tilt
        {
            // The spin edit holds a decimal Value, so it is cast here. ResizePVField reads Tilt
            // and Orientation at the moment it runs.
            get { return (double)spinEditStringTilt.Value; }
            set { spinEditStringTilt.EditValue = value; }
        }

        public double Orientation
        {
            get { return (double)spinEditStringAzimuth.Value; }
            set { spinEditStringAzimuth.EditValue = value; }
        }

        private void StartInit()
        {
            // A fresh grid system with its own solver is given only to the compatibility control.
            // The project system is not passed to it.
            PVSystem system = App.NewSystemInstance(typeof(PVSystemGrid), App.NewSolver());
            // pvFirstElem is dereferenced straight away, so the element list must hold at least
            // one element.
            if (pvFirstElem.Type == PVElementType.Inverter)
            {
                inverter = (PVInverter)pvFirstElem;
                if (sameInverterFeature())
                    inverterFeature.Assign(inverter.Inverter);
                else
                    inverterFeature.Assign(new PVInverterFeature());
            }
            else
                if (pvFirstElem.Type == PVElementType.String || pvFirstElem.Type == PVElementType.PanelDC)
                {
                    inverter = Navigator.JoinInInverter(pvFirstElem);
                    // Only a string or junction box wired straight into an inverter with several
                    // MPPTs, whose MPPT has a single input, is sized against that MPPT alone. In
                    // every other case the general control is built further down.
                    if (pvFirstElem.LinkTo == inverter && inverter.Mppt.NMppt > 1)
                    {
                        // The element is cast to PVElementDeviceDC so that its MPPT can be looked
                        // up. A null result, or an MPPT with more than one input, falls back to
                        // the general control.
                        MpptProperties mppt = inverter.Mppt.GetMpptFromInputDevice((PVElementDeviceDC)pvFirstElem);
                        if (mppt != null && mppt.NInput == 1)
                        {
                            compatibilityPVField = new CompatibilitySchemaControl(null, null, App.Project.Properties.InverterPRatio, system, mppt);
                            dimOnMppt = true;
                        }
                    }
                    // For a string or junction box the inverter comes from the element it joins,
                    // so it cannot be changed here.
                    groupControlInverter.Enabled = false;
                    inverterFeature.Assign(inverter.Inverter);
                }
            // The first string found below the element is the template for module, tilt and
            // azimuth. The string count is the number found, so 3 strings of 12 modules give 12 x
            // 3.
            System.Collections.ArrayList ar = new Navigator().TreeList(pvFirstElem, null, SSolr.PVElementType.String);
            // With no string found, the module stays blank and tilt and azimuth keep the editors'
            // designer values.
            if (ar.Count > 0)
            {
                PVString m = (PVString)ar[0];
                moduleFeature.Assign(m.Module);
                sysFieldSize.NModules = m.NModules;
                sysFieldSize.NStrings = ar.Count;
                Tilt = m.Tilt;
                Orientation = m.Orientation;
            }
            // dimOnMppt means the MPPT-specific control already exists, so it must not be replaced
            // here.
            if (!dimOnMppt)
                compatibilityPVField = new CompatibilitySchemaControl(null, null, App.Project.Properties.InverterPRatio, system);
            // The handler is attached before ReInit calls Restart, so any layout selected from
            // then on updates fieldSize.
            compatibilityPVField.SelectedSchemaField += new NotifyCompatibilitySchemaControl(compatibilityControl_SelectedSize);
            compatibilityPVField.SetParentPanel(panelPVField);
            compatibilityPVField.Dock = DockStyle.Fill;
            compatibilityPVField.Visible = true;
            // The optimisation dialogs are passed the project site, so the buttons are enabled
            // only when a site exists.
            simpleButtonOptAzimuth.Enabled = App.Project.System.LocationSite != null;
            simpleButtonOptTilt.Enabled = App.Project.System.LocationSite != null;
            // Runs last, so the control gets the inverter and module that were settled above.
            ReInit();
        }

        /// <summary>
        /// This must run after any change of inverter or module, so the compatible layouts are
        /// rebuilt for the current pair.
        /// </summary>
        private void ReInit()
        {
            textEditInverterModel.Text = inverterFeature.Label.ToString();
            textEditModuleModel.Text = moduleFeature.Label.ToString();
            compatibilityPVField.Inverter = inverterFeature;
            compatibilityPVField.Module = moduleFeature;
            compatibilityPVField.Restart();
        }

        /// <summary>
        /// Adjacent labels are compared, so this returns true only when every selected inverter has
        /// the same model. One element, or a first element that is not an inverter, counts as the
        /// same. When the models differ, the dialog starts from a blank inverter feature.
        /// </summary>
        private bool sameInverterFeature()
        {
            bool ret = true;
            if (lstOwnerElems.Count > 1 && pvFirstElem.Type == PVElementType.Inverter)
                for (int i = 1; i < lstOwnerElems.Count; i++)
                    if (((PVInverter)lstOwnerElems[i]).Label != ((PVInverter)lstOwnerElems[i - 1]).Label)
                    {
                        ret = false;
                        break;
                    }
            return ret;
        }

        private bool sameModuleFeature(System.Collections.ArrayList strList)
        {
            bool ret = true;
            if (strList.Count > 1 && ((PVElement)strList[0]).Type == PVElementType.String)
                for (int i = 1; i < strList.Count; i++)
                    if (((PVString)strList[i]).Label != ((PVString)strList[i - 1]).Label)
                    {
                        ret = false;
                        break;
                    }
            return ret;
        }

        /// <summary>
        /// Only fieldSize reaches ResizePVField. The spin edits just display the layout picked in
        /// the compatibility control.
        /// </summary>
        private void compatibilityControl_SelectedSize(object sender, PVFieldSize size)
        {
            // fieldSize is filled from the event argument and not replaced, so the instance
            // checked by the OK handler is the one this handler fills.
            fieldSize.Assign(size);
            spinEditNModules.Value = fieldSize.NModules;
            spinEditNStrngs.Value = fieldSize.NStrings;
        }

        private void simpleButtonSelectInverter_Click(object sender, EventArgs e)
        {
            // After a new inverter is chosen, ReInit rebuilds the layouts. fieldSize keeps the
            // earlier pick until the user selects another layout.
            DialogInverterCompatible dlg = new DialogInverterCompatible(App.Project, inverter, 0);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                inverterFeature.Assign(dlg.SelectedInverter);
                ReInit();
            }
        }

        private void simpleButtonSelectModule_Click(object sender, EventArgs e)
        {
            // The module dialog is shared through App, so its select buttons are switched on
            // before each showing.
            App.ModuleDialog.ShowSelectButtons = true;
            if (App.ModuleDialog.ShowDialog() == DialogResult.OK)
            {
                moduleFeature.Assign(App.ModuleDialog.SelectedModule);
                ReInit();
            }
        }

        private void simpleButtonOptTilt_Click(object sender, EventArgs e)
        {
            // Both values default to 0 and are passed as the starting point of the orientation
            // dialog.
            double tilt = 0, orientation = 0;
            // If reading an editor throws, values already read are kept and the rest stay 0.
            try
            {
                tilt = (double)spinEditStringTilt.Value;
                orientation = (double)spinEditStringAzimuth.Value;
            }
            catch (Exception)
            { }
            DialogModuleOrientation dlg = new DialogModuleOrientation(App.Project.System.LocationSite, tilt, false, orientation, true, true);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // This handler applies only the optimised tilt. The azimuth handler applies only
                // the azimuth.
                spinEditStringTilt.EditValue = dlg.Tilt;
            }
        }

        /// <summary>
        /// Mirrors the tilt handler with the two leading flags swapped. Only the returned azimuth
        /// is written back.
        /// </summary>
        private void simpleButtonOptAzimuth_Click(object sender, EventArgs e)
        {
            double tilt = 0, orientation = 0;
            try
            {
                tilt = (double)spinEditStringTilt.Value;
                orientation = (double)spinEditStringAzimuth.Value;
            }
            catch (Exception)
            { }
            // The site may be null only if the button was enabled without one. StartInit disables
            // both optimisation buttons when no site exists.
            DialogModuleOrientation dlg = new DialogModuleOrientation(App.Project.System.LocationSite, tilt, true, orientation, false, true);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                spinEditStringAzimuth.EditValue = dlg.Azimuth;
            }
        }

        /// <summary>
        /// Checks the layout before the module, so a missing layout is reported first. When both
        /// are set, DialogResult stays OK and the form closes.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (fieldSize.Empty)
            {
                MessageWin.Error(this, Messages.MSG_PVFieldDimNeed);
                // The OK button carries DialogResult.OK, so the form would close after this
                // handler returns. Resetting it to None keeps the dialog open until a field size
                // and a module have been chosen.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (moduleFeature.Label.IsEmpty())
            {
                MessageWin.Error(this, Messages.MSG_SelectModule);
                this.DialogResult = DialogResult.None;
                return;
            }
        }

        /// <summary>
        /// Applies the chosen inverter model and then resizes the field through SystemDimensioning
        /// with the project system, fieldSize, module, tilt and azimuth.
        /// </summary>
        private void ResizePVFieldFromOneInverter(PVInverter inv)
        {
            // The inverter feature is overwritten only when the model differs, so inverters that
            // already have the chosen model are left as they are.
            if(inv.Inverter.Label!=inverterFeature.Label)
                inv.Inverter.Assign(inverterFeature);
            SystemDimensioning.ResizePVField(App.Project.System, inv, fieldSize, moduleFeature, Tilt, Orientation);
        }

        /// <summary>
        /// Every selected inverter is resized. For a junction box or a string only the first
        /// element is used, and any other type is ignored.
        /// </summary>
        public void ResizePVField()
        {
            if (pvFirstElem.Type == PVElementType.Inverter)
            {
                // The foreach casts every selected element to PVInverter, so a mixed list would
                // throw here.
                foreach (PVInverter pvIn in lstOwnerElems)
                    ResizePVFieldFromOneInverter(pvIn);
            }
            else
                if (pvFirstElem.Type == PVElementType.PanelDC)
                    SystemDimensioning.ResizePVField(App.Project.System, pvFirstElem, fieldSize, moduleFeature, Tilt, Orientation);
                else
                    if (pvFirstElem.Type == PVElementType.String)
                        App.Project.System.ModifyString((PVString)pvFirstElem, fieldSize, moduleFeature, Tilt, Orientation);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectInverter;
        private DevExpress.XtraEditors.TextEdit textEditInverterModel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEditNStrngs;
        private DevExpress.XtraEditors.SpinEdit spinEditNModules;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectModule;
        private DevExpress.XtraEditors.TextEdit textEditModuleModel;
        private DevExpress.XtraEditors.GroupControl groupControlInverter;
        private DevExpress.XtraEditors.GroupControl groupControlModule;
        private DevExpress.XtraEditors.GroupControl groupControlPVField;
        private System.Windows.Forms.Panel panelPVField;
        private DevExpress.XtraEditors.SpinEdit spinEditStringTilt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptTilt;
        private DevExpress.XtraEditors.SpinEdit spinEditStringAzimuth;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlTilt;

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and only if it was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text and layout come from resources. OK and Cancel carry their DialogResult, the module
        /// and string counts are whole numbers up to 1000, and the model boxes are read-only, so
        /// models change only through the select buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogSizeField));
            panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonSelectInverter = new DevExpress.XtraEditors.SimpleButton();
            textEditInverterModel = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            spinEditNStrngs = new DevExpress.XtraEditors.SpinEdit();
            spinEditNModules = new DevExpress.XtraEditors.SpinEdit();
            simpleButtonSelectModule = new DevExpress.XtraEditors.SimpleButton();
            textEditModuleModel = new DevExpress.XtraEditors.TextEdit();
            groupControlInverter = new DevExpress.XtraEditors.GroupControl();
            groupControlModule = new DevExpress.XtraEditors.GroupControl();
            groupControlPVField = new DevExpress.XtraEditors.GroupControl();
            labelControlAzimuth = new DevExpress.XtraEditors.LabelControl();
            labelControlTilt = new DevExpress.XtraEditors.LabelControl();
            spinEditStringAzimuth = new DevExpress.XtraEditors.SpinEdit();
            simpleButtonOptAzimuth = new DevExpress.XtraEditors.SimpleButton();
            spinEditStringTilt = new DevExpress.XtraEditors.SpinEdit();
            simpleButtonOptTilt = new DevExpress.XtraEditors.SimpleButton();
            panelPVField = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(panelControlButtons)).BeginInit();
            panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditInverterModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditNStrngs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditNModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditModuleModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlInverter)).BeginInit();
            groupControlInverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlModule)).BeginInit();
            groupControlModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlPVField)).BeginInit();
            groupControlPVField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spinEditStringAzimuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditStringTilt.Properties)).BeginInit();
            SuspendLayout();
            // panelControlButtons
            panelControlButtons.Controls.Add(simpleButtonCancel);
            panelControlButtons.Controls.Add(simpleButtonOk);
            resources.ApplyResources(panelControlButtons, "panelControlButtons");
            panelControlButtons.Name = "panelControlButtons";
            // simpleButtonCancel
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            // simpleButtonOk
            resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
            simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Click += new System.EventHandler(simpleButtonOk_Click);
            // simpleButtonSelectInverter
            resources.ApplyResources(simpleButtonSelectInverter, "simpleButtonSelectInverter");
            simpleButtonSelectInverter.Name = "simpleButtonSelectInverter";
            simpleButtonSelectInverter.Click += new System.EventHandler(simpleButtonSelectInverter_Click);
            // textEditInverterModel
            textEditInverterModel.EnterMoveNextControl = true;
            resources.ApplyResources(textEditInverterModel, "textEditInverterModel");
            textEditInverterModel.Name = "textEditInverterModel";
            textEditInverterModel.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterModel.Properties.Appearance.ForeColor")));
            textEditInverterModel.Properties.Appearance.Options.UseForeColor = true;
            textEditInverterModel.Properties.Appearance.Options.UseTextOptions = true;
            textEditInverterModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            textEditInverterModel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditInverterModel.Properties.ReadOnly = true;
            // labelControl5
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // labelControl4
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // spinEditNStrngs
            resources.ApplyResources(spinEditNStrngs, "spinEditNStrngs");
            spinEditNStrngs.Name = "spinEditNStrngs";
            spinEditNStrngs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditNStrngs.Properties.IsFloatValue = false;
            spinEditNStrngs.Properties.Mask.EditMask = resources.GetString("spinEditNStrngs.Properties.Mask.EditMask");
            spinEditNStrngs.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            // spinEditNModules
            resources.ApplyResources(spinEditNModules, "spinEditNModules");
            spinEditNModules.Name = "spinEditNModules";
            spinEditNModules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditNModules.Properties.IsFloatValue = false;
            spinEditNModules.Properties.Mask.EditMask = resources.GetString("spinEditNModules.Properties.Mask.EditMask");
            spinEditNModules.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            // simpleButtonSelectModule
            resources.ApplyResources(simpleButtonSelectModule, "simpleButtonSelectModule");
            simpleButtonSelectModule.Name = "simpleButtonSelectModule";
            simpleButtonSelectModule.Click += new System.EventHandler(simpleButtonSelectModule_Click);
            // textEditModuleModel
            textEditModuleModel.EnterMoveNextControl = true;
            resources.ApplyResources(textEditModuleModel, "textEditModuleModel");
            textEditModuleModel.Name = "textEditModuleModel";
            textEditModuleModel.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditModuleModel.Properties.Appearance.ForeColor")));
            textEditModuleModel.Properties.Appearance.Options.UseForeColor = true;
            textEditModuleModel.Properties.Appearance.Options.UseTextOptions = true;
            textEditModuleModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            textEditModuleModel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditModuleModel.Properties.ReadOnly = true;
            // groupControlInverter
            groupControlInverter.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlInverter.Appearance.BackColor")));
            groupControlInverter.Appearance.Options.UseBackColor = true;
            groupControlInverter.Controls.Add(textEditInverterModel);
            groupControlInverter.Controls.Add(simpleButtonSelectInverter);
            resources.ApplyResources(groupControlInverter, "groupControlInverter");
            groupControlInverter.Name = "groupControlInverter";
            // groupControlModule
            groupControlModule.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlModule.Appearance.BackColor")));
            groupControlModule.Appearance.Options.UseBackColor = true;
            groupControlModule.Controls.Add(textEditModuleModel);
            groupControlModule.Controls.Add(simpleButtonSelectModule);
            resources.ApplyResources(groupControlModule, "groupControlModule");
            groupControlModule.Name = "groupControlModule";
            // groupControlPVField
            groupControlPVField.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlPVField.Appearance.BackColor")));
            groupControlPVField.Appearance.Options.UseBackColor = true;
            groupControlPVField.Controls.Add(labelControlAzimuth);
            groupControlPVField.Controls.Add(labelControlTilt);
            groupControlPVField.Controls.Add(spinEditStringAzimuth);
            groupControlPVField.Controls.Add(simpleButtonOptAzimuth);
            groupControlPVField.Controls.Add(spinEditStringTilt);
            groupControlPVField.Controls.Add(simpleButtonOptTilt);
            groupControlPVField.Controls.Add(panelPVField);
            groupControlPVField.Controls.Add(spinEditNStrngs);
            groupControlPVField.Controls.Add(labelControl4);
            groupControlPVField.Controls.Add(spinEditNModules);
            groupControlPVField.Controls.Add(labelControl5);
            resources.ApplyResources(groupControlPVField, "groupControlPVField");
            groupControlPVField.Name = "groupControlPVField";
            // labelControlAzimuth
            resources.ApplyResources(labelControlAzimuth, "labelControlAzimuth");
            labelControlAzimuth.Name = "labelControlAzimuth";
            // labelControlTilt
            resources.ApplyResources(labelControlTilt, "labelControlTilt");
            labelControlTilt.Name = "labelControlTilt";
            // spinEditStringAzimuth
            resources.ApplyResources(spinEditStringAzimuth, "spinEditStringAzimuth");
            spinEditStringAzimuth.Name = "spinEditStringAzimuth";
            spinEditStringAzimuth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditStringAzimuth.Properties.Appearance.ForeColor")));
            spinEditStringAzimuth.Properties.Appearance.Options.UseForeColor = true;
            spinEditStringAzimuth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditStringAzimuth.Properties.Mask.EditMask = resources.GetString("spinEditStringAzimuth.Properties.Mask.EditMask");
            spinEditStringAzimuth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStringAzimuth.Properties.Mask.UseMaskAsDisplayFormat")));
            // simpleButtonOptAzimuth
            resources.ApplyResources(simpleButtonOptAzimuth, "simpleButtonOptAzimuth");
            simpleButtonOptAzimuth.Name = "simpleButtonOptAzimuth";
            simpleButtonOptAzimuth.Click += new System.EventHandler(simpleButtonOptAzimuth_Click);
            // spinEditStringTilt
            resources.ApplyResources(spinEditStringTilt, "spinEditStringTilt");
            spinEditStringTilt.Name = "spinEditStringTilt";
            spinEditStringTilt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditStringTilt.Properties.Appearance.ForeColor")));
            spinEditStringTilt.Properties.Appearance.Options.UseForeColor = true;
            spinEditStringTilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditStringTilt.Properties.Mask.EditMask = resources.GetString("spinEditStringTilt.Properties.Mask.EditMask");
            spinEditStringTilt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStringTilt.Properties.Mask.UseMaskAsDisplayFormat")));
            // simpleButtonOptTilt
            resources.ApplyResources(simpleButtonOptTilt, "simpleButtonOptTilt");
            simpleButtonOptTilt.Name = "simpleButtonOptTilt";
            simpleButtonOptTilt.Click += new System.EventHandler(simpleButtonOptTilt_Click);
            // panelPVField
            resources.ApplyResources(panelPVField, "panelPVField");
            panelPVField.Name = "panelPVField";
            // DialogSizeField
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            Controls.Add(groupControlPVField);
            Controls.Add(groupControlModule);
            Controls.Add(groupControlInverter);
            Controls.Add(panelControlButtons);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DialogSizeField";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(panelControlButtons)).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textEditInverterModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditNStrngs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditNModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditModuleModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlInverter)).EndInit();
            groupControlInverter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControlModule)).EndInit();
            groupControlModule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControlPVField)).EndInit();
            groupControlPVField.ResumeLayout(false);
            groupControlPVField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(spinEditStringAzimuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditStringTilt.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
