namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogElectricComponentDb
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogElectricComponentDb));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlComponents = new DevExpress.XtraGrid.GridControl();
            this.gridViewStd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.controlNavigatorDb = new DevExpress.XtraEditors.ControlNavigator();
            this.imageListButtons = new System.Windows.Forms.ImageList(this.components);
            this.radioGroupFilterVerify = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelControlContainerVerify = new DevExpress.XtraEditors.PanelControl();
            this.panelControlContainerCenter = new DevExpress.XtraEditors.PanelControl();
            this.panelControlContainerNavigator = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilterVerify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainer)).BeginInit();
            this.panelControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainerVerify)).BeginInit();
            this.panelControlContainerVerify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainerCenter)).BeginInit();
            this.panelControlContainerCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainerNavigator)).BeginInit();
            this.panelControlContainerNavigator.SuspendLayout();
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
            // gridControlComponents
            // 
            resources.ApplyResources(this.gridControlComponents, "gridControlComponents");
            this.gridControlComponents.MainView = this.gridViewStd;
            this.gridControlComponents.Name = "gridControlComponents";
            this.gridControlComponents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStd});
            // 
            // gridViewStd
            // 
            this.gridViewStd.GridControl = this.gridControlComponents;
            this.gridViewStd.Name = "gridViewStd";
            this.gridViewStd.OptionsCustomization.AllowFilter = false;
            this.gridViewStd.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStd.OptionsView.ColumnAutoWidth = false;
            this.gridViewStd.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewStd.OptionsView.ShowIndicator = false;
            this.gridViewStd.RowHeight = 20;
            this.gridViewStd.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewStd_CustomDrawCell);
            this.gridViewStd.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewStd_ValidateRow);
            // 
            // controlNavigatorDb
            // 
            this.controlNavigatorDb.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("controlNavigatorDb.Appearance.BackColor")));
            this.controlNavigatorDb.Appearance.Options.UseBackColor = true;
            this.controlNavigatorDb.Buttons.Append.Hint = resources.GetString("controlNavigatorDb.Buttons.Append.Hint");
            this.controlNavigatorDb.Buttons.Append.ImageIndex = 1;
            this.controlNavigatorDb.Buttons.CancelEdit.Hint = resources.GetString("controlNavigatorDb.Buttons.CancelEdit.Hint");
            this.controlNavigatorDb.Buttons.CancelEdit.ImageIndex = 3;
            this.controlNavigatorDb.Buttons.Edit.Hint = resources.GetString("controlNavigatorDb.Buttons.Edit.Hint");
            this.controlNavigatorDb.Buttons.Edit.ImageIndex = 0;
            this.controlNavigatorDb.Buttons.EndEdit.Hint = resources.GetString("controlNavigatorDb.Buttons.EndEdit.Hint");
            this.controlNavigatorDb.Buttons.EndEdit.ImageIndex = 4;
            this.controlNavigatorDb.Buttons.First.Visible = false;
            this.controlNavigatorDb.Buttons.ImageList = this.imageListButtons;
            this.controlNavigatorDb.Buttons.Last.Visible = false;
            this.controlNavigatorDb.Buttons.Next.Visible = false;
            this.controlNavigatorDb.Buttons.NextPage.Visible = false;
            this.controlNavigatorDb.Buttons.Prev.Visible = false;
            this.controlNavigatorDb.Buttons.PrevPage.Visible = false;
            this.controlNavigatorDb.Buttons.Remove.Hint = resources.GetString("controlNavigatorDb.Buttons.Remove.Hint");
            this.controlNavigatorDb.Buttons.Remove.ImageIndex = 2;
            resources.ApplyResources(this.controlNavigatorDb, "controlNavigatorDb");
            this.controlNavigatorDb.Name = "controlNavigatorDb";
            this.controlNavigatorDb.ShowToolTips = true;
            // 
            // imageListButtons
            // 
            this.imageListButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButtons.ImageStream")));
            this.imageListButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListButtons.Images.SetKeyName(0, "Edit.png");
            this.imageListButtons.Images.SetKeyName(1, "AddToDb.png");
            this.imageListButtons.Images.SetKeyName(2, "Erase.png");
            this.imageListButtons.Images.SetKeyName(3, "Undo.png");
            this.imageListButtons.Images.SetKeyName(4, "Accept.png");
            // 
            // radioGroupFilterVerify
            // 
            resources.ApplyResources(this.radioGroupFilterVerify, "radioGroupFilterVerify");
            this.radioGroupFilterVerify.Name = "radioGroupFilterVerify";
            this.radioGroupFilterVerify.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupFilterVerify.Properties.Appearance.BackColor")));
            this.radioGroupFilterVerify.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupFilterVerify.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupFilterVerify.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFilterVerify.Properties.Items"))), resources.GetString("radioGroupFilterVerify.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupFilterVerify.Properties.Items2"))), resources.GetString("radioGroupFilterVerify.Properties.Items3"))});
            this.radioGroupFilterVerify.SelectedIndexChanged += new System.EventHandler(this.radioGroupFilterVerify_SelectedIndexChanged);
            // 
            // panelControlContainer
            // 
            this.panelControlContainer.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlContainer.Appearance.BackColor")));
            this.panelControlContainer.Appearance.Options.UseBackColor = true;
            this.panelControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContainer.Controls.Add(this.panelControlContainerVerify);
            this.panelControlContainer.Controls.Add(this.panelControlContainerCenter);
            this.panelControlContainer.Controls.Add(this.panelControlContainerNavigator);
            resources.ApplyResources(this.panelControlContainer, "panelControlContainer");
            this.panelControlContainer.Name = "panelControlContainer";
            // 
            // panelControlContainerVerify
            // 
            this.panelControlContainerVerify.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlContainerVerify.Appearance.BackColor")));
            this.panelControlContainerVerify.Appearance.Options.UseBackColor = true;
            this.panelControlContainerVerify.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContainerVerify.Controls.Add(this.radioGroupFilterVerify);
            resources.ApplyResources(this.panelControlContainerVerify, "panelControlContainerVerify");
            this.panelControlContainerVerify.Name = "panelControlContainerVerify";
            // 
            // panelControlContainerCenter
            // 
            this.panelControlContainerCenter.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlContainerCenter.Appearance.BackColor")));
            this.panelControlContainerCenter.Appearance.Options.UseBackColor = true;
            this.panelControlContainerCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContainerCenter.Controls.Add(this.gridControlComponents);
            resources.ApplyResources(this.panelControlContainerCenter, "panelControlContainerCenter");
            this.panelControlContainerCenter.Name = "panelControlContainerCenter";
            // 
            // panelControlContainerNavigator
            // 
            this.panelControlContainerNavigator.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlContainerNavigator.Appearance.BackColor")));
            this.panelControlContainerNavigator.Appearance.Options.UseBackColor = true;
            this.panelControlContainerNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContainerNavigator.Controls.Add(this.controlNavigatorDb);
            resources.ApplyResources(this.panelControlContainerNavigator, "panelControlContainerNavigator");
            this.panelControlContainerNavigator.Name = "panelControlContainerNavigator";
            // 
            // DialogElectricComponentDb
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControlContainer);
            this.Controls.Add(this.panelControlButtons);
            this.MinimizeBox = false;
            this.Name = "DialogElectricComponentDb";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogElectricComponentDb_FormClosed);
            this.Load += new System.EventHandler(this.DialogElectricComponentDb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilterVerify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainer)).EndInit();
            this.panelControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainerVerify)).EndInit();
            this.panelControlContainerVerify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainerCenter)).EndInit();
            this.panelControlContainerCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContainerNavigator)).EndInit();
            this.panelControlContainerNavigator.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraGrid.GridControl gridControlComponents;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStd;
        private DevExpress.XtraEditors.ControlNavigator controlNavigatorDb;
        private System.Windows.Forms.ImageList imageListButtons;
        private DevExpress.XtraEditors.RadioGroup radioGroupFilterVerify;
        private DevExpress.XtraEditors.PanelControl panelControlContainer;
        private DevExpress.XtraEditors.PanelControl panelControlContainerVerify;
        private DevExpress.XtraEditors.PanelControl panelControlContainerCenter;
        private DevExpress.XtraEditors.PanelControl panelControlContainerNavigator;
    }
}
