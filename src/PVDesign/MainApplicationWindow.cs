/*
 * Runs the main ribbon window of the PV design program and keeps its tab pages, ribbon pages and
 * commands in step with the project held by App. ApplicationEvents receives the application
 * notifications. A new or opened design project rebuilds the page controls through NewPageControls
 * and then shows every design page through EnableDesign, while a closed project hides them again
 * through DisableAllCmd. Each design tab page keeps its BindPageControl in its Tag, and later
 * notifications read that Tag back, for example to reach the system page control. Save, progress
 * and summary notifications refresh the title, the recent-projects list, the status progress bar
 * and the power and yield captions.
 */
#region using

using System;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.Windows;

using TalsaFen.Utilities;
using PVDesign.Controller;

#endregion

namespace PVDesign
{
	public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// ApplicationEvents and NewPageControls dereference this application object and its
		/// Project, so it has to be set before either of them runs.
		/// </summary>
		private TalsaFen.SolarApplication.Application.PVDesign.PVDesignApplication App;
		/// <summary>
		/// Splash screen handed to the constructor and kept in this field.
		/// </summary>
		private SplashScreen splash;
		private bool IsLoaded = false;
		/// <summary>
		/// Created by the constructor only when PVDesignApplication.IsUSBProtected() returns false;
		/// otherwise it stays null.
		/// </summary>
		private ProtectionKeyPVDesign keyLock;
		
		bool disableLicenceCheckResult = false;

