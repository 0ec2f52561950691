using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using TalsaFen.Solar;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Windows;
using TalsaFen.Solar.Radiaction;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.XtraWizard;
using TalsaFen.Solar.Electric;

namespace TalsaFen.SolarApplication.Forms
{
	/// <summary>
	/// Summary description for DialogExtWizardSystem.
	/// </summary>
	public partial class DialogExtWizardSystem : BaseDialog
	{
		ArrayList recordStringTable = new ArrayList();

		double  Tilt = 30;
		int	lNInverter = 1;
		
		// Max Voltage configuration
		double MaxVoltage = 600;

		// Interfaces Elements
		bool	mustUpdateInverterCompatibilityGrid	= true;
		bool	initNet								= true;

		/// <summary>
		/// Constructor
		/// </summary>
		public DialogExtWizardSystem(PVProject project, PVApplication app)
		{
			Project = project;
			App = app;

			InitializeComponent();

			InitWizard();
		}

		// Wizard initialization
		private void InitWizard()
		{
			wizardProject			= App.NewProjectInstance(Project.TypeProject, App.NewSolver(), false);

			ResetConfigPVField();

			// Welcome Page
			welcomeWizardPage.Visible    = false; 

			// Location Page
			wizardPageLocation.Visible	 = true;

			// Stringhe e Orientamento
			wizardPageDispose.Visible	= true;
		
			// Power Page
			wizardPagePower.Visible		= true;

			// Sequenza
			wizardPageChoiceSequence.Visible = true;
		
			// Inverter
			wizardPageChoiceInverter.Visible = true;

			// Moduli
			wizardPageChoiceModule.Visible	= true;

			// Risultati
			wizardPageResults.Visible		= true;

			// A Tag of false makes wizardControl_NextClick block Next on that page. Pages starting
			// false (location, power, inverter, module) unlock only after valid input. Pages
			// starting true need no input.
			welcomeWizardPage.Tag			= true;
			wizardPageLocation.Tag			= false;
			wizardPageDispose.Tag			= true;
			wizardPagePower.Tag				= false;
			wizardPageChoiceSequence.Tag	= true;
			wizardPageChoiceInverter.Tag	= false;
			wizardPageChoiceModule.Tag		= false;
			wizardPageNetSection.Tag		= true;
			wizardPagePanelsSection.Tag		= true;
			wizardPageElectricComponents.Tag= true;
			wizardPageResults.Tag			= true;

			compatibilityPVField			= new TalsaFen.SolarApplication.Controls.CompatibilitySchemaControl(null, null, Project.Properties.InverterPRatio, wizardProject.System);
			compatibilityPVField.SelectedSchemaField += new NotifyCompatibilitySchemaControl(compatibilityControl_SelectedSize);
			compatibilityPVField.SetParentPanel(panelGrid);
			compatibilityPVField.Dock		= DockStyle.Fill;
			compatibilityPVField.Visible	= true;

			// Inverter
			compatileInverter				= new CompatibleInverterControl(wizardProject, null, 0);
			compatileInverter.SelectInverter= new CompatibleInverterControl.NotifySelectInverter(compatileInverter_SelectInverter);

			compatileInverter.Parent		= panelInverter;
			compatileInverter.Dock			= DockStyle.Fill;

			EDimensioning					= new ElectricDimensioning(App.DbUserDataPath);
			electricDimensioningControl.App = App;
			electricDimensioningControl.ElectricDim = EDimensioning;

			pSchemeDC = new PanelSchemeDC(App.DbUserDataPath);
			pSchemeAC = new PanelSchemeAC(App.DbUserDataPath);

			panelSchemeSelectControlDC.App	= App;
			panelSchemeSelectControlAC.App	= App;

			Tools.MakeSysTreeImageList(imageList);

			// Grafici
			GraphRad						= new GraphControl(panelGraph);
			GraphRad.Maker.Title			= Messages.TEXT_RadiactionMedDay;
			GraphRad.Maker.AxisXTitle		= Messages.TEXT_Month;
			GraphRad.Maker.AxisYTitle		= Messages.TEXT_RadiactionKWhDay;
			GraphRad.Maker.ShowLegend		= true;

			RadDirect						= new SerieRadiationSite<ChartControl>(null, RadiationType.Direct, GraphRad.Maker);
			RadDirect.Name					= Messages.TEXT_Direct_m;
			RadDirect.TypeOut				= 0;

			RadDiffuse						= new SerieRadiationSite<ChartControl>(null, RadiationType.Diffuse, GraphRad.Maker);
			RadDiffuse.Name					= Messages.TEXT_Diffuse_m;
			RadDiffuse.TypeOut				= 0;
		}

