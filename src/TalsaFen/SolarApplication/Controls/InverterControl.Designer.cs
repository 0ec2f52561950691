namespace TalsaFen.SolarApplication.Controls
{
    partial class InverterControl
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

        #region Component Designer generated code

        /// <summary>
        /// Codice generato dalla finestra di progettazione del componente.
        /// NON modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InverterControl));
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.contextMenuRemoveFromFavorite = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRemoveFromFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelBack = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelShowInverter = new System.Windows.Forms.Panel();
            this.toolStripModule = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddFavorite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNewCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonErase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreview = new System.Windows.Forms.ToolStripButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupAll = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeListAllInverters = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStripAddToFavorite = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAddFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeListPreferireInverter = new DevExpress.XtraTreeList.TreeList();
            this.navBarGroupFavorite = new DevExpress.XtraNavBar.NavBarGroup();
            this.contextMenuRemoveFromFavorite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.toolStripModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAllInverters)).BeginInit();
            this.contextMenuStripAddToFavorite.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPreferireInverter)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipController
            // 
            this.toolTipController.Rounded = true;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // contextMenuRemoveFromFavorite
            // 
            this.contextMenuRemoveFromFavorite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoveFromFavorite});
            this.contextMenuRemoveFromFavorite.Name = "contextMenuRemoveFromFavorite";
            resources.ApplyResources(this.contextMenuRemoveFromFavorite, "contextMenuRemoveFromFavorite");
            // 
            // mnuRemoveFromFavorite
            // 
            this.mnuRemoveFromFavorite.Name = "mnuRemoveFromFavorite";
            resources.ApplyResources(this.mnuRemoveFromFavorite, "mnuRemoveFromFavorite");
            this.mnuRemoveFromFavorite.Click += new System.EventHandler(this.mnuRemoveFromFavorite_Click);
            // 
            // panelControlButtons
            // 
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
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
            // panelBack
            // 
            resources.ApplyResources(this.panelBack, "panelBack");
            this.panelBack.Controls.Add(this.panelCenter);
            this.panelBack.Controls.Add(this.splitterControl1);
            this.panelBack.Controls.Add(this.navBarControl);
            this.panelBack.Name = "panelBack";
            // 
            // panelCenter
            // 
            resources.ApplyResources(this.panelCenter, "panelCenter");
            this.panelCenter.Controls.Add(this.panelShowInverter);
            this.panelCenter.Controls.Add(this.toolStripModule);
            this.panelCenter.Name = "panelCenter";
            // 
            // panelShowInverter
            // 
            resources.ApplyResources(this.panelShowInverter, "panelShowInverter");
            this.panelShowInverter.Name = "panelShowInverter";
            // 
            // toolStripModule
            // 
            this.toolStripModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddFavorite,
            this.toolStripSeparator2,
            this.toolStripButtonNew,
            this.toolStripButtonNewCopy,
            this.toolStripButtonModify,
            this.toolStripButtonErase,
            this.toolStripSeparator1,
            this.toolStripButtonPrint,
            this.toolStripButtonPreview});
            resources.ApplyResources(this.toolStripModule, "toolStripModule");
            this.toolStripModule.Name = "toolStripModule";
            this.toolStripModule.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonAddFavorite
            // 
            this.toolStripButtonAddFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonAddFavorite, "toolStripButtonAddFavorite");
            this.toolStripButtonAddFavorite.Name = "toolStripButtonAddFavorite";
            this.toolStripButtonAddFavorite.Click += new System.EventHandler(this.toolStripButtonAddFavorite_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = global::TalsaFen.SolarApplication.Properties.Resources.New;
            resources.ApplyResources(this.toolStripButtonNew, "toolStripButtonNew");
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonNewCopy
            // 
            this.toolStripButtonNewCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonNewCopy, "toolStripButtonNewCopy");
            this.toolStripButtonNewCopy.Image = global::TalsaFen.SolarApplication.Properties.Resources.Copy;
            this.toolStripButtonNewCopy.Name = "toolStripButtonNewCopy";
            this.toolStripButtonNewCopy.Click += new System.EventHandler(this.toolStripButtonNewCopy_Click);
            // 
            // toolStripButtonModify
            // 
            this.toolStripButtonModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonModify, "toolStripButtonModify");
            this.toolStripButtonModify.Image = global::TalsaFen.SolarApplication.Properties.Resources.Edit;
            this.toolStripButtonModify.Name = "toolStripButtonModify";
            this.toolStripButtonModify.Click += new System.EventHandler(this.toolStripButtonModify_Click);
            // 
            // toolStripButtonErase
            // 
            this.toolStripButtonErase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonErase, "toolStripButtonErase");
            this.toolStripButtonErase.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.toolStripButtonErase.Name = "toolStripButtonErase";
            this.toolStripButtonErase.Click += new System.EventHandler(this.toolStripButtonErase_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPrint, "toolStripButtonPrint");
            this.toolStripButtonPrint.Image = global::TalsaFen.SolarApplication.Properties.Resources.Print;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonPreview
            // 
            this.toolStripButtonPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPreview, "toolStripButtonPreview");
            this.toolStripButtonPreview.Image = global::TalsaFen.SolarApplication.Properties.Resources.Anteprima;
            this.toolStripButtonPreview.Name = "toolStripButtonPreview";
            this.toolStripButtonPreview.Click += new System.EventHandler(this.toolStripButtonPreview_Click);
            // 
            // splitterControl1
            // 
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroupAll;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            resources.ApplyResources(this.navBarControl, "navBarControl");
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAll,
            this.navBarGroupFavorite});
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navBarControl.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl_ActiveGroupChanged);
            // 
            // navBarGroupAll
            // 
            resources.ApplyResources(this.navBarGroupAll, "navBarGroupAll");
            this.navBarGroupAll.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupAll.Expanded = true;
            this.navBarGroupAll.GroupClientHeight = 325;
            this.navBarGroupAll.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupAll.Name = "navBarGroupAll";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.treeListAllInverters);
            resources.ApplyResources(this.navBarGroupControlContainer1, "navBarGroupControlContainer1");
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            // 
            // treeListAllInverters
            // 
            this.treeListAllInverters.ContextMenuStrip = this.contextMenuStripAddToFavorite;
            resources.ApplyResources(this.treeListAllInverters, "treeListAllInverters");
            this.treeListAllInverters.Name = "treeListAllInverters";
            this.treeListAllInverters.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListAllInverters.OptionsView.ShowIndicator = false;
            this.treeListAllInverters.OptionsView.ShowPreview = true;
            this.treeListAllInverters.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListAllModules_FocusedNodeChanged);
            // 
            // contextMenuStripAddToFavorite
            // 
            this.contextMenuStripAddToFavorite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddFavorite});
            this.contextMenuStripAddToFavorite.Name = "contextMenuStripAddToFavorite";
            resources.ApplyResources(this.contextMenuStripAddToFavorite, "contextMenuStripAddToFavorite");
            // 
            // toolStripMenuItemAddFavorite
            // 
            resources.ApplyResources(this.toolStripMenuItemAddFavorite, "toolStripMenuItemAddFavorite");
            this.toolStripMenuItemAddFavorite.Name = "toolStripMenuItemAddFavorite";
            this.toolStripMenuItemAddFavorite.Click += new System.EventHandler(this.toolStripButtonAddFavorite_Click);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.treeListPreferireInverter);
            resources.ApplyResources(this.navBarGroupControlContainer2, "navBarGroupControlContainer2");
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            // 
            // treeListPreferireInverter
            // 
            this.treeListPreferireInverter.ContextMenuStrip = this.contextMenuRemoveFromFavorite;
            resources.ApplyResources(this.treeListPreferireInverter, "treeListPreferireInverter");
            this.treeListPreferireInverter.Name = "treeListPreferireInverter";
            this.treeListPreferireInverter.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListPreferireInverter.OptionsView.ShowIndicator = false;
            this.treeListPreferireInverter.OptionsView.ShowPreview = true;
            this.treeListPreferireInverter.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListAllModules_FocusedNodeChanged);
            // 
            // navBarGroupFavorite
            // 
            resources.ApplyResources(this.navBarGroupFavorite, "navBarGroupFavorite");
            this.navBarGroupFavorite.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroupFavorite.GroupClientHeight = 638;
            this.navBarGroupFavorite.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupFavorite.Name = "navBarGroupFavorite";
            // 
            // InverterControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "InverterControl";
            this.contextMenuRemoveFromFavorite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.panelBack.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            this.toolStripModule.ResumeLayout(false);
            this.toolStripModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListAllInverters)).EndInit();
            this.contextMenuStripAddToFavorite.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPreferireInverter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.ContextMenuStrip contextMenuRemoveFromFavorite;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoveFromFavorite;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private System.Windows.Forms.Panel panelBack;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFavorite;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraTreeList.TreeList treeListPreferireInverter;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraTreeList.TreeList treeListAllInverters;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAll;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.ToolStrip toolStripModule;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddFavorite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonPreview;
        private System.Windows.Forms.Panel panelShowInverter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonModify;
        private System.Windows.Forms.ToolStripButton toolStripButtonErase;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewCopy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAddToFavorite;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddFavorite;
    }
}
