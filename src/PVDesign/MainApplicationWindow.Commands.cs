/*
 * Runs the main ribbon window's life cycle and turns its ribbon, navigation and window events into
 * calls on the shared App object. On load it optionally opens a key lock, starts the application
 * and restores the window size and position. On first show it offers crash recovery, then opens a
 * command-line file or shows the new-project dialog. On closing it asks to save and blocks closing
 * until loading has finished. Each tab page's Tag holds a BindPageControl that receives PageClose
 * and PageUpdate as tabs change, and ribbon page changes select the matching tab page.
 */
#region Using

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using TalsaFen;
using TalsaFen.Windows;
using TalsaFen.Utilities;
using TalsaFen.IO;
using TalsaFen.Solar;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.DataBase;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Controls;

using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using PVDesign.Controller;

using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraTab;

#endregion Using

namespace PVDesign {
	public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm {

		#region System Control Commans Event

		/// <summary>
		/// Sets the enabled state of the system page's ribbon buttons from the flags. The cut, copy
		/// and paste shortcuts are rebuilt on every call, so Ctrl+X, Ctrl+C and Ctrl+V work only
		/// while their command is enabled. Any exception is swallowed, and buttons after the
		/// failing assignment then keep their previous state.
		/// </summary>
		void SystemControlCommandEvents(bool del, bool addInv, bool addPan, bool addStr, bool insPan, 
										bool addPanAC, bool insPanAC, bool dim, bool cut, bool copy, bool paste) {
			try {
				barButtonItemSysDel.Enabled=del;
				barButtonItemSysCut.Enabled = cut;
				// Example: cut true assigns Ctrl+X, and cut false assigns Keys.None, which removes
				// the key combination altogether.
				barButtonItemSysCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(cut ? Keys.X | Keys.Control : Keys.None);
				barButtonItemSysCopy.Enabled = copy;
				barButtonItemSysCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(copy ? Keys.C | Keys.Control : Keys.None);
				barButtonItemSysPaste.Enabled = paste;
				barButtonItemSysPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(paste ? Keys.V | Keys.Control : Keys.None);
				barButtonItemSysAddInverter.Enabled=addInv;
				barButtonItemSysAddPanel.Enabled=addPan;
				barButtonItemSysInsPanelDC.Enabled=insPan;
				barButtonItemSysAddString.Enabled=addStr;
				barButtonItemSysAddPanelAC.Enabled = addPanAC;
				barButtonItemSysInsPanelAC.Enabled = insPanAC;
				barButtonItemSysPVRedim.Enabled=dim;
			}
			catch(Exception) {
			}
		}

		#endregion System Control Commans Event

		#region Application Event

		private void MainApplicationWindow_Load(object sender, EventArgs e) {
			// ai is declared without an initialiser, so each of its fields must be assigned before
			// it is passed to the constructor.
			ApplicationInit ai;

			ai.applicationName=PVDesignApplication.PVAPPLICATIONNAME;
			ai.registryPath=PVDesignApplication.PVAPPLICATIONREGISTRY;
			ai.version=Version.AppVersion;
			ai.revision=Version.AppRevision;
			ai.splash=splash;
			ai.handle=Handle;

			// A null keyLock skips licence checking. If Open fails, the program exits before App
			// is created, which is why FormClosing tests App for null.
			if(keyLock!=null) {
				if(!keyLock.Open()) {	// Dystrybucja przez Lock'i i jest brak kluczy
					System.Windows.Forms.Application.Exit();
					return;		// nothing starts after a refused licence
				}
				barButtonItemUnregLic.Visibility=DevExpress.XtraBars.BarItemVisibility.Always;
			}

			// The event handler is attached before Start is called, so ApplicationEvents also
			// receives any event that Start raises.
			App=new PVDesignApplication(ai);
			mostRecentControl.App=App;
			App.appEvent+=new NotifyPVApplicationCallback(ApplicationEvents);
			PVAppParams ps=new PVAppParams();
			ps.MainForm=this;
			ps.Build=TypeOfBuild.Release;
			ps.CodeUpdate=PVDesignApplication.CODEUPDATE;
			// Start returning true is the only path that sets IsLoaded. The else branch shuts
			// everything down instead.
			if(App.Start(ps))	{	// Aplikacja zaladowana poprawnie

				// The background licence check starts only after a successful start, and it
				// reports through BackgroundLicenceCheckResultProc.
				if(keyLock!=null)
					keyLock.RunBackgroundCheck(new Ekc.KeyCheck.evResultProc(BackgroundLicenceCheckResultProc));

				mostRecentControl.UpdateList(App);
				// Commands stay disabled until a project exists.
				DisableAllCmd();
				Text=App.ApplicationName;
				// FormClosing cancels every close until this flag is set.
				IsLoaded=true;
				// The default size of 960 by 768 is applied first, so a position saved in the
				// registry can override it.
				Width=960;
				Height=768;
				new Registry(App).LoadMainWindowPos(this);
			}
			else {
				MessageWin.Error(Messages.MSG_StartupError);
				App.SplashScreen.Close();
				App.Close();
				Close();
				System.Windows.Forms.Application.Exit();
			}
		}

		//--------------------------------------------------------------------

		private void ForceClose(bool save) {
			// When save is true, the user gets the Save As dialog before shutdown.
			// Application.Exit then raises FormClosing with ApplicationExitCall, and that reason
			// lets the window close even if saving is cancelled.
			if(save)
				SaveAsProject();
			App.Close();
			System.Windows.Forms.Application.Exit();
		}

		//--------------------------------------------------------------------

		private void BackgroundLicenceCheckResultProc(int nType, int nErrCode, string strErrStr) {
			// Every callback is treated as a failed check: nType and nErrCode are not examined,
			// and only strErrStr is shown. Setting disableLicenceCheckResult suppresses both the
			// message and the forced close.
			if (!disableLicenceCheckResult) {
				MessageWin.Error(Messages.MSG_LicenceRunTimeNotValidate,strErrStr);
				ForceClose(true);
			}
		}

		//--------------------------------------------------------------------

		private void MainApplicationWindow_Shown(object sender, EventArgs e) {
			if(IsDisposed)	// Mono raises Shown also for a window closed while loading (refused licence)
				return;
			// recoveryExec is set once the user accepts recovery, whether or not the file opened.
			// Both the command-line file and the new-project dialog are then skipped.
			bool recoveryExec=false;

			if(File.Exists(App.RecoveryFileName)) {
				if(MessageWin.Confirm(Messages.QUESTION_Recovery,App.ApplicationName)) {
					bool ok=false;
					try {
						// An exception while opening the recovery file is handled the same way as
						// a false return.
						ok=OpenProject(App.RecoveryFileName);
					}
					catch(Exception) {
						ok=false;
					}
					if(!ok)
						MessageWin.Error(Messages.MSG_UreadableRecoveryFile);
					recoveryExec=true;
				}
				// The recovery file is deleted even when recovery is declined, so the question is
				// asked only once.
				File.Delete(App.RecoveryFileName);
			}

			if(!recoveryExec) {
				// Element 0 of the command-line arguments is the program path, so a length above 1
				// means a file was passed. Only the first file argument is opened.
				if(System.Environment.GetCommandLineArgs().Length>1) {
					string fileName=System.Environment.GetCommandLineArgs()[1];
					OpenProject(fileName);
				}
				else
					StartNewDialog(false);
			}

			mostRecentControl.CheckMostRecentFiles(App);
		}

		//--------------------------------------------------------------------

		private void MainApplicationWindow_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {

			// The window position is saved before the CAD pages are unbound and App is closed.
			new Registry(App).SaveMainWindowPos(this);
			
			if(xtraTabPageLayout.Tag!=null)
				((BindPageControl)xtraTabPageLayout.Tag).Unbind();
			if(xtraTabPageElectric.Tag!=null)
				((BindPageControl)xtraTabPageElectric.Tag).Unbind();

			if(keyLock!=null)
				keyLock.Close();
			App.Close();
		}

		//--------------------------------------------------------------------

		private void MainApplicationWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Closing is allowed outright only when App is null or not started. Otherwise, only a
			// user close or an Application.Exit call after loading may proceed, and every other
			// case reaches the cancel below.
			if(App!=null && App.CheckStart) {	// App is null after a refused licence: nothing started
				if(IsLoaded) {
					// Example: the user clicks the close button with a modified project, and the
					// Yes/No/Cancel prompt appears. For ApplicationExitCall, Cancel does not stop
					// the close and the exit confirmation is skipped.
					if(e.CloseReason==CloseReason.UserClosing || e.CloseReason==CloseReason.ApplicationExitCall) {
						if(App.IsProjectModified()) {
							DialogResult dr=MessageWin.YesNoCancel(Messages.QUESTION_SaveProject,((FileProject)App.Project).Name);
							// Yes goes through the Save handler, which falls back to Save As for
							// an unnamed project. The window then closes. No closes without
							// saving.
							if(dr==DialogResult.Yes)
								barButtonItemSave_ItemClick(sender,null);
							else if(dr==DialogResult.Cancel && e.CloseReason!=CloseReason.ApplicationExitCall)
								e.Cancel=true;
						}
						else if(e.CloseReason!=CloseReason.ApplicationExitCall && !MessageWin.Confirm(Messages.QUESTION_Exit,App.ApplicationName))
							e.Cancel=true;
						return;
					}
				}
				// Reached before loading finishes, or for other close reasons such as a Windows
				// shutdown. The close is refused.
				e.Cancel=true;
			}
			else
				e.Cancel=false;
		}