		/// <summary>
		/// Resetta tutti i dati per la scelta del campo discesa da potenza attiva
		/// </summary>
		private void ResetConfigPVField()
		{
			NInverter		= 1;
			NInverterFirstM	= 1;
			Inverter		= null;
			Module			= null;
			FieldSize		= null;

			MaxVoltage		= 600;
		}

		/// <summary>
		/// Alca numerazione logica di inverter per 2 e oltre inverter.
		/// </summary>
		private string GetIName(string name, int i)
		{
			string	strName;

			if(i == 0)
			{
				strName = name;	
			}
			else
			{
				strName = name + ":" + i.ToString();
			}

			return strName;
		}

		/// <summary>
		/// Crea e inizializza tutti i quadri dc di stringa dell'inverter
		/// </summary>
		/// <returns>TRUE se sono stati inseriti tutti i quadri di stringa dell'inverter</returns>
		private bool PanelForInverter(PVSystem sys, PVInverter inverter, int nstring)
		{
			// Returns true only when at least one string panel is linked directly to the inverter.
			// AddPVField later receives this result.
			bool	isAddedPanelDC = false;	// Ok se sono stati aggiunti tutti i QDC 

			// String panels are created when the inverter has fewer DC inputs than strings, or
			// when either insertion option is set. If InsPanelDCInOneInverterInput is set, only
			// input 0 gets a panel.
			if(inverter.AvailableInputDC < nstring || InsPanelDCInAnyInverterInput || InsPanelDCInOneInverterInput)
			{
				int nInputDC = inverter.AvailableInputDC;
			
				for(int i = 0; i < nInputDC; i++)
				{
					// Inserisce un quadro di stringa solo se non
					// NON ci sono vincoli di QDC in input inverter
					if(InsPanelDCInOneInverterInput == false || i == 0)
					{
						// GetIName keeps the bare name for index 0 and appends ":i" from index 1.
						// For example "QDC - Inv1", "QDC - Inv1:1".
						PVPanelDC pvPanelDCInput = sys.AddPanelDC(GetIName("QDC - " + inverter.Name, i));

						// Lega quadro dc di stringa a inverter
						pvPanelDCInput.LinkTo = inverter;
					}
				}
		
				// Caso con quadro di stringa sotto il limite di inserimento
				isAddedPanelDC = (nInputDC > 0) ? true : false;
			}

			// aggiunge altri panel DC per dividere il campo nel caso subentrassero nuovi vincoli
			if(isAddedPanelDC && CutMaxInputPanelDC)
			{
				// The count covers every device linked to the inverter. Only entries of type
				// PanelDC get sub-panels below.
				int nInputDC = inverter.NLinkedDevices;

				// Caso con quadro di stringa sotto il limite di inserimento
				if(nInputDC * MaxInputPanelDC < nstring)
				{		
					int modStrings, resInputPanel;
						
					// This is a ceiling division: the number of sub-panels needed so none holds
					// more than MaxInputPanelDC strings. For example 10 strings with
					// MaxInputPanelDC 4 gives 2 remainder 2, so 3 sub-panels.
					modStrings = Math.DivRem(nstring, MaxInputPanelDC, out resInputPanel);
					modStrings = (resInputPanel == 0) ? modStrings : modStrings + 1;
					// The sub-panels are then spread over the linked panels. For example 3
					// sub-panels over 2 panels gives 1 each, remainder 1.
					int modInput = Math.DivRem(modStrings, nInputDC, out resInputPanel);

					for(int i = 0; i < nInputDC; i++)
					{
						if(inverter.GetLinkedElement(i).Type == PVElementType.PanelDC)
						{
							PVPanelDC pvPanelDC = (PVPanelDC) inverter.GetLinkedElement(i);

							// The remainder goes to the last resInputPanel linked panels, which
							// get one extra sub-panel each (2 in the example above). Because
							// modInput itself is incremented, this must happen only once.
							if(i == nInputDC - resInputPanel && resInputPanel > 0)
							{
								modInput++;
							}

							for(int j = 0; j < modInput; j++)
							{
								PVPanelDC pvPanelDCInput = sys.AddPanelDC(GetIName("QDC - " + pvPanelDC.Name, j));

								// Lega quadro dc di stringa a quadro dc
								pvPanelDCInput.LinkTo = pvPanelDC;
							}
						}
					}
				}
			}

			return isAddedPanelDC;
		}

