using System;
using System.IO;
using System.Windows.Forms;
using TalsaFen.Windows;
using TalsaFen.Solar.DataBase;
using TalsaFen.IO;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Dialog per esportare ed importare i dati utente
    /// </summary>
    public partial class DialogImportExport : BaseDialog
    {
        /// <summary>
        /// Operazioni sul databases degli utenti
        /// </summary>
        private enum OpType
        {
            /// <summary>
            /// Esporta il contenuto dei databases
            /// </summary>
            ExportUsr = 0,
            /// <summary>
            /// Importa il contenuto nei databases
            /// </summary>
            ImportUsr,
            /// <summary>
            /// Effettua il backup dei databases degli utenti
            /// </summary>
            BackupUsr,
            /// <summary>
            /// Effettua il restore dei databases degli utenti
            /// </summary>
            RestoreUsr
        }
        /// <summary>
        /// Holds ExportUsr, the zero value, until the selection handler sets it from the list.
        /// </summary>
        private OpType currentOp;
        /// <summary>
        /// Must be set through App before any browse button or operation runs, since they read
        /// App.DbUserDataPath or pass App to Registry.
        /// </summary>
        private PVApplication app;
        /// <summary>
        /// indica se il db utente è stato ripristinato
        /// </summary>
        private bool restored;

        /// <summary>
        /// indice dell'opzione di esportazione moduli
        /// </summary>
        private int expModuleId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione inverter
        /// </summary>
        private int expInverterId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione diodi
        /// </summary>
        private int expDiodesId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione fusibili
        /// </summary>
        private int expFusesId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione interruttori
        /// </summary>
        private int expSwitchsId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione sezzionatori
        /// </summary>
        private int expBreakersId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione scaricatori
        /// </summary>
        private int expDischargersId = -1;
        /// <summary>
        /// indice dell'opzione di esportazione cavi
        /// </summary>
        private int expCablesId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione dei moduli favoriti
        /// </summary>
        private int expFavoriteModuleId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione degli invertitori favoriti
        /// </summary>
        private int expFavoriteInverterId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione delle radiazioni esterne all'utenza
        /// </summary>
        private int expRadiactionsId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione gruppi in interfaccia
        /// </summary>
        private int expInterfaceGroupsId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione dei trasformatori
        /// </summary>
        private int expTransformersId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione dei profili utente per layout stringhe
        /// </summary>
        private int expUserPropertiesId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione dei profili utente soleggiamento
        /// </summary>
        private int expWearProfilesId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione dei carichi motore
        /// </summary>
        private int expLoadsId = -1;
        /// <summary>
        /// indice delle opzioni di esportazione degli schemi trifilari
        /// </summary>
        private int expPanelSchemesId = -1;

        /// <summary>
        /// indice dell'opzione di importazione moduli
        /// </summary>
        private int impModuleId = -1;
        /// <summary>
        /// indice dell'opzione di importazione inverter
        /// </summary>
        private int impInverterId = -1;
        /// <summary>
        /// indice dell'opzione di importazione diodi
        /// </summary>
        private int impDiodesId = -1;
        /// <summary>
        /// indice dell'opzione di importazione fusibili
        /// </summary>
        private int impFusesId = -1;
        /// <summary>
        /// indice dell'opzione di importazione interruttori
        /// </summary>
        private int impSwitchsId = -1;
        /// <summary>
        /// indice dell'opzione di importazione sezzionatori
        /// </summary>
        private int impBreakersId = -1;
        /// <summary>
        /// indice dell'opzione di importazione scaricatori
        /// </summary>
        private int impDischargersId = -1;
        /// <summary>
        /// indice dell'opzione di importazione cavi
        /// </summary>
        private int impCablesId = -1;
        /// <summary>
        /// indice delle opzioni di importazione dei moduli favoriti
        /// </summary>
        private int impFavoriteModuleId = -1;
        /// <summary>
        /// indice delle opzioni di importazione degli invertitori favoriti
        /// </summary>
        private int impFavoriteInverterId = -1;
        /// <summary>
        /// indice delle opzioni di importazione delle radiazioni esterne all'utenza
        /// </summary>
        private int impRadiactionsId = -1;
        /// <summary>
        /// indice delle opzioni di importazione gruppi in interfaccia
        /// </summary>
        private int impInterfaceGroupsId = -1;
        /// <summary>
        /// indice delle opzioni di importazione dei trasformatori
        /// </summary>
        private int impTransformersId = -1;
        /// <summary>
        /// indice delle opzioni di importazione dei profili utente per layout stringhe
        /// </summary>
        private int impUserPropertiesId = -1;
        /// <summary>
        /// indice delle opzioni di importazione dei profili utente soleggiamento
        /// </summary>
        private int impWearProfilesId = -1;
        /// <summary>
        /// indice delle opzioni di importazione dei carichi motore
        /// </summary>
        private int impLoadsId = -1;
        /// <summary>
        /// indice delle opzioni di importazione degli schemi trifilari
        /// </summary>
        private int impPanelSchemesId = -1;

        /// <summary>
        /// Costruttore
        /// </summary>
        public DialogImportExport()
        {
            InitializeComponent();
                   
            string str;
            // Enum.GetNames returns the names in value order, which keeps each list row at the
            // index equal to its OpType value. A name with no matching branch below still adds an
            // empty row, so the indices stay aligned.
            foreach(var item in Enum.GetNames(typeof(OpType)))
            {
                str = "";
                if(item == OpType.ExportUsr.ToString())
                    str = Messages.TEXT_ExportDbUser;
                else if(item == OpType.ImportUsr.ToString())
                    str = Messages.TEXT_ImportDbUser;
                else if(item == OpType.BackupUsr.ToString())
                    str = Messages.TEXT_BackupUserDb;
                else if(item == OpType.RestoreUsr.ToString())
                    str = Messages.TEXT_RestoreUserDb;
                listBoxOperations.Items.Add(str);
            }
            // Selecting the first row fires SelectedIndexChanged, which sets currentOp, the
            // description and the page visibility. Because of this, the wizard starts with only
            // the export page among the operation pages shown.
            listBoxOperations.SelectedIndex = 0;
            
            // initializza le opzioni di esportazione
            expModuleId = checkedListExportDbOptions.Items.Add(Messages.TEXT_ModuleUser, true);
            expInverterId = checkedListExportDbOptions.Items.Add(Messages.TEXT_InverterUser, true);
            expDiodesId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Diodes, true);
            expFusesId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Fuses, true);
            expSwitchsId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Switchs, true);
            expBreakersId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Breakers, true);
            expDischargersId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Dischargers, true);
            expInterfaceGroupsId = checkedListExportDbOptions.Items.Add(Messages.TEXT_InterfaceGroups, true);
            expTransformersId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Transformers, true);
            expCablesId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Cables, true);
            expFavoriteModuleId = checkedListExportDbOptions.Items.Add(Messages.TEXT_FavoriteModule, true);
            expFavoriteInverterId = checkedListExportDbOptions.Items.Add(Messages.TEXT_FavoriteInverter, true);
            expRadiactionsId = checkedListExportDbOptions.Items.Add(Messages.TEXT_UserRadiactions, true);
            expUserPropertiesId = checkedListExportDbOptions.Items.Add(Messages.TEXT_UserProperties, true);
            expWearProfilesId = checkedListExportDbOptions.Items.Add(Messages.TEXT_WearProfiles, true);
            expLoadsId = checkedListExportDbOptions.Items.Add(Messages.TEXT_Loads, true);
            expPanelSchemesId = checkedListExportDbOptions.Items.Add(Messages.TEXT_PanelSchemes, true);
        }
        
        /// <summary>
        /// restituisce o imposta il riferimento all'applicazione
        /// </summary>
        public PVApplication App
        {
            get { return app; }
            set { app = value; }
        }

        /// <summary>
        /// Restitusice la descrizione di una categoria, in base al nome del file
        /// </summary>
        /// <param name="fname">nome file</param>
        /// <returns>descrizione</returns>
        private string FNameToDBCategory(string fname)
        {
            string str = "";
            // Matches the exact file name constants of DbUserImportExport. An unknown name returns
            // an empty string.
            if (fname == DbUserImportExport.FILE_PVMODULES)
                str = Messages.TEXT_ModuleUser;
            else if (fname == DbUserImportExport.FILE_INVERTERS)
                str = Messages.TEXT_InverterUser;
            else if (fname == DbUserImportExport.FILE_DIODES)
                str = Messages.TEXT_Diodes;
            else if (fname == DbUserImportExport.FILE_FUSES)
                str = Messages.TEXT_Fuses;
            else if (fname == DbUserImportExport.FILE_SWITCHS)
                str = Messages.TEXT_Switchs;
            else if (fname == DbUserImportExport.FILE_BREAKERS)
                str = Messages.TEXT_Breakers;
            else if (fname == DbUserImportExport.FILE_DISCHARGERS)
                str = Messages.TEXT_Dischargers;
            else if (fname == DbUserImportExport.FILE_INTERFACEGROUP)
                str = Messages.TEXT_InterfaceGroups;
            else if (fname == DbUserImportExport.FILE_TRANSFORMERS)
                str = Messages.TEXT_Transformers;
            else if (fname == DbUserImportExport.FILE_CABLES)
                str = Messages.TEXT_Cables;
            else if (fname == DbUserImportExport.FILE_MODULES_FAVORITE)
                str = Messages.TEXT_FavoriteModule;
            else if (fname == DbUserImportExport.FILE_INVERTERS_FAVORITE)
                str = Messages.TEXT_FavoriteInverter;
            else if (fname == DbUserImportExport.FILE_RADIACTIONS)
                str = Messages.TEXT_UserRadiactions;
            else if (fname == DbUserImportExport.FILE_USERPROPERTIES)
                str = Messages.TEXT_UserProperties;
            else if (fname == DbUserImportExport.FILE_WEARPROFILES)
                str = Messages.TEXT_WearProfiles;
            else if (fname == DbUserImportExport.FILE_LOADS)
                str = Messages.TEXT_Loads;
            else if (fname == DbUserImportExport.FILE_PANELSCHEMES)
                str = Messages.TEXT_PanelSchemes;

            return str;
        }

        /// <summary>
        /// Evento selezione lista operazioni
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void listBoxOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = listBoxOperations.SelectedIndex;
            if(index != -1)
            {
                // The list was filled in enum declaration order starting at ExportUsr = 0, so the
                // selected row index is also the OpType value. Reordering OpType, or adding list
                // rows anywhere else, would map a selection to the wrong operation.
                currentOp = (OpType)OpType.ToObject(typeof(OpType), index);
                // aggiorna la descrizione dell'operazione
                if (currentOp == OpType.ExportUsr)
                    memoEditDesc.Text = Messages.TEXT_DescExportDbUser;
                else if (currentOp == OpType.ImportUsr)
                    memoEditDesc.Text = Messages.TEXT_DescImportDbUser;
                else if (currentOp == OpType.BackupUsr)
                    memoEditDesc.Text = Messages.TEXT_DescBackupDbUser;
                else if (currentOp == OpType.RestoreUsr)
                    memoEditDesc.Text = Messages.TEXT_DescRestoreDbUser;

                // aggiorna la visibilità delle pagine di esportazione ed importazione
                wizardPageSelectExportFile.Visible = currentOp == OpType.ExportUsr;
                // Hidden pages are skipped by the wizard, so Next on the choice page goes straight
                // to the page of the chosen operation. Import is the only operation with two
                // steps: file first, then options.
                wizardPageSelectImportFile.Visible = currentOp == OpType.ImportUsr;
                wizardPageOptionsImportPage.Visible = currentOp == OpType.ImportUsr;
                wizardPageBackup.Visible = currentOp == OpType.BackupUsr;
                wizardPageRestore.Visible = currentOp == OpType.RestoreUsr;
            }
        }
        #region Export DB
        /// <summary>
        /// Ottiene il nome del file di esportazione
        /// </summary>
        private string ExportDbFileName
        {
            get
            {
                return textFileExportDb.Text;
            }
        }
        /// <summary>
        /// Se vale true indica che l'archvio da esportare è il db utente completo, anche se non vengono selezionati i singoli archivi
        /// </summary>
        private bool ExportDbAllDb
        {
            get
            {
                return checkEditAllExportDb.Checked;
            }
        }
        /// <summary>
        /// Esporta i databases degli utenti
        /// </summary>
        private bool ExportUserDb()
        {
            bool ok = true;
            DbUserImportExport dbImExport = null;
            if (MessageWin.Confirm(Messages.QUESTION_ExportUsrDb, ExportDbFileName))
            {
                try
                {
                    dbImExport = new DbUserImportExport(App.DbUserDataPath);
                    // assegna le opzioni di esportazione
                    dbImExport.AllDb = ExportDbAllDb;
                    // Each category is read even when "all" is checked, because AllDb is passed
                    // separately. The list is only disabled while "all" is on, so the rows keep
                    // whatever state the user left them in.
                    dbImExport.Pvmodule = checkedListExportDbOptions.Items[expModuleId].CheckState == CheckState.Checked;
                    dbImExport.Inverters = checkedListExportDbOptions.Items[expInverterId].CheckState == CheckState.Checked;
                    dbImExport.Diodes = checkedListExportDbOptions.Items[expDiodesId].CheckState == CheckState.Checked;
                    dbImExport.Fuses = checkedListExportDbOptions.Items[expFusesId].CheckState == CheckState.Checked;
                    dbImExport.Switchs = checkedListExportDbOptions.Items[expSwitchsId].CheckState == CheckState.Checked;
                    dbImExport.Breakers = checkedListExportDbOptions.Items[expBreakersId].CheckState == CheckState.Checked;
                    dbImExport.Dischargers = checkedListExportDbOptions.Items[expDischargersId].CheckState == CheckState.Checked;
                    dbImExport.Cables = checkedListExportDbOptions.Items[expCablesId].CheckState == CheckState.Checked;
                    dbImExport.FavoriteModule = checkedListExportDbOptions.Items[expFavoriteModuleId].CheckState == CheckState.Checked;
                    dbImExport.FavoriteInverter = checkedListExportDbOptions.Items[expFavoriteInverterId].CheckState == CheckState.Checked;
                    dbImExport.Radiactions = checkedListExportDbOptions.Items[expRadiactionsId].CheckState == CheckState.Checked;
                    dbImExport.InterfaceGroups = checkedListExportDbOptions.Items[expInterfaceGroupsId].CheckState == CheckState.Checked;
                    dbImExport.Transformers = checkedListExportDbOptions.Items[expTransformersId].CheckState == CheckState.Checked;
                    dbImExport.UserProperties = checkedListExportDbOptions.Items[expUserPropertiesId].CheckState == CheckState.Checked;
                    dbImExport.WearProfiles = checkedListExportDbOptions.Items[expWearProfilesId].CheckState == CheckState.Checked;
                    dbImExport.Loads = checkedListExportDbOptions.Items[expLoadsId].CheckState == CheckState.Checked;
                    dbImExport.PanelSchemes = checkedListExportDbOptions.Items[expPanelSchemesId].CheckState == CheckState.Checked;
                    // SaveAs returns 0 on success; any other value is reported as a failed export.
                    ok = dbImExport.SaveAs(ExportDbFileName, false) == 0;
                }
                catch (Exception)
                {
                    ok = false;
                }
                finally
                {
                    // dbImExport stays null if the constructor threw, so Close runs only on an
                    // object that was created. It runs on success and failure alike, before any
                    // message is shown.
                    if (dbImExport != null)
                        dbImExport.Close();
                }
                if (ok)
                    MessageWin.Simple(Messages.MSG_ExportUsrDbOk);
                else
                    MessageWin.Error(Messages.MSG_ExportUsrDbError);
            }
            else
                ok = false;

            return ok;
        }
        /// <summary>
        /// Evento di pressione del tasto sfoglia per l'esportazione
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void simpleButtonExportDbBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            Registry reg = new Registry(App);

			saveFileDialog.Filter = Messages.TEXT_DlgExpDbFilter;
            saveFileDialog.Title = Messages.TEXT_DlgExpDbTitle;
			// The last folder used is kept through Registry and shared with the import browse
			// button. Both dialogs therefore start where the user last saved or opened an
			// import/export file.
			saveFileDialog.InitialDirectory = reg.ImportExportDbDir;
			saveFileDialog.FilterIndex = 1;
            saveFileDialog.CheckFileExists = false;
            // With OverwritePrompt the dialog asks before an existing file is chosen.
            // CheckFileExists false allows a new name to be entered.
            saveFileDialog.OverwritePrompt = true;
			
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                textFileExportDb.Text = saveFileDialog.FileName;
                reg.ImportExportDbDir = Path.GetDirectoryName(saveFileDialog.FileName);
            }
        }
        /// <summary>
        /// Evento di cambiamento nella selezione di tutti i dabatases d'esportare
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void checkEditAllExportDb_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the list; the check state of its rows is left as it is.
            checkedListExportDbOptions.Enabled = !checkEditAllExportDb.Checked;
        }
        #endregion

        #region Import DB
        /// <summary>
        /// Ottiene il nome del file di importazione
        /// </summary>
        private string ImportDbFileName
        {
            get
            {
                return textFileImportDb.Text;
            }
        }
        /// <summary>
        /// Se vale true indica che l'archvio da importare è l'intero db utente, anche se non viene visualizzato il contenuto dei singoli archivi
        /// </summary>
        private bool ImportDbAllDb
        {
            get
            {
                return checkEditAllImportDb.Checked;
            }
        }
        /// <summary>
        /// Se vale true indica che si deve sostituire il contenuto dei duplicati con i dati del file di importazione
        /// </summary>
        private bool ImportDbModifyRecord
        {
            get
            {
                // Index 0 is the "replace duplicates" item and 1 is "do not replace". With no item
                // chosen the index is -1, which also gives false.
                return radioGroupImportDbModify.SelectedIndex == 0;
            }
        }
        /// <summary>
        /// Se vale true indica che si deve cancellare il contenuto dei databases utente prima dell'importazione dati
        /// </summary>
        private bool ImportDbClear
        {
            get
            {
                return checkEditImportDbClear.Checked;
            }
        }
        /// <summary>
        /// Importa i databases degli utenti
        /// </summary>
        private bool ImportUserDb()
        {
            bool ok = true;
            DbUserImportExport dbImExport = null;
            // Import asks twice, first naming the file and then for a second confirmation.
            // Declining either one returns false, and the wizard stays on the options page.
            if (MessageWin.Confirm(Messages.QUESTION_ImportUsrDb, ImportDbFileName))
            {
                if (MessageWin.Confirm(Messages.QUESTION_ImportUsrDbConfirm))
                {
                    try
                    {
                        dbImExport = new DbUserImportExport(App.DbUserDataPath);
                        // assegna le opzioni di importazione
                        dbImExport.ModifyRecord = ImportDbModifyRecord;
                        dbImExport.ClearDb = ImportDbClear;
                        // An import id is -1 when the file header did not list that category. The
                        // guard then avoids indexing the list, and the category is passed as
                        // false.
                        dbImExport.Pvmodule = impModuleId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impModuleId].CheckState == CheckState.Checked : false;
                        dbImExport.Inverters = impInverterId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impInverterId].CheckState == CheckState.Checked : false;
                        dbImExport.Diodes = impDiodesId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impDiodesId].CheckState == CheckState.Checked : false;
                        dbImExport.Fuses = impFusesId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impFusesId].CheckState == CheckState.Checked : false;
                        dbImExport.Switchs = impSwitchsId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impSwitchsId].CheckState == CheckState.Checked : false;
                        dbImExport.Breakers = impBreakersId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impBreakersId].CheckState == CheckState.Checked : false;
                        dbImExport.Dischargers = impDischargersId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impDischargersId].CheckState == CheckState.Checked : false;
                        dbImExport.Cables = impCablesId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impCablesId].CheckState == CheckState.Checked : false;
                        dbImExport.FavoriteModule = impFavoriteModuleId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impFavoriteModuleId].CheckState == CheckState.Checked : false;
                        dbImExport.FavoriteInverter = impFavoriteInverterId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impFavoriteInverterId].CheckState == CheckState.Checked : false;
                        dbImExport.Radiactions = impRadiactionsId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impRadiactionsId].CheckState == CheckState.Checked : false;
                        dbImExport.InterfaceGroups = impInterfaceGroupsId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impInterfaceGroupsId].CheckState == CheckState.Checked : false;
                        dbImExport.Transformers = impTransformersId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impTransformersId].CheckState == CheckState.Checked : false;
                        dbImExport.UserProperties = impUserPropertiesId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impUserPropertiesId].CheckState == CheckState.Checked : false;
                        dbImExport.WearProfiles = impWearProfilesId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impWearProfilesId].CheckState == CheckState.Checked : false;
                        dbImExport.Loads = impLoadsId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impLoadsId].CheckState == CheckState.Checked : false;
                        dbImExport.PanelSchemes = impPanelSchemesId >= 0 ? ImportDbAllDb || checkedListImportDbOptions.Items[impPanelSchemesId].CheckState == CheckState.Checked : false;
                        // Open runs the import into the archive at App.DbUserDataPath with the
                        // options set above; 0 means success.
                        ok = dbImExport.Open(ImportDbFileName) == 0;
                    }
                    catch (Exception)
                    {
                        ok = false;
                    }
                    finally
                    {
                        if (dbImExport != null)
                            dbImExport.Close();
                    }
                    if (ok)
                        MessageWin.Simple(Messages.MSG_ImportUsrDbOk);
                    else
                    {
                        // ErrImportFile holds the name of the category file that failed. When it
                        // is empty, or the object was never created, no single category is named
                        // and the generic message is used. Otherwise the name is turned into its
                        // category text.
                        if (dbImExport == null || dbImExport.ErrImportFile.Length == 0)
                            MessageWin.Error(Messages.MSG_ImportUsrDbError);
                        else
                            MessageWin.Error(Messages.MSG_ImportUsrDbError_File, FNameToDBCategory(dbImExport.ErrImportFile));
                    }
                }
                else
                    ok = false;
            }
            else
                ok = false;

            return ok;
        }
        /// <summary>
        /// Visualizza le opzioni per importare
        /// </summary>
        private bool PreviewImportUserDb()
        {
            // ok is also false when the header cannot be read. In that case the previous list and
            // ids are left as they were.
            bool ok = true;
            DbUserImportExport dbImExport = null;
            try
            {
                dbImExport = new DbUserImportExport(App.DbUserDataPath);
                // GetIncluded returns 0 when the header was read, and it sets the category flags
                // on dbImExport that are read back below. Each category present in the file
                // becomes one checked row, in the same order as the export list.
                ok = dbImExport.GetIncluded(ImportDbFileName) == 0;
                if (ok)
                {
                    // pulisce la lista delle opzioni di importazione
                    checkedListImportDbOptions.Items.Clear();
                    // inizializza le opzioni di importazione leggendo l'intestazione del file
                    impModuleId = dbImExport.Pvmodule ? checkedListImportDbOptions.Items.Add(Messages.TEXT_ModuleUser, true) : -1;
                    impInverterId = dbImExport.Inverters ? checkedListImportDbOptions.Items.Add(Messages.TEXT_InverterUser, true) : -1;
                    impDiodesId = dbImExport.Diodes ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Diodes, true) : -1;
                    impFusesId = dbImExport.Fuses ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Fuses, true) : -1;
                    impSwitchsId = dbImExport.Switchs ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Switchs, true) : -1;
                    impBreakersId = dbImExport.Breakers ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Breakers, true) : -1;
                    impDischargersId = dbImExport.Dischargers ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Dischargers, true) : -1;
                    impInterfaceGroupsId = dbImExport.InterfaceGroups ? checkedListImportDbOptions.Items.Add(Messages.TEXT_InterfaceGroups, true) : -1;
                    impTransformersId = dbImExport.Transformers ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Transformers, true) : -1;
                    impCablesId = dbImExport.Cables ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Cables, true) : -1;
                    impFavoriteModuleId = dbImExport.FavoriteModule ? checkedListImportDbOptions.Items.Add(Messages.TEXT_FavoriteModule, true) : -1;
                    impFavoriteInverterId = dbImExport.FavoriteInverter ? checkedListImportDbOptions.Items.Add(Messages.TEXT_FavoriteInverter, true) : -1;
                    impRadiactionsId = dbImExport.Radiactions ? checkedListImportDbOptions.Items.Add(Messages.TEXT_UserRadiactions, true) : -1;
                    impUserPropertiesId = dbImExport.UserProperties ? checkedListImportDbOptions.Items.Add(Messages.TEXT_UserProperties, true) : -1;
                    impWearProfilesId = dbImExport.WearProfiles ? checkedListImportDbOptions.Items.Add(Messages.TEXT_WearProfiles, true) : -1;
                    impLoadsId = dbImExport.Loads ? checkedListImportDbOptions.Items.Add(Messages.TEXT_Loads, true) : -1;
                    impPanelSchemesId = dbImExport.PanelSchemes ? checkedListImportDbOptions.Items.Add(Messages.TEXT_PanelSchemes, true) : -1;
                }
            }
            catch (Exception)
            {
                ok = false;
            }
            finally
            {
                if (dbImExport != null)
                    dbImExport.Close();
            }
            // Every failure here, an exception included, is reported as a format error naming the
            // file. The caller then keeps the wizard on the file page.
            if (!ok)
                MessageWin.Error(Messages.MSG_ImportDBFormatError, ImportDbFileName);

            return ok;
        }
        /// <summary>
        /// Evento di pressione del tasto sfoglia per l'importazione
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void simpleButtonImportDbBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            Registry reg = new Registry(App);

			// Import reads the same kind of file that export writes, so it reuses the export
			// filter.
			openFileDialog.Filter = Messages.TEXT_DlgExpDbFilter;
            openFileDialog.Title = Messages.TEXT_Browse;
			openFileDialog.InitialDirectory = reg.ImportExportDbDir;
			openFileDialog.FilterIndex = 1;

			if(openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textFileImportDb.Text = openFileDialog.FileName;
                reg.ImportExportDbDir = Path.GetDirectoryName(openFileDialog.FileName);
            }
        }
        /// <summary>
        /// Evento di cambiamento di scelta per i dababases da importare
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void checkEditAllImportDb_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the list. While this box is checked, ImportUserDb takes
            // every category of the file whatever its row says.
            checkedListImportDbOptions.Enabled = !checkEditAllImportDb.Checked;
        }
        #endregion

        #region Backup DB
        /// <summary>
        /// Ottiene il nome del file di backup
        /// </summary>
        private string BackupFileName
        {
            get
            {
                return textEditBackup.Text;
            }
        }
        /// <summary>
        /// Salva il contenuto del db dell'utente nel file di backup
        /// </summary>
        private bool BackupUserDb()
        {
            bool ok = true;
            DbUserBackup db = null;
            if (MessageWin.Confirm(Messages.QUESTION_BackupUsrDb, BackupFileName))
            {
                try
                {
                    // DbUserBackup works on the whole archive at App.DbUserDataPath, with no
                    // per-category options. SaveAs returns 0 on success.
                    db = new DbUserBackup(App.DbUserDataPath);
                    ok = db.SaveAs(BackupFileName, false) == 0;
                }
                catch (Exception)
                {
                    ok = false;
                }
                finally
                {
                    if (db != null)
                        db.Close();
                }
                if (ok)
                    MessageWin.Simple(Messages.MSG_BackupUsrDbOk);
                else
                    MessageWin.Error(Messages.MSG_BackupUsrDbError);
            }
            else
                ok = false;

            return ok;
        }
        /// <summary>
        /// Evento di pressione del tasto sfoglia per la scelta del file di Backup
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void simpleButtonBackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

			// Backup does not store its folder in Registry, unlike import and export.
			saveFileDialog.Filter = Messages.TEXT_DlgBackupFilter;
            saveFileDialog.Title = Messages.TEXT_DlgBackupTitle;
			saveFileDialog.FilterIndex = 1;
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.OverwritePrompt = true;
			
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                textEditBackup.Text = saveFileDialog.FileName;
            }
        }
        #endregion

        #region Restore DB
        /// <summary>
        /// Ottiene il nome del file di restore
        /// </summary>
        private string RestoreFileName
        {
            get
            {
                return textEditRestore.Text;
            }
        }
        /// <summary>
        /// Ripristina il contenuto dei db dell'utente
        /// </summary>
        private bool RestoreUserDb()
        {
            bool ok = true;
            DbUserBackup db = null;
            if (MessageWin.Confirm(Messages.QUESTION_RestoreUsrDb, RestoreFileName))
            {
                // Restore asks twice like import. Declining either one returns false and also
                // leaves restored false.
                if (MessageWin.Confirm(Messages.QUESTION_RestoreUsrDbConfirm))
                {
                    try
                    {
                        db = new DbUserBackup(App.DbUserDataPath);
                        // Open returns 0 when the backup file was read back into the archive.
                        ok = db.Open(RestoreFileName) == 0;
                    }
                    catch (Exception)
                    {
                        ok = false;
                    }
                    finally
                    {
                        if (db != null)
                            db.Close();
                    }
                    if (ok)
                        MessageWin.Simple(Messages.MSG_RestoreUsrDbOk);
                    else
                        MessageWin.Error(Messages.MSG_RestoreUsrDbError);
                }
                else
                    ok = false;
            }
            else
                ok = false;

            // Set from the outcome of this attempt, so a declined or failed restore records false.
            restored = ok;
            return ok;
        }
        /// <summary>
        /// Evento di pressione del tasto sfoglia per la scelta del file di Restore
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void simpleButtonRestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

			// Restore reuses the backup filter so it lists the files that backup writes.
			openFileDialog.Filter = Messages.TEXT_DlgBackupFilter;
            openFileDialog.Title = Messages.TEXT_Browse;
			openFileDialog.FilterIndex = 1;

			if(openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textEditRestore.Text = openFileDialog.FileName;
            }
        }
        /// <summary>
        /// Indica se il db è stato ripristinato.
        /// </summary>
        public bool Restored
        {
            // Read by the code that opened the dialog. It is true only when the last restore
            // attempt succeeded.
            get
            {
                return restored;
            }
        }
        #endregion
        #region Wizard events
        /// <summary>
        /// Evento per il cambiamento di pagina del wizard
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
        }
        /// <summary>
        /// Evento di pressione del tasto Precedente del wizard
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void wizardControl_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
        }
        /// <summary>
        /// Evento di pressiome del tasto Avanti del wizard
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            // e is cast to WizardPageEventArgs to reach Page, the page on which Next was pressed.
            // Setting e.Handled keeps the wizard on that page. After a finished operation the
            // dialog is closed instead of moving on to the completion page. The checks are
            // separate ifs, but at most one page matches.
            if (((DevExpress.XtraWizard.WizardPageEventArgs)e).Page == wizardPageSelectExportFile)
            {
                // Trim makes a name of only spaces count as missing. The field is read-only, so a
                // name only arrives through the browse button.
                if (ExportDbFileName.Trim() == "")
                {
                    MessageWin.Error(this, Messages.MSG_DefineExprtDbFileName);
                    e.Handled = true;
                }
                else
                {
                    // ExportUserDb also returns false when the user declines the confirmation.
                    // This keeps the wizard on this page so the file or the categories can be
                    // changed.
                    if (!ExportUserDb())
                        e.Handled = true;
                    else
                        Close();
                }
            }
            if (((DevExpress.XtraWizard.WizardPageEventArgs)e).Page == wizardPageSelectImportFile)
            {
                // The import name can be typed, unlike the read-only export field, so the file
                // must exist. The || short-circuits, so File.Exists is never called on a blank
                // name.
                if (ImportDbFileName.Trim() == "" || !File.Exists(ImportDbFileName))
                {
                    MessageWin.Error(this, Messages.MSG_ImportDBFileImportNotFound);
                    e.Handled = true;
                }
                else
                {
                    // On success the wizard moves on to the options page that PreviewImportUserDb
                    // has just filled.
                    if (!PreviewImportUserDb())
                        e.Handled = true;
                }
            }
            if (((DevExpress.XtraWizard.WizardPageEventArgs)e).Page == wizardPageOptionsImportPage)
            {
                if (!ImportUserDb())
                    e.Handled = true;
                else
                    Close();
            }
            if (((DevExpress.XtraWizard.WizardPageEventArgs)e).Page == wizardPageBackup)
            {
                // An empty name shows no message here; it only plays the exclamation sound and
                // blocks the move.
                if (textEditBackup.Text.Trim().Length > 0)
                {
                    if (!BackupUserDb())
                        e.Handled = true;
                    else
                        Close();
                }
                else
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    e.Handled = true;
                }
            }
            if (((DevExpress.XtraWizard.WizardPageEventArgs)e).Page == wizardPageRestore)
            {
                if (textEditRestore.Text.Trim().Length > 0)
                {
                    if (!RestoreUserDb())
                        e.Handled = true;
                    else
                        Close();
                }
                else
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Evento di chiusura della finestra
        /// </summary>
        /// <param name="sender">quali objetti invia il messaggio</param>
        /// <param name="e">argomenti</param>
        private void DialogImportExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            //nasconde la pagina di completamento operazione
            completionWizardPage.Visible = false;
        }
        #endregion
    }
}