		#region Designer controls
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonControl MainRibbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageStart;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFile;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.PanelControl clientPanel;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageStart;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlStart;
		private DevExpress.XtraNavBar.NavBarControl navBarControlStart;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupProjects;
		private DevExpress.XtraNavBar.NavBarItem navBarItemNewProject;
		private DevExpress.XtraNavBar.NavBarItem navBarItemNewEstimate;
		private DevExpress.XtraNavBar.NavBarItem navBarItemOpen;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupDBPV;
		private DevExpress.XtraNavBar.NavBarItem navBarItemModules;
		private DevExpress.XtraNavBar.NavBarItem navBarItemInverter;
		private DevExpress.XtraEditors.PanelControl panelControlStartTop;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageProperties;
		private System.Windows.Forms.Panel panelProperties;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageSite;
		private System.Windows.Forms.Panel panelSite;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageSystem;
		private System.Windows.Forms.Panel panelSystem;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageLayout;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlLayout;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2D;
		private System.Windows.Forms.Panel panelLayout;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3D;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageResults;
		private System.Windows.Forms.Panel panelResults;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageEconomic;
		private System.Windows.Forms.Panel panelEconomic;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageElectric;
		private System.Windows.Forms.Panel panelElectric;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAs;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSite;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSystem;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLayout;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageResults;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageEconomic;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageElectric;
		private DevExpress.XtraBars.BarSubItem barSubItemNew;
		private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
		private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExit;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProperties;
		private DevExpress.XtraBars.BarButtonItem barButtonItemWizardSystem;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWizard;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutSystem;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutView;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRedraw;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZPos;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZNeg;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEnlarge;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZAll;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZPrevous;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInsPlan;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSetPlan;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInsModules;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSiteTools;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpenSite;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSettings;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHomeTools;
		private DevExpress.XtraEditors.PanelControl panelMostRecent;
		private TalsaFen.SolarApplication.Controls.MostRecentControl mostRecentControl;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysDel;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupModel;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddInverter;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysCut;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddPanel;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddString;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInsDevices;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInsCable;
		private DevExpress.XtraBars.BarEditItem barEditItemProgress;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMakeScheme;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectric;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraBars.BarButtonItem barButtonItemBackward;
		private DevExpress.XtraBars.BarButtonItem barButtonItemForward;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutModify;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysSetProperties;
		private DevExpress.XtraBars.BarButtonItem barButtonItemWizardCables;
		private DevExpress.XtraBars.BarButtonItem barButtonItemVerify;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupResultsTools;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSwitchs;
		private DevExpress.XtraNavBar.NavBarItem navBarItemBreakers;
		private DevExpress.XtraNavBar.NavBarItem navBarItemDiodes;
		private DevExpress.XtraNavBar.NavBarItem navBarItemFuses;
		private DevExpress.XtraNavBar.NavBarItem navBarItemDischargers;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMakePanoramicShade;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSaveDWG;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPlot;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPlotPreview;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPlotSettings;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutFile;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSelect;
		private DevExpress.XtraBars.BarButtonItem barButtonItemf1;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.PopupMenu popupMenuViewWin;
		private DevExpress.XtraBars.BarButtonItem barButtonItemf2o;
		private DevExpress.XtraBars.BarButtonItem barButtonItemf2v;
		private DevExpress.XtraBars.BarButtonItem barButtonItemf4c;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupBackForw;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupDel;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupViewCmd;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupViewWin;
		private DevExpress.XtraBars.BarButtonItem barButtonItemGrid;
		private DevExpress.XtraBars.BarButtonItem barButtonItemShowLayers;
		private DevExpress.XtraBars.BarButtonItem barButtonItemShowCoord;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAttrib;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupInsertBase;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupInsertAdv;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutInsert;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSegment;
		private DevExpress.XtraBars.PopupMenu popupMenuSegm;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPieceWise;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAtAngle;
		private DevExpress.XtraBars.BarButtonItem barButtonItemParDist;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRectangle;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPolyline;
		private DevExpress.XtraBars.PopupMenu popupMenuPoly;
		private DevExpress.XtraBars.BarButtonItem barButtonItemA2ep;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCcenpt;
		private DevExpress.XtraBars.BarButtonItem barButtonItemC3pt;
		private DevExpress.XtraBars.PopupMenu popupMenuCirc;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSpline;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTxt;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHatching;
		private DevExpress.XtraBars.BarButtonItem barButtonItemLakehatch;
		private DevExpress.XtraBars.PopupMenu popupMenuHatch;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPoint;
		private DevExpress.XtraBars.BarButtonItem barButtonItemD2pt;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDangle;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDdiam;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDradius;
		private DevExpress.XtraBars.PopupMenu popupMenuDim;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelpart;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTrim;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFillet;
		private DevExpress.XtraBars.BarButtonItem barButtonItemChamfer;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDistance;
		private DevExpress.XtraBars.BarButtonItem barButtonItemGrorig;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricFile;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricModify;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricView;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricInsert;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricEdit;
		private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
		private DevExpress.XtraNavBar.NavBarItem navBarItemCables;
		private DevExpress.XtraBars.BarStaticItem barStaticItemLabelPower;
		private DevExpress.XtraBars.BarStaticItem barStaticItemLabelEnergyYield;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupEnergy;
		private DevExpress.XtraBars.BarStaticItem barStaticItemEnergyYield;
		private DevExpress.XtraBars.BarButtonGroup barButtonGroupPower;
		private DevExpress.XtraBars.BarStaticItem barStaticItemPower;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSystemTools;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportTabToXls;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEconomicTools;
		private DevExpress.XtraNavBar.NavBarItem navBarItemNewFromtemplate;
		private DevExpress.XtraNavBar.NavBarItem navBarItemNewEmpty;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNewDialog;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysCopy;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysPaste;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupShade;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInsRoofArea;
		private DevExpress.XtraBars.BarButtonItem barButtonItemInsSolid;
		private DevExpress.XtraBars.BarButtonItem barButtonItemImportExport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemComponentsList;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutWizard;
		private DevExpress.XtraBars.BarButtonItem barButtonItemLayoutStringsWizard;
		private DevExpress.XtraBars.BarButtonItem barButtonItemLayoutCablesWizard;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
		private DevExpress.XtraNavBar.NavBarItem navBarItemTransformers;
		private DevExpress.XtraNavBar.NavBarItem navBarItemInterfaceGroups;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRenameSys;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysEnergyYeld;
		private DevExpress.XtraBars.BarButtonItem barButtonItemComponentsDimensioning;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupDBElectric;
		private DevExpress.XtraNavBar.NavBarItem navBarItemLoads;
		private DevExpress.XtraNavBar.NavBarItem navBarItemProfiles;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupDBWear;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportGraph;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTitleBlock;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddPanelAC;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysInsPanelDC;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysInsPanelAC;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSysPVRedim;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditPanelScheme;
		private DevExpress.XtraEditors.PictureEdit pictureEditView;
		private DevExpress.XtraBars.BarButtonItem barButtonItemUnregLic;
		#endregion
		
