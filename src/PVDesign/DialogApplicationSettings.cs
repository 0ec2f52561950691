/*
 * Shows a tabbed settings dialog that edits an AppSettings object built from the application
 * passed to the constructor. Init binds the designer, cable, inverter-ratio and loss editors to
 * Settings and its sub-objects. The update, parallel-calculation and system-temperature editors
 * are instead filled by hand from Settings. Pressing OK calls Settings.Save and then copies those
 * hand-filled values back into Settings, while closing the form by any route calls Settings.Close.
 * Two EditValueChanging handlers split the inverter power-ratio range at 100, keeping the minimum
 * at or below it and the maximum at or above it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.Utilities;

namespace PVDesign
{
	/// <summary>
	/// Summary description for DialogApplicationSettings.
	/// </summary>
	public class DialogApplicationSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispose releases this container only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panelControlButtons;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageDesigner;
		private DevExpress.XtraEditors.LabelControl labelBirthDate;
		private DevExpress.XtraEditors.LabelControl labelBirthCity;
		private DevExpress.XtraEditors.TextEdit textBirthCity;
		private DevExpress.XtraEditors.DateEdit dateEditBirthDate;
		private DevExpress.XtraEditors.LabelControl labelDesignerPIVA;
		private DevExpress.XtraEditors.TextEdit textDesignerPIVA;
		private DevExpress.XtraEditors.LabelControl labelDesignerCF;
		private DevExpress.XtraEditors.TextEdit textDesignerCF;
		private DevExpress.XtraEditors.LabelControl labelDesignerCompany;
		private DevExpress.XtraEditors.TextEdit textDesignerCompany;
		private DevExpress.XtraEditors.LabelControl labelDesignerSurname;
		private DevExpress.XtraEditors.TextEdit textDesignerSurname;
		private DevExpress.XtraEditors.LabelControl labelDesignerProv;
		private DevExpress.XtraEditors.TextEdit textDesignerProv;
		private DevExpress.XtraEditors.LabelControl labelDesignerEMail;
		private DevExpress.XtraEditors.TextEdit textDesignerEMail;
		private DevExpress.XtraEditors.LabelControl labelDesignerFax;
		private DevExpress.XtraEditors.TextEdit textDesignerFax;
		private DevExpress.XtraEditors.LabelControl labelDesignerPhone;
		private DevExpress.XtraEditors.TextEdit textDesignerPhone;
		private DevExpress.XtraEditors.LabelControl labelDesignerCAP;
		private DevExpress.XtraEditors.TextEdit textDesignerZipCode;
		private DevExpress.XtraEditors.LabelControl labelDesignerCity;
		private DevExpress.XtraEditors.TextEdit textDesignerCity;
		private DevExpress.XtraEditors.LabelControl labelDesignerAddr;
		private DevExpress.XtraEditors.TextEdit textDesignerStreet;
		private DevExpress.XtraEditors.LabelControl labelDesignerName;
		private DevExpress.XtraEditors.TextEdit textDesignerName;
		private DevExpress.XtraEditors.LabelControl labelDesignerTitle;
		private DevExpress.XtraEditors.TextEdit textDesignerTitle;
		private DevExpress.XtraEditors.LabelControl labelControlCableMaxDownVoltage;
		/// <summary>
		/// Bound to Settings.CableMaxDownVoltage. The designer caps it at 100 and sets its step to
		/// 0.1 (a decimal of 1 with scale 1).
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEditCableMaxDownVoltage;
		/// <summary>
		/// Bound to InverterPRatio.Max. The designer allows up to 200, and the changing handler
		/// refuses anything below 100, so the usable range is 100..200.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEditPRatioMax;
		private DevExpress.XtraEditors.SpinEdit spinEditPRatioMin;
		
		private DevExpress.XtraEditors.LabelControl labelDesignerProfOrder;
		private DevExpress.XtraEditors.TextEdit textEditProfOrder;
		private DevExpress.XtraEditors.LabelControl labelDesignerProfOrderCode;
		private DevExpress.XtraEditors.TextEdit textEditProfOrderCode;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageUpdate;
		/// <summary>
		/// These check boxes have no binding. Init copies values into them and the OK handler
		/// copies them back.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit checkEditCheckUpdate;
		private DevExpress.XtraEditors.CheckEdit checkEditRepeatAdvise;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageLoss;
		private DevExpress.XtraEditors.MemoEdit memoEditInfoLoss;
		private DevExpress.XtraEditors.SpinEdit spinEditLossOther;
		private DevExpress.XtraEditors.SpinEdit spinEditLossResistivity;
		private DevExpress.XtraEditors.SpinEdit spinEditLossMismatch;
		private DevExpress.XtraEditors.SpinEdit spinEditLossTemperature;
		private DevExpress.XtraEditors.LabelControl labelControlLossOther;
		private DevExpress.XtraEditors.LabelControl labelControlLossResistivity;
		private DevExpress.XtraEditors.LabelControl labelControlLossMismatch;
		private DevExpress.XtraEditors.LabelControl labelControlLossTemperature;
		private DevExpress.XtraEditors.MemoEdit memoEditInfoGeneral;
		private DevExpress.XtraEditors.MemoEdit memoEditInfoUpdate;
		private DevExpress.XtraEditors.CheckEdit checkEditMultiTask;
		private DevExpress.XtraEditors.MemoEdit memoEditInfoDesigner;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageVerify;
		private DevExpress.XtraEditors.MemoEdit memoEditInfoVerify;
		private DevExpress.XtraEditors.LabelControl labelControlPRatioMax;
		private DevExpress.XtraEditors.LabelControl labelControlPRatioMin;
		private DevExpress.XtraEditors.CheckEdit checkEditUseSysTemperature;
		private DevExpress.XtraEditors.LabelControl labelControlTMax;
		private DevExpress.XtraEditors.LabelControl labelControlTmin;
		private DevExpress.XtraEditors.GroupControl groupControlTVerify;
		private DevExpress.XtraEditors.GroupControl groupControlPRatio;
		/// <summary>
		/// Like TMin below, this editor has no binding. Init sets its Value from TMaxSys and the OK
		/// handler reads it back as a double.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEditTMax;
		private DevExpress.XtraEditors.SpinEdit spinEditTMin;

		/// <summary>
		/// Kept so the constructor can build Settings from it and the OK handler can pass it to
		/// Registry.
		/// </summary>
		private PVDesignApplication App;
		/// <summary>
		/// Created once per dialog in the constructor. Every binding in Init reads from it, OK
		/// calls Save on it, and FormClosed calls Close on it.
		/// </summary>
		private AppSettings Settings;

		/// <summary>
		/// components is released only on an explicit dispose (disposing true). base.Dispose runs
		/// in either case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the five tab pages and wires three handlers: the OK click, the two ratio
		/// EditValueChanging events, and FormClosed. Cancel has no Click handler and only sets
		/// DialogResult.Cancel. The BeginInit/SuspendLayout calls at the start are paired with
		/// EndInit/ResumeLayout at the end, so property changes are applied together.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogApplicationSettings));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditMultiTask = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditInfoGeneral = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageVerify = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlTVerify = new DevExpress.XtraEditors.GroupControl();
            this.spinEditTMax = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTmin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTMax = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPRatio = new DevExpress.XtraEditors.GroupControl();
            this.spinEditPRatioMax = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPRatioMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPRatioMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPRatioMin = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseSysTemperature = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditInfoVerify = new DevExpress.XtraEditors.MemoEdit();
            this.spinEditCableMaxDownVoltage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCableMaxDownVoltage = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageLoss = new DevExpress.XtraTab.XtraTabPage();
            this.spinEditLossOther = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLossResistivity = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLossMismatch = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLossTemperature = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLossOther = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLossResistivity = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLossMismatch = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLossTemperature = new DevExpress.XtraEditors.LabelControl();
            this.memoEditInfoLoss = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageDesigner = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditInfoDesigner = new DevExpress.XtraEditors.MemoEdit();
            this.labelDesignerProfOrderCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditProfOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerProfOrder = new DevExpress.XtraEditors.LabelControl();
            this.textEditProfOrder = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerTitle = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.labelBirthCity = new DevExpress.XtraEditors.LabelControl();
            this.textBirthCity = new DevExpress.XtraEditors.TextEdit();
            this.dateEditBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.labelDesignerPIVA = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerPIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCF = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerCF = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCompany = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerSurname = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerSurname = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerProv = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerProv = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerEMail = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerEMail = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerFax = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerFax = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerPhone = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCAP = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerZipCode = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCity = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerCity = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerAddr = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerStreet = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerName = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageUpdate = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditInfoUpdate = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditRepeatAdvise = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCheckUpdate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoGeneral.Properties)).BeginInit();
            this.xtraTabPageVerify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTVerify)).BeginInit();
            this.groupControlTVerify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPRatio)).BeginInit();
            this.groupControlPRatio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSysTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoVerify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCableMaxDownVoltage.Properties)).BeginInit();
            this.xtraTabPageLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossResistivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossMismatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoLoss.Properties)).BeginInit();
            this.xtraTabPageDesigner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBirthCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerName.Properties)).BeginInit();
            this.xtraTabPageUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRepeatAdvise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckUpdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 423);
            this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(921, 47);
            this.panelControlButtons.TabIndex = 6;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(748, 7);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(581, 7);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControl.Size = new System.Drawing.Size(921, 423);
            this.xtraTabControl.TabIndex = 7;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageVerify,
            this.xtraTabPageLoss,
            this.xtraTabPageDesigner,
            this.xtraTabPageUpdate});
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.checkEditMultiTask);
            this.xtraTabPageGeneral.Controls.Add(this.memoEditInfoGeneral);
            this.xtraTabPageGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Size = new System.Drawing.Size(821, 414);
            this.xtraTabPageGeneral.Text = "Generale";
            // 
            // checkEditMultiTask
            // 
            this.checkEditMultiTask.EditValue = true;
            this.checkEditMultiTask.Location = new System.Drawing.Point(12, 84);
            this.checkEditMultiTask.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditMultiTask.Name = "checkEditMultiTask";
            this.checkEditMultiTask.Properties.Caption = "Attivazione del calcolo parallelo";
            this.checkEditMultiTask.Size = new System.Drawing.Size(743, 21);
            toolTipTitleItem1.Appearance.Image = global::PVDesign.View.MainResource.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::PVDesign.View.MainResource.Info_small;
            toolTipTitleItem1.Text = "Calcolo parallelo";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditMultiTask.SuperTip = superToolTip1;
            this.checkEditMultiTask.TabIndex = 149;
            // 
            // memoEditInfoGeneral
            // 
            this.memoEditInfoGeneral.EditValue = "Impostazioni generali sul funzionamento del programma. Questi parametri configuran" +
    "o alcune caratteristiche di BlueSol Design";
            this.memoEditInfoGeneral.Location = new System.Drawing.Point(14, 9);
            this.memoEditInfoGeneral.Name = "memoEditInfoGeneral";
            this.memoEditInfoGeneral.Properties.AcceptsReturn = false;
            this.memoEditInfoGeneral.Properties.AllowFocused = false;
            this.memoEditInfoGeneral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditInfoGeneral.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditInfoGeneral.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.memoEditInfoGeneral.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInfoGeneral.Properties.Appearance.Options.UseFont = true;
            this.memoEditInfoGeneral.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditInfoGeneral.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditInfoGeneral.Properties.ReadOnly = true;
            this.memoEditInfoGeneral.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditInfoGeneral.Size = new System.Drawing.Size(799, 51);
            this.memoEditInfoGeneral.TabIndex = 148;
            // 
            // xtraTabPageVerify
            // 
            this.xtraTabPageVerify.Controls.Add(this.groupControlTVerify);
            this.xtraTabPageVerify.Controls.Add(this.groupControlPRatio);
            this.xtraTabPageVerify.Controls.Add(this.checkEditUseSysTemperature);
            this.xtraTabPageVerify.Controls.Add(this.memoEditInfoVerify);
            this.xtraTabPageVerify.Controls.Add(this.spinEditCableMaxDownVoltage);
            this.xtraTabPageVerify.Controls.Add(this.labelControlCableMaxDownVoltage);
            this.xtraTabPageVerify.Name = "xtraTabPageVerify";
            this.xtraTabPageVerify.Size = new System.Drawing.Size(820, 414);
            this.xtraTabPageVerify.Text = "Verifiche";
            // 
            // groupControlTVerify
            // 
            this.groupControlTVerify.Controls.Add(this.spinEditTMax);
            this.groupControlTVerify.Controls.Add(this.spinEditTMin);
            this.groupControlTVerify.Controls.Add(this.labelControlTmin);
            this.groupControlTVerify.Controls.Add(this.labelControlTMax);
            this.groupControlTVerify.Location = new System.Drawing.Point(14, 112);
            this.groupControlTVerify.Name = "groupControlTVerify";
            this.groupControlTVerify.Size = new System.Drawing.Size(530, 63);
            this.groupControlTVerify.TabIndex = 162;
            this.groupControlTVerify.Text = "Temperature impianto";
            // 
            // spinEditTMax
            // 
            this.spinEditTMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTMax.Location = new System.Drawing.Point(317, 30);
            this.spinEditTMax.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditTMax.Name = "spinEditTMax";
            this.spinEditTMax.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditTMax.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMax.Properties.Mask.EditMask = "##0 °C";
            this.spinEditTMax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTMax.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditTMax.Size = new System.Drawing.Size(85, 22);
            this.spinEditTMax.TabIndex = 160;
            // 
            // spinEditTMin
            // 
            this.spinEditTMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTMin.Location = new System.Drawing.Point(84, 30);
            this.spinEditTMin.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditTMin.Name = "spinEditTMin";
            this.spinEditTMin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditTMin.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMin.Properties.Mask.EditMask = "##0 °C";
            this.spinEditTMin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTMin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditTMin.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.spinEditTMin.Size = new System.Drawing.Size(85, 22);
            this.spinEditTMin.TabIndex = 159;
            // 
            // labelControlTmin
            // 
            this.labelControlTmin.Location = new System.Drawing.Point(7, 33);
            this.labelControlTmin.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlTmin.Name = "labelControlTmin";
            this.labelControlTmin.Size = new System.Drawing.Size(41, 16);
            this.labelControlTmin.TabIndex = 156;
            this.labelControlTmin.Text = "Minima";
            // 
            // labelControlTMax
            // 
            this.labelControlTMax.Location = new System.Drawing.Point(223, 33);
            this.labelControlTMax.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlTMax.Name = "labelControlTMax";
            this.labelControlTMax.Size = new System.Drawing.Size(50, 16);
            this.labelControlTMax.TabIndex = 158;
            this.labelControlTMax.Text = "Massima";
            // 
            // groupControlPRatio
            // 
            this.groupControlPRatio.Controls.Add(this.spinEditPRatioMax);
            this.groupControlPRatio.Controls.Add(this.spinEditPRatioMin);
            this.groupControlPRatio.Controls.Add(this.labelControlPRatioMax);
            this.groupControlPRatio.Controls.Add(this.labelControlPRatioMin);
            this.groupControlPRatio.Location = new System.Drawing.Point(14, 181);
            this.groupControlPRatio.Name = "groupControlPRatio";
            this.groupControlPRatio.Size = new System.Drawing.Size(530, 63);
            this.groupControlPRatio.TabIndex = 161;
            this.groupControlPRatio.Text = "Fattore di dimensionamento in potenza ammissibile per l\'inverter";
            // 
            // spinEditPRatioMax
            // 
            this.spinEditPRatioMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPRatioMax.Location = new System.Drawing.Point(317, 30);
            this.spinEditPRatioMax.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditPRatioMax.Name = "spinEditPRatioMax";
            this.spinEditPRatioMax.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditPRatioMax.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditPRatioMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPRatioMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMax.Properties.Mask.EditMask = "P";
            this.spinEditPRatioMax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPRatioMax.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditPRatioMax.Size = new System.Drawing.Size(85, 22);
            this.spinEditPRatioMax.TabIndex = 143;
            this.spinEditPRatioMax.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditPRatioMax_EditValueChanging);
            // 
            // spinEditPRatioMin
            // 
            this.spinEditPRatioMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPRatioMin.Location = new System.Drawing.Point(84, 30);
            this.spinEditPRatioMin.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditPRatioMin.Name = "spinEditPRatioMin";
            this.spinEditPRatioMin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditPRatioMin.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditPRatioMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPRatioMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMin.Properties.Mask.EditMask = "P";
            this.spinEditPRatioMin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPRatioMin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditPRatioMin.Size = new System.Drawing.Size(85, 22);
            this.spinEditPRatioMin.TabIndex = 141;
            this.spinEditPRatioMin.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditPRatioMin_EditValueChanging);
            // 
            // labelControlPRatioMax
            // 
            this.labelControlPRatioMax.Location = new System.Drawing.Point(223, 33);
            this.labelControlPRatioMax.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlPRatioMax.Name = "labelControlPRatioMax";
            this.labelControlPRatioMax.Size = new System.Drawing.Size(55, 16);
            this.labelControlPRatioMax.TabIndex = 142;
            this.labelControlPRatioMax.Text = "Massimo:";
            // 
            // labelControlPRatioMin
            // 
            this.labelControlPRatioMin.Location = new System.Drawing.Point(7, 33);
            this.labelControlPRatioMin.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlPRatioMin.Name = "labelControlPRatioMin";
            this.labelControlPRatioMin.Size = new System.Drawing.Size(46, 16);
            this.labelControlPRatioMin.TabIndex = 140;
            this.labelControlPRatioMin.Text = "Minimo:";
            // 
            // checkEditUseSysTemperature
            // 
            this.checkEditUseSysTemperature.EditValue = true;
            this.checkEditUseSysTemperature.Location = new System.Drawing.Point(12, 84);
            this.checkEditUseSysTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditUseSysTemperature.Name = "checkEditUseSysTemperature";
            this.checkEditUseSysTemperature.Properties.Caption = "Verifica impianto su temperature minime e massime specificate dall\'utente";
            this.checkEditUseSysTemperature.Size = new System.Drawing.Size(743, 21);
            toolTipTitleItem2.Appearance.Image = global::PVDesign.View.MainResource.Info_small;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::PVDesign.View.MainResource.Info_small;
            toolTipTitleItem2.Text = "Temperatura di verifica impianto";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.checkEditUseSysTemperature.SuperTip = superToolTip2;
            this.checkEditUseSysTemperature.TabIndex = 159;
            // 
            // memoEditInfoVerify
            // 
            this.memoEditInfoVerify.EditValue = resources.GetString("memoEditInfoVerify.EditValue");
            this.memoEditInfoVerify.Location = new System.Drawing.Point(14, 9);
            this.memoEditInfoVerify.Name = "memoEditInfoVerify";
            this.memoEditInfoVerify.Properties.AcceptsReturn = false;
            this.memoEditInfoVerify.Properties.AllowFocused = false;
            this.memoEditInfoVerify.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditInfoVerify.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditInfoVerify.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.memoEditInfoVerify.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInfoVerify.Properties.Appearance.Options.UseFont = true;
            this.memoEditInfoVerify.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditInfoVerify.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditInfoVerify.Properties.ReadOnly = true;
            this.memoEditInfoVerify.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditInfoVerify.Size = new System.Drawing.Size(799, 51);
            this.memoEditInfoVerify.TabIndex = 149;
            // 
            // spinEditCableMaxDownVoltage
            // 
            this.spinEditCableMaxDownVoltage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCableMaxDownVoltage.Location = new System.Drawing.Point(331, 251);
            this.spinEditCableMaxDownVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditCableMaxDownVoltage.Name = "spinEditCableMaxDownVoltage";
            this.spinEditCableMaxDownVoltage.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditCableMaxDownVoltage.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditCableMaxDownVoltage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCableMaxDownVoltage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCableMaxDownVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCableMaxDownVoltage.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCableMaxDownVoltage.Properties.Mask.EditMask = "P";
            this.spinEditCableMaxDownVoltage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCableMaxDownVoltage.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditCableMaxDownVoltage.Size = new System.Drawing.Size(85, 22);
            this.spinEditCableMaxDownVoltage.TabIndex = 144;
            // 
            // labelControlCableMaxDownVoltage
            // 
            this.labelControlCableMaxDownVoltage.Location = new System.Drawing.Point(14, 254);
            this.labelControlCableMaxDownVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlCableMaxDownVoltage.Name = "labelControlCableMaxDownVoltage";
            this.labelControlCableMaxDownVoltage.Size = new System.Drawing.Size(272, 16);
            this.labelControlCableMaxDownVoltage.TabIndex = 139;
            this.labelControlCableMaxDownVoltage.Text = "Massima caduta di tensione consentita nei cavi:";
            // 
            // xtraTabPageLoss
            // 
            this.xtraTabPageLoss.Controls.Add(this.spinEditLossOther);
            this.xtraTabPageLoss.Controls.Add(this.spinEditLossResistivity);
            this.xtraTabPageLoss.Controls.Add(this.spinEditLossMismatch);
            this.xtraTabPageLoss.Controls.Add(this.spinEditLossTemperature);
            this.xtraTabPageLoss.Controls.Add(this.labelControlLossOther);
            this.xtraTabPageLoss.Controls.Add(this.labelControlLossResistivity);
            this.xtraTabPageLoss.Controls.Add(this.labelControlLossMismatch);
            this.xtraTabPageLoss.Controls.Add(this.labelControlLossTemperature);
            this.xtraTabPageLoss.Controls.Add(this.memoEditInfoLoss);
            this.xtraTabPageLoss.Name = "xtraTabPageLoss";
            this.xtraTabPageLoss.Size = new System.Drawing.Size(820, 414);
            this.xtraTabPageLoss.Text = "Dispersioni";
            // 
            // spinEditLossOther
            // 
            this.spinEditLossOther.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLossOther.Location = new System.Drawing.Point(317, 171);
            this.spinEditLossOther.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditLossOther.Name = "spinEditLossOther";
            this.spinEditLossOther.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditLossOther.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossOther.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossOther.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossOther.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossOther.Properties.Mask.EditMask = "P";
            this.spinEditLossOther.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLossOther.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossOther.Size = new System.Drawing.Size(72, 22);
            this.spinEditLossOther.TabIndex = 156;
            // 
            // spinEditLossResistivity
            // 
            this.spinEditLossResistivity.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLossResistivity.Location = new System.Drawing.Point(317, 141);
            this.spinEditLossResistivity.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditLossResistivity.Name = "spinEditLossResistivity";
            this.spinEditLossResistivity.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditLossResistivity.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossResistivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossResistivity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossResistivity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossResistivity.Properties.Mask.EditMask = "P";
            this.spinEditLossResistivity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLossResistivity.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossResistivity.Size = new System.Drawing.Size(72, 22);
            this.spinEditLossResistivity.TabIndex = 155;
            // 
            // spinEditLossMismatch
            // 
            this.spinEditLossMismatch.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLossMismatch.Location = new System.Drawing.Point(317, 111);
            this.spinEditLossMismatch.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditLossMismatch.Name = "spinEditLossMismatch";
            this.spinEditLossMismatch.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditLossMismatch.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossMismatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossMismatch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossMismatch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossMismatch.Properties.Mask.EditMask = "P";
            this.spinEditLossMismatch.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLossMismatch.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossMismatch.Size = new System.Drawing.Size(72, 22);
            this.spinEditLossMismatch.TabIndex = 154;
            // 
            // spinEditLossTemperature
            // 
            this.spinEditLossTemperature.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLossTemperature.Location = new System.Drawing.Point(317, 81);
            this.spinEditLossTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditLossTemperature.Name = "spinEditLossTemperature";
            this.spinEditLossTemperature.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditLossTemperature.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossTemperature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossTemperature.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossTemperature.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossTemperature.Properties.Mask.EditMask = "P";
            this.spinEditLossTemperature.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLossTemperature.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossTemperature.Size = new System.Drawing.Size(72, 22);
            this.spinEditLossTemperature.TabIndex = 153;
            // 
            // labelControlLossOther
            // 
            this.labelControlLossOther.Location = new System.Drawing.Point(14, 174);
            this.labelControlLossOther.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlLossOther.Name = "labelControlLossOther";
            this.labelControlLossOther.Size = new System.Drawing.Size(76, 16);
            this.labelControlLossOther.TabIndex = 152;
            this.labelControlLossOther.Text = "Altre perdite:";
            // 
            // labelControlLossResistivity
            // 
            this.labelControlLossResistivity.Location = new System.Drawing.Point(14, 144);
            this.labelControlLossResistivity.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlLossResistivity.Name = "labelControlLossResistivity";
            this.labelControlLossResistivity.Size = new System.Drawing.Size(96, 16);
            this.labelControlLossResistivity.TabIndex = 151;
            this.labelControlLossResistivity.Text = "Perdite resistive:";
            // 
            // labelControlLossMismatch
            // 
            this.labelControlLossMismatch.Location = new System.Drawing.Point(12, 114);
            this.labelControlLossMismatch.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlLossMismatch.Name = "labelControlLossMismatch";
            this.labelControlLossMismatch.Size = new System.Drawing.Size(151, 16);
            this.labelControlLossMismatch.TabIndex = 150;
            this.labelControlLossMismatch.Text = "Perdite per mismatchingh:";
            // 
            // labelControlLossTemperature
            // 
            this.labelControlLossTemperature.Location = new System.Drawing.Point(12, 84);
            this.labelControlLossTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlLossTemperature.Name = "labelControlLossTemperature";
            this.labelControlLossTemperature.Size = new System.Drawing.Size(147, 16);
            this.labelControlLossTemperature.TabIndex = 149;
            this.labelControlLossTemperature.Text = "Perdite per temperatura :";
            // 
            // memoEditInfoLoss
            // 
            this.memoEditInfoLoss.EditValue = resources.GetString("memoEditInfoLoss.EditValue");
            this.memoEditInfoLoss.Location = new System.Drawing.Point(14, 9);
            this.memoEditInfoLoss.Name = "memoEditInfoLoss";
            this.memoEditInfoLoss.Properties.AcceptsReturn = false;
            this.memoEditInfoLoss.Properties.AllowFocused = false;
            this.memoEditInfoLoss.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditInfoLoss.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditInfoLoss.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.memoEditInfoLoss.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInfoLoss.Properties.Appearance.Options.UseFont = true;
            this.memoEditInfoLoss.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditInfoLoss.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditInfoLoss.Properties.ReadOnly = true;
            this.memoEditInfoLoss.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditInfoLoss.Size = new System.Drawing.Size(799, 51);
            this.memoEditInfoLoss.TabIndex = 147;
            // 
            // xtraTabPageDesigner
            // 
            this.xtraTabPageDesigner.Controls.Add(this.memoEditInfoDesigner);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerProfOrderCode);
            this.xtraTabPageDesigner.Controls.Add(this.textEditProfOrderCode);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerProfOrder);
            this.xtraTabPageDesigner.Controls.Add(this.textEditProfOrder);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerTitle);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerTitle);
            this.xtraTabPageDesigner.Controls.Add(this.labelBirthDate);
            this.xtraTabPageDesigner.Controls.Add(this.labelBirthCity);
            this.xtraTabPageDesigner.Controls.Add(this.textBirthCity);
            this.xtraTabPageDesigner.Controls.Add(this.dateEditBirthDate);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerPIVA);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerPIVA);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCF);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerCF);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCompany);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerCompany);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerSurname);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerSurname);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerProv);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerProv);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerEMail);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerEMail);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerFax);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerFax);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerPhone);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerPhone);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCAP);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerZipCode);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCity);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerCity);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerAddr);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerStreet);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerName);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerName);
            this.xtraTabPageDesigner.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageDesigner.Name = "xtraTabPageDesigner";
            this.xtraTabPageDesigner.Size = new System.Drawing.Size(820, 414);
            this.xtraTabPageDesigner.Text = "Progettista";
            // 
            // memoEditInfoDesigner
            // 
            this.memoEditInfoDesigner.EditValue = "Dati del progettista. Queste informazioni saranno inserite, ad ogni creazione di u" +
    "n nuovo progetto, nei dati del progettista nella sezione delle Proprietà del pro" +
    "getto.";
            this.memoEditInfoDesigner.Location = new System.Drawing.Point(14, 9);
            this.memoEditInfoDesigner.Name = "memoEditInfoDesigner";
            this.memoEditInfoDesigner.Properties.AcceptsReturn = false;
            this.memoEditInfoDesigner.Properties.AllowFocused = false;
            this.memoEditInfoDesigner.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditInfoDesigner.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditInfoDesigner.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.memoEditInfoDesigner.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInfoDesigner.Properties.Appearance.Options.UseFont = true;
            this.memoEditInfoDesigner.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditInfoDesigner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditInfoDesigner.Properties.ReadOnly = true;
            this.memoEditInfoDesigner.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditInfoDesigner.Size = new System.Drawing.Size(799, 51);
            this.memoEditInfoDesigner.TabIndex = 160;
            // 
            // labelDesignerProfOrderCode
            // 
            this.labelDesignerProfOrderCode.Location = new System.Drawing.Point(227, 311);
            this.labelDesignerProfOrderCode.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerProfOrderCode.Name = "labelDesignerProfOrderCode";
            this.labelDesignerProfOrderCode.Size = new System.Drawing.Size(77, 16);
            this.labelDesignerProfOrderCode.TabIndex = 159;
            this.labelDesignerProfOrderCode.Text = "Iscrizione Nº:";
            // 
            // textEditProfOrderCode
            // 
            this.textEditProfOrderCode.EnterMoveNextControl = true;
            this.textEditProfOrderCode.Location = new System.Drawing.Point(227, 334);
            this.textEditProfOrderCode.Margin = new System.Windows.Forms.Padding(4);
            this.textEditProfOrderCode.Name = "textEditProfOrderCode";
            this.textEditProfOrderCode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditProfOrderCode.Properties.Appearance.Options.UseForeColor = true;
            this.textEditProfOrderCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditProfOrderCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditProfOrderCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProfOrderCode.Size = new System.Drawing.Size(207, 22);
            this.textEditProfOrderCode.TabIndex = 158;
            // 
            // labelDesignerProfOrder
            // 
            this.labelDesignerProfOrder.Location = new System.Drawing.Point(12, 311);
            this.labelDesignerProfOrder.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerProfOrder.Name = "labelDesignerProfOrder";
            this.labelDesignerProfOrder.Size = new System.Drawing.Size(144, 16);
            this.labelDesignerProfOrder.TabIndex = 157;
            this.labelDesignerProfOrder.Text = "Collegio professionale di:";
            // 
            // textEditProfOrder
            // 
            this.textEditProfOrder.EnterMoveNextControl = true;
            this.textEditProfOrder.Location = new System.Drawing.Point(12, 334);
            this.textEditProfOrder.Margin = new System.Windows.Forms.Padding(4);
            this.textEditProfOrder.Name = "textEditProfOrder";
            this.textEditProfOrder.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditProfOrder.Properties.Appearance.Options.UseForeColor = true;
            this.textEditProfOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditProfOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditProfOrder.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProfOrder.Size = new System.Drawing.Size(207, 22);
            this.textEditProfOrder.TabIndex = 156;
            // 
            // labelDesignerTitle
            // 
            this.labelDesignerTitle.Location = new System.Drawing.Point(12, 84);
            this.labelDesignerTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerTitle.Name = "labelDesignerTitle";
            this.labelDesignerTitle.Size = new System.Drawing.Size(37, 16);
            this.labelDesignerTitle.TabIndex = 155;
            this.labelDesignerTitle.Text = "Titolo:";
            // 
            // textDesignerTitle
            // 
            this.textDesignerTitle.EnterMoveNextControl = true;
            this.textDesignerTitle.Location = new System.Drawing.Point(12, 107);
            this.textDesignerTitle.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerTitle.Name = "textDesignerTitle";
            this.textDesignerTitle.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerTitle.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerTitle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerTitle.Size = new System.Drawing.Size(52, 22);
            this.textDesignerTitle.TabIndex = 1;
            // 
            // labelBirthDate
            // 
            this.labelBirthDate.Location = new System.Drawing.Point(677, 84);
            this.labelBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.labelBirthDate.Name = "labelBirthDate";
            this.labelBirthDate.Size = new System.Drawing.Size(89, 16);
            this.labelBirthDate.TabIndex = 150;
            this.labelBirthDate.Text = "Data di nascita:";
            // 
            // labelBirthCity
            // 
            this.labelBirthCity.Location = new System.Drawing.Point(441, 84);
            this.labelBirthCity.Margin = new System.Windows.Forms.Padding(4);
            this.labelBirthCity.Name = "labelBirthCity";
            this.labelBirthCity.Size = new System.Drawing.Size(97, 16);
            this.labelBirthCity.TabIndex = 149;
            this.labelBirthCity.Text = "Luogo di nascita:";
            // 
            // textBirthCity
            // 
            this.textBirthCity.EnterMoveNextControl = true;
            this.textBirthCity.Location = new System.Drawing.Point(441, 107);
            this.textBirthCity.Margin = new System.Windows.Forms.Padding(4);
            this.textBirthCity.Name = "textBirthCity";
            this.textBirthCity.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textBirthCity.Properties.Appearance.Options.UseForeColor = true;
            this.textBirthCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textBirthCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textBirthCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBirthCity.Size = new System.Drawing.Size(228, 22);
            this.textBirthCity.TabIndex = 4;
            // 
            // dateEditBirthDate
            // 
            this.dateEditBirthDate.EditValue = "01/01/0001";
            this.dateEditBirthDate.Location = new System.Drawing.Point(677, 107);
            this.dateEditBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dateEditBirthDate.Name = "dateEditBirthDate";
            this.dateEditBirthDate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dateEditBirthDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditBirthDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditBirthDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dateEditBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.dateEditBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditBirthDate.Size = new System.Drawing.Size(116, 22);
            this.dateEditBirthDate.TabIndex = 5;
            // 
            // labelDesignerPIVA
            // 
            this.labelDesignerPIVA.Location = new System.Drawing.Point(587, 139);
            this.labelDesignerPIVA.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerPIVA.Name = "labelDesignerPIVA";
            this.labelDesignerPIVA.Size = new System.Drawing.Size(40, 16);
            this.labelDesignerPIVA.TabIndex = 148;
            this.labelDesignerPIVA.Text = "P. IVA:";
            // 
            // textDesignerPIVA
            // 
            this.textDesignerPIVA.EnterMoveNextControl = true;
            this.textDesignerPIVA.Location = new System.Drawing.Point(587, 163);
            this.textDesignerPIVA.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerPIVA.Name = "textDesignerPIVA";
            this.textDesignerPIVA.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerPIVA.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerPIVA.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerPIVA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerPIVA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerPIVA.Size = new System.Drawing.Size(207, 22);
            this.textDesignerPIVA.TabIndex = 8;
            // 
            // labelDesignerCF
            // 
            this.labelDesignerCF.Location = new System.Drawing.Point(372, 139);
            this.labelDesignerCF.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerCF.Name = "labelDesignerCF";
            this.labelDesignerCF.Size = new System.Drawing.Size(86, 16);
            this.labelDesignerCF.TabIndex = 147;
            this.labelDesignerCF.Text = "Codice Fiscale:";
            // 
            // textDesignerCF
            // 
            this.textDesignerCF.EnterMoveNextControl = true;
            this.textDesignerCF.Location = new System.Drawing.Point(372, 163);
            this.textDesignerCF.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerCF.Name = "textDesignerCF";
            this.textDesignerCF.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerCF.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerCF.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerCF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerCF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerCF.Size = new System.Drawing.Size(207, 22);
            this.textDesignerCF.TabIndex = 7;
            // 
            // labelDesignerCompany
            // 
            this.labelDesignerCompany.Location = new System.Drawing.Point(12, 139);
            this.labelDesignerCompany.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerCompany.Name = "labelDesignerCompany";
            this.labelDesignerCompany.Size = new System.Drawing.Size(47, 16);
            this.labelDesignerCompany.TabIndex = 146;
            this.labelDesignerCompany.Text = "Società:";
            // 
            // textDesignerCompany
            // 
            this.textDesignerCompany.AllowDrop = true;
            this.textDesignerCompany.EnterMoveNextControl = true;
            this.textDesignerCompany.Location = new System.Drawing.Point(12, 163);
            this.textDesignerCompany.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerCompany.Name = "textDesignerCompany";
            this.textDesignerCompany.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerCompany.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerCompany.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerCompany.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerCompany.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerCompany.Size = new System.Drawing.Size(352, 22);
            this.textDesignerCompany.TabIndex = 6;
            // 
            // labelDesignerSurname
            // 
            this.labelDesignerSurname.Location = new System.Drawing.Point(253, 84);
            this.labelDesignerSurname.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerSurname.Name = "labelDesignerSurname";
            this.labelDesignerSurname.Size = new System.Drawing.Size(59, 16);
            this.labelDesignerSurname.TabIndex = 145;
            this.labelDesignerSurname.Text = "Cognome:";
            // 
            // textDesignerSurname
            // 
            this.textDesignerSurname.EnterMoveNextControl = true;
            this.textDesignerSurname.Location = new System.Drawing.Point(253, 107);
            this.textDesignerSurname.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerSurname.Name = "textDesignerSurname";
            this.textDesignerSurname.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerSurname.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerSurname.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerSurname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerSurname.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerSurname.Size = new System.Drawing.Size(180, 22);
            this.textDesignerSurname.TabIndex = 3;
            // 
            // labelDesignerProv
            // 
            this.labelDesignerProv.Location = new System.Drawing.Point(659, 195);
            this.labelDesignerProv.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerProv.Name = "labelDesignerProv";
            this.labelDesignerProv.Size = new System.Drawing.Size(34, 16);
            this.labelDesignerProv.TabIndex = 144;
            this.labelDesignerProv.Text = "Prov.:";
            // 
            // textDesignerProv
            // 
            this.textDesignerProv.EnterMoveNextControl = true;
            this.textDesignerProv.Location = new System.Drawing.Point(659, 218);
            this.textDesignerProv.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerProv.Name = "textDesignerProv";
            this.textDesignerProv.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerProv.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerProv.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerProv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerProv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerProv.Size = new System.Drawing.Size(47, 22);
            this.textDesignerProv.TabIndex = 132;
            // 
            // labelDesignerEMail
            // 
            this.labelDesignerEMail.Location = new System.Drawing.Point(441, 250);
            this.labelDesignerEMail.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerEMail.Name = "labelDesignerEMail";
            this.labelDesignerEMail.Size = new System.Drawing.Size(40, 16);
            this.labelDesignerEMail.TabIndex = 143;
            this.labelDesignerEMail.Text = "E-Mail:";
            // 
            // textDesignerEMail
            // 
            this.textDesignerEMail.EnterMoveNextControl = true;
            this.textDesignerEMail.Location = new System.Drawing.Point(441, 274);
            this.textDesignerEMail.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerEMail.Name = "textDesignerEMail";
            this.textDesignerEMail.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerEMail.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerEMail.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerEMail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerEMail.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerEMail.Size = new System.Drawing.Size(352, 22);
            this.textDesignerEMail.TabIndex = 136;
            // 
            // labelDesignerFax
            // 
            this.labelDesignerFax.Location = new System.Drawing.Point(227, 250);
            this.labelDesignerFax.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerFax.Name = "labelDesignerFax";
            this.labelDesignerFax.Size = new System.Drawing.Size(25, 16);
            this.labelDesignerFax.TabIndex = 142;
            this.labelDesignerFax.Text = "Fax:";
            // 
            // textDesignerFax
            // 
            this.textDesignerFax.EnterMoveNextControl = true;
            this.textDesignerFax.Location = new System.Drawing.Point(227, 274);
            this.textDesignerFax.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerFax.Name = "textDesignerFax";
            this.textDesignerFax.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerFax.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerFax.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerFax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerFax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerFax.Size = new System.Drawing.Size(207, 22);
            this.textDesignerFax.TabIndex = 135;
            // 
            // labelDesignerPhone
            // 
            this.labelDesignerPhone.Location = new System.Drawing.Point(12, 250);
            this.labelDesignerPhone.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerPhone.Name = "labelDesignerPhone";
            this.labelDesignerPhone.Size = new System.Drawing.Size(55, 16);
            this.labelDesignerPhone.TabIndex = 141;
            this.labelDesignerPhone.Text = "Telefono:";
            // 
            // textDesignerPhone
            // 
            this.textDesignerPhone.EnterMoveNextControl = true;
            this.textDesignerPhone.Location = new System.Drawing.Point(12, 274);
            this.textDesignerPhone.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerPhone.Name = "textDesignerPhone";
            this.textDesignerPhone.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerPhone.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerPhone.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerPhone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerPhone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerPhone.Size = new System.Drawing.Size(207, 22);
            this.textDesignerPhone.TabIndex = 134;
            // 
            // labelDesignerCAP
            // 
            this.labelDesignerCAP.Location = new System.Drawing.Point(713, 195);
            this.labelDesignerCAP.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerCAP.Name = "labelDesignerCAP";
            this.labelDesignerCAP.Size = new System.Drawing.Size(28, 16);
            this.labelDesignerCAP.TabIndex = 140;
            this.labelDesignerCAP.Text = "CAP:";
            // 
            // textDesignerZipCode
            // 
            this.textDesignerZipCode.EnterMoveNextControl = true;
            this.textDesignerZipCode.Location = new System.Drawing.Point(713, 218);
            this.textDesignerZipCode.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerZipCode.Name = "textDesignerZipCode";
            this.textDesignerZipCode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerZipCode.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerZipCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerZipCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerZipCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerZipCode.Size = new System.Drawing.Size(80, 22);
            this.textDesignerZipCode.TabIndex = 133;
            // 
            // labelDesignerCity
            // 
            this.labelDesignerCity.Location = new System.Drawing.Point(441, 195);
            this.labelDesignerCity.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerCity.Name = "labelDesignerCity";
            this.labelDesignerCity.Size = new System.Drawing.Size(52, 16);
            this.labelDesignerCity.TabIndex = 139;
            this.labelDesignerCity.Text = "Comune:";
            // 
            // textDesignerCity
            // 
            this.textDesignerCity.EnterMoveNextControl = true;
            this.textDesignerCity.Location = new System.Drawing.Point(441, 218);
            this.textDesignerCity.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerCity.Name = "textDesignerCity";
            this.textDesignerCity.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerCity.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerCity.Size = new System.Drawing.Size(209, 22);
            this.textDesignerCity.TabIndex = 131;
            // 
            // labelDesignerAddr
            // 
            this.labelDesignerAddr.Location = new System.Drawing.Point(12, 195);
            this.labelDesignerAddr.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerAddr.Name = "labelDesignerAddr";
            this.labelDesignerAddr.Size = new System.Drawing.Size(53, 16);
            this.labelDesignerAddr.TabIndex = 138;
            this.labelDesignerAddr.Text = "Indirizzo:";
            // 
            // textDesignerStreet
            // 
            this.textDesignerStreet.EnterMoveNextControl = true;
            this.textDesignerStreet.Location = new System.Drawing.Point(12, 218);
            this.textDesignerStreet.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerStreet.Name = "textDesignerStreet";
            this.textDesignerStreet.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerStreet.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerStreet.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerStreet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerStreet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerStreet.Size = new System.Drawing.Size(421, 22);
            this.textDesignerStreet.TabIndex = 9;
            // 
            // labelDesignerName
            // 
            this.labelDesignerName.Location = new System.Drawing.Point(72, 84);
            this.labelDesignerName.Margin = new System.Windows.Forms.Padding(4);
            this.labelDesignerName.Name = "labelDesignerName";
            this.labelDesignerName.Size = new System.Drawing.Size(38, 16);
            this.labelDesignerName.TabIndex = 137;
            this.labelDesignerName.Text = "Nome:";
            // 
            // textDesignerName
            // 
            this.textDesignerName.EnterMoveNextControl = true;
            this.textDesignerName.Location = new System.Drawing.Point(72, 107);
            this.textDesignerName.Margin = new System.Windows.Forms.Padding(4);
            this.textDesignerName.Name = "textDesignerName";
            this.textDesignerName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDesignerName.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerName.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDesignerName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDesignerName.Size = new System.Drawing.Size(173, 22);
            this.textDesignerName.TabIndex = 2;
            // 
            // xtraTabPageUpdate
            // 
            this.xtraTabPageUpdate.Controls.Add(this.memoEditInfoUpdate);
            this.xtraTabPageUpdate.Controls.Add(this.checkEditRepeatAdvise);
            this.xtraTabPageUpdate.Controls.Add(this.checkEditCheckUpdate);
            this.xtraTabPageUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageUpdate.Name = "xtraTabPageUpdate";
            this.xtraTabPageUpdate.Size = new System.Drawing.Size(820, 414);
            this.xtraTabPageUpdate.Text = "Aggiornamenti";
            // 
            // memoEditInfoUpdate
            // 
            this.memoEditInfoUpdate.EditValue = "Impostazione dei parametri di ricerca automatica degli aggiornamenti del programm" +
    "a.";
            this.memoEditInfoUpdate.Location = new System.Drawing.Point(14, 9);
            this.memoEditInfoUpdate.Name = "memoEditInfoUpdate";
            this.memoEditInfoUpdate.Properties.AcceptsReturn = false;
            this.memoEditInfoUpdate.Properties.AllowFocused = false;
            this.memoEditInfoUpdate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditInfoUpdate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditInfoUpdate.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.memoEditInfoUpdate.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInfoUpdate.Properties.Appearance.Options.UseFont = true;
            this.memoEditInfoUpdate.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditInfoUpdate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditInfoUpdate.Properties.ReadOnly = true;
            this.memoEditInfoUpdate.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditInfoUpdate.Size = new System.Drawing.Size(799, 51);
            this.memoEditInfoUpdate.TabIndex = 149;
            // 
            // checkEditRepeatAdvise
            // 
            this.checkEditRepeatAdvise.EditValue = true;
            this.checkEditRepeatAdvise.Location = new System.Drawing.Point(12, 115);
            this.checkEditRepeatAdvise.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditRepeatAdvise.Name = "checkEditRepeatAdvise";
            this.checkEditRepeatAdvise.Properties.Caption = "Continua a segnalare la presenza dell\'aggiornamento";
            this.checkEditRepeatAdvise.Size = new System.Drawing.Size(743, 21);
            this.checkEditRepeatAdvise.TabIndex = 1;
            // 
            // checkEditCheckUpdate
            // 
            this.checkEditCheckUpdate.EditValue = true;
            this.checkEditCheckUpdate.Location = new System.Drawing.Point(12, 84);
            this.checkEditCheckUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditCheckUpdate.Name = "checkEditCheckUpdate";
            this.checkEditCheckUpdate.Properties.Caption = "Effettua il controllo della disponibilità di aggiornamenti del programma";
            this.checkEditCheckUpdate.Size = new System.Drawing.Size(743, 21);
            this.checkEditCheckUpdate.TabIndex = 0;
            // 
            // DialogApplicationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 470);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogApplicationSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogApplicationSettings_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoGeneral.Properties)).EndInit();
            this.xtraTabPageVerify.ResumeLayout(false);
            this.xtraTabPageVerify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTVerify)).EndInit();
            this.groupControlTVerify.ResumeLayout(false);
            this.groupControlTVerify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPRatio)).EndInit();
            this.groupControlPRatio.ResumeLayout(false);
            this.groupControlPRatio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSysTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoVerify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCableMaxDownVoltage.Properties)).EndInit();
            this.xtraTabPageLoss.ResumeLayout(false);
            this.xtraTabPageLoss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossResistivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossMismatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoLoss.Properties)).EndInit();
            this.xtraTabPageDesigner.ResumeLayout(false);
            this.xtraTabPageDesigner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBirthCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerName.Properties)).EndInit();
            this.xtraTabPageUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRepeatAdvise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckUpdate.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// app must not be null, because App.DbUserDataPath is read while Settings is built.
		/// </summary>
		public DialogApplicationSettings(PVDesignApplication app)
		{
			App = app;
			// The controls must exist before Init, which adds bindings to them and sets their
			// values.
			InitializeComponent();
			// Settings needs App, so App is assigned first. Settings must also exist before Init
			// runs, because every binding reads Settings or one of its sub-objects.
			Settings = new AppSettings(App, App.DbUserDataPath);

			Init();
		}

		/// <summary>
		/// Designer, cable, inverter and loss fields are bound to Settings objects. With the
		/// default OnValidation mode, an edit is written to its object when the control validates,
		/// not when OK is pressed.
		/// </summary>
		private void Init()
		{
			// Dati progettista
			textDesignerTitle.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Title"));
			textDesignerName.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Name"));
			textDesignerSurname.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Surname"));
			textDesignerCompany.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Company"));
			textDesignerCF.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "CF"));
			textDesignerPIVA.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "PIVA"));
			textDesignerStreet.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Street"));
			textDesignerCity.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "City"));
			textDesignerProv.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Prov"));
			textDesignerZipCode.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "ZipCode"));
			textDesignerPhone.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Phone"));
			textDesignerFax.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "Fax"));
			textDesignerEMail.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "EMail"));
			
			textBirthCity.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "BirthCity"));
			textEditProfOrder.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "ProfOrder"));
			textEditProfOrderCode.DataBindings.Add(new Binding("Text", Settings.AppDesigner, "ProfOrderCode"));
			// The date editor is bound through DateTime rather than Text, so the value moves as a
			// date instead of a formatted string.
			dateEditBirthDate.DataBindings.Add(new Binding("DateTime", Settings.AppDesigner, "BirthDate"));
			
			// Dati impostazioni
			spinEditCableMaxDownVoltage.DataBindings.Add(new Binding("Value", Settings, "CableMaxDownVoltage"));

			// Dati inverter
			spinEditPRatioMin.DataBindings.Add(new Binding("Value", Settings.InverterPRatio, "Min"));
			// Edits to the two ratio editors pass through the EditValueChanging handlers at the
			// end of the class first. A refused value is never taken as the editor's Value, so it
			// never reaches InverterPRatio.
			spinEditPRatioMax.DataBindings.Add(new Binding("Value", Settings.InverterPRatio, "Max"));

			// Dati dispersioni
			spinEditLossTemperature.DataBindings.Add(new Binding("Value", Settings.EfficiencyLoss, "TemperatureLoss"));
			// Each of the four loss editors is capped at 100 by the designer and writes to its own
			// EfficiencyLoss property.
			spinEditLossMismatch.DataBindings.Add(new Binding("Value", Settings.EfficiencyLoss, "MismatchLoss"));
			spinEditLossResistivity.DataBindings.Add(new Binding("Value", Settings.EfficiencyLoss, "ResistivityLoss"));
			spinEditLossOther.DataBindings.Add(new Binding("Value", Settings.EfficiencyLoss, "OtherLoss"));

			// Parametri aggiornamento
			checkEditCheckUpdate.Checked = Settings.CheckUpdate;
			// Unlike the editors above, these check boxes and the temperature editors below are
			// set by plain assignment. Edits to them reach Settings only through the copies in
			// simpleButtonOk_Click.
			checkEditRepeatAdvise.Checked = Settings.CheckCurrentUpdate;
			
			//calcolo parallelo
			checkEditMultiTask.Checked = Settings.ParallelCalc;

			//Sys temperature
			checkEditUseSysTemperature.Checked = Settings.SysTemperature;
			// The double-to-decimal cast throws OverflowException for NaN or values outside the
			// decimal range. The designer limits the minimum editor to -100..200 and the maximum
			// editor to 0..200.
			spinEditTMin.Value = (decimal) Settings.TMinSys; 
			spinEditTMax.Value = (decimal) Settings.TMaxSys;
		}

		/// <summary>
		/// This runs on every close, whichever button ended the dialog.
		/// </summary>
		private void DialogApplicationSettings_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// When OK is used, simpleButtonOk_Click has already run by this point, because the
			// dialog closes only after the click has been handled. Its Save call therefore comes
			// before this Close.
			Settings.Close();
			
		}

		private void simpleButtonOk_Click(object sender, System.EventArgs e)
		{
			Registry registry = new Registry(App);

			// Bound edits are normally already in the Settings objects here, because the editor
			// that had focus validates when the button takes focus. Save is called before the
			// assignments below.
			Settings.Save();
			// These copies run only on OK. After Cancel, these fields still hold the values loaded
			// in Init.
			Settings.CheckUpdate = checkEditCheckUpdate.Checked;
			Settings.CheckCurrentUpdate = checkEditRepeatAdvise.Checked;
			Settings.ParallelCalc = checkEditMultiTask.Checked;

            Settings.SysTemperature = checkEditUseSysTemperature.Checked;
            // The temperatures go back as doubles, matching the casts made in Init.
            Settings.TMinSys = (double)spinEditTMin.Value;
            Settings.TMaxSys = (double)spinEditTMax.Value;
		}

		/// <summary>
		/// The new value is formatted with ToString and read back with Double.Parse, both using the
		/// current culture. The decimal separator therefore matches on both sides of the round
		/// trip.
		/// </summary>
		private void spinEditPRatioMin_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// Any value above 100 is refused and the editor keeps its previous value, even though
			// the spin editor allows up to 200. The minimum ratio therefore never passes 100; for
			// example, 120 is rejected.
			double v = Double.Parse(e.NewValue.ToString());
			if (v > 100.0 )
				e.Cancel = true;
		}

		private void spinEditPRatioMax_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// This is the mirror of the minimum check: values below 100 are refused, so 90 is
			// rejected while 100 and 150 pass. With 100 as the shared boundary, the minimum can
			// never exceed the maximum.
			double v = Double.Parse(e.NewValue.ToString());
			if (v < 100.0 )
				e.Cancel = true;
		}
	}
}
