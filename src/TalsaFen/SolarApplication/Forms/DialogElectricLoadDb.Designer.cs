namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogElectricLoadDb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogElectricLoadDb));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.UserElectricLoadsCntrl = new TalsaFen.SolarApplication.Controls.ElectricLoadsListControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageUser = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePrgm = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            this.PrgmElectricLoadsCntrl = new TalsaFen.SolarApplication.Controls.ElectricLoadsListControl();
            this.panelControlEdit = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonModify = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageUser.SuspendLayout();
            this.xtraTabPagePrgm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEdit)).BeginInit();
            this.panelControlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 388);
            this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(1032, 47);
            this.panelControlButtons.TabIndex = 9;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(858, 7);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(692, 7);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "&Ok";
            // 
            // UserElectricLoadsCntrl
            // 
            this.UserElectricLoadsCntrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UserElectricLoadsCntrl.App = null;
            this.UserElectricLoadsCntrl.DoubleClickEdit = false;
            this.UserElectricLoadsCntrl.DoubleClickShow = true;
            this.UserElectricLoadsCntrl.Loads = null;
            this.UserElectricLoadsCntrl.Location = new System.Drawing.Point(0, 0);
            this.UserElectricLoadsCntrl.Name = "UserElectricLoadsCntrl";
            this.UserElectricLoadsCntrl.SelectMultiline = true;
            this.UserElectricLoadsCntrl.Size = new System.Drawing.Size(834, 340);
            this.UserElectricLoadsCntrl.TabIndex = 10;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xtraTabControl.Location = new System.Drawing.Point(8, 12);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageUser;
            this.xtraTabControl.Size = new System.Drawing.Size(842, 369);
            this.xtraTabControl.TabIndex = 11;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageUser,
            this.xtraTabPagePrgm});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPageUser
            // 
            this.xtraTabPageUser.Controls.Add(this.UserElectricLoadsCntrl);
            this.xtraTabPageUser.Name = "xtraTabPageUser";
            this.xtraTabPageUser.Size = new System.Drawing.Size(836, 340);
            this.xtraTabPageUser.Text = "Archivio utente";
            // 
            // xtraTabPagePrgm
            // 
            this.xtraTabPagePrgm.Controls.Add(this.labelControlWarning);
            this.xtraTabPagePrgm.Controls.Add(this.PrgmElectricLoadsCntrl);
            this.xtraTabPagePrgm.Name = "xtraTabPagePrgm";
            this.xtraTabPagePrgm.Size = new System.Drawing.Size(836, 340);
            this.xtraTabPagePrgm.Text = "Archivio programma";
            // 
            // labelControlWarning
            // 
            this.labelControlWarning.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControlWarning.Location = new System.Drawing.Point(11, 5);
            this.labelControlWarning.Name = "labelControlWarning";
            this.labelControlWarning.Size = new System.Drawing.Size(751, 16);
            this.labelControlWarning.TabIndex = 12;
            this.labelControlWarning.Text = "Attenzione - I dati di consumo sono indicativi ed è compito del progettista verif" +
                "icarne l\'applicabilità a ciascuna situazione di progetto";
            // 
            // PrgmElectricLoadsCntrl
            // 
            this.PrgmElectricLoadsCntrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrgmElectricLoadsCntrl.App = null;
            this.PrgmElectricLoadsCntrl.DoubleClickEdit = false;
            this.PrgmElectricLoadsCntrl.DoubleClickShow = true;
            this.PrgmElectricLoadsCntrl.Loads = null;
            this.PrgmElectricLoadsCntrl.Location = new System.Drawing.Point(0, 25);
            this.PrgmElectricLoadsCntrl.Name = "PrgmElectricLoadsCntrl";
            this.PrgmElectricLoadsCntrl.SelectMultiline = true;
            this.PrgmElectricLoadsCntrl.Size = new System.Drawing.Size(834, 315);
            this.PrgmElectricLoadsCntrl.TabIndex = 11;
            // 
            // panelControlEdit
            // 
            this.panelControlEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlEdit.Appearance.Options.UseBackColor = true;
            this.panelControlEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEdit.Controls.Add(this.simpleButtonCopy);
            this.panelControlEdit.Controls.Add(this.simpleButtonDelete);
            this.panelControlEdit.Controls.Add(this.simpleButtonModify);
            this.panelControlEdit.Controls.Add(this.simpleButtonNew);
            this.panelControlEdit.Location = new System.Drawing.Point(856, 37);
            this.panelControlEdit.Name = "panelControlEdit";
            this.panelControlEdit.Size = new System.Drawing.Size(167, 333);
            this.panelControlEdit.TabIndex = 12;
            // 
            // simpleButtonCopy
            // 
            this.simpleButtonCopy.Image = ((System.Drawing.Image)(TalsaFen.SolarApplication.Properties.Resources.Copy));
            this.simpleButtonCopy.Location = new System.Drawing.Point(2, 82);
            this.simpleButtonCopy.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCopy.Name = "simpleButtonCopy";
            this.simpleButtonCopy.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCopy.TabIndex = 14;
            this.simpleButtonCopy.Text = "Copia...";
            this.simpleButtonCopy.ToolTip = "Crea un nuovo consumo del dispositivo copiando i dati di quello selezionato";
            this.simpleButtonCopy.Click += new System.EventHandler(this.simpleButtonCopy_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Image = ((System.Drawing.Image)(TalsaFen.SolarApplication.Properties.Resources.Erase));
            this.simpleButtonDelete.Location = new System.Drawing.Point(4, 121);
            this.simpleButtonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonDelete.TabIndex = 13;
            this.simpleButtonDelete.Text = "Elimina...";
            this.simpleButtonDelete.ToolTip = "Elimina dall\'archivio il consumo del dispositivo selezionato";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonModify
            // 
            this.simpleButtonModify.Image = ((System.Drawing.Image)(TalsaFen.SolarApplication.Properties.Resources.Edit));
            this.simpleButtonModify.Location = new System.Drawing.Point(4, 43);
            this.simpleButtonModify.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonModify.Name = "simpleButtonModify";
            this.simpleButtonModify.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonModify.TabIndex = 12;
            this.simpleButtonModify.Text = "Modifica...";
            this.simpleButtonModify.ToolTip = "Modifica il consumo del dispositivo selezionato";
            this.simpleButtonModify.Click += new System.EventHandler(this.simpleButtonModify_Click);
            // 
            // simpleButtonNew
            // 
            this.simpleButtonNew.Image = ((System.Drawing.Image)(TalsaFen.SolarApplication.Properties.Resources.Add));
            this.simpleButtonNew.Location = new System.Drawing.Point(4, 4);
            this.simpleButtonNew.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.simpleButtonNew.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonNew.TabIndex = 11;
            this.simpleButtonNew.Text = "Nuovo...";
            this.simpleButtonNew.ToolTip = "Inserisce in archivio un nuovo consumo di dispositivo elettrico";
            this.simpleButtonNew.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // DialogElectricLoadDb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1032, 435);
            this.Controls.Add(this.panelControlEdit);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogElectricLoadDb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archivio consumo dei dispositivi elettrici";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageUser.ResumeLayout(false);
            this.xtraTabPagePrgm.ResumeLayout(false);
            this.xtraTabPagePrgm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEdit)).EndInit();
            this.panelControlEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private TalsaFen.SolarApplication.Controls.ElectricLoadsListControl UserElectricLoadsCntrl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUser;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrgm;
        private TalsaFen.SolarApplication.Controls.ElectricLoadsListControl PrgmElectricLoadsCntrl;
        private DevExpress.XtraEditors.PanelControl panelControlEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonModify;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopy;
        private DevExpress.XtraEditors.LabelControl labelControlWarning;
    }
}
