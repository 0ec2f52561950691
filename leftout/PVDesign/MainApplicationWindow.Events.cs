/*
 * Hosts the main window's behaviour: it starts the application object on load, reacts to its
 * notifications, and keeps the ribbon pages, the hidden-header tab pages and the command buttons
 * in step with the open project. Each project-bearing tab page stores a BindPageControl in its
 * Tag, built by NewPageControls from App.Project. These are later unbound, updated on tab entry,
 * or closed on tab exit. Ribbon page changes drive tab selection by page name. Load must run
 * before any other handler, because App is created there and every later method reads it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Resources;

using TalsaFen.Windows;
using TalsaFen.Utilities;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Application.PVSmart;
using TalsaFen.SolarApplication.Application.PVSmart.Controls;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.SolarApplication.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraTab;

using TalsaFen.Solar.FTVElements;


namespace PVDesign
{
	/// <summary>
	/// MainApplicationWindow.cs
	/// 
	/// Software : PVDesign
	/// Version	 : 2.0 Fin August 2007
	/// Date	 : May 2007
	/// 
	/// Object : Window principale de l'application PVDesign
	/// </summary>
	public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Constructor(s)
		/// <summary>
		/// Keeps the splash screen so MainApplicationWindow_Load can pass it to the application
		/// object. The tab headers are hidden, so the ribbon is the only way to move between tab
		/// pages.
		/// </summary>
		public	MainApplicationWindow(SplashScreen s)
		{
			splash = s;

			InitializeComponent();
			xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			mostRecentControl.OpenProject += new MostRecentProjectCallback(mostRecentControl_OpenProject);
		}
		#endregion

		#region private method(s)
		/// <summary>
		/// Puts the window into its no-project state: the file commands are disabled and all seven
		/// project tab pages and their ribbon pages are hidden. Used after startup and when a
		/// project is closed.
		/// </summary>
		private		void			DisableAllCmd()
		{
			try
			{
				barButtonItemSave.Enabled = false;
				barButtonItemSaveAs.Enabled = false;
				barButtonItemClose.Enabled = false;
				barButtonItemWizardSystem.Enabled = false;
				barButtonItemVerify.Enabled = false;
				barButtonItemPrint.Enabled = false;
			}
			catch	(Exception)
			{
			}

			xtraTabPageSite.PageVisible = false;
			ribbonPageSite.Visible = false;

			xtraTabPageProperties.PageVisible = false;
			ribbonPageProperties.Visible = false;

			xtraTabPageSystem.PageVisible = false;
			ribbonPageSystem.Visible = false;

			xtraTabPageResults.PageVisible = false;
			ribbonPageResults.Visible = false;

			xtraTabPageEconomic.PageVisible = false;
			ribbonPageEconomic.Visible = false;

			xtraTabPageLayout.PageVisible = false;
			ribbonPageLayout.Visible = false;

			xtraTabPageElectric.PageVisible = false;
			ribbonPageElectric.Visible = false;
		}

		/// <summary>
		/// Enables the six file and project commands shared by both project kinds. EnableDesign and
		/// EnableSmart call it before showing their pages.
		/// </summary>
		private		void			EnableCommon()
		{
			try
			{
				barButtonItemSave.Enabled = true;
				barButtonItemSaveAs.Enabled = true;
				barButtonItemClose.Enabled = true;
				barButtonItemWizardSystem.Enabled = true;
				barButtonItemVerify.Enabled = true;
				barButtonItemPrint.Enabled = true;
			}
			catch	(Exception)
			{
			}
		}

		/// <summary>
		/// Shows all seven project tab pages together with their ribbon pages, for a design
		/// project.
		/// </summary>
		private		void			EnableDesign()
		{
			EnableCommon();

			xtraTabPageSite.PageVisible = true;
			ribbonPageSite.Visible = true;

			xtraTabPageProperties.PageVisible = true;
			ribbonPageProperties.Visible = true;

			xtraTabPageSystem.PageVisible = true;
			ribbonPageSystem.Visible = true;

			xtraTabPageResults.PageVisible = true;
			ribbonPageResults.Visible = true;

			xtraTabPageEconomic.PageVisible = true;
			ribbonPageEconomic.Visible = true;

			xtraTabPageLayout.PageVisible = true;
			ribbonPageLayout.Visible = true;

			xtraTabPageElectric.PageVisible = true;
			ribbonPageElectric.Visible = true;
		}

		/// <summary>
		/// Shows five tab pages for a smart project. The Properties ribbon page is not made
		/// visible. The Layout and Electric pages are not touched, so they keep whatever visibility
		/// an earlier call left them with.
		/// </summary>
		private		void			EnableSmart()
		{
			EnableCommon();

			xtraTabPageSite.PageVisible = true;
			ribbonPageSite.Visible = true;

			xtraTabPageProperties.PageVisible = true;

			xtraTabPageSystem.PageVisible = true;
			ribbonPageSystem.Visible = true;

			xtraTabPageResults.PageVisible = true;
			ribbonPageResults.Visible = true;

			xtraTabPageEconomic.PageVisible = true;
			ribbonPageEconomic.Visible = true;
		}

		/// <summary>
		/// Rebinds the tab pages to the current App.Project. Every existing binding is unbound
		/// first, so the old page controls let go of their panels before new ones are attached.
		/// Must run after App.Project has been replaced, because each new control is built from it.
		/// </summary>
		private		void			NewPageControls(ProjectType type)
		{
			if (xtraTabPageSite.Tag != null)
				((BindPageControl)xtraTabPageSite.Tag).Unbind();

			if (xtraTabPageProperties.Tag != null)
				((BindPageControl)xtraTabPageProperties.Tag).Unbind();

			if (xtraTabPageSystem.Tag != null)
				((BindPageControl)xtraTabPageSystem.Tag).Unbind();

			if (xtraTabPageResults.Tag != null)
				((BindPageControl)xtraTabPageResults.Tag).Unbind();

			if (xtraTabPageEconomic.Tag != null)
				((BindPageControl)xtraTabPageEconomic.Tag).Unbind();

			if (xtraTabPageLayout.Tag != null)
				((BindPageControl)xtraTabPageLayout.Tag).Unbind();

			if (xtraTabPageElectric.Tag != null)
				((BindPageControl)xtraTabPageElectric.Tag).Unbind();

			switch	(type)
			{
				case ProjectType.Design:
					// Design projects bind seven pages. Layout and Electric bind objects already
					// held by the project rather than new controls. The cast to PVDesignProject
					// assumes App.Project really is one.
					xtraTabPageSite.Tag = new BindPageControl(new SiteDesignPageControl((PVDesignProject)App.Project), panelSite);
					xtraTabPageProperties.Tag = new BindPageControl(new PropertiesDesignPageControl((PVDesignProject)App.Project), panelProperties);
					SystemDesignPageControl	system = new SystemDesignPageControl((PVDesignProject)App.Project);
					// The system control reports which edit commands apply to its selection
					// through this callback, which drives the ribbon system buttons.
					system.EnableCommandEvent += new NotifySystemControlEnableCommandCallback(SystemControlCommandEvents);
					xtraTabPageSystem.Tag = new BindPageControl(system, panelSystem);
					xtraTabPageResults.Tag = new BindPageControl(new ResultsDesignPageControl((PVDesignProject)App.Project), panelResults);
					xtraTabPageEconomic.Tag = new BindPageControl(new EconomicPageControl(App.Project), panelEconomic);
					xtraTabPageLayout.Tag = new BindPageControl(((PVDesignProject)App.Project).SystemLayout, panelLayout);
					xtraTabPageElectric.Tag = new BindPageControl(((PVDesignProject)App.Project).SystemElectric, panelElectric);
					break;

				// Smart projects bind only five pages; Layout and Electric get no new binding.
				case ProjectType.Smart:
					xtraTabPageSite.Tag = new BindPageControl(new SiteSmartPageControl((PVSmartProject)App.Project), panelSite);
					xtraTabPageProperties.Tag = new BindPageControl(new PropertiesSmartPageControl((PVSmartProject)App.Project), panelProperties);
					xtraTabPageSystem.Tag = new BindPageControl(new SystemSmartPageControl((PVSmartProject)App.Project), panelSystem);
					xtraTabPageResults.Tag = new BindPageControl(new ResultsSmartPageControl((PVSmartProject)App.Project), panelResults);
					xtraTabPageEconomic.Tag = new BindPageControl(new EconomicPageControl(App.Project), panelEconomic);
					break;
			}
		}
		#endregion

		#region Public property(ies)
		/// <summary>
		/// Exposes the application object created in MainApplicationWindow_Load; it is unset before
		/// Load runs.
		/// </summary>
		public	PVDesignApplication		DesignApp
		{
			get {return(App); }
		}
		#endregion

		#region Events call-back procedure
		/// <summary>
		/// Receives every notification raised by App.appEvent and returns whether the operation may
		/// go on. Only NOTIFY_PROJECT_OPENED with an unknown type string and a cancelled save query
		/// return false.
		/// </summary>
		private		bool		ApplicationEvents(PVApplicationNotifications evenType, object param1, object param2, object param3)
		{
			switch (evenType)
			{
				case	PVApplicationNotifications.NOTIFY_PROJECT_NEW_DESIGN :
					this.Text = App.TitleApplication;
					NewPageControls(App.Project.TypeProject);
					EnableDesign();
					return	(true);

				case	PVApplicationNotifications.NOTIFY_PROJECT_NEW_SMART :
					this.Text = App.TitleApplication;
					NewPageControls(App.Project.TypeProject);
					EnableSmart();
					return(true);

				case	PVApplicationNotifications.NOTIFY_PROJECT_OPENED :
					// param1 carries the project type as a string. Any value other than the two
					// names handled below leaves the pages as they were and returns false.
					string type = (string)param1;
					bool OK = false;
					if (type == "PVDesignProject")
					{
						this.Text = App.TitleApplication;
						NewPageControls(App.Project.TypeProject);
						EnableDesign();
						mostRecentControl.UpdateList(App);
						OK = true;
					}
					else if (type == "PVSmartProject")
					{
						this.Text = App.TitleApplication;
						NewPageControls(App.Project.TypeProject);
						EnableSmart();
						mostRecentControl.UpdateList(App);
						OK = true;
					}
					return	(OK);

				case	PVApplicationNotifications.NOTIFY_PROJECT_SAVED :
					this.Text = App.TitleApplication;
					mostRecentControl.UpdateList(App);
					return	(true);

				case	PVApplicationNotifications.NOTIFY_PROJECT_SAVEAS :
					mostRecentControl.UpdateList(App);
					return	(true);

				// Asked before the current project is replaced or closed. Yes saves and allows, No
				// allows without saving, Cancel stops the operation.
				case	PVApplicationNotifications.NOTIFY_APPLICATION_QUERY :
					if (App.IsProjectModified())
					{
						DialogResult	result = MessageWin.YesNoCancel(Messages.QUESTION_SaveProject, App.Project.Name);
						if (result == DialogResult.Yes)
						{
							barButtonItemSave_ItemClick(null, null);
							return(true);
						}
						else if (result == DialogResult.Cancel)
						{
							return(false);
						}
					}
					return	(true);

				case	PVApplicationNotifications.NOTIFY_PROJECT_CLOSED :
					DisableAllCmd();
					this.Text = App.ApplicationName;
					return	(true);

				// param1 selects the phase and param2 the number of steps. A phase of 1 resets the
				// bar to 0 and shows it, 2 hides it, and any other value only advances it.
				case	PVApplicationNotifications.NOTIFY_OPERATIONS_BEGIN :
				case	PVApplicationNotifications.NOTIFY_OPERATIONS_END :
					int		type1 = (int)param1;
					int		nb1 = (int)param2;

					if (type1 == 1)
					{
						barEditItemProgress.Tag = param2;
						barEditItemProgress.EditValue = 0;
						// The caption depends on the notification rather than on the phase: BEGIN
						// labels the bar as opening a file, END as saving one.
						if (evenType == PVApplicationNotifications.NOTIFY_OPERATIONS_BEGIN)
							barEditItemProgress.Caption = Messages.TEXT_OpenFile;
						else
							barEditItemProgress.Caption = Messages.TEXT_SaveFile;
						barEditItemProgress.Visibility = BarItemVisibility.Always;
					}
					else if (type1 == 2)
					{
						barEditItemProgress.Visibility = BarItemVisibility.Never;
						this.Focus();
					}

					double	p1 = Double.Parse(barEditItemProgress.EditValue.ToString());
					// 100 / nb1 is integer division, so with nb1 = 3 each call adds 33 and the bar
					// ends at 99, not 100. DoEvents repaints the bar while the caller's loop keeps
					// the UI thread busy.
					barEditItemProgress.EditValue = (double)(p1 + (100 / nb1));
					System.Windows.Forms.Application.DoEvents();
					return(true);

				case	PVApplicationNotifications.NOTIFY_SELECT_SYSTEM_ELEMENT :
					PVElementType	typeElem = (PVElementType)param1;
					string	name = (string)param2;
					// Selecting the system ribbon page moves the tab control to the system tab
					// through MainRibbon_SelectedPageChanging. The bound control is then cast to
					// the design variant, so this case assumes a design project.
					MainRibbon.SelectedPage = ribbonPageSystem;
					BindPageControl	bind = (BindPageControl)xtraTabPageSystem.Tag;
					((SystemDesignPageControl)bind.PageControl).ShowSystemElement(typeElem, name);
					return(true);

				case	PVApplicationNotifications.NOTIFY_SELECT_CAD_ELEMENT :
					// A null element is ignored. Otherwise the layout page is shown only if the
					// layout could display the element, and an error names it if not.
					PVElement	element = (PVElement)param1;
					if (element != null)
					{
						if (((PVDesignProject)App.Project).SystemLayout.Broadcast.ShowPVElement(element))
							MainRibbon.SelectedPage = ribbonPageLayout;
						else
							MessageWin.Error(Messages.MSG_NoElementInLayout, element.Name);
					}
					return(true);

				case PVApplicationNotifications.NOTIFY_REFRESH_OUTPUT_VALUES :
					// The units are appended only when the text parses as a number, so a
					// non-numeric result from OutputResults is shown exactly as returned.
					OutputResults	results = new OutputResults(App.Project);

					double	val = 0;
					string	snu = results.Power;

					if (double.TryParse(snu, out val))
						snu = snu + " " + Messages.TEXT_KW;

					barStaticItemPower.Caption = snu;

					snu = results.EnergyYieldAnnual;

					if (double.TryParse(snu, out val))
						snu = snu + " " + Messages.TEXT_KWH;

					barStaticItemEnergyYield.Caption = snu;

					return(true);

				default :
					return(true);
			}
		}

		/// <summary>
		/// Callback from SystemDesignPageControl, wired in NewPageControls. Each flag sets the
		/// enabled state of the matching system editing button.
		/// </summary>
		private		void		SystemControlCommandEvents(bool del, bool addInv, bool addPan, bool addStr, bool cut, bool copy, bool paste)
		{
			try
			{
				barButtonItemSysDel.Enabled = del;
				barButtonItemSysCut.Enabled = cut;
				barButtonItemSysCopy.Enabled = copy;
				barButtonItemSysPaste.Enabled = paste;
				barButtonItemSysAddInverter.Enabled = addInv;
				barButtonItemSysAddPanel.Enabled = addPan;
				barButtonItemSysAddString.Enabled = addStr;
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region Event call-back procedure(s)
		/// <summary>
		/// Creates and starts the application object. The event handler is attached before
		/// App.Start so that notifications raised during startup reach ApplicationEvents. IsLoaded
		/// is set only on a successful start, and FormClosing refuses every close until then.
		/// </summary>
		private		void	MainApplicationWindow_Load(object sender, EventArgs e)
		{
			ApplicationInit	app;

			// Initialisation de l'object application
			app.applicationName = PVDesignApplication.PVAPPLICATIONNAME;
			app.registryPath = PVDesignApplication.PVAPPLICATIONREGISTRY;
			app.version = Version.AppVersion;
			app.revision = Version.AppRevision;
			app.splash = splash;
			app.handle = Handle;

			App = new PVDesignApplication(app);
			mostRecentControl.App = App;

			// Default size, applied before the registry restores any saved window position and
			// size.
			this.Width = 960;
			this.Height = 768;

			new Registry(App).LoadMainWindowPos(this);

			App.appEvent +=  new NotifyPVApplicationCallback(this.ApplicationEvents);

			// Démarrage de l'application
			PVAppParams	app1 = new PVAppParams();
			app1.MainForm = this;
			app1.Build = TypeOfBuild.Complete;
			app1.CodeUpdate = PVDesignApplication.CODEUPDATE;

			if	(App.Start(app1))
			{
				mostRecentControl.UpdateList(App);
				DisableAllCmd();
				this.Text = App.ApplicationName;
				IsLoaded = true;
			}
			else
			{
				// On a failed start the splash, the application object and the form are all closed
				// before the message loop is ended.
				MessageWin.Error(Messages.MSG_StartupError);
				App.SplashScreen.Close();
				App.Close();
				this.Close();

				System.Windows.Forms.Application.Exit();
			}
		}

		/// <summary>
		/// Runs once the window is visible. A recovery file left behind takes priority; otherwise a
		/// file named on the command line is opened, otherwise the start dialog may appear.
		/// </summary>
		private		void	MainApplicationWindow_Shown(object sender, EventArgs e)
		{
			// gestion d'une possible pertEcte du fichier
			bool	recovery = false;
			if	(File.Exists(App.RecoveryFileName))
			{
				if	(MessageWin.Confirm(Messages.QUESTION_Recovery, App.ApplicationName))
				{
					bool	OK = false;
					try
					{
						OK = OpenProject(App.RecoveryFileName);
					}
					catch	(Exception)
					{
						OK = false;
					}
					if	(!OK)
						MessageWin.Error(Messages.MSG_UreadableRecoveryFile);
					// Once the user accepts recovery, the command line and the start dialog are
					// skipped even if the file could not be read.
					recovery = true;
				}
				// The recovery file is deleted whether the user accepted it or not, so the
				// question is asked only once.
				File.Delete(App.RecoveryFileName);
			}

			if	(! recovery)
			{
				if	(System.Environment.GetCommandLineArgs().Length > 1)
				{
					string	fileName = System.Environment.GetCommandLineArgs()[1];
					OpenProject(fileName);
				}
				else
					StartNewDialog(false);
			}
			mostRecentControl.CheckMostRecentFiles(App);
		}

		/// <summary>
		/// Saves the window position and unbinds the two CAD-based pages before the application
		/// object is closed.
		/// </summary>
		private		void	MainApplicationWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
			new Registry(App).SaveMainWindowPos(this);

			if (xtraTabPageLayout.Tag != null)
				((BindPageControl)xtraTabPageLayout.Tag).Unbind();

			if (xtraTabPageElectric.Tag != null)
				((BindPageControl)xtraTabPageElectric.Tag).Unbind();

			App.Close();
		}

		/// <summary>
		/// Decides whether the window may close. When App.CheckStart is false, closing is always
		/// allowed. Before loading has finished, and for close reasons other than a user close or
		/// Application.Exit, closing is refused.
		/// </summary>
		private		void	MainApplicationWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			if	(App.CheckStart)
			{
				if	(IsLoaded)
				{
					if (e.CloseReason.Equals(CloseReason.UserClosing) || e.CloseReason.Equals(CloseReason.ApplicationExitCall))
					{
						if	(App.IsProjectModified())
						{
							DialogResult	result = MessageWin.YesNoCancel(Messages.QUESTION_SaveProject, App.Project.Name);
							if (result == DialogResult.Yes)
							{
								barButtonItemSave_ItemClick(sender, null);
							}
							else if (result == DialogResult.Cancel && !e.CloseReason.Equals(CloseReason.ApplicationExitCall))
							{
								e.Cancel = true;
							}
						}
						else
						{
							// An unmodified project still asks for confirmation on a user close,
							// but not on Application.Exit.
							if (e.CloseReason.Equals(CloseReason.ApplicationExitCall) || MessageWin.Confirm(Messages.QUESTION_Exit, App.ApplicationName))
							{
								// OK
							}
							else
							{
								e.Cancel = true;
							}
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
			else
			{
				e.Cancel = false;
			}
		}

		/// <summary>
		/// When the window is reactivated on the Layout or Electric tab, keyboard focus goes back
		/// to its CAD view.
		/// </summary>
		private		void	MainApplicationWindow_Activated(object sender, EventArgs e)
		{
			if (xtraTabControlMain.SelectedTabPage == xtraTabPageLayout || xtraTabControlMain.SelectedTabPage == xtraTabPageElectric)
			{
				BindPageControl	bind = (BindPageControl)xtraTabControlMain.SelectedTabPage.Tag;

				((CADPageControl)bind.PageControl).FocusCAD();
			}
		}

		protected override void WndProc(ref Message m)
		{
			// Message 74 is the Windows WM_COPYDATA message. Its lParam points to a COPYDATASTRUCT
			// whose cbData bytes are read as an ANSI string.
			if (m.Msg.Equals(74))
			{
				TalsaFen.Windows.Win32.COPYDATASTRUCT CDS = (TalsaFen.Windows.Win32.COPYDATASTRUCT)m.GetLParam(typeof(TalsaFen.Windows.Win32.COPYDATASTRUCT));
				string	dataTransfert = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(CDS.lpData, CDS.cbData);

				switch ((int)m.WParam)
				{
					// WParam 12345 marks an update-check payload. The dialog appears when the
					// registry says to check the current update, or when this version differs from
					// the last one advised. This is equivalent to CheckCurrentUpdate || version !=
					// LastAdvisedUpdate.
					case 12345 :
						UpdateCheck.UpdateCheckData	updt = new UpdateCheck.UpdateCheckData(dataTransfert);
						Registry	registry = new Registry(App);

						if (registry.CheckCurrentUpdate || (!registry.CheckCurrentUpdate && !updt.Version.Equals(registry.LastAdvisedUpdate)))
						{
							DialogUpdate	dialog = new DialogUpdate(App, updt);
							dialog.ShowDialog();
						}
					break;

					default :	break;
				}
			}
			// Every message, including handled copy-data messages, is still passed to the base
			// window procedure.
			base.WndProc (ref m);
		}

		/// <summary>
		/// Opens only the first dropped path and only when it exists. DragEnter already rejects
		/// drops of more than one file.
		/// </summary>
		private		void	MainApplicationWindow_DragDrop(object sender, DragEventArgs e)
		{
			if	(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[]	fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
				if	(File.Exists(fileNames[0]))
				{
					OpenProject(fileNames[0]);
				}
			}
		}

		private		void	MainApplicationWindow_DragEnter(object sender, DragEventArgs e)
		{
			if	(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[]	fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
				if	(fileNames.Length == 1)
				{
					e.Effect = DragDropEffects.Copy;
				}
				else
					e.Effect = DragDropEffects.None;
			}
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Refreshes the bound control of the selected tab. Pages without a binding, such as the
		/// start page, throw on the cast or the call, and that exception is swallowed.
		/// </summary>
		private		void	UpdateCurrentPage()
		{
			try
			{
				BindPageControl	ctrl = (BindPageControl)xtraTabControlMain.SelectedTabPage.Tag;
				ctrl.PageUpdate();
			}
			catch (Exception)
			{ }
		}
		#endregion

		#region Event call back procedure for XtraTabControl
		/// <summary>
		/// The page being left is told to close before the page being entered is updated. A failure
		/// in either step is swallowed, so one page's error does not block the switch.
		/// </summary>
		private void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (e.PrevPage.Tag != null)
			{
				try
				{
					BindPageControl bind = (BindPageControl)e.PrevPage.Tag;
					bind.PageClose();
				}
				catch (Exception)
				{ }
			}

			if (e.Page.Tag != null)
			{
				try
				{
					BindPageControl bind = (BindPageControl)e.Page.Tag;
					bind.PageUpdate();
				}
				catch (Exception)
				{ }
			}
		}
		#endregion

		#region System page acces        
		/// <summary>
		/// Maps the ribbon page being selected to its tab page by the page's Name. A ribbon page
		/// whose name is not listed leaves the tab selection unchanged.
		/// </summary>
		private void MainRibbon_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
		{
			if (e.Page.Name == "ribbonPageStart")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageStart;
			}
			else if (e.Page.Name == "ribbonPageProperties")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageProperties;
			}
			else if (e.Page.Name == "ribbonPageSite")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageSite;
			}
			else if (e.Page.Name == "ribbonPageSystem")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageSystem;
			}
			else if (e.Page.Name == "ribbonPageLayout")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageLayout;
			}
			else if (e.Page.Name == "ribbonPageResults")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageResults;
			}
			else if (e.Page.Name == "ribbonPageEconomic")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageEconomic;
			}
			else if (e.Page.Name == "ribbonPageElectric")
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageElectric;
			}
		}

		private void xtraTabControlMain_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
		{ }
		#endregion

		#region miscelaneous open or new proejct
		/// <summary>
		/// Opens fName as a normal project and lands on the Properties page. The page controls
		/// themselves are rebuilt by ApplicationEvents on NOTIFY_PROJECT_OPENED. DoEvents lets the
		/// hourglass cursor show before the load blocks the UI thread.
		/// </summary>
		private bool OpenProject(string fName)
		{
			bool OK = false;
			HourGlass glass = new HourGlass();
			System.Windows.Forms.Application.DoEvents();

			if (App.OpenProject(fName, false) == ApplicationStatusOperation.ASO_OK)
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageProperties;
				MainRibbon.SelectedPage = ribbonPageProperties;
				OK = true;
			}
			glass.Dispose();
			return OK;
		}

		/// <summary>
		/// Same as OpenProject, but with the template flag set, and it lands on the System page on
		/// success.
		/// </summary>
		private bool OpenProjectAsTemplate(string fName)
		{
			bool OK = false;
			HourGlass glass = new HourGlass();
			System.Windows.Forms.Application.DoEvents();

			if (App.OpenProject(fName, true) == ApplicationStatusOperation.ASO_OK)
			{
				xtraTabControlMain.SelectedTabPage = xtraTabPageSystem;
				MainRibbon.SelectedPage = ribbonPageSystem;
				OK = true;
			}
			glass.Dispose();
			return OK;
		}
		#endregion

		#region start new project
		/// <summary>
		/// Shows the start dialog when the registry setting allows it, or always when evermoreShow
		/// is true. The Choice values 1 to 5 map to a new project with true, a new project from a
		/// template, a new project with false, the open dialog, and the most recent file; any other
		/// value does nothing.
		/// </summary>
		private void StartNewDialog(bool evermoreShow)
		{
			Registry registry = new Registry(App);
			if (registry.ShowStartNew || evermoreShow)
			{
				DialogNewProject startDialog = new DialogNewProject(App);
				if (startDialog.ShowDialog() == DialogResult.OK)
				{
					switch (startDialog.Choice)
					{
						case 1 :
							NewProject(true);
							break;

						case 2 :
							navBarItemNewFromtemplate_LinkPressed(null, null);
							break;

						case 3 :
							NewProject(false);
							break;

						case 4 :
							barButtonItemOpen_ItemClick(null, null);
							break;

						case 5 :
							mostRecentControl.OpenLast();
							break;

						default :
							break;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// The explicit menu command passes true, so the dialog appears even when the registry
		/// turns it off at startup.
		/// </summary>
		private void barButtonItemNewDialog_ItemClick(object sender, ItemClickEventArgs e)
		{
			StartNewDialog(true);
		}
	}
}
