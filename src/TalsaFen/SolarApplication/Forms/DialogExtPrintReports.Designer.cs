namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogExtPrintReports
    {
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogExtPrintReports));
            this.contextMenuStripUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreview = new DevExpress.XtraEditors.SimpleButton();
            this.treeViewToPrint = new System.Windows.Forms.TreeView();
            this.dateEditDoc = new DevExpress.XtraEditors.DateEdit();
            this.labelControlDateDoc = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStripUserNode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDocModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDocDel = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControlOptions = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonView = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNewDoc = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStripUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties)).BeginInit();
            this.contextMenuStripUserNode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptions)).BeginInit();
            this.groupControlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripUser
            // 
            this.contextMenuStripUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem});
            this.contextMenuStripUser.Name = "contextMenuStripUser";
            resources.ApplyResources(this.contextMenuStripUser, "contextMenuStripUser");
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonPrint
            // 
            resources.ApplyResources(this.simpleButtonPrint, "simpleButtonPrint");
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButtonPrint_Click);
            // 
            // simpleButtonPreview
            // 
            resources.ApplyResources(this.simpleButtonPreview, "simpleButtonPreview");
            this.simpleButtonPreview.Name = "simpleButtonPreview";
            this.simpleButtonPreview.Click += new System.EventHandler(this.simpleButtonPreview_Click);
            // 
            // treeViewToPrint
            // 
            resources.ApplyResources(this.treeViewToPrint, "treeViewToPrint");
            this.treeViewToPrint.Name = "treeViewToPrint";
            // Mono gives a TreeNode read from resources neither its Name nor its children: the nodes are built here,
            // with their texts from the resources.
            this.treeViewToPrint.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes"), new System.Windows.Forms.TreeNode[] {
                new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes.Nodes")) { Name = "NodeCardModule" },
                new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes.Nodes1")) { Name = "NodeCardInverter" } }) { Name = "Cards" },
            new System.Windows.Forms.TreeNode(resources.GetString("treeViewToPrint.Nodes1")) { Name = "NodeUserDoc" }});
            this.treeViewToPrint.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewToPrint_AfterSelect);
            this.treeViewToPrint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewToPrint_MouseDoubleClick);
            // 
            // dateEditDoc
            // 
            resources.ApplyResources(this.dateEditDoc, "dateEditDoc");
            this.dateEditDoc.Name = "dateEditDoc";
            this.dateEditDoc.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dateEditDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDoc.Properties.Buttons"))))});
            this.dateEditDoc.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlDateDoc
            // 
            resources.ApplyResources(this.labelControlDateDoc, "labelControlDateDoc");
            this.labelControlDateDoc.Name = "labelControlDateDoc";
            // 
            // simpleButtonExport
            // 
            resources.ApplyResources(this.simpleButtonExport, "simpleButtonExport");
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // contextMenuStripUserNode
            // 
            this.contextMenuStripUserNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDocModify,
            this.toolStripMenuItemDocDel});
            this.contextMenuStripUserNode.Name = "contextMenuStripUser";
            resources.ApplyResources(this.contextMenuStripUserNode, "contextMenuStripUserNode");
            // 
            // toolStripMenuItemDocModify
            // 
            this.toolStripMenuItemDocModify.Name = "toolStripMenuItemDocModify";
            resources.ApplyResources(this.toolStripMenuItemDocModify, "toolStripMenuItemDocModify");
            this.toolStripMenuItemDocModify.Click += new System.EventHandler(this.toolStripMenuItemDocModify_Click);
            // 
            // toolStripMenuItemDocDel
            // 
            this.toolStripMenuItemDocDel.Name = "toolStripMenuItemDocDel";
            resources.ApplyResources(this.toolStripMenuItemDocDel, "toolStripMenuItemDocDel");
            this.toolStripMenuItemDocDel.Click += new System.EventHandler(this.toolStripMenuItemDocDel_Click);
            // 
            // groupControlOptions
            // 
            this.groupControlOptions.Controls.Add(this.labelControlDateDoc);
            this.groupControlOptions.Controls.Add(this.dateEditDoc);
            resources.ApplyResources(this.groupControlOptions, "groupControlOptions");
            this.groupControlOptions.Name = "groupControlOptions";
            // 
            // simpleButtonView
            // 
            resources.ApplyResources(this.simpleButtonView, "simpleButtonView");
            this.simpleButtonView.Name = "simpleButtonView";
            this.simpleButtonView.Click += new System.EventHandler(this.simpleButtonView_Click);
            // 
            // simpleButtonNewDoc
            // 
            resources.ApplyResources(this.simpleButtonNewDoc, "simpleButtonNewDoc");
            this.simpleButtonNewDoc.Name = "simpleButtonNewDoc";
            this.simpleButtonNewDoc.Click += new System.EventHandler(this.simpleButtonNewDoc_Click);
            // 
            // DialogExtPrintReports
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButtonNewDoc);
            this.Controls.Add(this.treeViewToPrint);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.groupControlOptions);
            this.Controls.Add(this.simpleButtonView);
            this.Controls.Add(this.simpleButtonPrint);
            this.Controls.Add(this.simpleButtonExport);
            this.Controls.Add(this.simpleButtonPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogExtPrintReports";
            this.ShowInTaskbar = false;
            this.contextMenuStripUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDoc.Properties)).EndInit();
            this.contextMenuStripUserNode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptions)).EndInit();
            this.groupControlOptions.ResumeLayout(false);
            this.groupControlOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPreview;
        private System.Windows.Forms.TreeView treeViewToPrint;
        private DevExpress.XtraEditors.DateEdit dateEditDoc;
        private DevExpress.XtraEditors.LabelControl labelControlDateDoc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUser;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUserNode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDocModify;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDocDel;
        private DevExpress.XtraEditors.GroupControl groupControlOptions;
        private DevExpress.XtraEditors.SimpleButton simpleButtonView;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNewDoc;
    }
}