		//--------------------------------------------------------------------

		private void MainApplicationWindow_Activated(object sender, EventArgs e) {
			// On the two CAD pages, keyboard focus returns to the drawing each time the window is
			// activated. The cast assumes the page's Tag holds a binder.
			if(xtraTabControlMain.SelectedTabPage==xtraTabPageLayout || xtraTabControlMain.SelectedTabPage==xtraTabPageElectric) {
				BindPageControl pc=(BindPageControl)xtraTabControlMain.SelectedTabPage.Tag;
				((CADPageControl)pc.PageControl).FocusCAD();
			}
		}

		#endregion Application Event

		#region Before WndProc

		#region Wnd Proc

		protected override void WndProc(ref Message m) {

			#region WM_COPYDATA

			// The COPYDATASTRUCT is read from LParam, and cbData bytes are decoded as ANSI text.
			// WParam selects the message kind. Only the one case below is handled, and every
			// copy-data message still reaches base.WndProc.
			if(m.Msg==Win32.WM_COPYDATA) {
				Win32.COPYDATASTRUCT cdata=(Win32.COPYDATASTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(m.LParam,typeof(Win32.COPYDATASTRUCT));
				string strMsg=System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cdata.lpData,cdata.cbData); 
				int type=(int)m.WParam;
				switch(type) {
					case 12345:	// Check update message
						UpdateCheck.UpdateCheckData ucd=new UpdateCheck.UpdateCheckData(strMsg);
						Registry reg=new Registry(App);
						// The update dialog is shown when current updates are always checked, or
						// when the offered version differs from the last one advised. Example:
						// with the check off and the same version, no dialog appears.
						if(reg.CheckCurrentUpdate || (!reg.CheckCurrentUpdate && !ucd.Version.Equals(reg.LastAdvisedUpdate))) {
							DialogUpdate du=new DialogUpdate(App,ucd);
							du.ShowDialog();
						}
						break;
				}
			}

			#endregion WM_COPYDATA

			#region Mouse Wheel

			// On the Layout and Electric pages, the wheel message goes to the CAD control. It is
			// marked handled and not passed to base. On other pages it follows the normal route.
			if(m.Msg==0x20a) { // Mouse Wheel
				if(xtraTabControlMain.SelectedTabPage==xtraTabPageLayout || xtraTabControlMain.SelectedTabPage==xtraTabPageElectric) {
					BindPageControl pc=(BindPageControl)xtraTabControlMain.SelectedTabPage.Tag;
					((CADPageControl)pc.PageControl).SendMouseWheel(m);
					m.Result=(IntPtr)0;
					return;
				}
			}

			#endregion Mouse Wheel

			base.WndProc(ref m);
		}

