/*
 * Builds the main window's ribbon, menus, status bar and tabbed pages; many CAD buttons share one
 * click handler and differ only by Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace PVDesign
{
    public partial class MainApplicationWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Controls are suspended with BeginInit/SuspendLayout before configuration and resumed
        /// afterward, so layout is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApplicationWindow));
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            this.MainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemNew = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemWizardSystem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRedraw = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZPos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZNeg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEnlarge = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZPrevous = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsPlan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetPlan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsModules = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenSite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysDel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysAddInverter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysCut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysAddPanel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysAddString = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsDevices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsCable = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItemMakeScheme = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBackward = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemForward = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysSetProperties = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWizardCables = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerify = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMakePanoramicShade = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveDWG = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPlot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPlotPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPlotSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemf1 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuViewWin = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemf2o = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemf2v = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemf4c = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonGroupBackForw = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroupDel = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItemDelpart = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroupViewCmd = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroupViewWin = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItemAttrib = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowLayers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowCoord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroupInsertBase = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItemSegment = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSegm = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPieceWise = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemParDist = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAtAngle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemA2ep = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCcenpt = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCirc = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemC3pt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTxt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroupInsertAdv = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItemRectangle = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPoly = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPolyline = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSpline = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHatching = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuHatch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemLakehatch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemD2pt = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDim = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemDangle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDdiam = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDradius = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTrim = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFillet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemChamfer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDistance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrorig = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemLabelPower = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemLabelEnergyYield = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barStaticItemEnergyYield = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barStaticItemPower = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemExportTabToXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewDialog = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSysPaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsRoofArea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInsSolid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemComponentsList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLayoutStringsWizard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLayoutCablesWizard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageStart = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupHomeTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProperties = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageSite = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSiteTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupWizard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupModel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSystemTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageLayout = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLayoutSystem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayoutWizard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupShade = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayoutFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayoutModify = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayoutView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayoutInsert = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLayoutEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageResults = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupResultsTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageEconomic = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupEconomicTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageElectric = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupElectric = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupElectricFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupElectricModify = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupElectricView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupElectricInsert = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupElectricEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageStart = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlStart = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelMostRecent = new DevExpress.XtraEditors.PanelControl();
            this.mostRecentControl = new TalsaFen.SolarApplication.Controls.MostRecentControl();
            this.navBarControlStart = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupProjects = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemNewProject = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemNewFromtemplate = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemNewEmpty = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemNewEstimate = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemOpen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupDB = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemModules = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemInverter = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCables = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSwitchs = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemBreakers = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDiodes = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFuses = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDischargers = new DevExpress.XtraNavBar.NavBarItem();
            this.panelControlStartTop = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditLogo = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPageProperties = new DevExpress.XtraTab.XtraTabPage();
            this.panelProperties = new System.Windows.Forms.Panel();
            this.xtraTabPageSite = new DevExpress.XtraTab.XtraTabPage();
            this.panelSite = new System.Windows.Forms.Panel();
            this.xtraTabPageSystem = new DevExpress.XtraTab.XtraTabPage();
            this.panelSystem = new System.Windows.Forms.Panel();
            this.xtraTabPageLayout = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlLayout = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2D = new DevExpress.XtraTab.XtraTabPage();
            this.panelLayout = new System.Windows.Forms.Panel();
            this.xtraTabPage3D = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageResults = new DevExpress.XtraTab.XtraTabPage();
            this.panelResults = new System.Windows.Forms.Panel();
            this.xtraTabPageEconomic = new DevExpress.XtraTab.XtraTabPage();
            this.panelEconomic = new System.Windows.Forms.Panel();
            this.xtraTabPageElectric = new DevExpress.XtraTab.XtraTabPage();
            this.panelElectric = new System.Windows.Forms.Panel();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuViewWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSegm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCirc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPoly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuHatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageStart.SuspendLayout();
            this.xtraScrollableControlStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMostRecent)).BeginInit();
            this.panelMostRecent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStartTop)).BeginInit();
            this.panelControlStartTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).BeginInit();
            this.xtraTabPageProperties.SuspendLayout();
            this.xtraTabPageSite.SuspendLayout();
            this.xtraTabPageSystem.SuspendLayout();
            this.xtraTabPageLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLayout)).BeginInit();
            this.xtraTabControlLayout.SuspendLayout();
            this.xtraTabPage2D.SuspendLayout();
            this.xtraTabPageResults.SuspendLayout();
            this.xtraTabPageEconomic.SuspendLayout();
            this.xtraTabPageElectric.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainRibbon
            // 
            this.MainRibbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.MainRibbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("MainRibbon.ApplicationIcon")));
            this.MainRibbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("CAD", new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1"))});
            this.MainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSave,
            this.barButtonItemOpen,
            this.barButtonItemSaveAs,
            this.barSubItemNew,
            this.barButtonItemClose,
            this.barButtonItemPrint,
            this.barButtonItemExit,
            this.barButtonItemWizardSystem,
            this.barButtonItemRedraw,
            this.barButtonItemZPos,
            this.barButtonItemZNeg,
            this.barButtonItemEnlarge,
            this.barButtonItemZAll,
            this.barButtonItemZPrevous,
            this.barButtonItemInsPlan,
            this.barButtonItemSetPlan,
            this.barButtonItemInsModules,
            this.barButtonItemOpenSite,
            this.barButtonItemSettings,
            this.barButtonItemSysDel,
            this.barButtonItemSysAddInverter,
            this.barButtonItemSysCut,
            this.barButtonItemSysAddPanel,
            this.barButtonItemSysAddString,
            this.barButtonItemInsDevices,
            this.barButtonItemInsCable,
            this.barEditItemProgress,
            this.barButtonItemMakeScheme,
            this.barButtonItemDelete,
            this.barButtonItemBackward,
            this.barButtonItemForward,
            this.barButtonItemSysSetProperties,
            this.barButtonItemWizardCables,
            this.barButtonItemVerify,
            this.barButtonItemMakePanoramicShade,
            this.barButtonItemSaveDWG,
            this.barButtonItemPlot,
            this.barButtonItemPlotPreview,
            this.barButtonItemPlotSettings,
            this.barButtonItemSelect,
            this.barButtonItemf1,
            this.barSubItem1,
            this.barButtonItemf2o,
            this.barButtonItemf2v,
            this.barButtonItemf4c,
            this.barButtonGroupBackForw,
            this.barButtonGroupDel,
            this.barButtonGroupViewCmd,
            this.barButtonGroupViewWin,
            this.barButtonItemGrid,
            this.barButtonItemShowLayers,
            this.barButtonItemShowCoord,
            this.barButtonItemAttrib,
            this.barButtonGroupInsertBase,
            this.barButtonGroupInsertAdv,
            this.barButtonItemSegment,
            this.barButtonItemPieceWise,
            this.barButtonItemAtAngle,
            this.barButtonItemParDist,
            this.barButtonItemRectangle,
            this.barButtonItemPolyline,
            this.barButtonItemA2ep,
            this.barButtonItemCcenpt,
            this.barButtonItemC3pt,
            this.barButtonItemSpline,
            this.barButtonItemTxt,
            this.barButtonItemHatching,
            this.barButtonItemLakehatch,
            this.barButtonItemPoint,
            this.barButtonItemD2pt,
            this.barButtonItemDangle,
            this.barButtonItemDdiam,
            this.barButtonItemDradius,
            this.barButtonItemDelpart,
            this.barButtonItemTrim,
            this.barButtonItemFillet,
            this.barButtonItemChamfer,
            this.barButtonItemDistance,
            this.barButtonItemGrorig,
            this.barStaticItemLabelPower,
            this.barStaticItemLabelEnergyYield,
            this.barButtonGroup1,
            this.barStaticItemEnergyYield,
            this.barButtonGroup2,
            this.barStaticItemPower,
            this.barButtonItemAbout,
            this.barButtonItemExportTabToXls,
            this.barButtonItemNewDialog,
            this.barButtonItemSysCopy,
            this.barButtonItemSysPaste,
            this.barButtonItemInsRoofArea,
            this.barButtonItemInsSolid,
            this.barButtonItemImportExport,
            this.barButtonItemComponentsList,
            this.barButtonItemLayoutStringsWizard,
            this.barButtonItemLayoutCablesWizard,
            this.barButtonItemHelp});
            this.MainRibbon.Location = new System.Drawing.Point(0, 0);
            this.MainRibbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MainRibbon.MaxItemId = 110;
            this.MainRibbon.Name = "MainRibbon";
            this.MainRibbon.PageHeaderItemLinks.Add(this.barButtonItemHelp);
            this.MainRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageStart,
            this.ribbonPageProperties,
            this.ribbonPageSite,
            this.ribbonPageSystem,
            this.ribbonPageLayout,
            this.ribbonPageResults,
            this.ribbonPageEconomic,
            this.ribbonPageElectric});
            this.MainRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.MainRibbon.SelectedPage = this.ribbonPageSystem;
            this.MainRibbon.ShowToolbarCustomizeItem = false;
            this.MainRibbon.Size = new System.Drawing.Size(1010, 156);
            this.MainRibbon.StatusBar = this.ribbonStatusBar;
            this.MainRibbon.Toolbar.ItemLinks.Add(this.barButtonItemOpen);
            this.MainRibbon.Toolbar.ItemLinks.Add(this.barButtonItemSave);
            this.MainRibbon.Toolbar.ItemLinks.Add(this.barButtonItemWizardSystem, true);
            this.MainRibbon.Toolbar.ItemLinks.Add(this.barButtonItemVerify);
            this.MainRibbon.Toolbar.ItemLinks.Add(this.barButtonItemPrint, true);
            this.MainRibbon.Toolbar.ShowCustomizeItem = false;
            this.MainRibbon.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.MainRibbon_SelectedPageChanging);
            // 
            // applicationMenu
            // 
            this.applicationMenu.BottomPaneControlContainer = null;
            this.applicationMenu.ItemLinks.Add(this.barButtonItemOpen);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemSave, true);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemSaveAs);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemClose, true);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemPrint, true);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemAbout, true);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemExit, true);
            this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.MainRibbon;
            this.applicationMenu.RightPaneControlContainer = null;
            // 
            // barButtonItemOpen
            // 
            this.barButtonItemOpen.Caption = "Ap&ri...";
            this.barButtonItemOpen.Glyph = global::PVDesign.MainResource.Open;
            this.barButtonItemOpen.Id = 1;
            this.barButtonItemOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            toolTipItem1.Text = "Apre un progetto di impianto fotovoltaico";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemOpen.SuperTip = superToolTip1;
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "&Salva";
            this.barButtonItemSave.Glyph = global::PVDesign.MainResource.Save;
            this.barButtonItemSave.Id = 0;
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItemSave.Name = "barButtonItemSave";
            toolTipItem2.Text = "Salva il progetto fotovoltaico corrente";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemSave.SuperTip = superToolTip2;
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemSaveAs
            // 
            this.barButtonItemSaveAs.Caption = "S&alva con nome...";
            this.barButtonItemSaveAs.Glyph = global::PVDesign.MainResource.SaveFileAs;
            this.barButtonItemSaveAs.Id = 2;
            this.barButtonItemSaveAs.Name = "barButtonItemSaveAs";
            toolTipItem3.Text = "Salva il progetto fotovoltaico corrente assegnandogli un nuovo nome";
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemSaveAs.SuperTip = superToolTip3;
            this.barButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveAs_ItemClick);
            // 
            // barButtonItemClose
            // 
            this.barButtonItemClose.Caption = "C&hiudi";
            this.barButtonItemClose.Glyph = global::PVDesign.MainResource.Close;
            this.barButtonItemClose.Id = 7;
            this.barButtonItemClose.Name = "barButtonItemClose";
            toolTipItem4.Text = "Chiude il progetto corrente";
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemClose.SuperTip = superToolTip4;
            this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_ItemClick);
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "S&tampa...";
            this.barButtonItemPrint.Glyph = global::PVDesign.MainResource.Print;
            this.barButtonItemPrint.Id = 8;
            this.barButtonItemPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            toolTipItem5.Text = "Stampa la documentazione del progetto";
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemPrint.SuperTip = superToolTip5;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Caption = "&Informazioni su BlueSol Design...";
            this.barButtonItemAbout.Glyph = global::PVDesign.MainResource.info;
            this.barButtonItemAbout.Id = 96;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Caption = "&Uscita";
            this.barButtonItemExit.Glyph = global::PVDesign.MainResource.Exit;
            this.barButtonItemExit.Id = 9;
            this.barButtonItemExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExit.LargeGlyph")));
            this.barButtonItemExit.LargeWidth = 60;
            this.barButtonItemExit.Name = "barButtonItemExit";
            toolTipItem6.Text = "Chiude il programma";
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonItemExit.SuperTip = superToolTip6;
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // barSubItemNew
            // 
            this.barSubItemNew.Caption = "&Nuovo";
            this.barSubItemNew.Id = 6;
            this.barSubItemNew.LargeGlyph = global::PVDesign.MainResource.New_Large;
            this.barSubItemNew.LargeWidth = 60;
            this.barSubItemNew.Name = "barSubItemNew";
            toolTipItem7.Text = "Crea un nuovo progetto";
            superToolTip7.Items.Add(toolTipItem7);
            this.barSubItemNew.SuperTip = superToolTip7;
            // 
            // barButtonItemWizardSystem
            // 
            this.barButtonItemWizardSystem.Caption = "Wizard di Dimensionamento";
            this.barButtonItemWizardSystem.Glyph = global::PVDesign.MainResource.NewWizard;
            this.barButtonItemWizardSystem.Id = 12;
            this.barButtonItemWizardSystem.LargeGlyph = global::PVDesign.MainResource.NewWizard_Large;
            this.barButtonItemWizardSystem.Name = "barButtonItemWizardSystem";
            toolTipItem8.Text = "Wizard di predimensionamento guidato dell\'impianto fotovoltaico";
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonItemWizardSystem.SuperTip = superToolTip8;
            this.barButtonItemWizardSystem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWizardSystem_ItemClick);
            // 
            // barButtonItemRedraw
            // 
            this.barButtonItemRedraw.Caption = "Ridisegna";
            this.barButtonItemRedraw.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemRedraw.Glyph = global::PVDesign.CADResource.Refresh;
            this.barButtonItemRedraw.Id = 13;
            this.barButtonItemRedraw.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemRedraw.Name = "barButtonItemRedraw";
            this.barButtonItemRedraw.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemRedraw.Tag = "redraw";
            this.barButtonItemRedraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemZPos
            // 
            this.barButtonItemZPos.Caption = "Zoom positivo";
            this.barButtonItemZPos.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemZPos.Glyph = global::PVDesign.MainResource.ZoomIn;
            this.barButtonItemZPos.Id = 14;
            this.barButtonItemZPos.Name = "barButtonItemZPos";
            toolTipItem9.Text = "Zoom positivo, ingrandimento della vista con rapporto 2:1";
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonItemZPos.SuperTip = superToolTip9;
            this.barButtonItemZPos.Tag = "zpos2";
            this.barButtonItemZPos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemZNeg
            // 
            this.barButtonItemZNeg.Caption = "Zoom negativo";
            this.barButtonItemZNeg.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemZNeg.Glyph = global::PVDesign.MainResource.ZoomOut;
            this.barButtonItemZNeg.Id = 15;
            this.barButtonItemZNeg.Name = "barButtonItemZNeg";
            toolTipItem10.Text = "Zoom negativo, rimpicciolimento della vista con rapporto 1:2";
            superToolTip10.Items.Add(toolTipItem10);
            this.barButtonItemZNeg.SuperTip = superToolTip10;
            this.barButtonItemZNeg.Tag = "zneg2";
            this.barButtonItemZNeg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemEnlarge
            // 
            this.barButtonItemEnlarge.Caption = "Ingrandimento";
            this.barButtonItemEnlarge.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemEnlarge.Glyph = global::PVDesign.MainResource.Zoom;
            this.barButtonItemEnlarge.Id = 16;
            this.barButtonItemEnlarge.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control));
            this.barButtonItemEnlarge.LargeGlyph = global::PVDesign.MainResource.Zoom_Large;
            this.barButtonItemEnlarge.Name = "barButtonItemEnlarge";
            this.barButtonItemEnlarge.Tag = "enlwin";
            this.barButtonItemEnlarge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemZAll
            // 
            this.barButtonItemZAll.Caption = "Vista ottimale";
            this.barButtonItemZAll.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemZAll.Glyph = global::PVDesign.MainResource.ViewAll;
            this.barButtonItemZAll.Id = 17;
            this.barButtonItemZAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            this.barButtonItemZAll.Name = "barButtonItemZAll";
            this.barButtonItemZAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemZAll.Tag = "viewall";
            this.barButtonItemZAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemZPrevous
            // 
            this.barButtonItemZPrevous.Caption = "Vista precedente";
            this.barButtonItemZPrevous.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemZPrevous.Glyph = global::PVDesign.MainResource.Previous;
            this.barButtonItemZPrevous.Id = 18;
            this.barButtonItemZPrevous.Name = "barButtonItemZPrevous";
            this.barButtonItemZPrevous.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemZPrevous.Tag = "previous";
            this.barButtonItemZPrevous.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemInsPlan
            // 
            this.barButtonItemInsPlan.Caption = "Planimetria";
            this.barButtonItemInsPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemInsPlan.Glyph")));
            this.barButtonItemInsPlan.Hint = "Inserimento della planimetria";
            this.barButtonItemInsPlan.Id = 20;
            this.barButtonItemInsPlan.Name = "barButtonItemInsPlan";
            toolTipItem11.Text = "Inserimento della planimetria";
            superToolTip11.Items.Add(toolTipItem11);
            this.barButtonItemInsPlan.SuperTip = superToolTip11;
            this.barButtonItemInsPlan.Tag = "#asinc#insplan";
            this.barButtonItemInsPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemSetPlan
            // 
            this.barButtonItemSetPlan.Caption = "Imposta planimetria";
            this.barButtonItemSetPlan.Glyph = global::PVDesign.MainResource.PlanimetrySetup;
            this.barButtonItemSetPlan.Hint = "Impostazioni della planimetria";
            this.barButtonItemSetPlan.Id = 21;
            this.barButtonItemSetPlan.Name = "barButtonItemSetPlan";
            toolTipItem12.Text = "Impostazione della planimetria";
            superToolTip12.Items.Add(toolTipItem12);
            this.barButtonItemSetPlan.SuperTip = superToolTip12;
            this.barButtonItemSetPlan.Tag = "#asinc#setplan";
            this.barButtonItemSetPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemInsModules
            // 
            this.barButtonItemInsModules.Caption = "Stringhe";
            this.barButtonItemInsModules.Glyph = global::PVDesign.MainResource.InsertString;
            this.barButtonItemInsModules.Hint = "Disposizione delle stringhe dell\'impianto nella planimetria";
            this.barButtonItemInsModules.Id = 22;
            this.barButtonItemInsModules.Name = "barButtonItemInsModules";
            toolTipItem13.Text = "Inserimento dei moduli";
            superToolTip13.Items.Add(toolTipItem13);
            this.barButtonItemInsModules.SuperTip = superToolTip13;
            this.barButtonItemInsModules.Tag = "#asinc#insmodules";
            this.barButtonItemInsModules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemOpenSite
            // 
            this.barButtonItemOpenSite.Caption = "Scelta località";
            this.barButtonItemOpenSite.Id = 23;
            this.barButtonItemOpenSite.LargeGlyph = global::PVDesign.MainResource.Site;
            this.barButtonItemOpenSite.LargeWidth = 90;
            this.barButtonItemOpenSite.Name = "barButtonItemOpenSite";
            this.barButtonItemOpenSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenSite_ItemClick);
            // 
            // barButtonItemSettings
            // 
            this.barButtonItemSettings.Caption = "Impostazioni";
            this.barButtonItemSettings.Id = 24;
            this.barButtonItemSettings.LargeGlyph = global::PVDesign.MainResource.Settings_Large;
            this.barButtonItemSettings.Name = "barButtonItemSettings";
            toolTipItem14.Text = "Modifica le impostazioni generali dell\'applicazione";
            superToolTip14.Items.Add(toolTipItem14);
            this.barButtonItemSettings.SuperTip = superToolTip14;
            this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
            // 
            // barButtonItemSysDel
            // 
            this.barButtonItemSysDel.Caption = "Elimina...";
            this.barButtonItemSysDel.Enabled = false;
            this.barButtonItemSysDel.Id = 25;
            this.barButtonItemSysDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.barButtonItemSysDel.LargeGlyph = global::PVDesign.MainResource.Erase_Large;
            this.barButtonItemSysDel.Name = "barButtonItemSysDel";
            this.barButtonItemSysDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemSysAddInverter
            // 
            this.barButtonItemSysAddInverter.Caption = "Aggiunge Inverter...";
            this.barButtonItemSysAddInverter.Enabled = false;
            this.barButtonItemSysAddInverter.Glyph = global::PVDesign.MainResource.Inverter;
            this.barButtonItemSysAddInverter.Id = 26;
            this.barButtonItemSysAddInverter.Name = "barButtonItemSysAddInverter";
            this.barButtonItemSysAddInverter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemSysCut
            // 
            this.barButtonItemSysCut.Caption = "Taglia";
            this.barButtonItemSysCut.Enabled = false;
            this.barButtonItemSysCut.Glyph = global::PVDesign.MainResource.Cut;
            this.barButtonItemSysCut.Id = 26;
            this.barButtonItemSysCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control));
            this.barButtonItemSysCut.Name = "barButtonItemSysCut";
            this.barButtonItemSysCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemSysAddPanel
            // 
            this.barButtonItemSysAddPanel.Caption = "Aggiunge Quadri...";
            this.barButtonItemSysAddPanel.Enabled = false;
            this.barButtonItemSysAddPanel.Glyph = global::PVDesign.MainResource.Panel;
            this.barButtonItemSysAddPanel.Id = 27;
            this.barButtonItemSysAddPanel.Name = "barButtonItemSysAddPanel";
            this.barButtonItemSysAddPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemSysAddString
            // 
            this.barButtonItemSysAddString.Caption = "Aggiunge Stringhe...";
            this.barButtonItemSysAddString.Enabled = false;
            this.barButtonItemSysAddString.Glyph = global::PVDesign.MainResource.StringSmall;
            this.barButtonItemSysAddString.Id = 28;
            this.barButtonItemSysAddString.Name = "barButtonItemSysAddString";
            this.barButtonItemSysAddString.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemInsDevices
            // 
            this.barButtonItemInsDevices.Caption = "Dispositivi";
            this.barButtonItemInsDevices.Glyph = global::PVDesign.MainResource.InsertDevice;
            this.barButtonItemInsDevices.Hint = "Disposizione nella planinetria di quadri elettrici ed inverter";
            this.barButtonItemInsDevices.Id = 29;
            this.barButtonItemInsDevices.Name = "barButtonItemInsDevices";
            this.barButtonItemInsDevices.Tag = "#asinc#insdevices";
            this.barButtonItemInsDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemInsCable
            // 
            this.barButtonItemInsCable.Caption = "Cavi";
            this.barButtonItemInsCable.Glyph = global::PVDesign.MainResource.InsertCable;
            this.barButtonItemInsCable.Hint = "Disposizione dei cavi";
            this.barButtonItemInsCable.Id = 30;
            this.barButtonItemInsCable.Name = "barButtonItemInsCable";
            this.barButtonItemInsCable.Tag = "#asinc#inscable";
            this.barButtonItemInsCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barEditItemProgress
            // 
            this.barEditItemProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemProgress.Caption = "Progress";
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar1;
            this.barEditItemProgress.EditValue = 0;
            this.barEditItemProgress.Id = 31;
            this.barEditItemProgress.Name = "barEditItemProgress";
            this.barEditItemProgress.Tag = 0;
            this.barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barEditItemProgress.Width = 200;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barButtonItemMakeScheme
            // 
            this.barButtonItemMakeScheme.Caption = "Genera schema elettrico...";
            this.barButtonItemMakeScheme.Id = 32;
            this.barButtonItemMakeScheme.LargeGlyph = global::PVDesign.MainResource.ElectricScheme;
            this.barButtonItemMakeScheme.LargeWidth = 100;
            this.barButtonItemMakeScheme.Name = "barButtonItemMakeScheme";
            this.barButtonItemMakeScheme.Tag = "#asinc#makescheme";
            this.barButtonItemMakeScheme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElectricCAD_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Elimina";
            this.barButtonItemDelete.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemDelete.Glyph = global::PVDesign.MainResource.Erase;
            this.barButtonItemDelete.Hint = "Elimina primitiva grafica";
            this.barButtonItemDelete.Id = 33;
            this.barButtonItemDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemDelete.Tag = "delete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemBackward
            // 
            this.barButtonItemBackward.Caption = "Annulla";
            this.barButtonItemBackward.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemBackward.Glyph = global::PVDesign.MainResource.Undo;
            this.barButtonItemBackward.Hint = "Annulla operazione";
            this.barButtonItemBackward.Id = 34;
            this.barButtonItemBackward.Name = "barButtonItemBackward";
            this.barButtonItemBackward.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemBackward.Tag = "backward";
            this.barButtonItemBackward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemForward
            // 
            this.barButtonItemForward.Caption = "Ripeti";
            this.barButtonItemForward.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemForward.Glyph = global::PVDesign.MainResource.Redo;
            this.barButtonItemForward.Hint = "Ripete operazione";
            this.barButtonItemForward.Id = 35;
            this.barButtonItemForward.Name = "barButtonItemForward";
            this.barButtonItemForward.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemForward.Tag = "forward";
            this.barButtonItemForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemSysSetProperties
            // 
            this.barButtonItemSysSetProperties.Caption = "Proprietà dispositivi";
            this.barButtonItemSysSetProperties.Glyph = global::PVDesign.MainResource.DeviceSettings;
            this.barButtonItemSysSetProperties.Id = 36;
            this.barButtonItemSysSetProperties.Name = "barButtonItemSysSetProperties";
            this.barButtonItemSysSetProperties.Tag = "#asinc#setproperties";
            this.barButtonItemSysSetProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemWizardCables
            // 
            this.barButtonItemWizardCables.Caption = "Wizard definizione cablaggi";
            this.barButtonItemWizardCables.Id = 37;
            this.barButtonItemWizardCables.LargeGlyph = global::PVDesign.MainResource.WizardCable;
            this.barButtonItemWizardCables.Name = "barButtonItemWizardCables";
            this.barButtonItemWizardCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWizardCables_ItemClick);
            // 
            // barButtonItemVerify
            // 
            this.barButtonItemVerify.Caption = "Verifica impianto...";
            this.barButtonItemVerify.Glyph = global::PVDesign.MainResource.Verify;
            this.barButtonItemVerify.Id = 38;
            this.barButtonItemVerify.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)))));
            this.barButtonItemVerify.LargeGlyph = global::PVDesign.MainResource.VerifySystem;
            this.barButtonItemVerify.LargeWidth = 100;
            this.barButtonItemVerify.Name = "barButtonItemVerify";
            toolTipItem15.Text = "Verifica dell\'impianto";
            superToolTip15.Items.Add(toolTipItem15);
            this.barButtonItemVerify.SuperTip = superToolTip15;
            this.barButtonItemVerify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVerify_ItemClick);
            // 
            // barButtonItemMakePanoramicShade
            // 
            this.barButtonItemMakePanoramicShade.Caption = "Ombreggiamento";
            this.barButtonItemMakePanoramicShade.Id = 40;
            this.barButtonItemMakePanoramicShade.LargeGlyph = global::PVDesign.MainResource.SunShadow;
            this.barButtonItemMakePanoramicShade.Name = "barButtonItemMakePanoramicShade";
            this.barButtonItemMakePanoramicShade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakePanoramicShade_ItemClick);
            // 
            // barButtonItemSaveDWG
            // 
            this.barButtonItemSaveDWG.Caption = "Esporta DWG";
            this.barButtonItemSaveDWG.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemSaveDWG.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveDWG.Glyph")));
            this.barButtonItemSaveDWG.Hint = "Esporta il disegno in formato DWG";
            this.barButtonItemSaveDWG.Id = 43;
            this.barButtonItemSaveDWG.Name = "barButtonItemSaveDWG";
            this.barButtonItemSaveDWG.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemSaveDWG.Tag = "#asinc#exportdwg";
            this.barButtonItemSaveDWG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemPlot
            // 
            this.barButtonItemPlot.Caption = "Stampa disegno";
            this.barButtonItemPlot.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemPlot.Glyph = global::PVDesign.MainResource.Print;
            this.barButtonItemPlot.Id = 44;
            this.barButtonItemPlot.Name = "barButtonItemPlot";
            this.barButtonItemPlot.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem1.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem1.Text = "Stampa";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = resources.GetString("toolTipItem16.Text");
            superToolTip16.Items.Add(toolTipTitleItem1);
            superToolTip16.Items.Add(toolTipItem16);
            this.barButtonItemPlot.SuperTip = superToolTip16;
            this.barButtonItemPlot.Tag = "#asinc#print";
            this.barButtonItemPlot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemPlotPreview
            // 
            this.barButtonItemPlotPreview.Caption = "Anteprima disegno";
            this.barButtonItemPlotPreview.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemPlotPreview.Glyph = global::PVDesign.MainResource.PrintPreview;
            this.barButtonItemPlotPreview.Hint = "Anteprima della stampa del disegno";
            this.barButtonItemPlotPreview.Id = 45;
            this.barButtonItemPlotPreview.Name = "barButtonItemPlotPreview";
            this.barButtonItemPlotPreview.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemPlotPreview.Tag = "#asinc#prnpreview";
            this.barButtonItemPlotPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemPlotSettings
            // 
            this.barButtonItemPlotSettings.Caption = "Impostazioni di stampa disegno";
            this.barButtonItemPlotSettings.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemPlotSettings.Glyph = global::PVDesign.MainResource.PrintSetup;
            this.barButtonItemPlotSettings.Hint = "Impostazione della stampa del disegno";
            this.barButtonItemPlotSettings.Id = 46;
            this.barButtonItemPlotSettings.Name = "barButtonItemPlotSettings";
            this.barButtonItemPlotSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemPlotSettings.Tag = "#asinc#setprinter";
            this.barButtonItemPlotSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemSelect
            // 
            this.barButtonItemSelect.Caption = "Selezione";
            this.barButtonItemSelect.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemSelect.Glyph = global::PVDesign.CADResource.Select;
            this.barButtonItemSelect.Hint = "Attiva la modalità di selezione degli oggetti grafici";
            this.barButtonItemSelect.Id = 47;
            this.barButtonItemSelect.Name = "barButtonItemSelect";
            this.barButtonItemSelect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemSelect.Tag = "ediprim";
            this.barButtonItemSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemf1
            // 
            this.barButtonItemf1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemf1.Caption = "Visualizzazione su 1 finestra";
            this.barButtonItemf1.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemf1.DropDownControl = this.popupMenuViewWin;
            this.barButtonItemf1.Glyph = global::PVDesign.CADResource.f1;
            this.barButtonItemf1.Hint = "Visualizzazione su una finestra";
            this.barButtonItemf1.Id = 48;
            this.barButtonItemf1.Name = "barButtonItemf1";
            this.barButtonItemf1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemf1.Tag = "w1";
            this.barButtonItemf1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // popupMenuViewWin
            // 
            this.popupMenuViewWin.ItemLinks.Add(this.barButtonItemf2o);
            this.popupMenuViewWin.ItemLinks.Add(this.barButtonItemf2v);
            this.popupMenuViewWin.ItemLinks.Add(this.barButtonItemf4c);
            this.popupMenuViewWin.Name = "popupMenuViewWin";
            this.popupMenuViewWin.Ribbon = this.MainRibbon;
            // 
            // barButtonItemf2o
            // 
            this.barButtonItemf2o.Caption = "2 Finestre orizzontali";
            this.barButtonItemf2o.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemf2o.Glyph = global::PVDesign.CADResource.f2o;
            this.barButtonItemf2o.Hint = "Visualizzazione su 2 finestre orizzontali";
            this.barButtonItemf2o.Id = 52;
            this.barButtonItemf2o.Name = "barButtonItemf2o";
            this.barButtonItemf2o.Tag = "w2Horiz";
            this.barButtonItemf2o.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemf2v
            // 
            this.barButtonItemf2v.Caption = "2 Finestre verticali";
            this.barButtonItemf2v.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemf2v.Glyph = global::PVDesign.CADResource.f2v;
            this.barButtonItemf2v.Hint = "Visualizzazione su 2 finestre verticali";
            this.barButtonItemf2v.Id = 53;
            this.barButtonItemf2v.Name = "barButtonItemf2v";
            this.barButtonItemf2v.Tag = "w2vert";
            this.barButtonItemf2v.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemf4c
            // 
            this.barButtonItemf4c.Caption = "4 Finestre";
            this.barButtonItemf4c.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemf4c.Glyph = global::PVDesign.CADResource.f4c;
            this.barButtonItemf4c.Hint = "Visualizzazione su 4 finestre";
            this.barButtonItemf4c.Id = 54;
            this.barButtonItemf4c.Name = "barButtonItemf4c";
            this.barButtonItemf4c.Tag = "w4center";
            this.barButtonItemf4c.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 51;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonGroupBackForw
            // 
            this.barButtonGroupBackForw.Caption = "barButtonGroupBackForw";
            this.barButtonGroupBackForw.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonGroupBackForw.Id = 55;
            this.barButtonGroupBackForw.ItemLinks.Add(this.barButtonItemBackward);
            this.barButtonGroupBackForw.ItemLinks.Add(this.barButtonItemForward);
            this.barButtonGroupBackForw.Name = "barButtonGroupBackForw";
            // 
            // barButtonGroupDel
            // 
            this.barButtonGroupDel.Caption = "barButtonGroupDel";
            this.barButtonGroupDel.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonGroupDel.Id = 56;
            this.barButtonGroupDel.ItemLinks.Add(this.barButtonItemDelete);
            this.barButtonGroupDel.ItemLinks.Add(this.barButtonItemDelpart);
            this.barButtonGroupDel.Name = "barButtonGroupDel";
            // 
            // barButtonItemDelpart
            // 
            this.barButtonItemDelpart.Caption = "Cancella parte";
            this.barButtonItemDelpart.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemDelpart.Glyph = global::PVDesign.CADResource.Canparte;
            this.barButtonItemDelpart.Id = 83;
            this.barButtonItemDelpart.Name = "barButtonItemDelpart";
            toolTipTitleItem2.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem2.Text = "Cancella parte";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = resources.GetString("toolTipItem17.Text");
            superToolTip17.Items.Add(toolTipTitleItem2);
            superToolTip17.Items.Add(toolTipItem17);
            this.barButtonItemDelpart.SuperTip = superToolTip17;
            this.barButtonItemDelpart.Tag = "delpart";
            this.barButtonItemDelpart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonGroupViewCmd
            // 
            this.barButtonGroupViewCmd.Caption = "barButtonGroupViewCmd";
            this.barButtonGroupViewCmd.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonGroupViewCmd.Id = 57;
            this.barButtonGroupViewCmd.ItemLinks.Add(this.barButtonItemRedraw);
            this.barButtonGroupViewCmd.ItemLinks.Add(this.barButtonItemZAll);
            this.barButtonGroupViewCmd.ItemLinks.Add(this.barButtonItemZPrevous);
            this.barButtonGroupViewCmd.ItemLinks.Add(this.barButtonItemf1);
            this.barButtonGroupViewCmd.Name = "barButtonGroupViewCmd";
            // 
            // barButtonGroupViewWin
            // 
            this.barButtonGroupViewWin.Caption = "barButtonGroupViewWin";
            this.barButtonGroupViewWin.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonGroupViewWin.Id = 58;
            this.barButtonGroupViewWin.ItemLinks.Add(this.barButtonItemAttrib);
            this.barButtonGroupViewWin.ItemLinks.Add(this.barButtonItemShowLayers);
            this.barButtonGroupViewWin.ItemLinks.Add(this.barButtonItemShowCoord);
            this.barButtonGroupViewWin.ItemLinks.Add(this.barButtonItemGrid);
            this.barButtonGroupViewWin.Name = "barButtonGroupViewWin";
            // 
            // barButtonItemAttrib
            // 
            this.barButtonItemAttrib.Caption = "Attributi";
            this.barButtonItemAttrib.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemAttrib.Glyph = global::PVDesign.CADResource.Attribute;
            this.barButtonItemAttrib.Hint = "Visualizza/Nasconde gli attributi degli oggetti grafici";
            this.barButtonItemAttrib.Id = 62;
            this.barButtonItemAttrib.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            this.barButtonItemAttrib.Name = "barButtonItemAttrib";
            this.barButtonItemAttrib.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemAttrib.Tag = "#asinc#attribs";
            this.barButtonItemAttrib.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemShowLayers
            // 
            this.barButtonItemShowLayers.Caption = "Livelli";
            this.barButtonItemShowLayers.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemShowLayers.Glyph = global::PVDesign.CADResource.Layers;
            this.barButtonItemShowLayers.Hint = "Visualizza/Nasconde la finestra di gestione dei livelli";
            this.barButtonItemShowLayers.Id = 60;
            this.barButtonItemShowLayers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
            this.barButtonItemShowLayers.Name = "barButtonItemShowLayers";
            this.barButtonItemShowLayers.Tag = "#asinc#viewlayer";
            this.barButtonItemShowLayers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemShowCoord
            // 
            this.barButtonItemShowCoord.Caption = "Coordinate";
            this.barButtonItemShowCoord.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemShowCoord.Glyph = global::PVDesign.CADResource.Coordinate;
            this.barButtonItemShowCoord.Hint = "Visualizza/Nasconde la finestra delle coordinate";
            this.barButtonItemShowCoord.Id = 61;
            this.barButtonItemShowCoord.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.barButtonItemShowCoord.Name = "barButtonItemShowCoord";
            this.barButtonItemShowCoord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barButtonItemShowCoord.Tag = "#asinc#viewcoord";
            this.barButtonItemShowCoord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemGrid
            // 
            this.barButtonItemGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemGrid.Caption = "Griglia";
            this.barButtonItemGrid.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemGrid.Glyph = global::PVDesign.CADResource.ShowGrid;
            this.barButtonItemGrid.Hint = "Visualizza/Nasconde la griglia";
            this.barButtonItemGrid.Id = 59;
            this.barButtonItemGrid.Name = "barButtonItemGrid";
            this.barButtonItemGrid.Tag = "gronoff";
            this.barButtonItemGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonGroupInsertBase
            // 
            this.barButtonGroupInsertBase.Caption = "barButtonGroupInsertBase";
            this.barButtonGroupInsertBase.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonGroupInsertBase.Id = 63;
            this.barButtonGroupInsertBase.ItemLinks.Add(this.barButtonItemSegment);
            this.barButtonGroupInsertBase.ItemLinks.Add(this.barButtonItemA2ep);
            this.barButtonGroupInsertBase.ItemLinks.Add(this.barButtonItemCcenpt);
            this.barButtonGroupInsertBase.ItemLinks.Add(this.barButtonItemTxt);
            this.barButtonGroupInsertBase.ItemLinks.Add(this.barButtonItemPoint);
            this.barButtonGroupInsertBase.Name = "barButtonGroupInsertBase";
            this.barButtonGroupInsertBase.Tag = "point";
            // 
            // barButtonItemSegment
            // 
            this.barButtonItemSegment.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemSegment.Caption = "Segmento";
            this.barButtonItemSegment.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemSegment.DropDownControl = this.popupMenuSegm;
            this.barButtonItemSegment.Glyph = global::PVDesign.CADResource.Segm;
            this.barButtonItemSegment.Hint = "Segmento per 2 punti";
            this.barButtonItemSegment.Id = 65;
            this.barButtonItemSegment.Name = "barButtonItemSegment";
            this.barButtonItemSegment.Tag = "segment";
            this.barButtonItemSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // popupMenuSegm
            // 
            this.popupMenuSegm.ItemLinks.Add(this.barButtonItemPieceWise);
            this.popupMenuSegm.ItemLinks.Add(this.barButtonItemParDist);
            this.popupMenuSegm.ItemLinks.Add(this.barButtonItemAtAngle);
            this.popupMenuSegm.Name = "popupMenuSegm";
            this.popupMenuSegm.Ribbon = this.MainRibbon;
            // 
            // barButtonItemPieceWise
            // 
            this.barButtonItemPieceWise.Caption = "Spezzata";
            this.barButtonItemPieceWise.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemPieceWise.Glyph = global::PVDesign.CADResource.Segmsp;
            this.barButtonItemPieceWise.Hint = "Spezzata di segmenti consecutivi";
            this.barButtonItemPieceWise.Id = 66;
            this.barButtonItemPieceWise.Name = "barButtonItemPieceWise";
            this.barButtonItemPieceWise.Tag = "piecewise";
            this.barButtonItemPieceWise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemParDist
            // 
            this.barButtonItemParDist.Caption = "Parallelo per punto";
            this.barButtonItemParDist.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemParDist.Glyph = global::PVDesign.CADResource.Parpt;
            this.barButtonItemParDist.Id = 68;
            this.barButtonItemParDist.Name = "barButtonItemParDist";
            this.barButtonItemParDist.Tag = "parpt";
            this.barButtonItemParDist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemAtAngle
            // 
            this.barButtonItemAtAngle.Caption = "Inclinato";
            this.barButtonItemAtAngle.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemAtAngle.Glyph = global::PVDesign.CADResource.Incl;
            this.barButtonItemAtAngle.Hint = "Crea un segmento inclinato rispetto al segmento selezionato";
            this.barButtonItemAtAngle.Id = 67;
            this.barButtonItemAtAngle.Name = "barButtonItemAtAngle";
            this.barButtonItemAtAngle.Tag = "atangle";
            this.barButtonItemAtAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemA2ep
            // 
            this.barButtonItemA2ep.Caption = "Arco";
            this.barButtonItemA2ep.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemA2ep.Glyph = global::PVDesign.CADResource.Arc;
            this.barButtonItemA2ep.Hint = "Genera un arco di circonferenza assegnando prima i due estremi e poi il punto int" +
                "ermedio";
            this.barButtonItemA2ep.Id = 71;
            this.barButtonItemA2ep.Name = "barButtonItemA2ep";
            this.barButtonItemA2ep.Tag = "a2ep";
            this.barButtonItemA2ep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemCcenpt
            // 
            this.barButtonItemCcenpt.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemCcenpt.Caption = "Circonferenza centro-punto";
            this.barButtonItemCcenpt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemCcenpt.DropDownControl = this.popupMenuCirc;
            this.barButtonItemCcenpt.Glyph = global::PVDesign.CADResource.ccenpt;
            this.barButtonItemCcenpt.Hint = "Costruisce una circonferenza con centro nel primo punto e passante per il second" +
                "o punto. ";
            this.barButtonItemCcenpt.Id = 72;
            this.barButtonItemCcenpt.Name = "barButtonItemCcenpt";
            this.barButtonItemCcenpt.Tag = "ccenpt";
            this.barButtonItemCcenpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // popupMenuCirc
            // 
            this.popupMenuCirc.ItemLinks.Add(this.barButtonItemC3pt);
            this.popupMenuCirc.Name = "popupMenuCirc";
            this.popupMenuCirc.Ribbon = this.MainRibbon;
            // 
            // barButtonItemC3pt
            // 
            this.barButtonItemC3pt.Caption = "Circonferenza 3 punti";
            this.barButtonItemC3pt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemC3pt.Glyph = global::PVDesign.CADResource.c3pt;
            this.barButtonItemC3pt.Hint = "Costruisce una circonferenza passante per tre punti dati. I tre punti non devono" +
                " essere allineati. ";
            this.barButtonItemC3pt.Id = 73;
            this.barButtonItemC3pt.Name = "barButtonItemC3pt";
            this.barButtonItemC3pt.Tag = "c3pt";
            this.barButtonItemC3pt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemTxt
            // 
            this.barButtonItemTxt.Caption = "Testo";
            this.barButtonItemTxt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemTxt.Glyph = global::PVDesign.CADResource.Text;
            this.barButtonItemTxt.Hint = "Inserisce un testo ";
            this.barButtonItemTxt.Id = 75;
            this.barButtonItemTxt.Name = "barButtonItemTxt";
            this.barButtonItemTxt.Tag = "tmultiline";
            this.barButtonItemTxt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemPoint
            // 
            this.barButtonItemPoint.Caption = "Punto";
            this.barButtonItemPoint.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemPoint.Glyph = global::PVDesign.CADResource.Point;
            this.barButtonItemPoint.Hint = "Inserisce un punto";
            this.barButtonItemPoint.Id = 78;
            this.barButtonItemPoint.Name = "barButtonItemPoint";
            this.barButtonItemPoint.Tag = "point";
            this.barButtonItemPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonGroupInsertAdv
            // 
            this.barButtonGroupInsertAdv.Caption = "barButtonGroupInsertAdv";
            this.barButtonGroupInsertAdv.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonGroupInsertAdv.Id = 64;
            this.barButtonGroupInsertAdv.ItemLinks.Add(this.barButtonItemRectangle);
            this.barButtonGroupInsertAdv.ItemLinks.Add(this.barButtonItemSpline);
            this.barButtonGroupInsertAdv.ItemLinks.Add(this.barButtonItemHatching);
            this.barButtonGroupInsertAdv.ItemLinks.Add(this.barButtonItemD2pt);
            this.barButtonGroupInsertAdv.Name = "barButtonGroupInsertAdv";
            // 
            // barButtonItemRectangle
            // 
            this.barButtonItemRectangle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRectangle.Caption = "Rettangolo";
            this.barButtonItemRectangle.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemRectangle.DropDownControl = this.popupMenuPoly;
            this.barButtonItemRectangle.Glyph = global::PVDesign.CADResource.Rect;
            this.barButtonItemRectangle.Hint = "Genera un rettangolo la cui diagonale ha per estremi i due selezionati. Il rettan" +
                "golo é formato da un’unica polilinea composta da tratti di tipo segmento";
            this.barButtonItemRectangle.Id = 69;
            this.barButtonItemRectangle.Name = "barButtonItemRectangle";
            this.barButtonItemRectangle.Tag = "rectangle";
            this.barButtonItemRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // popupMenuPoly
            // 
            this.popupMenuPoly.ItemLinks.Add(this.barButtonItemPolyline);
            this.popupMenuPoly.Name = "popupMenuPoly";
            this.popupMenuPoly.Ribbon = this.MainRibbon;
            // 
            // barButtonItemPolyline
            // 
            this.barButtonItemPolyline.Caption = "Polilinea";
            this.barButtonItemPolyline.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemPolyline.Glyph = global::PVDesign.CADResource.Polyline;
            this.barButtonItemPolyline.Hint = "Genera una polilinea dati i vertici. Il comando Fine selezione termina l’inserime" +
                "nto dei punti costituenti l’entità.";
            this.barButtonItemPolyline.Id = 70;
            this.barButtonItemPolyline.Name = "barButtonItemPolyline";
            this.barButtonItemPolyline.Tag = "polyline";
            this.barButtonItemPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemSpline
            // 
            this.barButtonItemSpline.Caption = "Spline";
            this.barButtonItemSpline.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemSpline.Glyph = global::PVDesign.CADResource.Spinecr;
            this.barButtonItemSpline.Hint = "Crea una spline passante attraverso i punti dati,";
            this.barButtonItemSpline.Id = 74;
            this.barButtonItemSpline.Name = "barButtonItemSpline";
            this.barButtonItemSpline.Tag = "spline";
            this.barButtonItemSpline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemHatching
            // 
            this.barButtonItemHatching.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemHatching.Caption = "Campitura";
            this.barButtonItemHatching.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemHatching.DropDownControl = this.popupMenuHatch;
            this.barButtonItemHatching.Glyph = global::PVDesign.CADResource.Hatching;
            this.barButtonItemHatching.Hint = "Consente di eseguire il tratteggio di un perimetro chiuso partendo da un lato de" +
                "l perimetro stesso";
            this.barButtonItemHatching.Id = 76;
            this.barButtonItemHatching.Name = "barButtonItemHatching";
            this.barButtonItemHatching.Tag = "hatching";
            this.barButtonItemHatching.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // popupMenuHatch
            // 
            this.popupMenuHatch.ItemLinks.Add(this.barButtonItemLakehatch);
            this.popupMenuHatch.Name = "popupMenuHatch";
            this.popupMenuHatch.Ribbon = this.MainRibbon;
            // 
            // barButtonItemLakehatch
            // 
            this.barButtonItemLakehatch.Caption = "Capmpitura con laghi";
            this.barButtonItemLakehatch.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemLakehatch.Glyph = global::PVDesign.CADResource.LakeHatch;
            this.barButtonItemLakehatch.Hint = "Realizza la campitura di un perimetro chiuso, escludendo i \"laghi\" interni al per" +
                "imetro, ossia i percorsi chiusi in esso contenuti.";
            this.barButtonItemLakehatch.Id = 77;
            this.barButtonItemLakehatch.Name = "barButtonItemLakehatch";
            this.barButtonItemLakehatch.Tag = "lakehatch";
            this.barButtonItemLakehatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemD2pt
            // 
            this.barButtonItemD2pt.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemD2pt.Caption = "Quota per 2 punti";
            this.barButtonItemD2pt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemD2pt.DropDownControl = this.popupMenuDim;
            this.barButtonItemD2pt.Glyph = global::PVDesign.CADResource.D2pt;
            this.barButtonItemD2pt.Hint = "Crea la quota tra il primo e il secondo punto";
            this.barButtonItemD2pt.Id = 79;
            this.barButtonItemD2pt.Name = "barButtonItemD2pt";
            this.barButtonItemD2pt.Tag = "d2pt";
            this.barButtonItemD2pt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // popupMenuDim
            // 
            this.popupMenuDim.ItemLinks.Add(this.barButtonItemDangle);
            this.popupMenuDim.ItemLinks.Add(this.barButtonItemDdiam);
            this.popupMenuDim.ItemLinks.Add(this.barButtonItemDradius);
            this.popupMenuDim.Name = "popupMenuDim";
            this.popupMenuDim.Ribbon = this.MainRibbon;
            // 
            // barButtonItemDangle
            // 
            this.barButtonItemDangle.Caption = "Quota angolo";
            this.barButtonItemDangle.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemDangle.CausesValidation = true;
            this.barButtonItemDangle.Glyph = global::PVDesign.CADResource.Dangle;
            this.barButtonItemDangle.Hint = "Crea la quota relativa all\'angolo formato tra i due segmenti selezionati";
            this.barButtonItemDangle.Id = 80;
            this.barButtonItemDangle.Name = "barButtonItemDangle";
            this.barButtonItemDangle.Tag = "dangle";
            this.barButtonItemDangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemDdiam
            // 
            this.barButtonItemDdiam.Caption = "Quota diametro";
            this.barButtonItemDdiam.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemDdiam.Glyph = global::PVDesign.CADResource.Ddiam;
            this.barButtonItemDdiam.Hint = "Crea la quota del diametro della circonferenza (o dell\'arco di circonferenza) se" +
                "lezionata";
            this.barButtonItemDdiam.Id = 81;
            this.barButtonItemDdiam.Name = "barButtonItemDdiam";
            this.barButtonItemDdiam.Tag = "ddiam";
            this.barButtonItemDdiam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemDradius
            // 
            this.barButtonItemDradius.Caption = "Quota raggio";
            this.barButtonItemDradius.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemDradius.Glyph = global::PVDesign.CADResource.Dradius;
            this.barButtonItemDradius.Hint = "Crea la quota del raggio della circonferenza (o dell\'arco di circonferenza) sele" +
                "zionata";
            this.barButtonItemDradius.Id = 82;
            this.barButtonItemDradius.Name = "barButtonItemDradius";
            this.barButtonItemDradius.Tag = "dradius";
            this.barButtonItemDradius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemTrim
            // 
            this.barButtonItemTrim.Caption = "Aggiusta";
            this.barButtonItemTrim.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemTrim.Glyph = global::PVDesign.CADResource.Aggiusta;
            this.barButtonItemTrim.Id = 84;
            this.barButtonItemTrim.Name = "barButtonItemTrim";
            toolTipTitleItem3.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem3.Text = "Aggiusta";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Permette di far combaciare esattamente le estremità delle due primitive selezion" +
                "ate tramite il loro accorciamento o prolungamento, a seconda che esista o meno " +
                "un punto di intersezione.";
            superToolTip18.Items.Add(toolTipTitleItem3);
            superToolTip18.Items.Add(toolTipItem18);
            this.barButtonItemTrim.SuperTip = superToolTip18;
            this.barButtonItemTrim.Tag = "trim";
            this.barButtonItemTrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemFillet
            // 
            this.barButtonItemFillet.Caption = "Raccorda";
            this.barButtonItemFillet.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemFillet.Glyph = global::PVDesign.CADResource.Raccordo;
            this.barButtonItemFillet.Id = 85;
            this.barButtonItemFillet.Name = "barButtonItemFillet";
            toolTipTitleItem4.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem4.Text = "Raccordo";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = resources.GetString("toolTipItem19.Text");
            superToolTip19.Items.Add(toolTipTitleItem4);
            superToolTip19.Items.Add(toolTipItem19);
            this.barButtonItemFillet.SuperTip = superToolTip19;
            this.barButtonItemFillet.Tag = "fillet";
            this.barButtonItemFillet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemChamfer
            // 
            this.barButtonItemChamfer.Caption = "Smussa";
            this.barButtonItemChamfer.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemChamfer.Glyph = global::PVDesign.CADResource.Smusso;
            this.barButtonItemChamfer.Id = 86;
            this.barButtonItemChamfer.Name = "barButtonItemChamfer";
            toolTipTitleItem5.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem5.Text = "Smussa";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = resources.GetString("toolTipItem20.Text");
            superToolTip20.Items.Add(toolTipTitleItem5);
            superToolTip20.Items.Add(toolTipItem20);
            this.barButtonItemChamfer.SuperTip = superToolTip20;
            this.barButtonItemChamfer.Tag = "chamfer";
            this.barButtonItemChamfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemDistance
            // 
            this.barButtonItemDistance.Caption = "Distanza";
            this.barButtonItemDistance.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemDistance.Glyph = global::PVDesign.CADResource.Distance;
            this.barButtonItemDistance.Hint = "Calcola la distanza tra due punti";
            this.barButtonItemDistance.Id = 87;
            this.barButtonItemDistance.Name = "barButtonItemDistance";
            this.barButtonItemDistance.Tag = "distance";
            this.barButtonItemDistance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barButtonItemGrorig
            // 
            this.barButtonItemGrorig.Caption = "Origine griglia";
            this.barButtonItemGrorig.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
            this.barButtonItemGrorig.Glyph = global::PVDesign.CADResource.Gridorig;
            this.barButtonItemGrorig.Hint = "Definisce il punto origine della griglia";
            this.barButtonItemGrorig.Id = 88;
            this.barButtonItemGrorig.Name = "barButtonItemGrorig";
            this.barButtonItemGrorig.Tag = "grorig";
            this.barButtonItemGrorig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
            // 
            // barStaticItemLabelPower
            // 
            this.barStaticItemLabelPower.Appearance.ForeColor = System.Drawing.Color.White;
            this.barStaticItemLabelPower.Appearance.Options.UseForeColor = true;
            this.barStaticItemLabelPower.Caption = "Potenza di picco: ";
            this.barStaticItemLabelPower.Id = 89;
            this.barStaticItemLabelPower.Name = "barStaticItemLabelPower";
            this.barStaticItemLabelPower.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemLabelEnergyYield
            // 
            this.barStaticItemLabelEnergyYield.Appearance.ForeColor = System.Drawing.Color.White;
            this.barStaticItemLabelEnergyYield.Appearance.Options.UseForeColor = true;
            this.barStaticItemLabelEnergyYield.Caption = "Produzione annua:";
            this.barStaticItemLabelEnergyYield.Id = 90;
            this.barStaticItemLabelEnergyYield.Name = "barStaticItemLabelEnergyYield";
            this.barStaticItemLabelEnergyYield.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 91;
            this.barButtonGroup1.ItemLinks.Add(this.barStaticItemEnergyYield);
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barStaticItemEnergyYield
            // 
            this.barStaticItemEnergyYield.Id = 92;
            this.barStaticItemEnergyYield.Name = "barStaticItemEnergyYield";
            this.barStaticItemEnergyYield.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 93;
            this.barButtonGroup2.ItemLinks.Add(this.barStaticItemPower);
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barStaticItemPower
            // 
            this.barStaticItemPower.Id = 94;
            this.barStaticItemPower.Name = "barStaticItemPower";
            this.barStaticItemPower.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemExportTabToXls
            // 
            this.barButtonItemExportTabToXls.Caption = "Esporta in XLS";
            this.barButtonItemExportTabToXls.Id = 97;
            this.barButtonItemExportTabToXls.LargeGlyph = global::PVDesign.MainResource.ExportXls;
            this.barButtonItemExportTabToXls.LargeWidth = 110;
            this.barButtonItemExportTabToXls.Name = "barButtonItemExportTabToXls";
            toolTipItem21.Text = "Esporta la tabella dei dati economici in formato Xls";
            superToolTip21.Items.Add(toolTipItem21);
            this.barButtonItemExportTabToXls.SuperTip = superToolTip21;
            this.barButtonItemExportTabToXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportTabToXls_ItemClick);
            // 
            // barButtonItemNewDialog
            // 
            this.barButtonItemNewDialog.Caption = "&Nuovo...";
            this.barButtonItemNewDialog.Id = 98;
            this.barButtonItemNewDialog.LargeGlyph = global::PVDesign.MainResource.New_Large;
            this.barButtonItemNewDialog.LargeWidth = 70;
            this.barButtonItemNewDialog.Name = "barButtonItemNewDialog";
            toolTipItem22.Text = "Creazione di un nuovo progetto";
            superToolTip22.Items.Add(toolTipItem22);
            this.barButtonItemNewDialog.SuperTip = superToolTip22;
            this.barButtonItemNewDialog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewDialog_ItemClick);
            // 
            // barButtonItemSysCopy
            // 
            this.barButtonItemSysCopy.Caption = "Copia";
            this.barButtonItemSysCopy.Enabled = false;
            this.barButtonItemSysCopy.Glyph = global::PVDesign.MainResource.Copy;
            this.barButtonItemSysCopy.Id = 99;
            this.barButtonItemSysCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.barButtonItemSysCopy.Name = "barButtonItemSysCopy";
            this.barButtonItemSysCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemSysPaste
            // 
            this.barButtonItemSysPaste.Caption = "Incolla";
            this.barButtonItemSysPaste.Enabled = false;
            this.barButtonItemSysPaste.Glyph = global::PVDesign.MainResource.Paste;
            this.barButtonItemSysPaste.Id = 100;
            this.barButtonItemSysPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.barButtonItemSysPaste.Name = "barButtonItemSysPaste";
            this.barButtonItemSysPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
            // 
            // barButtonItemInsRoofArea
            // 
            this.barButtonItemInsRoofArea.Caption = "Falde";
            this.barButtonItemInsRoofArea.Hint = "Inserimento di una falda";
            this.barButtonItemInsRoofArea.Id = 101;
            this.barButtonItemInsRoofArea.LargeGlyph = global::PVDesign.MainResource.Roof;
            this.barButtonItemInsRoofArea.LargeWidth = 60;
            this.barButtonItemInsRoofArea.Name = "barButtonItemInsRoofArea";
            this.barButtonItemInsRoofArea.Tag = "#asinc#insroofarea";
            this.barButtonItemInsRoofArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemInsSolid
            // 
            this.barButtonItemInsSolid.Caption = "Ingombri";
            this.barButtonItemInsSolid.Id = 102;
            this.barButtonItemInsSolid.LargeGlyph = global::PVDesign.MainResource.Cube;
            this.barButtonItemInsSolid.LargeWidth = 60;
            this.barButtonItemInsSolid.Name = "barButtonItemInsSolid";
            this.barButtonItemInsSolid.Tag = "#asinc#inssolid";
            this.barButtonItemInsSolid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemImportExport
            // 
            this.barButtonItemImportExport.Caption = "Importa ed esporta";
            this.barButtonItemImportExport.Id = 103;
            this.barButtonItemImportExport.LargeGlyph = global::PVDesign.MainResource.ImpExpIco2;
            this.barButtonItemImportExport.LargeWidth = 90;
            this.barButtonItemImportExport.Name = "barButtonItemImportExport";
            toolTipTitleItem6.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem6.Text = "Importa ed esporta";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Funzionalità d\'importazione ed esportazione dei dati contenuti negli archivi utent" +
                "e, di backup e ripristino degli archivi.";
            superToolTip23.Items.Add(toolTipTitleItem6);
            superToolTip23.Items.Add(toolTipItem23);
            this.barButtonItemImportExport.SuperTip = superToolTip23;
            this.barButtonItemImportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportExport_ItemClick);
            // 
            // barButtonItemComponentsList
            // 
            this.barButtonItemComponentsList.Caption = "Lista componenti...";
            this.barButtonItemComponentsList.Id = 104;
            this.barButtonItemComponentsList.LargeGlyph = global::PVDesign.MainResource.List;
            this.barButtonItemComponentsList.LargeWidth = 100;
            this.barButtonItemComponentsList.Name = "barButtonItemComponentsList";
            toolTipItem24.Text = "Lista dei componenti elettrici dell\'impianto";
            superToolTip24.Items.Add(toolTipItem24);
            this.barButtonItemComponentsList.SuperTip = superToolTip24;
            this.barButtonItemComponentsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemComponentsList_ItemClick);
            // 
            // barButtonItemLayoutStringsWizard
            // 
            this.barButtonItemLayoutStringsWizard.Caption = "Inserimento stringhe";
            this.barButtonItemLayoutStringsWizard.Id = 106;
            this.barButtonItemLayoutStringsWizard.LargeGlyph = global::PVDesign.MainResource.WizardLayoutStrings;
            this.barButtonItemLayoutStringsWizard.LargeWidth = 90;
            this.barButtonItemLayoutStringsWizard.Name = "barButtonItemLayoutStringsWizard";
            toolTipTitleItem7.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem7.Text = "Inserimento stringhe";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Esegue la procedura per l\'inserimento, guidato dal programma, delle stringhe nel " +
                "layout dell\'impianto.\r\nQuesta funzionalità può essere utilizzata in modo alterna" +
                "tivo rispetto al comando Stringhe";
            superToolTip25.Items.Add(toolTipTitleItem7);
            superToolTip25.Items.Add(toolTipItem25);
            this.barButtonItemLayoutStringsWizard.SuperTip = superToolTip25;
            this.barButtonItemLayoutStringsWizard.Tag = "#asinc#inswizmodules";
            this.barButtonItemLayoutStringsWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemLayoutCablesWizard
            // 
            this.barButtonItemLayoutCablesWizard.Caption = "Tracciamento cavi";
            this.barButtonItemLayoutCablesWizard.Id = 108;
            this.barButtonItemLayoutCablesWizard.LargeGlyph = global::PVDesign.MainResource.WizardLayoutCables;
            this.barButtonItemLayoutCablesWizard.LargeWidth = 90;
            this.barButtonItemLayoutCablesWizard.Name = "barButtonItemLayoutCablesWizard";
            toolTipTitleItem8.Appearance.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.Image = global::PVDesign.MainResource.Info_small;
            toolTipTitleItem8.Text = "Tracciamento cavi";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Esegue la procedura per l\'inserimento, guidato dal programma, dei cavi nel layout" +
                " dell\'impianto.\r\nQuesta funzionalità può essere utilizzata in modo alternativo r" +
                "ispetto al comando Cavi";
            superToolTip26.Items.Add(toolTipTitleItem8);
            superToolTip26.Items.Add(toolTipItem26);
            this.barButtonItemLayoutCablesWizard.SuperTip = superToolTip26;
            this.barButtonItemLayoutCablesWizard.Tag = "#asinc#inswizcable";
            this.barButtonItemLayoutCablesWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
            // 
            // barButtonItemHelp
            // 
            this.barButtonItemHelp.Caption = "barButtonItem2";
            this.barButtonItemHelp.Glyph = global::PVDesign.MainResource.Question2;
            this.barButtonItemHelp.Id = 109;
            this.barButtonItemHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // 
            // ribbonPageStart
            // 
            this.ribbonPageStart.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFile,
            this.ribbonPageGroupHomeTools,
            this.ribbonPageGroupExit});
            this.ribbonPageStart.Name = "ribbonPageStart";
            this.ribbonPageStart.Text = "Home";
            // 
            // ribbonPageGroupFile
            // 
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItemNewDialog);
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItemOpen);
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItemClose);
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItemPrint);
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItemSave, true);
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItemSaveAs);
            this.ribbonPageGroupFile.Name = "ribbonPageGroupFile";
            this.ribbonPageGroupFile.ShowCaptionButton = false;
            this.ribbonPageGroupFile.Text = "File";
            // 
            // ribbonPageGroupHomeTools
            // 
            this.ribbonPageGroupHomeTools.ItemLinks.Add(this.barButtonItemSettings);
            this.ribbonPageGroupHomeTools.ItemLinks.Add(this.barButtonItemImportExport);
            this.ribbonPageGroupHomeTools.Name = "ribbonPageGroupHomeTools";
            this.ribbonPageGroupHomeTools.ShowCaptionButton = false;
            this.ribbonPageGroupHomeTools.Text = "Strumenti";
            // 
            // ribbonPageGroupExit
            // 
            this.ribbonPageGroupExit.AllowTextClipping = false;
            this.ribbonPageGroupExit.ItemLinks.Add(this.barButtonItemExit);
            this.ribbonPageGroupExit.Name = "ribbonPageGroupExit";
            this.ribbonPageGroupExit.ShowCaptionButton = false;
            this.ribbonPageGroupExit.Text = "Uscita";
            // 
            // ribbonPageProperties
            // 
            this.ribbonPageProperties.Name = "ribbonPageProperties";
            this.ribbonPageProperties.Text = "Proprietà";
            // 
            // ribbonPageSite
            // 
            this.ribbonPageSite.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSiteTools});
            this.ribbonPageSite.Name = "ribbonPageSite";
            this.ribbonPageSite.Text = "Località";
            // 
            // ribbonPageGroupSiteTools
            // 
            this.ribbonPageGroupSiteTools.ItemLinks.Add(this.barButtonItemOpenSite);
            this.ribbonPageGroupSiteTools.ItemLinks.Add(this.barButtonItemMakePanoramicShade);
            this.ribbonPageGroupSiteTools.Name = "ribbonPageGroupSiteTools";
            this.ribbonPageGroupSiteTools.ShowCaptionButton = false;
            this.ribbonPageGroupSiteTools.Text = "Strumenti";
            // 
            // ribbonPageSystem
            // 
            this.ribbonPageSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupWizard,
            this.ribbonPageGroupModel,
            this.ribbonPageGroupSystemTools});
            this.ribbonPageSystem.Name = "ribbonPageSystem";
            this.ribbonPageSystem.Text = "Impianto";
            // 
            // ribbonPageGroupWizard
            // 
            this.ribbonPageGroupWizard.ItemLinks.Add(this.barButtonItemWizardSystem);
            this.ribbonPageGroupWizard.ItemLinks.Add(this.barButtonItemWizardCables);
            this.ribbonPageGroupWizard.Name = "ribbonPageGroupWizard";
            this.ribbonPageGroupWizard.ShowCaptionButton = false;
            this.ribbonPageGroupWizard.Text = "Wizard";
            // 
            // ribbonPageGroupModel
            // 
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddInverter);
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddPanel);
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddString);
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysDel);
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysCut);
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysCopy);
            this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysPaste);
            this.ribbonPageGroupModel.Name = "ribbonPageGroupModel";
            this.ribbonPageGroupModel.ShowCaptionButton = false;
            this.ribbonPageGroupModel.Text = "Modello";
            // 
            // ribbonPageGroupSystemTools
            // 
            this.ribbonPageGroupSystemTools.ItemLinks.Add(this.barButtonItemComponentsList);
            this.ribbonPageGroupSystemTools.ItemLinks.Add(this.barButtonItemVerify);
            this.ribbonPageGroupSystemTools.Name = "ribbonPageGroupSystemTools";
            this.ribbonPageGroupSystemTools.ShowCaptionButton = false;
            this.ribbonPageGroupSystemTools.Text = "Strumenti";
            // 
            // ribbonPageLayout
            // 
            this.ribbonPageLayout.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLayoutSystem,
            this.ribbonPageGroupLayoutWizard,
            this.ribbonPageGroupShade,
            this.ribbonPageGroupLayoutFile,
            this.ribbonPageGroupLayoutModify,
            this.ribbonPageGroupLayoutView,
            this.ribbonPageGroupLayoutInsert,
            this.ribbonPageGroupLayoutEdit});
            this.ribbonPageLayout.Name = "ribbonPageLayout";
            this.ribbonPageLayout.Text = "Layout";
            // 
            // ribbonPageGroupLayoutSystem
            // 
            this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsModules);
            this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsDevices);
            this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsCable);
            this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsPlan);
            this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemSetPlan);
            this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemSysSetProperties);
            this.ribbonPageGroupLayoutSystem.Name = "ribbonPageGroupLayoutSystem";
            this.ribbonPageGroupLayoutSystem.Tag = "#asinc#setoptions";
            this.ribbonPageGroupLayoutSystem.Text = "Impianto";
            this.ribbonPageGroupLayoutSystem.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupLayoutTools_CaptionButtonClick);
            // 
            // ribbonPageGroupLayoutWizard
            // 
            this.ribbonPageGroupLayoutWizard.ItemLinks.Add(this.barButtonItemLayoutStringsWizard);
            this.ribbonPageGroupLayoutWizard.ItemLinks.Add(this.barButtonItemLayoutCablesWizard);
            this.ribbonPageGroupLayoutWizard.Name = "ribbonPageGroupLayoutWizard";
            this.ribbonPageGroupLayoutWizard.ShowCaptionButton = false;
            this.ribbonPageGroupLayoutWizard.Text = "Wizard";
            // 
            // ribbonPageGroupShade
            // 
            this.ribbonPageGroupShade.ItemLinks.Add(this.barButtonItemInsRoofArea);
            this.ribbonPageGroupShade.ItemLinks.Add(this.barButtonItemInsSolid);
            this.ribbonPageGroupShade.Name = "ribbonPageGroupShade";
            this.ribbonPageGroupShade.Tag = "#asinc#setoptions";
            this.ribbonPageGroupShade.Text = "Ombre";
            this.ribbonPageGroupShade.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupLayoutTools_CaptionButtonClick);
            // 
            // ribbonPageGroupLayoutFile
            // 
            this.ribbonPageGroupLayoutFile.ItemLinks.Add(this.barButtonItemPlot);
            this.ribbonPageGroupLayoutFile.ItemLinks.Add(this.barButtonItemPlotPreview);
            this.ribbonPageGroupLayoutFile.ItemLinks.Add(this.barButtonItemPlotSettings);
            this.ribbonPageGroupLayoutFile.ItemLinks.Add(this.barButtonItemSaveDWG, true);
            this.ribbonPageGroupLayoutFile.Name = "ribbonPageGroupLayoutFile";
            this.ribbonPageGroupLayoutFile.Tag = "#asinc#cgloptions";
            this.ribbonPageGroupLayoutFile.Text = "File";
            // 
            // ribbonPageGroupLayoutModify
            // 
            this.ribbonPageGroupLayoutModify.ItemLinks.Add(this.barButtonItemSelect);
            this.ribbonPageGroupLayoutModify.ItemLinks.Add(this.barButtonGroupDel);
            this.ribbonPageGroupLayoutModify.ItemLinks.Add(this.barButtonGroupBackForw);
            this.ribbonPageGroupLayoutModify.Name = "ribbonPageGroupLayoutModify";
            this.ribbonPageGroupLayoutModify.Tag = "#asinc#cgloptions";
            this.ribbonPageGroupLayoutModify.Text = "Modifica";
            // 
            // ribbonPageGroupLayoutView
            // 
            this.ribbonPageGroupLayoutView.ItemLinks.Add(this.barButtonItemEnlarge);
            this.ribbonPageGroupLayoutView.ItemLinks.Add(this.barButtonGroupViewCmd);
            this.ribbonPageGroupLayoutView.ItemLinks.Add(this.barButtonGroupViewWin);
            this.ribbonPageGroupLayoutView.Name = "ribbonPageGroupLayoutView";
            this.ribbonPageGroupLayoutView.Tag = "#asinc#cgloptions";
            this.ribbonPageGroupLayoutView.Text = "Vista";
            this.ribbonPageGroupLayoutView.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupLayoutTools_CaptionButtonClick);
            // 
            // ribbonPageGroupLayoutInsert
            // 
            this.ribbonPageGroupLayoutInsert.ItemLinks.Add(this.barButtonGroupInsertBase);
            this.ribbonPageGroupLayoutInsert.ItemLinks.Add(this.barButtonGroupInsertAdv);
            this.ribbonPageGroupLayoutInsert.Name = "ribbonPageGroupLayoutInsert";
            this.ribbonPageGroupLayoutInsert.Tag = "#asinc#cgloptions";
            this.ribbonPageGroupLayoutInsert.Text = "Inserisci";
            // 
            // ribbonPageGroupLayoutEdit
            // 
            this.ribbonPageGroupLayoutEdit.ItemLinks.Add(this.barButtonItemTrim);
            this.ribbonPageGroupLayoutEdit.ItemLinks.Add(this.barButtonItemFillet);
            this.ribbonPageGroupLayoutEdit.ItemLinks.Add(this.barButtonItemChamfer);
            this.ribbonPageGroupLayoutEdit.Name = "ribbonPageGroupLayoutEdit";
            this.ribbonPageGroupLayoutEdit.Tag = "#asinc#cgloptions";
            this.ribbonPageGroupLayoutEdit.Text = "Edita";
            // 
            // ribbonPageResults
            // 
            this.ribbonPageResults.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupResultsTools});
            this.ribbonPageResults.Name = "ribbonPageResults";
            this.ribbonPageResults.Text = "Risultati";
            // 
            // ribbonPageGroupResultsTools
            // 
            this.ribbonPageGroupResultsTools.ItemLinks.Add(this.barButtonItemVerify);
            this.ribbonPageGroupResultsTools.Name = "ribbonPageGroupResultsTools";
            this.ribbonPageGroupResultsTools.ShowCaptionButton = false;
            this.ribbonPageGroupResultsTools.Text = "Strumenti";
            // 
            // ribbonPageEconomic
            // 
            this.ribbonPageEconomic.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupEconomicTools});
            this.ribbonPageEconomic.Name = "ribbonPageEconomic";
            this.ribbonPageEconomic.Text = "Analisi economica";
            // 
            // ribbonPageGroupEconomicTools
            // 
            this.ribbonPageGroupEconomicTools.ItemLinks.Add(this.barButtonItemExportTabToXls);
            this.ribbonPageGroupEconomicTools.Name = "ribbonPageGroupEconomicTools";
            this.ribbonPageGroupEconomicTools.ShowCaptionButton = false;
            this.ribbonPageGroupEconomicTools.Text = "Strumenti";
            // 
            // ribbonPageElectric
            // 
            this.ribbonPageElectric.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupElectric,
            this.ribbonPageGroupElectricFile,
            this.ribbonPageGroupElectricModify,
            this.ribbonPageGroupElectricView,
            this.ribbonPageGroupElectricInsert,
            this.ribbonPageGroupElectricEdit});
            this.ribbonPageElectric.Name = "ribbonPageElectric";
            this.ribbonPageElectric.Text = "Schema elettrico";
            // 
            // ribbonPageGroupElectric
            // 
            this.ribbonPageGroupElectric.ItemLinks.Add(this.barButtonItemMakeScheme);
            this.ribbonPageGroupElectric.Name = "ribbonPageGroupElectric";
            this.ribbonPageGroupElectric.ShowCaptionButton = false;
            this.ribbonPageGroupElectric.Text = "Strumenti";
            // 
            // ribbonPageGroupElectricFile
            // 
            this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemPlot);
            this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemPlotPreview);
            this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemPlotSettings);
            this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemSaveDWG, true);
            this.ribbonPageGroupElectricFile.Name = "ribbonPageGroupElectricFile";
            this.ribbonPageGroupElectricFile.ShowCaptionButton = false;
            this.ribbonPageGroupElectricFile.Text = "File";
            // 
            // ribbonPageGroupElectricModify
            // 
            this.ribbonPageGroupElectricModify.ItemLinks.Add(this.barButtonItemSelect);
            this.ribbonPageGroupElectricModify.ItemLinks.Add(this.barButtonGroupDel);
            this.ribbonPageGroupElectricModify.ItemLinks.Add(this.barButtonGroupBackForw);
            this.ribbonPageGroupElectricModify.Name = "ribbonPageGroupElectricModify";
            this.ribbonPageGroupElectricModify.ShowCaptionButton = false;
            this.ribbonPageGroupElectricModify.Text = "Modifica";
            // 
            // ribbonPageGroupElectricView
            // 
            this.ribbonPageGroupElectricView.ItemLinks.Add(this.barButtonItemEnlarge);
            this.ribbonPageGroupElectricView.ItemLinks.Add(this.barButtonGroupViewCmd);
            this.ribbonPageGroupElectricView.ItemLinks.Add(this.barButtonGroupViewWin);
            this.ribbonPageGroupElectricView.Name = "ribbonPageGroupElectricView";
            this.ribbonPageGroupElectricView.Tag = "#asinc#cgloptions";
            this.ribbonPageGroupElectricView.Text = "Vista";
            this.ribbonPageGroupElectricView.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupElectricView_CaptionButtonClick);
            // 
            // ribbonPageGroupElectricInsert
            // 
            this.ribbonPageGroupElectricInsert.ItemLinks.Add(this.barButtonGroupInsertBase);
            this.ribbonPageGroupElectricInsert.ItemLinks.Add(this.barButtonGroupInsertAdv);
            this.ribbonPageGroupElectricInsert.Name = "ribbonPageGroupElectricInsert";
            this.ribbonPageGroupElectricInsert.ShowCaptionButton = false;
            this.ribbonPageGroupElectricInsert.Text = "Inserisci";
            // 
            // ribbonPageGroupElectricEdit
            // 
            this.ribbonPageGroupElectricEdit.ItemLinks.Add(this.barButtonItemTrim);
            this.ribbonPageGroupElectricEdit.ItemLinks.Add(this.barButtonItemFillet);
            this.ribbonPageGroupElectricEdit.ItemLinks.Add(this.barButtonItemChamfer);
            this.ribbonPageGroupElectricEdit.Name = "ribbonPageGroupElectricEdit";
            this.ribbonPageGroupElectricEdit.ShowCaptionButton = false;
            this.ribbonPageGroupElectricEdit.Text = "Edita";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItemProgress);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLabelPower);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonGroup2);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLabelEnergyYield, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 612);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.MainRibbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1010, 25);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 156);
            this.clientPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(1010, 456);
            this.clientPanel.TabIndex = 2;
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 156);
            this.xtraTabControlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageStart;
            this.xtraTabControlMain.Size = new System.Drawing.Size(1010, 456);
            this.xtraTabControlMain.TabIndex = 5;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageStart,
            this.xtraTabPageProperties,
            this.xtraTabPageSite,
            this.xtraTabPageSystem,
            this.xtraTabPageLayout,
            this.xtraTabPageResults,
            this.xtraTabPageEconomic,
            this.xtraTabPageElectric});
            this.xtraTabControlMain.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlMain_SelectedPageChanging);
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
            // 
            // xtraTabPageStart
            // 
            this.xtraTabPageStart.Controls.Add(this.xtraScrollableControlStart);
            this.xtraTabPageStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageStart.Name = "xtraTabPageStart";
            this.xtraTabPageStart.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageStart.Text = "Avvio";
            // 
            // xtraScrollableControlStart
            // 
            this.xtraScrollableControlStart.AutoScrollMinSize = new System.Drawing.Size(0, 400);
            this.xtraScrollableControlStart.Controls.Add(this.panelMostRecent);
            this.xtraScrollableControlStart.Controls.Add(this.navBarControlStart);
            this.xtraScrollableControlStart.Controls.Add(this.panelControlStartTop);
            this.xtraScrollableControlStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlStart.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraScrollableControlStart.Name = "xtraScrollableControlStart";
            this.xtraScrollableControlStart.Size = new System.Drawing.Size(1001, 423);
            this.xtraScrollableControlStart.TabIndex = 0;
            // 
            // panelMostRecent
            // 
            this.panelMostRecent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMostRecent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMostRecent.Controls.Add(this.mostRecentControl);
            this.panelMostRecent.Location = new System.Drawing.Point(248, 90);
            this.panelMostRecent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelMostRecent.Name = "panelMostRecent";
            this.panelMostRecent.Size = new System.Drawing.Size(750, 12355);
            this.panelMostRecent.TabIndex = 2;
            // 
            // mostRecentControl
            // 
            this.mostRecentControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mostRecentControl.App = null;
            this.mostRecentControl.AutoScroll = true;
            this.mostRecentControl.AutoSize = true;
            this.mostRecentControl.BackColor = System.Drawing.Color.Transparent;
            this.mostRecentControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mostRecentControl.Location = new System.Drawing.Point(3, 7);
            this.mostRecentControl.Margin = new System.Windows.Forms.Padding(5);
            this.mostRecentControl.MaximumSize = new System.Drawing.Size(817, 0);
            this.mostRecentControl.MinimumSize = new System.Drawing.Size(467, 246);
            this.mostRecentControl.Name = "mostRecentControl";
            this.mostRecentControl.Size = new System.Drawing.Size(738, 303);
            this.mostRecentControl.TabIndex = 0;
            // 
            // navBarControlStart
            // 
            this.navBarControlStart.ActiveGroup = this.navBarGroupProjects;
            this.navBarControlStart.AllowDrop = false;
            this.navBarControlStart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.navBarControlStart.ContentButtonHint = null;
            this.navBarControlStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControlStart.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControlStart.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupProjects,
            this.navBarGroupDB});
            this.navBarControlStart.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemNewProject,
            this.navBarItemNewEstimate,
            this.navBarItemOpen,
            this.navBarItemModules,
            this.navBarItemInverter,
            this.navBarItemSwitchs,
            this.navBarItemBreakers,
            this.navBarItemFuses,
            this.navBarItemDiodes,
            this.navBarItemDischargers,
            this.navBarItemCables,
            this.navBarItemNewFromtemplate,
            this.navBarItemNewEmpty});
            this.navBarControlStart.Location = new System.Drawing.Point(0, 90);
            this.navBarControlStart.LookAndFeel.SkinName = "PelroRiaSkin_Liquid_Sky";
            this.navBarControlStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.navBarControlStart.Name = "navBarControlStart";
            this.navBarControlStart.OptionsNavPane.ExpandedWidth = 207;
            this.navBarControlStart.Size = new System.Drawing.Size(241, 333);
            this.navBarControlStart.TabIndex = 1;
            this.navBarControlStart.Text = "navBarControl1";
            this.navBarControlStart.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("Black");
            // 
            // navBarGroupProjects
            // 
            this.navBarGroupProjects.Caption = "Progetti";
            this.navBarGroupProjects.Expanded = true;
            this.navBarGroupProjects.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewProject),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewFromtemplate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewEmpty),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewEstimate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOpen)});
            this.navBarGroupProjects.Name = "navBarGroupProjects";
            this.navBarGroupProjects.SmallImage = global::PVDesign.MainResource.BSType_small;
            // 
            // navBarItemNewProject
            // 
            this.navBarItemNewProject.Caption = "Nuovo Progetto...";
            this.navBarItemNewProject.Name = "navBarItemNewProject";
            this.navBarItemNewProject.SmallImage = global::PVDesign.MainResource.NewWizard;
            this.navBarItemNewProject.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNewProject_LinkPressed);
            // 
            // navBarItemNewFromtemplate
            // 
            this.navBarItemNewFromtemplate.Caption = "Nuovo Progetto da modello...";
            this.navBarItemNewFromtemplate.Name = "navBarItemNewFromtemplate";
            this.navBarItemNewFromtemplate.SmallImage = global::PVDesign.MainResource.Template;
            this.navBarItemNewFromtemplate.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNewFromtemplate_LinkPressed);
            // 
            // navBarItemNewEmpty
            // 
            this.navBarItemNewEmpty.Caption = "Nuovo Progetto vuoto";
            this.navBarItemNewEmpty.Name = "navBarItemNewEmpty";
            this.navBarItemNewEmpty.SmallImage = global::PVDesign.MainResource.New;
            this.navBarItemNewEmpty.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNewEmpty_LinkPressed);
            // 
            // navBarItemNewEstimate
            // 
            this.navBarItemNewEstimate.Caption = "Nuovo Preventivo";
            this.navBarItemNewEstimate.Name = "navBarItemNewEstimate";
            this.navBarItemNewEstimate.Visible = false;
            // 
            // navBarItemOpen
            // 
            this.navBarItemOpen.Caption = "Apre un Progetto esistente...";
            this.navBarItemOpen.Name = "navBarItemOpen";
            this.navBarItemOpen.SmallImage = global::PVDesign.MainResource.Open;
            this.navBarItemOpen.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemOpen_LinkPressed);
            // 
            // navBarGroupDB
            // 
            this.navBarGroupDB.Caption = "Archivi";
            this.navBarGroupDB.Expanded = true;
            this.navBarGroupDB.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemModules),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInverter),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCables),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSwitchs),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBreakers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDiodes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFuses),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDischargers)});
            this.navBarGroupDB.Name = "navBarGroupDB";
            this.navBarGroupDB.SmallImage = global::PVDesign.MainResource.Db;
            // 
            // navBarItemModules
            // 
            this.navBarItemModules.Caption = "Moduli fotovoltaici...";
            this.navBarItemModules.Name = "navBarItemModules";
            this.navBarItemModules.SmallImage = global::PVDesign.MainResource.DbModule;
            this.navBarItemModules.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemModules_LinkPressed);
            // 
            // navBarItemInverter
            // 
            this.navBarItemInverter.Caption = "Inverter...";
            this.navBarItemInverter.Name = "navBarItemInverter";
            this.navBarItemInverter.SmallImage = global::PVDesign.MainResource.DbInverter;
            this.navBarItemInverter.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemInverter_LinkPressed);
            // 
            // navBarItemCables
            // 
            this.navBarItemCables.Caption = "Cavi...";
            this.navBarItemCables.Name = "navBarItemCables";
            this.navBarItemCables.SmallImage = global::PVDesign.MainResource.DbCable;
            this.navBarItemCables.Tag = "Cable";
            this.navBarItemCables.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
            // 
            // navBarItemSwitchs
            // 
            this.navBarItemSwitchs.Caption = "Interruttori...";
            this.navBarItemSwitchs.Name = "navBarItemSwitchs";
            this.navBarItemSwitchs.SmallImage = global::PVDesign.MainResource.DbSwitch;
            this.navBarItemSwitchs.Tag = "AllSwitch";
            this.navBarItemSwitchs.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
            // 
            // navBarItemBreakers
            // 
            this.navBarItemBreakers.Caption = "Sezionatori...";
            this.navBarItemBreakers.Name = "navBarItemBreakers";
            this.navBarItemBreakers.SmallImage = global::PVDesign.MainResource.DbBreaker;
            this.navBarItemBreakers.Tag = "Breaker";
            this.navBarItemBreakers.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
            // 
            // navBarItemDiodes
            // 
            this.navBarItemDiodes.Caption = "Diodi...";
            this.navBarItemDiodes.Name = "navBarItemDiodes";
            this.navBarItemDiodes.SmallImage = global::PVDesign.MainResource.DbDiode;
            this.navBarItemDiodes.Tag = "Diode";
            this.navBarItemDiodes.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
            // 
            // navBarItemFuses
            // 
            this.navBarItemFuses.Caption = "Fusibili...";
            this.navBarItemFuses.Name = "navBarItemFuses";
            this.navBarItemFuses.SmallImage = global::PVDesign.MainResource.DbFuse;
            this.navBarItemFuses.Tag = "Fuse";
            this.navBarItemFuses.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
            // 
            // navBarItemDischargers
            // 
            this.navBarItemDischargers.Caption = "Scaricatori...";
            this.navBarItemDischargers.Name = "navBarItemDischargers";
            this.navBarItemDischargers.SmallImage = global::PVDesign.MainResource.DbDischarger;
            this.navBarItemDischargers.Tag = "Discharger";
            this.navBarItemDischargers.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
            // 
            // panelControlStartTop
            // 
            this.panelControlStartTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlStartTop.Appearance.Options.UseBackColor = true;
            this.panelControlStartTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStartTop.Controls.Add(this.pictureEditLogo);
            this.panelControlStartTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlStartTop.Location = new System.Drawing.Point(0, 0);
            this.panelControlStartTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlStartTop.Name = "panelControlStartTop";
            this.panelControlStartTop.Size = new System.Drawing.Size(1001, 90);
            this.panelControlStartTop.TabIndex = 0;
            // 
            // pictureEditLogo
            // 
            this.pictureEditLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEditLogo.EditValue = ((object)(resources.GetObject("pictureEditLogo.EditValue")));
            this.pictureEditLogo.Location = new System.Drawing.Point(759, 4);
            this.pictureEditLogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEditLogo.MenuManager = this.MainRibbon;
            this.pictureEditLogo.Name = "pictureEditLogo";
            this.pictureEditLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEditLogo.Size = new System.Drawing.Size(238, 82);
            this.pictureEditLogo.TabIndex = 0;
            // 
            // xtraTabPageProperties
            // 
            this.xtraTabPageProperties.Controls.Add(this.panelProperties);
            this.xtraTabPageProperties.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageProperties.Name = "xtraTabPageProperties";
            this.xtraTabPageProperties.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageProperties.Text = "Impostazioni progetto";
            // 
            // panelProperties
            // 
            this.panelProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProperties.Location = new System.Drawing.Point(0, 0);
            this.panelProperties.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.Size = new System.Drawing.Size(1001, 423);
            this.panelProperties.TabIndex = 0;
            // 
            // xtraTabPageSite
            // 
            this.xtraTabPageSite.Controls.Add(this.panelSite);
            this.xtraTabPageSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageSite.Name = "xtraTabPageSite";
            this.xtraTabPageSite.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageSite.Text = "Località";
            // 
            // panelSite
            // 
            this.panelSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSite.Location = new System.Drawing.Point(0, 0);
            this.panelSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSite.Name = "panelSite";
            this.panelSite.Size = new System.Drawing.Size(1001, 423);
            this.panelSite.TabIndex = 0;
            // 
            // xtraTabPageSystem
            // 
            this.xtraTabPageSystem.Controls.Add(this.panelSystem);
            this.xtraTabPageSystem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageSystem.Name = "xtraTabPageSystem";
            this.xtraTabPageSystem.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageSystem.Text = "Impianto";
            // 
            // panelSystem
            // 
            this.panelSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSystem.Location = new System.Drawing.Point(0, 0);
            this.panelSystem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSystem.Name = "panelSystem";
            this.panelSystem.Size = new System.Drawing.Size(1001, 423);
            this.panelSystem.TabIndex = 1;
            // 
            // xtraTabPageLayout
            // 
            this.xtraTabPageLayout.Controls.Add(this.xtraTabControlLayout);
            this.xtraTabPageLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageLayout.Name = "xtraTabPageLayout";
            this.xtraTabPageLayout.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageLayout.Text = "Layout";
            // 
            // xtraTabControlLayout
            // 
            this.xtraTabControlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlLayout.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControlLayout.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControlLayout.Name = "xtraTabControlLayout";
            this.xtraTabControlLayout.SelectedTabPage = this.xtraTabPage2D;
            this.xtraTabControlLayout.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabControlLayout.TabIndex = 3;
            this.xtraTabControlLayout.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2D,
            this.xtraTabPage3D});
            // 
            // xtraTabPage2D
            // 
            this.xtraTabPage2D.Controls.Add(this.panelLayout);
            this.xtraTabPage2D.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2D.Name = "xtraTabPage2D";
            this.xtraTabPage2D.Size = new System.Drawing.Size(968, 414);
            this.xtraTabPage2D.Text = "Planimetria";
            // 
            // panelLayout
            // 
            this.panelLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayout.Location = new System.Drawing.Point(0, 0);
            this.panelLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.Size = new System.Drawing.Size(968, 414);
            this.panelLayout.TabIndex = 4;
            // 
            // xtraTabPage3D
            // 
            this.xtraTabPage3D.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3D.Name = "xtraTabPage3D";
            this.xtraTabPage3D.PageVisible = false;
            this.xtraTabPage3D.Size = new System.Drawing.Size(968, 414);
            this.xtraTabPage3D.Text = "3D";
            // 
            // xtraTabPageResults
            // 
            this.xtraTabPageResults.Controls.Add(this.panelResults);
            this.xtraTabPageResults.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageResults.Name = "xtraTabPageResults";
            this.xtraTabPageResults.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageResults.Text = "Risultati";
            // 
            // panelResults
            // 
            this.panelResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResults.Location = new System.Drawing.Point(0, 0);
            this.panelResults.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelResults.Name = "panelResults";
            this.panelResults.Size = new System.Drawing.Size(1001, 423);
            this.panelResults.TabIndex = 1;
            // 
            // xtraTabPageEconomic
            // 
            this.xtraTabPageEconomic.Controls.Add(this.panelEconomic);
            this.xtraTabPageEconomic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageEconomic.Name = "xtraTabPageEconomic";
            this.xtraTabPageEconomic.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageEconomic.Text = "Analisi economica";
            // 
            // panelEconomic
            // 
            this.panelEconomic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEconomic.Location = new System.Drawing.Point(0, 0);
            this.panelEconomic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEconomic.Name = "panelEconomic";
            this.panelEconomic.Size = new System.Drawing.Size(1001, 423);
            this.panelEconomic.TabIndex = 1;
            // 
            // xtraTabPageElectric
            // 
            this.xtraTabPageElectric.Controls.Add(this.panelElectric);
            this.xtraTabPageElectric.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageElectric.Name = "xtraTabPageElectric";
            this.xtraTabPageElectric.Size = new System.Drawing.Size(1001, 423);
            this.xtraTabPageElectric.Text = "Schema elettrico";
            // 
            // panelElectric
            // 
            this.panelElectric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelElectric.Location = new System.Drawing.Point(0, 0);
            this.panelElectric.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelElectric.Name = "panelElectric";
            this.panelElectric.Size = new System.Drawing.Size(1001, 423);
            this.panelElectric.TabIndex = 3;
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // MainApplicationWindow
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 637);
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.MainRibbon);
            this.DoubleBuffered = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainApplicationWindow";
            this.Ribbon = this.MainRibbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "xxxx";
            this.Load += new System.EventHandler(this.MainApplicationWindow_Load);
            this.Shown += new System.EventHandler(this.MainApplicationWindow_Shown);
            this.Activated += new System.EventHandler(this.MainApplicationWindow_Activated);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainApplicationWindow_DragDrop);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainApplicationWindow_FormClosed);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainApplicationWindow_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainApplicationWindow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuViewWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSegm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCirc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPoly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuHatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageStart.ResumeLayout(false);
            this.xtraScrollableControlStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMostRecent)).EndInit();
            this.panelMostRecent.ResumeLayout(false);
            this.panelMostRecent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStartTop)).EndInit();
            this.panelControlStartTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLogo.Properties)).EndInit();
            this.xtraTabPageProperties.ResumeLayout(false);
            this.xtraTabPageSite.ResumeLayout(false);
            this.xtraTabPageSystem.ResumeLayout(false);
            this.xtraTabPageLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLayout)).EndInit();
            this.xtraTabControlLayout.ResumeLayout(false);
            this.xtraTabPage2D.ResumeLayout(false);
            this.xtraTabPageResults.ResumeLayout(false);
            this.xtraTabPageEconomic.ResumeLayout(false);
            this.xtraTabPageElectric.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
