namespace TalsaFen.SolarApplication.Controls
{
    partial class ShowModuleControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowModuleControl));
            this.groupControlData = new DevExpress.XtraEditors.GroupControl();
            this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageElectric = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxEditIShortCircTVariationUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditVOpenCircTVariationUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditPowerMaxTVariation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIShortCircTVariation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVOpenCircTVariation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textEditCountry = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCountry = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTecnology = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hyperLinkEditWeb = new DevExpress.XtraEditors.HyperLinkEdit();
            this.textEditModel = new DevExpress.XtraEditors.TextEdit();
            this.textEditProducer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProducer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textEditFiilFactor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIshortc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVopenc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditImpp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVmpp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditEfficiency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTollerance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPmax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageMech = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textEditWeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEditArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDepth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControlNCells = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNParallelCells = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNSeriesCells = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageGraph = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlGraph = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePV = new DevExpress.XtraTab.XtraTabPage();
            this.panelPV = new System.Windows.Forms.Panel();
            this.xtraTabPageIV = new DevExpress.XtraTab.XtraTabPage();
            this.panelIV = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlData)).BeginInit();
            this.groupControlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.xtraTabPageElectric.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIShortCircTVariationUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVOpenCircTVariationUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerMaxTVariation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIShortCircTVariation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVOpenCircTVariation.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTecnology.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProducer.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiilFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIshortc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVopenc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVmpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEfficiency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTollerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPmax.Properties)).BeginInit();
            this.xtraTabPageMech.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLen.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNParallelCells.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNSeriesCells.Properties)).BeginInit();
            this.xtraTabPageGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlGraph)).BeginInit();
            this.xtraTabControlGraph.SuspendLayout();
            this.xtraTabPagePV.SuspendLayout();
            this.xtraTabPageIV.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlData
            // 
            this.groupControlData.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlData.Appearance.BackColor")));
            this.groupControlData.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("groupControlData.Appearance.ForeColor")));
            this.groupControlData.Appearance.Options.UseBackColor = true;
            this.groupControlData.Appearance.Options.UseForeColor = true;
            this.groupControlData.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlData.AppearanceCaption.Font")));
            this.groupControlData.AppearanceCaption.Options.UseFont = true;
            this.groupControlData.Controls.Add(this.MainTabControl);
            resources.ApplyResources(this.groupControlData, "groupControlData");
            this.groupControlData.Name = "groupControlData";
            // 
            // MainTabControl
            // 
            resources.ApplyResources(this.MainTabControl, "MainTabControl");
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedTabPage = this.xtraTabPageElectric;
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageElectric,
            this.xtraTabPageMech,
            this.xtraTabPageGraph});
            // 
            // xtraTabPageElectric
            // 
            this.xtraTabPageElectric.Controls.Add(this.groupBox3);
            this.xtraTabPageElectric.Controls.Add(this.groupBox2);
            this.xtraTabPageElectric.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.xtraTabPageElectric, "xtraTabPageElectric");
            this.xtraTabPageElectric.Name = "xtraTabPageElectric";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxEditIShortCircTVariationUnit);
            this.groupBox3.Controls.Add(this.comboBoxEditVOpenCircTVariationUnit);
            this.groupBox3.Controls.Add(this.textEditPowerMaxTVariation);
            this.groupBox3.Controls.Add(this.labelControl20);
            this.groupBox3.Controls.Add(this.textEditIShortCircTVariation);
            this.groupBox3.Controls.Add(this.labelControl19);
            this.groupBox3.Controls.Add(this.textEditVOpenCircTVariation);
            this.groupBox3.Controls.Add(this.labelControl18);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // comboBoxEditIShortCircTVariationUnit
            // 
            resources.ApplyResources(this.comboBoxEditIShortCircTVariationUnit, "comboBoxEditIShortCircTVariationUnit");
            this.comboBoxEditIShortCircTVariationUnit.Name = "comboBoxEditIShortCircTVariationUnit";
            this.comboBoxEditIShortCircTVariationUnit.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditIShortCircTVariationUnit.Properties.Appearance.ForeColor")));
            this.comboBoxEditIShortCircTVariationUnit.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditIShortCircTVariationUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIShortCircTVariationUnit.Properties.Buttons"))))});
            this.comboBoxEditIShortCircTVariationUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditIShortCircTVariationUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditIShortCircTVariationUnit_SelectedIndexChanged);
            // 
            // comboBoxEditVOpenCircTVariationUnit
            // 
            resources.ApplyResources(this.comboBoxEditVOpenCircTVariationUnit, "comboBoxEditVOpenCircTVariationUnit");
            this.comboBoxEditVOpenCircTVariationUnit.Name = "comboBoxEditVOpenCircTVariationUnit";
            this.comboBoxEditVOpenCircTVariationUnit.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditVOpenCircTVariationUnit.Properties.Appearance.ForeColor")));
            this.comboBoxEditVOpenCircTVariationUnit.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditVOpenCircTVariationUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditVOpenCircTVariationUnit.Properties.Buttons"))))});
            this.comboBoxEditVOpenCircTVariationUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditVOpenCircTVariationUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditVOpenCircTVariationUnit_SelectedIndexChanged);
            // 
            // textEditPowerMaxTVariation
            // 
            resources.ApplyResources(this.textEditPowerMaxTVariation, "textEditPowerMaxTVariation");
            this.textEditPowerMaxTVariation.Name = "textEditPowerMaxTVariation";
            this.textEditPowerMaxTVariation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerMaxTVariation.Properties.Appearance.ForeColor")));
            this.textEditPowerMaxTVariation.Properties.Appearance.Options.UseForeColor = true;
            this.textEditPowerMaxTVariation.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPowerMaxTVariation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPowerMaxTVariation.Properties.Mask.EditMask = resources.GetString("textEditPowerMaxTVariation.Properties.Mask.EditMask");
            this.textEditPowerMaxTVariation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPowerMaxTVariation.Properties.Mask.MaskType")));
            this.textEditPowerMaxTVariation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPowerMaxTVariation.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // textEditIShortCircTVariation
            // 
            resources.ApplyResources(this.textEditIShortCircTVariation, "textEditIShortCircTVariation");
            this.textEditIShortCircTVariation.Name = "textEditIShortCircTVariation";
            this.textEditIShortCircTVariation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditIShortCircTVariation.Properties.Appearance.ForeColor")));
            this.textEditIShortCircTVariation.Properties.Appearance.Options.UseForeColor = true;
            this.textEditIShortCircTVariation.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditIShortCircTVariation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditIShortCircTVariation.Properties.Mask.EditMask = resources.GetString("textEditIShortCircTVariation.Properties.Mask.EditMask");
            this.textEditIShortCircTVariation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditIShortCircTVariation.Properties.Mask.MaskType")));
            this.textEditIShortCircTVariation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditIShortCircTVariation.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // textEditVOpenCircTVariation
            // 
            resources.ApplyResources(this.textEditVOpenCircTVariation, "textEditVOpenCircTVariation");
            this.textEditVOpenCircTVariation.Name = "textEditVOpenCircTVariation";
            this.textEditVOpenCircTVariation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVOpenCircTVariation.Properties.Appearance.ForeColor")));
            this.textEditVOpenCircTVariation.Properties.Appearance.Options.UseForeColor = true;
            this.textEditVOpenCircTVariation.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditVOpenCircTVariation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditVOpenCircTVariation.Properties.Mask.EditMask = resources.GetString("textEditVOpenCircTVariation.Properties.Mask.EditMask");
            this.textEditVOpenCircTVariation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVOpenCircTVariation.Properties.Mask.MaskType")));
            this.textEditVOpenCircTVariation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVOpenCircTVariation.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textEditCountry);
            this.groupBox2.Controls.Add(this.labelControlCountry);
            this.groupBox2.Controls.Add(this.comboBoxEditTecnology);
            this.groupBox2.Controls.Add(this.hyperLinkEditWeb);
            this.groupBox2.Controls.Add(this.textEditModel);
            this.groupBox2.Controls.Add(this.textEditProducer);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.labelControlProducer);
            this.groupBox2.Controls.Add(this.labelControl12);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textEditCountry
            // 
            resources.ApplyResources(this.textEditCountry, "textEditCountry");
            this.textEditCountry.Name = "textEditCountry";
            this.textEditCountry.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditCountry.Properties.Appearance.ForeColor")));
            this.textEditCountry.Properties.Appearance.Options.UseForeColor = true;
            // 
            // labelControlCountry
            // 
            resources.ApplyResources(this.labelControlCountry, "labelControlCountry");
            this.labelControlCountry.Name = "labelControlCountry";
            // 
            // comboBoxEditTecnology
            // 
            resources.ApplyResources(this.comboBoxEditTecnology, "comboBoxEditTecnology");
            this.comboBoxEditTecnology.Name = "comboBoxEditTecnology";
            this.comboBoxEditTecnology.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditTecnology.Properties.Appearance.ForeColor")));
            this.comboBoxEditTecnology.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditTecnology.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTecnology.Properties.Buttons"))))});
            this.comboBoxEditTecnology.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // hyperLinkEditWeb
            // 
            resources.ApplyResources(this.hyperLinkEditWeb, "hyperLinkEditWeb");
            this.hyperLinkEditWeb.Name = "hyperLinkEditWeb";
            this.hyperLinkEditWeb.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditWeb.Properties.Appearance.BackColor")));
            this.hyperLinkEditWeb.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditWeb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditWeb.TabStop = false;
            // 
            // textEditModel
            // 
            resources.ApplyResources(this.textEditModel, "textEditModel");
            this.textEditModel.Name = "textEditModel";
            this.textEditModel.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditModel.Properties.Appearance.ForeColor")));
            this.textEditModel.Properties.Appearance.Options.UseForeColor = true;
            // 
            // textEditProducer
            // 
            resources.ApplyResources(this.textEditProducer, "textEditProducer");
            this.textEditProducer.Name = "textEditProducer";
            this.textEditProducer.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditProducer.Properties.Appearance.ForeColor")));
            this.textEditProducer.Properties.Appearance.Options.UseForeColor = true;
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControlProducer
            // 
            resources.ApplyResources(this.labelControlProducer, "labelControlProducer");
            this.labelControlProducer.Name = "labelControlProducer";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textEditFiilFactor);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.textEditIshortc);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.textEditVopenc);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.textEditImpp);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.textEditVmpp);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.textEditEfficiency);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.textEditTollerance);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.textEditPmax);
            this.groupBox1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textEditFiilFactor
            // 
            resources.ApplyResources(this.textEditFiilFactor, "textEditFiilFactor");
            this.textEditFiilFactor.Name = "textEditFiilFactor";
            this.textEditFiilFactor.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditFiilFactor.Properties.Appearance.ForeColor")));
            this.textEditFiilFactor.Properties.Appearance.Options.UseForeColor = true;
            this.textEditFiilFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFiilFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFiilFactor.Properties.Mask.EditMask = resources.GetString("textEditFiilFactor.Properties.Mask.EditMask");
            this.textEditFiilFactor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFiilFactor.Properties.Mask.MaskType")));
            this.textEditFiilFactor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFiilFactor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFiilFactor.Properties.ReadOnly = true;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // textEditIshortc
            // 
            resources.ApplyResources(this.textEditIshortc, "textEditIshortc");
            this.textEditIshortc.Name = "textEditIshortc";
            this.textEditIshortc.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditIshortc.Properties.Appearance.ForeColor")));
            this.textEditIshortc.Properties.Appearance.Options.UseForeColor = true;
            this.textEditIshortc.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditIshortc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditIshortc.Properties.Mask.EditMask = resources.GetString("textEditIshortc.Properties.Mask.EditMask");
            this.textEditIshortc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditIshortc.Properties.Mask.MaskType")));
            this.textEditIshortc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditIshortc.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // textEditVopenc
            // 
            resources.ApplyResources(this.textEditVopenc, "textEditVopenc");
            this.textEditVopenc.Name = "textEditVopenc";
            this.textEditVopenc.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVopenc.Properties.Appearance.ForeColor")));
            this.textEditVopenc.Properties.Appearance.Options.UseForeColor = true;
            this.textEditVopenc.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditVopenc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditVopenc.Properties.Mask.EditMask = resources.GetString("textEditVopenc.Properties.Mask.EditMask");
            this.textEditVopenc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVopenc.Properties.Mask.MaskType")));
            this.textEditVopenc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVopenc.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // textEditImpp
            // 
            resources.ApplyResources(this.textEditImpp, "textEditImpp");
            this.textEditImpp.Name = "textEditImpp";
            this.textEditImpp.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditImpp.Properties.Appearance.ForeColor")));
            this.textEditImpp.Properties.Appearance.Options.UseForeColor = true;
            this.textEditImpp.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditImpp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditImpp.Properties.Mask.EditMask = resources.GetString("textEditImpp.Properties.Mask.EditMask");
            this.textEditImpp.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditImpp.Properties.Mask.MaskType")));
            this.textEditImpp.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditImpp.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // textEditVmpp
            // 
            resources.ApplyResources(this.textEditVmpp, "textEditVmpp");
            this.textEditVmpp.Name = "textEditVmpp";
            this.textEditVmpp.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVmpp.Properties.Appearance.ForeColor")));
            this.textEditVmpp.Properties.Appearance.Options.UseForeColor = true;
            this.textEditVmpp.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditVmpp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditVmpp.Properties.Mask.EditMask = resources.GetString("textEditVmpp.Properties.Mask.EditMask");
            this.textEditVmpp.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVmpp.Properties.Mask.MaskType")));
            this.textEditVmpp.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVmpp.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // textEditEfficiency
            // 
            resources.ApplyResources(this.textEditEfficiency, "textEditEfficiency");
            this.textEditEfficiency.Name = "textEditEfficiency";
            this.textEditEfficiency.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditEfficiency.Properties.Appearance.ForeColor")));
            this.textEditEfficiency.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEfficiency.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditEfficiency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditEfficiency.Properties.Mask.EditMask = resources.GetString("textEditEfficiency.Properties.Mask.EditMask");
            this.textEditEfficiency.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditEfficiency.Properties.Mask.MaskType")));
            this.textEditEfficiency.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditEfficiency.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditEfficiency.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditTollerance
            // 
            resources.ApplyResources(this.textEditTollerance, "textEditTollerance");
            this.textEditTollerance.Name = "textEditTollerance";
            this.textEditTollerance.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditTollerance.Properties.Appearance.ForeColor")));
            this.textEditTollerance.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTollerance.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTollerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditTollerance.Properties.Mask.EditMask = resources.GetString("textEditTollerance.Properties.Mask.EditMask");
            this.textEditTollerance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTollerance.Properties.Mask.MaskType")));
            this.textEditTollerance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTollerance.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditPmax
            // 
            resources.ApplyResources(this.textEditPmax, "textEditPmax");
            this.textEditPmax.Name = "textEditPmax";
            this.textEditPmax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPmax.Properties.Appearance.ForeColor")));
            this.textEditPmax.Properties.Appearance.Options.UseForeColor = true;
            this.textEditPmax.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPmax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPmax.Properties.Mask.EditMask = resources.GetString("textEditPmax.Properties.Mask.EditMask");
            this.textEditPmax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPmax.Properties.Mask.MaskType")));
            this.textEditPmax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPmax.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // xtraTabPageMech
            // 
            this.xtraTabPageMech.Controls.Add(this.groupBox5);
            this.xtraTabPageMech.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.xtraTabPageMech, "xtraTabPageMech");
            this.xtraTabPageMech.Name = "xtraTabPageMech";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textEditWeight);
            this.groupBox5.Controls.Add(this.labelControl21);
            this.groupBox5.Controls.Add(this.textEditArea);
            this.groupBox5.Controls.Add(this.labelControl11);
            this.groupBox5.Controls.Add(this.textEditDepth);
            this.groupBox5.Controls.Add(this.labelControl10);
            this.groupBox5.Controls.Add(this.textEditWidth);
            this.groupBox5.Controls.Add(this.labelControl9);
            this.groupBox5.Controls.Add(this.textEditLen);
            this.groupBox5.Controls.Add(this.labelControl8);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // textEditWeight
            // 
            resources.ApplyResources(this.textEditWeight, "textEditWeight");
            this.textEditWeight.Name = "textEditWeight";
            this.textEditWeight.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditWeight.Properties.Appearance.ForeColor")));
            this.textEditWeight.Properties.Appearance.Options.UseForeColor = true;
            this.textEditWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditWeight.Properties.Mask.EditMask = resources.GetString("textEditWeight.Properties.Mask.EditMask");
            this.textEditWeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditWeight.Properties.Mask.MaskType")));
            this.textEditWeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditWeight.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // textEditArea
            // 
            resources.ApplyResources(this.textEditArea, "textEditArea");
            this.textEditArea.Name = "textEditArea";
            this.textEditArea.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditArea.Properties.Appearance.ForeColor")));
            this.textEditArea.Properties.Appearance.Options.UseForeColor = true;
            this.textEditArea.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditArea.Properties.Mask.EditMask = resources.GetString("textEditArea.Properties.Mask.EditMask");
            this.textEditArea.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditArea.Properties.Mask.MaskType")));
            this.textEditArea.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditArea.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // textEditDepth
            // 
            resources.ApplyResources(this.textEditDepth, "textEditDepth");
            this.textEditDepth.Name = "textEditDepth";
            this.textEditDepth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditDepth.Properties.Appearance.ForeColor")));
            this.textEditDepth.Properties.Appearance.Options.UseForeColor = true;
            this.textEditDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditDepth.Properties.Mask.EditMask = resources.GetString("textEditDepth.Properties.Mask.EditMask");
            this.textEditDepth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDepth.Properties.Mask.MaskType")));
            this.textEditDepth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDepth.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEditWidth
            // 
            resources.ApplyResources(this.textEditWidth, "textEditWidth");
            this.textEditWidth.Name = "textEditWidth";
            this.textEditWidth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditWidth.Properties.Appearance.ForeColor")));
            this.textEditWidth.Properties.Appearance.Options.UseForeColor = true;
            this.textEditWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditWidth.Properties.Mask.EditMask = resources.GetString("textEditWidth.Properties.Mask.EditMask");
            this.textEditWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditWidth.Properties.Mask.MaskType")));
            this.textEditWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditWidth.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditDimModule_EditValueChanging);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // textEditLen
            // 
            resources.ApplyResources(this.textEditLen, "textEditLen");
            this.textEditLen.Name = "textEditLen";
            this.textEditLen.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLen.Properties.Appearance.ForeColor")));
            this.textEditLen.Properties.Appearance.Options.UseForeColor = true;
            this.textEditLen.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLen.Properties.Mask.EditMask = resources.GetString("textEditLen.Properties.Mask.EditMask");
            this.textEditLen.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLen.Properties.Mask.MaskType")));
            this.textEditLen.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditLen.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditLen.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditDimModule_EditValueChanging);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelControlNCells);
            this.groupBox4.Controls.Add(this.labelControl22);
            this.groupBox4.Controls.Add(this.textEditNParallelCells);
            this.groupBox4.Controls.Add(this.labelControl14);
            this.groupBox4.Controls.Add(this.textEditNSeriesCells);
            this.groupBox4.Controls.Add(this.labelControl13);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // labelControlNCells
            // 
            this.labelControlNCells.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlNCells.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlNCells, "labelControlNCells");
            this.labelControlNCells.Name = "labelControlNCells";
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // textEditNParallelCells
            // 
            resources.ApplyResources(this.textEditNParallelCells, "textEditNParallelCells");
            this.textEditNParallelCells.Name = "textEditNParallelCells";
            this.textEditNParallelCells.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditNParallelCells.Properties.Appearance.ForeColor")));
            this.textEditNParallelCells.Properties.Appearance.Options.UseForeColor = true;
            this.textEditNParallelCells.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNParallelCells.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textEditNSeriesCells
            // 
            resources.ApplyResources(this.textEditNSeriesCells, "textEditNSeriesCells");
            this.textEditNSeriesCells.Name = "textEditNSeriesCells";
            this.textEditNSeriesCells.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditNSeriesCells.Properties.Appearance.ForeColor")));
            this.textEditNSeriesCells.Properties.Appearance.Options.UseForeColor = true;
            this.textEditNSeriesCells.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNSeriesCells.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // xtraTabPageGraph
            // 
            this.xtraTabPageGraph.Controls.Add(this.xtraTabControlGraph);
            resources.ApplyResources(this.xtraTabPageGraph, "xtraTabPageGraph");
            this.xtraTabPageGraph.Name = "xtraTabPageGraph";
            // 
            // xtraTabControlGraph
            // 
            resources.ApplyResources(this.xtraTabControlGraph, "xtraTabControlGraph");
            this.xtraTabControlGraph.Name = "xtraTabControlGraph";
            this.xtraTabControlGraph.SelectedTabPage = this.xtraTabPagePV;
            this.xtraTabControlGraph.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageIV,
            this.xtraTabPagePV});
            // 
            // xtraTabPagePV
            // 
            this.xtraTabPagePV.Controls.Add(this.panelPV);
            resources.ApplyResources(this.xtraTabPagePV, "xtraTabPagePV");
            this.xtraTabPagePV.Name = "xtraTabPagePV";
            // 
            // panelPV
            // 
            resources.ApplyResources(this.panelPV, "panelPV");
            this.panelPV.Name = "panelPV";
            // 
            // xtraTabPageIV
            // 
            this.xtraTabPageIV.Controls.Add(this.panelIV);
            resources.ApplyResources(this.xtraTabPageIV, "xtraTabPageIV");
            this.xtraTabPageIV.Name = "xtraTabPageIV";
            // 
            // panelIV
            // 
            resources.ApplyResources(this.panelIV, "panelIV");
            this.panelIV.Name = "panelIV";
            // 
            // ShowModuleControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupControlData);
            this.Name = "ShowModuleControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlData)).EndInit();
            this.groupControlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.xtraTabPageElectric.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIShortCircTVariationUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVOpenCircTVariationUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerMaxTVariation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIShortCircTVariation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVOpenCircTVariation.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTecnology.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProducer.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiilFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIshortc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVopenc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVmpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEfficiency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTollerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPmax.Properties)).EndInit();
            this.xtraTabPageMech.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLen.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNParallelCells.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNSeriesCells.Properties)).EndInit();
            this.xtraTabPageGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlGraph)).EndInit();
            this.xtraTabControlGraph.ResumeLayout(false);
            this.xtraTabPagePV.ResumeLayout(false);
            this.xtraTabPageIV.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlData;
        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageElectric;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit textEditPowerMaxTVariation;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEditIShortCircTVariation;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEditVOpenCircTVariation;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditWeb;
        private DevExpress.XtraEditors.TextEdit textEditModel;
        private DevExpress.XtraEditors.TextEdit textEditProducer;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControlProducer;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEditFiilFactor;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditIshortc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditVopenc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditImpp;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditVmpp;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditEfficiency;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditTollerance;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditPmax;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMech;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.TextEdit textEditWeight;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEditArea;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditDepth;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditWidth;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditLen;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControlNCells;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit textEditNParallelCells;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditNSeriesCells;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGraph;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlGraph;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIV;
        private System.Windows.Forms.Panel panelIV;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePV;
        private System.Windows.Forms.Panel panelPV;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTecnology;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIShortCircTVariationUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditVOpenCircTVariationUnit;
        private DevExpress.XtraEditors.TextEdit textEditCountry;
        private DevExpress.XtraEditors.LabelControl labelControlCountry;
    }
}
