using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Application;


namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    /// <summary>
    /// Summary description for SystemDesignPageControl.
    /// </summary>
    public partial class SystemDesignPageControl : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemDesignPageControl));
			// 
			// labelControl4
			// 
			this.labelControl4.Name = "labelControl4";
			// 
			// textEditNMppt
			// 
			resources.ApplyResources(this.textEditNMppt, "textEditNMppt");
			this.textEditNMppt.EnterMoveNextControl = true;
			this.textEditNMppt.Name = "textEditNMppt";
			this.textEditNMppt.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditNMppt.Properties.Appearance.BackColor")));
			this.textEditNMppt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditNMppt.Properties.Appearance.ForeColor")));
			this.textEditNMppt.Properties.Appearance.Options.UseBackColor = true;
			this.textEditNMppt.Properties.Appearance.Options.UseForeColor = true;
			this.textEditNMppt.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditNMppt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditNMppt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditNMppt.Properties.Mask.EditMask = resources.GetString("textEditNMppt.Properties.Mask.EditMask");
			this.textEditNMppt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditNMppt.Properties.Mask.MaskType")));
			this.textEditNMppt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditNMppt.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditNMppt.Properties.ReadOnly = true;
			this.textEditNMppt.TabStop = false;
			// 
			// textEditInverterProducer
			// 
			resources.ApplyResources(this.textEditInverterProducer, "textEditInverterProducer");
			this.textEditInverterProducer.EnterMoveNextControl = true;
			this.textEditInverterProducer.Name = "textEditInverterProducer";
			this.textEditInverterProducer.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterProducer.Properties.Appearance.BackColor")));
			this.textEditInverterProducer.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterProducer.Properties.Appearance.ForeColor")));
			this.textEditInverterProducer.Properties.Appearance.Options.UseBackColor = true;
			this.textEditInverterProducer.Properties.Appearance.Options.UseForeColor = true;
			this.textEditInverterProducer.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditInverterProducer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.textEditInverterProducer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditInverterProducer.Properties.ReadOnly = true;
			this.textEditInverterProducer.TabStop = false;
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControl12
			// 
			resources.ApplyResources(this.labelControl12, "labelControl12");
			this.labelControl12.Name = "labelControl12";
			// 
			// textEditInverterModel
			// 
			resources.ApplyResources(this.textEditInverterModel, "textEditInverterModel");
			this.textEditInverterModel.EnterMoveNextControl = true;
			this.textEditInverterModel.Name = "textEditInverterModel";
			this.textEditInverterModel.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterModel.Properties.Appearance.BackColor")));
			this.textEditInverterModel.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterModel.Properties.Appearance.ForeColor")));
			this.textEditInverterModel.Properties.Appearance.Options.UseBackColor = true;
			this.textEditInverterModel.Properties.Appearance.Options.UseForeColor = true;
			this.textEditInverterModel.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditInverterModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.textEditInverterModel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditInverterModel.Properties.ReadOnly = true;
			this.textEditInverterModel.TabStop = false;
			// 
			// spinEditNInputDC
			// 
			resources.ApplyResources(this.spinEditNInputDC, "spinEditNInputDC");
			this.spinEditNInputDC.Name = "spinEditNInputDC";
			this.spinEditNInputDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditNInputDC.Properties.Appearance.ForeColor")));
			this.spinEditNInputDC.Properties.Appearance.Options.UseForeColor = true;
			this.spinEditNInputDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditNInputDC.Properties.IsFloatValue = false;
			this.spinEditNInputDC.Properties.Mask.EditMask = resources.GetString("spinEditNInputDC.Properties.Mask.EditMask");
			this.spinEditNInputDC.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinEditNInputDC.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditNInputDC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.spinEditNInputDC.ValueChanged += new System.EventHandler(this.spinEditNInputDC_ValueChanged);
			this.spinEditNInputDC.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditNInputDC_EditValueChanging);
			// 
			// textEditInverterPower
			// 
			resources.ApplyResources(this.textEditInverterPower, "textEditInverterPower");
			this.textEditInverterPower.EnterMoveNextControl = true;
			this.textEditInverterPower.Name = "textEditInverterPower";
			this.textEditInverterPower.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterPower.Properties.Appearance.BackColor")));
			this.textEditInverterPower.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterPower.Properties.Appearance.ForeColor")));
			this.textEditInverterPower.Properties.Appearance.Options.UseBackColor = true;
			this.textEditInverterPower.Properties.Appearance.Options.UseForeColor = true;
			this.textEditInverterPower.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditInverterPower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditInverterPower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditInverterPower.Properties.Mask.EditMask = resources.GetString("textEditInverterPower.Properties.Mask.EditMask");
			this.textEditInverterPower.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInverterPower.Properties.Mask.MaskType")));
			this.textEditInverterPower.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInverterPower.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditInverterPower.Properties.ReadOnly = true;
			this.textEditInverterPower.TabStop = false;
			// 
			// simpleButtonPropertiesInverter
			// 
			resources.ApplyResources(this.simpleButtonPropertiesInverter, "simpleButtonPropertiesInverter");
			this.simpleButtonPropertiesInverter.Name = "simpleButtonPropertiesInverter";
			this.simpleButtonPropertiesInverter.Click += new System.EventHandler(this.simpleButtonPropertiesInverter_Click);
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// simpleButtonInverterModify
			// 
			resources.ApplyResources(this.simpleButtonInverterModify, "simpleButtonInverterModify");
			this.simpleButtonInverterModify.Name = "simpleButtonInverterModify";
			this.simpleButtonInverterModify.Click += new System.EventHandler(this.simpleButtonInverterModify_Click);
			// 
			// xtraTabPageInverterElectric
			// 
			resources.ApplyResources(this.xtraTabPageInverterElectric, "xtraTabPageInverterElectric");
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl32);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl5);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditCurrentInDC);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditPowerRatio);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControlPhase);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl1);
			this.xtraTabPageInverterElectric.Controls.Add(this.comboBoxEditInvPhase);
			this.xtraTabPageInverterElectric.Controls.Add(this.pictureEditPowerRate);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl23);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditPowerInDC);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditCurrentOutAC);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditMaxVoltageInDC);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl6);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditMaxCurrentInDC);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl8);
			this.xtraTabPageInverterElectric.Controls.Add(this.labelControl7);
			this.xtraTabPageInverterElectric.Controls.Add(this.textEditVoltageInDC);
			this.xtraTabPageInverterElectric.Name = "xtraTabPageInverterElectric";
			// 
			// labelControl32
			// 
			resources.ApplyResources(this.labelControl32, "labelControl32");
			this.labelControl32.Name = "labelControl32";
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// textEditCurrentInDC
			// 
			this.textEditCurrentInDC.AllowDrop = true;
			resources.ApplyResources(this.textEditCurrentInDC, "textEditCurrentInDC");
			this.textEditCurrentInDC.EnterMoveNextControl = true;
			this.textEditCurrentInDC.Name = "textEditCurrentInDC";
			this.textEditCurrentInDC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentInDC.Properties.Appearance.BackColor")));
			this.textEditCurrentInDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentInDC.Properties.Appearance.ForeColor")));
			this.textEditCurrentInDC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCurrentInDC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditCurrentInDC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditCurrentInDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditCurrentInDC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditCurrentInDC.Properties.Mask.EditMask = resources.GetString("textEditCurrentInDC.Properties.Mask.EditMask");
			this.textEditCurrentInDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCurrentInDC.Properties.Mask.MaskType")));
			this.textEditCurrentInDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCurrentInDC.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditCurrentInDC.Properties.ReadOnly = true;
			this.textEditCurrentInDC.TabStop = false;
			// 
			// textEditPowerRatio
			// 
			resources.ApplyResources(this.textEditPowerRatio, "textEditPowerRatio");
			this.textEditPowerRatio.EnterMoveNextControl = true;
			this.textEditPowerRatio.Name = "textEditPowerRatio";
			this.textEditPowerRatio.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerRatio.Properties.Appearance.BackColor")));
			this.textEditPowerRatio.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerRatio.Properties.Appearance.ForeColor")));
			this.textEditPowerRatio.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPowerRatio.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPowerRatio.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPowerRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPowerRatio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPowerRatio.Properties.Mask.EditMask = resources.GetString("textEditPowerRatio.Properties.Mask.EditMask");
			this.textEditPowerRatio.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPowerRatio.Properties.Mask.MaskType")));
			this.textEditPowerRatio.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPowerRatio.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPowerRatio.Properties.ReadOnly = true;
			this.textEditPowerRatio.TabStop = false;
			// 
			// labelControlPhase
			// 
			resources.ApplyResources(this.labelControlPhase, "labelControlPhase");
			this.labelControlPhase.Name = "labelControlPhase";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// comboBoxEditInvPhase
			// 
			resources.ApplyResources(this.comboBoxEditInvPhase, "comboBoxEditInvPhase");
			this.comboBoxEditInvPhase.Name = "comboBoxEditInvPhase";
			this.comboBoxEditInvPhase.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditInvPhase.Properties.Appearance.ForeColor")));
			this.comboBoxEditInvPhase.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditInvPhase.Properties.Appearance.Options.UseTextOptions = true;
			this.comboBoxEditInvPhase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.comboBoxEditInvPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditInvPhase.Properties.Buttons"))))});
			this.comboBoxEditInvPhase.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditInvPhase.Properties.Items"),
            resources.GetString("comboBoxEditInvPhase.Properties.Items1"),
            resources.GetString("comboBoxEditInvPhase.Properties.Items2")});
			this.comboBoxEditInvPhase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditInvPhase.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
			// 
			// pictureEditPowerRate
			// 
			resources.ApplyResources(this.pictureEditPowerRate, "pictureEditPowerRate");
			this.pictureEditPowerRate.Name = "pictureEditPowerRate";
			this.pictureEditPowerRate.Properties.AllowFocused = false;
			this.pictureEditPowerRate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditPowerRate.Properties.Appearance.BackColor")));
			this.pictureEditPowerRate.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPowerRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// labelControl23
			// 
			resources.ApplyResources(this.labelControl23, "labelControl23");
			this.labelControl23.Name = "labelControl23";
			// 
			// textEditPowerInDC
			// 
			resources.ApplyResources(this.textEditPowerInDC, "textEditPowerInDC");
			this.textEditPowerInDC.EnterMoveNextControl = true;
			this.textEditPowerInDC.Name = "textEditPowerInDC";
			this.textEditPowerInDC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerInDC.Properties.Appearance.BackColor")));
			this.textEditPowerInDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerInDC.Properties.Appearance.ForeColor")));
			this.textEditPowerInDC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPowerInDC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPowerInDC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPowerInDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPowerInDC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPowerInDC.Properties.Mask.EditMask = resources.GetString("textEditPowerInDC.Properties.Mask.EditMask");
			this.textEditPowerInDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPowerInDC.Properties.Mask.MaskType")));
			this.textEditPowerInDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPowerInDC.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPowerInDC.Properties.ReadOnly = true;
			this.textEditPowerInDC.TabStop = false;
			// 
			// textEditCurrentOutAC
			// 
			resources.ApplyResources(this.textEditCurrentOutAC, "textEditCurrentOutAC");
			this.textEditCurrentOutAC.EnterMoveNextControl = true;
			this.textEditCurrentOutAC.Name = "textEditCurrentOutAC";
			this.textEditCurrentOutAC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentOutAC.Properties.Appearance.BackColor")));
			this.textEditCurrentOutAC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditCurrentOutAC.Properties.Appearance.ForeColor")));
			this.textEditCurrentOutAC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCurrentOutAC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditCurrentOutAC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditCurrentOutAC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditCurrentOutAC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditCurrentOutAC.Properties.Mask.EditMask = resources.GetString("textEditCurrentOutAC.Properties.Mask.EditMask");
			this.textEditCurrentOutAC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCurrentOutAC.Properties.Mask.MaskType")));
			this.textEditCurrentOutAC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCurrentOutAC.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditCurrentOutAC.Properties.ReadOnly = true;
			this.textEditCurrentOutAC.TabStop = false;
			// 
			// textEditMaxVoltageInDC
			// 
			resources.ApplyResources(this.textEditMaxVoltageInDC, "textEditMaxVoltageInDC");
			this.textEditMaxVoltageInDC.EnterMoveNextControl = true;
			this.textEditMaxVoltageInDC.Name = "textEditMaxVoltageInDC";
			this.textEditMaxVoltageInDC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditMaxVoltageInDC.Properties.Appearance.BackColor")));
			this.textEditMaxVoltageInDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditMaxVoltageInDC.Properties.Appearance.ForeColor")));
			this.textEditMaxVoltageInDC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditMaxVoltageInDC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditMaxVoltageInDC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditMaxVoltageInDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditMaxVoltageInDC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditMaxVoltageInDC.Properties.Mask.EditMask = resources.GetString("textEditMaxVoltageInDC.Properties.Mask.EditMask");
			this.textEditMaxVoltageInDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMaxVoltageInDC.Properties.Mask.MaskType")));
			this.textEditMaxVoltageInDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMaxVoltageInDC.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditMaxVoltageInDC.Properties.ReadOnly = true;
			this.textEditMaxVoltageInDC.TabStop = false;
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// textEditMaxCurrentInDC
			// 
			resources.ApplyResources(this.textEditMaxCurrentInDC, "textEditMaxCurrentInDC");
			this.textEditMaxCurrentInDC.EnterMoveNextControl = true;
			this.textEditMaxCurrentInDC.Name = "textEditMaxCurrentInDC";
			this.textEditMaxCurrentInDC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditMaxCurrentInDC.Properties.Appearance.BackColor")));
			this.textEditMaxCurrentInDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditMaxCurrentInDC.Properties.Appearance.ForeColor")));
			this.textEditMaxCurrentInDC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditMaxCurrentInDC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditMaxCurrentInDC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditMaxCurrentInDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditMaxCurrentInDC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditMaxCurrentInDC.Properties.Mask.EditMask = resources.GetString("textEditMaxCurrentInDC.Properties.Mask.EditMask");
			this.textEditMaxCurrentInDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMaxCurrentInDC.Properties.Mask.MaskType")));
			this.textEditMaxCurrentInDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMaxCurrentInDC.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditMaxCurrentInDC.Properties.ReadOnly = true;
			this.textEditMaxCurrentInDC.TabStop = false;
			// 
			// labelControl8
			// 
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// textEditVoltageInDC
			// 
			resources.ApplyResources(this.textEditVoltageInDC, "textEditVoltageInDC");
			this.textEditVoltageInDC.EnterMoveNextControl = true;
			this.textEditVoltageInDC.Name = "textEditVoltageInDC";
			this.textEditVoltageInDC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditVoltageInDC.Properties.Appearance.BackColor")));
			this.textEditVoltageInDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVoltageInDC.Properties.Appearance.ForeColor")));
			this.textEditVoltageInDC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditVoltageInDC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditVoltageInDC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditVoltageInDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditVoltageInDC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditVoltageInDC.Properties.Mask.EditMask = resources.GetString("textEditVoltageInDC.Properties.Mask.EditMask");
			this.textEditVoltageInDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVoltageInDC.Properties.Mask.MaskType")));
			this.textEditVoltageInDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVoltageInDC.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditVoltageInDC.Properties.ReadOnly = true;
			this.textEditVoltageInDC.TabStop = false;
			// 
			// xtraTabPageInverterMppt
			// 
			resources.ApplyResources(this.xtraTabPageInverterMppt, "xtraTabPageInverterMppt");
			this.xtraTabPageInverterMppt.Controls.Add(this.checkEditOneInputForAllMppt);
			this.xtraTabPageInverterMppt.Controls.Add(this.checkEditExternForOneInputForAllMppt);
			this.xtraTabPageInverterMppt.Controls.Add(this.gridControlMppt);
			this.xtraTabPageInverterMppt.Controls.Add(this.simpleButtonMppt);
			this.xtraTabPageInverterMppt.Name = "xtraTabPageInverterMppt";
			// 
			// checkEditOneInputForAllMppt
			// 
			resources.ApplyResources(this.checkEditOneInputForAllMppt, "checkEditOneInputForAllMppt");
			this.checkEditOneInputForAllMppt.Name = "checkEditOneInputForAllMppt";
			this.checkEditOneInputForAllMppt.Properties.Caption = resources.GetString("checkEditOneInputForAllMppt.Properties.Caption");
			this.checkEditOneInputForAllMppt.CheckedChanged += new System.EventHandler(this.checkEditOneInputForAllMppt_CheckedChanged);
			this.checkEditOneInputForAllMppt.EditValueChanged += new System.EventHandler(this.Control_EditValueChangedNoUpdate);
			this.checkEditOneInputForAllMppt.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkEditOneInputForAllMppt_EditValueChanging);
			// 
			// checkEditExternForOneInputForAllMppt
			// 
			resources.ApplyResources(this.checkEditExternForOneInputForAllMppt, "checkEditExternForOneInputForAllMppt");
			this.checkEditExternForOneInputForAllMppt.Name = "checkEditExternForOneInputForAllMppt";
			this.checkEditExternForOneInputForAllMppt.Properties.Caption = resources.GetString("checkEditExternForOneInputForAllMppt.Properties.Caption");
			this.checkEditExternForOneInputForAllMppt.EditValueChanged += new System.EventHandler(this.Control_EditValueChangedNoUpdate);
			// 
			// gridControlMppt
			// 
			resources.ApplyResources(this.gridControlMppt, "gridControlMppt");
			this.gridControlMppt.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMppt.EmbeddedNavigator.Margin")));
			this.gridControlMppt.MainView = this.gridViewMppt;
			this.gridControlMppt.Name = "gridControlMppt";
			this.gridControlMppt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMppt,
            this.advBandedGridView2});
			// 
			// gridViewMppt
			// 
			this.gridViewMppt.GridControl = this.gridControlMppt;
			this.gridViewMppt.Name = "gridViewMppt";
			this.gridViewMppt.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewMppt.OptionsCustomization.AllowFilter = false;
			this.gridViewMppt.OptionsCustomization.AllowGroup = false;
			this.gridViewMppt.OptionsCustomization.AllowSort = false;
			this.gridViewMppt.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridViewMppt.OptionsFilter.AllowFilterEditor = false;
			this.gridViewMppt.OptionsFilter.AllowMRUFilterList = false;
			this.gridViewMppt.OptionsMenu.EnableColumnMenu = false;
			this.gridViewMppt.OptionsMenu.EnableFooterMenu = false;
			this.gridViewMppt.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewMppt.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridViewMppt.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewMppt.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewMppt.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridViewMppt.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewMppt.OptionsView.ShowDetailButtons = false;
			this.gridViewMppt.OptionsView.ShowGroupPanel = false;
			this.gridViewMppt.OptionsView.ShowIndicator = false;
			// 
			// advBandedGridView2
			// 
			this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
			this.advBandedGridView2.GridControl = this.gridControlMppt;
			this.advBandedGridView2.Name = "advBandedGridView2";
			// 
			// gridBand2
			// 
			resources.ApplyResources(this.gridBand2, "gridBand2");
			// 
			// simpleButtonMppt
			// 
			resources.ApplyResources(this.simpleButtonMppt, "simpleButtonMppt");
			this.simpleButtonMppt.Name = "simpleButtonMppt";
			this.simpleButtonMppt.Click += new System.EventHandler(this.simpleButtonMppt_Click);
			// 
			// labelControlWarning
			// 
			resources.ApplyResources(this.labelControlWarning, "labelControlWarning");
			this.labelControlWarning.Name = "labelControlWarning";
			// 
			// pictureEditWarning
			// 
			resources.ApplyResources(this.pictureEditWarning, "pictureEditWarning");
			this.pictureEditWarning.Name = "pictureEditWarning";
			this.pictureEditWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditWarning.Properties.Appearance.BackColor")));
			this.pictureEditWarning.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// textEditInverterName
			// 
			resources.ApplyResources(this.textEditInverterName, "textEditInverterName");
			this.textEditInverterName.EnterMoveNextControl = true;
			this.textEditInverterName.Name = "textEditInverterName";
			this.textEditInverterName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterName.Properties.Appearance.ForeColor")));
			this.textEditInverterName.Properties.Appearance.Options.UseForeColor = true;
			this.textEditInverterName.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditInverterName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.textEditInverterName.EditValueChanged += new System.EventHandler(this.ElementName_EditValueChanged);
			// 
			// labelControlInverterName
			// 
			resources.ApplyResources(this.labelControlInverterName, "labelControlInverterName");
			this.labelControlInverterName.Name = "labelControlInverterName";
			// 
			// xtraTabPagePanel
			// 
			resources.ApplyResources(this.xtraTabPagePanel, "xtraTabPagePanel");
			this.xtraTabPagePanel.Controls.Add(this.labelControlSchemeProtectionDC);
			this.xtraTabPagePanel.Controls.Add(this.panelSchemeSelectControlDC);
			this.xtraTabPagePanel.Controls.Add(this.xtraTabControlPanelDC);
			this.xtraTabPagePanel.Controls.Add(this.textEditPanelName);
			this.xtraTabPagePanel.Controls.Add(this.labelControlPanelName);
			this.xtraTabPagePanel.Name = "xtraTabPagePanel";
			// 
			// labelControlSchemeProtectionDC
			// 
			resources.ApplyResources(this.labelControlSchemeProtectionDC, "labelControlSchemeProtectionDC");
			this.labelControlSchemeProtectionDC.Name = "labelControlSchemeProtectionDC";
			// 
			// panelSchemeSelectControlDC
			// 
			this.panelSchemeSelectControlDC.AddScheme = true;
			resources.ApplyResources(this.panelSchemeSelectControlDC, "panelSchemeSelectControlDC");
			this.panelSchemeSelectControlDC.App = null;
			this.panelSchemeSelectControlDC.AssignScheme = true;
			this.panelSchemeSelectControlDC.ConfigScheme = true;
			this.panelSchemeSelectControlDC.EnableAdd = true;
			this.panelSchemeSelectControlDC.Name = "panelSchemeSelectControlDC";
			this.panelSchemeSelectControlDC.PanelDC = true;
			this.panelSchemeSelectControlDC.ShowHelp = false;
			this.panelSchemeSelectControlDC.ClickButton += new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl.NotifyPanelSchemeSelectControl(this.panelSchemeSelectControlDC_ClickButton);
			// 
			// xtraTabControlPanelDC
			// 
			resources.ApplyResources(this.xtraTabControlPanelDC, "xtraTabControlPanelDC");
			this.xtraTabControlPanelDC.Name = "xtraTabControlPanelDC";
			this.xtraTabControlPanelDC.SelectedTabPage = this.xtraTabPagePanelDCElectric;
			this.xtraTabControlPanelDC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePanelDCElectric,
            this.xtraTabPagePanelDCComponents});
			// 
			// xtraTabPagePanelDCElectric
			// 
			resources.ApplyResources(this.xtraTabPagePanelDCElectric, "xtraTabPagePanelDCElectric");
			this.xtraTabPagePanelDCElectric.Controls.Add(this.labelControlPanelNModulesIn);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.textEditPanelNModulesIn);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.labelControlPanelPower);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.textEditPanelPower);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.labelControlPanelVoltage);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.labelControlPanelCurrent);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.labelControlPanelMaxVoltage);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.textEditPanelCurrent);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.textEditPanelMaxVoltage);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.labelControlPanelMaxCurrent);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.textEditPanelVoltage);
			this.xtraTabPagePanelDCElectric.Controls.Add(this.textEditPanelMaxCurrent);
			this.xtraTabPagePanelDCElectric.Name = "xtraTabPagePanelDCElectric";
			// 
			// labelControlPanelNModulesIn
			// 
			resources.ApplyResources(this.labelControlPanelNModulesIn, "labelControlPanelNModulesIn");
			this.labelControlPanelNModulesIn.Name = "labelControlPanelNModulesIn";
			// 
			// textEditPanelNModulesIn
			// 
			resources.ApplyResources(this.textEditPanelNModulesIn, "textEditPanelNModulesIn");
			this.textEditPanelNModulesIn.EnterMoveNextControl = true;
			this.textEditPanelNModulesIn.Name = "textEditPanelNModulesIn";
			this.textEditPanelNModulesIn.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelNModulesIn.Properties.Appearance.BackColor")));
			this.textEditPanelNModulesIn.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelNModulesIn.Properties.Appearance.ForeColor")));
			this.textEditPanelNModulesIn.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPanelNModulesIn.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPanelNModulesIn.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPanelNModulesIn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPanelNModulesIn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPanelNModulesIn.Properties.Mask.EditMask = resources.GetString("textEditPanelNModulesIn.Properties.Mask.EditMask");
			this.textEditPanelNModulesIn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelNModulesIn.Properties.Mask.MaskType")));
			this.textEditPanelNModulesIn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelNModulesIn.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPanelNModulesIn.Properties.ReadOnly = true;
			this.textEditPanelNModulesIn.TabStop = false;
			// 
			// labelControlPanelPower
			// 
			resources.ApplyResources(this.labelControlPanelPower, "labelControlPanelPower");
			this.labelControlPanelPower.Name = "labelControlPanelPower";
			// 
			// textEditPanelPower
			// 
			resources.ApplyResources(this.textEditPanelPower, "textEditPanelPower");
			this.textEditPanelPower.EnterMoveNextControl = true;
			this.textEditPanelPower.Name = "textEditPanelPower";
			this.textEditPanelPower.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelPower.Properties.Appearance.BackColor")));
			this.textEditPanelPower.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelPower.Properties.Appearance.ForeColor")));
			this.textEditPanelPower.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPanelPower.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPanelPower.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPanelPower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPanelPower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPanelPower.Properties.Mask.EditMask = resources.GetString("textEditPanelPower.Properties.Mask.EditMask");
			this.textEditPanelPower.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelPower.Properties.Mask.MaskType")));
			this.textEditPanelPower.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelPower.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPanelPower.Properties.ReadOnly = true;
			this.textEditPanelPower.TabStop = false;
			// 
			// labelControlPanelVoltage
			// 
			resources.ApplyResources(this.labelControlPanelVoltage, "labelControlPanelVoltage");
			this.labelControlPanelVoltage.Name = "labelControlPanelVoltage";
			// 
			// labelControlPanelCurrent
			// 
			resources.ApplyResources(this.labelControlPanelCurrent, "labelControlPanelCurrent");
			this.labelControlPanelCurrent.Name = "labelControlPanelCurrent";
			// 
			// labelControlPanelMaxVoltage
			// 
			resources.ApplyResources(this.labelControlPanelMaxVoltage, "labelControlPanelMaxVoltage");
			this.labelControlPanelMaxVoltage.Name = "labelControlPanelMaxVoltage";
			// 
			// textEditPanelCurrent
			// 
			resources.ApplyResources(this.textEditPanelCurrent, "textEditPanelCurrent");
			this.textEditPanelCurrent.EnterMoveNextControl = true;
			this.textEditPanelCurrent.Name = "textEditPanelCurrent";
			this.textEditPanelCurrent.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelCurrent.Properties.Appearance.BackColor")));
			this.textEditPanelCurrent.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelCurrent.Properties.Appearance.ForeColor")));
			this.textEditPanelCurrent.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPanelCurrent.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPanelCurrent.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPanelCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPanelCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPanelCurrent.Properties.Mask.EditMask = resources.GetString("textEditPanelCurrent.Properties.Mask.EditMask");
			this.textEditPanelCurrent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelCurrent.Properties.Mask.MaskType")));
			this.textEditPanelCurrent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelCurrent.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPanelCurrent.Properties.ReadOnly = true;
			this.textEditPanelCurrent.TabStop = false;
			// 
			// textEditPanelMaxVoltage
			// 
			resources.ApplyResources(this.textEditPanelMaxVoltage, "textEditPanelMaxVoltage");
			this.textEditPanelMaxVoltage.EnterMoveNextControl = true;
			this.textEditPanelMaxVoltage.Name = "textEditPanelMaxVoltage";
			this.textEditPanelMaxVoltage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelMaxVoltage.Properties.Appearance.BackColor")));
			this.textEditPanelMaxVoltage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelMaxVoltage.Properties.Appearance.ForeColor")));
			this.textEditPanelMaxVoltage.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPanelMaxVoltage.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPanelMaxVoltage.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPanelMaxVoltage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPanelMaxVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPanelMaxVoltage.Properties.Mask.EditMask = resources.GetString("textEditPanelMaxVoltage.Properties.Mask.EditMask");
			this.textEditPanelMaxVoltage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelMaxVoltage.Properties.Mask.MaskType")));
			this.textEditPanelMaxVoltage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelMaxVoltage.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPanelMaxVoltage.Properties.ReadOnly = true;
			this.textEditPanelMaxVoltage.TabStop = false;
			// 
			// labelControlPanelMaxCurrent
			// 
			resources.ApplyResources(this.labelControlPanelMaxCurrent, "labelControlPanelMaxCurrent");
			this.labelControlPanelMaxCurrent.Name = "labelControlPanelMaxCurrent";
			// 
			// textEditPanelVoltage
			// 
			resources.ApplyResources(this.textEditPanelVoltage, "textEditPanelVoltage");
			this.textEditPanelVoltage.EnterMoveNextControl = true;
			this.textEditPanelVoltage.Name = "textEditPanelVoltage";
			this.textEditPanelVoltage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelVoltage.Properties.Appearance.BackColor")));
			this.textEditPanelVoltage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelVoltage.Properties.Appearance.ForeColor")));
			this.textEditPanelVoltage.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPanelVoltage.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPanelVoltage.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPanelVoltage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPanelVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPanelVoltage.Properties.Mask.EditMask = resources.GetString("textEditPanelVoltage.Properties.Mask.EditMask");
			this.textEditPanelVoltage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelVoltage.Properties.Mask.MaskType")));
			this.textEditPanelVoltage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelVoltage.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPanelVoltage.Properties.ReadOnly = true;
			this.textEditPanelVoltage.TabStop = false;
			// 
			// textEditPanelMaxCurrent
			// 
			resources.ApplyResources(this.textEditPanelMaxCurrent, "textEditPanelMaxCurrent");
			this.textEditPanelMaxCurrent.EnterMoveNextControl = true;
			this.textEditPanelMaxCurrent.Name = "textEditPanelMaxCurrent";
			this.textEditPanelMaxCurrent.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelMaxCurrent.Properties.Appearance.BackColor")));
			this.textEditPanelMaxCurrent.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelMaxCurrent.Properties.Appearance.ForeColor")));
			this.textEditPanelMaxCurrent.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPanelMaxCurrent.Properties.Appearance.Options.UseForeColor = true;
			this.textEditPanelMaxCurrent.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditPanelMaxCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditPanelMaxCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditPanelMaxCurrent.Properties.Mask.EditMask = resources.GetString("textEditPanelMaxCurrent.Properties.Mask.EditMask");
			this.textEditPanelMaxCurrent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelMaxCurrent.Properties.Mask.MaskType")));
			this.textEditPanelMaxCurrent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelMaxCurrent.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPanelMaxCurrent.Properties.ReadOnly = true;
			this.textEditPanelMaxCurrent.TabStop = false;
			// 
			// xtraTabPagePanelDCComponents
			// 
			resources.ApplyResources(this.xtraTabPagePanelDCComponents, "xtraTabPagePanelDCComponents");
			this.xtraTabPagePanelDCComponents.Controls.Add(this.groupControlPanelDCOutput);
			this.xtraTabPagePanelDCComponents.Controls.Add(this.groupControlPanelDCInput);
			this.xtraTabPagePanelDCComponents.Name = "xtraTabPagePanelDCComponents";
			// 
			// groupControlPanelDCOutput
			// 
			this.groupControlPanelDCOutput.Controls.Add(this.radioButtonUseBreakerOutput);
			this.groupControlPanelDCOutput.Controls.Add(this.radioButtonUseSwitchOutput);
			this.groupControlPanelDCOutput.Controls.Add(this.editElectricDischargerPanel);
			this.groupControlPanelDCOutput.Controls.Add(this.radioButtonUseOutputNone);
			this.groupControlPanelDCOutput.Controls.Add(this.editElectricFuseOnDischarger);
			this.groupControlPanelDCOutput.Controls.Add(this.editElectricSwitchOutput);
			this.groupControlPanelDCOutput.Controls.Add(this.checkEditUseFuseOnDischarger);
			this.groupControlPanelDCOutput.Controls.Add(this.editElectricBreakerOutput);
			this.groupControlPanelDCOutput.Controls.Add(this.checkEditUseDischargerPanel);
			resources.ApplyResources(this.groupControlPanelDCOutput, "groupControlPanelDCOutput");
			this.groupControlPanelDCOutput.Name = "groupControlPanelDCOutput";
			// 
			// radioButtonUseBreakerOutput
			// 
			resources.ApplyResources(this.radioButtonUseBreakerOutput, "radioButtonUseBreakerOutput");
			this.radioButtonUseBreakerOutput.Name = "radioButtonUseBreakerOutput";
			this.radioButtonUseBreakerOutput.UseVisualStyleBackColor = true;
			this.radioButtonUseBreakerOutput.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerOutput_CheckedChanged);
			// 
			// radioButtonUseSwitchOutput
			// 
			resources.ApplyResources(this.radioButtonUseSwitchOutput, "radioButtonUseSwitchOutput");
			this.radioButtonUseSwitchOutput.Name = "radioButtonUseSwitchOutput";
			this.radioButtonUseSwitchOutput.UseVisualStyleBackColor = true;
			this.radioButtonUseSwitchOutput.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchOutput_CheckedChanged);
			// 
			// editElectricDischargerPanel
			// 
			this.editElectricDischargerPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricDischargerPanel.Appearance.BackColor")));
			this.editElectricDischargerPanel.Appearance.Options.UseBackColor = true;
			this.editElectricDischargerPanel.EComponent = null;
			resources.ApplyResources(this.editElectricDischargerPanel, "editElectricDischargerPanel");
			this.editElectricDischargerPanel.Name = "editElectricDischargerPanel";
			this.editElectricDischargerPanel.ShowCode = true;
			this.editElectricDischargerPanel.ShowModify = true;
			this.editElectricDischargerPanel.ShowVerify = true;
			this.editElectricDischargerPanel.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricDischargerPanel_ModifyElectricComponent);
			// 
			// radioButtonUseOutputNone
			// 
			resources.ApplyResources(this.radioButtonUseOutputNone, "radioButtonUseOutputNone");
			this.radioButtonUseOutputNone.Checked = true;
			this.radioButtonUseOutputNone.Name = "radioButtonUseOutputNone";
			this.radioButtonUseOutputNone.TabStop = true;
			this.radioButtonUseOutputNone.UseVisualStyleBackColor = true;
			this.radioButtonUseOutputNone.CheckedChanged += new System.EventHandler(this.radioButtonUseOutputNone_CheckedChanged);
			// 
			// editElectricFuseOnDischarger
			// 
			this.editElectricFuseOnDischarger.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricFuseOnDischarger.Appearance.BackColor")));
			this.editElectricFuseOnDischarger.Appearance.Options.UseBackColor = true;
			this.editElectricFuseOnDischarger.EComponent = null;
			resources.ApplyResources(this.editElectricFuseOnDischarger, "editElectricFuseOnDischarger");
			this.editElectricFuseOnDischarger.Name = "editElectricFuseOnDischarger";
			this.editElectricFuseOnDischarger.ShowCode = true;
			this.editElectricFuseOnDischarger.ShowModify = true;
			this.editElectricFuseOnDischarger.ShowVerify = true;
			this.editElectricFuseOnDischarger.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricFuseOnDischarger_ModifyElectricComponent);
			// 
			// editElectricSwitchOutput
			// 
			this.editElectricSwitchOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchOutput.Appearance.BackColor")));
			this.editElectricSwitchOutput.Appearance.Options.UseBackColor = true;
			this.editElectricSwitchOutput.EComponent = null;
			resources.ApplyResources(this.editElectricSwitchOutput, "editElectricSwitchOutput");
			this.editElectricSwitchOutput.Name = "editElectricSwitchOutput";
			this.editElectricSwitchOutput.ShowCode = true;
			this.editElectricSwitchOutput.ShowModify = true;
			this.editElectricSwitchOutput.ShowVerify = true;
		}
		#endregion
    }
}
