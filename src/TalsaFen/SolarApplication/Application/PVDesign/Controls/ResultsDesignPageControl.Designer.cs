using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    partial class ResultsDesignPageControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsDesignPageControl));
            this.panelBack = new System.Windows.Forms.Panel();
            this.panelUp = new System.Windows.Forms.Panel();
            this.labelControlMinVoltageMppt = new DevExpress.XtraEditors.LabelControl();
            this.textMinVoltageMppt = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaxVoltageMppt = new DevExpress.XtraEditors.LabelControl();
            this.textMaxVoltageMppt = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTMax = new DevExpress.XtraEditors.LabelControl();
            this.textEditTMax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTmin = new DevExpress.XtraEditors.LabelControl();
            this.textEditTMin = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGlobalLoss = new DevExpress.XtraEditors.LabelControl();
            this.textEditGlobalLoss = new DevExpress.XtraEditors.TextEdit();
            this.labelControlConversionLoss = new DevExpress.XtraEditors.LabelControl();
            this.textEditConversionLoss = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRadiactionLoss = new DevExpress.XtraEditors.LabelControl();
            this.textEditRadiactionLoss = new DevExpress.XtraEditors.TextEdit();
            this.textNStrings = new DevExpress.XtraEditors.TextEdit();
            this.labelNStrings = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProducibility = new DevExpress.XtraEditors.LabelControl();
            this.textProducibility = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControlResults = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMonthProduction = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlMonthProduction = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlMaxCurrentDC = new DevExpress.XtraEditors.LabelControl();
            this.textMaxCurrentDC = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaxVoltageDC = new DevExpress.XtraEditors.LabelControl();
            this.textMaxVoltageDC = new DevExpress.XtraEditors.TextEdit();
            this.textAreaModules = new DevExpress.XtraEditors.TextEdit();
            this.labelArea = new DevExpress.XtraEditors.LabelControl();
            this.textNModules = new DevExpress.XtraEditors.TextEdit();
            this.labelNModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMaxPower = new DevExpress.XtraEditors.LabelControl();
            this.textMaxPower = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAnnualEnergy = new DevExpress.XtraEditors.LabelControl();
            this.textAnnualEnery = new DevExpress.XtraEditors.TextEdit();
            this.imageListResults = new System.Windows.Forms.ImageList(this.components);
            this.panelBack.SuspendLayout();
            this.panelUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textMinVoltageMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxVoltageMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlobalLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConversionLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNStrings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProducibility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlResults)).BeginInit();
            this.xtraTabControlResults.SuspendLayout();
            this.xtraTabPageMonthProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMonthProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxCurrentDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxVoltageDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAreaModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAnnualEnery.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.panelUp);
            resources.ApplyResources(this.panelBack, "panelBack");
            this.panelBack.Name = "panelBack";
            // 
            // panelUp
            // 
            resources.ApplyResources(this.panelUp, "panelUp");
            this.panelUp.Controls.Add(this.labelControlMinVoltageMppt);
            this.panelUp.Controls.Add(this.textMinVoltageMppt);
            this.panelUp.Controls.Add(this.labelControlMaxVoltageMppt);
            this.panelUp.Controls.Add(this.textMaxVoltageMppt);
            this.panelUp.Controls.Add(this.labelControlTMax);
            this.panelUp.Controls.Add(this.textEditTMax);
            this.panelUp.Controls.Add(this.labelControlTmin);
            this.panelUp.Controls.Add(this.textEditTMin);
            this.panelUp.Controls.Add(this.labelControlGlobalLoss);
            this.panelUp.Controls.Add(this.textEditGlobalLoss);
            this.panelUp.Controls.Add(this.labelControlConversionLoss);
            this.panelUp.Controls.Add(this.textEditConversionLoss);
            this.panelUp.Controls.Add(this.labelControlRadiactionLoss);
            this.panelUp.Controls.Add(this.textEditRadiactionLoss);
            this.panelUp.Controls.Add(this.textNStrings);
            this.panelUp.Controls.Add(this.labelNStrings);
            this.panelUp.Controls.Add(this.labelControlProducibility);
            this.panelUp.Controls.Add(this.textProducibility);
            this.panelUp.Controls.Add(this.xtraTabControlResults);
            this.panelUp.Controls.Add(this.labelControlMaxCurrentDC);
            this.panelUp.Controls.Add(this.textMaxCurrentDC);
            this.panelUp.Controls.Add(this.labelControlMaxVoltageDC);
            this.panelUp.Controls.Add(this.textMaxVoltageDC);
            this.panelUp.Controls.Add(this.textAreaModules);
            this.panelUp.Controls.Add(this.labelArea);
            this.panelUp.Controls.Add(this.textNModules);
            this.panelUp.Controls.Add(this.labelNModules);
            this.panelUp.Controls.Add(this.labelControlMaxPower);
            this.panelUp.Controls.Add(this.textMaxPower);
            this.panelUp.Controls.Add(this.labelControlAnnualEnergy);
            this.panelUp.Controls.Add(this.textAnnualEnery);
            this.panelUp.Name = "panelUp";
            // 
            // labelControlMinVoltageMppt
            // 
            resources.ApplyResources(this.labelControlMinVoltageMppt, "labelControlMinVoltageMppt");
            this.labelControlMinVoltageMppt.Name = "labelControlMinVoltageMppt";
            // 
            // textMinVoltageMppt
            // 
            resources.ApplyResources(this.textMinVoltageMppt, "textMinVoltageMppt");
            this.textMinVoltageMppt.Name = "textMinVoltageMppt";
            this.textMinVoltageMppt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textMinVoltageMppt.Properties.Appearance.ForeColor")));
            this.textMinVoltageMppt.Properties.Appearance.Options.UseForeColor = true;
            this.textMinVoltageMppt.Properties.Appearance.Options.UseTextOptions = true;
            this.textMinVoltageMppt.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textMinVoltageMppt.Properties.Mask.EditMask = resources.GetString("textMinVoltageMppt.Properties.Mask.EditMask");
            this.textMinVoltageMppt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMinVoltageMppt.Properties.Mask.MaskType")));
            this.textMinVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMinVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMinVoltageMppt.Properties.ReadOnly = true;
            // 
            // labelControlMaxVoltageMppt
            // 
            resources.ApplyResources(this.labelControlMaxVoltageMppt, "labelControlMaxVoltageMppt");
            this.labelControlMaxVoltageMppt.Name = "labelControlMaxVoltageMppt";
            // 
            // textMaxVoltageMppt
            // 
            resources.ApplyResources(this.textMaxVoltageMppt, "textMaxVoltageMppt");
            this.textMaxVoltageMppt.Name = "textMaxVoltageMppt";
            this.textMaxVoltageMppt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textMaxVoltageMppt.Properties.Appearance.ForeColor")));
            this.textMaxVoltageMppt.Properties.Appearance.Options.UseForeColor = true;
            this.textMaxVoltageMppt.Properties.Appearance.Options.UseTextOptions = true;
            this.textMaxVoltageMppt.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textMaxVoltageMppt.Properties.Mask.EditMask = resources.GetString("textMaxVoltageMppt.Properties.Mask.EditMask");
            this.textMaxVoltageMppt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMaxVoltageMppt.Properties.Mask.MaskType")));
            this.textMaxVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMaxVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMaxVoltageMppt.Properties.ReadOnly = true;
            // 
            // labelControlTMax
            // 
            resources.ApplyResources(this.labelControlTMax, "labelControlTMax");
            this.labelControlTMax.Name = "labelControlTMax";
            // 
            // textEditTMax
            // 
            resources.ApplyResources(this.textEditTMax, "textEditTMax");
            this.textEditTMax.Name = "textEditTMax";
            this.textEditTMax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditTMax.Properties.Appearance.ForeColor")));
            this.textEditTMax.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTMax.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTMax.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textEditTMax.Properties.Mask.EditMask = resources.GetString("textEditTMax.Properties.Mask.EditMask");
            this.textEditTMax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTMax.Properties.Mask.MaskType")));
            this.textEditTMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditTMax.Properties.ReadOnly = true;
            // 
            // labelControlTmin
            // 
            resources.ApplyResources(this.labelControlTmin, "labelControlTmin");
            this.labelControlTmin.Name = "labelControlTmin";
            // 
            // textEditTMin
            // 
            resources.ApplyResources(this.textEditTMin, "textEditTMin");
            this.textEditTMin.Name = "textEditTMin";
            this.textEditTMin.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditTMin.Properties.Appearance.ForeColor")));
            this.textEditTMin.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTMin.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTMin.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textEditTMin.Properties.Mask.EditMask = resources.GetString("textEditTMin.Properties.Mask.EditMask");
            this.textEditTMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTMin.Properties.Mask.MaskType")));
            this.textEditTMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditTMin.Properties.ReadOnly = true;
            // 
            // labelControlGlobalLoss
            // 
            resources.ApplyResources(this.labelControlGlobalLoss, "labelControlGlobalLoss");
            this.labelControlGlobalLoss.Name = "labelControlGlobalLoss";
            // 
            // textEditGlobalLoss
            // 
            resources.ApplyResources(this.textEditGlobalLoss, "textEditGlobalLoss");
            this.textEditGlobalLoss.Name = "textEditGlobalLoss";
            this.textEditGlobalLoss.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditGlobalLoss.Properties.Appearance.ForeColor")));
            this.textEditGlobalLoss.Properties.Appearance.Options.UseForeColor = true;
            this.textEditGlobalLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditGlobalLoss.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textEditGlobalLoss.Properties.Mask.EditMask = resources.GetString("textEditGlobalLoss.Properties.Mask.EditMask");
            this.textEditGlobalLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditGlobalLoss.Properties.Mask.MaskType")));
            this.textEditGlobalLoss.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditGlobalLoss.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditGlobalLoss.Properties.ReadOnly = true;
            // 
            // labelControlConversionLoss
            // 
            resources.ApplyResources(this.labelControlConversionLoss, "labelControlConversionLoss");
            this.labelControlConversionLoss.Name = "labelControlConversionLoss";
            // 
            // textEditConversionLoss
            // 
            resources.ApplyResources(this.textEditConversionLoss, "textEditConversionLoss");
            this.textEditConversionLoss.Name = "textEditConversionLoss";
            this.textEditConversionLoss.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditConversionLoss.Properties.Appearance.ForeColor")));
            this.textEditConversionLoss.Properties.Appearance.Options.UseForeColor = true;
            this.textEditConversionLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditConversionLoss.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textEditConversionLoss.Properties.Mask.EditMask = resources.GetString("textEditConversionLoss.Properties.Mask.EditMask");
            this.textEditConversionLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditConversionLoss.Properties.Mask.MaskType")));
            this.textEditConversionLoss.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditConversionLoss.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditConversionLoss.Properties.ReadOnly = true;
            // 
            // labelControlRadiactionLoss
            // 
            resources.ApplyResources(this.labelControlRadiactionLoss, "labelControlRadiactionLoss");
            this.labelControlRadiactionLoss.Name = "labelControlRadiactionLoss";
            // 
            // textEditRadiactionLoss
            // 
            resources.ApplyResources(this.textEditRadiactionLoss, "textEditRadiactionLoss");
            this.textEditRadiactionLoss.Name = "textEditRadiactionLoss";
            this.textEditRadiactionLoss.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditRadiactionLoss.Properties.Appearance.ForeColor")));
            this.textEditRadiactionLoss.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRadiactionLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRadiactionLoss.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textEditRadiactionLoss.Properties.Mask.EditMask = resources.GetString("textEditRadiactionLoss.Properties.Mask.EditMask");
            this.textEditRadiactionLoss.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditRadiactionLoss.Properties.Mask.MaskType")));
            this.textEditRadiactionLoss.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditRadiactionLoss.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditRadiactionLoss.Properties.ReadOnly = true;
            // 
            // textNStrings
            // 
            resources.ApplyResources(this.textNStrings, "textNStrings");
            this.textNStrings.Name = "textNStrings";
            this.textNStrings.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textNStrings.Properties.Appearance.ForeColor")));
            this.textNStrings.Properties.Appearance.Options.UseForeColor = true;
            this.textNStrings.Properties.Appearance.Options.UseTextOptions = true;
            this.textNStrings.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textNStrings.Properties.ReadOnly = true;
            // 
            // labelNStrings
            // 
            resources.ApplyResources(this.labelNStrings, "labelNStrings");
            this.labelNStrings.Name = "labelNStrings";
            // 
            // labelControlProducibility
            // 
            resources.ApplyResources(this.labelControlProducibility, "labelControlProducibility");
            this.labelControlProducibility.Name = "labelControlProducibility";
            // 
            // textProducibility
            // 
            resources.ApplyResources(this.textProducibility, "textProducibility");
            this.textProducibility.Name = "textProducibility";
            this.textProducibility.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textProducibility.Properties.Appearance.ForeColor")));
            this.textProducibility.Properties.Appearance.Options.UseForeColor = true;
            this.textProducibility.Properties.Appearance.Options.UseTextOptions = true;
            this.textProducibility.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textProducibility.Properties.Mask.EditMask = resources.GetString("textProducibility.Properties.Mask.EditMask");
            this.textProducibility.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textProducibility.Properties.Mask.MaskType")));
            this.textProducibility.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textProducibility.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textProducibility.Properties.ReadOnly = true;
            // 
            // xtraTabControlResults
            // 
            resources.ApplyResources(this.xtraTabControlResults, "xtraTabControlResults");
            this.xtraTabControlResults.Name = "xtraTabControlResults";
            this.xtraTabControlResults.SelectedTabPage = this.xtraTabPageMonthProduction;
            this.xtraTabControlResults.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMonthProduction,
            this.xtraTabPage2});
            // 
            // xtraTabPageMonthProduction
            // 
            this.xtraTabPageMonthProduction.Controls.Add(this.panelControlMonthProduction);
            resources.ApplyResources(this.xtraTabPageMonthProduction, "xtraTabPageMonthProduction");
            this.xtraTabPageMonthProduction.Name = "xtraTabPageMonthProduction";
            // 
            // panelControlMonthProduction
            // 
            resources.ApplyResources(this.panelControlMonthProduction, "panelControlMonthProduction");
            this.panelControlMonthProduction.Name = "panelControlMonthProduction";
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            // 
            // labelControlMaxCurrentDC
            // 
            resources.ApplyResources(this.labelControlMaxCurrentDC, "labelControlMaxCurrentDC");
            this.labelControlMaxCurrentDC.Name = "labelControlMaxCurrentDC";
            // 
            // textMaxCurrentDC
            // 
            resources.ApplyResources(this.textMaxCurrentDC, "textMaxCurrentDC");
            this.textMaxCurrentDC.Name = "textMaxCurrentDC";
            this.textMaxCurrentDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textMaxCurrentDC.Properties.Appearance.ForeColor")));
            this.textMaxCurrentDC.Properties.Appearance.Options.UseForeColor = true;
            this.textMaxCurrentDC.Properties.Appearance.Options.UseTextOptions = true;
            this.textMaxCurrentDC.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textMaxCurrentDC.Properties.Mask.EditMask = resources.GetString("textMaxCurrentDC.Properties.Mask.EditMask");
            this.textMaxCurrentDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMaxCurrentDC.Properties.Mask.MaskType")));
            this.textMaxCurrentDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMaxCurrentDC.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMaxCurrentDC.Properties.ReadOnly = true;
            // 
            // labelControlMaxVoltageDC
            // 
            resources.ApplyResources(this.labelControlMaxVoltageDC, "labelControlMaxVoltageDC");
            this.labelControlMaxVoltageDC.Name = "labelControlMaxVoltageDC";
            // 
            // textMaxVoltageDC
            // 
            resources.ApplyResources(this.textMaxVoltageDC, "textMaxVoltageDC");
            this.textMaxVoltageDC.Name = "textMaxVoltageDC";
            this.textMaxVoltageDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textMaxVoltageDC.Properties.Appearance.ForeColor")));
            this.textMaxVoltageDC.Properties.Appearance.Options.UseForeColor = true;
            this.textMaxVoltageDC.Properties.Appearance.Options.UseTextOptions = true;
            this.textMaxVoltageDC.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textMaxVoltageDC.Properties.Mask.EditMask = resources.GetString("textMaxVoltageDC.Properties.Mask.EditMask");
            this.textMaxVoltageDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMaxVoltageDC.Properties.Mask.MaskType")));
            this.textMaxVoltageDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMaxVoltageDC.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMaxVoltageDC.Properties.ReadOnly = true;
            // 
            // textAreaModules
            // 
            resources.ApplyResources(this.textAreaModules, "textAreaModules");
            this.textAreaModules.Name = "textAreaModules";
            this.textAreaModules.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textAreaModules.Properties.Appearance.ForeColor")));
            this.textAreaModules.Properties.Appearance.Options.UseForeColor = true;
            this.textAreaModules.Properties.Appearance.Options.UseTextOptions = true;
            this.textAreaModules.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textAreaModules.Properties.Mask.EditMask = resources.GetString("textAreaModules.Properties.Mask.EditMask");
            this.textAreaModules.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textAreaModules.Properties.Mask.MaskType")));
            this.textAreaModules.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textAreaModules.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textAreaModules.Properties.ReadOnly = true;
            // 
            // labelArea
            // 
            resources.ApplyResources(this.labelArea, "labelArea");
            this.labelArea.Name = "labelArea";
            // 
            // textNModules
            // 
            resources.ApplyResources(this.textNModules, "textNModules");
            this.textNModules.Name = "textNModules";
            this.textNModules.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textNModules.Properties.Appearance.ForeColor")));
            this.textNModules.Properties.Appearance.Options.UseForeColor = true;
            this.textNModules.Properties.Appearance.Options.UseTextOptions = true;
            this.textNModules.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textNModules.Properties.ReadOnly = true;
            // 
            // labelNModules
            // 
            resources.ApplyResources(this.labelNModules, "labelNModules");
            this.labelNModules.Name = "labelNModules";
            // 
            // labelControlMaxPower
            // 
            resources.ApplyResources(this.labelControlMaxPower, "labelControlMaxPower");
            this.labelControlMaxPower.Name = "labelControlMaxPower";
            // 
            // textMaxPower
            // 
            resources.ApplyResources(this.textMaxPower, "textMaxPower");
            this.textMaxPower.Name = "textMaxPower";
            this.textMaxPower.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textMaxPower.Properties.Appearance.ForeColor")));
            this.textMaxPower.Properties.Appearance.Options.UseForeColor = true;
            this.textMaxPower.Properties.Appearance.Options.UseTextOptions = true;
            this.textMaxPower.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textMaxPower.Properties.Mask.EditMask = resources.GetString("textMaxPower.Properties.Mask.EditMask");
            this.textMaxPower.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMaxPower.Properties.Mask.MaskType")));
            this.textMaxPower.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMaxPower.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMaxPower.Properties.ReadOnly = true;
            // 
            // labelControlAnnualEnergy
            // 
            resources.ApplyResources(this.labelControlAnnualEnergy, "labelControlAnnualEnergy");
            this.labelControlAnnualEnergy.Name = "labelControlAnnualEnergy";
            // 
            // textAnnualEnery
            // 
            resources.ApplyResources(this.textAnnualEnery, "textAnnualEnery");
            this.textAnnualEnery.Name = "textAnnualEnery";
            this.textAnnualEnery.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textAnnualEnery.Properties.Appearance.ForeColor")));
            this.textAnnualEnery.Properties.Appearance.Options.UseForeColor = true;
            this.textAnnualEnery.Properties.Appearance.Options.UseTextOptions = true;
            this.textAnnualEnery.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textAnnualEnery.Properties.Mask.EditMask = resources.GetString("textAnnualEnery.Properties.Mask.EditMask");
            this.textAnnualEnery.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textAnnualEnery.Properties.Mask.MaskType")));
            this.textAnnualEnery.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textAnnualEnery.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textAnnualEnery.Properties.ReadOnly = true;
            // 
            // imageListResults
            // 
            this.imageListResults.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListResults.ImageStream")));
            this.imageListResults.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListResults.Images.SetKeyName(0, "ListError.ico");
            this.imageListResults.Images.SetKeyName(1, "okList.ico");
            // 
            // ResultsDesignPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBack);
            this.Name = "ResultsDesignPageControl";
            this.panelBack.ResumeLayout(false);
            this.panelUp.ResumeLayout(false);
            this.panelUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textMinVoltageMppt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxVoltageMppt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlobalLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConversionLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNStrings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textProducibility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlResults)).EndInit();
            this.xtraTabControlResults.ResumeLayout(false);
            this.xtraTabPageMonthProduction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMonthProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxCurrentDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxVoltageDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAreaModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAnnualEnery.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Panel panelBack;
        private Panel panelUp;
        private LabelControl labelControlMaxCurrentDC;
        private TextEdit textMaxCurrentDC;
        private LabelControl labelControlMaxVoltageDC;
        private TextEdit textMaxVoltageDC;
        private TextEdit textAreaModules;
        private LabelControl labelArea;
        private TextEdit textNModules;
        private LabelControl labelNModules;
        private LabelControl labelControlMaxPower;
        private TextEdit textMaxPower;
        private LabelControl labelControlAnnualEnergy;
        private TextEdit textAnnualEnery;
        private XtraTabControl xtraTabControlResults;
        private XtraTabPage xtraTabPageMonthProduction;
        private XtraTabPage xtraTabPage2;
        private PanelControl panelControlMonthProduction;
        private ImageList imageListResults;
        private LabelControl labelControlProducibility;
        private TextEdit textProducibility;
        private TextEdit textNStrings;
        private LabelControl labelNStrings;
        private LabelControl labelControlRadiactionLoss;
        private TextEdit textEditRadiactionLoss;
        private LabelControl labelControlGlobalLoss;
        private TextEdit textEditGlobalLoss;
        private LabelControl labelControlConversionLoss;
        private TextEdit textEditConversionLoss;
        private LabelControl labelControlTmin;
        private TextEdit textEditTMin;
        private LabelControl labelControlTMax;
        private TextEdit textEditTMax;
        private LabelControl labelControlMinVoltageMppt;
        private TextEdit textMinVoltageMppt;
        private LabelControl labelControlMaxVoltageMppt;
        private TextEdit textMaxVoltageMppt;
    }
}
