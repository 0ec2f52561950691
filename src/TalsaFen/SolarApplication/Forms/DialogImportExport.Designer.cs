namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogImportExport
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
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageSelectExportFile = new DevExpress.XtraWizard.WizardPage();
            this.checkEditAllExportDb = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListExportDbOptions = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.simpleButtonExportDbBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.textFileExportDb = new DevExpress.XtraEditors.TextEdit();
            this.labelPropExportSavename = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageSelectChoice = new DevExpress.XtraWizard.WizardPage();
            this.pictureEditStart = new DevExpress.XtraEditors.PictureEdit();
            this.groupBoxDesc = new System.Windows.Forms.GroupBox();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.listBoxOperations = new System.Windows.Forms.ListBox();
            this.wizardPageSelectImportFile = new DevExpress.XtraWizard.WizardPage();
            this.radioGroupImportDbModify = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditImportDbClear = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonImportDbBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.textFileImportDb = new DevExpress.XtraEditors.TextEdit();
            this.labelPropImportLoadname = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageOptionsImportPage = new DevExpress.XtraWizard.WizardPage();
            this.checkEditAllImportDb = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListImportDbOptions = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.wizardPageBackup = new DevExpress.XtraWizard.WizardPage();
            this.simpleButtonBackup = new DevExpress.XtraEditors.SimpleButton();
            this.textEditBackup = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBackup = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageRestore = new DevExpress.XtraWizard.WizardPage();
            this.simpleButtonRestore = new DevExpress.XtraEditors.SimpleButton();
            this.textEditRestore = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRestore = new DevExpress.XtraEditors.LabelControl();
            this.groupControlOptionExportDb = new DevExpress.XtraEditors.GroupControl();
            this.groupControlImportOptions = new DevExpress.XtraEditors.GroupControl();
            this.groupControlOptionImportDb = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageSelectExportFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllExportDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListExportDbOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileExportDb.Properties)).BeginInit();
            this.wizardPageSelectChoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStart.Properties)).BeginInit();
            this.groupBoxDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            this.wizardPageSelectImportFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportDbModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportDbClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileImportDb.Properties)).BeginInit();
            this.wizardPageOptionsImportPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllImportDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListImportDbOptions)).BeginInit();
            this.wizardPageBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackup.Properties)).BeginInit();
            this.wizardPageRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRestore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptionExportDb)).BeginInit();
            this.groupControlOptionExportDb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlImportOptions)).BeginInit();
            this.groupControlImportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptionImportDb)).BeginInit();
            this.groupControlOptionImportDb.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.CancelText = "Annulla";
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageSelectExportFile);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageSelectChoice);
            this.wizardControl.Controls.Add(this.wizardPageSelectImportFile);
            this.wizardControl.Controls.Add(this.wizardPageOptionsImportPage);
            this.wizardControl.Controls.Add(this.wizardPageBackup);
            this.wizardControl.Controls.Add(this.wizardPageRestore);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.FinishText = "Fine";
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NextText = "&Avanti >";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageSelectChoice,
            this.wizardPageSelectExportFile,
            this.wizardPageSelectImportFile,
            this.wizardPageOptionsImportPage,
            this.wizardPageBackup,
            this.wizardPageRestore,
            this.completionWizardPage});
            this.wizardControl.PreviousText = "< &Indietro";
            this.wizardControl.ShowHeaderImage = true;
            this.wizardControl.Size = new System.Drawing.Size(760, 505);
            this.wizardControl.UseAcceptButton = false;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_PrevClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.Size = new System.Drawing.Size(543, 385);
            this.welcomeWizardPage.Text = "";
            this.welcomeWizardPage.Visible = false;
            // 
            // wizardPageSelectExportFile
            // 
            this.wizardPageSelectExportFile.Controls.Add(this.groupControlOptionExportDb);
            this.wizardPageSelectExportFile.Controls.Add(this.simpleButtonExportDbBrowse);
            this.wizardPageSelectExportFile.Controls.Add(this.textFileExportDb);
            this.wizardPageSelectExportFile.Controls.Add(this.labelPropExportSavename);
            this.wizardPageSelectExportFile.DescriptionText = "Sceglie il nome del file di esportazione e gli archivi da esportare";
            this.wizardPageSelectExportFile.Name = "wizardPageSelectExportFile";
            this.wizardPageSelectExportFile.Size = new System.Drawing.Size(728, 351);
            this.wizardPageSelectExportFile.Text = "Seleziona il file da esportare";
            // 
            // checkEditAllExportDb
            // 
            this.checkEditAllExportDb.EditValue = true;
            this.checkEditAllExportDb.Location = new System.Drawing.Point(5, 30);
            this.checkEditAllExportDb.Name = "checkEditAllExportDb";
            this.checkEditAllExportDb.Properties.Caption = "Tutti";
            this.checkEditAllExportDb.Size = new System.Drawing.Size(75, 21);
            this.checkEditAllExportDb.TabIndex = 1;
            this.checkEditAllExportDb.CheckedChanged += new System.EventHandler(this.checkEditAllExportDb_CheckedChanged);
            // 
            // checkedListExportDbOptions
            // 
            this.checkedListExportDbOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListExportDbOptions.Enabled = false;
            this.checkedListExportDbOptions.Location = new System.Drawing.Point(86, 32);
            this.checkedListExportDbOptions.Name = "checkedListExportDbOptions";
            this.checkedListExportDbOptions.Size = new System.Drawing.Size(453, 242);
            this.checkedListExportDbOptions.TabIndex = 0;
            // 
            // simpleButtonExportDbBrowse
            // 
            this.simpleButtonExportDbBrowse.Location = new System.Drawing.Point(563, 34);
            this.simpleButtonExportDbBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonExportDbBrowse.Name = "simpleButtonExportDbBrowse";
            this.simpleButtonExportDbBrowse.Size = new System.Drawing.Size(145, 28);
            this.simpleButtonExportDbBrowse.TabIndex = 145;
            this.simpleButtonExportDbBrowse.Text = "Sfoglia...";
            this.simpleButtonExportDbBrowse.Click += new System.EventHandler(this.simpleButtonExportDbBrowse_Click);
            // 
            // textFileExportDb
            // 
            this.textFileExportDb.EnterMoveNextControl = true;
            this.textFileExportDb.Location = new System.Drawing.Point(16, 37);
            this.textFileExportDb.Margin = new System.Windows.Forms.Padding(4);
            this.textFileExportDb.Name = "textFileExportDb";
            this.textFileExportDb.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textFileExportDb.Properties.Appearance.Options.UseForeColor = true;
            this.textFileExportDb.Properties.Appearance.Options.UseTextOptions = true;
            this.textFileExportDb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textFileExportDb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textFileExportDb.Properties.MaxLength = 20;
            this.textFileExportDb.Properties.ReadOnly = true;
            this.textFileExportDb.Size = new System.Drawing.Size(539, 22);
            this.textFileExportDb.TabIndex = 143;
            // 
            // labelPropExportSavename
            // 
            this.labelPropExportSavename.Location = new System.Drawing.Point(16, 13);
            this.labelPropExportSavename.Margin = new System.Windows.Forms.Padding(4);
            this.labelPropExportSavename.Name = "labelPropExportSavename";
            this.labelPropExportSavename.Size = new System.Drawing.Size(175, 16);
            this.labelPropExportSavename.TabIndex = 144;
            this.labelPropExportSavename.Text = "Salva file esportato con nome:";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(543, 357);
            // 
            // wizardPageSelectChoice
            // 
            this.wizardPageSelectChoice.Controls.Add(this.pictureEditStart);
            this.wizardPageSelectChoice.Controls.Add(this.groupBoxDesc);
            this.wizardPageSelectChoice.Controls.Add(this.listBoxOperations);
            this.wizardPageSelectChoice.DescriptionText = "La lista seguente contiene le funzionalità disponibili d\'importazione ed esportazio" +
                "ne";
            this.wizardPageSelectChoice.Name = "wizardPageSelectChoice";
            this.wizardPageSelectChoice.Size = new System.Drawing.Size(728, 351);
            this.wizardPageSelectChoice.Text = "Seleziona l\'operazione da effettuare";
            // 
            // pictureEditStart
            // 
            this.pictureEditStart.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.ImportExport;
            this.pictureEditStart.Location = new System.Drawing.Point(29, 41);
            this.pictureEditStart.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEditStart.Name = "pictureEditStart";
            this.pictureEditStart.Properties.AllowFocused = false;
            this.pictureEditStart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditStart.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditStart.Properties.ReadOnly = true;
            this.pictureEditStart.Properties.ShowMenu = false;
            this.pictureEditStart.Size = new System.Drawing.Size(138, 218);
            this.pictureEditStart.TabIndex = 2;
            // 
            // groupBoxDesc
            // 
            this.groupBoxDesc.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDesc.Controls.Add(this.memoEditDesc);
            this.groupBoxDesc.Location = new System.Drawing.Point(198, 157);
            this.groupBoxDesc.Name = "groupBoxDesc";
            this.groupBoxDesc.Size = new System.Drawing.Size(505, 130);
            this.groupBoxDesc.TabIndex = 1;
            this.groupBoxDesc.TabStop = false;
            this.groupBoxDesc.Text = "Descrizione";
            // 
            // memoEditDesc
            // 
            this.memoEditDesc.Location = new System.Drawing.Point(6, 21);
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEditDesc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditDesc.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDesc.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditDesc.Properties.ReadOnly = true;
            this.memoEditDesc.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditDesc.Size = new System.Drawing.Size(483, 86);
            this.memoEditDesc.TabIndex = 0;
            // 
            // listBoxOperations
            // 
            this.listBoxOperations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxOperations.FormattingEnabled = true;
            this.listBoxOperations.ItemHeight = 16;
            this.listBoxOperations.Location = new System.Drawing.Point(198, 3);
            this.listBoxOperations.Name = "listBoxOperations";
            this.listBoxOperations.Size = new System.Drawing.Size(505, 146);
            this.listBoxOperations.TabIndex = 0;
            this.listBoxOperations.SelectedIndexChanged += new System.EventHandler(this.listBoxOperations_SelectedIndexChanged);
            // 
            // wizardPageSelectImportFile
            // 
            this.wizardPageSelectImportFile.Controls.Add(this.groupControlImportOptions);
            this.wizardPageSelectImportFile.Controls.Add(this.simpleButtonImportDbBrowse);
            this.wizardPageSelectImportFile.Controls.Add(this.textFileImportDb);
            this.wizardPageSelectImportFile.Controls.Add(this.labelPropImportLoadname);
            this.wizardPageSelectImportFile.Name = "wizardPageSelectImportFile";
            this.wizardPageSelectImportFile.Size = new System.Drawing.Size(728, 351);
            this.wizardPageSelectImportFile.Text = "Seleziona il file da importare";
            // 
            // radioGroupImportDbModify
            // 
            this.radioGroupImportDbModify.Location = new System.Drawing.Point(5, 57);
            this.radioGroupImportDbModify.Name = "radioGroupImportDbModify";
            this.radioGroupImportDbModify.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupImportDbModify.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupImportDbModify.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupImportDbModify.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sostituisce i duplicati con gli elementi importati"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Non sostituisce i duplicati")});
            this.radioGroupImportDbModify.Size = new System.Drawing.Size(326, 59);
            this.radioGroupImportDbModify.TabIndex = 3;
            // 
            // checkEditImportDbClear
            // 
            this.checkEditImportDbClear.Location = new System.Drawing.Point(5, 30);
            this.checkEditImportDbClear.Name = "checkEditImportDbClear";
            this.checkEditImportDbClear.Properties.Caption = "Cancella il contenuto dell\'archivio prima dell\'importazione";
            this.checkEditImportDbClear.Size = new System.Drawing.Size(437, 21);
            this.checkEditImportDbClear.TabIndex = 2;
            // 
            // simpleButtonImportDbBrowse
            // 
            this.simpleButtonImportDbBrowse.Location = new System.Drawing.Point(564, 34);
            this.simpleButtonImportDbBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonImportDbBrowse.Name = "simpleButtonImportDbBrowse";
            this.simpleButtonImportDbBrowse.Size = new System.Drawing.Size(145, 28);
            this.simpleButtonImportDbBrowse.TabIndex = 148;
            this.simpleButtonImportDbBrowse.Text = "Sfoglia...";
            this.simpleButtonImportDbBrowse.Click += new System.EventHandler(this.simpleButtonImportDbBrowse_Click);
            // 
            // textFileImportDb
            // 
            this.textFileImportDb.EnterMoveNextControl = true;
            this.textFileImportDb.Location = new System.Drawing.Point(16, 37);
            this.textFileImportDb.Margin = new System.Windows.Forms.Padding(4);
            this.textFileImportDb.Name = "textFileImportDb";
            this.textFileImportDb.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textFileImportDb.Properties.Appearance.Options.UseForeColor = true;
            this.textFileImportDb.Properties.Appearance.Options.UseTextOptions = true;
            this.textFileImportDb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textFileImportDb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textFileImportDb.Properties.MaxLength = 20;
            this.textFileImportDb.Size = new System.Drawing.Size(540, 22);
            this.textFileImportDb.TabIndex = 146;
            // 
            // labelPropImportLoadname
            // 
            this.labelPropImportLoadname.Location = new System.Drawing.Point(16, 13);
            this.labelPropImportLoadname.Margin = new System.Windows.Forms.Padding(4);
            this.labelPropImportLoadname.Name = "labelPropImportLoadname";
            this.labelPropImportLoadname.Size = new System.Drawing.Size(208, 16);
            this.labelPropImportLoadname.TabIndex = 147;
            this.labelPropImportLoadname.Text = "Legge il file da importare con nome:";
            // 
            // wizardPageOptionsImportPage
            // 
            this.wizardPageOptionsImportPage.Controls.Add(this.groupControlOptionImportDb);
            this.wizardPageOptionsImportPage.DescriptionText = "Si scelgono i tipi di dati da importare, oppure tutti quelli presenti nel file";
            this.wizardPageOptionsImportPage.Name = "wizardPageOptionsImportPage";
            this.wizardPageOptionsImportPage.Size = new System.Drawing.Size(728, 351);
            this.wizardPageOptionsImportPage.Text = "Scelta degli archivi da importare";
            // 
            // checkEditAllImportDb
            // 
            this.checkEditAllImportDb.EditValue = true;
            this.checkEditAllImportDb.Location = new System.Drawing.Point(5, 30);
            this.checkEditAllImportDb.Name = "checkEditAllImportDb";
            this.checkEditAllImportDb.Properties.Caption = "Tutti";
            this.checkEditAllImportDb.Size = new System.Drawing.Size(75, 21);
            this.checkEditAllImportDb.TabIndex = 1;
            this.checkEditAllImportDb.CheckedChanged += new System.EventHandler(this.checkEditAllImportDb_CheckedChanged);
            // 
            // checkedListImportDbOptions
            // 
            this.checkedListImportDbOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListImportDbOptions.Enabled = false;
            this.checkedListImportDbOptions.Location = new System.Drawing.Point(86, 32);
            this.checkedListImportDbOptions.Name = "checkedListImportDbOptions";
            this.checkedListImportDbOptions.Size = new System.Drawing.Size(480, 308);
            this.checkedListImportDbOptions.TabIndex = 0;
            // 
            // wizardPageBackup
            // 
            this.wizardPageBackup.Controls.Add(this.simpleButtonBackup);
            this.wizardPageBackup.Controls.Add(this.textEditBackup);
            this.wizardPageBackup.Controls.Add(this.labelControlBackup);
            this.wizardPageBackup.DescriptionText = "Si effettua la scelta del file di backup degli archivi utente";
            this.wizardPageBackup.Name = "wizardPageBackup";
            this.wizardPageBackup.Size = new System.Drawing.Size(728, 351);
            this.wizardPageBackup.Text = "Backup archivi utente";
            // 
            // simpleButtonBackup
            // 
            this.simpleButtonBackup.Location = new System.Drawing.Point(561, 34);
            this.simpleButtonBackup.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonBackup.Name = "simpleButtonBackup";
            this.simpleButtonBackup.Size = new System.Drawing.Size(145, 28);
            this.simpleButtonBackup.TabIndex = 148;
            this.simpleButtonBackup.Text = "Sfoglia...";
            this.simpleButtonBackup.Click += new System.EventHandler(this.simpleButtonBackup_Click);
            // 
            // textEditBackup
            // 
            this.textEditBackup.EnterMoveNextControl = true;
            this.textEditBackup.Location = new System.Drawing.Point(16, 37);
            this.textEditBackup.Margin = new System.Windows.Forms.Padding(4);
            this.textEditBackup.Name = "textEditBackup";
            this.textEditBackup.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditBackup.Properties.Appearance.Options.UseForeColor = true;
            this.textEditBackup.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditBackup.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditBackup.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditBackup.Properties.MaxLength = 20;
            this.textEditBackup.Properties.ReadOnly = true;
            this.textEditBackup.Size = new System.Drawing.Size(537, 22);
            this.textEditBackup.TabIndex = 146;
            // 
            // labelControlBackup
            // 
            this.labelControlBackup.Location = new System.Drawing.Point(16, 13);
            this.labelControlBackup.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlBackup.Name = "labelControlBackup";
            this.labelControlBackup.Size = new System.Drawing.Size(192, 16);
            this.labelControlBackup.TabIndex = 147;
            this.labelControlBackup.Text = "Sceglie il nome del file di backup:";
            // 
            // wizardPageRestore
            // 
            this.wizardPageRestore.Controls.Add(this.simpleButtonRestore);
            this.wizardPageRestore.Controls.Add(this.textEditRestore);
            this.wizardPageRestore.Controls.Add(this.labelControlRestore);
            this.wizardPageRestore.DescriptionText = "Si effettua la lettura del file di backup degli archivi utente";
            this.wizardPageRestore.Name = "wizardPageRestore";
            this.wizardPageRestore.Size = new System.Drawing.Size(728, 351);
            this.wizardPageRestore.Text = "Restore archivi utente";
            // 
            // simpleButtonRestore
            // 
            this.simpleButtonRestore.Location = new System.Drawing.Point(563, 34);
            this.simpleButtonRestore.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonRestore.Name = "simpleButtonRestore";
            this.simpleButtonRestore.Size = new System.Drawing.Size(145, 28);
            this.simpleButtonRestore.TabIndex = 151;
            this.simpleButtonRestore.Text = "Sfoglia...";
            this.simpleButtonRestore.Click += new System.EventHandler(this.simpleButtonRestore_Click);
            // 
            // textEditRestore
            // 
            this.textEditRestore.EnterMoveNextControl = true;
            this.textEditRestore.Location = new System.Drawing.Point(16, 37);
            this.textEditRestore.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRestore.Name = "textEditRestore";
            this.textEditRestore.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRestore.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRestore.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRestore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditRestore.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRestore.Properties.MaxLength = 20;
            this.textEditRestore.Size = new System.Drawing.Size(539, 22);
            this.textEditRestore.TabIndex = 149;
            // 
            // labelControlRestore
            // 
            this.labelControlRestore.Location = new System.Drawing.Point(16, 13);
            this.labelControlRestore.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlRestore.Name = "labelControlRestore";
            this.labelControlRestore.Size = new System.Drawing.Size(219, 16);
            this.labelControlRestore.TabIndex = 150;
            this.labelControlRestore.Text = "Sceglie il file di backup da ripristinare:";
            // 
            // groupControlOptionExportDb
            // 
            this.groupControlOptionExportDb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlOptionExportDb.Controls.Add(this.checkEditAllExportDb);
            this.groupControlOptionExportDb.Controls.Add(this.checkedListExportDbOptions);
            this.groupControlOptionExportDb.Location = new System.Drawing.Point(16, 69);
            this.groupControlOptionExportDb.Name = "groupControlOptionExportDb";
            this.groupControlOptionExportDb.Size = new System.Drawing.Size(692, 279);
            this.groupControlOptionExportDb.TabIndex = 147;
            this.groupControlOptionExportDb.Text = "Archivi da esportare";
            // 
            // groupControlImportOptions
            // 
            this.groupControlImportOptions.Controls.Add(this.radioGroupImportDbModify);
            this.groupControlImportOptions.Controls.Add(this.checkEditImportDbClear);
            this.groupControlImportOptions.Location = new System.Drawing.Point(16, 69);
            this.groupControlImportOptions.Name = "groupControlImportOptions";
            this.groupControlImportOptions.Size = new System.Drawing.Size(693, 119);
            this.groupControlImportOptions.TabIndex = 150;
            this.groupControlImportOptions.Text = "Opzioni";
            // 
            // groupControlOptionImportDb
            // 
            this.groupControlOptionImportDb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlOptionImportDb.Controls.Add(this.checkEditAllImportDb);
            this.groupControlOptionImportDb.Controls.Add(this.checkedListImportDbOptions);
            this.groupControlOptionImportDb.Location = new System.Drawing.Point(16, 3);
            this.groupControlOptionImportDb.Name = "groupControlOptionImportDb";
            this.groupControlOptionImportDb.Size = new System.Drawing.Size(709, 345);
            this.groupControlOptionImportDb.TabIndex = 148;
            this.groupControlOptionImportDb.Text = "Archivi da importare";
            // 
            // DialogImportExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 505);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogImportExport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importazione/Esportazione guidata";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogImportExport_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageSelectExportFile.ResumeLayout(false);
            this.wizardPageSelectExportFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllExportDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListExportDbOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileExportDb.Properties)).EndInit();
            this.wizardPageSelectChoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStart.Properties)).EndInit();
            this.groupBoxDesc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            this.wizardPageSelectImportFile.ResumeLayout(false);
            this.wizardPageSelectImportFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportDbModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImportDbClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileImportDb.Properties)).EndInit();
            this.wizardPageOptionsImportPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllImportDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListImportDbOptions)).EndInit();
            this.wizardPageBackup.ResumeLayout(false);
            this.wizardPageBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackup.Properties)).EndInit();
            this.wizardPageRestore.ResumeLayout(false);
            this.wizardPageRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRestore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptionExportDb)).EndInit();
            this.groupControlOptionExportDb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlImportOptions)).EndInit();
            this.groupControlImportOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptionImportDb)).EndInit();
            this.groupControlOptionImportDb.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectExportFile;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectChoice;
        private System.Windows.Forms.ListBox listBoxOperations;
        private System.Windows.Forms.GroupBox groupBoxDesc;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.PictureEdit pictureEditStart;
        private DevExpress.XtraEditors.TextEdit textFileExportDb;
        private DevExpress.XtraEditors.LabelControl labelPropExportSavename;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportDbBrowse;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListExportDbOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditAllExportDb;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectImportFile;
        private DevExpress.XtraWizard.WizardPage wizardPageOptionsImportPage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportDbBrowse;
        private DevExpress.XtraEditors.TextEdit textFileImportDb;
        private DevExpress.XtraEditors.LabelControl labelPropImportLoadname;
        private DevExpress.XtraEditors.CheckEdit checkEditImportDbClear;
        private DevExpress.XtraEditors.RadioGroup radioGroupImportDbModify;
        private DevExpress.XtraEditors.CheckEdit checkEditAllImportDb;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListImportDbOptions;
        private DevExpress.XtraWizard.WizardPage wizardPageBackup;
        private DevExpress.XtraWizard.WizardPage wizardPageRestore;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBackup;
        private DevExpress.XtraEditors.TextEdit textEditBackup;
        private DevExpress.XtraEditors.LabelControl labelControlBackup;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRestore;
        private DevExpress.XtraEditors.TextEdit textEditRestore;
        private DevExpress.XtraEditors.LabelControl labelControlRestore;
        private DevExpress.XtraEditors.GroupControl groupControlOptionExportDb;
        private DevExpress.XtraEditors.GroupControl groupControlImportOptions;
        private DevExpress.XtraEditors.GroupControl groupControlOptionImportDb;
    }
}