		/// <summary>
		/// Scambia gli indici delle pagine del wizard
		/// </summary>
		/// <param name="firstPage">pagina di indice maggiore</param>
		/// <param name="secondPage">pagina di indice minore</param>
		private void SwapChoicePages(WizardPage firstPage, WizardPage secondPage)
		{
			// The swap runs only when both pages are in the wizard and firstPage sits after
			// secondPage. Otherwise nothing changes, so a second call with the same arguments does
			// nothing.
			int firstIndex = wizardControl.Pages.IndexOf(firstPage);
			int secondIndex = wizardControl.Pages.IndexOf(secondPage);

			// Index of pages checking.
			if (firstIndex != -1 && secondIndex != -1 
				&& (firstIndex > secondIndex))
			{
				// Facendo lo swap delle pagine parte un evento di cambio seleziona
				// e viene logicamente ricalcolata la finestra corrente.
				// Questo evento deve essere mascherato.
				lockWizardEvents = true;

				// Removing and inserting pages makes the wizard change the selected page.
				// lockWizardEvents is raised first so SelectedPageChanging and NextClick ignore
				// those changes. It must be cleared again afterwards, or every later page check is
				// skipped.
				wizardControl.BeginUpdate();

				// The lower-index page is removed first, then the higher one. Inserting at the
				// lower index before the higher one then puts each page exactly at the other's old
				// position.
				wizardControl.Pages.Remove(secondPage);
				wizardControl.Pages.Remove(firstPage);
				wizardControl.Pages.Insert(secondIndex, firstPage);
				wizardControl.Pages.Insert(firstIndex, secondPage);

				wizardControl.EndUpdate();
				lockWizardEvents = false;
			}
		}

		/// <summary>
		/// Abilita le transazioni tra le varie pagine del wizard subordinatamente all'esito
		/// del corrispondente test di coerenza.
		/// </summary>
		private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
		{
			// Serve a capire se sono state impostate le prime pagine
			// oppure è dovuto ad una scelta precedente.

			if(e.Page.Tag != null && lockWizardEvents == false)
			{
				// Tag is cast to bool, so every page reached here must hold a bool Tag or the cast
				// throws.
				if((bool) e.Page.Tag == false)
				{
					e.Handled = true;
				}
				else if(e.Page == wizardPagePower)
				{
					// Leaving the power page resets downstream choices only if the computed power
					// changed. Next is then refused when the chosen method yields 0 W.
					ResetPowerChoice();

					e.Handled = (Power == 0);
				}

				if(e.Handled)
				{
					System.Media.SystemSounds.Hand.Play();
				}
			}
		}

		/// <summary>
		/// Gestisce il pulsante indietro della finestra di dialogo.
		/// </summary>
		private void wizardControl_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
		{
		}

		/// <summary>
		/// Pre Next/Prev per ottenere i comportamenti e le initializzazioni necessarie.
		/// </summary>
		private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
		{
			// Page changes caused by SwapChoicePages are ignored here.
			if(lockWizardEvents == true)
				return;

			if(e.Page == wizardPageChoiceModule)
			{
				// Nel caso in cui siano cambiati inverter aggiorna la griglia dei moduli
				if(e.Direction == DevExpress.XtraWizard.Direction.Forward)
				{
					SelectPageModule();

					// In inverter-first mode, the module grid is rebuilt only after the inverter
					// or the inverter count changed.
					if(ChoiceFirstInverter == true && mustUpdateModuleGrid == true)
					{
						UpdateGrid();

						mustUpdateModuleGrid = false;
					}
				}
			}
			else if(e.Page == wizardPageChoiceInverter)
			{
				// Aggiorna griglia inverter compatibili.
				if(e.Direction == DevExpress.XtraWizard.Direction.Forward)
				{
					// A false result, such as a large field the user declined to confirm, cancels
					// the move to the inverter page.
					e.Cancel = !UpdateInverterCompatibilityGrid();
				}
			}
			else if (e.Page == wizardPageNetSection)
			{
				if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
				{
					InitNetSection();
				}
			}
			else if (e.Page == wizardPagePanelsSection)
			{
				if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
				{
					InitPanelsSection();
				}
			}
			else if(e.Page == wizardPageResults)
			{
				if(e.Direction == DevExpress.XtraWizard.Direction.Forward)
				{
					// Aggiornamento risultati.
					UpdateResults();
				}
			}
		}

