/*
 * Declares the fields of the system design page, a WinForms user control: the WinForms and
 * DevExpress controls that make up its layout, and the state the page keeps. The layout fields
 * cover a tree list, several tab controls and pages, text, spin, check, combo and picture editors,
 * radio buttons, a grid with its views, two context menus and an error provider. The state fields
 * hold a project reference, a static stopSelection flag, an updatingInverter flag, two PVElement
 * drag references, a clipboard selection and a callback. Dispose releases the components container
 * only on an explicit dispose, then always passes the call to the UserControl base.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;





using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public partial class SystemDesignPageControl : System.Windows.Forms.UserControl
    {
    // ==================================
        #region Designer variables
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of these control fields has an initializer, so each one is null until it is
        /// assigned; any code that reads a control before then throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Panel panelBack;
        private DevExpress.XtraEditors.GroupControl groupControlElements;
        /// <summary>
        /// An ImageList hands out its images by index, so inserting, removing or reordering its
        /// entries changes which picture every index-based consumer of the list shows.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// The TreeList draws its nodes through TreeListColumn objects; a node shows no cell text
        /// until at least one visible column exists.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListSystem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SplitterControl splitterControl;
        /// <summary>
        /// Each XtraTabPage field is a separate page object; a page shows its content only while it
        /// is the selected page of the tab control that hosts it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlElements;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNet;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInverter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageString;
        private DevExpress.XtraEditors.TextEdit textEditStringTilt;
        /// <summary>
        /// A ContextMenuStrip opens only for a control whose ContextMenuStrip property refers to
        /// it, so the menu items below have no effect until that link exists.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTree;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAddInverter;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAddPanelDC;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAddStrings;
        /// <summary>
        /// ToolStripSeparator entries only draw a divider line between menu items and raise no
        /// commands.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInverterModify;
        private DevExpress.XtraEditors.LabelControl labelControlAzimuth;
        private DevExpress.XtraEditors.TextEdit textEditStringAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlTilt;
        private DevExpress.XtraEditors.TextEdit textEditModuleModel;
        private DevExpress.XtraEditors.LabelControl labelControlModuleModel;
        private DevExpress.XtraEditors.TextEdit textEditModuleProducer;
        private DevExpress.XtraEditors.LabelControl labelControlModuleProducer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectModule;
        private DevExpress.XtraEditors.LabelControl labelControlModulePower;
        private DevExpress.XtraEditors.TextEdit textEditModulePower;
        private DevExpress.XtraEditors.LabelControl labelControlModuleArea;
        private DevExpress.XtraEditors.TextEdit textEditModuleArea;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptAzimuth;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptTilt;
        /// <summary>
        /// SpinEdit is a numeric editor, unlike the TextEdit fields; it keeps its value as a number
        /// and can clamp it to a minimum and maximum.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditNModules;
        private DevExpress.XtraEditors.LabelControl labelControlNModules;
        private DevExpress.XtraEditors.LabelControl labelControlStringArea;
        private DevExpress.XtraEditors.TextEdit textEditStringArea;
        private DevExpress.XtraEditors.LabelControl labelControlStringPower;
        private DevExpress.XtraEditors.TextEdit textEditStringPower;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPropertiesModule;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPropertiesInverter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditInverterPower;
        private DevExpress.XtraEditors.TextEdit textEditInverterModel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditInverterProducer;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControlNetName;
        private DevExpress.XtraEditors.TextEdit textEditNetName;
        private DevExpress.XtraEditors.TextEdit textEditInverterName;
        private DevExpress.XtraEditors.LabelControl labelControlInverterName;
        private DevExpress.XtraEditors.TextEdit textEditPanelName;
        private DevExpress.XtraEditors.LabelControl labelControlPanelName;
        private DevExpress.XtraEditors.TextEdit textEditStringName;
        private DevExpress.XtraEditors.LabelControl labelControlStringName;
        private DevExpress.XtraEditors.LabelControl labelControlStringVoltage;
        private DevExpress.XtraEditors.TextEdit textEditStringVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltage;
        private DevExpress.XtraEditors.TextEdit textEditMaxVoltage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditPowerRatio;
        /// <summary>
        /// PictureEdit fields display an image inside a DevExpress editor frame; they are declared
        /// here alongside the text editors rather than as plain PictureBox controls.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEditPowerRate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditPowerInDC;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditMaxVoltageInDC;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditMaxCurrentInDC;
        /// <summary>
        /// One DXErrorProvider can serve many editors: setting error text for an editor shows an
        /// icon beside it, and clearing that text removes the icon again.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditVoltageInDC;
        private DevExpress.XtraEditors.LabelControl labelControlPanelVoltage;
        private DevExpress.XtraEditors.TextEdit textEditPanelVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlPanelMaxCurrent;
        private DevExpress.XtraEditors.TextEdit textEditPanelMaxCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlPanelMaxVoltage;
        private DevExpress.XtraEditors.TextEdit textEditPanelMaxVoltage;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEditNInputDC;
        private DevExpress.XtraEditors.LabelControl labelControlWarning;
        private DevExpress.XtraEditors.PictureEdit pictureEditWarning;
        private DevExpress.XtraEditors.GroupControl groupControlCable;
        private DevExpress.XtraEditors.SimpleButton simpleButtonModifyCable;
        private TalsaFen.SolarApplication.Controls.ShowCableControl showCableControlLink;
        private DevExpress.XtraEditors.TextEdit textEditStringCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlStringCurrent;
        /// <summary>
        /// Plain WinForms radio buttons uncheck one another automatically only within the same
        /// parent container, so which buttons act as one exclusive choice depends on where they are
        /// placed, not on the order they are declared here.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonNetMt;
        private System.Windows.Forms.RadioButton radioButtonNetBt;
        private DevExpress.XtraEditors.CheckEdit checkEditUseDischargerPanel;
        private DevExpress.XtraEditors.CheckEdit checkEditUseFuseString;
        private DevExpress.XtraEditors.CheckEdit checkEditUseDiodeString;
        private DevExpress.XtraEditors.CheckEdit checkEditUseFuseOnDischarger;
        private System.Windows.Forms.RadioButton radioButtonUseOutputNone;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchOutput;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerOutput;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemViewInLayout;
        /// <summary>
        /// This is a DevExpress ComboBoxEdit editor on the page itself, whereas the
        /// ToolStripComboBox declared further down is a separate combo box object that lives inside
        /// a tool strip or menu.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditShadings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxShades;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelAC;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAddGeneralPanel;
        private DevExpress.XtraEditors.TextEdit textEditPanelACName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit checkEditConversionGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditInterfaceProtection;
        private DevExpress.XtraEditors.CheckEdit checkEditBreakoffNetPanel;
        private DevExpress.XtraEditors.TextEdit textEditVoltageUserConverter;
        private DevExpress.XtraEditors.TextEdit textEditVoltageNetConverter;
        private DevExpress.XtraEditors.TextEdit textEditPowerConverter;
        private DevExpress.XtraEditors.LabelControl labelControlPanelCurrent;
        private DevExpress.XtraEditors.TextEdit textEditPanelCurrent;
        private DevExpress.XtraEditors.TextEdit textEditVoltageInsulation;
        private DevExpress.XtraEditors.TextEdit textEditPowerInsulation;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckEdit checkEditInsulationGroup;
        private System.Windows.Forms.RadioButton radioButtonUseACInputNone;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchACInput;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerACInput;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchACOutput;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerACOutput;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEditPanelACCurrent;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEditPanelACVoltage;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchOnBreakoffNet;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerOnBreakoffNet;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchOnParallelNet_PV;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerOnParallelNet_PV;
        private DevExpress.XtraEditors.CheckEdit checkEditUseDischargerOnParallelNet;
        private DevExpress.XtraEditors.CheckEdit checkEditParallelNetPanel;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private TalsaFen.SolarApplication.Controls.ShowCableControl showCableControlString;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchOnParallelNet_USR;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerOnParallelNet_USR;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchOnParallelNet_NET;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerOnParallelNet_NET;
        private DevExpress.XtraEditors.SimpleButton simpleButtonModifyStringCable;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEditCurrentOutAC;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInvPhase;
        private DevExpress.XtraEditors.LabelControl labelControlPhase;
        private System.Windows.Forms.Panel panelPhase;
        private DevExpress.XtraEditors.TextEdit textEditPhaseCrL3;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit textEditPhaseCrL2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEditPhaseCrL1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit textEditPhasePwL3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textEditPhasePwL2;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEditPhasePwL1;
        private System.Windows.Forms.PictureBox pictureBoxTilt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMppt;
        private DevExpress.XtraEditors.TextEdit textEditNMppt;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        /// <summary>
        /// A second ContextMenuStrip, separate from the tree menu above; each strip keeps its own
        /// items and opens independently of the other.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDrag;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copytreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit textEditCurrentInDC;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlInverter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInverterFeatures;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInverterElectric;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPanelDC;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelDCElectric;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelDCComponents;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlString;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStringModule;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStringElectric;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStringOrientation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStringCable;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlNet;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNetGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNetPanelParallel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNetBreakoffPanel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNetInterfaceProtection;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNetTransformer;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPanelAC;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelACElectric;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelACProtection;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePanelACInsulation;
        private System.Windows.Forms.GroupBox groupBoxInsulation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInverterMppt;
        /// <summary>
        /// A GridControl shows its data only through a view object such as the GridView or
        /// AdvBandedGridView declared next; the gridBand groups columns inside a banded view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlMppt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMppt;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.CheckEdit checkEditPIInside;
        private System.Windows.Forms.RadioButton radioButtonPiMt;
        private System.Windows.Forms.RadioButton radioButtonPiBt;
        private System.Windows.Forms.RadioButton radioButtonDdiMt;
        private System.Windows.Forms.RadioButton radioButtonDdiBt;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectStrings;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectPanels;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectInverters;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectParallelStrings;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectStringsIN;
        private System.Windows.Forms.ToolStripMenuItem MenuItemInsPanelDC;
        /// <summary>
        /// PanelControl is a DevExpress container; controls placed on it move, hide and enable
        /// together with it, and radio buttons placed inside it form their own exclusive group.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlOnInput;
        private System.Windows.Forms.RadioButton radioButtonUseSwitchString;
        private System.Windows.Forms.RadioButton radioButtonUseBreakerString;
        private System.Windows.Forms.RadioButton radioButtonUseStringNone;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerString;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchString;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchOutput;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerOutput;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricFuseOnDischarger;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricDischargerPanel;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricFuseString;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricDiodeString;
        private DevExpress.XtraEditors.GroupControl groupControlPanelACProtectionIN;
        private DevExpress.XtraEditors.GroupControl groupControlPanelACProtectionOUT;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricComponentControlInterfaceGroup;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchACInput;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerACInput;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchACOutput;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerACOutput;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchOnBreakoffNet;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerOnBreakoffNet;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerOnParallelNet_PV;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchOnParallelNet_NET;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerOnParallelNet_NET;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchOnParallelNet_USR;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricBreakerOnParallelNet_USR;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricDischargerOnParallelNet;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricSwitchOnParallelNet_PV;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricTransformerGroup;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricInsulationTransformer;
        private TalsaFen.SolarApplication.Controls.EditElectricComponentControl editElectricDischargerPanelAC;
        private DevExpress.XtraEditors.CheckEdit checkEditUseDischargerPanelAC;
        private DevExpress.XtraEditors.TextEdit textEditStringMaxCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlStringMaxCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlPanelPower;
        private DevExpress.XtraEditors.TextEdit textEditPanelPower;
        private DevExpress.XtraEditors.LabelControl labelControlPanelNModulesIn;
        private DevExpress.XtraEditors.TextEdit textEditPanelNModulesIn;
        private DevExpress.XtraEditors.CheckEdit checkEditAllIdenticInput;
        private DevExpress.XtraEditors.LabelControl labelControlInFromName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInFromName;
        private System.Windows.Forms.RadioButton radioButtonUseACOutputNone;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAddPanelAC;
        private System.Windows.Forms.ToolStripMenuItem MenuItemInsPanelAC;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectPanelsAC;
        private DevExpress.XtraEditors.CheckEdit checkEditOneInputForAllMppt;
        private DevExpress.XtraEditors.CheckEdit checkEditExternForOneInputForAllMppt;
        private DevExpress.XtraEditors.GroupControl groupControlPanelDCOutput;
        private DevExpress.XtraEditors.GroupControl groupControlPanelDCInput;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMeasureCounter;
        private DevExpress.XtraEditors.RadioGroup radioGroupCounterMeasureLink;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPVDim;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDim;
        private TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl panelSchemeSelectControlDC;
        private TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl panelSchemeSelectControlAC;
        /// <summary>
        /// CheckEdit fields hold a checked state much like a WinForms CheckBox, drawn with
        /// DevExpress styling.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditTrafo;
        private DevExpress.XtraEditors.GroupControl groupControlTransformer;
        private DevExpress.XtraEditors.GroupControl groupControlExtPI;
        private DevExpress.XtraEditors.GroupControl groupControlParallelNet_PV;
        private DevExpress.XtraEditors.GroupControl groupControlParallelNet_USR;
        private DevExpress.XtraEditors.GroupControl groupControlParallelNet_NET;
        private DevExpress.XtraEditors.GroupControl groupControlEnergyDelivery;
        private DevExpress.XtraEditors.GroupControl groupControlDdiPlacing;
        private DevExpress.XtraEditors.GroupControl groupControlPIPlacing;
        /// <summary>
        /// PictureBox fields are plain WinForms image holders, distinct from the DevExpress
        /// PictureEdit editors above.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlSchemeProtectionAC;
        private DevExpress.XtraEditors.LabelControl labelControlSchemeProtectionDC;
        #endregion Designer variables
    // ==================================


    // ==================================
        #region Class variables
        private PVDesignProject Project;
        /// <summary>
        /// Being static, this single flag is shared by every instance of the control, so setting it
        /// from one page is seen by every other page in the same process; it starts false.
        /// </summary>
        private static bool stopSelection = false;
        /// <summary>
        /// An instance flag that starts false; unlike stopSelection, each page keeps its own value.
        /// </summary>
        private bool updatingInverter = false;
        /// <summary>
        /// Starts null and stays null until assigned, so code reading it must allow for the
        /// no-element case.
        /// </summary>
        private PVElement dropElemSrc = null;
        /// <summary>
        /// Also starts null; it is independent of the field above, so either one can be set while
        /// the other is still null.
        /// </summary>
        private PVElement dropElemTarget = null;
        /// <summary>
        /// Has no initializer, so it holds null until an instance is assigned to it.
        /// </summary>
        private ClipSelectionSystem clipSelection;

        /* Callback */
        private NotifySystemControlEnableCommandCallback enableCommandCallback;
        #endregion Class variables
    // ==================================


    // ============================
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not during finalization, which
            // is the only time managed objects such as the components container may be released;
            // the null check covers the case where no container was ever created.
            if (disposing && components != null)
            {
                // Releasing the container disposes every component that was added to it.
                components.Dispose();
            }
            // Called on both paths so the UserControl base always releases its window handle and
            // child controls, even when components is null or disposing is false.
            base.Dispose(disposing);
        }
        #endregion Dispose
    // ============================
    }
}