		#endregion Wnd Proc

		#region Delete Key 

		protected override bool ProcessKeyPreview(ref Message m) {
			// Returning true marks the Delete key-down as processed, so it is not handled further
			// on this path.
			if(m.Msg==0x100 && (int)m.WParam==0x2E)	// Key Down Delete
				return true;
			return base.ProcessKeyPreview(ref m);
		}

		#endregion Delete Key

		#endregion Before WndProc

		#region Drag And Drop

		//--------------------------------------------------------------------

		private void MainApplicationWindow_DragDrop(object sender, DragEventArgs e) {
			// Only the first dropped file is opened, and only if it exists. DragEnter accepts
			// single-file drops only.
			if(e.Data.GetDataPresent(DataFormats.FileDrop)) {
				string[] files=(string[])e.Data.GetData(DataFormats.FileDrop);
				if(File.Exists(files[0])) {
					OpenProject(files[0]);
				}
			}
		}

		//--------------------------------------------------------------------

		private void MainApplicationWindow_DragEnter(object sender, DragEventArgs e) {
			// The Copy effect is offered only when exactly one file is dragged. Anything else
			// shows the no-drop cursor.
			if(e.Data.GetDataPresent(DataFormats.FileDrop) && ((string[])e.Data.GetData(DataFormats.FileDrop)).Length==1)
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		#endregion Drag And Drop

		#region Update Current Page

		/// <summary>
		/// Refreshes the selected tab's binder. A page without a binder throws a
		/// NullReferenceException, which is swallowed together with any other failure.
		/// </summary>
		private void UpdateCurrentPage() {
			try {
				BindPageControl bind=(BindPageControl)xtraTabControlMain.SelectedTabPage.Tag;
				bind.PageUpdate();
			}
			catch(Exception) {}
		}

		#endregion Update Current Page

		#region Tab Page Changed

		private void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
			// The previous page is closed before the new one is updated. Each step has its own
			// try, so a failure while closing does not prevent the update.
			if(e.PrevPage.Tag!=null)
			try {
				BindPageControl bind=(BindPageControl)e.PrevPage.Tag;
				bind.PageClose();
			}
			catch(Exception) { }

			if(e.Page.Tag!=null)
				try {
					BindPageControl bind=(BindPageControl)e.Page.Tag;
					bind.PageUpdate();
				}
				catch(Exception) { }
			
			// On the Site page, the panoramic shade command is available only while shade
			// efficiency is not user-defined.
			if(e.Page==xtraTabPageSite)
				barButtonItemMakePanoramicShade.Enabled=!App.Project.System.EfficencyShadeUserDefined;

			Focus();
		}

