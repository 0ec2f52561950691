/*
 * Drives a tabbed wizard that sizes a photovoltaic system: the user picks a site, sets tilt and
 * azimuth, states demand as peak power, annual yield or area, then picks inverter and modules
 * along one of two page paths before reaching the results page. Each tab page carries a
 * PageWizardInfo in its Tag that holds its back page, next page and a Complete flag. InitWizard
 * must run before anything casts those Tags, and NextWizardPage follows the links and sets Back,
 * Next and Ok from the target page's flag. Editor and radio handlers parse input, keep the state
 * fields (Tilt, Azimuth, NInverter, Inverter, Module, FieldSize), update Complete and relink the
 * pages after Choice. Candidate module layouts from SystemDimensioning fill recordStringTable for
 * a grid, and the inverter is checked against a temporary project built from the chosen layout.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

using TalsaFen.Windows;
using TalsaFen.Solar;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Wizard per la selezione del sistema PV.
    /// </summary>
	public partial class DialogWizardSystem : Form
    {
        /// <summary>Table per la gestione dei fields della griglia.</summary>
        private ArrayList recordStringTable = new ArrayList();

        // Dati gestione wizard
        private double Tilt = 30.0;           // Inclinazione
        /// <summary>
        /// Divides Power among inverters in simpleButtonSelectInverter_Click and divides the string
        /// count in simpleButtonSelectInverterSec_Click; set back to 1 whenever the inverter choice
        /// radio changes.
        /// </summary>
        private int NInverter = 1;            // Inverter che verranno selezionati in fase di "Sizing"
        /// <summary>
        /// Pushed into spinEditMaxVoltage by the constructor and set back to 600 by
        /// radioButtonChoiceInverter_CheckedChanged.
        /// </summary>
        private double MaxVoltage = 600;      // Tensione massima default
        
        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="project">progetto in uso</param>
        /// <param name="app"></param>
        public DialogWizardSystem(PVProject project, PVApplication app)
        {
            // Project and App are stored before anything else because the code below
            // (NewProjectInstance, NewSolver) reads them.
            Project = project;
            App = app;

            InitializeComponent();

            // With headers hidden, the user cannot jump between tabs; pages change only through
            // NextWizardPage and the Back and Next buttons.
            xtraTabControlGridComposeModule.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Must run before the editor defaults below and before the Start Tag cast at the end,
            // because handlers in this file cast page Tags to PageWizardInfo and would fail on a
            // null Tag.
            InitWizard();

            // A separate working project of the same type with its own solver; the wizard writes
            // the chosen site into it and reads it for power, orientation and layout calculations.
            wizardProject = App.NewProjectInstance(Project.TypeProject, App.NewSolver());
            
            // Default
            spinEditMaxVoltage.Value = (decimal)MaxVoltage;
            // Both inverter-count spin editors start at the same value, so either page path begins
            // with one inverter.
            spinEditNIverter.Value = NInverter;
            spinEditNIverterSec.Value = NInverter;

            // Tilt starts at 30 degrees, the field's initial value; Azimuth is shown as it
            // currently stands.
            textEditStringTilt.EditValue = Tilt;
            textEditStringAzimuth.EditValue = Azimuth;

            // Toglie la possibilità di modificare il layout tramite menu della griglia
            this.gridViewGrid.OptionsMenu.EnableColumnMenu = false;
            
            // Pagina iniziale non ancora confermata
            ((PageWizardInfo)this.xtraTabPageStart.Tag).Complete = false;
        }

        #region Gestione wizard tabbed control

        /// <summary>
        /// Cambia la pagina in risposta al cambiamento tra tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControlWizard_SelectedPageChanged(object sender,
                                                              DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Si è arrivati a "dispose" (attenzione all'ordine dell'if)
            if (e.Page == this.xtraTabPageDispose) // vede se è la pagina corrente
            {
                // Verifica campi di impegno editing
                ((PageWizardInfo)this.xtraTabPageDispose.Tag).Complete = CheckDisposeEditFields();
            }
            
            // Si è arrivati a "specification"
            else if (e.Page == this.xtraTabPageSpecification)
            {
                // Reimposta il fuoco e le condizioni guida (attenzione all'ordine dell'if)
                if (this.textEditPowerPeak.Enabled)
                {
                    // Power peak is the first check, so when several editors are enabled the
                    // peak-power editor takes the focus; the stored PowerPeak is written back into
                    // the editor on each arrival.
                    this.textEditPowerPeak.Focus();
                    this.textEditPowerPeak.EditValue = PowerPeak;
                }
                else if (this.textEditEnergyYeld.Enabled)
                {
                    // Yield only gets the focus; its value is left as typed.
                    this.textEditEnergyYeld.Focus();
                }
                else if (this.textEditArea.Enabled)
                {
                    // The power shown beside the area is recomputed on arrival, because Tilt and
                    // Azimuth may have changed on the Dispose page since the area was entered.
                    this.textEditArea.Focus();
                    // Power is divided by 1000; for the peak-power case this undoes the factor
                    // applied in Power, e.g. PowerPeak 3 gives Power 3000 and shows 3.
                    this.textEditPowerByArea.EditValue = Power / 1000;
                }
            }
            
            // Si è arrivati a "Module & Inverter choice"
            else if (e.Page == this.xtraTabPageChoice)
            {
                // Verifica campi di impegno editing
                ((PageWizardInfo)this.xtraTabPageChoice.Tag).Complete = CheckDisposeEditFields();
            }

            
            // Si è arrivati a "Inverter" (mai incaso)
            else if (e.Page == this.xtraTabPageInverterSec)
            {
                // Verifica campi di impegno editing
                ((PageWizardInfo)this.xtraTabPageInverterSec.Tag).Complete = textEditInverterSecModel.Text.Length != 0;
            }
            
            // Si è arrivati a "Results"
            else if (e.Page == this.xtraTabPageResults)
            {
                // Verifica campi di impegno editing
                ((PageWizardInfo)this.xtraTabPageResults.Tag).Complete = UpdateResults();
            }
        }

        /// <summary>
        /// Restituisce il nome della sezione.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private string GetIName(string name, int i)
        {
            // Index 0 keeps the plain name and later indexes get a colon suffix, e.g. "QDC -
            // Inv1", then "QDC - Inv1:1", "QDC - Inv1:2".
            if (i == 0) return name; else return name + ":" + i;
        }
        
        /// <summary>
        /// Crea i PannelliDc collegati all'inverter.
        /// </summary>
        private bool PanelForInverter(PVSystem sys, PVInverter inverter, int nstring)
        {
            // Returns true only when at least one DC panel was created and linked to the inverter.
            bool haveWire = false;

            // Panels are created only when the inverter has fewer DC inputs than the requested
            // strings; with inputs equal to or above nstring nothing is added and the result is
            // false.
            if (inverter.AvailableInputDC < nstring)
            {
                // One panel per available DC input: with AvailableInputDC 2 and nstring 3 this
                // adds "QDC - Inv1" and "QDC - Inv1:1", both linked to the inverter, and returns
                // true; with 0 inputs the loop does not run and the result is false.
                int k = inverter.AvailableInputDC;
                
                // Crea tante porte quanti i collegamenti disponibili
                for (int i = 0; i < k; i++)
                {
                    PVPanelDC panelDC = sys.AddPanelDC(GetIName("QDC - " + inverter.Name, i));
                    panelDC.LinkTo = inverter;
                }

                haveWire = k > 0;
            }
            
            return haveWire;
        }
        
        /// <summary>
        /// Inizializza i parametri delle pagine del wizard.
        /// </summary>
        private void InitWizard()
        {
            // Builds the default page chain Start, Dispose, Specification, Choice, Inverter,
            // ModuleSec, Results; each page's Tag is a PageWizardInfo that also receives the Next
            // and Ok buttons.
            PageWizardInfo page;
            
            // Start
            this.xtraTabPageStart.Tag =
                page = new PageWizardInfo(this.xtraTabPageStart,
                                          this.simpleButtonNext, this.simpleButtonOk);
            // A null BackPage marks the first page; NextWizardPage disables Back on arrival here.
            page.BackPage = null;
            page.NextPage = this.xtraTabPageDispose;

            // Dispose
            this.xtraTabPageDispose.Tag =
                page = new PageWizardInfo(this.xtraTabPageDispose,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = this.xtraTabPageStart;
            page.NextPage = this.xtraTabPageSpecification;

            // Specification
            this.xtraTabPageSpecification.Tag =
                page = new PageWizardInfo(this.xtraTabPageSpecification,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = this.xtraTabPageDispose;
            page.NextPage = this.xtraTabPageChoice;

            // Choice
            this.xtraTabPageChoice.Tag =
                page = new PageWizardInfo(this.xtraTabPageChoice,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = this.xtraTabPageSpecification;
            // This is the inverter-first path; radioButtonChoiceModule_CheckedChanged repoints
            // Choice to the Modules page for the module-first path.
            page.NextPage = this.xtraTabPageInverter;

            // Inverter
            this.xtraTabPageInverter.Tag = 
                page = new PageWizardInfo(this.xtraTabPageInverter,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = this.xtraTabPageChoice;
            page.NextPage = this.xtraTabPageModuleSec;
            
            // InverterSec
            this.xtraTabPageInverterSec.Tag =
                page = new PageWizardInfo(this.xtraTabPageInverterSec,
                                          this.simpleButtonNext, this.simpleButtonOk);
            // InverterSec and Modules start unlinked and are only reachable after
            // radioButtonChoiceModule_CheckedChanged gives them back and next pages.
            page.BackPage = null;
            page.NextPage = null;
            
            // Modules
            this.xtraTabPageModules.Tag = 
                page = new PageWizardInfo(this.xtraTabPageModules,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = null;
            page.NextPage = null;
            
            // ModuleSec
            this.xtraTabPageModuleSec.Tag = 
                page = new PageWizardInfo(this.xtraTabPageModuleSec,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = this.xtraTabPageInverter;
            page.NextPage = this.xtraTabPageResults;
            
            // Results
            this.xtraTabPageResults.Tag = 
                page = new PageWizardInfo(this.xtraTabPageResults,
                                          this.simpleButtonNext, this.simpleButtonOk);
            page.BackPage = this.xtraTabPageModuleSec;
            // A null NextPage marks the last page, where NextWizardPage disables Next and may
            // enable Ok.
            page.NextPage = null;
        }

        /// <summary>
        /// Vai alla prossima pagina.
        /// </summary>
        /// <param name="next"></param>
        private void NextWizardPage(bool next)
        {
            // Takes the current page's PageWizardInfo and follows NextPage or BackPage; the target
            // must have a PageWizardInfo Tag, so it relies on the buttons being disabled where the
            // link is null.
            DevExpress.XtraTab.XtraTabPage ctab = xtraTabControlGridComposeModule.SelectedTabPage;
            DevExpress.XtraTab.XtraTabPage ntab = next ? ((PageWizardInfo)ctab.Tag).NextPage :
                                                         ((PageWizardInfo)ctab.Tag).BackPage;
            
            PageWizardInfo pgInfo = (PageWizardInfo)ntab.Tag;

            // Back is enabled only when the target page itself has a page behind it.
            simpleButtonBack.Enabled = !(pgInfo.BackPage == null);
            
            // On the last page Next is switched off and Ok is turned on if that page is already
            // Complete; this method only turns Ok on, never off.
            if (pgInfo.NextPage == null)
            {
                 simpleButtonNext.Enabled = false;
                
                 if (pgInfo.Complete)
                    simpleButtonOk.Enabled = true;
            }
            else
            {
                // On inner pages Next follows the Complete flag the target page holds before the
                // switch below.
                simpleButtonNext.Enabled = pgInfo.Complete;
            }
            
            // The buttons are set before the page changes, so they reflect the target's flag as it
            // was when the move started.
            xtraTabControlGridComposeModule.SelectedTabPage = ntab;
        }
        
        /// <summary>
        /// Gestione pulsanti.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationButtons_Click(object sender, System.EventArgs e)
        {
            // One handler serves both navigation buttons; the sender decides the direction.
            if (sender.Equals(this.simpleButtonNext))
            {
                NextWizardPage(true);
            }
            
            if (sender.Equals(this.simpleButtonBack))
            {
                NextWizardPage(false);
            }
        }

        /// <summary>
        /// Pagina di caricamento del sito di interesse.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSiteChoice_Click(object sender, EventArgs e)
        {
            // DialogSite is opened with a new SiteControl; nothing changes unless the dialog
            // returns OK.
            DialogSite dialog = new DialogSite(App, new SiteControl(App, false));
            
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.textEditSiteLocation.Text = dialog.SelectedSite.LocationName;
                this.textEditTableSource.Text = dialog.SelectedSite.TableName;

                // Coordinates are shown rounded to two decimals as text, e.g. 45.4642 becomes
                // "45.46" (formatted with the current culture).
                this.textEditLatitude.EditValue = Math.Round(dialog.SelectedSite.Latitude, 2).ToString();
                this.textEditLongitude.EditValue = Math.Round(dialog.SelectedSite.Longitude, 2).ToString();
                
                // Imposta il sito sul progetto
                wizardProject.System.LocationSite = dialog.SelectedSite;
                // Conferma la pagina
                ((PageWizardInfo)this.xtraTabPageStart.Tag).Complete = true;
            }
        }
        #endregion
        
        #region Gestione pagina specifica consumo
        /// <summary>
        /// Potenza a seconda della specifica di consumo.
        /// </summary>
        private double Power
        {
            // Returns the design power from whichever specification radio is checked; with none
            // checked it returns 0.
            get
            {
                double p = 0;
                
                // Peak power is multiplied by 1000, e.g. PowerPeak 4.5 gives 4500.
                if (this.radioButtonSpecPower.Checked)
                    p = PowerPeak * 1000;
                else if (this.radioButtonSpecAnnualYeld.Checked)
                {
                    // Annual yield is turned into power by SystemDimensioning using the current
                    // Azimuth, Tilt and the working system, then multiplied by 1000 like the peak
                    // case.
                    SystemDimensioning dim = new SystemDimensioning();

                    p = dim.PowerByYield(EnergyYeld, Azimuth, Tilt, wizardProject.System) * 1000;
                }
                else if (this.radioButtonSpecArea.Checked)
                {
                    // The area case needs a site on the working system, set on the Start page; a
                    // null site would throw here.
                    Site site = wizardProject.System.LocationSite;
                    SolarIncidence incidence = new SolarIncidence(site.Latitude, site.Longitude, site.TimeZone);
                    // The elevation is taken for the fixed arguments 21, 12, 12.0 and passed to
                    // PowerByArea together with the roof-tilt choice; this result is not
                    // multiplied by 1000.
                    double SolarEle = incidence.ElevationAngle(21, 12, 12.0);
                    
                    p = SystemDimensioning.PowerByArea(AreaField, Tilt, Azimuth,
                                                       this.radioButtonRoofTilt.Checked, SolarEle);
                }
                
                return p;
            }
        }
        
        /// <summary>
        /// Gestisce precondizione su Power pk.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonSpecPower_CheckedChanged(object sender, EventArgs e)
        {
            // Radio handlers enable the editor for the checked option and reset it to 0.0 when
            // unchecked; that reset runs the editor's change handler.
            this.textEditPowerPeak.Enabled = ((RadioButton)sender).Checked;
            
            if (this.textEditPowerPeak.Enabled)
            {
                this.textEditPowerPeak.Focus();
            }
            else
            {
                this.textEditPowerPeak.EditValue = 0.0;
            }

        }

        /// <summary>
        /// Power peak.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditPowerPeak_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null EditValue makes ToString throw; that and a failed unboxing cast both land
                // in the catch, which marks the field in error.
                if (this.textEditPowerPeak.EditValue.ToString() != "")
                {
                    // The cast succeeds only when EditValue holds a boxed double; any other boxed
                    // type throws InvalidCastException.
                    PowerPeak = (double)this.textEditPowerPeak.EditValue;
                    
                    // ClearErrors removes the error marks from every editor on the provider, not
                    // only from this one.
                    this.dxErrorProvider.ClearErrors();
                    ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = true;
                }
                else
                {
                    // An empty entry stores 0 and leaves the Specification page incomplete, so
                    // Next stays disabled there.
                    PowerPeak = 0;
                    ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = false;
                }
            }
            catch (Exception)
            {
                this.dxErrorProvider.SetError(this.textEditPowerPeak, Messages.MSG_InsertNumeric);
                ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = false;
            }
        }
        
        /// <summary>
        /// Gestisce precondizione su yield.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonSpecAnnualYeld_CheckedChanged(object sender, EventArgs e)
        {
            this.textEditEnergyYeld.Enabled = ((RadioButton)sender).Checked;
           
            if (this.textEditEnergyYeld.Enabled)
            {
                this.textEditEnergyYeld.Focus();
            }
            else
            {
                this.textEditEnergyYeld.EditValue = 0.0;
            }
        }

        /// <summary>
        /// Energy Yeld.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditEnergyYeld_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.textEditEnergyYeld.EditValue.ToString() != "")
                {
                    // Unlike the peak editor, yield is parsed from text with Double.Parse, so it
                    // follows the current culture's decimal separator; a bad string throws
                    // FormatException, caught below.
                    EnergyYeld = Double.Parse(this.textEditEnergyYeld.EditValue.ToString());
                    
                    this.dxErrorProvider.ClearErrors();
                    ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = true;
                }
                else
                {
                    EnergyYeld = 0;
                    ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = false;
                }
            }
            catch (Exception)
            {
                this.dxErrorProvider.SetError(this.textEditEnergyYeld, Messages.MSG_InsertNumeric);
                ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = false;
            }
        }

        /// <summary>
        /// Gestisce precondizione su AreaField.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonSpecArea_CheckedChanged(object sender, EventArgs e)
        {
            // Only the area option shows the computed power label and editor next to the area
            // field.
            this.textEditArea.Enabled = ((RadioButton)sender).Checked;
            this.labelControlPowerByArea.Visible = ((RadioButton)sender).Checked;
            this.textEditPowerByArea.Visible = ((RadioButton)sender).Checked;

            if (this.textEditArea.Enabled)
            {
                this.textEditArea.Focus();
            }
            else
            {
                this.textEditArea.EditValue = 0.0;
            }
        }

        /// <summary>
        /// Area.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditArea_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.textEditArea.EditValue.ToString() != "")
                {
                    // The area is stored first so that Power, read on the next step, uses the new
                    // value.
                    AreaField = (double)Double.Parse(this.textEditArea.EditValue.ToString());
                    // Aggiorna anche il valore di potenza
                    
                    this.textEditPowerByArea.EditValue = Power / 1000;

                    this.dxErrorProvider.ClearErrors();
                    ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = true;
                }
                else
                {
                    AreaField = 0.0;
                    // An empty area also blanks the displayed power to 0.0.
                    this.textEditPowerByArea.EditValue = 0.0;
                    ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = false;
                }
            }
            catch (Exception)
            {
                this.dxErrorProvider.SetError(this.textEditArea, Messages.MSG_InsertNumeric);
                ((PageWizardInfo)this.xtraTabPageSpecification.Tag).Complete = false;
            }
        }
        #endregion

        #region Gestione pagina messa in opera
        /// <summary>
        /// Verifica se i campi di editing di "dispose e choice" sono stati inseriti corretamente.
        /// </summary>
        /// <returns></returns>
        private bool CheckDisposeEditFields()
        {
            // Used for both the Dispose and Choice pages: true only when both tilt and azimuth
            // unbox as doubles; the values are discarded and no range is checked.
            bool ret = false;
            
            try
            {
                double checkTilt = (double)this.textEditStringTilt.EditValue;
                double checkAzimuth = (double)this.textEditStringAzimuth.EditValue;

                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Finestra per la selezione delle condizioni di inclinazione ottime.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonOptTilt_Click(object sender, EventArgs e)
        {
            double optTilt = 0.0, onset = 0.0;
            
            try
            {
                optTilt = (double)this.textEditStringTilt.EditValue;
                onset = (double)this.textEditStringAzimuth.EditValue;
            }
            catch (Exception)
            {
            }
            
            // Starts from the current tilt and azimuth, or 0.0 when either cannot be read, and
            // opens the orientation dialog for the chosen site; only the tilt is taken back on OK.
            DialogModuleOrientation dialog = new DialogModuleOrientation(wizardProject.System.LocationSite, optTilt, false,
                                                                         onset, true, true);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Setting EditValue runs textEditStringTilt_EditValueChanged, which updates the
                // Tilt field and the Dispose page state.
                textEditStringTilt.EditValue = dialog.Tilt;
            }
        }
        
        /// <summary>
        /// Finestra per la selezione delle condizioni di orientamento ottime.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonOptAzimuth_Click(object sender, EventArgs e)
        {
            double optTilt = 0.0, onset = 0.0;
            
            try
            {
                optTilt = (double)this.textEditStringTilt.EditValue;
                onset = (double)this.textEditStringAzimuth.EditValue;
            }
            catch (Exception)
            {
            }
            
            // Same as the tilt button but with the boolean flags swapped for the first two; only
            // the azimuth is taken back on OK.
            DialogModuleOrientation dialog = new DialogModuleOrientation(wizardProject.System.LocationSite, optTilt, true,
                                                                         onset, false, true);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textEditStringAzimuth.EditValue = dialog.Azimuth;
            }
        }
        
        /// <summary>
        /// Tilt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditStringTilt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Tilt is updated before the page check; the Dispose page becomes complete only
                // when the azimuth editor also holds a double.
                Tilt = (double)this.textEditStringTilt.EditValue;
                
                this.dxErrorProvider.ClearErrors();
                ((PageWizardInfo)this.xtraTabPageDispose.Tag).Complete = CheckDisposeEditFields();
            }
            catch (Exception)
            {
                this.dxErrorProvider.SetError(this.textEditStringTilt, Messages.MSG_InsertNumeric);
                ((PageWizardInfo)this.xtraTabPageDispose.Tag).Complete = false;
            }
        }

        /// <summary>
        /// Azimuth.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditStringAzimuth_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the tilt handler; a failed cast leaves Azimuth unchanged and marks the
                // editor in error.
                Azimuth = (double)this.textEditStringAzimuth.EditValue;
                
                this.dxErrorProvider.ClearErrors();
                ((PageWizardInfo)this.xtraTabPageDispose.Tag).Complete = CheckDisposeEditFields();
            }
            catch (Exception)
            {
                this.dxErrorProvider.SetError(this.textEditStringAzimuth, Messages.MSG_InsertNumeric);
                ((PageWizardInfo)this.xtraTabPageDispose.Tag).Complete = false;
            }
        }
        #endregion

        #region Gestione pagina choice

        /// <summary>
        /// Gestione scelta inverter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonChoiceInverter_CheckedChanged(object sender, EventArgs e)
        {
            // Relinks the inverter-first path Choice, Inverter, ModuleSec, Results and clears
            // their Complete flags so each page must be done again.
            if (radioButtonChoiceInverter.Checked)
            {
                // Pag. Choice
                ((PageWizardInfo)this.xtraTabPageChoice.Tag).NextPage = this.xtraTabPageInverter;
                ((PageWizardInfo)this.xtraTabPageChoice.Tag).Complete = false;

                // Pag. Inverter
                ((PageWizardInfo)this.xtraTabPageInverter.Tag).BackPage = this.xtraTabPageChoice;
                ((PageWizardInfo)this.xtraTabPageInverter.Tag).NextPage = this.xtraTabPageModuleSec;
                ((PageWizardInfo)this.xtraTabPageInverter.Tag).Complete = false;

                // Pag. ModuleSec
                ((PageWizardInfo)this.xtraTabPageModuleSec.Tag).BackPage = this.xtraTabPageInverter;
                ((PageWizardInfo)this.xtraTabPageModuleSec.Tag).NextPage = this.xtraTabPageResults;
                ((PageWizardInfo)this.xtraTabPageModuleSec.Tag).Complete = false;
                
                // Pag. Results
                ((PageWizardInfo)this.xtraTabPageResults.Tag).BackPage = this.xtraTabPageModuleSec;
                ((PageWizardInfo)this.xtraTabPageResults.Tag).Complete = false;
            }
            
            // Reset
            NInverter = 1;
            // The reset below sits outside the if, so it runs on every change of this radio, both
            // when it is checked and when it is unchecked.
            Inverter = null;
            Module = null;
            FieldSize = null;

            MaxVoltage = 600.0;

            // Inverter, ModuleSec and the module pages are all cleared, so no choice from the
            // other path survives a switch.
            ResetInveterChoice();
            ResetInveterSecChoice();
            ResetModuleChoice();
            ResetModuleSecChoice();

            // Redefault
            spinEditNIverter.Value = NInverter;
            
            ((PageWizardInfo)this.xtraTabPageChoice.Tag).Complete = true;
        }
        
        /// <summary>
        /// Gestione scelta moduli.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonChoiceModule_CheckedChanged(object sender, EventArgs e)
        {
            // Relinks the module-first path Choice, Modules, InverterSec, Results; unlike the
            // inverter radio, this handler clears no selections.
            if (radioButtonChoiceModule.Checked)
            {
                // Pag. Choice
                ((PageWizardInfo)this.xtraTabPageChoice.Tag).NextPage = this.xtraTabPageModules;
                ((PageWizardInfo)this.xtraTabPageChoice.Tag).Complete = false;

                // Pag. Modules
                ((PageWizardInfo)this.xtraTabPageModules.Tag).BackPage = this.xtraTabPageChoice;
                ((PageWizardInfo)this.xtraTabPageModules.Tag).NextPage = this.xtraTabPageInverterSec;
                ((PageWizardInfo)this.xtraTabPageModules.Tag).Complete = false;

                // Pag. Inverter
                ((PageWizardInfo)this.xtraTabPageInverterSec.Tag).BackPage = this.xtraTabPageModules;
                ((PageWizardInfo)this.xtraTabPageInverterSec.Tag).NextPage = this.xtraTabPageResults;
                ((PageWizardInfo)this.xtraTabPageInverterSec.Tag).Complete = false;

                // Pag. Results
                ((PageWizardInfo)this.xtraTabPageResults.Tag).BackPage = this.xtraTabPageInverterSec;
                ((PageWizardInfo)this.xtraTabPageResults.Tag).Complete = false;
            }

            ((PageWizardInfo)this.xtraTabPageChoice.Tag).Complete = true;
        }
        #endregion
        
        #region Gestione pagina inverter

        /// <summary>
        /// Resetta la tabella gli editing.
        /// </summary>
        private void ResetInveterChoice()
        {
            // Inverter is shared with the InverterSec page, so this also drops an inverter chosen
            // on the other path.
            textEditInverterModel.Text = "";
            Inverter = null;
        }
        
        /// <summary>
        /// Gestione inverter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEditNIverter_EditValueChanged(object sender, EventArgs e)
        {
            // A new inverter count invalidates the chosen inverter and the module composition,
            // since both depend on the power per inverter.
            ResetInveterChoice();
            ResetModuleSecChoice();
            
            // int.Parse throws on text that is not a whole number, and nothing here catches it.
            NInverter = int.Parse(this.spinEditNIverter.Text);
            ((PageWizardInfo)this.xtraTabPageInverter.Tag).Complete = false;
        }
        
        /// <summary>
        /// Seleziona gli inverter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSelectInverter_Click(object sender, EventArgs e)
        {
            // Potenza suddivisa tra i vari inverter e verifica compatibilità
            DialogInverterCompatible dialog = new DialogInverterCompatible(Project,
                                                                           null,
                                                                           this.Power / NInverter);

            // The dialog gets the power per inverter, e.g. Power 6000 and NInverter 3 gives 2000.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.Inverter = dialog.SelectedInverter;
                
                if (this.Inverter != null)
                {
                    this.textEditInverterModel.Text = this.Inverter.Label.ToString();
                    // A new inverter invalidates the module composition computed for the previous
                    // one.
                    ResetModuleSecChoice();
                    
                    ((PageWizardInfo)this.xtraTabPageInverter.Tag).Complete = true;
                }
            }
        }
        #endregion
        
        #region Gestione pagina InverterSec
        
        /// <summary>
        /// Resetta la tabella degli inverter in "choice".
        /// </summary>
        private void ResetInveterSecChoice()
        {
            textEditInverterSecModel.Text = "";
            Inverter = null;
        }
        
        /// <summary>
        /// Gestione inverter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEditNIverterSec_EditValueChanged(object sender, EventArgs e)
        {
            // Only the InverterSec page is cleared here, unlike spinEditNIverter_EditValueChanged,
            // which also resets ModuleSec.
            ResetInveterSecChoice();
            
            NInverter = int.Parse(this.spinEditNIverterSec.Text);
            ((PageWizardInfo)this.xtraTabPageInverterSec.Tag).Complete = false;
        }
        
        /// <summary>
        /// Seleziona l'inverter in seconda battuta.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSelectInverterSec_Click(object sender, EventArgs e)
        {
            // FieldSize must already exist; it is reloaded from the spin editors on each click, so
            // the division further down does not pile up over repeated clicks.
            FieldSize.NModules = (int)this.spinEditNModules.Value;
            FieldSize.NStrings = (int)this.spinEditNStrngs.Value;

            // A throw-away project with the real project's solver and the chosen site, used only
            // to check the inverter against the layout.
            PVProject tmpProject = App.NewProjectInstance(Project.TypeProject, Project.System.Solver);

            tmpProject.System.LocationSite = wizardProject.System.LocationSite;
            
            PVFieldSize buildFieldSize = new PVFieldSize(FieldSize.NStrings, FieldSize.NModules);
            
            PVInverter pvInverter = tmpProject.System.AddInverter("Inv1", null);

            // Calcola le stringhe che saranno previste 
            int C_Ns = (int)Math.Truncate((double)buildFieldSize.NStrings / (double)NInverter);

            if (C_Ns >= 1)
            {
                // Corregge le stringhe per numero inverter
                buildFieldSize.NStrings = C_Ns;

                // Crea la presa DC (di questo esempio: ogni inverter ha C_Ns input)
                bool h_feed = PanelForInverter(tmpProject.System, pvInverter, C_Ns);
                        
                // Componi il campo mettendo delle prese DC che verranno collegate all'inverter scelto
                bool isOk = tmpProject.System.AddPVField(C_Ns, buildFieldSize.NModules, pvInverter, Azimuth, Tilt, Module, h_feed);
                
                if (isOk)
                {
                    #region CHECK INVERTER COMPATIBIL
                    
                    // Compatibility is checked against the temporary project's inverter with a
                    // power of 0.0, unlike the inverter page, which passes the power per inverter.
                    DialogInverterCompatible dialog = new DialogInverterCompatible(tmpProject, pvInverter, 0.0);

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Inverter = dialog.SelectedInverter;
                        this.textEditInverterSecModel.Text = Inverter.Label.ToString();

                        // AGGIORNA LA TABELLETTA TENENDO CONTO DELL'INVERTER SELEZIONATO
                        // rendendo di nuovo unitario il coefficiente secondario (bisogna resettare il Nstrings di riferimento)
                        FieldSize.NStrings = (int)Math.Truncate((double)FieldSize.NStrings / (double)NInverter);
                        
                        ((PageWizardInfo)this.xtraTabPageInverterSec.Tag).Complete = true;
                    }
                    #endregion
                }
            }
            else
            {
                MessageWin.Warning(this, Messages.MSG_TooManyInverters);
            }
        }
        #endregion
        
        #region Gestione pagina ModulesSec
        
        /// <summary>
        /// Resetta la tabella degli Module in "choice".
        /// </summary>
        private void ResetModuleSecChoice()
        {
            // Clears the ModuleSec page: selected module text, both counts, the shared Module
            // field and the grid's columns and data.
            this.textEditModuleSecSelected.Text = "";
            this.spinEditNModulesSec.Text = "";
            this.spinEditNStrngsSec.Text = "";
                        
            Module = null;

            gridViewGridSec.Columns.Clear();
            gridControlGridSec.DataSource = null;
            gridControlGridSec.RefreshDataSource();
        }
        
        /// <summary>
        /// Aggiorna la griglia di composizione dei moduli.
        /// </summary>
        private void UpdateGridSec()
        {
            // Reimposta il wizard project per la parte grafica
            SystemDimensioning cal = new SystemDimensioning();
            
            // Fornisce i dati per la griglia composizione
            recordStringTable.Clear();

            // Asks SystemDimensioning for candidate string and module layouts for the current
            // inverter and module on the working project's site, with the fixed arguments as
            // given.
            ArrayList comboString = cal.PVFieldSolutions(20, Inverter, wizardProject.LocationSite,
                                                         -1, -1, -1, -1, Module,
                                                         wizardProject.Properties.InverterPRatio, null);
            
            if (comboString.Count > 0)
            {
                // BeginUpdate and EndUpdate bracket the fill, and finally guarantees EndUpdate
                // even if a record constructor throws.
                gridViewGridSec.BeginUpdate();
                
                try
                {
                    for (int i = 0; i < comboString.Count; i++)
                        recordStringTable.Add(new RecordGridField((PVFieldSize)comboString[i], Module));
                }
                finally
                {
                    gridViewGridSec.EndUpdate();
                }

                // Binding the list lets the grid build its columns, which the captions below look
                // up by field name.
                gridControlGridSec.DataSource = recordStringTable;

                try
                {
                    // A missing column name returns null and throws on Caption; the catch then
                    // clears every column instead of showing a partly named grid.
                    gridViewGridSec.Columns["NStrings"].Caption = Messages.TEXT_NStrings;
                    gridViewGridSec.Columns["NModules"].Caption = Messages.TEXT_NModules;
                    gridViewGridSec.Columns["Power"].Caption = Messages.TEXT_PowerKW;
                    gridViewGridSec.Columns["Voltage"].Caption = Messages.TEXT_Voltage;
                    gridViewGridSec.Columns["Current"].Caption = Messages.TEXT_Current;
                    gridViewGridSec.Columns["Area"].Caption = Messages.TEXT_Area;

                    gridViewGridSec.Columns["Area"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                }
                catch (Exception)
                {
                    gridViewGridSec.Columns.Clear();
                }
            }
            
            // The no-composition label shows when no layout was found, and the grid columns are
            // cleared to match.
            this.labelControlNoModuleSecComposition.Visible = (recordStringTable.Count == 0);
            
            if (this.labelControlNoModuleSecComposition.Visible == true)
                gridViewGridSec.Columns.Clear();
            
            gridViewGridSec.RefreshData();
            // With two or more rows, focus moves away and back so it ends on the first row even if
            // that row was already focused.
            gridViewGridSec.MoveNext();
            gridViewGridSec.MoveFirst();
        }
        
        /// <summary>
        /// Crea la tabella dei moduli.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSelectModuleSec_Click(object sender, EventArgs e)
        {
            // Inizializza dialog con possibilità di selezionare i moduli
            DialogModule dialog = App.ModuleDialog;
            
            // The dialog instance comes from App and is reused; select buttons are switched on
            // before each show.
            dialog.ShowSelectButtons = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Module = dialog.SelectedModule;

                // The counts are cleared so a size left from the previous module is not shown with
                // the new one.
                this.textEditModuleSecSelected.Text = Module.Label.ToString();
                this.spinEditNModulesSec.Text = "";
                this.spinEditNStrngsSec.Text = "";

                UpdateGridSec();
            }
        }

        /// <summary>
        /// Azionamento dialog per la definizione degli esegn/parallelo dei moduli.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonPVField_Click(object sender, EventArgs e)
        {
            // Opens the compatibility table for the chosen inverter and module using the real
            // project's InverterPRatio and the working system.
            DialogCompatibilityTable dialog = new DialogCompatibilityTable(App, Inverter, Module,
                                                                           Project.Properties.InverterPRatio,
                                                                           wizardProject.System);

            // An empty selected size leaves the counts untouched; only the spin editors are
            // updated, not FieldSize.
            if (dialog.ShowDialog() == DialogResult.OK && !dialog.SelectedFieldSize.Empty)
            {
                this.spinEditNStrngsSec.Value = dialog.SelectedFieldSize.NStrings;
                this.spinEditNModulesSec.Value = dialog.SelectedFieldSize.NModules;
            }
        }

        /// <summary>
        /// Selezione record fields.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewGridSec_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Acts only when exactly one row is selected; otherwise the ModuleSec page is marked
            // incomplete.
            if (gridViewGridSec.GetSelectedRows().Length == 1)
            {
                int row = gridViewGridSec.GetSelectedRows()[0];

                // The row handle is turned into the data source index so that sorting, e.g. by
                // Area, still maps to the right record.
                row = gridViewGridSec.GetDataSourceRowIndex(row);

                if (row >= 0 && row < recordStringTable.Count)
                {
                    // A new PVFieldSize is built from the record, so later edits to FieldSize do
                    // not change the grid's record.
                    this.FieldSize = new PVFieldSize(((RecordGridField)recordStringTable[row]).NStrings,
                                                     ((RecordGridField)recordStringTable[row]).NModules);

                    this.spinEditNModulesSec.Value = FieldSize.NModules;
                    this.spinEditNStrngsSec.Value = FieldSize.NStrings;
                }
                else
                {
                    ((PageWizardInfo)xtraTabPageModuleSec.Tag).Complete = false;
                }
            }
            else
            {
                ((PageWizardInfo)this.xtraTabPageModuleSec.Tag).Complete = false;
            }
        }
        #endregion
	}
}
