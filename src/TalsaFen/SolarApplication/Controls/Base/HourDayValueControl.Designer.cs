namespace TalsaFen.SolarApplication.Controls.Base
{
    partial class HourDayValueControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HourDayValueControl));
            this.gridControlFirst = new DevExpress.XtraGrid.GridControl();
            this.gridViewFirst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlSecond = new DevExpress.XtraGrid.GridControl();
            this.gridViewSecond = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFirst
            // 
            resources.ApplyResources(this.gridControlFirst, "gridControlFirst");
            // 
            // gridControlFirst.EmbeddedNavigator
            // 
            this.gridControlFirst.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlFirst.EmbeddedNavigator.Margin")));
            this.gridControlFirst.MainView = this.gridViewFirst;
            this.gridControlFirst.Name = "gridControlFirst";
            this.gridControlFirst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFirst});
            // 
            // gridViewFirst
            // 
            this.gridViewFirst.GridControl = this.gridControlFirst;
            this.gridViewFirst.Name = "gridViewFirst";
            this.gridViewFirst.OptionsBehavior.Editable = false;
            this.gridViewFirst.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFirst.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewFirst.OptionsCustomization.AllowFilter = false;
            this.gridViewFirst.OptionsCustomization.AllowGroup = false;
            this.gridViewFirst.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFirst.OptionsCustomization.AllowSort = false;
            this.gridViewFirst.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFirst.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFirst.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFirst.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFirst.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFirst.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewFirst.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewFirst.OptionsSelection.InvertSelection = true;
            this.gridViewFirst.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewFirst.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewFirst.OptionsView.ShowDetailButtons = false;
            this.gridViewFirst.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewFirst.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewFirst.OptionsView.ShowGroupPanel = false;
            this.gridViewFirst.OptionsView.ShowIndicator = false;
            this.gridViewFirst.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // gridControlSecond
            // 
            resources.ApplyResources(this.gridControlSecond, "gridControlSecond");
            // 
            // gridControlSecond.EmbeddedNavigator
            // 
            this.gridControlSecond.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlSecond.EmbeddedNavigator.Margin")));
            this.gridControlSecond.MainView = this.gridViewSecond;
            this.gridControlSecond.Name = "gridControlSecond";
            this.gridControlSecond.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSecond});
            // 
            // gridViewSecond
            // 
            this.gridViewSecond.GridControl = this.gridControlSecond;
            this.gridViewSecond.Name = "gridViewSecond";
            this.gridViewSecond.OptionsBehavior.Editable = false;
            this.gridViewSecond.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSecond.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewSecond.OptionsCustomization.AllowFilter = false;
            this.gridViewSecond.OptionsCustomization.AllowGroup = false;
            this.gridViewSecond.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSecond.OptionsCustomization.AllowSort = false;
            this.gridViewSecond.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSecond.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSecond.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSecond.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSecond.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSecond.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewSecond.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewSecond.OptionsSelection.InvertSelection = true;
            this.gridViewSecond.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewSecond.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewSecond.OptionsView.ShowDetailButtons = false;
            this.gridViewSecond.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSecond.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewSecond.OptionsView.ShowGroupPanel = false;
            this.gridViewSecond.OptionsView.ShowIndicator = false;
            this.gridViewSecond.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // HourDayValueControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControlSecond);
            this.Controls.Add(this.gridControlFirst);
            this.Name = "HourDayValueControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSecond)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFirst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFirst;
        private DevExpress.XtraGrid.GridControl gridControlSecond;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSecond;

    }
}
