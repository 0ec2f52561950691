namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogAddSite
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogAddSite));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridControlSite = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBoxCountry = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCalcEditGeo = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemSpinEditH = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditTimeZone = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCalcEditRad = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemComboBoxSource = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.categoryRowLocation = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowLocationName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLocationProv = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCountry = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLatitude = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLongitude = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTMin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTimeZone = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowSource = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowSourceData = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowGlobalRad = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowJanuaryGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowFebruaryGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowMarchGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowAprilGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowMayGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowJuneGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowJulyGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowAugustGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSeptemberGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowOctoberGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowNovemberGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDecemberGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowYearGlobal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowDiffuseRad = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowJanuaryDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowFebruaryDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowMarchDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowAprilDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowMayDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowJuneDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowJulyDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowAugustDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSeptemberDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowOctoberDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowNovemberDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDecemberDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowYearDiffuse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.groupControlUnit = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonImportPVGIS = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditRad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUnit)).BeginInit();
            this.groupControlUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // propertyGridControlSite
            // 
            resources.ApplyResources(this.propertyGridControlSite, "propertyGridControlSite");
            this.propertyGridControlSite.Name = "propertyGridControlSite";
            this.propertyGridControlSite.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit,
            this.repositoryItemComboBoxCountry,
            this.repositoryItemCalcEditGeo,
            this.repositoryItemSpinEditH,
            this.repositoryItemSpinEditT,
            this.repositoryItemSpinEditTimeZone,
            this.repositoryItemCalcEditRad,
            this.repositoryItemComboBoxSource});
            this.propertyGridControlSite.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRowLocation,
            this.categoryRowSource,
            this.categoryRowGlobalRad,
            this.categoryRowDiffuseRad});
            // 
            // repositoryItemTextEdit
            // 
            resources.ApplyResources(this.repositoryItemTextEdit, "repositoryItemTextEdit");
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            // 
            // repositoryItemComboBoxCountry
            // 
            resources.ApplyResources(this.repositoryItemComboBoxCountry, "repositoryItemComboBoxCountry");
            this.repositoryItemComboBoxCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxCountry.Buttons"))))});
            this.repositoryItemComboBoxCountry.Name = "repositoryItemComboBoxCountry";
            this.repositoryItemComboBoxCountry.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCalcEditGeo
            // 
            resources.ApplyResources(this.repositoryItemCalcEditGeo, "repositoryItemCalcEditGeo");
            this.repositoryItemCalcEditGeo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditGeo.Buttons"))))});
            this.repositoryItemCalcEditGeo.Mask.EditMask = resources.GetString("repositoryItemCalcEditGeo.Mask.EditMask");
            this.repositoryItemCalcEditGeo.Name = "repositoryItemCalcEditGeo";
            // 
            // repositoryItemSpinEditH
            // 
            resources.ApplyResources(this.repositoryItemSpinEditH, "repositoryItemSpinEditH");
            this.repositoryItemSpinEditH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditH.Mask.EditMask = resources.GetString("repositoryItemSpinEditH.Mask.EditMask");
            this.repositoryItemSpinEditH.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEditH.Name = "repositoryItemSpinEditH";
            // 
            // repositoryItemSpinEditT
            // 
            resources.ApplyResources(this.repositoryItemSpinEditT, "repositoryItemSpinEditT");
            this.repositoryItemSpinEditT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditT.Mask.EditMask = resources.GetString("repositoryItemSpinEditT.Mask.EditMask");
            this.repositoryItemSpinEditT.Name = "repositoryItemSpinEditT";
            // 
            // repositoryItemSpinEditTimeZone
            // 
            resources.ApplyResources(this.repositoryItemSpinEditTimeZone, "repositoryItemSpinEditTimeZone");
            this.repositoryItemSpinEditTimeZone.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditTimeZone.Mask.EditMask = resources.GetString("repositoryItemSpinEditTimeZone.Mask.EditMask");
            this.repositoryItemSpinEditTimeZone.MinValue = new decimal(-12);
            this.repositoryItemSpinEditTimeZone.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.repositoryItemSpinEditTimeZone.Name = "repositoryItemSpinEditTimeZone";
            // 
            // repositoryItemCalcEditRad
            // 
            resources.ApplyResources(this.repositoryItemCalcEditRad, "repositoryItemCalcEditRad");
            this.repositoryItemCalcEditRad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditRad.Buttons"))))});
            this.repositoryItemCalcEditRad.Mask.EditMask = resources.GetString("repositoryItemCalcEditRad.Mask.EditMask");
            this.repositoryItemCalcEditRad.Name = "repositoryItemCalcEditRad";
            // 
            // repositoryItemComboBoxSource
            // 
            resources.ApplyResources(this.repositoryItemComboBoxSource, "repositoryItemComboBoxSource");
            this.repositoryItemComboBoxSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxSource.Buttons"))))});
            this.repositoryItemComboBoxSource.Name = "repositoryItemComboBoxSource";
            this.repositoryItemComboBoxSource.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // categoryRowLocation
            // 
            this.categoryRowLocation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("categoryRowLocation.Appearance.Font")));
            this.categoryRowLocation.Appearance.Options.UseFont = true;
            this.categoryRowLocation.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowLocationName,
            this.editorRowLocationProv,
            this.editorRowCountry,
            this.editorRowLatitude,
            this.editorRowLongitude,
            this.editorRowHeight,
            this.editorRowTMin,
            this.editorRowTMax,
            this.editorRowTimeZone});
            resources.ApplyResources(this.categoryRowLocation, "categoryRowLocation");
            this.categoryRowLocation.Properties.Caption = resources.GetString("categoryRowLocation.Properties.Caption");
            // 
            // editorRowLocationName
            // 
            resources.ApplyResources(this.editorRowLocationName, "editorRowLocationName");
            this.editorRowLocationName.Properties.Caption = resources.GetString("editorRowLocationName.Properties.Caption");
            this.editorRowLocationName.Properties.FieldName = "LocationName";
            this.editorRowLocationName.Properties.RowEdit = this.repositoryItemTextEdit;
            // 
            // editorRowLocationProv
            // 
            resources.ApplyResources(this.editorRowLocationProv, "editorRowLocationProv");
            this.editorRowLocationProv.Properties.Caption = resources.GetString("editorRowLocationProv.Properties.Caption");
            this.editorRowLocationProv.Properties.FieldName = "LocationProv";
            this.editorRowLocationProv.Properties.RowEdit = this.repositoryItemTextEdit;
            // 
            // editorRowCountry
            // 
            resources.ApplyResources(this.editorRowCountry, "editorRowCountry");
            this.editorRowCountry.Properties.Caption = resources.GetString("editorRowCountry.Properties.Caption");
            this.editorRowCountry.Properties.FieldName = "LocationCountry";
            this.editorRowCountry.Properties.RowEdit = this.repositoryItemComboBoxCountry;
            // 
            // editorRowLatitude
            // 
            resources.ApplyResources(this.editorRowLatitude, "editorRowLatitude");
            this.editorRowLatitude.Properties.Caption = resources.GetString("editorRowLatitude.Properties.Caption");
            this.editorRowLatitude.Properties.FieldName = "Latitude";
            this.editorRowLatitude.Properties.RowEdit = this.repositoryItemCalcEditGeo;
            // 
            // editorRowLongitude
            // 
            resources.ApplyResources(this.editorRowLongitude, "editorRowLongitude");
            this.editorRowLongitude.Properties.Caption = resources.GetString("editorRowLongitude.Properties.Caption");
            this.editorRowLongitude.Properties.FieldName = "Longitude";
            this.editorRowLongitude.Properties.RowEdit = this.repositoryItemCalcEditGeo;
            // 
            // editorRowHeight
            // 
            resources.ApplyResources(this.editorRowHeight, "editorRowHeight");
            this.editorRowHeight.Properties.Caption = resources.GetString("editorRowHeight.Properties.Caption");
            this.editorRowHeight.Properties.FieldName = "Height";
            this.editorRowHeight.Properties.RowEdit = this.repositoryItemSpinEditH;
            // 
            // editorRowTMin
            // 
            resources.ApplyResources(this.editorRowTMin, "editorRowTMin");
            this.editorRowTMin.Properties.Caption = resources.GetString("editorRowTMin.Properties.Caption");
            this.editorRowTMin.Properties.FieldName = "TMin";
            this.editorRowTMin.Properties.RowEdit = this.repositoryItemSpinEditT;
            // 
            // editorRowTMax
            // 
            resources.ApplyResources(this.editorRowTMax, "editorRowTMax");
            this.editorRowTMax.Properties.Caption = resources.GetString("editorRowTMax.Properties.Caption");
            this.editorRowTMax.Properties.FieldName = "TMax";
            this.editorRowTMax.Properties.RowEdit = this.repositoryItemSpinEditT;
            // 
            // editorRowTimeZone
            // 
            resources.ApplyResources(this.editorRowTimeZone, "editorRowTimeZone");
            this.editorRowTimeZone.Properties.Caption = resources.GetString("editorRowTimeZone.Properties.Caption");
            this.editorRowTimeZone.Properties.FieldName = "TimeZone";
            this.editorRowTimeZone.Properties.RowEdit = this.repositoryItemSpinEditTimeZone;
            // 
            // categoryRowSource
            // 
            this.categoryRowSource.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("categoryRowSource.Appearance.Font")));
            this.categoryRowSource.Appearance.Options.UseFont = true;
            this.categoryRowSource.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowSourceData});
            resources.ApplyResources(this.categoryRowSource, "categoryRowSource");
            this.categoryRowSource.Properties.Caption = resources.GetString("categoryRowSource.Properties.Caption");
            // 
            // editorRowSourceData
            // 
            resources.ApplyResources(this.editorRowSourceData, "editorRowSourceData");
            this.editorRowSourceData.Properties.Caption = resources.GetString("editorRowSourceData.Properties.Caption");
            this.editorRowSourceData.Properties.FieldName = "SourceData";
            this.editorRowSourceData.Properties.RowEdit = this.repositoryItemComboBoxSource;
            // 
            // categoryRowGlobalRad
            // 
            this.categoryRowGlobalRad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("categoryRowGlobalRad.Appearance.Font")));
            this.categoryRowGlobalRad.Appearance.Options.UseFont = true;
            this.categoryRowGlobalRad.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowJanuaryGlobal,
            this.editorRowFebruaryGlobal,
            this.editorRowMarchGlobal,
            this.editorRowAprilGlobal,
            this.editorRowMayGlobal,
            this.editorRowJuneGlobal,
            this.editorRowJulyGlobal,
            this.editorRowAugustGlobal,
            this.editorRowSeptemberGlobal,
            this.editorRowOctoberGlobal,
            this.editorRowNovemberGlobal,
            this.editorRowDecemberGlobal,
            this.editorRowYearGlobal});
            resources.ApplyResources(this.categoryRowGlobalRad, "categoryRowGlobalRad");
            this.categoryRowGlobalRad.Properties.Caption = resources.GetString("categoryRowGlobalRad.Properties.Caption");
            // 
            // editorRowJanuaryGlobal
            // 
            resources.ApplyResources(this.editorRowJanuaryGlobal, "editorRowJanuaryGlobal");
            this.editorRowJanuaryGlobal.Properties.Caption = resources.GetString("editorRowJanuaryGlobal.Properties.Caption");
            this.editorRowJanuaryGlobal.Properties.FieldName = "JanuaryGlobal";
            this.editorRowJanuaryGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowFebruaryGlobal
            // 
            resources.ApplyResources(this.editorRowFebruaryGlobal, "editorRowFebruaryGlobal");
            this.editorRowFebruaryGlobal.Properties.Caption = resources.GetString("editorRowFebruaryGlobal.Properties.Caption");
            this.editorRowFebruaryGlobal.Properties.FieldName = "FebruaryGlobal";
            this.editorRowFebruaryGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowMarchGlobal
            // 
            resources.ApplyResources(this.editorRowMarchGlobal, "editorRowMarchGlobal");
            this.editorRowMarchGlobal.Properties.Caption = resources.GetString("editorRowMarchGlobal.Properties.Caption");
            this.editorRowMarchGlobal.Properties.FieldName = "MarchGlobal";
            this.editorRowMarchGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowAprilGlobal
            // 
            resources.ApplyResources(this.editorRowAprilGlobal, "editorRowAprilGlobal");
            this.editorRowAprilGlobal.Properties.Caption = resources.GetString("editorRowAprilGlobal.Properties.Caption");
            this.editorRowAprilGlobal.Properties.FieldName = "AprilGlobal";
            this.editorRowAprilGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowMayGlobal
            // 
            resources.ApplyResources(this.editorRowMayGlobal, "editorRowMayGlobal");
            this.editorRowMayGlobal.Properties.Caption = resources.GetString("editorRowMayGlobal.Properties.Caption");
            this.editorRowMayGlobal.Properties.FieldName = "MayGlobal";
            this.editorRowMayGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowJuneGlobal
            // 
            resources.ApplyResources(this.editorRowJuneGlobal, "editorRowJuneGlobal");
            this.editorRowJuneGlobal.Properties.Caption = resources.GetString("editorRowJuneGlobal.Properties.Caption");
            this.editorRowJuneGlobal.Properties.FieldName = "JuneGlobal";
            this.editorRowJuneGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowJulyGlobal
            // 
            resources.ApplyResources(this.editorRowJulyGlobal, "editorRowJulyGlobal");
            this.editorRowJulyGlobal.Properties.Caption = resources.GetString("editorRowJulyGlobal.Properties.Caption");
            this.editorRowJulyGlobal.Properties.FieldName = "JulyGlobal";
            this.editorRowJulyGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowAugustGlobal
            // 
            resources.ApplyResources(this.editorRowAugustGlobal, "editorRowAugustGlobal");
            this.editorRowAugustGlobal.Properties.Caption = resources.GetString("editorRowAugustGlobal.Properties.Caption");
            this.editorRowAugustGlobal.Properties.FieldName = "AugustGlobal";
            this.editorRowAugustGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowSeptemberGlobal
            // 
            resources.ApplyResources(this.editorRowSeptemberGlobal, "editorRowSeptemberGlobal");
            this.editorRowSeptemberGlobal.Properties.Caption = resources.GetString("editorRowSeptemberGlobal.Properties.Caption");
            this.editorRowSeptemberGlobal.Properties.FieldName = "SeptemberGlobal";
            this.editorRowSeptemberGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowOctoberGlobal
            // 
            resources.ApplyResources(this.editorRowOctoberGlobal, "editorRowOctoberGlobal");
            this.editorRowOctoberGlobal.Properties.Caption = resources.GetString("editorRowOctoberGlobal.Properties.Caption");
            this.editorRowOctoberGlobal.Properties.FieldName = "OctoberGlobal";
            this.editorRowOctoberGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowNovemberGlobal
            // 
            resources.ApplyResources(this.editorRowNovemberGlobal, "editorRowNovemberGlobal");
            this.editorRowNovemberGlobal.Properties.Caption = resources.GetString("editorRowNovemberGlobal.Properties.Caption");
            this.editorRowNovemberGlobal.Properties.FieldName = "NovemberGlobal";
            this.editorRowNovemberGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowDecemberGlobal
            // 
            resources.ApplyResources(this.editorRowDecemberGlobal, "editorRowDecemberGlobal");
            this.editorRowDecemberGlobal.Properties.Caption = resources.GetString("editorRowDecemberGlobal.Properties.Caption");
            this.editorRowDecemberGlobal.Properties.FieldName = "DecemberGlobal";
            this.editorRowDecemberGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowYearGlobal
            // 
            resources.ApplyResources(this.editorRowYearGlobal, "editorRowYearGlobal");
            this.editorRowYearGlobal.Properties.Caption = resources.GetString("editorRowYearGlobal.Properties.Caption");
            this.editorRowYearGlobal.Properties.FieldName = "YearGlobal";
            this.editorRowYearGlobal.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // categoryRowDiffuseRad
            // 
            this.categoryRowDiffuseRad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("categoryRowDiffuseRad.Appearance.Font")));
            this.categoryRowDiffuseRad.Appearance.Options.UseFont = true;
            this.categoryRowDiffuseRad.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowJanuaryDiffuse,
            this.editorRowFebruaryDiffuse,
            this.editorRowMarchDiffuse,
            this.editorRowAprilDiffuse,
            this.editorRowMayDiffuse,
            this.editorRowJuneDiffuse,
            this.editorRowJulyDiffuse,
            this.editorRowAugustDiffuse,
            this.editorRowSeptemberDiffuse,
            this.editorRowOctoberDiffuse,
            this.editorRowNovemberDiffuse,
            this.editorRowDecemberDiffuse,
            this.editorRowYearDiffuse});
            resources.ApplyResources(this.categoryRowDiffuseRad, "categoryRowDiffuseRad");
            this.categoryRowDiffuseRad.Properties.Caption = resources.GetString("categoryRowDiffuseRad.Properties.Caption");
            // 
            // editorRowJanuaryDiffuse
            // 
            resources.ApplyResources(this.editorRowJanuaryDiffuse, "editorRowJanuaryDiffuse");
            this.editorRowJanuaryDiffuse.Properties.Caption = resources.GetString("editorRowJanuaryDiffuse.Properties.Caption");
            this.editorRowJanuaryDiffuse.Properties.FieldName = "JanuaryDiffuse";
            this.editorRowJanuaryDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowFebruaryDiffuse
            // 
            resources.ApplyResources(this.editorRowFebruaryDiffuse, "editorRowFebruaryDiffuse");
            this.editorRowFebruaryDiffuse.Properties.Caption = resources.GetString("editorRowFebruaryDiffuse.Properties.Caption");
            this.editorRowFebruaryDiffuse.Properties.FieldName = "FebruaryDiffuse";
            this.editorRowFebruaryDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowMarchDiffuse
            // 
            resources.ApplyResources(this.editorRowMarchDiffuse, "editorRowMarchDiffuse");
            this.editorRowMarchDiffuse.Properties.Caption = resources.GetString("editorRowMarchDiffuse.Properties.Caption");
            this.editorRowMarchDiffuse.Properties.FieldName = "MarchDiffuse";
            this.editorRowMarchDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowAprilDiffuse
            // 
            resources.ApplyResources(this.editorRowAprilDiffuse, "editorRowAprilDiffuse");
            this.editorRowAprilDiffuse.Properties.Caption = resources.GetString("editorRowAprilDiffuse.Properties.Caption");
            this.editorRowAprilDiffuse.Properties.FieldName = "AprilDiffuse";
            this.editorRowAprilDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowMayDiffuse
            // 
            resources.ApplyResources(this.editorRowMayDiffuse, "editorRowMayDiffuse");
            this.editorRowMayDiffuse.Properties.Caption = resources.GetString("editorRowMayDiffuse.Properties.Caption");
            this.editorRowMayDiffuse.Properties.FieldName = "MayDiffuse";
            this.editorRowMayDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowJuneDiffuse
            // 
            resources.ApplyResources(this.editorRowJuneDiffuse, "editorRowJuneDiffuse");
            this.editorRowJuneDiffuse.Properties.Caption = resources.GetString("editorRowJuneDiffuse.Properties.Caption");
            this.editorRowJuneDiffuse.Properties.FieldName = "JuneDiffuse";
            this.editorRowJuneDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowJulyDiffuse
            // 
            resources.ApplyResources(this.editorRowJulyDiffuse, "editorRowJulyDiffuse");
            this.editorRowJulyDiffuse.Properties.Caption = resources.GetString("editorRowJulyDiffuse.Properties.Caption");
            this.editorRowJulyDiffuse.Properties.FieldName = "JulyDiffuse";
            this.editorRowJulyDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowAugustDiffuse
            // 
            resources.ApplyResources(this.editorRowAugustDiffuse, "editorRowAugustDiffuse");
            this.editorRowAugustDiffuse.Properties.Caption = resources.GetString("editorRowAugustDiffuse.Properties.Caption");
            this.editorRowAugustDiffuse.Properties.FieldName = "AugustDiffuse";
            this.editorRowAugustDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowSeptemberDiffuse
            // 
            resources.ApplyResources(this.editorRowSeptemberDiffuse, "editorRowSeptemberDiffuse");
            this.editorRowSeptemberDiffuse.Properties.Caption = resources.GetString("editorRowSeptemberDiffuse.Properties.Caption");
            this.editorRowSeptemberDiffuse.Properties.FieldName = "SeptemberDiffuse";
            this.editorRowSeptemberDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowOctoberDiffuse
            // 
            resources.ApplyResources(this.editorRowOctoberDiffuse, "editorRowOctoberDiffuse");
            this.editorRowOctoberDiffuse.Properties.Caption = resources.GetString("editorRowOctoberDiffuse.Properties.Caption");
            this.editorRowOctoberDiffuse.Properties.FieldName = "OctoberDiffuse";
            this.editorRowOctoberDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowNovemberDiffuse
            // 
            resources.ApplyResources(this.editorRowNovemberDiffuse, "editorRowNovemberDiffuse");
            this.editorRowNovemberDiffuse.Properties.Caption = resources.GetString("editorRowNovemberDiffuse.Properties.Caption");
            this.editorRowNovemberDiffuse.Properties.FieldName = "NovemberDiffuse";
            this.editorRowNovemberDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowDecemberDiffuse
            // 
            resources.ApplyResources(this.editorRowDecemberDiffuse, "editorRowDecemberDiffuse");
            this.editorRowDecemberDiffuse.Properties.Caption = resources.GetString("editorRowDecemberDiffuse.Properties.Caption");
            this.editorRowDecemberDiffuse.Properties.FieldName = "DecemberDiffuse";
            this.editorRowDecemberDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // editorRowYearDiffuse
            // 
            resources.ApplyResources(this.editorRowYearDiffuse, "editorRowYearDiffuse");
            this.editorRowYearDiffuse.Properties.Caption = resources.GetString("editorRowYearDiffuse.Properties.Caption");
            this.editorRowYearDiffuse.Properties.FieldName = "YearDiffuse";
            this.editorRowYearDiffuse.Properties.RowEdit = this.repositoryItemCalcEditRad;
            // 
            // groupControlUnit
            // 
            this.groupControlUnit.Controls.Add(this.radioGroupUnit);
            resources.ApplyResources(this.groupControlUnit, "groupControlUnit");
            this.groupControlUnit.Name = "groupControlUnit";
            // 
            // radioGroupUnit
            // 
            resources.ApplyResources(this.radioGroupUnit, "radioGroupUnit");
            this.radioGroupUnit.Name = "radioGroupUnit";
            this.radioGroupUnit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupUnit.Properties.Appearance.BackColor")));
            this.radioGroupUnit.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items"), resources.GetString("radioGroupUnit.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items2"), resources.GetString("radioGroupUnit.Properties.Items3"))});
            this.radioGroupUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroupUnit_SelectedIndexChanged);
            // 
            // simpleButtonImportPVGIS
            // 
            resources.ApplyResources(this.simpleButtonImportPVGIS, "simpleButtonImportPVGIS");
            this.simpleButtonImportPVGIS.Name = "simpleButtonImportPVGIS";
            this.simpleButtonImportPVGIS.Click += new System.EventHandler(this.simpleButtonImportPVGIS_Click);
            // 
            // DialogAddSite
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.simpleButtonImportPVGIS);
            this.Controls.Add(this.groupControlUnit);
            this.Controls.Add(this.propertyGridControlSite);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogAddSite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogAddSite_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditRad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUnit)).EndInit();
            this.groupControlUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlSite;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxCountry;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowLocation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLocationName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCountry;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowSource;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowGlobalRad;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowDiffuseRad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditGeo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLatitude;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLongitude;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditH;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHeight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTMin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditTimeZone;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTimeZone;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditRad;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowJanuaryGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowFebruaryGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowMarchGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowAprilGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowMayGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowJuneGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowJulyGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowAugustGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSeptemberGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowOctoberGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowNovemberGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDecemberGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowJanuaryDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowFebruaryDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowMarchDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowAprilDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowMayDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowJuneDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowJulyDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowAugustDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSeptemberDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowOctoberDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowNovemberDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDecemberDiffuse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLocationProv;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowSourceData;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxSource;
        private DevExpress.XtraEditors.GroupControl groupControlUnit;
        private DevExpress.XtraEditors.RadioGroup radioGroupUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowYearGlobal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowYearDiffuse;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportPVGIS;
    }
}
