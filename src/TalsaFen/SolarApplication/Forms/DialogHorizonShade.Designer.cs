namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogHorizonShade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogHorizonShade));
            this.panelBack = new System.Windows.Forms.Panel();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditInfoAddWarning = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlInfoAdd = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonShadeOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonShadeSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddShade = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCutShade = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelShade = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLoadPanoramic = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInfoAddWarning.Properties)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            resources.ApplyResources(this.panelBack, "panelBack");
            this.panelBack.Name = "panelBack";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.pictureEditInfoAddWarning);
            this.panelControlButtons.Controls.Add(this.labelControlInfoAdd);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // pictureEditInfoAddWarning
            // 
            this.pictureEditInfoAddWarning.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Warning1;
            resources.ApplyResources(this.pictureEditInfoAddWarning, "pictureEditInfoAddWarning");
            this.pictureEditInfoAddWarning.Name = "pictureEditInfoAddWarning";
            this.pictureEditInfoAddWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditInfoAddWarning.Properties.Appearance.BackColor")));
            this.pictureEditInfoAddWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditInfoAddWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControlInfoAdd
            // 
            resources.ApplyResources(this.labelControlInfoAdd, "labelControlInfoAdd");
            this.labelControlInfoAdd.Name = "labelControlInfoAdd";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.TabStop = false;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.TabStop = false;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonShadeOpen,
            this.toolStripButtonShadeSave,
            this.toolStripSeparator3,
            this.toolStripButtonAddShade,
            this.toolStripButtonCutShade,
            this.toolStripButtonDelShade,
            this.toolStripSeparator1,
            this.toolStripButtonClear,
            this.toolStripSeparator2,
            this.toolStripButtonLoadPanoramic});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonShadeOpen
            // 
            this.toolStripButtonShadeOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShadeOpen.Image = global::TalsaFen.SolarApplication.Properties.Resources.ShadeOpen;
            resources.ApplyResources(this.toolStripButtonShadeOpen, "toolStripButtonShadeOpen");
            this.toolStripButtonShadeOpen.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonShadeOpen.Name = "toolStripButtonShadeOpen";
            this.toolStripButtonShadeOpen.Click += new System.EventHandler(this.toolStripButtonShadeOpen_Click);
            // 
            // toolStripButtonShadeSave
            // 
            this.toolStripButtonShadeSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShadeSave.Image = global::TalsaFen.SolarApplication.Properties.Resources.ShadeSave;
            resources.ApplyResources(this.toolStripButtonShadeSave, "toolStripButtonShadeSave");
            this.toolStripButtonShadeSave.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonShadeSave.Name = "toolStripButtonShadeSave";
            this.toolStripButtonShadeSave.Click += new System.EventHandler(this.toolStripButtonShadeSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButtonAddShade
            // 
            this.toolStripButtonAddShade.CheckOnClick = true;
            this.toolStripButtonAddShade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonAddShade, "toolStripButtonAddShade");
            this.toolStripButtonAddShade.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonAddShade.Name = "toolStripButtonAddShade";
            this.toolStripButtonAddShade.CheckedChanged += new System.EventHandler(this.toolStripButtonShade_CheckedChanged);
            this.toolStripButtonAddShade.Click += new System.EventHandler(this.toolStripButtonAddShade_Click);
            // 
            // toolStripButtonCutShade
            // 
            this.toolStripButtonCutShade.CheckOnClick = true;
            this.toolStripButtonCutShade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCutShade.Image = global::TalsaFen.SolarApplication.Properties.Resources.ShadeCut;
            resources.ApplyResources(this.toolStripButtonCutShade, "toolStripButtonCutShade");
            this.toolStripButtonCutShade.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonCutShade.Name = "toolStripButtonCutShade";
            this.toolStripButtonCutShade.CheckedChanged += new System.EventHandler(this.toolStripButtonShade_CheckedChanged);
            this.toolStripButtonCutShade.Click += new System.EventHandler(this.toolStripButtonCutShade_Click);
            // 
            // toolStripButtonDelShade
            // 
            this.toolStripButtonDelShade.CheckOnClick = true;
            this.toolStripButtonDelShade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelShade.Image = global::TalsaFen.SolarApplication.Properties.Resources.ShadeDel;
            resources.ApplyResources(this.toolStripButtonDelShade, "toolStripButtonDelShade");
            this.toolStripButtonDelShade.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonDelShade.Name = "toolStripButtonDelShade";
            this.toolStripButtonDelShade.CheckedChanged += new System.EventHandler(this.toolStripButtonShade_CheckedChanged);
            this.toolStripButtonDelShade.Click += new System.EventHandler(this.toolStripButtonDelShade_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonClear
            // 
            this.toolStripButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClear.Image = global::TalsaFen.SolarApplication.Properties.Resources.ShadeClear;
            resources.ApplyResources(this.toolStripButtonClear, "toolStripButtonClear");
            this.toolStripButtonClear.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonClear.Name = "toolStripButtonClear";
            this.toolStripButtonClear.Click += new System.EventHandler(this.toolStripButtonClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonLoadPanoramic
            // 
            this.toolStripButtonLoadPanoramic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLoadPanoramic.Image = global::TalsaFen.SolarApplication.Properties.Resources.ShadePanoramic;
            resources.ApplyResources(this.toolStripButtonLoadPanoramic, "toolStripButtonLoadPanoramic");
            this.toolStripButtonLoadPanoramic.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonLoadPanoramic.Name = "toolStripButtonLoadPanoramic";
            this.toolStripButtonLoadPanoramic.Click += new System.EventHandler(this.toolStripButtonLoadPanoramic_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "shd";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "shd";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // DialogHorizonShade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.panelBack);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DialogHorizonShade";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogHorizonShade_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogHorizonShade_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.panelControlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInfoAddWarning.Properties)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelBack;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddShade;
        private System.Windows.Forms.ToolStripButton toolStripButtonCutShade;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelShade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoadPanoramic;
        private System.Windows.Forms.ToolStripButton toolStripButtonShadeOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonShadeSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.LabelControl labelControlInfoAdd;
        private DevExpress.XtraEditors.PictureEdit pictureEditInfoAddWarning;
    }
}
