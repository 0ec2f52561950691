namespace TalsaFen.SolarApplication.Controls
{
    partial class VerifyControlTree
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyControlTree));
            this.treeListVerify = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnCategory = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LinkToPVElement = new System.Windows.Forms.ToolStripMenuItem();
            this.radioGroupFilters = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlFilters = new DevExpress.XtraEditors.PanelControl();
            this.panelControlTree = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListVerify)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFilters)).BeginInit();
            this.panelControlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTree)).BeginInit();
            this.panelControlTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListVerify
            // 
            this.treeListVerify.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnCategory});
            this.treeListVerify.ContextMenuStrip = this.contextMenuStrip;
            resources.ApplyResources(this.treeListVerify, "treeListVerify");
            this.treeListVerify.Name = "treeListVerify";
            this.treeListVerify.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListVerify.OptionsView.ShowColumns = false;
            this.treeListVerify.OptionsView.ShowFocusedFrame = false;
            this.treeListVerify.OptionsView.ShowIndicator = false;
            this.treeListVerify.OptionsView.ShowPreview = true;
            this.treeListVerify.OptionsView.ShowVertLines = false;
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
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LinkToPVElement});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // LinkToPVElement
            // 
            this.LinkToPVElement.Name = "LinkToPVElement";
            resources.ApplyResources(this.LinkToPVElement, "LinkToPVElement");
            this.LinkToPVElement.Click += new System.EventHandler(this.LinkToPVElement_Click);
            // 
            // radioGroupFilters
            // 
            resources.ApplyResources(this.radioGroupFilters, "radioGroupFilters");
            this.radioGroupFilters.Name = "radioGroupFilters";
            this.radioGroupFilters.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupFilters.Properties.Appearance.BackColor")));
            this.radioGroupFilters.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupFilters.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupFilters.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilters.Properties.Items"), resources.GetString("radioGroupFilters.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilters.Properties.Items2"), resources.GetString("radioGroupFilters.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilters.Properties.Items4"), resources.GetString("radioGroupFilters.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilters.Properties.Items6"), resources.GetString("radioGroupFilters.Properties.Items7"))});
            this.radioGroupFilters.SelectedIndexChanged += new System.EventHandler(this.radioGroupFilters_SelectedIndexChanged);
            // 
            // panelControlFilters
            // 
            this.panelControlFilters.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlFilters.Appearance.BackColor")));
            this.panelControlFilters.Appearance.Options.UseBackColor = true;
            this.panelControlFilters.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFilters.Controls.Add(this.radioGroupFilters);
            resources.ApplyResources(this.panelControlFilters, "panelControlFilters");
            this.panelControlFilters.Name = "panelControlFilters";
            // 
            // panelControlTree
            // 
            this.panelControlTree.Controls.Add(this.treeListVerify);
            resources.ApplyResources(this.panelControlTree, "panelControlTree");
            this.panelControlTree.Name = "panelControlTree";
            // 
            // VerifyControlTree
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlTree);
            this.Controls.Add(this.panelControlFilters);
            this.Name = "VerifyControlTree";
            ((System.ComponentModel.ISupportInitialize)(this.treeListVerify)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFilters)).EndInit();
            this.panelControlFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTree)).EndInit();
            this.panelControlTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList treeListVerify;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCategory;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem LinkToPVElement;
        private DevExpress.XtraEditors.RadioGroup radioGroupFilters;
        private DevExpress.XtraEditors.PanelControl panelControlFilters;
        private DevExpress.XtraEditors.PanelControl panelControlTree;
    }
}
