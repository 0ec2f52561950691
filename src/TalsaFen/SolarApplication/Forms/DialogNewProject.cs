/*
 * Shows a fixed dialog with five ways to start a photovoltaic project: wizard, template, empty,
 * open, or reopen the last file. The constructor reads the start-up checkbox state from Registry
 * and the last project from the MostRecent list. It disables the "last" option when that list is
 * empty. All five choice buttons share one click handler, which stores the button's Tag number in
 * aChoice. Each of them has DialogResult.OK, so the caller reads Choice once the dialog has
 * closed. The checkbox writes its state back to Registry at each change.
 */
using System;
using TalsaFen.Utilities;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Classe di dialogo per la scelta del tipo di nuovo progetto
    /// </summary>
    public class DialogNewProject : BaseDialog
     {
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="app">Riferimento a applicazione</param>
        public DialogNewProject(PVApplication app)
            : base()
        {
            // App is assigned before Checked is set further down, because setting Checked can
            // raise CheckedChanged, and that handler builds a Registry from App.
            App = app;
            InitializeComponent();
            Registry registry = new Registry(App);
            checkEditNoStart.Checked = registry.ShowStartNew;
            MostRecent mostRecent = new MostRecent(App.DbUserDataPath);
            // The count n comes from RecentLastModified but indexes RecentProjectFileName, so the
            // two lists are read as matching in length and order. When n is 0, the "Ultimo" button
            // is disabled and the file label is hidden.
            int n = mostRecent.RecentLastModified().Count;
            simpleButtonLast.Enabled = n > 0;
            labelControlLastProjectName.Visible = n > 0;
            if (n > 0)
            {
                // Takes the final entry of the list. With n = 3 it reads index 2.
                string fileName = (string)mostRecent.RecentProjectFileName()[n - 1];
                // The label shows only the file name, while its tooltip carries the folder. For
                // example, a path like C:\Projects\roof.pv shows "roof.pv" with tooltip
                // "C:\Projects".
                labelControlLastProjectName.Text = System.IO.Path.GetFileName(fileName);
                labelControlLastProjectName.ToolTip = System.IO.Path.GetDirectoryName(fileName);
            }
            // The recent list is only read here, so it is closed before the dialog is shown.
            mostRecent.Close();
        }
        /// <summary>
        /// Dispose risorse
        /// </summary>
        /// <param name="disposing">
        /// true se i componenti gestiti devono essere eliminati, false in caso contrario.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Campi privati
        /// <summary>
        /// Risorse di progettazione
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Panel dei bottoni
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        /// <summary>
        /// Bottone di annullamento
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        /// <summary>
        /// Bottone nuovo da wizard
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonNewFromWizard;
        /// <summary>
        /// CheckBox inzio programma
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditNoStart;
        /// <summary>
        /// Bottone crea con template
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonNewFromTemplate;
        /// <summary>
        /// Bottone nuovo vuoto
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonNewEmpty;
        /// <summary>
        /// Bottone apri
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
        /// <summary>
        /// Bottone recent
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLast;
        /// <summary>
        /// Text per Wizard
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditWizard;
        /// <summary>
        /// Text per template
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditTemplate;
        /// <summary>
        /// Text per vuoto
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditEmpty;
        /// <summary>
        /// Text per apri
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditOpen;
        /// <summary>
        /// etxt per last
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditLast;
        /// <summary>
        /// Etichetta <c>Ultimo file leggi</c>
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlLastProjectName;
        /// <summary>
        /// Riferimento ad applicazione
        /// </summary>
        private PVApplication App;
        /// <summary>
        /// Scelta di tra le opzioni permesse: nuovo, apri e recente
        /// </summary>
        private int aChoice;
        #region InitializeComponent
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione.
        /// Non modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.checkEditNoStart = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLast = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNewEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNewFromTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNewFromWizard = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditWizard = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditEmpty = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditOpen = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditLast = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlLastProjectName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWizard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLast.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.AutoSize = true;
            this.panelControlButtons.Controls.Add(this.checkEditNoStart);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 337);
            this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(587, 45);
            this.panelControlButtons.TabIndex = 7;
            // 
            // checkEditNoStart
            // 
            this.checkEditNoStart.Location = new System.Drawing.Point(12, 12);
            this.checkEditNoStart.Name = "checkEditNoStart";
            this.checkEditNoStart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.checkEditNoStart.Properties.Appearance.Options.UseForeColor = true;
            this.checkEditNoStart.Properties.Caption = "Visualizza alla partenza del programma";
            this.checkEditNoStart.Size = new System.Drawing.Size(324, 21);
            this.checkEditNoStart.TabIndex = 12;
            this.checkEditNoStart.CheckedChanged += new System.EventHandler(this.checkEditNoStart_CheckedChanged);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(422, 6);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCancel.TabIndex = 0;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonLast
            // 
            this.simpleButtonLast.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonLast.Image = global::TalsaFen.SolarApplication.Properties.Resources.Last;
            this.simpleButtonLast.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonLast.Location = new System.Drawing.Point(14, 268);
            this.simpleButtonLast.Name = "simpleButtonLast";
            this.simpleButtonLast.Size = new System.Drawing.Size(133, 58);
            this.simpleButtonLast.TabIndex = 12;
            this.simpleButtonLast.Tag = "5";
            this.simpleButtonLast.Text = "Ultimo";
            this.simpleButtonLast.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonOpen
            // 
            this.simpleButtonOpen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOpen.Image = global::TalsaFen.SolarApplication.Properties.Resources.Open_Large;
            this.simpleButtonOpen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonOpen.Location = new System.Drawing.Point(14, 204);
            this.simpleButtonOpen.Name = "simpleButtonOpen";
            this.simpleButtonOpen.Size = new System.Drawing.Size(133, 58);
            this.simpleButtonOpen.TabIndex = 11;
            this.simpleButtonOpen.Tag = "4";
            this.simpleButtonOpen.Text = "Apri";
            this.simpleButtonOpen.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonNewEmpty
            // 
            this.simpleButtonNewEmpty.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonNewEmpty.Image = global::TalsaFen.SolarApplication.Properties.Resources.New_Large;
            this.simpleButtonNewEmpty.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonNewEmpty.Location = new System.Drawing.Point(14, 140);
            this.simpleButtonNewEmpty.Name = "simpleButtonNewEmpty";
            this.simpleButtonNewEmpty.Size = new System.Drawing.Size(133, 58);
            this.simpleButtonNewEmpty.TabIndex = 10;
            this.simpleButtonNewEmpty.Tag = "3";
            this.simpleButtonNewEmpty.Text = "Vuoto";
            this.simpleButtonNewEmpty.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonNewFromTemplate
            // 
            this.simpleButtonNewFromTemplate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonNewFromTemplate.Image = global::TalsaFen.SolarApplication.Properties.Resources.Template_Large;
            this.simpleButtonNewFromTemplate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonNewFromTemplate.Location = new System.Drawing.Point(14, 76);
            this.simpleButtonNewFromTemplate.Name = "simpleButtonNewFromTemplate";
            this.simpleButtonNewFromTemplate.Size = new System.Drawing.Size(133, 58);
            this.simpleButtonNewFromTemplate.TabIndex = 9;
            this.simpleButtonNewFromTemplate.Tag = "2";
            this.simpleButtonNewFromTemplate.Text = "Modello";
            this.simpleButtonNewFromTemplate.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonNewFromWizard
            // 
            this.simpleButtonNewFromWizard.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonNewFromWizard.Image = global::TalsaFen.SolarApplication.Properties.Resources.NewWizard_Large;
            this.simpleButtonNewFromWizard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonNewFromWizard.Location = new System.Drawing.Point(14, 12);
            this.simpleButtonNewFromWizard.Name = "simpleButtonNewFromWizard";
            this.simpleButtonNewFromWizard.Size = new System.Drawing.Size(133, 58);
            this.simpleButtonNewFromWizard.TabIndex = 8;
            this.simpleButtonNewFromWizard.Tag = "1";
            this.simpleButtonNewFromWizard.Text = "Wizard";
            this.simpleButtonNewFromWizard.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // memoEditWizard
            // 
            this.memoEditWizard.EditValue = "Crea il progetto utilizzando il wizard di predimensionamento dell\'impianto fotovo" +
    "ltaico";
            this.memoEditWizard.Location = new System.Drawing.Point(153, 12);
            this.memoEditWizard.Name = "memoEditWizard";
            this.memoEditWizard.Properties.AllowFocused = false;
            this.memoEditWizard.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.memoEditWizard.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditWizard.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditWizard.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditWizard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditWizard.Properties.ReadOnly = true;
            this.memoEditWizard.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditWizard.Size = new System.Drawing.Size(417, 58);
            this.memoEditWizard.TabIndex = 13;
            // 
            // memoEditTemplate
            // 
            this.memoEditTemplate.EditValue = "Crea il progetto partendo da un progetto esistente che viene utilizzato come model" +
    "lo";
            this.memoEditTemplate.Location = new System.Drawing.Point(153, 76);
            this.memoEditTemplate.Name = "memoEditTemplate";
            this.memoEditTemplate.Properties.AllowFocused = false;
            this.memoEditTemplate.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.memoEditTemplate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditTemplate.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditTemplate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditTemplate.Properties.ReadOnly = true;
            this.memoEditTemplate.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditTemplate.Size = new System.Drawing.Size(417, 58);
            this.memoEditTemplate.TabIndex = 14;
            // 
            // memoEditEmpty
            // 
            this.memoEditEmpty.EditValue = "Crea un progetto fotovoltaico vuoto";
            this.memoEditEmpty.Location = new System.Drawing.Point(153, 140);
            this.memoEditEmpty.Name = "memoEditEmpty";
            this.memoEditEmpty.Properties.AllowFocused = false;
            this.memoEditEmpty.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.memoEditEmpty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditEmpty.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEmpty.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditEmpty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditEmpty.Properties.ReadOnly = true;
            this.memoEditEmpty.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditEmpty.Size = new System.Drawing.Size(417, 58);
            this.memoEditEmpty.TabIndex = 15;
            // 
            // memoEditOpen
            // 
            this.memoEditOpen.EditValue = "Legge un file di progetto fotovoltaico";
            this.memoEditOpen.Location = new System.Drawing.Point(153, 204);
            this.memoEditOpen.Name = "memoEditOpen";
            this.memoEditOpen.Properties.AllowFocused = false;
            this.memoEditOpen.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.memoEditOpen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditOpen.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditOpen.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditOpen.Properties.ReadOnly = true;
            this.memoEditOpen.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditOpen.Size = new System.Drawing.Size(417, 58);
            this.memoEditOpen.TabIndex = 16;
            // 
            // memoEditLast
            // 
            this.memoEditLast.EditValue = "Legge l\'ultimo file progetto che è stato precedentemete letto:";
            this.memoEditLast.Location = new System.Drawing.Point(153, 268);
            this.memoEditLast.Name = "memoEditLast";
            this.memoEditLast.Properties.AllowFocused = false;
            this.memoEditLast.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.memoEditLast.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditLast.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditLast.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditLast.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditLast.Properties.ReadOnly = true;
            this.memoEditLast.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditLast.Size = new System.Drawing.Size(417, 22);
            this.memoEditLast.TabIndex = 17;
            // 
            // labelControlLastProjectName
            // 
            this.labelControlLastProjectName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlLastProjectName.Location = new System.Drawing.Point(153, 296);
            this.labelControlLastProjectName.Name = "labelControlLastProjectName";
            this.labelControlLastProjectName.Size = new System.Drawing.Size(164, 16);
            this.labelControlLastProjectName.TabIndex = 18;
            this.labelControlLastProjectName.Text = "labelControlLastProjectName";
            // 
            // DialogNewProject
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(587, 382);
            this.Controls.Add(this.labelControlLastProjectName);
            this.Controls.Add(this.memoEditLast);
            this.Controls.Add(this.memoEditOpen);
            this.Controls.Add(this.memoEditEmpty);
            this.Controls.Add(this.memoEditTemplate);
            this.Controls.Add(this.memoEditWizard);
            this.Controls.Add(this.simpleButtonLast);
            this.Controls.Add(this.simpleButtonOpen);
            this.Controls.Add(this.simpleButtonNewEmpty);
            this.Controls.Add(this.simpleButtonNewFromTemplate);
            this.Controls.Add(this.simpleButtonNewFromWizard);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogNewProject";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuovo progetto fotovoltaico";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWizard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLast.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        #region Proprietà
        /// <summary>
        /// Restituisce la scelta tra le opzioni permesse: nuovo, apri e recente
        /// </summary>
        public int Choice { get { return aChoice; } }
        #endregion
        #region Button Events
        /// <summary>
        /// Cambio stato del check, memorizza se visualizzare il dialogo alla partenza
        /// </summary>
        private void checkEditNoStart_CheckedChanged(object sender, EventArgs e)
        {
            // A new Registry is built at each toggle, so the setting is saved immediately rather
            // than when the dialog closes.
            Registry registry = new Registry(App);
            registry.ShowStartNew = checkEditNoStart.Checked;
        }
        /// <summary>
        /// Click su uno dei bottoni di scelta, memorizza la scelta
        /// </summary>
        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            // The Tags are "1" wizard, "2" template, "3" empty, "4" open and "5" last; clicking
            // "Apri" gives Choice 4. Cancel has no Tag handler, so Choice keeps its default of 0.
            // int.Parse throws if a button's Tag is not an integer string.
            aChoice = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Tag.ToString());
        }
        #endregion
    }
}
