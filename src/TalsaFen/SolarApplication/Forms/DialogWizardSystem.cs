/*
 * Declares the controls and private state of a Windows Forms dialog, along with how it is
 * disposed. Most controls are grouped by name under the pages of one DevExpress tab control:
 * Start, Specification, Dispose, Choice, Inverter, Modules, InverterSec, ModuleSec and Results. A
 * separate button panel holds Cancel, Ok, Next and Back. The private members hold an application
 * reference, two project references, four numeric values, the chosen inverter and module features
 * and a field-size value. Dispose releases the component container and then hands off to the Form
 * base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider.Helpers;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PV;
using TalsaFen.SolarBaseLib;
using TalsaFen.XtraGridUtils;
using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.AccessControl;
using TalsaFen.Solar.FTVDBConn;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogWizardSystem : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// None of these control fields has an initializer, so each stays null until it is
        /// assigned; code in any part of this partial class that reads one earlier will throw a
        /// NullReferenceException.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBack;
        /// <summary>
        /// An XtraTabControl shows the contents of one selected XtraTabPage at a time; the page
        /// fields that follow are separate references to such pages, and their order here does not
        /// set the order of the tabs.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlGridComposeModule;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStart;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSpecification;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChoice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInverter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageModules;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageResults;
        /// <summary>
        /// WinForms radio buttons that share the same parent container uncheck each other
        /// automatically; buttons in different containers do not, so moving one of these to another
        /// panel changes which choices exclude each other.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSpecArea;
        private System.Windows.Forms.RadioButton radioButtonSpecAnnualYeld;
        private System.Windows.Forms.RadioButton radioButtonSpecPower;
        private System.Windows.Forms.Panel panelStart;
        private System.Windows.Forms.TextBox textBoxStart;
        private DevExpress.XtraEditors.TextEdit textEditSiteLocation;
        private DevExpress.XtraEditors.LabelControl labelControlSiteLocation;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSiteChoice;
        private DevExpress.XtraEditors.TextEdit textEditTableSource;
        private DevExpress.XtraEditors.LabelControl labelControlTableSource;
        private DevExpress.XtraEditors.TextEdit textEditLongitude;
        private DevExpress.XtraEditors.LabelControl labelControlLongitude;
        private DevExpress.XtraEditors.TextEdit textEditLatitude;
        private DevExpress.XtraEditors.LabelControl labelControlLatitude;
        private System.Windows.Forms.Panel panelSpecification;
        private System.Windows.Forms.TextBox textBoxSpecification;
        private DevExpress.XtraEditors.LabelControl labelControlPowerPeak;
        private DevExpress.XtraEditors.TextEdit textEditPowerPeak;
        /// <summary>
        /// A DXErrorProvider shows an error icon and message beside an editor once an error text is
        /// set for that editor; setting an empty text clears it again.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.TextEdit textEditEnergyYeld;
        private DevExpress.XtraEditors.LabelControl labelControlEnergyYeld;
        private DevExpress.XtraEditors.TextEdit textEditArea;
        private DevExpress.XtraEditors.LabelControl labelControlArea;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDispose;
        private System.Windows.Forms.Panel panelDispose;
        private System.Windows.Forms.TextBox textBoxDispose;
        private DevExpress.XtraEditors.LabelControl labelControlStrOrinetation;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptAzimuth;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptTilt;
        private DevExpress.XtraEditors.LabelControl labelControlAzimuth;
        private DevExpress.XtraEditors.TextEdit textEditStringAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlTilt;
        /// <summary>
        /// Unlike the WinForms RadioButton fields, this DevExpress RadioGroup is one editor holding
        /// several items, and its EditValue reflects which item is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupPosition;
        private DevExpress.XtraEditors.LabelControl labelControlPosition;
        private System.Windows.Forms.RadioButton radioButtonPlane;
        private System.Windows.Forms.RadioButton radioButtonRoofTilt;
        private System.Windows.Forms.Panel panelChoice;
        private System.Windows.Forms.TextBox textBoxChoice;
        private System.Windows.Forms.RadioButton radioButtonChoiceInverter;
        private System.Windows.Forms.RadioButton radioButtonChoiceModule;
        private System.Windows.Forms.Panel panelInverter;
        private System.Windows.Forms.TextBox textBoxInverter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInverterSec;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageModuleSec;
        private DevExpress.XtraEditors.LabelControl labelControlNInverter;
        /// <summary>
        /// A DevExpress SpinEdit exposes its number as a decimal Value, so reading it into the
        /// double fields below needs a conversion; a decimal value such as 2.5 converts exactly,
        /// but the reverse direction can lose precision.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditNIverter;
        private DevExpress.XtraEditors.TextEdit textEditInverterModel;
        private DevExpress.XtraEditors.LabelControl labelControlInverter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectInverter;
        private System.Windows.Forms.Panel panelModuleSec;
        private System.Windows.Forms.TextBox textBoxModuleSec;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectModuleSec;
        private DevExpress.XtraEditors.TextEdit textEditModuleSecSelected;
        private DevExpress.XtraEditors.LabelControl labelControlModuleSec;
        /// <summary>
        /// These fields keep numbered names rather than names that describe their role, so a search
        /// by purpose will not find them; renaming one means updating every reference to it in all
        /// parts of this partial class.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.LabelControl labelControlGridCompose;
        private DevExpress.XtraEditors.LabelControl labelControlNoModuleSecComposition;
        private DevExpress.XtraEditors.LabelControl labelControlModule;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectModule;
        private DevExpress.XtraEditors.TextEdit textEditModuleSelected;
        private System.Windows.Forms.Panel panelModule;
        private System.Windows.Forms.TextBox textBoxModule;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlNoModuleComposition;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectInverterSec;
        private DevExpress.XtraEditors.TextEdit textEditInverterSecModel;
        private DevExpress.XtraEditors.LabelControl labelControlInverterSec;
        private DevExpress.XtraEditors.SpinEdit spinEditNIverterSec;
        private DevExpress.XtraEditors.LabelControl labelControlNInverterSec;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panelResults;
        private System.Windows.Forms.TextBox textBoxResults;
        private DevExpress.XtraEditors.LabelControl labelControlResMaxPower;
        private DevExpress.XtraEditors.TextEdit textEditResMaxPower;
        private DevExpress.XtraEditors.LabelControl labelControlMaxCurrentDC;
        private DevExpress.XtraEditors.TextEdit textEditResMaxCurrentDC;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltageDC;
        private DevExpress.XtraEditors.TextEdit textEditResMaxVoltageDC;
        private DevExpress.XtraEditors.TextEdit textEditResAreaModules;
        private DevExpress.XtraEditors.LabelControl labelResAreaModules;
        private DevExpress.XtraEditors.LabelControl labelControlAnnualEnergy;
        private DevExpress.XtraEditors.TextEdit textEditResAnnualEnery;
        private DevExpress.XtraEditors.TextEdit textEditResNInverter;
        private DevExpress.XtraEditors.TextEdit textEditResInverterSelected;
        private DevExpress.XtraEditors.LabelControl labelControlResInverter;
        private DevExpress.XtraEditors.TextEdit textEditResNStrModules;
        private DevExpress.XtraEditors.TextEdit textEditResNStrings;
        private DevExpress.XtraEditors.LabelControl labelControlResStrings;
        private DevExpress.XtraEditors.LabelControl labelControlResModules;
        private DevExpress.XtraEditors.TextEdit textEditResModuleSelected;
        private DevExpress.XtraEditors.TextEdit textEditResNTotModules;
        private DevExpress.XtraEditors.LabelControl labelControlResNTotModules;
        /// <summary>
        /// A GridControl displays its data through a view object; gridViewGrid and gridViewGridSec
        /// are the view fields that go with the two grid controls by name, and a view is only used
        /// once it is attached to its control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrid;
        private DevExpress.XtraGrid.GridControl gridControlGridSec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGridSec;
        private DevExpress.XtraEditors.SpinEdit spinEditNModules;
        private DevExpress.XtraEditors.SpinEdit spinEditNStrngs;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinEditNStrngsSec;
        private DevExpress.XtraEditors.SpinEdit spinEditNModulesSec;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPVField;
        /// <summary>
        /// pictureEditStart is a DevExpress PictureEdit, while the tilt and azimuth pictures are
        /// plain WinForms PictureBoxes, so each pair takes its image through a different property.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEditStart;
        private System.Windows.Forms.PictureBox pictureBoxTilt;
        private System.Windows.Forms.PictureBox pictureBoxAzimuth;
        private DevExpress.XtraEditors.TextEdit textEditPowerByArea;
        private DevExpress.XtraEditors.LabelControl labelControlPowerByArea;
        private DevExpress.XtraEditors.TextEdit textEditStringTilt;

        #region Private members

        /// <summary>
        /// The Application qualifier is looked up in the enclosing TalsaFen.SolarApplication
        /// namespaces before the file-level using directives are consulted. It therefore binds to a
        /// container that holds PVApplication, not to System.Windows.Forms.Application, which
        /// shares the name. Moving this class to another namespace, or adding a type called
        /// Application closer in, can change what it binds to.
        /// </summary>
        private Application.PVApplication App;

        /// <summary>
        /// Two distinct PVProject references are held; nothing here ties them together, so
        /// assigning a new object to one field never changes what the other refers to.
        /// </summary>
        private Application.PVProject Project;
        private Application.PVProject wizardProject;

        /// <summary>
        /// These double fields start at 0.0 until something assigns them, so a zero value can mean
        /// either an unset field or a zero that was actually entered.
        /// </summary>
        private double PowerPeak;
        private double EnergyYeld;
        private double AreaField;
        private double Azimuth;

        /// <summary>
        /// Both feature references are null until a feature is assigned, so any member access on
        /// them must first rule out that case.
        /// </summary>
        private PVInverterFeature Inverter;
        private PVModuleFeature Module;

        /// <summary>
        /// Declared without an access modifier, this field is private by the C# default, like the
        /// others in this region.
        /// </summary>
        PVFieldSize FieldSize;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, and other managed objects
            // may already be finalized, so the container is touched only on the explicit path. The
            // null check covers a components field that was never given a container beyond its
            // null initializer.
            if (disposing && (components != null))
            {
                // Only the components added to this container are released here; controls held in
                // the form's Controls collection are released by the base call below.
                components.Dispose();
            }
            // This runs on both paths, and also when components is null, so the Form base class
            // always gets to release its window handle and, when disposing is true, the controls
            // in its Controls collection.
            base.Dispose(disposing);
        }
    }
}