		#region Constructor of the window
		/// <summary>
		/// Stores the splash screen, builds the designer controls and subscribes to the
		/// recent-projects list, so choosing an entry there reaches mostRecentControl_OpenProject.
		/// </summary>
		public MainApplicationWindow(SplashScreen s) 
		{
			splash = s;
            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();
            // With the headers hidden, the user cannot pick main tab pages by clicking captions;
            // which pages exist is set from code through PageVisible in DisableAllCmd and
            // EnableDesign.
            xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			
			// Subscribe to receive events from the recent projects
			mostRecentControl.OpenProject += new MostRecentProjectCallback(mostRecentControl_OpenProject);

			// The key object is only created on this branch, so code using keyLock must allow for
			// null when IsUSBProtected() returns true.
			if (!PVDesignApplication.IsUSBProtected())
			{
				// USB protection
				keyLock = new ProtectionKeyPVDesign();
			}
		}
		
		#endregion

		#region Enable/Disable Windows
		/// <summary>
		/// Disable all commands of the main window
		/// </summary>
		private void DisableAllCmd()
		{
			// The command toggles sit in a try block whose catch discards any exception, so a
			// failure here still lets the page hiding below run.
			try
			{
				barButtonItemSave.Enabled = false;
				barButtonItemSaveAs.Enabled = false;
				barButtonItemClose.Enabled = false;
				
				barButtonItemWizardSystem.Enabled = false;
				barButtonItemVerify.Enabled = false;

				barButtonItemPrint.Enabled = false;
			}
			catch (Exception)
			{
			}
			// Each design tab page is hidden together with its ribbon page; these are the same
			// seven pairs that EnableDesign shows again.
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
		/// Re-enables the same six commands that DisableAllCmd turns off, again discarding any
		/// exception; it leaves page visibility alone, which EnableDesign handles.
		/// </summary>
		private void EnableCommon()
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
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Called once page controls exist for a new or opened project: the common commands are
		/// enabled first, then all seven tab and ribbon page pairs are shown.
		/// </summary>
		private void EnableDesign()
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
		/// Creates the Controls (tabs) used to enter the design (Site, Propierties,...)
		/// </summary>
		private void NewPageControls(ProjectType type)
		{
			// destruir

			if (xtraTabPageSite.Tag != null)
			{
				((BindPageControl)xtraTabPageSite.Tag).Unbind();
			}

			// Every tab page whose Tag already holds a binding from an earlier project is unbound
			// before the switch below may overwrite that Tag; the Site page just above follows the
			// same rule.
			if (xtraTabPageProperties.Tag != null)
			{
				((BindPageControl)xtraTabPageProperties.Tag).Unbind();
			}

			if (xtraTabPageSystem.Tag != null)
			{
				((BindPageControl)xtraTabPageSystem.Tag).Unbind();
			}

			if (xtraTabPageResults.Tag != null)
			{
				((BindPageControl)xtraTabPageResults.Tag).Unbind();
			}

			if (xtraTabPageEconomic.Tag != null)
			{
				((BindPageControl)xtraTabPageEconomic.Tag).Unbind();
			}

			if (xtraTabPageLayout.Tag != null)
			{
				((BindPageControl)xtraTabPageLayout.Tag).Unbind();
			}

			if (xtraTabPageElectric.Tag != null)
			{
				((BindPageControl)xtraTabPageElectric.Tag).Unbind();
			}

			//crear nuevos
			switch(type)
			{
				// Only grid-connected design projects get page controls. For any other type no new
				// bindings are created, and the Tags keep the previous, already unbound ones.
				case ProjectType.Design_GridConnected:
					//------
					// Site
					//------
					xtraTabPageSite.Tag = new BindPageControl(
						(UserControl)new SiteDesignPageControl((PVDesignProject)App.Project, true),
						panelSite);
					//------
					// Design Variables
					//------
					xtraTabPageProperties.Tag = new BindPageControl(
						(UserControl)new PropertiesDesignPageControl((PVDesignProject)App.Project),
						panelProperties);
					//------
					// Components
					//------
					// System Design Page Control
					SystemDesignPageControl sysDesControl;
					// The system page control is kept in a local so its EnableCommandEvent can be
					// subscribed to SystemControlCommandEvents before the control is bound to
					// panelSystem.
					sysDesControl = new SystemDesignPageControl((PVDesignProject)App.Project);
					sysDesControl.EnableCommandEvent += 
						new NotifySystemControlEnableCommandCallback(SystemControlCommandEvents);
					xtraTabPageSystem.Tag = new BindPageControl(
						(UserControl)sysDesControl, panelSystem);

					//-------
					// Results
					//-------
					xtraTabPageResults.Tag = new BindPageControl(
						(UserControl)new ResultsDesignPageControl((PVDesignProject)App.Project),
						panelResults);
					//------
					// Economics
					//------
					xtraTabPageEconomic.Tag = new BindPageControl(
						(UserControl)new TalsaFen.SolarApplication.Controls.EconomicPageControl(App.Project),
						panelEconomic);
					
					//-------
					// Layout
					//-------
					xtraTabPageLayout.Tag = new BindPageControl(
						(UserControl)((PVDesignProject)App.Project).SystemLayout, panelLayout);
					//-------
					// Electric
					//-------
					xtraTabPageElectric.Tag = new BindPageControl(
						(UserControl)((PVDesignProject)App.Project).SystemElectric,
						panelElectric);
					// Unlike the pages above them, the Layout and Electric bindings use controls
					// taken from the project itself (SystemLayout and SystemElectric) instead of
					// constructing new page controls here.
					break;
				default:
					break;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Read-only access to App for other code; it returns null while App has not been set.
		/// </summary>
		public TalsaFen.SolarApplication.Application.PVDesign.PVDesignApplication DesignApp
		{
			get
			{
				return App;
			}
		}
		#endregion

		#region Event procesing
		/// <summary>
		/// Add last common events for the IApplication
		/// </summary>
		/// <param name="evenType">Event Identifier</param>
		/// <param name="param1">First event argument</param>
		/// <param name="param2">Second event argument</param>
		/// <param name="param3">Third event argument</param>
		/// <returns>False if the wrong argument</returns>
		private bool ApplicationEvents(PVApplicationNotifications evenType, 
			object param1, object param2, object param3)
		{
			
			// Returns true for every notification except an OpenProject with another project kind
			// and a cancelled ClosingProject.
			switch(evenType)
			{
				// The title is taken from App first, then page controls are built for the
				// project's type, and only after that are the design pages shown, so EnableDesign
				// never reveals pages without bindings for a grid-connected project.
				case PVApplicationNotifications.NewDesignProject:
					{
						this.Text = App.TitleApplication;
						this.NewPageControls(App.Project.TypeProject);
						EnableDesign();
					}
					break;
				case PVApplicationNotifications.OpenProject:
					{
						// param1 carries the kind of project being opened as a string; only
						// "PVDesignProject" is handled, and any other value leads to the return
						// false below.
						string s = (string)param1;
						if (s == "PVDesignProject")
						{
							// The HourGlass instance lives until h.Dispose further down; DoEvents
							// lets pending window messages run before the page controls are
							// rebuilt.
							HourGlass h = new HourGlass();
							System.Windows.Forms.Application.DoEvents();
							this.Text = App.TitleApplication;
							this.NewPageControls(App.Project.TypeProject);
							
							EnableDesign();

							// The recent-projects list is refreshed from App only after the pages
							// are ready.
							mostRecentControl.UpdateList(App);

							h.Dispose();
							return true;
						}
					}
					return false;
				case PVApplicationNotifications.SaveProject:
					{
						this.Text = App.TitleApplication;
						mostRecentControl.UpdateList(App);
					}
					break;
				// Same handling as SaveProject: title and recent-projects list are refreshed from
				// App.
				case PVApplicationNotifications.SaveAsProject:
					{
						this.Text = App.TitleApplication;
						mostRecentControl.UpdateList(App);
					}
					break;
				// The return value tells the caller whether closing may go on. An unmodified
				// project breaks out and gets true. For a modified one, Yes saves and returns
				// true, No returns true without saving, and Cancel returns false, the only way
				// this case blocks closing.
				case PVApplicationNotifications.ClosingProject:
					{
						if (App.IsProjectModified())
						{
							System.Windows.Forms.DialogResult result = MessageWin.YesNoCancel(Messages.QUESTION_SaveProject, 
								App.Project.Name);
							if (result == System.Windows.Forms.DialogResult.Yes)
							{
								// The save handler is called directly with a null sender and null
								// arguments, so it must not rely on either being non-null.
								this.barButtonItemSave_ItemClick(null,null);
								return true;
							}

							if (result == System.Windows.Forms.DialogResult.Cancel)
							{
								return false;
							}
							return true;
						}
					}
					break;
				case PVApplicationNotifications.ClosedProject:
					{
						// All design pages are hidden and the commands disabled, and the title
						// falls back to the bare application name instead of the project title.
						this.DisableAllCmd();
						this.Text = App.ApplicationName;
					}
					break;
				case PVApplicationNotifications.OpenProgress:
				case PVApplicationNotifications.SaveProgress:
					// param1 is the phase: 1 starts the bar, 2 hides it, any other value only
					// advances it. param2 is the step count, stored in the bar's Tag at the start.
					// Both are unboxed with exact casts, so they must arrive as boxed ints.
					int p = (int)param1;
					int stepsFinished =   (int)param2;
					if (p == 1)
					{
						// Resetting EditValue to 0 here is what lets the parse below succeed on
						// the first call.
						barEditItemProgress.Tag = param2;
						barEditItemProgress.EditValue = 0;
						// The same start code serves both notifications, and only the caption
						// tells them apart: OpenProgress shows the open-file text,
						// SaveProgress the save-file text.
						if(evenType == PVApplicationNotifications.OpenProgress)
						{
							barEditItemProgress.Caption = Messages.TEXT_OpenFile;
						}
						else
						{
							barEditItemProgress.Caption = Messages.TEXT_SaveFile;
						}
						barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					}
					else if (p == 2)
					{
						barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
						// After the bar is hidden, focus is moved back to the main window.
						this.Focus();
					}
					// Every call, including the start and end phases, adds the integer result of
					// 100/stepsFinished. With 4 steps each call adds 25, and with 3 it adds 33, so
					// three steps reach 99. A step count above 100 adds 0, and a count of 0 throws
					// DivideByZeroException.
					double val = double.Parse(barEditItemProgress.EditValue.ToString());
					barEditItemProgress.EditValue = (val + (100/stepsFinished));
					// DoEvents lets the progress bar repaint before control returns to the
					// notifying code.
					System.Windows.Forms.Application.DoEvents();
					break;
				case PVApplicationNotifications.ShowPVElementSettings:
					// Both values are unboxed with exact casts, so param2 must be a boxed ulong,
					// not an int.
					PVElementType systemElementType = (PVElementType)param1;
					ulong systemElementIndex = (ulong)param2;
					// The ribbon switches to the system page before the system control is asked to
					// show the element.
					this.MainRibbon.SelectedPage = this.ribbonPageSystem;
					// Assumes the system tab Tag holds the binding of a SystemDesignPageControl,
					// which NewPageControls creates only for grid-connected design projects.
					BindPageControl pageSystem = (BindPageControl)xtraTabPageSystem.Tag;
					((SystemDesignPageControl)pageSystem.PageControl).ShowSystemElement(systemElementType, 
						systemElementIndex);
					break;
				case PVApplicationNotifications.ShowPVElementLayout:
					PVElement element = (PVElement)param1;
					// A null element is ignored. Otherwise the layout's Broadcast looks the
					// element up: if it is found, the ribbon switches to the layout page, and if
					// not, an error message names the element.
					if (element != null)
					{
						if (((CADPageControl)((PVDesignProject)App.Project).SystemLayout).Broadcast.ShowPVElement(element))
						{
							this.MainRibbon.SelectedPage = this.ribbonPageLayout;
						}
						else
						{
							MessageWin.Error(Messages.MSG_NoElementInLayout, element.Name);
						}
					}
					break;
				case PVApplicationNotifications.UpdateSysSummary:
					// The summary is recomputed from App.Project on every notification.
					OutputResults output = new OutputResults(App.Project);
					double outVal = 0.0;
					string strVal;
					// Power
					strVal = output.Power;
					// A value that parses as a number gets its unit appended; for example "12.5"
					// is shown as "12.5" followed by a space and TEXT_KW. Text that does not parse
					// is shown as it is, without a unit.
					if (double.TryParse(strVal, out outVal))
					{
						strVal = strVal + " " + Messages.TEXT_KW;
					}
					// Both summary captions are set to blue whenever they are refreshed, whether
					// or not the value parsed.
					this.barStaticItemPower.Appearance.ForeColor = System.Drawing.Color.Blue;
					this.barStaticItemPower.Caption = strVal;
					// Anual output
					strVal = output.EnergyYieldAnnual;
					// The annual yield follows the same rule, with TEXT_KWH as the unit.
					if (double.TryParse(strVal, out outVal))
					{
						strVal = strVal + " " + Messages.TEXT_KWH;
					}
					this.barStaticItemEnergyYield.Appearance.ForeColor = System.Drawing.Color.Blue;
					this.barStaticItemEnergyYield.Caption = strVal;
					break;
				default:
					break;
			}
			// The default case also ends here, so unknown notifications get true as well.
			return true;
		}
		#endregion

	}
}