		/// <summary>
		/// Finish della finestra di dialogo, si effettua tutte le copie dell'oggetto generato in wizard
		/// e si esce rispettando il calcolo delle trasposizioni.
		/// </summary>
		private void wizardControl_FinishClick(object sender, CancelEventArgs e)
		{
			bool doWork = true;

			// Il sistema corrente non è vuoto?
			if(Project.System.IsEmpty() == false || App.IsProjectModified() == true)
			{
				if(MessageWin.Confirm(Messages.QUESTION_ReplaceCurrentSystem) == false)
				{
					doWork = false;
				}
			}

			if(doWork == true)
			{
				// Make complete system
				MakeFinalPVSystem();

				// Save electric dimensioning
				electricDimensioningControl.Save();
			}
		}

		private void UpdateRadiationGraph(Site curSite)
		{	
			if(curSite != null)
			{
				RadDiffuse.CurrentSite	= curSite;
				RadDirect.CurrentSite	= curSite;
			}
		}

		/// <summary>
		/// Choice of database source.
		/// </summary>
		private void simpleButtonSiteChoice_Click(object sender, System.EventArgs e)
		{
			DialogSite					site;
			site						= new DialogSite(App, new SiteControl(App, true));

			if(site.ShowDialog() == DialogResult.OK)
			{
				textEditSiteLocation.Text		= site.SelectedSite.LocationName;
				textEditTableSource.Text		= site.SelectedSite.TableName;
				
				textEditLatitude.EditValue		= Math.Round(site.SelectedSite.Latitude, 2).ToString();
				textEditLongitude.EditValue		= Math.Round(site.SelectedSite.Longitude, 2).ToString();

				wizardProject.System.LocationSite		= site.SelectedSite;

				// Radiazione mensile.
				UpdateRadiationGraph(wizardProject.System.LocationSite);

				wizardPageLocation.Tag				= true;
			}
		}

		/// <summary>
		/// Optimal Orientation of panels.
		/// </summary>
		private void simpleButtonOptTilt_Click(object sender, System.EventArgs e)
		{
			double curTilt		= 0;
			double curAzimuth	= 0;

			try
			{
				// On a parse failure the values stay 0 and the orientation dialog still opens.
				curTilt	= Double.Parse(spinEditStringTilt.Value.ToString());
				curAzimuth	= Double.Parse(spinEditStringAzimuth.Value.ToString());
			}
			catch(Exception)
			{
				// Variazione GUI di facile controllo.
			}

			DialogModuleOrientation dOrientation	= new DialogModuleOrientation(wizardProject.System.LocationSite, curTilt, false, 
				curAzimuth, true, true);

			if(dOrientation.ShowDialog() == DialogResult.OK)
			{
				spinEditStringTilt.EditValue			= dOrientation.Tilt;
			}
		}

		/// <summary>
		/// Optimal Orientation of panels.
		/// </summary>
		private void simpleButtonOptAzimuth_Click(object sender, System.EventArgs e)
		{
			double curTilt		= 0;
			double curAzimuth	= 0;

			try
			{
				curTilt	= Double.Parse(spinEditStringTilt.Value.ToString());
				curAzimuth	= Double.Parse(spinEditStringAzimuth.Value.ToString());
			}
			catch(Exception)
			{
				// Variazione GUI di facile controllo.
			}

			DialogModuleOrientation dOrientation	= new DialogModuleOrientation(wizardProject.System.LocationSite, curTilt, true, 
				curAzimuth, false, true);

			if(dOrientation.ShowDialog() == DialogResult.OK)
			{
				spinEditStringAzimuth.EditValue			= dOrientation.Azimuth;
			}
		}

