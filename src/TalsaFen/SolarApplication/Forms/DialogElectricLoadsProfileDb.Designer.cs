namespace TalsaFen.SolarApplication.Forms {
    partial class DialogElectricLoadsProfileDb {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Liberare le risorse in uso.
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Archivio programma");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Archivio utente");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Profili di consumo", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogElectricLoadsProfileDb));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelBack = new System.Windows.Forms.Panel();
            this.panelProfile = new System.Windows.Forms.Panel();
            this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            this.toolStripProfile = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNewCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonErase = new System.Windows.Forms.ToolStripButton();
            this.electricLoadsProfileEdit = new TalsaFen.SolarApplication.Controls.ElectricLoadsProfileEdit();
            this.treeViewProfiles = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.panelProfile.SuspendLayout();
            this.toolStripProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 663);
            this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(1085, 47);
            this.panelControlButtons.TabIndex = 10;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(913, 7);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(746, 7);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonOk.TabIndex = 2;
            this.simpleButtonOk.Text = "&Ok";
            // 
            // panelBack
            // 
            this.panelBack.BackColor = System.Drawing.Color.Transparent;
            this.panelBack.Controls.Add(this.panelProfile);
            this.panelBack.Controls.Add(this.treeViewProfiles);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 0);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(1085, 663);
            this.panelBack.TabIndex = 13;
            // 
            // panelProfile
            // 
            this.panelProfile.Controls.Add(this.labelControlWarning);
            this.panelProfile.Controls.Add(this.toolStripProfile);
            this.panelProfile.Controls.Add(this.electricLoadsProfileEdit);
            this.panelProfile.Location = new System.Drawing.Point(273, 4);
            this.panelProfile.Name = "panelProfile";
            this.panelProfile.Size = new System.Drawing.Size(809, 652);
            this.panelProfile.TabIndex = 19;
            // 
            // labelControlWarning
            // 
            this.labelControlWarning.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlWarning.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControlWarning.Location = new System.Drawing.Point(365, 30);
            this.labelControlWarning.Name = "labelControlWarning";
            this.labelControlWarning.Size = new System.Drawing.Size(403, 16);
            this.labelControlWarning.TabIndex = 20;
            this.labelControlWarning.Text = "Attenzione - I dati dei profili di consumo sono esclusivamente indicativi";
            this.labelControlWarning.Visible = false;
            // 
            // toolStripProfile
            // 
            this.toolStripProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonNewCopy,
            this.toolStripButtonModify,
            this.toolStripButtonErase});
            this.toolStripProfile.Location = new System.Drawing.Point(0, 0);
            this.toolStripProfile.Name = "toolStripProfile";
            this.toolStripProfile.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripProfile.Size = new System.Drawing.Size(809, 25);
            this.toolStripProfile.TabIndex = 19;
            this.toolStripProfile.Text = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = global::TalsaFen.SolarApplication.Properties.Resources.New;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNew.ToolTipText = "Inserisce un nuovo profilo di consumo in archivio";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonNewCopy
            // 
            this.toolStripButtonNewCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewCopy.Image = global::TalsaFen.SolarApplication.Properties.Resources.Copy;
            this.toolStripButtonNewCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewCopy.Name = "toolStripButtonNewCopy";
            this.toolStripButtonNewCopy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNewCopy.ToolTipText = "Inserisce un nuovo profilo di consumo partendo dai dati del profilo selezionato";
            this.toolStripButtonNewCopy.Click += new System.EventHandler(this.toolStripButtonNewCopy_Click);
            // 
            // toolStripButtonModify
            // 
            this.toolStripButtonModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonModify.Image = global::TalsaFen.SolarApplication.Properties.Resources.Edit;
            this.toolStripButtonModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModify.Name = "toolStripButtonModify";
            this.toolStripButtonModify.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonModify.ToolTipText = "Modifica il profilo di consumo selezionato\r\n";
            this.toolStripButtonModify.Click += new System.EventHandler(this.toolStripButtonModify_Click);
            // 
            // toolStripButtonErase
            // 
            this.toolStripButtonErase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonErase.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.toolStripButtonErase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonErase.Name = "toolStripButtonErase";
            this.toolStripButtonErase.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonErase.Text = "toolStripButton1";
            this.toolStripButtonErase.ToolTipText = "Elimina dall\'archivio il profilo di consumo selezionato";
            this.toolStripButtonErase.Click += new System.EventHandler(this.toolStripButtonErase_Click);
            // 
            // electricLoadsProfileEdit
            // 
            this.electricLoadsProfileEdit.App = null;
            this.electricLoadsProfileEdit.CurProfile = null;
            this.electricLoadsProfileEdit.DoubleClickEdit = false;
            this.electricLoadsProfileEdit.DoubleClickShow = false;
            this.electricLoadsProfileEdit.Editable = false;
            this.electricLoadsProfileEdit.LoadSaveProfiles = false;
            this.electricLoadsProfileEdit.Location = new System.Drawing.Point(0, 28);
            this.electricLoadsProfileEdit.Name = "electricLoadsProfileEdit";
            this.electricLoadsProfileEdit.ShowProfileName = true;
            this.electricLoadsProfileEdit.Size = new System.Drawing.Size(804, 628);
            this.electricLoadsProfileEdit.TabIndex = 18;
            this.electricLoadsProfileEdit.Visible = false;
            // 
            // treeViewProfiles
            // 
            this.treeViewProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.treeViewProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewProfiles.Location = new System.Drawing.Point(4, 4);
            this.treeViewProfiles.Margin = new System.Windows.Forms.Padding(4);
            this.treeViewProfiles.Name = "treeViewProfiles";
            treeNode1.Name = "ProgramDb";
            treeNode1.Text = "Archivio programma";
            treeNode2.Name = "ProgramUsr";
            treeNode2.Text = "Archivio utente";
            treeNode3.Name = "Profiles";
            treeNode3.Text = "Profili di consumo";
            this.treeViewProfiles.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.treeViewProfiles.Size = new System.Drawing.Size(262, 651);
            this.treeViewProfiles.TabIndex = 17;
            this.treeViewProfiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewProfiles_AfterSelect);
            // 
            // DialogElectricLoadsProfileDb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1085, 710);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogElectricLoadsProfileDb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Archivio dei profili di consumo di elettricità";
            this.Shown += new System.EventHandler(this.DialogElectricLoadsProfileDb_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.panelProfile.ResumeLayout(false);
            this.panelProfile.PerformLayout();
            this.toolStripProfile.ResumeLayout(false);
            this.toolStripProfile.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.TreeView treeViewProfiles;
        private TalsaFen.SolarApplication.Controls.ElectricLoadsProfileEdit electricLoadsProfileEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private System.Windows.Forms.Panel panelProfile;
        private System.Windows.Forms.ToolStrip toolStripProfile;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewCopy;
        private System.Windows.Forms.ToolStripButton toolStripButtonModify;
        private System.Windows.Forms.ToolStripButton toolStripButtonErase;
        private DevExpress.XtraEditors.LabelControl labelControlWarning;
    }
}
