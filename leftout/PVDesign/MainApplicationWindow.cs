/*
 * Declares the fields and disposal logic of the PVDesign main window, a DevExpress ribbon form.
 * The fields hold the ribbon with its pages, groups and bar items, the status bar, and a
 * navigation bar on the start page. They also hold a main tab control with Start, Properties,
 * Site, System, Layout, Results, Economic and Electric pages, plus the application object, a
 * splash screen reference and a loaded flag. Because the class is partial, every other declaration
 * of MainApplicationWindow in this namespace shares these same fields. Dispose, the only method
 * here, releases the component container first and then always hands off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using TalsaFen.SolarApplication;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.Data;
using TalsaFen.SolarApplication.Application.Project;
using TalsaFen.SolarApplication.Application.Module;
using TalsaFen.SolarApplication.Application.Inverter;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Application.Wizards.PVDesign;

namespace PVDesign
{
	/// <summary>
	/// PVDesign main window
	/// </summary>
    public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {    
        /// <summary>
        /// Holds designer components that are not controls, such as a DefaultLookAndFeel or
        /// PopupMenu, if they were created with this container. It is the only object Dispose
        /// releases by name, so a disposable component that is not registered here and is not a
        /// child control outlives the form. It stays null until assigned, which is why Dispose
        /// tests it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ribbon across the top of the form. Each RibbonPage field below holds RibbonPageGroup
        /// fields, and those groups show the bar items. The RibbonStatusBar is a separate control,
        /// although status-bar items such as the progress and power readouts are still bar items.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl MainRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageStart;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFile;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        /// <summary>
        /// Main tab control. Start, Properties, Site, System, Layout, Results, Economic and
        /// Electric match the ribbon page names. Most of these tab page fields are followed by a
        /// Panel field with the same subject name. Layout instead has its own nested tab control
        /// with 2D and 3D pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStart;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlStart;
        /// <summary>
        /// Navigation bar for the Start page, declared with a projects group and a DB group. Which
        /// group shows a given NavBarItem depends on how the item is linked, not on the order of
        /// these declarations.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControlStart;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupProjects;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNewProject;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNewEstimate;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOpen;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupDB;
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
        /// <summary>
        /// DefaultLookAndFeel applies its skin and style settings to every DevExpress control that
        /// keeps the default look and feel, so the ribbon, tabs and editors change appearance
        /// together.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSite;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSystem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageResults;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageEconomic;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageElectric;
        /// <summary>
        /// A BarSubItem opens a drop-down of the items linked to it instead of running a single
        /// command, so the actual "new" commands are separate bar items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        /// <summary>
        /// Menu shown by the ribbon's application button, separate from the ribbon pages and their
        /// groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        /// <summary>
        /// Custom control from the solar application Controls namespace, unlike the surrounding
        /// DevExpress and Windows Forms types. It is declared next to panelMostRecent on the start
        /// page.
        /// </summary>
        private MostRecentControl mostRecentControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSysDel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupModel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddInverter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSysCut;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSysAddString;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInsDevices;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInsCable;
        /// <summary>
        /// A BarEditItem hosts an in-place editor inside a bar. The editor type comes from the
        /// repository item assigned to it, so this item can show a progress bar in the status bar.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        /// <summary>
        /// Repository item that defines the progress bar editor. Its minimum and maximum set the
        /// range against which the bar item's EditValue is drawn.
        /// </summary>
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
        /// <summary>
        /// Component database entries for switches, breakers, diodes, fuses and dischargers,
        /// alongside the modules, inverter and cables items. Each is a separate NavBarItem, so each
        /// needs its own link and handler to appear and act.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItemDischargers;
        #region Variables
        /// <summary>
        /// Commands for the layout drawing: shading, DWG export, plotting, selection and view
        /// controls. The "f"-suffixed items and barSubItem1 are used under these names as they
        /// stand.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemMakePanoramicShade;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveDWG;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPlot;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPlotPreview;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPlotSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemf1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// A PopupMenu holds links to bar items and appears only when shown from code or attached
        /// as a drop-down to a bar button. This field and the Segm, Poly, Circ, Hatch and Dim menus
        /// each sit next to the buttons that share their subject.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuViewWin;
        private DevExpress.XtraBars.BarButtonItem barButtonItemf2o;
        private DevExpress.XtraBars.BarButtonItem barButtonItemf2v;
        private DevExpress.XtraBars.BarButtonItem barButtonItemf4c;
        /// <summary>
        /// A BarButtonGroup arranges several bar items as one compact row inside a ribbon group.
        /// Back/forward, delete, view command and view window buttons are grouped this way.
        /// </summary>
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupBackForw;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupDel;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupViewCmd;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupViewWin;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowLayers;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowCoord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAttrib;
        /// <summary>
        /// Base and advanced insert groups for the layout Insert ribbon group. Segment, polyline,
        /// arc or circle, hatch and dimension drawing buttons follow, each next to the popup menu
        /// of its variants.
        /// </summary>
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
        /// <summary>
        /// Editing tools for the drawing: partial delete, trim, fillet, chamfer, distance and
        /// origin, grouped under the layout Edit ribbon group.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLayoutEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelpart;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTrim;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFillet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemChamfer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDistance;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrorig;
        /// <summary>
        /// The Electric page repeats the layout page's File, Modify, View, Insert and Edit group
        /// structure with its own group objects. A bar item shown on both pages needs a link in
        /// each group.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricModify;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricInsert;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElectricEdit;
        private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCables;
        /// <summary>
        /// BarStaticItem shows text without acting as a button. Label and value items for power and
        /// energy yield are declared in pairs, with barButtonGroup1 and barButtonGroup2 declared
        /// among them.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemLabelPower;
        private DevExpress.XtraBars.BarStaticItem barStaticItemLabelEnergyYield;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemEnergyYield;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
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
        #endregion

        /// <summary>
        /// Application object from the PVDesign application namespace. It starts as null, so any
        /// member that reads it before it is assigned throws NullReferenceException.
        /// </summary>
        private PVDesignApplication App = null;
        /// <summary>
        /// Splash screen reference, null until assigned. Code that closes or hides it must check
        /// for null first.
        /// </summary>
        private SplashScreen splash = null;
        /// <summary>
        /// Starts false. It has no access modifier, so C# makes it private to this class, including
        /// all of its partial declarations.
        /// </summary>
        bool IsLoaded = false;

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The disposing argument is true when Dispose is called directly or through a using
            // block. It is false on the finalizer path, where managed objects such as the
            // container may already have been finalized and must not be touched.
            if( disposing )
            {
                // The container field is null if no component was ever created with it. Calling
                // Dispose on it without this test would throw.
                if(components != null)
                {
                    // Disposing the container disposes each component registered in it, such as
                    // look-and-feel or popup menu objects.
                    components.Dispose();
                }
            }
            // Runs in both the disposing and finalizer cases. The Form base class then disposes
            // its child controls, including the ribbon, tabs and panels, and releases the window
            // handle. Skipping this call would leave those resources held.
            base.Dispose(disposing);
        }
    }
}
