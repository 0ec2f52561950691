namespace TalsaFen.SolarApplication.Controls
{
    partial class SiteControl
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPlaces = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlaces = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelRadiactions = new System.Windows.Forms.Panel();
            this.barManagerSite = new DevExpress.XtraBars.BarManager(this.components);
            this.barCmds = new DevExpress.XtraBars.Bar();
            this.barEditItemTextLocation = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditLocation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItemCountry = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxCountry = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItemSource = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxSource = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemAddSite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemModifySite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelSite = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 421);
            this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(1052, 47);
            this.panelControlButtons.TabIndex = 5;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(879, 7);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "&Annulla";
            this.simpleButtonCancel.Visible = false;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(712, 7);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "&Ok";
            this.simpleButtonOk.Visible = false;
            // 
            // gridControlPlaces
            // 
            this.gridControlPlaces.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlPlaces.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPlaces.Location = new System.Drawing.Point(0, 35);
            this.gridControlPlaces.MainView = this.gridViewPlaces;
            this.gridControlPlaces.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPlaces.Name = "gridControlPlaces";
            this.gridControlPlaces.Size = new System.Drawing.Size(300, 386);
            this.gridControlPlaces.TabIndex = 8;
            this.gridControlPlaces.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlaces,
            this.advBandedGridView1});
            // 
            // gridViewPlaces
            // 
            this.gridViewPlaces.GridControl = this.gridControlPlaces;
            this.gridViewPlaces.Name = "gridViewPlaces";
            this.gridViewPlaces.OptionsBehavior.Editable = false;
            this.gridViewPlaces.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPlaces.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewPlaces.OptionsCustomization.AllowFilter = false;
            this.gridViewPlaces.OptionsCustomization.AllowGroup = false;
            this.gridViewPlaces.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPlaces.OptionsFilter.AllowFilterEditor = false;
            this.gridViewPlaces.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewPlaces.OptionsNavigation.UseTabKey = false;
            this.gridViewPlaces.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPlaces.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPlaces.OptionsView.ShowGroupPanel = false;
            this.gridViewPlaces.OptionsView.ShowIndicator = false;
            this.gridViewPlaces.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPlaces_FocusedRowChanged);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.GridControl = this.gridControlPlaces;
            this.advBandedGridView1.Name = "advBandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            // 
            // panelRadiactions
            // 
            this.panelRadiactions.AutoSize = true;
            this.panelRadiactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRadiactions.Location = new System.Drawing.Point(300, 35);
            this.panelRadiactions.Margin = new System.Windows.Forms.Padding(4);
            this.panelRadiactions.Name = "panelRadiactions";
            this.panelRadiactions.Size = new System.Drawing.Size(752, 386);
            this.panelRadiactions.TabIndex = 10;
            // 
            // barManagerSite
            // 
            this.barManagerSite.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barCmds});
            this.barManagerSite.DockControls.Add(this.barDockControlTop);
            this.barManagerSite.DockControls.Add(this.barDockControlBottom);
            this.barManagerSite.DockControls.Add(this.barDockControlLeft);
            this.barManagerSite.DockControls.Add(this.barDockControlRight);
            this.barManagerSite.Form = this;
            this.barManagerSite.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemTextLocation,
            this.barEditItemSource,
            this.barButtonItemAddSite,
            this.barButtonItemModifySite,
            this.barButtonItemDelSite,
            this.barEditItemCountry});
            this.barManagerSite.MaxItemId = 6;
            this.barManagerSite.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditLocation,
            this.repositoryItemComboBoxSource,
            this.repositoryItemComboBoxCountry});
            // 
            // barCmds
            // 
            this.barCmds.BarName = "Tools";
            this.barCmds.DockCol = 0;
            this.barCmds.DockRow = 0;
            this.barCmds.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCmds.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemTextLocation, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemCountry),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemSource, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddSite, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifySite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelSite)});
            this.barCmds.OptionsBar.AllowQuickCustomization = false;
            this.barCmds.Text = "Tools";
            // 
            // barEditItemTextLocation
            // 
            this.barEditItemTextLocation.Caption = "Ricerca località:";
            this.barEditItemTextLocation.Edit = this.repositoryItemTextEditLocation;
            this.barEditItemTextLocation.Glyph = global::TalsaFen.SolarApplication.Properties.Resources.Find;
            this.barEditItemTextLocation.Id = 0;
            this.barEditItemTextLocation.Name = "barEditItemTextLocation";
            this.barEditItemTextLocation.Width = 160;
            // 
            // repositoryItemTextEditLocation
            // 
            this.repositoryItemTextEditLocation.AutoHeight = false;
            this.repositoryItemTextEditLocation.Name = "repositoryItemTextEditLocation";
            this.repositoryItemTextEditLocation.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemTextEditLocation_EditValueChanging);
            // 
            // barEditItemCountry
            // 
            this.barEditItemCountry.Edit = this.repositoryItemComboBoxCountry;
            this.barEditItemCountry.Id = 5;
            this.barEditItemCountry.Name = "barEditItemCountry";
            this.barEditItemCountry.Width = 150;
            // 
            // repositoryItemComboBoxCountry
            // 
            this.repositoryItemComboBoxCountry.AutoHeight = false;
            this.repositoryItemComboBoxCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxCountry.Name = "repositoryItemComboBoxCountry";
            this.repositoryItemComboBoxCountry.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemComboBoxCountry.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBoxCountry_SelectedIndexChanged);
            // 
            // barEditItemSource
            // 
            this.barEditItemSource.Caption = "Fonte dati climatici:";
            this.barEditItemSource.Edit = this.repositoryItemComboBoxSource;
            this.barEditItemSource.Id = 1;
            this.barEditItemSource.Name = "barEditItemSource";
            this.barEditItemSource.Width = 200;
            // 
            // repositoryItemComboBoxSource
            // 
            this.repositoryItemComboBoxSource.AutoHeight = false;
            this.repositoryItemComboBoxSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxSource.Name = "repositoryItemComboBoxSource";
            this.repositoryItemComboBoxSource.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemComboBoxSource.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBoxSource_SelectedIndexChanged);
            // 
            // barButtonItemAddSite
            // 
            this.barButtonItemAddSite.Caption = "AddSite";
            this.barButtonItemAddSite.Glyph = global::TalsaFen.SolarApplication.Properties.Resources.AddSite;
            this.barButtonItemAddSite.Id = 2;
            this.barButtonItemAddSite.Name = "barButtonItemAddSite";
            toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Text = "Nuovi dati d\'irraggiamento";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Aggiunge, all\'archivio dei dati d\'irraggiamento, località e valori che vengono spe" +
                "cificati dall\'utente";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemAddSite.SuperTip = superToolTip1;
            this.barButtonItemAddSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddSite_ItemClick);
            // 
            // barButtonItemModifySite
            // 
            this.barButtonItemModifySite.Caption = "ModifySite";
            this.barButtonItemModifySite.Glyph = global::TalsaFen.SolarApplication.Properties.Resources.Edit;
            this.barButtonItemModifySite.Id = 3;
            this.barButtonItemModifySite.Name = "barButtonItemModifySite";
            toolTipTitleItem2.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem2.Text = "Modifica dati d\'irraggiamento";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Modifica i dati d\'irraggiamento correntemente visualizzati";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemModifySite.SuperTip = superToolTip2;
            this.barButtonItemModifySite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModifySite_ItemClick);
            // 
            // barButtonItemDelSite
            // 
            this.barButtonItemDelSite.Caption = "DelSite";
            this.barButtonItemDelSite.Glyph = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.barButtonItemDelSite.Id = 4;
            this.barButtonItemDelSite.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Delete)));
            this.barButtonItemDelSite.Name = "barButtonItemDelSite";
            toolTipTitleItem3.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem3.Text = "Elimina dati d\'irraggiamento";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Elimina i dati d\'irraggiamento correntemente visualizzati dall\'archivoìio degli irr" +
                "aggiamenti";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemDelSite.SuperTip = superToolTip3;
            this.barButtonItemDelSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelSite_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1052, 35);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 468);
            this.barDockControlBottom.Size = new System.Drawing.Size(1052, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 35);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 433);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1052, 35);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 433);
            // 
            // SiteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.panelRadiactions);
            this.Controls.Add(this.gridControlPlaces);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SiteControl";
            this.Size = new System.Drawing.Size(1052, 468);
            this.Load += new System.EventHandler(this.SiteControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraGrid.GridControl gridControlPlaces;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlaces;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private System.Windows.Forms.Panel panelRadiactions;
        private DevExpress.XtraBars.BarManager barManagerSite;
        private DevExpress.XtraBars.Bar barCmds;
        private DevExpress.XtraBars.BarEditItem barEditItemTextLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLocation;
        private DevExpress.XtraBars.BarEditItem barEditItemSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxSource;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddSite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemModifySite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelSite;
        private DevExpress.XtraBars.BarEditItem barEditItemCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxCountry;
    }
}