		/// <summary>
		/// Tilt variation.
		/// </summary>
		private void spinEditStringTilt_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Tilt = Double.Parse(spinEditStringTilt.Value.ToString());

				// Disabilita l'osservazione degli errori al passo successivo.
				dxErrorProvider.ClearErrors();

				wizardPageDispose.Tag	= true;
			}
			catch(Exception)
			{
				dxErrorProvider.SetError(spinEditStringTilt, Messages.MSG_InsertNumeric);

				wizardPageDispose.Tag	= false;
			}
		}

		/// <summary>
		/// Azimuth variation.
		/// </summary>
		private void spinEditStringAzimuth_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Azimuth = Double.Parse(spinEditStringAzimuth.Value.ToString());

				// Disabilita l'osservazione degli errori al passo successivo.
				dxErrorProvider.ClearErrors();

				wizardPageDispose.Tag	= true;
			}
			catch(Exception)
			{
				dxErrorProvider.SetError(spinEditStringAzimuth, Messages.MSG_InsertNumeric);

				wizardPageDispose.Tag	= false;
			}
		}

		/// <summary>
		/// Power in watts from whichever input method is checked. If no radio button is checked it
		/// is 0, and NextClick then blocks the power page.
		/// </summary>
		private double Power
		{
			get
			{
				double power = 0;

				if (radioButtonSpecPower.Checked == true)
				{
					// PowerPeak is entered in kW. For example 3.5 kW gives 3500 W.
					power = PowerPeak * 1000;	// in watt
				}
				else if (radioButtonSpecAnnualYeld.Checked == true)
				{
					SystemDimensioning sysDim = new SystemDimensioning();
					power = sysDim.PowerByYield(EnergyYeld, Azimuth, Tilt, wizardProject.System) * 1000;	// in watt
				}
				else if (radioButtonSpecArea.Checked == true)
				{
					Site curSite		= wizardProject.System.LocationSite;

					// The area method needs a selected site. LocationSite is read without a null
					// check.
					SolarIncidence solInc = new SolarIncidence(curSite.Latitude, curSite.Longitude, curSite.TimeZone);

					double sunAngle = solInc.ElevationAngle(21, 12, 12);
					
					// PowerByArea already returns watts, so no scaling is applied here.
					power = SystemDimensioning.PowerByArea(AreaField, Tilt, Azimuth, radioButtonRoofTilt.Checked, sunAngle);	// in watt
				}
			
				return power;
			}
		}

		/// <summary>
		/// Total peak power in watts of the chosen configuration. For example 2 inverters x 10
		/// modules x 3 strings x 250 W = 15000 W. It is 0 until both a field size and a module are
		/// chosen.
		/// </summary>
		private double PowerSystem
		{
			get
			{
				if (FieldSize != null && Module != null)
				{
					return (NInverter * FieldSize.NModules * FieldSize.NStrings * Module.PowerMax);
				}
				else
				{
					return 0;
				}
			}
		}

		private void ResetPowerChoice()
		{
			// Dati da resettare all'esterno di un corretto ATD (inside).
			if(curPower != Power)
			{
				ResetInverterChoice();
				ResetModuleChoice();
				ResetInitNetSection();

				curPower = Power;
			}
		}

		private void radioButtonSpecPower_CheckedChanged(object sender, System.EventArgs e)
		{
			// Abilitazione interfaccia.
			spinEditPowerPeak.Enabled = ((RadioButton) sender).Checked;
			
			if(spinEditPowerPeak.Enabled == true)
			{
				spinEditPowerPeak.Focus();
			}
			else
			{
				// Unchecking a method zeroes its input. That handler then clears the page Tag or
				// sets the value to 0, so a stale figure from another method is not kept.
				spinEditPowerPeak.Value = 0;
			}
		}

		private void spinEditPowerPeak_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// An empty editor means no valid value: the stored figure becomes 0 and Next is
				// blocked.
				if(spinEditPowerPeak.EditValue.ToString() != "")
				{
					PowerPeak								= Double.Parse(spinEditPowerPeak.Value.ToString());

					// Disabilita l'osservazione degli errori al passo successivo.
					dxErrorProvider.ClearErrors();

					wizardPagePower.Tag	= true;
				}
				else
				{
					PowerPeak								= 0.0;

					wizardPagePower.Tag	= false;
				}
			}
			catch(Exception)
			{
				dxErrorProvider.SetError(spinEditPowerPeak, Messages.MSG_InsertNumeric);

				wizardPagePower.Tag	= false;
			}
		}

		private void radioButtonSpecAnnualYeld_CheckedChanged(object sender, System.EventArgs e)
		{
			// Abilitazione interfaccia.
			spinEditEnergyYeld.Enabled = ((RadioButton) sender).Checked;
			
			if(spinEditEnergyYeld.Enabled == true)
			{
				spinEditEnergyYeld.Focus();
			}
			else
			{
				spinEditEnergyYeld.Value = 0;
			}
		}

		private void spinEditEnergyYeld_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(spinEditEnergyYeld.EditValue.ToString() != "")
				{
					EnergyYeld						= Double.Parse(spinEditEnergyYeld.Value.ToString());

					// Disabilita l'osservazione degli errori al passo successivo.
					dxErrorProvider.ClearErrors();

					wizardPagePower.Tag	= true;
				}
				else
				{
					EnergyYeld						= 0.0;

					wizardPagePower.Tag	= false;
				}
			}
			catch(Exception)
			{
				dxErrorProvider.SetError(spinEditEnergyYeld, Messages.MSG_InsertNumeric);

				wizardPagePower.Tag	= false;
			}
		}

		private void radioButtonSpecArea_CheckedChanged(object sender, System.EventArgs e)
		{
			// Abilitazione interfaccia.
			spinEditArea.Enabled							= ((RadioButton) sender).Checked;
			labelControlPowerByArea.Visible					= ((RadioButton) sender).Checked;
			textEditPowerByArea.Visible						= ((RadioButton) sender).Checked;
			
			if(spinEditArea.Enabled == true)
			{
				spinEditArea.Focus();
			}
			else
			{
				spinEditArea.Value = 0;
			}
		}

		private void spinEditArea_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(spinEditArea.EditValue.ToString() != "")
				{
					AreaField = Double.Parse(spinEditArea.Value.ToString());
					// The power is shown in kW. It uses the current Tilt, Azimuth and roof option,
					// so it refreshes only when the area changes.
					textEditPowerByArea.EditValue = Power / 1000;

					// Disabilita l'osservazione degli errori al passo successivo.
					dxErrorProvider.ClearErrors();

					wizardPagePower.Tag	= true;
				}
				else
				{
					AreaField = 0;
					textEditPowerByArea.EditValue = 0.0;

					wizardPagePower.Tag	= false;
				}
			}
			catch(Exception)
			{
				dxErrorProvider.SetError(spinEditArea, Messages.MSG_InsertNumeric);

				wizardPagePower.Tag	= false;
			}
		}
		#region Choice inverter or module

		bool ChoiceFirstInverter
		{
			get {return radioButtonChoiceInverter.Checked;}
		}

		bool ChoiceFirstModule
		{
			get {return radioButtonChoiceModule.Checked;}
		}

		private void radioButtonChoiceInverter_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ChoiceFirstInverter == true)
			{
				// Switching mode clears the counts, the inverter, the module and the field size.
				// The choice pages are then reordered so the chosen component's page comes first.
				ResetConfigPVField();

				SwapChoicePages(wizardPageChoiceInverter, wizardPageChoiceModule);

				wizardControl.SelectedPage		= wizardPageChoiceSequence;
			}

			ResetInverterChoice();
			ResetModuleChoice();

			// Writing the spin editor raises its EditValueChanged handler, which resets the
			// inverter choice again and refreshes the grid.
			spinEditNIverter.Value = NInverter;
		}

		private void radioButtonChoiceModule_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ChoiceFirstModule == true)
			{
				ResetConfigPVField();

				SwapChoicePages(wizardPageChoiceModule, wizardPageChoiceInverter);

				wizardControl.SelectedPage		= wizardPageChoiceSequence;
			}
		}
		#endregion



		#region Inverter page support methods

		private void ResetInverterChoice()
		{	
			// Inverter
			textEditInverterModel.Text					= "";

			// Aggiornamento necessario.
			mustUpdateInverterCompatibilityGrid			= true;

			spinEditNIverter.Visible					= (ChoiceFirstInverter == true);
			labelControlNInverter.Visible				= (ChoiceFirstInverter == true);

			Inverter = null;

			wizardPageChoiceInverter.Tag				= false;
		}

		/// <summary>
		/// The getter returns the count belonging to the current mode: lNInverter for
		/// inverter-first, NInverterFirstM for module-first. The setter writes only lNInverter.
		/// </summary>
		public int NInverter
		{
			get
			{
				int niv = 0;
				if (ChoiceFirstInverter == true)
				{
					niv = lNInverter;
				}
				else
				{
					niv = NInverterFirstM;
				}

				return niv;
			}
			set {lNInverter = value;}
		}

		/// <summary>
		/// Updates Module grid and shows a warning if modules compatibles are no founds.
		/// </summary>
		private bool UpdateInverterCompatibilityGrid()
		{
			bool resUpdate = true;

			// Aggiornamento da effettuare, il flag viene ad essere inibito nel caso in cui
			// venga scelto il modulo per completare il lavoro.
			if(mustUpdateInverterCompatibilityGrid == true)
			{
				if(ChoiceFirstInverter == true)
				{
					// Inverter-first searches inverters for one share of the target power.
					// NInverter is at least 1 after a reset, which keeps this division defined.
					double power = Power / NInverter;

					compatileInverter.Power	= power;
					compatileInverter.UpdateCompatibilityGrid(Project);
				}
				else
				{
					bool wDoThis = true;
					// Module-first converts the per-inverter field power to kW. Above 2000 the
					// user must confirm before the search runs.
					double power = PowerSystem / NInverter / 1000;

					if(power > 2000
						&& MessageWin.Confirm(this, Messages.QUESTION_BigPowerField, power.ToString()) == false)
					{
						wDoThis = false;
						resUpdate = false;
					}

					if(wDoThis == true)
					{
						// A separate scratch project holds one inverter with the chosen field, so
						// the compatibility check does not touch wizardProject.
						PVProject project			= App.NewProjectInstance(Project.TypeProject, App.NewSolver(), false);
						project.System.LocationSite	= wizardProject.System.LocationSite;
						
						// New field size.
						PVFieldSize fieldSize		= new PVFieldSize(FieldSize.NStrings, FieldSize.NModules);

						PVInverter inverter			= (PVInverter)project.System.AddInverter("Inv1", null);
						int nstring					= fieldSize.NStrings;

						// Il numero di stringhe deve essere consistente
						if(nstring >= 1)
						{
							fieldSize.NStrings		= nstring;

							// Aggiunge un quadro ogni numero di stringhe inserito precedentemente.
							bool isAddedPanelDC = PanelForInverter(project.System, inverter, nstring);

							if(project.System.AddPVField(nstring, fieldSize.NModules,
								inverter, Azimuth, Tilt, Module, isAddedPanelDC))
							{
								compatileInverter.Inverter = inverter;
								compatileInverter.UpdateCompatibilityGrid(project);
							}
						}
						else
						{
							MessageWin.Warning(this, Messages.MSG_TooManyInverters);
						}
					}
				}

				if(resUpdate == true)
				{
					mustUpdateInverterCompatibilityGrid = false;
				}
			}

			return resUpdate;
		}

		private void spinEditNIverter_EditValueChanged(object sender, System.EventArgs e)
		{
			// Comando invocante la pulizia della pagina.
			ResetInverterChoice();

			if(ChoiceFirstInverter == true)
			{
				// In inverter-first mode, a new inverter count makes the module grid stale.
				mustUpdateModuleGrid = true;
			}

			// The reset runs before the new count is stored, then the grid is rebuilt with that
			// count.
			NInverter = (int)spinEditNIverter.Value;

			UpdateInverterCompatibilityGrid();
			
			ConfigInterfaceProtection();
		}

		private void compatileInverter_SelectInverter(object sender, PVInverterFeature feature)
		{
			if(feature != null)
			{
				Inverter = feature;

				textEditInverterModel.Text			= Inverter.Label.ToString();

				// Aggiornamento da fare nel caso si fosse fatta prima la scelta di inverter,
				// in modo tale da non aggiornare la griglia dei moduli.
				if(ChoiceFirstInverter == true)
				{
					mustUpdateModuleGrid = true;
				}
				
				wizardPageChoiceInverter.Tag			= true;
			}
		}

		/// <summary>
		/// Select a Inverter.
		/// </summary>
		private void simpleButtonSelectInverter_Click(object sender, System.EventArgs e)
		{
			DialogInverterCompatible				dInverter = null;

			if(ChoiceFirstInverter == true)
			{
				// This mirrors UpdateInverterCompatibilityGrid: a power share when the inverter
				// comes first, and a scratch project with the field when the module comes first.
				double power = Power / NInverter;

				dInverter = new DialogInverterCompatible(Project, null, power);
			}
			else
			{
				PVProject project			= App.NewProjectInstance(Project.TypeProject, App.NewSolver(), false);
				project.System.LocationSite	= wizardProject.System.LocationSite;
						
				// New field size.
				PVFieldSize fieldSize		= new PVFieldSize(FieldSize.NStrings, FieldSize.NModules);

				PVInverter inverter			= (PVInverter)project.System.AddInverter("Inv1", null);
				int nstring					= fieldSize.NStrings;

				// Il numero di stringhe deve essere consistente
				if(nstring >= 1)
				{
					fieldSize.NStrings		= nstring;

					// Aggiunge un quadro ogni numero di stringhe inserito precedentemente.
					bool isAddedPanelDC = PanelForInverter(project.System, inverter, nstring);

					if(project.System.AddPVField(nstring, fieldSize.NModules,
						inverter, Azimuth, Tilt, Module, isAddedPanelDC))
					{
						dInverter = new DialogInverterCompatible(project, inverter, 0);
					}
				}
				else
				{
					MessageWin.Warning(this, Messages.MSG_TooManyInverters);
				}
			}

			// dInverter stays null when the field has no strings or AddPVField fails, so no dialog
			// opens.
			if(dInverter != null)
			{
				if(dInverter.ShowDialog() == DialogResult.OK)
				{
					Inverter					= dInverter.SelectedInverter;

					if(Inverter != null)
					{
						textEditInverterModel.Text			= Inverter.Label.ToString();
					
						// Resetta la scelta del modulo nel caso prima fosse stato scelto l'inverter.
						if(ChoiceFirstInverter == true)
						{
							ResetModuleChoice();

							mustUpdateModuleGrid = true;
						}

						wizardPageChoiceInverter.Tag			= true;
					}
				}
			}
		}
		#endregion
		
		#region Module page support methods

		/// <summary>
		/// Azioni da svolgere all'uscita della pagina di selezione modulo in direzione forward
		/// </summary>
		private void SelectPageModule()
		{
			spinEditMaxVoltage.Visible				= (ChoiceFirstModule == true);
			labelControlMaxVoltage.Visible			= (ChoiceFirstModule == true);

			spinEditNIverterFirstM.Visible			= (ChoiceFirstModule == true);
			labelControlNInverterFirstM.Visible		= (ChoiceFirstModule == true);

			gridControlGrid.Visible					= (ChoiceFirstModule == true);
			
			// Permettendo al modulo di scegliere l'ultima opzione di inverter non si può
			// più aggiungere un nuovo modulo.
			simpleButtonPVField.Visible				= false;

			compatibilityPVField.Visible			= (ChoiceFirstInverter == true);

			// The grid is rebuilt when the target power changed since it was last accepted. A
			// curPower of 0 means no power has been accepted yet.
			if(curPower != 0 && curPower != Power)
			{
				UpdateGrid();
			}
		}

		#endregion
		
		#region Module page support methods

		private void ResetModuleChoice()
		{	
			textEditModuleSelected.Text					= "";
			spinEditNModules.Text						= "";
			spinEditNStrngs.Text						= "";

			labelControlNoModuleComposition.Visible		= false;

			NInverterFirstM								= 1;

			Module										= null;

			// Resetta i controlli di scelta modulo prima della pagina a meno che questa non
			// sia la prima.
			if(ChoiceFirstModule == true)
			{
				gridViewGrid.Columns.Clear();
				gridControlGrid.DataSource				= null;
				gridControlGrid.RefreshDataSource();
			}

			if(ChoiceFirstInverter == true)
			{
				compatibilityPVField.Clear();
			}

			// The module page must be completed again before Next is allowed.
			wizardPageChoiceModule.Tag					= false;
		}
		#endregion
	}
}