		#endregion Tab Page Changed

		#region Page Selected Changed 1

		private void MainRibbon_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e) {
			// Maps the ribbon page name to its tab page. A name not listed leaves the selected tab
			// unchanged.
			if(e.Page.Name=="ribbonPageStart") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageStart;
				return;
			}
			if(e.Page.Name=="ribbonPageProperties") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageProperties;
				return;
			}
			if(e.Page.Name=="ribbonPageSite") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageSite;
				return;
			}
			if(e.Page.Name=="ribbonPageSystem") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageSystem;
				return;
			}
			if(e.Page.Name=="ribbonPageLayout") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageLayout;
				return;
			}
			if(e.Page.Name=="ribbonPageResults") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageResults;
				return;
			}
			if(e.Page.Name=="ribbonPageEconomic") {
				xtraTabControlMain.SelectedTabPage=xtraTabPageEconomic;
				return;
			}
			if(e.Page.Name == "ribbonPageElectric") {
				xtraTabControlMain.SelectedTabPage = xtraTabPageElectric;
				return;
			}
		}

		//--------------------------------------------------------------------

		private void xtraTabControlMain_SelectedPageChanging(object sender, TabPageChangingEventArgs e) {
		}

		#endregion Page Selected Changed 1

		#region Open Project

		/// <summary>
		/// App.OpenProject returns 0 on success, and the second argument is false here and true for
		/// templates. DoEvents lets the hourglass appear before loading starts. On success, both
		/// the tab control and the ribbon move to Properties.
		/// </summary>
		private bool OpenProject(string fName) {
			bool ok=false;
			HourGlass hg=new HourGlass();
			System.Windows.Forms.Application.DoEvents();
			if(App.OpenProject(fName,false)==0) {
				xtraTabControlMain.SelectedTabPage=xtraTabPageProperties;
				MainRibbon.SelectedPage=ribbonPageProperties;
				ok=true;
			}
			hg.Dispose();
			return ok;
		}

		//--------------------------------------------------------------------

		private bool OpenProjectAsTemplate(string fName) {
			bool ok=false;
			HourGlass hg=new HourGlass();
			System.Windows.Forms.Application.DoEvents();
			// This is the same load as OpenProject but with the template flag set, and it lands on
			// the System page instead of Properties.
			if(App.OpenProject(fName,true)==0) {
				xtraTabControlMain.SelectedTabPage=xtraTabPageSystem;
				MainRibbon.SelectedPage=ribbonPageSystem;
				ok=true;
			}
			hg.Dispose();
			return ok;
		}

		#endregion Open Project

		#region New Project

		private void StartNewDialog(bool evermoreShow) {
			Registry reg=new Registry(App);
			// At startup, evermoreShow is false, so the registry setting decides whether the
			// dialog appears. The menu command passes true to force it.
			if(reg.ShowStartNew || evermoreShow) {
				DialogNewProject dlg=new DialogNewProject(App);
				if(dlg.ShowDialog()==DialogResult.OK) {
					// Choices 1 to 5 map to wizard project, template, empty project, open file and
					// last file. Any other value, or a cancelled dialog, does nothing.
					switch(dlg.Choice) {
						case 1: NewProject(true);
							break;
						case 2: navBarItemNewFromtemplate_LinkPressed(null,null);
							break;
						case 3: NewProject(false);
							break;
						case 4: barButtonItemOpen_ItemClick(null,null);
							break;
						case 5: mostRecentControl.OpenLast();
							break;
					}
				}
			}
		}

		//--------------------------------------------------------------------

		private void barButtonItemNewDialog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			StartNewDialog(true);
		}

		//--------------------------------------------------------------------

		private void NewProject(bool useWizard) {
			HourGlass hg=new HourGlass();
			// Every new project is a grid-connected design with a fresh solver.
			App.NewProject(ProjectType.Design_GridConnected,App.NewSolver());
			xtraTabControlMain.SelectedTabPage=xtraTabPageProperties;
			MainRibbon.SelectedPage=ribbonPageProperties;
			Focus();
			// The hourglass is released before the wizard runs. The System page is shown and
			// refreshed only when the wizard returns true.
			hg.Dispose();
			if(useWizard && App.WizardSystem()) {
				xtraTabControlMain.SelectedTabPage=xtraTabPageSystem;
				MainRibbon.SelectedPage=ribbonPageSystem;
				UpdateCurrentPage();
			}
		}

		//--------------------------------------------------------------------

		private void navBarItemNewProject_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			NewProject(true);
		}

		//--------------------------------------------------------------------

		private void navBarItemNewFromtemplate_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			// Uses the same dialog setup as Open, but the chosen folder and filter index are not
			// written back to the registry.
			OpenFileDialog od=new OpenFileDialog();
			Registry reg=new Registry(App);
			od.Filter=Messages.TEXT_FilterBSP;
			od.Title=Messages.TEXT_Open;
			od.InitialDirectory=reg.ProjectsDir;
			od.FilterIndex=reg.PrjOpenFilterIndex;
			if(od.ShowDialog()==DialogResult.OK) {
				string fName=od.FileName;
				OpenProjectAsTemplate(fName);
			}
		}

		#endregion New Project

		#region Open Project

		private void barButtonItemEstimate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Starts a grid-connected project directly, without the wizard or the hourglass.
			App.NewProject(ProjectType.Design_GridConnected,App.NewSolver());
			xtraTabControlMain.SelectedTabPage=xtraTabPageProperties;
			MainRibbon.SelectedPage=ribbonPageProperties;
		}

		//--------------------------------------------------------------------

		private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			OpenFileDialog od=new OpenFileDialog();
			Registry reg=new Registry(App);
			od.Filter=Messages.TEXT_FilterBSP;
			od.Title=Messages.TEXT_Open;
			od.InitialDirectory=reg.ProjectsDir;
			od.FilterIndex=reg.PrjOpenFilterIndex;
			if(od.ShowDialog()==DialogResult.OK) {
				string fName=od.FileName;
				// The return value of OpenProject is ignored, so the folder and filter index are
				// stored even if the file failed to load.
				OpenProject(fName);
				reg.ProjectsDir=Path.GetDirectoryName(fName);
				reg.PrjOpenFilterIndex=od.FilterIndex;
			}
		}

		//--------------------------------------------------------------------

		private void navBarItemOpen_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			barButtonItemOpen_ItemClick(sender,null);
		}

		#endregion Open Project

		#region Close And Save

		/// <summary>
		/// Does nothing without a project. The file name is taken from the project name.
		/// </summary>
		private void SaveAsProject() {
			if(App.Project!=null) {
				SaveFileDialog sd=new SaveFileDialog();
				Registry reg=new Registry(App);
				sd.Filter=Messages.TEXT_FilterBSP;
				sd.Title=Messages.TEXT_SaveAs;
				sd.InitialDirectory=reg.ProjectsDir;
				sd.FilterIndex=reg.PrjSaveFilterIndex;
				sd.CheckFileExists=false;
				// Both checks are off, so the dialog itself neither requires an existing file nor
				// asks before overwriting.
				sd.OverwritePrompt=false;
				sd.FileName=Path.GetFileName(((FileProject)App.Project).Name);
				if(sd.ShowDialog()==DialogResult.OK) {
					this.Cursor=Cursors.WaitCursor;
					int ret=App.SaveAs(sd.FileName);
					// Results 0 and 4 both pass without a message, and any other result shows the
					// save error. Only 0 updates the registry.
					switch(ret) {
						case 0:
						case 4:
							break;
						default:
							MessageWin.Error(Messages.MSG_ErrorOnSaveProject,sd.FileName);
							break;
					}
					this.Cursor=Cursors.Default;
					if(ret==0) {
						// This stores the dialog's InitialDirectory value together with the filter
						// index that was used.
						reg.ProjectsDir=sd.InitialDirectory;
						reg.PrjSaveFilterIndex=sd.FilterIndex;
					}
				}
			}
		}

		//--------------------------------------------------------------------

		private void barButtonItemSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			SaveAsProject();
		}

		//--------------------------------------------------------------------

		private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if(App.Project!=null) {
				// An unnamed project is routed to Save As. Otherwise App.Save is checked with the
				// same result codes as Save As.
				if(App.Project.NoName)
					SaveAsProject();
				else {
					this.Cursor=Cursors.WaitCursor;
					switch(App.Save()) {
						case 0:
						case 4:
							break;
						default:
							MessageWin.Error(Messages.MSG_ErrorOnSaveProject,((FileProject)App.Project).Name);
							break;
					}
					this.Cursor=Cursors.Default;
				}
			}
		}

		//--------------------------------------------------------------------

		private void barButtonItemClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			App.CloseProject();
		}

		//--------------------------------------------------------------------

		private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Registry reg=new Registry(App);
			// The print dialog receives the project and the program directory stored in the
			// registry.
			DialogPrintReports dlg=new DialogPrintReports(App.Project,reg.PrgmDirectory);
			dlg.ShowDialog();
		}

		//--------------------------------------------------------------------

		#endregion Close And Save

		#region Exit

		private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Close raises FormClosing with UserClosing, so the save and exit prompts apply.
			Close();
		}

		#endregion Exit

		#region Electric Component

		private void navBarItemElectricComponent_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {

			//------ Ustawienie typu controls		-------

			try {
				// The item's Tag must hold the name of an ElectricType member. A missing or
				// unknown name makes the cast or Enum.Parse throw, and that is silently ignored.
				DevExpress.XtraNavBar.NavBarItem ni=(DevExpress.XtraNavBar.NavBarItem)sender;
				ElectricType t=(ElectricType)Enum.Parse(typeof(ElectricType),(string)ni.Tag);
				App.DialogElectricDB(ElectricComponent.ClassSystemType(t));
			}
			catch(Exception) {}
		}

		#endregion Electric Component

		#region Modules

		private void navBarItemModules_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			// The dialog instance belongs to App and is reused, and ShowSelectButtons is set to
			// false on it before each show.
			App.ModuleDialog.ShowSelectButtons=false;
			App.ModuleDialog.ShowDialog();		 
		}

		#endregion Modules

		#region Inverter

		private void navBarItemInverter_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			// The same pattern applies here: App's shared inverter dialog is shown with
			// ShowSelectButtons set to false.
			App.InverterDialog.ShowSelectButtons=false;
			App.InverterDialog.ShowDialog();		 
		}

		#endregion Inverter

		#region New Empty

		private void navBarItemNewEmpty_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			NewProject(false);
		}

		#endregion New Empty

		#region Loads

		private void navBarItemLoads_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			// Loads are read from the load database and then from the user database. Each
			// connection is closed before the next opens, and both lists go to one dialog.
			DbElectricLoads load=new DbElectricLoads(App.DbElectricLoadPath,false);
			ArrayList loadList=load.ListLoads(null);
			load.Close();

			load=new DbElectricLoads(App.DbUserDataPath,true);
			ArrayList userList=load.ListLoads(null);
			load.Close();

			DialogElectricLoadDb dlg=new DialogElectricLoadDb(App,loadList,userList,true,true);
			// Only one load can be selected at a time.
			dlg.SelectMultiline=false;
			dlg.ShowDialog();
		}

		#endregion Loads

		#region Profiles

		private void navBarItemProfiles_LinkPressed(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			DialogElectricLoadsProfileDb dlg=new DialogElectricLoadsProfileDb(App,true);
			dlg.ShowDialog();
		}

		#endregion Profiles

		#region System Wizards

		private void barButtonItemWizardSystem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// The current page is refreshed only when the wizard returns true, meaning the project
			// changed.
			if(App.WizardSystem()) {
				UpdateCurrentPage();
			}
		}

		//--------------------------------------------------------------------

		private void barButtonItemWizardCables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// The same rule applies here: the page is refreshed only when the cable wizard returns
			// true.
			if(App.WizardCables()) {
				UpdateCurrentPage();
			}
		}

		#endregion System Wizards

		#region Site Location

		private void barButtonItemOpenSite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// After OK, the selected site is stored in the project's system, the Site page is
			// refreshed and shown, and the summary is rebuilt. The cast assumes the Site page has
			// a binder.
			if(App.Project!=null) {
				SiteControl sc=new SiteControl(App,true);
				DialogSite dlg=new DialogSite(App,sc);
				if(dlg.ShowDialog()==DialogResult.OK) {
					App.Project.System.LocationSite=dlg.SelectedSite;
					((BindPageControl)xtraTabPageSite.Tag).PageUpdate();
					xtraTabControlMain.SelectedTabPage=xtraTabPageSite;
					App.UpdateProjectSummary();
				}
			}
		}

		#endregion Site Location

		#region Panoramic Shade

		private void barButtonItemMakePanoramicShade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if(App.Project!=null) {
				HorizonLine hl=null;
				PanoramicShades ps=null;
				// Without a Site binder, the dialog receives null horizon and panoramic data.
				// After OK, nothing is copied back here: the page is refreshed and the summary is
				// rebuilt.
				BindPageControl bind=(BindPageControl)xtraTabPageSite.Tag;
				if(bind!=null) {
					hl=((SiteDesignPageControl)bind.PageControl).CurObservationShades.Horizon;
					ps=((SiteDesignPageControl)bind.PageControl).CurObservationShades.Panoramic;
				}
				DialogHorizonShade dlg=new DialogHorizonShade(hl,ps,App.Project.LocationSite);
				if(dlg.ShowDialog()==DialogResult.OK) {
					if(bind!=null)
						bind.PageUpdate();
					xtraTabControlMain.SelectedTabPage=xtraTabPageSite;
					App.UpdateProjectSummary();
				}
			}
		}

		#endregion Panoramic Shade

		#region Settings

		private void barButtonItemSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			DialogApplicationSettings dlg=new DialogApplicationSettings(App);
			dlg.ShowDialog();
		}

		#endregion Settings

		#region IMPORT/EXPORT

		private void barButtonItemImportExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			DialogImportExport dlg=new DialogImportExport();
			dlg.App=App;
			dlg.ShowDialog();
			// The most-recent list is rebuilt only when the dialog reports that data was restored.
			if(dlg.Restored)
				mostRecentControl.UpdateList(App);
		}

		#endregion IMPORT/EXPORT

		#region Layout CAD Commands

		private void barButtonItemLayoutCAD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			((CADPageControl)((PVDesignProject)App.Project).SystemLayout).Broadcast.InputCommand((string)e.Item.Tag);
		}

		#endregion Layout CAD Commands

	} // MainApplicationWindow
}  // namespace PVDesign
