/*
 * Declares the state behind a multi-page wizard dialog derived from BaseDialog. That state is the
 * DevExpress wizard pages with the editors, labels, grids, charts and custom controls placed on
 * them, references to the running application and project, the photovoltaic objects the wizard
 * works with, and the numbers a system is dimensioned from. Apart from the two bool flags and the
 * component container, no field is initialized here, so every reference stays null and every
 * number stays zero until other parts of the partial class assign them. Dispose releases the
 * container's components first and the base dialog after. The using aliases make Point and Size
 * mean the System.Drawing types in this file, since in C# an alias takes precedence over types
 * brought in by the imported namespaces.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TalsaFen.SolarApplication.Controls;
using DevExpress.XtraCharts;
using Point=System.Drawing.Point;
using Size=System.Drawing.Size;

namespace TalsaFen.SolarApplication.Forms
{
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.Solar;
    using TalsaFen.Solar.Electric;
    using TalsaFen.Solar.FTVElements;

    public partial class DialogExtWizardSystem : BaseDialog
    {      
        /// <summary>
        /// This is the container disposed in Dispose(bool). It stays null unless something is
        /// assigned to it, and Dispose tolerates that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Wizard controls
        private DevExpress.XtraWizard.WizardControl wizardControl;
        /// <summary>
        /// The page fields are steps held by wizardControl, and the order they are declared in here
        /// has no bearing on the order in which the wizard steps through them.
        /// </summary>
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.WizardPage wizardPageLocation;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        /// <summary>
        /// textEditTableSource, textEditLatitude and textEditLongitude are TextEdits, so their
        /// contents are strings; code that needs coordinates as numbers has to parse Text and cope
        /// with text that does not parse.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditTableSource;
        private DevExpress.XtraEditors.LabelControl labelControlTableSource;
        private DevExpress.XtraEditors.TextEdit textEditLongitude;
        private DevExpress.XtraEditors.LabelControl labelControlLongitude;
        private DevExpress.XtraEditors.TextEdit textEditLatitude;
        private DevExpress.XtraEditors.LabelControl labelControlLatitude;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSiteChoice;
        private DevExpress.XtraEditors.TextEdit textEditSiteLocation;
        private DevExpress.XtraWizard.WizardPage wizardPageDispose;
        private System.Windows.Forms.PictureBox pictureBoxAzimuth;
        private System.Windows.Forms.PictureBox pictureBoxTilt;
        /// <summary>
        /// radioButtonPlane and radioButtonRoofTilt are WinForms RadioButtons. Automatic ones
        /// sharing a parent container uncheck each other, and CheckedChanged fires both for the
        /// button being checked and for the one being cleared, so a handler attached to both has to
        /// test Checked before acting.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonPlane;
        private System.Windows.Forms.RadioButton radioButtonRoofTilt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptAzimuth;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptTilt;
        private DevExpress.XtraEditors.LabelControl labelControlAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlTilt;
        /// <summary>
        /// A DXErrorProvider marks an editor with an error icon once a non-empty error text is set
        /// for it, and removes the mark only when that text is set back to empty, so each
        /// validation path has to clear the error it raised.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        /// <summary>
        /// SpinEdit values are decimals, and reading one as an int truncates toward zero, as in the
        /// (int) casts in the hour dialog: 2.9 becomes 2.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditStringTilt;
        private DevExpress.XtraEditors.SpinEdit spinEditStringAzimuth;
        private DevExpress.XtraWizard.WizardPage wizardPagePower;
        private DevExpress.XtraEditors.TextEdit textEditPowerByArea;
        private DevExpress.XtraEditors.LabelControl labelControlPowerByArea;
        private DevExpress.XtraEditors.LabelControl labelControlArea;
        private DevExpress.XtraEditors.LabelControl labelControlEnergyYeld;
        private DevExpress.XtraEditors.LabelControl labelControlPowerPeak;
        /// <summary>
        /// Like the orientation pair, these three are WinForms RadioButtons, so only one stays
        /// checked when they share a parent, and each switch raises CheckedChanged twice, once on
        /// the button losing the check and once on the one gaining it.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSpecArea;
        private System.Windows.Forms.RadioButton radioButtonSpecAnnualYeld;
        private System.Windows.Forms.RadioButton radioButtonSpecPower;
        private DevExpress.XtraEditors.SpinEdit spinEditPowerPeak;
        private DevExpress.XtraEditors.SpinEdit spinEditEnergyYeld;
        private DevExpress.XtraEditors.SpinEdit spinEditArea;
        private DevExpress.XtraWizard.WizardPage wizardPageChoiceSequence;
        /// <summary>
        /// radioButtonChoiceInverter and radioButtonChoiceModule follow the same rules, so checking
        /// either one clears the other when they share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonChoiceInverter;
        private System.Windows.Forms.RadioButton radioButtonChoiceModule;
        private DevExpress.XtraWizard.WizardPage wizardPageChoiceInverter;
        private DevExpress.XtraWizard.WizardPage wizardPageChoiceModule;
        private DevExpress.XtraWizard.WizardPage wizardPageNetSection;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectInverter;
        private DevExpress.XtraEditors.TextEdit textEditInverterModel;
        private DevExpress.XtraEditors.LabelControl labelControlInverter;
        /// <summary>
        /// The count editors spinEditNIverter, spinEditNStrngs and spinEditNModules bound what can
        /// be entered through Properties.MinValue and MaxValue, which is how the hour dialog caps
        /// minutes at 60. In a DevExpress SpinEdit, leaving both at zero means no limit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditNIverter;
        private DevExpress.XtraEditors.LabelControl labelControlNInverter;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEditNStrngs;
        private DevExpress.XtraEditors.SpinEdit spinEditNModules;
        private DevExpress.XtraEditors.LabelControl labelControlNoModuleComposition;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlModule;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectModule;
        private DevExpress.XtraEditors.TextEdit textEditModuleSelected;
        /// <summary>
        /// gridViewGrid is the view that renders gridControlGrid's data. Rows, columns, focus and
        /// selection are reached through the view, while the grid control holds the data source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrid;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPVField;
        private DevExpress.XtraWizard.WizardPage wizardPageResults;
        private DevExpress.XtraEditors.TextEdit textEditResNTotModules;
        private DevExpress.XtraEditors.LabelControl labelControlResNTotModules;
        private DevExpress.XtraEditors.LabelControl labelControlResModules;
        private DevExpress.XtraEditors.TextEdit textEditResModuleSelected;
        private DevExpress.XtraEditors.TextEdit textEditResNStrModules;
        private DevExpress.XtraEditors.TextEdit textEditResNStrings;
        private DevExpress.XtraEditors.LabelControl labelControlResNModulesPerString;
        private DevExpress.XtraEditors.TextEdit textEditResNInverter;
        private DevExpress.XtraEditors.TextEdit textEditResInverterSelected;
        private DevExpress.XtraEditors.LabelControl labelControlResInverter;
        private DevExpress.XtraEditors.LabelControl labelControlMaxCurrentDC;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltageDC;
        private DevExpress.XtraEditors.LabelControl labelResAreaModules;
        private DevExpress.XtraEditors.LabelControl labelControlAnnualEnergy;
        private DevExpress.XtraEditors.LabelControl labelControlResMaxPower;
        private DevExpress.XtraEditors.SpinEdit spinEditNIverterFirstM;
        private DevExpress.XtraEditors.LabelControl labelControlNInverterFirstM;
        /// <summary>
        /// panelGrid and panelInverter are plain WinForms Panels, so setting Visible to false on
        /// one also hides every control inside it.
        /// </summary>
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelInverter;
        private DevExpress.XtraWizard.WizardPage wizardPagePanelsSection;
        private DevExpress.XtraWizard.WizardPage wizardPageElectricComponents;
        private DevExpress.XtraEditors.PanelControl panelControlCfgEComponents;
        private DevExpress.XtraEditors.CheckEdit checkEditCfgEComponents;
        private DevExpress.XtraEditors.LabelControl labelPropVoltageSupply;
        private DevExpress.XtraEditors.LabelControl labelPropVoltageType;
        /// <summary>
        /// A ComboBoxEdit keeps its choices in Properties.Items, and its EditValue is the chosen
        /// item or the typed text. Code reading comboBoxPropVoltageType, comboBoxConnectionType or
        /// comboBoxPropVoltageSupply has to expect null before anything is chosen.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPropVoltageType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxConnectionType;
        private DevExpress.XtraEditors.LabelControl labelConnectionType;
        private DevExpress.XtraEditors.GroupControl groupControlEnergyDelivery;
        private DevExpress.XtraEditors.CheckEdit checkEditParallelNetPanel;
        private DevExpress.XtraEditors.CheckEdit checkEditBreakoffNetPanel;
        private DevExpress.XtraEditors.CheckEdit checkEditConversionGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditPIInside;
        private DevExpress.XtraEditors.CheckEdit checkEditInterfaceProtection;
        private DevExpress.XtraEditors.CheckEdit checkEditGeneralPanel;
        private DevExpress.XtraEditors.CheckEdit checkEditInsulationGroup;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPropVoltageSupply;
        private DevExpress.XtraEditors.GroupControl groupControlDCPanels;
        private DevExpress.XtraEditors.GroupControl groupControlACPanels;
        private DevExpress.XtraEditors.LabelControl labelControlMaxInputPanelDC;
        private DevExpress.XtraEditors.CheckEdit checkEditMaxInputPanelDC;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxInputPanelDC;
        /// <summary>
        /// radioGroupInsPanelDC reports its choice through SelectedIndex, which is -1 while no item
        /// is selected, and through EditValue, which holds the selected item's value.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupInsPanelDC;
        private DevExpress.XtraWizard.WizardPage wizardPageSystemPreview;
        private DevExpress.XtraTreeList.TreeList treeListSystem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.GroupControl groupControlResultSysComposition;
        private DevExpress.XtraEditors.GroupControl groupControlResultElectricParams;
        private DevExpress.XtraEditors.GroupControl groupControlResultEnergyProduction;
        /// <summary>
        /// The result editors are TextEdits, so computed numbers reach them only as strings;
        /// rounding and unit text are whatever the assigning code writes into Text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditResMaxPower;
        private DevExpress.XtraEditors.TextEdit textEditResAreaModules;
        private DevExpress.XtraEditors.TextEdit textEditResMaxCurrentDC;
        private DevExpress.XtraEditors.TextEdit textEditResMaxVoltageDC;
        private DevExpress.XtraEditors.TextEdit textEditResAnnualEnergy;
        private DevExpress.XtraEditors.LabelControl labelControlProducibility;
        private DevExpress.XtraEditors.TextEdit textEditResProducibility;
        private DevExpress.XtraEditors.LabelControl labelControlMinVoltageMppt;
        private DevExpress.XtraEditors.TextEdit textEditResMinVoltageMppt;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltageMppt;
        private DevExpress.XtraEditors.TextEdit textEditResMaxVoltageMppt;
        private DevExpress.XtraEditors.LabelControl labelControlNInverters;
        private DevExpress.XtraEditors.LabelControl labelControlNStrings;
        private DevExpress.XtraEditors.TextEdit textEditNPanelDC;
        private DevExpress.XtraEditors.LabelControl labelControlResNPanelsDC;
        private DevExpress.XtraEditors.GroupControl groupControlResultToNet;
        private DevExpress.XtraEditors.LabelControl labelControlResVoltageSupply;
        private DevExpress.XtraEditors.TextEdit textEditResConnection;
        private DevExpress.XtraEditors.TextEdit textEditResVoltageSupply;
        private DevExpress.XtraEditors.LabelControl labelControlResConnection;
        /// <summary>
        /// electricDimensioningControl and the scheme controls below are this application's own
        /// types from TalsaFen.SolarApplication.Controls. The DC and AC members are distinct
        /// fields, one of each kind per current side.
        /// </summary>
        private TalsaFen.SolarApplication.Controls.ElectricDimensioningControl electricDimensioningControl;
        private TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl panelSchemeSelectControlDC;
        private TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl panelSchemeSelectControlAC;
        private DevExpress.XtraEditors.LabelControl labelControlPanelSchemeDC;
        private DevExpress.XtraEditors.LabelControl labelControlPanelSchemeAC;
        private TalsaFen.SolarApplication.Controls.PanelSchemeViewControl panelSchemeViewDC;
        private TalsaFen.SolarApplication.Controls.PanelSchemeViewControl panelSchemeViewAC;
        private DevExpress.XtraEditors.PictureEdit pictureEditWizard;
        private DevExpress.XtraEditors.GroupControl groupControlLocation;
        private System.Windows.Forms.Panel panelGraph;
        private DevExpress.XtraEditors.GroupControl groupControlStrOrinetation;
        private DevExpress.XtraEditors.GroupControl groupControlPosition;
        private DevExpress.XtraEditors.GroupControl groupControlNet;

        // Global variables
        private PVApplication App;
        /// <summary>
        /// App and Project are references only; nothing in this file creates them, so both have to
        /// be assigned before any code dereferences them.
        /// </summary>
        private PVProject Project;
        /// <summary>
        /// This is a second project reference held separately from Project, so the wizard works
        /// with its own PVProject field rather than sharing the one above.
        /// </summary>
        private PVProject wizardProject;

        //CheckControl
        CompatibilitySchemaControl compatibilityPVField;
        /// <summary>
        /// These two check controls start null, like the other reference fields here. They hold no
        /// instance until one is assigned.
        /// </summary>
        CompatibleInverterControl compatileInverter;

        // FV Objects
        private ElectricDimensioning EDimensioning;
        /// <summary>
        /// The scheme objects are held apart from the scheme controls declared above, so assigning
        /// one of these fields does not change what those controls reference, and the reverse holds
        /// too.
        /// </summary>
        private PanelSchemeDC pSchemeDC;
        private PanelSchemeAC pSchemeAC;
        /// <summary>
        /// GraphRad is declared as GraphControl, a different type from the ChartControl that the
        /// two radiation series take as their type argument.
        /// </summary>
        private GraphControl GraphRad;
        /// <summary>
        /// Both radiation series are typed on ChartControl, so they can only be bound to an
        /// XtraCharts chart.
        /// </summary>
        private SerieRadiationSite<ChartControl> RadDirect;
        /// <summary>
        /// RadDiffuse has the same type as RadDirect, so both series can be handled by the same
        /// code.
        /// </summary>
        private SerieRadiationSite<ChartControl> RadDiffuse;

        // Dimensioning Params
        double PowerPeak;
        /// <summary>
        /// PowerPeak, EnergyYeld and AreaField are plain doubles that start at 0.0. In C#, dividing
        /// by one of them before it is set gives infinity or NaN rather than an exception, so such
        /// results pass unnoticed into later steps.
        /// </summary>
        double EnergyYeld;
        double AreaField;
        /// <summary>
        /// Azimuth also starts at 0.0, an ordinary value, so an unset Azimuth cannot be told apart
        /// from one deliberately set to zero.
        /// </summary>
        double Azimuth;
        /// <summary>
        /// Until a choice is made, the chosen inverter, module and field size are null. Anything
        /// dereferencing them must run after selection.
        /// </summary>
        PVInverterFeature Inverter;
        PVModuleFeature Module;
        PVFieldSize FieldSize;
        /// <summary>
        /// Starts false. It is a plain bool with no synchronization, so it is only meaningful on
        /// the UI thread that owns the form.
        /// </summary>
        bool lockWizardEvents = false;

        // Results Variables
        double curPower;
        /// <summary>
        /// Starts false, so nothing is flagged for refresh until code sets it.
        /// </summary>
        bool mustUpdateModuleGrid = false;

        #region Methods

        /// <summary>
        /// Standard dispose pattern override: this class releases what it owns, then defers to the
        /// base dialog for the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing is
            // true). On the finalizer path the objects in the container may already be finalized
            // and must not be touched. The null check covers a form whose container was never
            // created.
            if (disposing && (components != null))
            {
                // Disposing the container is the single call that releases every component
                // registered in it, so a component added outside the container is not released
                // here.
                components.Dispose();
            }
            // The base class is always called, on both the explicit and the finalizer path, and
            // only after this class's components are gone, so the dialog's own resources are
            // released last.
            base.Dispose(disposing);
        }

        #endregion
    }
}
