namespace PVDesign {

   partial class MainApplicationWindow {
      #region App Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApplicationWindow));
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
         DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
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
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
         this.MainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
         this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
         this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemUnregLic = new DevExpress.XtraBars.BarButtonItem();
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
         this.barButtonGroupEnergy = new DevExpress.XtraBars.BarButtonGroup();
         this.barStaticItemEnergyYield = new DevExpress.XtraBars.BarStaticItem();
         this.barButtonGroupPower = new DevExpress.XtraBars.BarButtonGroup();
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
         this.barButtonItemRenameSys = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSysEnergyYeld = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemComponentsDimensioning = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemExportGraph = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemTitleBlock = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSysAddPanelAC = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSysInsPanelDC = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSysInsPanelAC = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSysPVRedim = new DevExpress.XtraBars.BarButtonItem();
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
         this.repositoryItemMRUEditPanelScheme = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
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
         this.navBarGroupDBPV = new DevExpress.XtraNavBar.NavBarGroup();
         this.navBarItemModules = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemInverter = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarGroupDBElectric = new DevExpress.XtraNavBar.NavBarGroup();
         this.navBarItemCables = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemSwitchs = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemBreakers = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemDiodes = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemFuses = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemDischargers = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemTransformers = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemInterfaceGroups = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarGroupDBWear = new DevExpress.XtraNavBar.NavBarGroup();
         this.navBarItemLoads = new DevExpress.XtraNavBar.NavBarItem();
         this.navBarItemProfiles = new DevExpress.XtraNavBar.NavBarItem();
         this.panelControlStartTop = new DevExpress.XtraEditors.PanelControl();
         this.pictureEditView = new DevExpress.XtraEditors.PictureEdit();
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
         ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuViewWin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuSegm)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuCirc)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuPoly)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuHatch)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuDim)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditPanelScheme)).BeginInit();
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
         ((System.ComponentModel.ISupportInitialize)(this.pictureEditView.Properties)).BeginInit();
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
         resources.ApplyResources(this.MainRibbon, "MainRibbon");
         this.MainRibbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("MainRibbon.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("MainRibbon.Categories1")))});
         this.MainRibbon.ExpandCollapseItem.Id = 0;
         this.MainRibbon.ExpandCollapseItem.Name = global::PVDesign.Controller.Messages.TEXT_FilterBSP;
         this.MainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainRibbon.ExpandCollapseItem,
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
            this.barButtonGroupEnergy,
            this.barStaticItemEnergyYield,
            this.barButtonGroupPower,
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
            this.barButtonItemHelp,
            this.barButtonItemRenameSys,
            this.barButtonItemSysEnergyYeld,
            this.barButtonItemComponentsDimensioning,
            this.barButtonItemExportGraph,
            this.barButtonItemTitleBlock,
            this.barButtonItemSysAddPanelAC,
            this.barButtonItemSysInsPanelDC,
            this.barButtonItemSysInsPanelAC,
            this.barButtonItemSysPVRedim,
            this.barButtonItemUnregLic});
         this.MainRibbon.MaxItemId = 122;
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
            this.repositoryItemProgressBar1,
            this.repositoryItemMRUEditPanelScheme});
         this.MainRibbon.ShowToolbarCustomizeItem = false;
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
         this.applicationMenu.ItemLinks.Add(this.barButtonItemOpen);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemSave, true);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemSaveAs);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemClose, true);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemPrint, true);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemAbout, true);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemUnregLic);
         this.applicationMenu.ItemLinks.Add(this.barButtonItemExit, true);
         this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
         this.applicationMenu.Name = "applicationMenu";
         this.applicationMenu.Ribbon = this.MainRibbon;
         // 
         // barButtonItemOpen
         // 
         resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
         this.barButtonItemOpen.Glyph = global::PVDesign.View.MainResource.Open;
         this.barButtonItemOpen.Id = 1;
         this.barButtonItemOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
         this.barButtonItemOpen.Name = "barButtonItemOpen";
         resources.ApplyResources(toolTipItem1, "toolTipItem1");
         superToolTip1.Items.Add(toolTipItem1);
         this.barButtonItemOpen.SuperTip = superToolTip1;
         this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
         // 
         // barButtonItemSave
         // 
         resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
         this.barButtonItemSave.Glyph = global::PVDesign.View.MainResource.Save;
         this.barButtonItemSave.Id = 0;
         this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
         this.barButtonItemSave.Name = "barButtonItemSave";
         resources.ApplyResources(toolTipItem2, "toolTipItem2");
         superToolTip2.Items.Add(toolTipItem2);
         this.barButtonItemSave.SuperTip = superToolTip2;
         this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
         // 
         // barButtonItemSaveAs
         // 
         resources.ApplyResources(this.barButtonItemSaveAs, "barButtonItemSaveAs");
         this.barButtonItemSaveAs.Glyph = global::PVDesign.View.MainResource.SaveFileAs;
         this.barButtonItemSaveAs.Id = 2;
         this.barButtonItemSaveAs.Name = "barButtonItemSaveAs";
         resources.ApplyResources(toolTipItem3, "toolTipItem3");
         superToolTip3.Items.Add(toolTipItem3);
         this.barButtonItemSaveAs.SuperTip = superToolTip3;
         this.barButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveAs_ItemClick);
         // 
         // barButtonItemClose
         // 
         resources.ApplyResources(this.barButtonItemClose, "barButtonItemClose");
         this.barButtonItemClose.Glyph = global::PVDesign.View.MainResource.Close;
         this.barButtonItemClose.Id = 7;
         this.barButtonItemClose.Name = "barButtonItemClose";
         resources.ApplyResources(toolTipItem4, "toolTipItem4");
         superToolTip4.Items.Add(toolTipItem4);
         this.barButtonItemClose.SuperTip = superToolTip4;
         this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_ItemClick);
         // 
         // barButtonItemPrint
         // 
         resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
         this.barButtonItemPrint.Glyph = global::PVDesign.View.MainResource.Print;
         this.barButtonItemPrint.Id = 8;
         this.barButtonItemPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
         this.barButtonItemPrint.Name = "barButtonItemPrint";
         resources.ApplyResources(toolTipItem5, "toolTipItem5");
         superToolTip5.Items.Add(toolTipItem5);
         this.barButtonItemPrint.SuperTip = superToolTip5;
         this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
         // 
         // barButtonItemAbout
         // 
         resources.ApplyResources(this.barButtonItemAbout, "barButtonItemAbout");
         this.barButtonItemAbout.Glyph = global::PVDesign.View.MainResource.info;
         this.barButtonItemAbout.Id = 96;
         this.barButtonItemAbout.Name = "barButtonItemAbout";
         this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
         // 
         // barButtonItemUnregLic
         // 
         resources.ApplyResources(this.barButtonItemUnregLic, "barButtonItemUnregLic");
         this.barButtonItemUnregLic.Glyph = global::PVDesign.View.MainResource.UnregKey;
         this.barButtonItemUnregLic.Id = 121;
         this.barButtonItemUnregLic.Name = "barButtonItemUnregLic";
         this.barButtonItemUnregLic.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         this.barButtonItemUnregLic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnregLic_ItemClick);
         // 
         // barButtonItemExit
         // 
         resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
         this.barButtonItemExit.Glyph = global::PVDesign.View.MainResource.Exit;
         this.barButtonItemExit.Id = 9;
         this.barButtonItemExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExit.LargeGlyph")));
         this.barButtonItemExit.Name = "barButtonItemExit";
         resources.ApplyResources(toolTipItem6, "toolTipItem6");
         superToolTip6.Items.Add(toolTipItem6);
         this.barButtonItemExit.SuperTip = superToolTip6;
         this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
         // 
         // barSubItemNew
         // 
         resources.ApplyResources(this.barSubItemNew, "barSubItemNew");
         this.barSubItemNew.Id = 6;
         this.barSubItemNew.LargeGlyph = global::PVDesign.View.MainResource.New_Large;
         this.barSubItemNew.Name = "barSubItemNew";
         resources.ApplyResources(toolTipItem7, "toolTipItem7");
         superToolTip7.Items.Add(toolTipItem7);
         this.barSubItemNew.SuperTip = superToolTip7;
         // 
         // barButtonItemWizardSystem
         // 
         resources.ApplyResources(this.barButtonItemWizardSystem, "barButtonItemWizardSystem");
         this.barButtonItemWizardSystem.Glyph = global::PVDesign.View.MainResource.NewWizard;
         this.barButtonItemWizardSystem.Id = 12;
         this.barButtonItemWizardSystem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.W)));
         this.barButtonItemWizardSystem.LargeGlyph = global::PVDesign.View.MainResource.NewWizard_Large;
         this.barButtonItemWizardSystem.Name = "barButtonItemWizardSystem";
         resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
         toolTipItem8.LeftIndent = 6;
         resources.ApplyResources(toolTipItem8, "toolTipItem8");
         superToolTip8.Items.Add(toolTipTitleItem1);
         superToolTip8.Items.Add(toolTipItem8);
         this.barButtonItemWizardSystem.SuperTip = superToolTip8;
         this.barButtonItemWizardSystem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWizardSystem_ItemClick);
         // 
         // barButtonItemRedraw
         // 
         resources.ApplyResources(this.barButtonItemRedraw, "barButtonItemRedraw");
         this.barButtonItemRedraw.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemRedraw.Glyph = global::PVDesign.View.CADResource.Refresh;
         this.barButtonItemRedraw.Id = 13;
         this.barButtonItemRedraw.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
         this.barButtonItemRedraw.Name = "barButtonItemRedraw";
         this.barButtonItemRedraw.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemRedraw.Tag = "redraw";
         this.barButtonItemRedraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemZPos
         // 
         resources.ApplyResources(this.barButtonItemZPos, "barButtonItemZPos");
         this.barButtonItemZPos.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemZPos.Glyph = global::PVDesign.View.MainResource.ZoomIn;
         this.barButtonItemZPos.Id = 14;
         this.barButtonItemZPos.Name = "barButtonItemZPos";
         resources.ApplyResources(toolTipItem9, "toolTipItem9");
         superToolTip9.Items.Add(toolTipItem9);
         this.barButtonItemZPos.SuperTip = superToolTip9;
         this.barButtonItemZPos.Tag = "zpos2";
         this.barButtonItemZPos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemZNeg
         // 
         resources.ApplyResources(this.barButtonItemZNeg, "barButtonItemZNeg");
         this.barButtonItemZNeg.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemZNeg.Glyph = global::PVDesign.View.MainResource.ZoomOut;
         this.barButtonItemZNeg.Id = 15;
         this.barButtonItemZNeg.Name = "barButtonItemZNeg";
         resources.ApplyResources(toolTipItem10, "toolTipItem10");
         superToolTip10.Items.Add(toolTipItem10);
         this.barButtonItemZNeg.SuperTip = superToolTip10;
         this.barButtonItemZNeg.Tag = "zneg2";
         this.barButtonItemZNeg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemEnlarge
         // 
         resources.ApplyResources(this.barButtonItemEnlarge, "barButtonItemEnlarge");
         this.barButtonItemEnlarge.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemEnlarge.Glyph = global::PVDesign.View.MainResource.Zoom;
         this.barButtonItemEnlarge.Id = 16;
         this.barButtonItemEnlarge.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
         this.barButtonItemEnlarge.LargeGlyph = global::PVDesign.View.MainResource.Zoom_Large;
         this.barButtonItemEnlarge.Name = "barButtonItemEnlarge";
         this.barButtonItemEnlarge.Tag = "enlwin";
         this.barButtonItemEnlarge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemZAll
         // 
         resources.ApplyResources(this.barButtonItemZAll, "barButtonItemZAll");
         this.barButtonItemZAll.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemZAll.Glyph = global::PVDesign.View.MainResource.ViewAll;
         this.barButtonItemZAll.Id = 17;
         this.barButtonItemZAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
         this.barButtonItemZAll.Name = "barButtonItemZAll";
         this.barButtonItemZAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemZAll.Tag = "viewall";
         this.barButtonItemZAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemZPrevous
         // 
         resources.ApplyResources(this.barButtonItemZPrevous, "barButtonItemZPrevous");
         this.barButtonItemZPrevous.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemZPrevous.Glyph = global::PVDesign.View.MainResource.Previous;
         this.barButtonItemZPrevous.Id = 18;
         this.barButtonItemZPrevous.Name = "barButtonItemZPrevous";
         this.barButtonItemZPrevous.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemZPrevous.Tag = "previous";
         this.barButtonItemZPrevous.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemInsPlan
         // 
         resources.ApplyResources(this.barButtonItemInsPlan, "barButtonItemInsPlan");
         this.barButtonItemInsPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemInsPlan.Glyph")));
         this.barButtonItemInsPlan.Id = 20;
         this.barButtonItemInsPlan.Name = "barButtonItemInsPlan";
         resources.ApplyResources(toolTipItem11, "toolTipItem11");
         superToolTip11.Items.Add(toolTipItem11);
         this.barButtonItemInsPlan.SuperTip = superToolTip11;
         this.barButtonItemInsPlan.Tag = "#asinc#insplan";
         this.barButtonItemInsPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemSetPlan
         // 
         resources.ApplyResources(this.barButtonItemSetPlan, "barButtonItemSetPlan");
         this.barButtonItemSetPlan.Glyph = global::PVDesign.View.MainResource.PlanimetrySetup;
         this.barButtonItemSetPlan.Id = 21;
         this.barButtonItemSetPlan.Name = "barButtonItemSetPlan";
         resources.ApplyResources(toolTipItem12, "toolTipItem12");
         superToolTip12.Items.Add(toolTipItem12);
         this.barButtonItemSetPlan.SuperTip = superToolTip12;
         this.barButtonItemSetPlan.Tag = "#asinc#setplan";
         this.barButtonItemSetPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemInsModules
         // 
         resources.ApplyResources(this.barButtonItemInsModules, "barButtonItemInsModules");
         this.barButtonItemInsModules.Glyph = global::PVDesign.View.MainResource.InsertString;
         this.barButtonItemInsModules.Id = 22;
         this.barButtonItemInsModules.Name = "barButtonItemInsModules";
         resources.ApplyResources(toolTipItem13, "toolTipItem13");
         superToolTip13.Items.Add(toolTipItem13);
         this.barButtonItemInsModules.SuperTip = superToolTip13;
         this.barButtonItemInsModules.Tag = "#asinc#insmodules";
         this.barButtonItemInsModules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemOpenSite
         // 
         resources.ApplyResources(this.barButtonItemOpenSite, "barButtonItemOpenSite");
         this.barButtonItemOpenSite.Id = 23;
         this.barButtonItemOpenSite.LargeGlyph = global::PVDesign.View.MainResource.Site;
         this.barButtonItemOpenSite.Name = "barButtonItemOpenSite";
         this.barButtonItemOpenSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenSite_ItemClick);
         // 
         // barButtonItemSettings
         // 
         resources.ApplyResources(this.barButtonItemSettings, "barButtonItemSettings");
         this.barButtonItemSettings.Id = 24;
         this.barButtonItemSettings.LargeGlyph = global::PVDesign.View.MainResource.Settings_Large;
         this.barButtonItemSettings.Name = "barButtonItemSettings";
         resources.ApplyResources(toolTipItem14, "toolTipItem14");
         superToolTip14.Items.Add(toolTipItem14);
         this.barButtonItemSettings.SuperTip = superToolTip14;
         this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
         // 
         // barButtonItemSysDel
         // 
         resources.ApplyResources(this.barButtonItemSysDel, "barButtonItemSysDel");
         this.barButtonItemSysDel.Enabled = false;
         this.barButtonItemSysDel.Id = 25;
         this.barButtonItemSysDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
         this.barButtonItemSysDel.LargeGlyph = global::PVDesign.View.MainResource.Erase_Large;
         this.barButtonItemSysDel.Name = "barButtonItemSysDel";
         resources.ApplyResources(toolTipTitleItem2, "toolTipTitleItem2");
         toolTipItem15.LeftIndent = 6;
         resources.ApplyResources(toolTipItem15, "toolTipItem15");
         superToolTip15.Items.Add(toolTipTitleItem2);
         superToolTip15.Items.Add(toolTipItem15);
         this.barButtonItemSysDel.SuperTip = superToolTip15;
         this.barButtonItemSysDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysAddInverter
         // 
         resources.ApplyResources(this.barButtonItemSysAddInverter, "barButtonItemSysAddInverter");
         this.barButtonItemSysAddInverter.Enabled = false;
         this.barButtonItemSysAddInverter.Glyph = global::PVDesign.View.MainResource.AddInverter;
         this.barButtonItemSysAddInverter.Id = 26;
         this.barButtonItemSysAddInverter.Name = "barButtonItemSysAddInverter";
         resources.ApplyResources(toolTipItem16, "toolTipItem16");
         superToolTip16.Items.Add(toolTipItem16);
         this.barButtonItemSysAddInverter.SuperTip = superToolTip16;
         this.barButtonItemSysAddInverter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysCut
         // 
         resources.ApplyResources(this.barButtonItemSysCut, "barButtonItemSysCut");
         this.barButtonItemSysCut.Enabled = false;
         this.barButtonItemSysCut.Glyph = global::PVDesign.View.MainResource.Cut;
         this.barButtonItemSysCut.Id = 26;
         this.barButtonItemSysCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
         this.barButtonItemSysCut.Name = "barButtonItemSysCut";
         resources.ApplyResources(toolTipItem17, "toolTipItem17");
         superToolTip17.Items.Add(toolTipItem17);
         this.barButtonItemSysCut.SuperTip = superToolTip17;
         this.barButtonItemSysCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysAddPanel
         // 
         resources.ApplyResources(this.barButtonItemSysAddPanel, "barButtonItemSysAddPanel");
         this.barButtonItemSysAddPanel.Enabled = false;
         this.barButtonItemSysAddPanel.Glyph = global::PVDesign.View.MainResource.AddPanelDC;
         this.barButtonItemSysAddPanel.Id = 27;
         this.barButtonItemSysAddPanel.Name = "barButtonItemSysAddPanel";
         resources.ApplyResources(toolTipItem18, "toolTipItem18");
         superToolTip18.Items.Add(toolTipItem18);
         this.barButtonItemSysAddPanel.SuperTip = superToolTip18;
         this.barButtonItemSysAddPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysAddString
         // 
         resources.ApplyResources(this.barButtonItemSysAddString, "barButtonItemSysAddString");
         this.barButtonItemSysAddString.Enabled = false;
         this.barButtonItemSysAddString.Glyph = global::PVDesign.View.MainResource.AddString;
         this.barButtonItemSysAddString.Id = 28;
         this.barButtonItemSysAddString.Name = "barButtonItemSysAddString";
         resources.ApplyResources(toolTipItem19, "toolTipItem19");
         superToolTip19.Items.Add(toolTipItem19);
         this.barButtonItemSysAddString.SuperTip = superToolTip19;
         this.barButtonItemSysAddString.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemInsDevices
         // 
         resources.ApplyResources(this.barButtonItemInsDevices, "barButtonItemInsDevices");
         this.barButtonItemInsDevices.Glyph = global::PVDesign.View.MainResource.InsertDevice;
         this.barButtonItemInsDevices.Id = 29;
         this.barButtonItemInsDevices.Name = "barButtonItemInsDevices";
         resources.ApplyResources(toolTipItem20, "toolTipItem20");
         superToolTip20.Items.Add(toolTipItem20);
         this.barButtonItemInsDevices.SuperTip = superToolTip20;
         this.barButtonItemInsDevices.Tag = "#asinc#insdevices";
         this.barButtonItemInsDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemInsCable
         // 
         resources.ApplyResources(this.barButtonItemInsCable, "barButtonItemInsCable");
         this.barButtonItemInsCable.Glyph = global::PVDesign.View.MainResource.InsertCable;
         this.barButtonItemInsCable.Id = 30;
         this.barButtonItemInsCable.Name = "barButtonItemInsCable";
         resources.ApplyResources(toolTipItem21, "toolTipItem21");
         superToolTip21.Items.Add(toolTipItem21);
         this.barButtonItemInsCable.SuperTip = superToolTip21;
         this.barButtonItemInsCable.Tag = "#asinc#inscable";
         this.barButtonItemInsCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barEditItemProgress
         // 
         this.barEditItemProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
         resources.ApplyResources(this.barEditItemProgress, "barEditItemProgress");
         this.barEditItemProgress.Edit = this.repositoryItemProgressBar1;
         this.barEditItemProgress.EditValue = 0;
         this.barEditItemProgress.Id = 31;
         this.barEditItemProgress.Name = "barEditItemProgress";
         this.barEditItemProgress.Tag = 0;
         this.barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
         this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
         // 
         // barButtonItemMakeScheme
         // 
         resources.ApplyResources(this.barButtonItemMakeScheme, "barButtonItemMakeScheme");
         this.barButtonItemMakeScheme.Id = 32;
         this.barButtonItemMakeScheme.LargeGlyph = global::PVDesign.View.MainResource.ElectricScheme;
         this.barButtonItemMakeScheme.Name = "barButtonItemMakeScheme";
         resources.ApplyResources(toolTipItem22, "toolTipItem22");
         superToolTip22.Items.Add(toolTipItem22);
         this.barButtonItemMakeScheme.SuperTip = superToolTip22;
         this.barButtonItemMakeScheme.Tag = "#asinc#makescheme";
         this.barButtonItemMakeScheme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElectricCAD_ItemClick);
         // 
         // barButtonItemDelete
         // 
         resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
         this.barButtonItemDelete.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemDelete.Glyph = global::PVDesign.View.MainResource.Erase;
         this.barButtonItemDelete.Id = 33;
         this.barButtonItemDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
         this.barButtonItemDelete.Name = "barButtonItemDelete";
         this.barButtonItemDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemDelete.Tag = "delete";
         this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemBackward
         // 
         resources.ApplyResources(this.barButtonItemBackward, "barButtonItemBackward");
         this.barButtonItemBackward.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemBackward.Glyph = global::PVDesign.View.MainResource.Undo;
         this.barButtonItemBackward.Id = 34;
         this.barButtonItemBackward.Name = "barButtonItemBackward";
         this.barButtonItemBackward.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemBackward.Tag = "backward";
         this.barButtonItemBackward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemForward
         // 
         resources.ApplyResources(this.barButtonItemForward, "barButtonItemForward");
         this.barButtonItemForward.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemForward.Glyph = global::PVDesign.View.MainResource.Redo;
         this.barButtonItemForward.Id = 35;
         this.barButtonItemForward.Name = "barButtonItemForward";
         this.barButtonItemForward.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemForward.Tag = "forward";
         this.barButtonItemForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemSysSetProperties
         // 
         resources.ApplyResources(this.barButtonItemSysSetProperties, "barButtonItemSysSetProperties");
         this.barButtonItemSysSetProperties.Glyph = global::PVDesign.View.MainResource.DeviceSettings;
         this.barButtonItemSysSetProperties.Id = 36;
         this.barButtonItemSysSetProperties.Name = "barButtonItemSysSetProperties";
         this.barButtonItemSysSetProperties.Tag = "#asinc#setproperties";
         this.barButtonItemSysSetProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemWizardCables
         // 
         resources.ApplyResources(this.barButtonItemWizardCables, "barButtonItemWizardCables");
         this.barButtonItemWizardCables.Glyph = global::PVDesign.View.MainResource.WizardCableSmall;
         this.barButtonItemWizardCables.Id = 37;
         this.barButtonItemWizardCables.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
         this.barButtonItemWizardCables.LargeGlyph = global::PVDesign.View.MainResource.WizardCable;
         this.barButtonItemWizardCables.Name = "barButtonItemWizardCables";
         resources.ApplyResources(toolTipTitleItem3, "toolTipTitleItem3");
         toolTipItem23.LeftIndent = 6;
         resources.ApplyResources(toolTipItem23, "toolTipItem23");
         superToolTip23.Items.Add(toolTipTitleItem3);
         superToolTip23.Items.Add(toolTipItem23);
         this.barButtonItemWizardCables.SuperTip = superToolTip23;
         this.barButtonItemWizardCables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWizardCables_ItemClick);
         // 
         // barButtonItemVerify
         // 
         resources.ApplyResources(this.barButtonItemVerify, "barButtonItemVerify");
         this.barButtonItemVerify.Glyph = global::PVDesign.View.MainResource.Verify;
         this.barButtonItemVerify.Id = 38;
         this.barButtonItemVerify.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.V)));
         this.barButtonItemVerify.LargeGlyph = global::PVDesign.View.MainResource.VerifySystem;
         this.barButtonItemVerify.Name = "barButtonItemVerify";
         resources.ApplyResources(toolTipItem24, "toolTipItem24");
         superToolTip24.Items.Add(toolTipItem24);
         this.barButtonItemVerify.SuperTip = superToolTip24;
         this.barButtonItemVerify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVerify_ItemClick);
         // 
         // barButtonItemMakePanoramicShade
         // 
         resources.ApplyResources(this.barButtonItemMakePanoramicShade, "barButtonItemMakePanoramicShade");
         this.barButtonItemMakePanoramicShade.Id = 40;
         this.barButtonItemMakePanoramicShade.LargeGlyph = global::PVDesign.View.MainResource.SunShadow;
         this.barButtonItemMakePanoramicShade.Name = "barButtonItemMakePanoramicShade";
         this.barButtonItemMakePanoramicShade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakePanoramicShade_ItemClick);
         // 
         // barButtonItemSaveDWG
         // 
         resources.ApplyResources(this.barButtonItemSaveDWG, "barButtonItemSaveDWG");
         this.barButtonItemSaveDWG.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemSaveDWG.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveDWG.Glyph")));
         this.barButtonItemSaveDWG.Id = 43;
         this.barButtonItemSaveDWG.Name = "barButtonItemSaveDWG";
         this.barButtonItemSaveDWG.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         resources.ApplyResources(toolTipItem25, "toolTipItem25");
         superToolTip25.Items.Add(toolTipItem25);
         this.barButtonItemSaveDWG.SuperTip = superToolTip25;
         this.barButtonItemSaveDWG.Tag = "#asinc#exportdwg";
         this.barButtonItemSaveDWG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemPlot
         // 
         resources.ApplyResources(this.barButtonItemPlot, "barButtonItemPlot");
         this.barButtonItemPlot.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemPlot.Glyph = global::PVDesign.View.MainResource.Print;
         this.barButtonItemPlot.Id = 44;
         this.barButtonItemPlot.Name = "barButtonItemPlot";
         this.barButtonItemPlot.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         resources.ApplyResources(toolTipItem26, "toolTipItem26");
         superToolTip26.Items.Add(toolTipItem26);
         this.barButtonItemPlot.SuperTip = superToolTip26;
         this.barButtonItemPlot.Tag = "#asinc#print";
         this.barButtonItemPlot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemPlotPreview
         // 
         resources.ApplyResources(this.barButtonItemPlotPreview, "barButtonItemPlotPreview");
         this.barButtonItemPlotPreview.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemPlotPreview.Glyph = global::PVDesign.View.MainResource.PrintPreview;
         this.barButtonItemPlotPreview.Id = 45;
         this.barButtonItemPlotPreview.Name = "barButtonItemPlotPreview";
         this.barButtonItemPlotPreview.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         resources.ApplyResources(toolTipItem27, "toolTipItem27");
         superToolTip27.Items.Add(toolTipItem27);
         this.barButtonItemPlotPreview.SuperTip = superToolTip27;
         this.barButtonItemPlotPreview.Tag = "#asinc#prnpreview";
         this.barButtonItemPlotPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemPlotSettings
         // 
         resources.ApplyResources(this.barButtonItemPlotSettings, "barButtonItemPlotSettings");
         this.barButtonItemPlotSettings.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemPlotSettings.Glyph = global::PVDesign.View.MainResource.PrintSetup;
         this.barButtonItemPlotSettings.Id = 46;
         this.barButtonItemPlotSettings.Name = "barButtonItemPlotSettings";
         this.barButtonItemPlotSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         resources.ApplyResources(toolTipItem28, "toolTipItem28");
         superToolTip28.Items.Add(toolTipItem28);
         this.barButtonItemPlotSettings.SuperTip = superToolTip28;
         this.barButtonItemPlotSettings.Tag = "#asinc#setprinter";
         this.barButtonItemPlotSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemSelect
         // 
         resources.ApplyResources(this.barButtonItemSelect, "barButtonItemSelect");
         this.barButtonItemSelect.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemSelect.Glyph = global::PVDesign.View.CADResource.Select;
         this.barButtonItemSelect.Id = 47;
         this.barButtonItemSelect.Name = "barButtonItemSelect";
         this.barButtonItemSelect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemSelect.Tag = "ediprim";
         this.barButtonItemSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemf1
         // 
         resources.ApplyResources(this.barButtonItemf1, "barButtonItemf1");
         this.barButtonItemf1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.barButtonItemf1.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemf1.DropDownControl = this.popupMenuViewWin;
         this.barButtonItemf1.Glyph = global::PVDesign.View.CADResource.f1;
         this.barButtonItemf1.Id = 48;
         this.barButtonItemf1.Name = "barButtonItemf1";
         this.barButtonItemf1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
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
         resources.ApplyResources(this.barButtonItemf2o, "barButtonItemf2o");
         this.barButtonItemf2o.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemf2o.Glyph = global::PVDesign.View.CADResource.f2o;
         this.barButtonItemf2o.Id = 52;
         this.barButtonItemf2o.Name = "barButtonItemf2o";
         this.barButtonItemf2o.Tag = "w2Horiz";
         this.barButtonItemf2o.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemf2v
         // 
         resources.ApplyResources(this.barButtonItemf2v, "barButtonItemf2v");
         this.barButtonItemf2v.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemf2v.Glyph = global::PVDesign.View.CADResource.f2v;
         this.barButtonItemf2v.Id = 53;
         this.barButtonItemf2v.Name = "barButtonItemf2v";
         this.barButtonItemf2v.Tag = "w2vert";
         this.barButtonItemf2v.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemf4c
         // 
         resources.ApplyResources(this.barButtonItemf4c, "barButtonItemf4c");
         this.barButtonItemf4c.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemf4c.Glyph = global::PVDesign.View.CADResource.f4c;
         this.barButtonItemf4c.Id = 54;
         this.barButtonItemf4c.Name = "barButtonItemf4c";
         this.barButtonItemf4c.Tag = "w4center";
         this.barButtonItemf4c.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barSubItem1
         // 
         resources.ApplyResources(this.barSubItem1, "barSubItem1");
         this.barSubItem1.Id = 51;
         this.barSubItem1.Name = "barSubItem1";
         // 
         // barButtonGroupBackForw
         // 
         resources.ApplyResources(this.barButtonGroupBackForw, "barButtonGroupBackForw");
         this.barButtonGroupBackForw.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonGroupBackForw.Id = 55;
         this.barButtonGroupBackForw.ItemLinks.Add(this.barButtonItemBackward);
         this.barButtonGroupBackForw.ItemLinks.Add(this.barButtonItemForward);
         this.barButtonGroupBackForw.Name = "barButtonGroupBackForw";
         // 
         // barButtonGroupDel
         // 
         resources.ApplyResources(this.barButtonGroupDel, "barButtonGroupDel");
         this.barButtonGroupDel.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonGroupDel.Id = 56;
         this.barButtonGroupDel.ItemLinks.Add(this.barButtonItemDelete);
         this.barButtonGroupDel.ItemLinks.Add(this.barButtonItemDelpart);
         this.barButtonGroupDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
         this.barButtonGroupDel.Name = "barButtonGroupDel";
         // 
         // barButtonItemDelpart
         // 
         resources.ApplyResources(this.barButtonItemDelpart, "barButtonItemDelpart");
         this.barButtonItemDelpart.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemDelpart.Glyph = global::PVDesign.View.CADResource.Canparte;
         this.barButtonItemDelpart.Id = 83;
         this.barButtonItemDelpart.Name = "barButtonItemDelpart";
         toolTipTitleItem4.Appearance.Image = global::PVDesign.View.MainResource.Info_small;
         toolTipTitleItem4.Appearance.Options.UseImage = true;
         toolTipTitleItem4.Image = global::PVDesign.View.MainResource.Info_small;
         resources.ApplyResources(toolTipTitleItem4, "toolTipTitleItem4");
         toolTipItem29.LeftIndent = 6;
         superToolTip29.Items.Add(toolTipTitleItem4);
         superToolTip29.Items.Add(toolTipItem29);
         this.barButtonItemDelpart.SuperTip = superToolTip29;
         this.barButtonItemDelpart.Tag = "delpart";
         this.barButtonItemDelpart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonGroupViewCmd
         // 
         resources.ApplyResources(this.barButtonGroupViewCmd, "barButtonGroupViewCmd");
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
         resources.ApplyResources(this.barButtonGroupViewWin, "barButtonGroupViewWin");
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
         resources.ApplyResources(this.barButtonItemAttrib, "barButtonItemAttrib");
         this.barButtonItemAttrib.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemAttrib.Glyph = global::PVDesign.View.CADResource.Attribute;
         this.barButtonItemAttrib.Id = 62;
         this.barButtonItemAttrib.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
         this.barButtonItemAttrib.Name = "barButtonItemAttrib";
         this.barButtonItemAttrib.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemAttrib.Tag = "#asinc#attribs";
         this.barButtonItemAttrib.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemShowLayers
         // 
         resources.ApplyResources(this.barButtonItemShowLayers, "barButtonItemShowLayers");
         this.barButtonItemShowLayers.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemShowLayers.Glyph = global::PVDesign.View.CADResource.Layers;
         this.barButtonItemShowLayers.Id = 60;
         this.barButtonItemShowLayers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
         this.barButtonItemShowLayers.Name = "barButtonItemShowLayers";
         this.barButtonItemShowLayers.Tag = "#asinc#viewlayer";
         this.barButtonItemShowLayers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemShowCoord
         // 
         resources.ApplyResources(this.barButtonItemShowCoord, "barButtonItemShowCoord");
         this.barButtonItemShowCoord.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemShowCoord.Glyph = global::PVDesign.View.CADResource.Coordinate;
         this.barButtonItemShowCoord.Id = 61;
         this.barButtonItemShowCoord.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
         this.barButtonItemShowCoord.Name = "barButtonItemShowCoord";
         this.barButtonItemShowCoord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
         this.barButtonItemShowCoord.Tag = "#asinc#viewcoord";
         this.barButtonItemShowCoord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemGrid
         // 
         resources.ApplyResources(this.barButtonItemGrid, "barButtonItemGrid");
         this.barButtonItemGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         this.barButtonItemGrid.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemGrid.Glyph = global::PVDesign.View.CADResource.ShowGrid;
         this.barButtonItemGrid.Id = 59;
         this.barButtonItemGrid.Name = "barButtonItemGrid";
         this.barButtonItemGrid.Tag = "gronoff";
         this.barButtonItemGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonGroupInsertBase
         // 
         resources.ApplyResources(this.barButtonGroupInsertBase, "barButtonGroupInsertBase");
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
         resources.ApplyResources(this.barButtonItemSegment, "barButtonItemSegment");
         this.barButtonItemSegment.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.barButtonItemSegment.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemSegment.DropDownControl = this.popupMenuSegm;
         this.barButtonItemSegment.Glyph = global::PVDesign.View.CADResource.Segm;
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
         resources.ApplyResources(this.barButtonItemPieceWise, "barButtonItemPieceWise");
         this.barButtonItemPieceWise.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemPieceWise.Glyph = global::PVDesign.View.CADResource.Segmsp;
         this.barButtonItemPieceWise.Id = 66;
         this.barButtonItemPieceWise.Name = "barButtonItemPieceWise";
         this.barButtonItemPieceWise.Tag = "piecewise";
         this.barButtonItemPieceWise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemParDist
         // 
         resources.ApplyResources(this.barButtonItemParDist, "barButtonItemParDist");
         this.barButtonItemParDist.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemParDist.Glyph = global::PVDesign.View.CADResource.Parpt;
         this.barButtonItemParDist.Id = 68;
         this.barButtonItemParDist.Name = "barButtonItemParDist";
         this.barButtonItemParDist.Tag = "parpt";
         this.barButtonItemParDist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemAtAngle
         // 
         resources.ApplyResources(this.barButtonItemAtAngle, "barButtonItemAtAngle");
         this.barButtonItemAtAngle.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemAtAngle.Glyph = global::PVDesign.View.CADResource.Incl;
         this.barButtonItemAtAngle.Id = 67;
         this.barButtonItemAtAngle.Name = "barButtonItemAtAngle";
         this.barButtonItemAtAngle.Tag = "atangle";
         this.barButtonItemAtAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemA2ep
         // 
         resources.ApplyResources(this.barButtonItemA2ep, "barButtonItemA2ep");
         this.barButtonItemA2ep.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemA2ep.Glyph = global::PVDesign.View.CADResource.Arc;
         this.barButtonItemA2ep.Id = 71;
         this.barButtonItemA2ep.Name = "barButtonItemA2ep";
         this.barButtonItemA2ep.Tag = "a2ep";
         this.barButtonItemA2ep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemCcenpt
         // 
         resources.ApplyResources(this.barButtonItemCcenpt, "barButtonItemCcenpt");
         this.barButtonItemCcenpt.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.barButtonItemCcenpt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemCcenpt.DropDownControl = this.popupMenuCirc;
         this.barButtonItemCcenpt.Glyph = global::PVDesign.View.CADResource.ccenpt;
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
         resources.ApplyResources(this.barButtonItemC3pt, "barButtonItemC3pt");
         this.barButtonItemC3pt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemC3pt.Glyph = global::PVDesign.View.CADResource.c3pt;
         this.barButtonItemC3pt.Id = 73;
         this.barButtonItemC3pt.Name = "barButtonItemC3pt";
         this.barButtonItemC3pt.Tag = "c3pt";
         this.barButtonItemC3pt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemTxt
         // 
         resources.ApplyResources(this.barButtonItemTxt, "barButtonItemTxt");
         this.barButtonItemTxt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemTxt.Glyph = global::PVDesign.View.CADResource.Text;
         this.barButtonItemTxt.Id = 75;
         this.barButtonItemTxt.Name = "barButtonItemTxt";
         this.barButtonItemTxt.Tag = "tmultiline";
         this.barButtonItemTxt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemPoint
         // 
         resources.ApplyResources(this.barButtonItemPoint, "barButtonItemPoint");
         this.barButtonItemPoint.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemPoint.Glyph = global::PVDesign.View.CADResource.Point;
         this.barButtonItemPoint.Id = 78;
         this.barButtonItemPoint.Name = "barButtonItemPoint";
         this.barButtonItemPoint.Tag = "point";
         this.barButtonItemPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonGroupInsertAdv
         // 
         resources.ApplyResources(this.barButtonGroupInsertAdv, "barButtonGroupInsertAdv");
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
         resources.ApplyResources(this.barButtonItemRectangle, "barButtonItemRectangle");
         this.barButtonItemRectangle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.barButtonItemRectangle.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemRectangle.DropDownControl = this.popupMenuPoly;
         this.barButtonItemRectangle.Glyph = global::PVDesign.View.CADResource.Rect;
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
         resources.ApplyResources(this.barButtonItemPolyline, "barButtonItemPolyline");
         this.barButtonItemPolyline.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemPolyline.Glyph = global::PVDesign.View.CADResource.Polyline;
         this.barButtonItemPolyline.Id = 70;
         this.barButtonItemPolyline.Name = "barButtonItemPolyline";
         this.barButtonItemPolyline.Tag = "polyline";
         this.barButtonItemPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemSpline
         // 
         resources.ApplyResources(this.barButtonItemSpline, "barButtonItemSpline");
         this.barButtonItemSpline.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemSpline.Glyph = global::PVDesign.View.CADResource.Spinecr;
         this.barButtonItemSpline.Id = 74;
         this.barButtonItemSpline.Name = "barButtonItemSpline";
         this.barButtonItemSpline.Tag = "spline";
         this.barButtonItemSpline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemHatching
         // 
         resources.ApplyResources(this.barButtonItemHatching, "barButtonItemHatching");
         this.barButtonItemHatching.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.barButtonItemHatching.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemHatching.DropDownControl = this.popupMenuHatch;
         this.barButtonItemHatching.Glyph = global::PVDesign.View.CADResource.Hatching;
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
         resources.ApplyResources(this.barButtonItemLakehatch, "barButtonItemLakehatch");
         this.barButtonItemLakehatch.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemLakehatch.Glyph = global::PVDesign.View.CADResource.LakeHatch;
         this.barButtonItemLakehatch.Id = 77;
         this.barButtonItemLakehatch.Name = "barButtonItemLakehatch";
         this.barButtonItemLakehatch.Tag = "lakehatch";
         this.barButtonItemLakehatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemD2pt
         // 
         resources.ApplyResources(this.barButtonItemD2pt, "barButtonItemD2pt");
         this.barButtonItemD2pt.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.barButtonItemD2pt.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemD2pt.DropDownControl = this.popupMenuDim;
         this.barButtonItemD2pt.Glyph = global::PVDesign.View.CADResource.D2pt;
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
         resources.ApplyResources(this.barButtonItemDangle, "barButtonItemDangle");
         this.barButtonItemDangle.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemDangle.CausesValidation = true;
         this.barButtonItemDangle.Glyph = global::PVDesign.View.CADResource.Dangle;
         this.barButtonItemDangle.Id = 80;
         this.barButtonItemDangle.Name = "barButtonItemDangle";
         this.barButtonItemDangle.Tag = "dangle";
         this.barButtonItemDangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemDdiam
         // 
         resources.ApplyResources(this.barButtonItemDdiam, "barButtonItemDdiam");
         this.barButtonItemDdiam.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemDdiam.Glyph = global::PVDesign.View.CADResource.Ddiam;
         this.barButtonItemDdiam.Id = 81;
         this.barButtonItemDdiam.Name = "barButtonItemDdiam";
         this.barButtonItemDdiam.Tag = "ddiam";
         this.barButtonItemDdiam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemDradius
         // 
         resources.ApplyResources(this.barButtonItemDradius, "barButtonItemDradius");
         this.barButtonItemDradius.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemDradius.Glyph = global::PVDesign.View.CADResource.Dradius;
         this.barButtonItemDradius.Id = 82;
         this.barButtonItemDradius.Name = "barButtonItemDradius";
         this.barButtonItemDradius.Tag = "dradius";
         this.barButtonItemDradius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemTrim
         // 
         resources.ApplyResources(this.barButtonItemTrim, "barButtonItemTrim");
         this.barButtonItemTrim.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemTrim.Glyph = global::PVDesign.View.CADResource.Aggiusta;
         this.barButtonItemTrim.Id = 84;
         this.barButtonItemTrim.Name = "barButtonItemTrim";
         toolTipTitleItem5.Appearance.Image = global::PVDesign.View.MainResource.Info_small;
         toolTipTitleItem5.Appearance.Options.UseImage = true;
         toolTipTitleItem5.Image = global::PVDesign.View.MainResource.Info_small;
         resources.ApplyResources(toolTipTitleItem5, "toolTipTitleItem5");
         toolTipItem30.LeftIndent = 6;
         resources.ApplyResources(toolTipItem30, "toolTipItem30");
         superToolTip30.Items.Add(toolTipTitleItem5);
         superToolTip30.Items.Add(toolTipItem30);
         this.barButtonItemTrim.SuperTip = superToolTip30;
         this.barButtonItemTrim.Tag = "trim";
         this.barButtonItemTrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemFillet
         // 
         resources.ApplyResources(this.barButtonItemFillet, "barButtonItemFillet");
         this.barButtonItemFillet.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemFillet.Glyph = global::PVDesign.View.CADResource.Raccordo;
         this.barButtonItemFillet.Id = 85;
         this.barButtonItemFillet.Name = "barButtonItemFillet";
         toolTipTitleItem6.Appearance.Image = global::PVDesign.View.MainResource.Info_small;
         toolTipTitleItem6.Appearance.Options.UseImage = true;
         toolTipTitleItem6.Image = global::PVDesign.View.MainResource.Info_small;
         resources.ApplyResources(toolTipTitleItem6, "toolTipTitleItem6");
         toolTipItem31.LeftIndent = 6;
         superToolTip31.Items.Add(toolTipTitleItem6);
         superToolTip31.Items.Add(toolTipItem31);
         this.barButtonItemFillet.SuperTip = superToolTip31;
         this.barButtonItemFillet.Tag = "fillet";
         this.barButtonItemFillet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemChamfer
         // 
         resources.ApplyResources(this.barButtonItemChamfer, "barButtonItemChamfer");
         this.barButtonItemChamfer.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemChamfer.Glyph = global::PVDesign.View.CADResource.Smusso;
         this.barButtonItemChamfer.Id = 86;
         this.barButtonItemChamfer.Name = "barButtonItemChamfer";
         toolTipTitleItem7.Appearance.Image = global::PVDesign.View.MainResource.Info_small;
         toolTipTitleItem7.Appearance.Options.UseImage = true;
         toolTipTitleItem7.Image = global::PVDesign.View.MainResource.Info_small;
         resources.ApplyResources(toolTipTitleItem7, "toolTipTitleItem7");
         toolTipItem32.LeftIndent = 6;
         superToolTip32.Items.Add(toolTipTitleItem7);
         superToolTip32.Items.Add(toolTipItem32);
         this.barButtonItemChamfer.SuperTip = superToolTip32;
         this.barButtonItemChamfer.Tag = "chamfer";
         this.barButtonItemChamfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemDistance
         // 
         resources.ApplyResources(this.barButtonItemDistance, "barButtonItemDistance");
         this.barButtonItemDistance.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemDistance.Glyph = global::PVDesign.View.CADResource.Distance;
         this.barButtonItemDistance.Id = 87;
         this.barButtonItemDistance.Name = "barButtonItemDistance";
         this.barButtonItemDistance.Tag = "distance";
         this.barButtonItemDistance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barButtonItemGrorig
         // 
         resources.ApplyResources(this.barButtonItemGrorig, "barButtonItemGrorig");
         this.barButtonItemGrorig.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemGrorig.Glyph = global::PVDesign.View.CADResource.Gridorig;
         this.barButtonItemGrorig.Id = 88;
         this.barButtonItemGrorig.Name = "barButtonItemGrorig";
         this.barButtonItemGrorig.Tag = "grorig";
         this.barButtonItemGrorig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommonCAD_ItemClick);
         // 
         // barStaticItemLabelPower
         // 
         resources.ApplyResources(this.barStaticItemLabelPower, "barStaticItemLabelPower");
         this.barStaticItemLabelPower.Id = 89;
         this.barStaticItemLabelPower.Name = "barStaticItemLabelPower";
         this.barStaticItemLabelPower.TextAlignment = System.Drawing.StringAlignment.Near;
         // 
         // barStaticItemLabelEnergyYield
         // 
         resources.ApplyResources(this.barStaticItemLabelEnergyYield, "barStaticItemLabelEnergyYield");
         this.barStaticItemLabelEnergyYield.Id = 90;
         this.barStaticItemLabelEnergyYield.Name = "barStaticItemLabelEnergyYield";
         this.barStaticItemLabelEnergyYield.TextAlignment = System.Drawing.StringAlignment.Near;
         // 
         // barButtonGroupEnergy
         // 
         resources.ApplyResources(this.barButtonGroupEnergy, "barButtonGroupEnergy");
         this.barButtonGroupEnergy.Id = 91;
         this.barButtonGroupEnergy.ItemLinks.Add(this.barStaticItemEnergyYield);
         this.barButtonGroupEnergy.Name = "barButtonGroupEnergy";
         // 
         // barStaticItemEnergyYield
         // 
         resources.ApplyResources(this.barStaticItemEnergyYield, "barStaticItemEnergyYield");
         this.barStaticItemEnergyYield.Id = 92;
         this.barStaticItemEnergyYield.Name = "barStaticItemEnergyYield";
         this.barStaticItemEnergyYield.TextAlignment = System.Drawing.StringAlignment.Near;
         // 
         // barButtonGroupPower
         // 
         this.barButtonGroupPower.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("barButtonGroupPower.Appearance.ForeColor")));
         this.barButtonGroupPower.Appearance.Options.UseForeColor = true;
         resources.ApplyResources(this.barButtonGroupPower, "barButtonGroupPower");
         this.barButtonGroupPower.Id = 93;
         this.barButtonGroupPower.ItemLinks.Add(this.barStaticItemPower);
         this.barButtonGroupPower.Name = "barButtonGroupPower";
         // 
         // barStaticItemPower
         // 
         resources.ApplyResources(this.barStaticItemPower, "barStaticItemPower");
         this.barStaticItemPower.Id = 94;
         this.barStaticItemPower.Name = "barStaticItemPower";
         this.barStaticItemPower.TextAlignment = System.Drawing.StringAlignment.Near;
         // 
         // barButtonItemExportTabToXls
         // 
         resources.ApplyResources(this.barButtonItemExportTabToXls, "barButtonItemExportTabToXls");
         this.barButtonItemExportTabToXls.Id = 97;
         this.barButtonItemExportTabToXls.LargeGlyph = global::PVDesign.View.MainResource.ExportXls;
         this.barButtonItemExportTabToXls.Name = "barButtonItemExportTabToXls";
         resources.ApplyResources(toolTipItem33, "toolTipItem33");
         superToolTip33.Items.Add(toolTipItem33);
         this.barButtonItemExportTabToXls.SuperTip = superToolTip33;
         this.barButtonItemExportTabToXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportTabToXls_ItemClick);
         // 
         // barButtonItemNewDialog
         // 
         resources.ApplyResources(this.barButtonItemNewDialog, "barButtonItemNewDialog");
         this.barButtonItemNewDialog.Id = 98;
         this.barButtonItemNewDialog.LargeGlyph = global::PVDesign.View.MainResource.New_Large;
         this.barButtonItemNewDialog.Name = "barButtonItemNewDialog";
         resources.ApplyResources(toolTipItem34, "toolTipItem34");
         superToolTip34.Items.Add(toolTipItem34);
         this.barButtonItemNewDialog.SuperTip = superToolTip34;
         this.barButtonItemNewDialog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewDialog_ItemClick);
         // 
         // barButtonItemSysCopy
         // 
         resources.ApplyResources(this.barButtonItemSysCopy, "barButtonItemSysCopy");
         this.barButtonItemSysCopy.Enabled = false;
         this.barButtonItemSysCopy.Glyph = global::PVDesign.View.MainResource.Copy;
         this.barButtonItemSysCopy.Id = 99;
         this.barButtonItemSysCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
         this.barButtonItemSysCopy.Name = "barButtonItemSysCopy";
         resources.ApplyResources(toolTipItem35, "toolTipItem35");
         superToolTip35.Items.Add(toolTipItem35);
         this.barButtonItemSysCopy.SuperTip = superToolTip35;
         this.barButtonItemSysCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysPaste
         // 
         resources.ApplyResources(this.barButtonItemSysPaste, "barButtonItemSysPaste");
         this.barButtonItemSysPaste.Enabled = false;
         this.barButtonItemSysPaste.Glyph = global::PVDesign.View.MainResource.Paste;
         this.barButtonItemSysPaste.Id = 100;
         this.barButtonItemSysPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
         this.barButtonItemSysPaste.Name = "barButtonItemSysPaste";
         resources.ApplyResources(toolTipItem36, "toolTipItem36");
         superToolTip36.Items.Add(toolTipItem36);
         this.barButtonItemSysPaste.SuperTip = superToolTip36;
         this.barButtonItemSysPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemInsRoofArea
         // 
         resources.ApplyResources(this.barButtonItemInsRoofArea, "barButtonItemInsRoofArea");
         this.barButtonItemInsRoofArea.Id = 101;
         this.barButtonItemInsRoofArea.LargeGlyph = global::PVDesign.View.MainResource.Roof;
         this.barButtonItemInsRoofArea.Name = "barButtonItemInsRoofArea";
         resources.ApplyResources(toolTipItem37, "toolTipItem37");
         superToolTip37.Items.Add(toolTipItem37);
         this.barButtonItemInsRoofArea.SuperTip = superToolTip37;
         this.barButtonItemInsRoofArea.Tag = "#asinc#insroofarea";
         this.barButtonItemInsRoofArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemInsSolid
         // 
         resources.ApplyResources(this.barButtonItemInsSolid, "barButtonItemInsSolid");
         this.barButtonItemInsSolid.Id = 102;
         this.barButtonItemInsSolid.LargeGlyph = global::PVDesign.View.MainResource.Cube;
         this.barButtonItemInsSolid.Name = "barButtonItemInsSolid";
         resources.ApplyResources(toolTipTitleItem8, "toolTipTitleItem8");
         toolTipItem38.LeftIndent = 6;
         resources.ApplyResources(toolTipItem38, "toolTipItem38");
         superToolTip38.Items.Add(toolTipTitleItem8);
         superToolTip38.Items.Add(toolTipItem38);
         this.barButtonItemInsSolid.SuperTip = superToolTip38;
         this.barButtonItemInsSolid.Tag = "#asinc#inssolid";
         this.barButtonItemInsSolid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemImportExport
         // 
         resources.ApplyResources(this.barButtonItemImportExport, "barButtonItemImportExport");
         this.barButtonItemImportExport.Id = 103;
         this.barButtonItemImportExport.LargeGlyph = global::PVDesign.View.MainResource.ImpExpIco2;
         this.barButtonItemImportExport.Name = "barButtonItemImportExport";
         resources.ApplyResources(toolTipItem39, "toolTipItem39");
         superToolTip39.Items.Add(toolTipItem39);
         this.barButtonItemImportExport.SuperTip = superToolTip39;
         this.barButtonItemImportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportExport_ItemClick);
         // 
         // barButtonItemComponentsList
         // 
         resources.ApplyResources(this.barButtonItemComponentsList, "barButtonItemComponentsList");
         this.barButtonItemComponentsList.Glyph = global::PVDesign.View.MainResource.List_Small;
         this.barButtonItemComponentsList.Id = 104;
         this.barButtonItemComponentsList.LargeGlyph = global::PVDesign.View.MainResource.List;
         this.barButtonItemComponentsList.Name = "barButtonItemComponentsList";
         resources.ApplyResources(toolTipItem40, "toolTipItem40");
         superToolTip40.Items.Add(toolTipItem40);
         this.barButtonItemComponentsList.SuperTip = superToolTip40;
         this.barButtonItemComponentsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemComponentsList_ItemClick);
         // 
         // barButtonItemLayoutStringsWizard
         // 
         resources.ApplyResources(this.barButtonItemLayoutStringsWizard, "barButtonItemLayoutStringsWizard");
         this.barButtonItemLayoutStringsWizard.Id = 106;
         this.barButtonItemLayoutStringsWizard.LargeGlyph = global::PVDesign.View.MainResource.WizardLayoutStrings;
         this.barButtonItemLayoutStringsWizard.Name = "barButtonItemLayoutStringsWizard";
         resources.ApplyResources(toolTipTitleItem9, "toolTipTitleItem9");
         toolTipItem41.LeftIndent = 6;
         resources.ApplyResources(toolTipItem41, "toolTipItem41");
         superToolTip41.Items.Add(toolTipTitleItem9);
         superToolTip41.Items.Add(toolTipItem41);
         this.barButtonItemLayoutStringsWizard.SuperTip = superToolTip41;
         this.barButtonItemLayoutStringsWizard.Tag = "#asinc#inswizmodules";
         this.barButtonItemLayoutStringsWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemLayoutCablesWizard
         // 
         resources.ApplyResources(this.barButtonItemLayoutCablesWizard, "barButtonItemLayoutCablesWizard");
         this.barButtonItemLayoutCablesWizard.Id = 108;
         this.barButtonItemLayoutCablesWizard.LargeGlyph = global::PVDesign.View.MainResource.WizardLayoutCables;
         this.barButtonItemLayoutCablesWizard.Name = "barButtonItemLayoutCablesWizard";
         resources.ApplyResources(toolTipTitleItem10, "toolTipTitleItem10");
         toolTipItem42.LeftIndent = 6;
         resources.ApplyResources(toolTipItem42, "toolTipItem42");
         superToolTip42.Items.Add(toolTipTitleItem10);
         superToolTip42.Items.Add(toolTipItem42);
         this.barButtonItemLayoutCablesWizard.SuperTip = superToolTip42;
         this.barButtonItemLayoutCablesWizard.Tag = "#asinc#inswizcable";
         this.barButtonItemLayoutCablesWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemHelp
         // 
         resources.ApplyResources(this.barButtonItemHelp, "barButtonItemHelp");
         this.barButtonItemHelp.Glyph = global::PVDesign.View.MainResource.Question;
         this.barButtonItemHelp.Id = 109;
         this.barButtonItemHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
         this.barButtonItemHelp.Name = "barButtonItemHelp";
         this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
         // 
         // barButtonItemRenameSys
         // 
         resources.ApplyResources(this.barButtonItemRenameSys, "barButtonItemRenameSys");
         this.barButtonItemRenameSys.Glyph = global::PVDesign.View.MainResource.Rename;
         this.barButtonItemRenameSys.Id = 110;
         this.barButtonItemRenameSys.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
         this.barButtonItemRenameSys.LargeGlyph = global::PVDesign.View.MainResource.Rename_Large;
         this.barButtonItemRenameSys.Name = "barButtonItemRenameSys";
         resources.ApplyResources(toolTipTitleItem11, "toolTipTitleItem11");
         toolTipItem43.LeftIndent = 6;
         resources.ApplyResources(toolTipItem43, "toolTipItem43");
         superToolTip43.Items.Add(toolTipTitleItem11);
         superToolTip43.Items.Add(toolTipItem43);
         this.barButtonItemRenameSys.SuperTip = superToolTip43;
         this.barButtonItemRenameSys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenameSys_ItemClick);
         // 
         // barButtonItemSysEnergyYeld
         // 
         resources.ApplyResources(this.barButtonItemSysEnergyYeld, "barButtonItemSysEnergyYeld");
         this.barButtonItemSysEnergyYeld.Glyph = global::PVDesign.View.MainResource.EnergyProduction_Small;
         this.barButtonItemSysEnergyYeld.Id = 111;
         this.barButtonItemSysEnergyYeld.LargeGlyph = global::PVDesign.View.MainResource.EnergyProduction;
         this.barButtonItemSysEnergyYeld.Name = "barButtonItemSysEnergyYeld";
         resources.ApplyResources(toolTipItem44, "toolTipItem44");
         superToolTip44.Items.Add(toolTipItem44);
         this.barButtonItemSysEnergyYeld.SuperTip = superToolTip44;
         this.barButtonItemSysEnergyYeld.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSysEnergyYeld_ItemClick);
         // 
         // barButtonItemComponentsDimensioning
         // 
         resources.ApplyResources(this.barButtonItemComponentsDimensioning, "barButtonItemComponentsDimensioning");
         this.barButtonItemComponentsDimensioning.Glyph = global::PVDesign.View.MainResource.WizardComponentSmall;
         this.barButtonItemComponentsDimensioning.Id = 112;
         this.barButtonItemComponentsDimensioning.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.E)));
         this.barButtonItemComponentsDimensioning.LargeGlyph = global::PVDesign.View.MainResource.WizardComponent;
         this.barButtonItemComponentsDimensioning.Name = "barButtonItemComponentsDimensioning";
         resources.ApplyResources(toolTipTitleItem12, "toolTipTitleItem12");
         toolTipItem45.LeftIndent = 6;
         resources.ApplyResources(toolTipItem45, "toolTipItem45");
         superToolTip45.Items.Add(toolTipTitleItem12);
         superToolTip45.Items.Add(toolTipItem45);
         this.barButtonItemComponentsDimensioning.SuperTip = superToolTip45;
         this.barButtonItemComponentsDimensioning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemComponentsDimensioning_ItemClick);
         // 
         // barButtonItemExportGraph
         // 
         resources.ApplyResources(this.barButtonItemExportGraph, "barButtonItemExportGraph");
         this.barButtonItemExportGraph.Id = 113;
         this.barButtonItemExportGraph.LargeGlyph = global::PVDesign.View.MainResource.ExportChart;
         this.barButtonItemExportGraph.Name = "barButtonItemExportGraph";
         resources.ApplyResources(toolTipItem46, "toolTipItem46");
         superToolTip46.Items.Add(toolTipItem46);
         this.barButtonItemExportGraph.SuperTip = superToolTip46;
         this.barButtonItemExportGraph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportGraph_ItemClick);
         // 
         // barButtonItemTitleBlock
         // 
         resources.ApplyResources(this.barButtonItemTitleBlock, "barButtonItemTitleBlock");
         this.barButtonItemTitleBlock.CategoryGuid = new System.Guid("155ebaa3-3edc-448d-881c-fe978ff7cfc1");
         this.barButtonItemTitleBlock.Glyph = global::PVDesign.View.CADResource.InsTitleBlock;
         this.barButtonItemTitleBlock.Id = 114;
         this.barButtonItemTitleBlock.Name = "barButtonItemTitleBlock";
         resources.ApplyResources(toolTipItem47, "toolTipItem47");
         superToolTip47.Items.Add(toolTipItem47);
         this.barButtonItemTitleBlock.SuperTip = superToolTip47;
         this.barButtonItemTitleBlock.Tag = "#asinc#InsTitleBlock";
         this.barButtonItemTitleBlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayoutCAD_ItemClick);
         // 
         // barButtonItemSysAddPanelAC
         // 
         resources.ApplyResources(this.barButtonItemSysAddPanelAC, "barButtonItemSysAddPanelAC");
         this.barButtonItemSysAddPanelAC.Enabled = false;
         this.barButtonItemSysAddPanelAC.Glyph = global::PVDesign.View.MainResource.AddPanelAC;
         this.barButtonItemSysAddPanelAC.Id = 115;
         this.barButtonItemSysAddPanelAC.Name = "barButtonItemSysAddPanelAC";
         resources.ApplyResources(toolTipItem48, "toolTipItem48");
         superToolTip48.Items.Add(toolTipItem48);
         this.barButtonItemSysAddPanelAC.SuperTip = superToolTip48;
         this.barButtonItemSysAddPanelAC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysInsPanelDC
         // 
         resources.ApplyResources(this.barButtonItemSysInsPanelDC, "barButtonItemSysInsPanelDC");
         this.barButtonItemSysInsPanelDC.Enabled = false;
         this.barButtonItemSysInsPanelDC.Glyph = global::PVDesign.View.MainResource.InsertPanelDC;
         this.barButtonItemSysInsPanelDC.Id = 116;
         this.barButtonItemSysInsPanelDC.Name = "barButtonItemSysInsPanelDC";
         resources.ApplyResources(toolTipTitleItem13, "toolTipTitleItem13");
         toolTipItem49.LeftIndent = 6;
         resources.ApplyResources(toolTipItem49, "toolTipItem49");
         superToolTip49.Items.Add(toolTipTitleItem13);
         superToolTip49.Items.Add(toolTipItem49);
         this.barButtonItemSysInsPanelDC.SuperTip = superToolTip49;
         this.barButtonItemSysInsPanelDC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysInsPanelAC
         // 
         resources.ApplyResources(this.barButtonItemSysInsPanelAC, "barButtonItemSysInsPanelAC");
         this.barButtonItemSysInsPanelAC.Enabled = false;
         this.barButtonItemSysInsPanelAC.Glyph = global::PVDesign.View.MainResource.InsertPanelAC;
         this.barButtonItemSysInsPanelAC.Id = 117;
         this.barButtonItemSysInsPanelAC.Name = "barButtonItemSysInsPanelAC";
         resources.ApplyResources(toolTipTitleItem14, "toolTipTitleItem14");
         toolTipItem50.LeftIndent = 6;
         resources.ApplyResources(toolTipItem50, "toolTipItem50");
         superToolTip50.Items.Add(toolTipTitleItem14);
         superToolTip50.Items.Add(toolTipItem50);
         this.barButtonItemSysInsPanelAC.SuperTip = superToolTip50;
         this.barButtonItemSysInsPanelAC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // barButtonItemSysPVRedim
         // 
         resources.ApplyResources(this.barButtonItemSysPVRedim, "barButtonItemSysPVRedim");
         this.barButtonItemSysPVRedim.Id = 118;
         this.barButtonItemSysPVRedim.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
         this.barButtonItemSysPVRedim.LargeGlyph = global::PVDesign.View.MainResource.Resize;
         this.barButtonItemSysPVRedim.Name = "barButtonItemSysPVRedim";
         resources.ApplyResources(toolTipTitleItem15, "toolTipTitleItem15");
         toolTipItem51.LeftIndent = 6;
         resources.ApplyResources(toolTipItem51, "toolTipItem51");
         superToolTip51.Items.Add(toolTipTitleItem15);
         superToolTip51.Items.Add(toolTipItem51);
         this.barButtonItemSysPVRedim.SuperTip = superToolTip51;
         this.barButtonItemSysPVRedim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSys_ItemClick);
         // 
         // ribbonPageStart
         // 
         this.ribbonPageStart.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFile,
            this.ribbonPageGroupHomeTools,
            this.ribbonPageGroupExit});
         this.ribbonPageStart.Name = "ribbonPageStart";
         resources.ApplyResources(this.ribbonPageStart, "ribbonPageStart");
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
         resources.ApplyResources(this.ribbonPageGroupFile, "ribbonPageGroupFile");
         // 
         // ribbonPageGroupHomeTools
         // 
         this.ribbonPageGroupHomeTools.ItemLinks.Add(this.barButtonItemSettings);
         this.ribbonPageGroupHomeTools.ItemLinks.Add(this.barButtonItemImportExport);
         this.ribbonPageGroupHomeTools.Name = "ribbonPageGroupHomeTools";
         this.ribbonPageGroupHomeTools.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupHomeTools, "ribbonPageGroupHomeTools");
         // 
         // ribbonPageGroupExit
         // 
         this.ribbonPageGroupExit.AllowTextClipping = false;
         this.ribbonPageGroupExit.ItemLinks.Add(this.barButtonItemExit);
         this.ribbonPageGroupExit.Name = "ribbonPageGroupExit";
         this.ribbonPageGroupExit.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupExit, "ribbonPageGroupExit");
         // 
         // ribbonPageProperties
         // 
         this.ribbonPageProperties.Name = "ribbonPageProperties";
         resources.ApplyResources(this.ribbonPageProperties, "ribbonPageProperties");
         // 
         // ribbonPageSite
         // 
         this.ribbonPageSite.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSiteTools});
         this.ribbonPageSite.Name = "ribbonPageSite";
         resources.ApplyResources(this.ribbonPageSite, "ribbonPageSite");
         // 
         // ribbonPageGroupSiteTools
         // 
         this.ribbonPageGroupSiteTools.ItemLinks.Add(this.barButtonItemOpenSite);
         this.ribbonPageGroupSiteTools.ItemLinks.Add(this.barButtonItemMakePanoramicShade);
         this.ribbonPageGroupSiteTools.Name = "ribbonPageGroupSiteTools";
         this.ribbonPageGroupSiteTools.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupSiteTools, "ribbonPageGroupSiteTools");
         // 
         // ribbonPageSystem
         // 
         this.ribbonPageSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupWizard,
            this.ribbonPageGroupModel,
            this.ribbonPageGroupSystemTools});
         this.ribbonPageSystem.Name = "ribbonPageSystem";
         resources.ApplyResources(this.ribbonPageSystem, "ribbonPageSystem");
         // 
         // ribbonPageGroupWizard
         // 
         this.ribbonPageGroupWizard.ItemLinks.Add(this.barButtonItemWizardSystem);
         this.ribbonPageGroupWizard.ItemLinks.Add(this.barButtonItemWizardCables);
         this.ribbonPageGroupWizard.ItemLinks.Add(this.barButtonItemComponentsDimensioning);
         this.ribbonPageGroupWizard.Name = "ribbonPageGroupWizard";
         this.ribbonPageGroupWizard.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupWizard, "ribbonPageGroupWizard");
         // 
         // ribbonPageGroupModel
         // 
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddInverter);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddPanel);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddString);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysAddPanelAC);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysInsPanelDC);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysInsPanelAC);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysPVRedim);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysDel, true);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysCut);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysCopy);
         this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemSysPaste);
         this.ribbonPageGroupModel.Name = "ribbonPageGroupModel";
         this.ribbonPageGroupModel.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupModel, "ribbonPageGroupModel");
         // 
         // ribbonPageGroupSystemTools
         // 
         this.ribbonPageGroupSystemTools.ItemLinks.Add(this.barButtonItemComponentsList);
         this.ribbonPageGroupSystemTools.ItemLinks.Add(this.barButtonItemSysEnergyYeld);
         this.ribbonPageGroupSystemTools.ItemLinks.Add(this.barButtonItemVerify);
         this.ribbonPageGroupSystemTools.ItemLinks.Add(this.barButtonItemRenameSys, true);
         this.ribbonPageGroupSystemTools.Name = "ribbonPageGroupSystemTools";
         this.ribbonPageGroupSystemTools.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupSystemTools, "ribbonPageGroupSystemTools");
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
         resources.ApplyResources(this.ribbonPageLayout, "ribbonPageLayout");
         // 
         // ribbonPageGroupLayoutSystem
         // 
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsModules);
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsDevices);
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsCable);
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemInsPlan);
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemSetPlan);
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemSysSetProperties);
         this.ribbonPageGroupLayoutSystem.ItemLinks.Add(this.barButtonItemTitleBlock);
         this.ribbonPageGroupLayoutSystem.Name = "ribbonPageGroupLayoutSystem";
         this.ribbonPageGroupLayoutSystem.Tag = "#asinc#setoptions";
         resources.ApplyResources(this.ribbonPageGroupLayoutSystem, "ribbonPageGroupLayoutSystem");
         this.ribbonPageGroupLayoutSystem.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupLayoutTools_CaptionButtonClick);
         // 
         // ribbonPageGroupLayoutWizard
         // 
         this.ribbonPageGroupLayoutWizard.ItemLinks.Add(this.barButtonItemLayoutStringsWizard);
         this.ribbonPageGroupLayoutWizard.ItemLinks.Add(this.barButtonItemLayoutCablesWizard);
         this.ribbonPageGroupLayoutWizard.Name = "ribbonPageGroupLayoutWizard";
         this.ribbonPageGroupLayoutWizard.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupLayoutWizard, "ribbonPageGroupLayoutWizard");
         // 
         // ribbonPageGroupShade
         // 
         this.ribbonPageGroupShade.ItemLinks.Add(this.barButtonItemInsRoofArea);
         this.ribbonPageGroupShade.ItemLinks.Add(this.barButtonItemInsSolid);
         this.ribbonPageGroupShade.Name = "ribbonPageGroupShade";
         this.ribbonPageGroupShade.Tag = "#asinc#setoptions";
         resources.ApplyResources(this.ribbonPageGroupShade, "ribbonPageGroupShade");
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
         resources.ApplyResources(this.ribbonPageGroupLayoutFile, "ribbonPageGroupLayoutFile");
         // 
         // ribbonPageGroupLayoutModify
         // 
         this.ribbonPageGroupLayoutModify.ItemLinks.Add(this.barButtonItemSelect);
         this.ribbonPageGroupLayoutModify.ItemLinks.Add(this.barButtonGroupDel);
         this.ribbonPageGroupLayoutModify.ItemLinks.Add(this.barButtonGroupBackForw);
         this.ribbonPageGroupLayoutModify.Name = "ribbonPageGroupLayoutModify";
         this.ribbonPageGroupLayoutModify.Tag = "#asinc#cgloptions";
         resources.ApplyResources(this.ribbonPageGroupLayoutModify, "ribbonPageGroupLayoutModify");
         // 
         // ribbonPageGroupLayoutView
         // 
         this.ribbonPageGroupLayoutView.ItemLinks.Add(this.barButtonItemEnlarge);
         this.ribbonPageGroupLayoutView.ItemLinks.Add(this.barButtonGroupViewCmd);
         this.ribbonPageGroupLayoutView.ItemLinks.Add(this.barButtonGroupViewWin);
         this.ribbonPageGroupLayoutView.Name = "ribbonPageGroupLayoutView";
         this.ribbonPageGroupLayoutView.Tag = "#asinc#cgloptions";
         resources.ApplyResources(this.ribbonPageGroupLayoutView, "ribbonPageGroupLayoutView");
         this.ribbonPageGroupLayoutView.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupLayoutTools_CaptionButtonClick);
         // 
         // ribbonPageGroupLayoutInsert
         // 
         this.ribbonPageGroupLayoutInsert.ItemLinks.Add(this.barButtonGroupInsertBase);
         this.ribbonPageGroupLayoutInsert.ItemLinks.Add(this.barButtonGroupInsertAdv);
         this.ribbonPageGroupLayoutInsert.Name = "ribbonPageGroupLayoutInsert";
         this.ribbonPageGroupLayoutInsert.Tag = "#asinc#cgloptions";
         resources.ApplyResources(this.ribbonPageGroupLayoutInsert, "ribbonPageGroupLayoutInsert");
         // 
         // ribbonPageGroupLayoutEdit
         // 
         this.ribbonPageGroupLayoutEdit.ItemLinks.Add(this.barButtonItemTrim);
         this.ribbonPageGroupLayoutEdit.ItemLinks.Add(this.barButtonItemFillet);
         this.ribbonPageGroupLayoutEdit.ItemLinks.Add(this.barButtonItemChamfer);
         this.ribbonPageGroupLayoutEdit.Name = "ribbonPageGroupLayoutEdit";
         this.ribbonPageGroupLayoutEdit.Tag = "#asinc#cgloptions";
         resources.ApplyResources(this.ribbonPageGroupLayoutEdit, "ribbonPageGroupLayoutEdit");
         // 
         // ribbonPageResults
         // 
         this.ribbonPageResults.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupResultsTools});
         this.ribbonPageResults.Name = "ribbonPageResults";
         resources.ApplyResources(this.ribbonPageResults, "ribbonPageResults");
         // 
         // ribbonPageGroupResultsTools
         // 
         this.ribbonPageGroupResultsTools.ItemLinks.Add(this.barButtonItemVerify);
         this.ribbonPageGroupResultsTools.Name = "ribbonPageGroupResultsTools";
         this.ribbonPageGroupResultsTools.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupResultsTools, "ribbonPageGroupResultsTools");
         // 
         // ribbonPageEconomic
         // 
         this.ribbonPageEconomic.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupEconomicTools});
         this.ribbonPageEconomic.Name = "ribbonPageEconomic";
         resources.ApplyResources(this.ribbonPageEconomic, "ribbonPageEconomic");
         // 
         // ribbonPageGroupEconomicTools
         // 
         this.ribbonPageGroupEconomicTools.ItemLinks.Add(this.barButtonItemExportTabToXls);
         this.ribbonPageGroupEconomicTools.ItemLinks.Add(this.barButtonItemExportGraph);
         this.ribbonPageGroupEconomicTools.Name = "ribbonPageGroupEconomicTools";
         this.ribbonPageGroupEconomicTools.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupEconomicTools, "ribbonPageGroupEconomicTools");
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
         resources.ApplyResources(this.ribbonPageElectric, "ribbonPageElectric");
         // 
         // ribbonPageGroupElectric
         // 
         this.ribbonPageGroupElectric.ItemLinks.Add(this.barButtonItemMakeScheme);
         this.ribbonPageGroupElectric.Name = "ribbonPageGroupElectric";
         this.ribbonPageGroupElectric.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupElectric, "ribbonPageGroupElectric");
         // 
         // ribbonPageGroupElectricFile
         // 
         this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemPlot);
         this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemPlotPreview);
         this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemPlotSettings);
         this.ribbonPageGroupElectricFile.ItemLinks.Add(this.barButtonItemSaveDWG, true);
         this.ribbonPageGroupElectricFile.Name = "ribbonPageGroupElectricFile";
         this.ribbonPageGroupElectricFile.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupElectricFile, "ribbonPageGroupElectricFile");
         // 
         // ribbonPageGroupElectricModify
         // 
         this.ribbonPageGroupElectricModify.ItemLinks.Add(this.barButtonItemSelect);
         this.ribbonPageGroupElectricModify.ItemLinks.Add(this.barButtonGroupDel);
         this.ribbonPageGroupElectricModify.ItemLinks.Add(this.barButtonGroupBackForw);
         this.ribbonPageGroupElectricModify.Name = "ribbonPageGroupElectricModify";
         this.ribbonPageGroupElectricModify.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupElectricModify, "ribbonPageGroupElectricModify");
         // 
         // ribbonPageGroupElectricView
         // 
         this.ribbonPageGroupElectricView.ItemLinks.Add(this.barButtonItemEnlarge);
         this.ribbonPageGroupElectricView.ItemLinks.Add(this.barButtonGroupViewCmd);
         this.ribbonPageGroupElectricView.ItemLinks.Add(this.barButtonGroupViewWin);
         this.ribbonPageGroupElectricView.Name = "ribbonPageGroupElectricView";
         this.ribbonPageGroupElectricView.Tag = "#asinc#cgloptions";
         resources.ApplyResources(this.ribbonPageGroupElectricView, "ribbonPageGroupElectricView");
         this.ribbonPageGroupElectricView.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupElectricView_CaptionButtonClick);
         // 
         // ribbonPageGroupElectricInsert
         // 
         this.ribbonPageGroupElectricInsert.ItemLinks.Add(this.barButtonGroupInsertBase);
         this.ribbonPageGroupElectricInsert.ItemLinks.Add(this.barButtonGroupInsertAdv);
         this.ribbonPageGroupElectricInsert.Name = "ribbonPageGroupElectricInsert";
         this.ribbonPageGroupElectricInsert.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupElectricInsert, "ribbonPageGroupElectricInsert");
         // 
         // ribbonPageGroupElectricEdit
         // 
         this.ribbonPageGroupElectricEdit.ItemLinks.Add(this.barButtonItemTrim);
         this.ribbonPageGroupElectricEdit.ItemLinks.Add(this.barButtonItemFillet);
         this.ribbonPageGroupElectricEdit.ItemLinks.Add(this.barButtonItemChamfer);
         this.ribbonPageGroupElectricEdit.Name = "ribbonPageGroupElectricEdit";
         this.ribbonPageGroupElectricEdit.ShowCaptionButton = false;
         resources.ApplyResources(this.ribbonPageGroupElectricEdit, "ribbonPageGroupElectricEdit");
         // 
         // repositoryItemMRUEditPanelScheme
         // 
         resources.ApplyResources(this.repositoryItemMRUEditPanelScheme, "repositoryItemMRUEditPanelScheme");
         this.repositoryItemMRUEditPanelScheme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMRUEditPanelScheme.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMRUEditPanelScheme.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.repositoryItemMRUEditPanelScheme.Name = "repositoryItemMRUEditPanelScheme";
         // 
         // ribbonStatusBar
         // 
         this.ribbonStatusBar.ItemLinks.Add(this.barEditItemProgress);
         this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLabelPower);
         this.ribbonStatusBar.ItemLinks.Add(this.barButtonGroupPower);
         this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLabelEnergyYield, true);
         this.ribbonStatusBar.ItemLinks.Add(this.barButtonGroupEnergy);
         resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
         this.ribbonStatusBar.Name = "ribbonStatusBar";
         this.ribbonStatusBar.Ribbon = this.MainRibbon;
         // 
         // clientPanel
         // 
         this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         resources.ApplyResources(this.clientPanel, "clientPanel");
         this.clientPanel.Name = "clientPanel";
         // 
         // xtraTabControlMain
         // 
         resources.ApplyResources(this.xtraTabControlMain, "xtraTabControlMain");
         this.xtraTabControlMain.Name = "xtraTabControlMain";
         this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageStart;
         this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageStart,
            this.xtraTabPageProperties,
            this.xtraTabPageSite,
            this.xtraTabPageSystem,
            this.xtraTabPageLayout,
            this.xtraTabPageResults,
            this.xtraTabPageEconomic,
            this.xtraTabPageElectric});
         this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
         this.xtraTabControlMain.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlMain_SelectedPageChanging);
         // 
         // xtraTabPageStart
         // 
         this.xtraTabPageStart.Controls.Add(this.xtraScrollableControlStart);
         resources.ApplyResources(this.xtraTabPageStart, "xtraTabPageStart");
         this.xtraTabPageStart.Name = "xtraTabPageStart";
         // 
         // xtraScrollableControlStart
         // 
         this.xtraScrollableControlStart.Controls.Add(this.panelMostRecent);
         this.xtraScrollableControlStart.Controls.Add(this.navBarControlStart);
         this.xtraScrollableControlStart.Controls.Add(this.panelControlStartTop);
         resources.ApplyResources(this.xtraScrollableControlStart, "xtraScrollableControlStart");
         this.xtraScrollableControlStart.Name = "xtraScrollableControlStart";
         // 
         // panelMostRecent
         // 
         resources.ApplyResources(this.panelMostRecent, "panelMostRecent");
         this.panelMostRecent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelMostRecent.Controls.Add(this.mostRecentControl);
         this.panelMostRecent.Name = "panelMostRecent";
         // 
         // mostRecentControl
         // 
         resources.ApplyResources(this.mostRecentControl, "mostRecentControl");
         this.mostRecentControl.App = null;
         this.mostRecentControl.BackColor = System.Drawing.Color.Transparent;
         this.mostRecentControl.Name = "mostRecentControl";
         // 
         // navBarControlStart
         // 
         this.navBarControlStart.ActiveGroup = this.navBarGroupProjects;
         this.navBarControlStart.AllowDrop = false;
         resources.ApplyResources(this.navBarControlStart, "navBarControlStart");
         this.navBarControlStart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.navBarControlStart.ContentButtonHint = null;
         this.navBarControlStart.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
         this.navBarControlStart.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupProjects,
            this.navBarGroupDBPV,
            this.navBarGroupDBElectric,
            this.navBarGroupDBWear});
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
            this.navBarItemNewEmpty,
            this.navBarItemTransformers,
            this.navBarItemInterfaceGroups,
            this.navBarItemLoads,
            this.navBarItemProfiles});
         this.navBarControlStart.LookAndFeel.SkinName = "Blue";
         this.navBarControlStart.Name = "navBarControlStart";
         this.navBarControlStart.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
         this.navBarControlStart.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("Blue");
         // 
         // navBarGroupProjects
         // 
         resources.ApplyResources(this.navBarGroupProjects, "navBarGroupProjects");
         this.navBarGroupProjects.Expanded = true;
         this.navBarGroupProjects.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewProject),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewFromtemplate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewEmpty),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewEstimate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOpen)});
         this.navBarGroupProjects.Name = "navBarGroupProjects";
         this.navBarGroupProjects.SmallImage = global::PVDesign.View.MainResource.BSType_small;
         // 
         // navBarItemNewProject
         // 
         resources.ApplyResources(this.navBarItemNewProject, "navBarItemNewProject");
         this.navBarItemNewProject.Name = "navBarItemNewProject";
         this.navBarItemNewProject.SmallImage = global::PVDesign.View.MainResource.NewWizard;
         this.navBarItemNewProject.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNewProject_LinkPressed);
         // 
         // navBarItemNewFromtemplate
         // 
         resources.ApplyResources(this.navBarItemNewFromtemplate, "navBarItemNewFromtemplate");
         this.navBarItemNewFromtemplate.Name = "navBarItemNewFromtemplate";
         this.navBarItemNewFromtemplate.SmallImage = global::PVDesign.View.MainResource.Template;
         this.navBarItemNewFromtemplate.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNewFromtemplate_LinkPressed);
         // 
         // navBarItemNewEmpty
         // 
         resources.ApplyResources(this.navBarItemNewEmpty, "navBarItemNewEmpty");
         this.navBarItemNewEmpty.Name = "navBarItemNewEmpty";
         this.navBarItemNewEmpty.SmallImage = global::PVDesign.View.MainResource.New;
         this.navBarItemNewEmpty.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNewEmpty_LinkPressed);
         // 
         // navBarItemNewEstimate
         // 
         resources.ApplyResources(this.navBarItemNewEstimate, "navBarItemNewEstimate");
         this.navBarItemNewEstimate.Name = "navBarItemNewEstimate";
         this.navBarItemNewEstimate.Visible = false;
         // 
         // navBarItemOpen
         // 
         resources.ApplyResources(this.navBarItemOpen, "navBarItemOpen");
         this.navBarItemOpen.Name = "navBarItemOpen";
         this.navBarItemOpen.SmallImage = global::PVDesign.View.MainResource.Open;
         this.navBarItemOpen.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemOpen_LinkPressed);
         // 
         // navBarGroupDBPV
         // 
         resources.ApplyResources(this.navBarGroupDBPV, "navBarGroupDBPV");
         this.navBarGroupDBPV.Expanded = true;
         this.navBarGroupDBPV.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemModules),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInverter)});
         this.navBarGroupDBPV.Name = "navBarGroupDBPV";
         this.navBarGroupDBPV.SmallImage = global::PVDesign.View.MainResource.Db;
         // 
         // navBarItemModules
         // 
         resources.ApplyResources(this.navBarItemModules, "navBarItemModules");
         this.navBarItemModules.Name = "navBarItemModules";
         this.navBarItemModules.SmallImage = global::PVDesign.View.MainResource.DbModule;
         this.navBarItemModules.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemModules_LinkPressed);
         // 
         // navBarItemInverter
         // 
         resources.ApplyResources(this.navBarItemInverter, "navBarItemInverter");
         this.navBarItemInverter.Name = "navBarItemInverter";
         this.navBarItemInverter.SmallImage = global::PVDesign.View.MainResource.DbInverter;
         this.navBarItemInverter.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemInverter_LinkPressed);
         // 
         // navBarGroupDBElectric
         // 
         resources.ApplyResources(this.navBarGroupDBElectric, "navBarGroupDBElectric");
         this.navBarGroupDBElectric.Expanded = true;
         this.navBarGroupDBElectric.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCables),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSwitchs),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBreakers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDiodes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFuses),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDischargers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTransformers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInterfaceGroups)});
         this.navBarGroupDBElectric.Name = "navBarGroupDBElectric";
         this.navBarGroupDBElectric.SmallImage = global::PVDesign.View.MainResource.Db;
         // 
         // navBarItemCables
         // 
         resources.ApplyResources(this.navBarItemCables, "navBarItemCables");
         this.navBarItemCables.Name = "navBarItemCables";
         this.navBarItemCables.SmallImage = global::PVDesign.View.MainResource.DbCable;
         this.navBarItemCables.Tag = "Cable";
         this.navBarItemCables.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemSwitchs
         // 
         resources.ApplyResources(this.navBarItemSwitchs, "navBarItemSwitchs");
         this.navBarItemSwitchs.Name = "navBarItemSwitchs";
         this.navBarItemSwitchs.SmallImage = global::PVDesign.View.MainResource.DbSwitch;
         this.navBarItemSwitchs.Tag = "AllSwitch";
         this.navBarItemSwitchs.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemBreakers
         // 
         resources.ApplyResources(this.navBarItemBreakers, "navBarItemBreakers");
         this.navBarItemBreakers.Name = "navBarItemBreakers";
         this.navBarItemBreakers.SmallImage = global::PVDesign.View.MainResource.DbBreaker;
         this.navBarItemBreakers.Tag = "Breaker";
         this.navBarItemBreakers.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemDiodes
         // 
         resources.ApplyResources(this.navBarItemDiodes, "navBarItemDiodes");
         this.navBarItemDiodes.Name = "navBarItemDiodes";
         this.navBarItemDiodes.SmallImage = global::PVDesign.View.MainResource.DbDiode;
         this.navBarItemDiodes.Tag = "Diode";
         this.navBarItemDiodes.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemFuses
         // 
         resources.ApplyResources(this.navBarItemFuses, "navBarItemFuses");
         this.navBarItemFuses.Name = "navBarItemFuses";
         this.navBarItemFuses.SmallImage = global::PVDesign.View.MainResource.DbFuse;
         this.navBarItemFuses.Tag = "Fuse";
         this.navBarItemFuses.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemDischargers
         // 
         resources.ApplyResources(this.navBarItemDischargers, "navBarItemDischargers");
         this.navBarItemDischargers.Name = "navBarItemDischargers";
         this.navBarItemDischargers.SmallImage = global::PVDesign.View.MainResource.DbDischarger;
         this.navBarItemDischargers.Tag = "Discharger";
         this.navBarItemDischargers.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemTransformers
         // 
         resources.ApplyResources(this.navBarItemTransformers, "navBarItemTransformers");
         this.navBarItemTransformers.Name = "navBarItemTransformers";
         this.navBarItemTransformers.SmallImage = global::PVDesign.View.MainResource.DbTransformer;
         this.navBarItemTransformers.Tag = "Transformer";
         this.navBarItemTransformers.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarItemInterfaceGroups
         // 
         resources.ApplyResources(this.navBarItemInterfaceGroups, "navBarItemInterfaceGroups");
         this.navBarItemInterfaceGroups.Name = "navBarItemInterfaceGroups";
         this.navBarItemInterfaceGroups.SmallImage = global::PVDesign.View.MainResource.DbInterfaceGroup;
         this.navBarItemInterfaceGroups.Tag = "InterfaceGroup";
         this.navBarItemInterfaceGroups.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemElectricComponent_LinkPressed);
         // 
         // navBarGroupDBWear
         // 
         resources.ApplyResources(this.navBarGroupDBWear, "navBarGroupDBWear");
         this.navBarGroupDBWear.Expanded = true;
         this.navBarGroupDBWear.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLoads),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemProfiles)});
         this.navBarGroupDBWear.Name = "navBarGroupDBWear";
         this.navBarGroupDBWear.SmallImage = global::PVDesign.View.MainResource.Db;
         // 
         // navBarItemLoads
         // 
         resources.ApplyResources(this.navBarItemLoads, "navBarItemLoads");
         this.navBarItemLoads.Name = "navBarItemLoads";
         this.navBarItemLoads.SmallImage = global::PVDesign.View.MainResource.DbLoads;
         this.navBarItemLoads.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemLoads_LinkPressed);
         // 
         // navBarItemProfiles
         // 
         resources.ApplyResources(this.navBarItemProfiles, "navBarItemProfiles");
         this.navBarItemProfiles.Name = "navBarItemProfiles";
         this.navBarItemProfiles.SmallImage = global::PVDesign.View.MainResource.DbPlug;
         this.navBarItemProfiles.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemProfiles_LinkPressed);
         // 
         // panelControlStartTop
         // 
         this.panelControlStartTop.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlStartTop.Appearance.BackColor")));
         this.panelControlStartTop.Appearance.Options.UseBackColor = true;
         this.panelControlStartTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.panelControlStartTop.Controls.Add(this.pictureEditView);
         this.panelControlStartTop.Controls.Add(this.pictureEditLogo);
         resources.ApplyResources(this.panelControlStartTop, "panelControlStartTop");
         this.panelControlStartTop.Name = "panelControlStartTop";
         // 
         // pictureEditView
         // 
         resources.ApplyResources(this.pictureEditView, "pictureEditView");
         this.pictureEditView.MenuManager = this.MainRibbon;
         this.pictureEditView.Name = "pictureEditView";
         this.pictureEditView.Properties.AllowFocused = false;
         this.pictureEditView.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         // 
         // pictureEditLogo
         // 
         resources.ApplyResources(this.pictureEditLogo, "pictureEditLogo");
         this.pictureEditLogo.MenuManager = this.MainRibbon;
         this.pictureEditLogo.Name = "pictureEditLogo";
         this.pictureEditLogo.Properties.AllowFocused = false;
         this.pictureEditLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditLogo.Properties.Appearance.BackColor")));
         this.pictureEditLogo.Properties.Appearance.Options.UseBackColor = true;
         this.pictureEditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
         // 
         // xtraTabPageProperties
         // 
         this.xtraTabPageProperties.Controls.Add(this.panelProperties);
         resources.ApplyResources(this.xtraTabPageProperties, "xtraTabPageProperties");
         this.xtraTabPageProperties.Name = "xtraTabPageProperties";
         // 
         // panelProperties
         // 
         resources.ApplyResources(this.panelProperties, "panelProperties");
         this.panelProperties.Name = "panelProperties";
         // 
         // xtraTabPageSite
         // 
         this.xtraTabPageSite.Controls.Add(this.panelSite);
         resources.ApplyResources(this.xtraTabPageSite, "xtraTabPageSite");
         this.xtraTabPageSite.Name = "xtraTabPageSite";
         // 
         // panelSite
         // 
         resources.ApplyResources(this.panelSite, "panelSite");
         this.panelSite.Name = "panelSite";
         // 
         // xtraTabPageSystem
         // 
         this.xtraTabPageSystem.Controls.Add(this.panelSystem);
         resources.ApplyResources(this.xtraTabPageSystem, "xtraTabPageSystem");
         this.xtraTabPageSystem.Name = "xtraTabPageSystem";
         // 
         // panelSystem
         // 
         resources.ApplyResources(this.panelSystem, "panelSystem");
         this.panelSystem.Name = "panelSystem";
         // 
         // xtraTabPageLayout
         // 
         this.xtraTabPageLayout.Controls.Add(this.xtraTabControlLayout);
         resources.ApplyResources(this.xtraTabPageLayout, "xtraTabPageLayout");
         this.xtraTabPageLayout.Name = "xtraTabPageLayout";
         // 
         // xtraTabControlLayout
         // 
         resources.ApplyResources(this.xtraTabControlLayout, "xtraTabControlLayout");
         this.xtraTabControlLayout.Name = "xtraTabControlLayout";
         this.xtraTabControlLayout.SelectedTabPage = this.xtraTabPage2D;
         this.xtraTabControlLayout.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2D,
            this.xtraTabPage3D});
         // 
         // xtraTabPage2D
         // 
         this.xtraTabPage2D.Controls.Add(this.panelLayout);
         resources.ApplyResources(this.xtraTabPage2D, "xtraTabPage2D");
         this.xtraTabPage2D.Name = "xtraTabPage2D";
         // 
         // panelLayout
         // 
         resources.ApplyResources(this.panelLayout, "panelLayout");
         this.panelLayout.Name = "panelLayout";
         // 
         // xtraTabPage3D
         // 
         resources.ApplyResources(this.xtraTabPage3D, "xtraTabPage3D");
         this.xtraTabPage3D.Name = "xtraTabPage3D";
         this.xtraTabPage3D.PageVisible = false;
         // 
         // xtraTabPageResults
         // 
         this.xtraTabPageResults.Controls.Add(this.panelResults);
         resources.ApplyResources(this.xtraTabPageResults, "xtraTabPageResults");
         this.xtraTabPageResults.Name = "xtraTabPageResults";
         // 
         // panelResults
         // 
         resources.ApplyResources(this.panelResults, "panelResults");
         this.panelResults.Name = "panelResults";
         // 
         // xtraTabPageEconomic
         // 
         this.xtraTabPageEconomic.Controls.Add(this.panelEconomic);
         resources.ApplyResources(this.xtraTabPageEconomic, "xtraTabPageEconomic");
         this.xtraTabPageEconomic.Name = "xtraTabPageEconomic";
         // 
         // panelEconomic
         // 
         resources.ApplyResources(this.panelEconomic, "panelEconomic");
         this.panelEconomic.Name = "panelEconomic";
         // 
         // xtraTabPageElectric
         // 
         this.xtraTabPageElectric.Controls.Add(this.panelElectric);
         resources.ApplyResources(this.xtraTabPageElectric, "xtraTabPageElectric");
         this.xtraTabPageElectric.Name = "xtraTabPageElectric";
         // 
         // panelElectric
         // 
         resources.ApplyResources(this.panelElectric, "panelElectric");
         this.panelElectric.Name = "panelElectric";
         // 
         // defaultLookAndFeel
         // 
         this.defaultLookAndFeel.LookAndFeel.SkinName = "BS_Seven";
         // 
         // MainApplicationWindow
         // 
         this.AllowDrop = true;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.xtraTabControlMain);
         this.Controls.Add(this.clientPanel);
         this.Controls.Add(this.ribbonStatusBar);
         this.Controls.Add(this.MainRibbon);
         this.DoubleBuffered = false;
         this.Name = "MainApplicationWindow";
         this.Ribbon = this.MainRibbon;
         this.StatusBar = this.ribbonStatusBar;
         this.Activated += new System.EventHandler(this.MainApplicationWindow_Activated);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainApplicationWindow_FormClosing);
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainApplicationWindow_FormClosed);
         this.Load += new System.EventHandler(this.MainApplicationWindow_Load);
         this.Shown += new System.EventHandler(this.MainApplicationWindow_Shown);
         this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainApplicationWindow_DragDrop);
         this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainApplicationWindow_DragEnter);
         ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuViewWin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuSegm)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuCirc)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuPoly)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuHatch)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuDim)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditPanelScheme)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
         this.xtraTabControlMain.ResumeLayout(false);
         this.xtraTabPageStart.ResumeLayout(false);
         this.xtraScrollableControlStart.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.panelMostRecent)).EndInit();
         this.panelMostRecent.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.navBarControlStart)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlStartTop)).EndInit();
         this.panelControlStartTop.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pictureEditView.Properties)).EndInit();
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
      #endregion

   }
}
