using System;

namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogMppt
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogMppt));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlMppt = new DevExpress.XtraGrid.GridControl();
            this.gridViewMppt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.xtraTabControlMppt = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMppt = new DevExpress.XtraTab.XtraTabPage();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.xtraTabPageInput = new DevExpress.XtraTab.XtraTabPage();
            this.treeListInput = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnCategory = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Images = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMppt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMppt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMppt)).BeginInit();
            this.xtraTabControlMppt.SuspendLayout();
            this.xtraTabPageMppt.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.xtraTabPageInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListInput)).BeginInit();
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
            // xtraTabControlMppt
            // 
            resources.ApplyResources(this.xtraTabControlMppt, "xtraTabControlMppt");
            this.xtraTabControlMppt.Name = "xtraTabControlMppt";
            this.xtraTabControlMppt.SelectedTabPage = this.xtraTabPageMppt;
            this.xtraTabControlMppt.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMppt,
            this.xtraTabPageInput});
            this.xtraTabControlMppt.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMppt_SelectedPageChanged);
            // 
            // xtraTabPageMppt
            // 
            this.xtraTabPageMppt.Controls.Add(this.toolStrip);
            this.xtraTabPageMppt.Controls.Add(this.gridControlMppt);
            this.xtraTabPageMppt.Name = "xtraTabPageMppt";
            resources.ApplyResources(this.xtraTabPageMppt, "xtraTabPageMppt");
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonRemove});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdd.Image = global::TalsaFen.SolarApplication.Properties.Resources.Add;
            resources.ApplyResources(this.toolStripButtonAdd, "toolStripButtonAdd");
            this.toolStripButtonAdd.Margin = new System.Windows.Forms.Padding(4, 1, 1, 2);
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonRemove
            // 
            this.toolStripButtonRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemove.Image = global::TalsaFen.SolarApplication.Properties.Resources.Minus;
            resources.ApplyResources(this.toolStripButtonRemove, "toolStripButtonRemove");
            this.toolStripButtonRemove.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.toolStripButtonRemove.Name = "toolStripButtonRemove";
            this.toolStripButtonRemove.Click += new System.EventHandler(this.toolStripButtonRemove_Click);
            // 
            // xtraTabPageInput
            // 
            this.xtraTabPageInput.Controls.Add(this.treeListInput);
            this.xtraTabPageInput.Name = "xtraTabPageInput";
            resources.ApplyResources(this.xtraTabPageInput, "xtraTabPageInput");
            // 
            // treeListInput
            // 
            this.treeListInput.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnCategory});
            resources.ApplyResources(this.treeListInput, "treeListInput");
            this.treeListInput.Name = "treeListInput";
            this.treeListInput.OptionsBehavior.DragNodes = true;
            this.treeListInput.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListInput.OptionsView.ShowColumns = false;
            this.treeListInput.OptionsView.ShowFocusedFrame = false;
            this.treeListInput.OptionsView.ShowHorzLines = false;
            this.treeListInput.OptionsView.ShowIndicator = false;
            this.treeListInput.OptionsView.ShowPreview = true;
            this.treeListInput.OptionsView.ShowVertLines = false;
            this.treeListInput.SelectImageList = this.Images;
            this.treeListInput.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListInput_BeforeDragNode);
            this.treeListInput.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListInput_DragDrop);
            this.treeListInput.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListInput_DragOver);
            // 
            // treeListColumnCategory
            // 
            resources.ApplyResources(this.treeListColumnCategory, "treeListColumnCategory");
            this.treeListColumnCategory.FieldName = "Category";
            this.treeListColumnCategory.Name = "treeListColumnCategory";
            this.treeListColumnCategory.OptionsColumn.AllowEdit = false;
            this.treeListColumnCategory.OptionsColumn.AllowFocus = false;
            this.treeListColumnCategory.OptionsColumn.AllowMove = false;
            this.treeListColumnCategory.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnCategory.OptionsColumn.AllowSort = false;
            this.treeListColumnCategory.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // Images
            // 
            this.Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Images.ImageStream")));
            this.Images.TransparentColor = System.Drawing.Color.Transparent;
            this.Images.Images.SetKeyName(0, "Inverter_Large.ico");
            this.Images.Images.SetKeyName(1, "Mppt_Large.ico");
            this.Images.Images.SetKeyName(2, "String_Large.ico");
            this.Images.Images.SetKeyName(3, "Panel_Large.ico");
            this.Images.Images.SetKeyName(4, "Warning_Large.ico");
            // 
            // DialogMppt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.xtraTabControlMppt);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogMppt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMppt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMppt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMppt)).EndInit();
            this.xtraTabControlMppt.ResumeLayout(false);
            this.xtraTabPageMppt.ResumeLayout(false);
            this.xtraTabPageMppt.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.xtraTabPageInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListInput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraGrid.GridControl gridControlMppt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMppt;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMppt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMppt;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemove;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInput;
        private DevExpress.XtraTreeList.TreeList treeListInput;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCategory;
        private System.Windows.Forms.ImageList Images;
    }
}
