/*
 * Edits one ElectricLoad in a modal dialog: its name, device count, power, unit, the 24-hour
 * consumption grid, and the weekly and monthly on/off vectors. It can also load values from, or
 * save them to, the load archives. The constructor snapshots the load into backupLoad, applies the
 * edit and archive flags, and then calls Init, which fills the controls and wires the grid
 * handlers. Each editor event writes straight into editLoad and then calls UpdateWearout, which
 * reads the daily and yearly totals back from the load. Changes are therefore live on the caller's
 * object while the dialog is open. When the dialog closes with any result other than OK,
 * FormClosed copies the backup back into the load.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;

using TalsaFen.Memory;
using TalsaFen.Utilities;
using TalsaFen.Windows;

using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls.Base;

using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Load;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Form per la modifica di un consumo elettrico.
    /// </summary>
    public class DialogElectricLoadEdit : BaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReadFromDB;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddToDB;
        private DevExpress.XtraEditors.GroupControl groupControlData;
        private DevExpress.XtraEditors.GroupControl groupControlHour;
        private DevExpress.XtraEditors.GroupControl groupControlWeek;
        /// <summary>
        /// Grid for the 24 hourly values. It shows the energyWearHour buffer, and its edits come
        /// back through hourDayValueControl_ValueChanged.
        /// </summary>
        private TalsaFen.SolarApplication.Controls.Base.HourDayValueControl hourDayValueControl;
        private DevExpress.XtraEditors.GroupControl groupControlMonth;
        /// <summary>
        /// Grids of seven day flags and twelve month flags. In Init each one is given the load's
        /// own vector instead of a copy of it.
        /// </summary>
        private TalsaFen.SolarApplication.Controls.Base.BoolShowControl boolShowControlWeek;
        private TalsaFen.SolarApplication.Controls.Base.BoolShowControl boolShowControlYear;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private DevExpress.XtraEditors.TextEdit textDeviceName;
        private DevExpress.XtraEditors.LabelControl labelNDevice;
        private DevExpress.XtraEditors.SpinEdit spinEditNDevice;
        private DevExpress.XtraEditors.LabelControl labelUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPropVoltageType;
        private DevExpress.XtraEditors.SpinEdit spinEditPower;
        private DevExpress.XtraEditors.LabelControl labelPower;
        private DevExpress.XtraEditors.LabelControl labelDayWearout;
        private DevExpress.XtraEditors.TextEdit textDayWearout;
        private DevExpress.XtraEditors.LabelControl labelYearWearout;
        private DevExpress.XtraEditors.TextEdit textEditYearWearout;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMultiHour;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSummer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFall;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWinter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSpring;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDay;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearHour;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAllWeek;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWeek;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFestive;


        /// <summary>
        /// Variabili globali.
        /// </summary>
        PVApplication           App;
        /// <summary>
        /// This holds the reference the caller passed in, and the handlers change that same object,
        /// so the caller sees every edit before the dialog closes.
        /// </summary>
        ElectricLoad            editLoad;       // Dispositivo da modificare
        ElectricLoad            backupLoad;     // Backup del dispositivo inziale
        /// <summary>
        /// Also passed to the three grid controls as their Edit flag in Init.
        /// </summary>
        bool                    edit;           // Flag editing

        /// <summary>
        /// Disposes the designer container, if there is one, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and subscribes the event handlers. Cancel has no Click handler: its
        /// DialogResult.Cancel closes the form, and FormClosed does the restore. The device-count
        /// spin is limited to 1–100 with typing disabled. Both total boxes are read-only and
        /// formatted with a kWh mask.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalsaFen.SolarApplication.Forms.DialogElectricLoadEdit));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlData = new DevExpress.XtraEditors.GroupControl();
            this.labelYearWearout = new DevExpress.XtraEditors.LabelControl();
            this.textEditYearWearout = new DevExpress.XtraEditors.TextEdit();
            this.labelDayWearout = new DevExpress.XtraEditors.LabelControl();
            this.textDayWearout = new DevExpress.XtraEditors.TextEdit();
            this.spinEditPower = new DevExpress.XtraEditors.SpinEdit();
            this.labelPower = new DevExpress.XtraEditors.LabelControl();
            this.labelUnit = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxPropVoltageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelNDevice = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNDevice = new DevExpress.XtraEditors.SpinEdit();
            this.textDeviceName = new DevExpress.XtraEditors.TextEdit();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.groupControlHour = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonClearHour = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDay = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMultiHour = new DevExpress.XtraEditors.SimpleButton();
            this.hourDayValueControl = new TalsaFen.SolarApplication.Controls.Base.HourDayValueControl();
            this.groupControlWeek = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonAllWeek = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWeek = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFestive = new DevExpress.XtraEditors.SimpleButton();
            this.boolShowControlWeek = new TalsaFen.SolarApplication.Controls.Base.BoolShowControl();
            this.groupControlMonth = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonWinter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSpring = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSummer = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFall = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonYear = new DevExpress.XtraEditors.SimpleButton();
            this.boolShowControlYear = new TalsaFen.SolarApplication.Controls.Base.BoolShowControl();
            this.simpleButtonReadFromDB = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddToDB = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlData)).BeginInit();
            this.groupControlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYearWearout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDayWearout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDeviceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHour)).BeginInit();
            this.groupControlHour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWeek)).BeginInit();
            this.groupControlWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMonth)).BeginInit();
            this.groupControlMonth.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 503);
            this.panelControlButtons.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(904, 47);
            this.panelControlButtons.TabIndex = 8;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(730, 7);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(564, 7);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(159, 31);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "&Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // groupControlData
            // 
            this.groupControlData.Controls.Add(this.labelYearWearout);
            this.groupControlData.Controls.Add(this.textEditYearWearout);
            this.groupControlData.Controls.Add(this.labelDayWearout);
            this.groupControlData.Controls.Add(this.textDayWearout);
            this.groupControlData.Controls.Add(this.spinEditPower);
            this.groupControlData.Controls.Add(this.labelPower);
            this.groupControlData.Controls.Add(this.labelUnit);
            this.groupControlData.Controls.Add(this.comboBoxPropVoltageType);
            this.groupControlData.Controls.Add(this.labelNDevice);
            this.groupControlData.Controls.Add(this.spinEditNDevice);
            this.groupControlData.Controls.Add(this.textDeviceName);
            this.groupControlData.Controls.Add(this.labelDeviceName);
            this.groupControlData.Location = new System.Drawing.Point(12, 12);
            this.groupControlData.Name = "groupControlData";
            this.groupControlData.Size = new System.Drawing.Size(696, 133);
            this.groupControlData.TabIndex = 12;
            this.groupControlData.Text = "Consumo";
            // 
            // labelYearWearout
            // 
            this.labelYearWearout.Location = new System.Drawing.Point(382, 108);
            this.labelYearWearout.Margin = new System.Windows.Forms.Padding(4);
            this.labelYearWearout.Name = "labelYearWearout";
            this.labelYearWearout.Size = new System.Drawing.Size(102, 16);
            this.labelYearWearout.TabIndex = 166;
            this.labelYearWearout.Text = "Consumo annuale";
            // 
            // textEditYearWearout
            // 
            this.textEditYearWearout.Location = new System.Drawing.Point(566, 105);
            this.textEditYearWearout.Margin = new System.Windows.Forms.Padding(4);
            this.textEditYearWearout.Name = "textEditYearWearout";
            this.textEditYearWearout.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditYearWearout.Properties.Appearance.Options.UseForeColor = true;
            this.textEditYearWearout.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditYearWearout.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditYearWearout.Properties.Mask.EditMask = "########0.0## kWh";
            this.textEditYearWearout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditYearWearout.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditYearWearout.Properties.ReadOnly = true;
            this.textEditYearWearout.Size = new System.Drawing.Size(125, 22);
            this.textEditYearWearout.TabIndex = 165;
            // 
            // labelDayWearout
            // 
            this.labelDayWearout.Location = new System.Drawing.Point(9, 108);
            this.labelDayWearout.Margin = new System.Windows.Forms.Padding(4);
            this.labelDayWearout.Name = "labelDayWearout";
            this.labelDayWearout.Size = new System.Drawing.Size(118, 16);
            this.labelDayWearout.TabIndex = 164;
            this.labelDayWearout.Text = "Consumo giornaliero";
            // 
            // textDayWearout
            // 
            this.textDayWearout.Location = new System.Drawing.Point(189, 105);
            this.textDayWearout.Margin = new System.Windows.Forms.Padding(4);
            this.textDayWearout.Name = "textDayWearout";
            this.textDayWearout.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDayWearout.Properties.Appearance.Options.UseForeColor = true;
            this.textDayWearout.Properties.Appearance.Options.UseTextOptions = true;
            this.textDayWearout.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDayWearout.Properties.Mask.EditMask = "########0.0## kWh";
            this.textDayWearout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textDayWearout.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textDayWearout.Properties.ReadOnly = true;
            this.textDayWearout.Size = new System.Drawing.Size(125, 22);
            this.textDayWearout.TabIndex = 163;
            // 
            // spinEditPower
            // 
            this.spinEditPower.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPower.Location = new System.Drawing.Point(599, 56);
            this.spinEditPower.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditPower.Name = "spinEditPower";
            this.spinEditPower.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditPower.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPower.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPower.Properties.Mask.EditMask = "#####0.0## kW";
            this.spinEditPower.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPower.Size = new System.Drawing.Size(92, 22);
            this.spinEditPower.TabIndex = 162;
            this.spinEditPower.EditValueChanged += new System.EventHandler(this.spinEditPower_EditValueChanged);
            this.spinEditPower.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditPower_EditValueChanging);
            // 
            // labelPower
            // 
            this.labelPower.Location = new System.Drawing.Point(522, 59);
            this.labelPower.Margin = new System.Windows.Forms.Padding(4);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new System.Drawing.Size(45, 16);
            this.labelPower.TabIndex = 161;
            this.labelPower.Text = "Potenza";
            // 
            // labelUnit
            // 
            this.labelUnit.Location = new System.Drawing.Point(315, 59);
            this.labelUnit.Margin = new System.Windows.Forms.Padding(4);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(86, 16);
            this.labelUnit.TabIndex = 104;
            this.labelUnit.Text = "Unità di misura";
            // 
            // comboBoxPropVoltageType
            // 
            this.comboBoxPropVoltageType.Location = new System.Drawing.Point(425, 56);
            this.comboBoxPropVoltageType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPropVoltageType.Name = "comboBoxPropVoltageType";
            this.comboBoxPropVoltageType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxPropVoltageType.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxPropVoltageType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxPropVoltageType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxPropVoltageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.comboBoxPropVoltageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPropVoltageType.Size = new System.Drawing.Size(68, 22);
            this.comboBoxPropVoltageType.TabIndex = 103;
            this.comboBoxPropVoltageType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPropVoltageType_SelectedIndexChanged);
            // 
            // labelNDevice
            // 
            this.labelNDevice.Location = new System.Drawing.Point(6, 59);
            this.labelNDevice.Margin = new System.Windows.Forms.Padding(4);
            this.labelNDevice.Name = "labelNDevice";
            this.labelNDevice.Size = new System.Drawing.Size(104, 16);
            this.labelNDevice.TabIndex = 85;
            this.labelNDevice.Text = "Numero dispositivi";
            // 
            // spinEditNDevice
            // 
            this.spinEditNDevice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditNDevice.Location = new System.Drawing.Point(189, 56);
            this.spinEditNDevice.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditNDevice.Name = "spinEditNDevice";
            this.spinEditNDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNDevice.Properties.IsFloatValue = false;
            this.spinEditNDevice.Properties.Mask.EditMask = "N00";
            this.spinEditNDevice.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditNDevice.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditNDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEditNDevice.Size = new System.Drawing.Size(68, 22);
            this.spinEditNDevice.TabIndex = 84;
            this.spinEditNDevice.EditValueChanged += new System.EventHandler(this.spinEditNDevice_EditValueChanged);
            this.spinEditNDevice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditNDevice_EditValueChanging);
            // 
            // textDeviceName
            // 
            this.textDeviceName.EnterMoveNextControl = true;
            this.textDeviceName.Location = new System.Drawing.Point(189, 26);
            this.textDeviceName.Margin = new System.Windows.Forms.Padding(4);
            this.textDeviceName.Name = "textDeviceName";
            this.textDeviceName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textDeviceName.Properties.Appearance.Options.UseForeColor = true;
            this.textDeviceName.Properties.Appearance.Options.UseTextOptions = true;
            this.textDeviceName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textDeviceName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDeviceName.Size = new System.Drawing.Size(502, 22);
            this.textDeviceName.TabIndex = 73;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Location = new System.Drawing.Point(6, 29);
            this.labelDeviceName.Margin = new System.Windows.Forms.Padding(4);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(117, 16);
            this.labelDeviceName.TabIndex = 72;
            this.labelDeviceName.Text = "Nome del dispositivo";
            // 
            // groupControlHour
            // 
            this.groupControlHour.Controls.Add(this.simpleButtonClearHour);
            this.groupControlHour.Controls.Add(this.simpleButtonDay);
            this.groupControlHour.Controls.Add(this.simpleButtonMultiHour);
            this.groupControlHour.Controls.Add(this.hourDayValueControl);
            this.groupControlHour.Location = new System.Drawing.Point(12, 151);
            this.groupControlHour.Name = "groupControlHour";
            this.groupControlHour.Size = new System.Drawing.Size(696, 149);
            this.groupControlHour.TabIndex = 13;
            this.groupControlHour.Text = "Consumo orario";
            // 
            // simpleButtonClearHour
            // 
            this.simpleButtonClearHour.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonClearHour.Image = global::TalsaFen.SolarApplication.Properties.Resources.Clear;
            this.simpleButtonClearHour.Location = new System.Drawing.Point(671, 0);
            this.simpleButtonClearHour.Name = "simpleButtonClearHour";
            this.simpleButtonClearHour.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonClearHour.TabIndex = 113;
            this.simpleButtonClearHour.Text = "Clear";
            this.simpleButtonClearHour.ToolTip = "Cancella il consumo orario";
            this.simpleButtonClearHour.Click += new System.EventHandler(this.simpleButtonClearHour_Click);
            // 
            // simpleButtonDay
            // 
            this.simpleButtonDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonDay.Image = global::TalsaFen.SolarApplication.Properties.Resources.Power;
            this.simpleButtonDay.Location = new System.Drawing.Point(623, 0);
            this.simpleButtonDay.Name = "simpleButtonDay";
            this.simpleButtonDay.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonDay.TabIndex = 112;
            this.simpleButtonDay.Text = "Day";
            this.simpleButtonDay.ToolTip = "Consumo orario su tutto il giorno alla potenza del dispositivo";
            this.simpleButtonDay.Click += new System.EventHandler(this.simpleButtonDay_Click);
            // 
            // simpleButtonMultiHour
            // 
            this.simpleButtonMultiHour.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonMultiHour.Image = global::TalsaFen.SolarApplication.Properties.Resources.AddLoad;
            this.simpleButtonMultiHour.Location = new System.Drawing.Point(647, 0);
            this.simpleButtonMultiHour.Name = "simpleButtonMultiHour";
            this.simpleButtonMultiHour.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonMultiHour.TabIndex = 111;
            this.simpleButtonMultiHour.Text = "simpleButton1";
            this.simpleButtonMultiHour.ToolTip = "Inserisce il consumo in una fascia oraria";
            this.simpleButtonMultiHour.Click += new System.EventHandler(this.simpleButtonMultiHour_Click);
            // 
            // hourDayValueControl
            // 
            this.hourDayValueControl.DataVector = null;
            this.hourDayValueControl.Edit = false;
            this.hourDayValueControl.Location = new System.Drawing.Point(6, 25);
            this.hourDayValueControl.MaxValue = 0D;
            this.hourDayValueControl.Name = "hourDayValueControl";
            this.hourDayValueControl.Size = new System.Drawing.Size(685, 123);
            this.hourDayValueControl.TabIndex = 0;
            // 
            // groupControlWeek
            // 
            this.groupControlWeek.Controls.Add(this.simpleButtonAllWeek);
            this.groupControlWeek.Controls.Add(this.simpleButtonWeek);
            this.groupControlWeek.Controls.Add(this.simpleButtonFestive);
            this.groupControlWeek.Controls.Add(this.boolShowControlWeek);
            this.groupControlWeek.Location = new System.Drawing.Point(12, 306);
            this.groupControlWeek.Name = "groupControlWeek";
            this.groupControlWeek.Size = new System.Drawing.Size(696, 92);
            this.groupControlWeek.TabIndex = 14;
            this.groupControlWeek.Text = "Distribuzione settimanale";
            // 
            // simpleButtonAllWeek
            // 
            this.simpleButtonAllWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonAllWeek.Image = global::TalsaFen.SolarApplication.Properties.Resources.Week;
            this.simpleButtonAllWeek.Location = new System.Drawing.Point(671, 0);
            this.simpleButtonAllWeek.Name = "simpleButtonAllWeek";
            this.simpleButtonAllWeek.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonAllWeek.TabIndex = 116;
            this.simpleButtonAllWeek.Text = "AllWeek";
            this.simpleButtonAllWeek.ToolTip = "Consumo realizzato in tutta la settimana";
            this.simpleButtonAllWeek.Click += new System.EventHandler(this.simpleButtonAllWeek_Click);
            // 
            // simpleButtonWeek
            // 
            this.simpleButtonWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonWeek.Image = global::TalsaFen.SolarApplication.Properties.Resources.workday;
            this.simpleButtonWeek.Location = new System.Drawing.Point(623, 0);
            this.simpleButtonWeek.Name = "simpleButtonWeek";
            this.simpleButtonWeek.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonWeek.TabIndex = 115;
            this.simpleButtonWeek.Text = "Week";
            this.simpleButtonWeek.ToolTip = "Consumo realizzato nei giorni feriali";
            this.simpleButtonWeek.Click += new System.EventHandler(this.simpleButtonWeek_Click);
            // 
            // simpleButtonFestive
            // 
            this.simpleButtonFestive.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonFestive.Image = global::TalsaFen.SolarApplication.Properties.Resources.WeekEnd;
            this.simpleButtonFestive.Location = new System.Drawing.Point(647, 0);
            this.simpleButtonFestive.Name = "simpleButtonFestive";
            this.simpleButtonFestive.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonFestive.TabIndex = 114;
            this.simpleButtonFestive.Text = "Festive";
            this.simpleButtonFestive.ToolTip = "Consumo realizzato nei giorni festivi";
            this.simpleButtonFestive.Click += new System.EventHandler(this.simpleButtonFestive_Click);
            // 
            // boolShowControlWeek
            // 
            this.boolShowControlWeek.BoolVector = null;
            this.boolShowControlWeek.Edit = false;
            this.boolShowControlWeek.Location = new System.Drawing.Point(6, 25);
            this.boolShowControlWeek.Name = "boolShowControlWeek";
            this.boolShowControlWeek.Size = new System.Drawing.Size(685, 60);
            this.boolShowControlWeek.TabIndex = 0;
            // 
            // groupControlMonth
            // 
            this.groupControlMonth.Controls.Add(this.simpleButtonWinter);
            this.groupControlMonth.Controls.Add(this.simpleButtonSpring);
            this.groupControlMonth.Controls.Add(this.simpleButtonSummer);
            this.groupControlMonth.Controls.Add(this.simpleButtonFall);
            this.groupControlMonth.Controls.Add(this.simpleButtonYear);
            this.groupControlMonth.Controls.Add(this.boolShowControlYear);
            this.groupControlMonth.Location = new System.Drawing.Point(12, 404);
            this.groupControlMonth.Name = "groupControlMonth";
            this.groupControlMonth.Size = new System.Drawing.Size(696, 92);
            this.groupControlMonth.TabIndex = 15;
            this.groupControlMonth.Text = "Distribuzione mensile";
            // 
            // simpleButtonWinter
            // 
            this.simpleButtonWinter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonWinter.Image = global::TalsaFen.SolarApplication.Properties.Resources.Winter;
            this.simpleButtonWinter.Location = new System.Drawing.Point(575, 0);
            this.simpleButtonWinter.Name = "simpleButtonWinter";
            this.simpleButtonWinter.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonWinter.TabIndex = 116;
            this.simpleButtonWinter.Text = "Winter";
            this.simpleButtonWinter.ToolTip = "Consumo realizzato durante i mesi invernali";
            this.simpleButtonWinter.Click += new System.EventHandler(this.simpleButtonWinter_Click);
            // 
            // simpleButtonSpring
            // 
            this.simpleButtonSpring.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonSpring.Image = global::TalsaFen.SolarApplication.Properties.Resources.Spring;
            this.simpleButtonSpring.Location = new System.Drawing.Point(599, 0);
            this.simpleButtonSpring.Name = "simpleButtonSpring";
            this.simpleButtonSpring.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonSpring.TabIndex = 115;
            this.simpleButtonSpring.Text = "Spring";
            this.simpleButtonSpring.ToolTip = "Consumo realizzato durante i mesi primaverili";
            this.simpleButtonSpring.Click += new System.EventHandler(this.simpleButtonSpring_Click);
            // 
            // simpleButtonSummer
            // 
            this.simpleButtonSummer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonSummer.Image = global::TalsaFen.SolarApplication.Properties.Resources.Summer;
            this.simpleButtonSummer.Location = new System.Drawing.Point(623, 0);
            this.simpleButtonSummer.Name = "simpleButtonSummer";
            this.simpleButtonSummer.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonSummer.TabIndex = 114;
            this.simpleButtonSummer.Text = "Summer";
            this.simpleButtonSummer.ToolTip = "Consumo realizzato durante i mesi estivi";
            this.simpleButtonSummer.Click += new System.EventHandler(this.simpleButtonSummer_Click);
            // 
            // simpleButtonFall
            // 
            this.simpleButtonFall.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonFall.Image = global::TalsaFen.SolarApplication.Properties.Resources.Fall;
            this.simpleButtonFall.Location = new System.Drawing.Point(647, 0);
            this.simpleButtonFall.Name = "simpleButtonFall";
            this.simpleButtonFall.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonFall.TabIndex = 113;
            this.simpleButtonFall.Text = "Fall";
            this.simpleButtonFall.ToolTip = "Consumo realizzato durante i mesi autunnali";
            this.simpleButtonFall.Click += new System.EventHandler(this.simpleButtonFall_Click);
            // 
            // simpleButtonYear
            // 
            this.simpleButtonYear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButtonYear.Image = global::TalsaFen.SolarApplication.Properties.Resources.Year;
            this.simpleButtonYear.Location = new System.Drawing.Point(671, 0);
            this.simpleButtonYear.Name = "simpleButtonYear";
            this.simpleButtonYear.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonYear.TabIndex = 112;
            this.simpleButtonYear.Text = "Year";
            this.simpleButtonYear.ToolTip = "Consumo realizzato durante tutto l\'anno";
            this.simpleButtonYear.Click += new System.EventHandler(this.simpleButtonYear_Click);
            // 
            // boolShowControlYear
            // 
            this.boolShowControlYear.BoolVector = null;
            this.boolShowControlYear.Edit = false;
            this.boolShowControlYear.Location = new System.Drawing.Point(6, 25);
            this.boolShowControlYear.Name = "boolShowControlYear";
            this.boolShowControlYear.Size = new System.Drawing.Size(685, 60);
            this.boolShowControlYear.TabIndex = 0;
            // 
            // simpleButtonReadFromDB
            // 
            this.simpleButtonReadFromDB.Image = global::TalsaFen.SolarApplication.Properties.Resources.Db;
            this.simpleButtonReadFromDB.Location = new System.Drawing.Point(715, 12);
            this.simpleButtonReadFromDB.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonReadFromDB.Name = "simpleButtonReadFromDB";
            this.simpleButtonReadFromDB.Size = new System.Drawing.Size(181, 31);
            this.simpleButtonReadFromDB.TabIndex = 11;
            this.simpleButtonReadFromDB.Text = "Leggi da archivio...";
            this.simpleButtonReadFromDB.Click += new System.EventHandler(this.simpleButtonReadFromDB_Click);
            // 
            // simpleButtonAddToDB
            // 
            this.simpleButtonAddToDB.Image = global::TalsaFen.SolarApplication.Properties.Resources.AddToDb;
            this.simpleButtonAddToDB.Location = new System.Drawing.Point(715, 52);
            this.simpleButtonAddToDB.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonAddToDB.Name = "simpleButtonAddToDB";
            this.simpleButtonAddToDB.Size = new System.Drawing.Size(181, 31);
            this.simpleButtonAddToDB.TabIndex = 10;
            this.simpleButtonAddToDB.Text = "Aggiungi ad archivio...";
            this.simpleButtonAddToDB.Click += new System.EventHandler(this.simpleButtonAddToDB_Click);
            // 
            // DialogElectricLoadEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(904, 550);
            this.Controls.Add(this.groupControlMonth);
            this.Controls.Add(this.groupControlWeek);
            this.Controls.Add(this.groupControlHour);
            this.Controls.Add(this.groupControlData);
            this.Controls.Add(this.simpleButtonReadFromDB);
            this.Controls.Add(this.simpleButtonAddToDB);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogElectricLoadEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consumo del dispositivo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogElectricLoadEdit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlData)).EndInit();
            this.groupControlData.ResumeLayout(false);
            this.groupControlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYearWearout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDayWearout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDeviceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHour)).EndInit();
            this.groupControlHour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWeek)).EndInit();
            this.groupControlWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMonth)).EndInit();
            this.groupControlMonth.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Inizializzazione.
        /// </summary>
        /// 
        double[] energyWearHour = new double[24];
        /// <summary>
        /// e allows editing. ins allows the archive buttons, and only when e is also true.
        /// </summary>
        public DialogElectricLoadEdit(PVApplication app, ElectricLoad eLoad, bool e, bool ins)
        {
            // Has to come first, because every statement below uses the controls it creates.
            InitializeComponent();

            App = app;
            editLoad = eLoad;
            edit = e;

            // This is the snapshot used to restore the load on cancel. The name goes to the
            // constructor here, and elsewhere Name is assigned right after Copy, so keep the two
            // together.
            backupLoad = new ElectricLoad(editLoad.Name);
            // Copy fills the snapshot from the live load before any control can write to it, so
            // the backup holds the state as it was on entry.
            backupLoad.Copy(editLoad);

            // In read-only mode every editor is locked and every action button is hidden. OK is
            // the only way out.
            if (!edit)
            {
                // Se non posso modificare
                textDeviceName.Properties.ReadOnly = true;
                // The hour and day/month grids are locked later in Init, through their Edit flags.
                comboBoxPropVoltageType.Properties.ReadOnly = true;
                spinEditNDevice.Properties.ReadOnly = true;
                spinEditPower.Properties.ReadOnly = true;

                simpleButtonAddToDB.Visible = false;
                simpleButtonReadFromDB.Visible = false;
                simpleButtonMultiHour.Visible = false;
                simpleButtonClearHour.Visible = false;
                simpleButtonDay.Visible = false;
                simpleButtonFall.Visible = false;
                simpleButtonSpring.Visible = false;
                simpleButtonSummer.Visible = false;
                simpleButtonWinter.Visible = false;
                simpleButtonYear.Visible = false;
                simpleButtonWeek.Visible = false;
                simpleButtonFestive.Visible = false;
                simpleButtonAllWeek.Visible = false;

                // The title-bar close button still works here. Its non-OK result triggers the
                // restore, but nothing can have changed in this mode.
                simpleButtonCancel.Visible = false;
                // With Cancel hidden, OK moves into Cancel's place at the right edge.
                simpleButtonOk.Left = simpleButtonCancel.Left;
            }

            // The ins flag only affects the archive buttons. Without them the form shrinks to the
            // data group plus its margins. For example, 696 + 2*12 + 4 = 724, which cuts off the
            // button column at x = 715.
            if (!edit || !ins)
            {
                // Se non posso modificare
                Width = groupControlData.Width + 2 *
                                    groupControlData.Location.X + 4;
                // These two lines repeat the read-only branch for the case where editing is on but
                // ins is false.
                simpleButtonAddToDB.Visible = false;
                simpleButtonReadFromDB.Visible = false;
            }

            
            // Init runs after the read-only flags are set, so the controls it configures take on
            // the edit mode.
            Init();
        }

        /// <summary>
        /// Runs from the constructor and again after an archive load. It rebuilds the combo items
        /// and the bindings from the current editLoad.
        /// </summary>
        private void Init()
        {
            // inserisco le voci della combo
            comboBoxPropVoltageType.Properties.Items.Clear();
            // Clearing the items can set SelectedIndex to -1 and fire the unit handler. That
            // handler's -1 guard skips this case.
            comboBoxPropVoltageType.Properties.Items.Add(((LoadUnit)LoadUnit.kWh).ToString());
            // The item order must match the handler, which treats index 0 as PerDevice and any
            // other index as TimePower.
            comboBoxPropVoltageType.Properties.Items.Add(((LoadUnit)LoadUnit.Min).ToString());

            /// Dati specifici
            comboBoxPropVoltageType.SelectedItem = editLoad.Unit.ToString();

            // Data binding
            textDeviceName.DataBindings.Clear();
            // Clearing first keeps a repeated Init from binding Text twice. The name is written
            // straight into the load, which is why the cancel path restores Name.
            textDeviceName.DataBindings.Add(new Binding("Text",
                            editLoad, "Name"));
            // Setting Value fires EditValueChanged, which writes the count back to the load and
            // refreshes the totals.
            spinEditNDevice.Value = editLoad.NDevices;
            // Like the count spin, this fires spinEditPower_EditValueChanged, which writes Power
            // back and recomputes the totals. The double cast goes through double before decimal.
            spinEditPower.Value = (decimal)(double)editLoad.Power;

            // Consumo per ora
            hourDayValueControl.Edit = edit;
            // The grid reports each edited cell as an hour index and a value. The handler stores
            // it into the load.
            hourDayValueControl.ValueChanged 
                                += new HourDayValueControl.NotifyValueChanged(hourDayValueControl_ValueChanged);

            // Consumo per settimana
            boolShowControlWeek.ColumnCaption = new String[] { 
                Messages.TEXT_Monday,
                Messages.TEXT_Tuesday,
                Messages.TEXT_Wednesday,
                Messages.TEXT_Thursday,
                Messages.TEXT_Friday,
                Messages.TEXT_Saturday,
                Messages.TEXT_Sunday};
           
            // The week handler only recomputes the totals. Edits made in this grid reach the load
            // only through the vector given here, and the buttons change the load and then just
            // redraw.
            boolShowControlWeek.BoolVector = editLoad.WearWeek;
            // Reuses the constructor's edit flag, so in read-only mode the day toggles cannot be
            // clicked.
            boolShowControlWeek.Edit = edit;
            boolShowControlWeek.ValueChanged
                                += new BoolShowControl.NotifyValueChanged(boolShowControl_ValueChanged);

            // Consumo per mese
            boolShowControlYear.ColumnCaption = new String[] { 
                Messages.TEXT_January_Short,
                Messages.TEXT_February_Short,
                Messages.TEXT_March_Short,
                Messages.TEXT_April_Short,
                Messages.TEXT_May_Short,
                Messages.TEXT_June_Short,
                Messages.TEXT_July_Short,
                Messages.TEXT_August_Short,
                Messages.TEXT_September_Short,
                Messages.TEXT_October_Short,
                Messages.TEXT_November_Short,
                Messages.TEXT_December_Short};
            
            // Bound the same way as the week vector. Toggles change editLoad.WearMonth directly,
            // and the month buttons change it and then redraw.
            boolShowControlYear.BoolVector = editLoad.WearMonth;
            boolShowControlYear.Edit = edit;
            boolShowControlYear.ValueChanged
                                += new BoolShowControl.NotifyValueChanged(boolShowControl_ValueChanged);


            // Inserisco il consumo calcolato
            UpdateWearout();
        }

        /// <summary>
        /// Rigenera il vettore del consumo orario.
        /// </summary>
        private void RegenWearHourVector()
        {
            // One 24-slot buffer is refilled and handed to the control on every regeneration.
            for (int i = 0; i < 24; i++)
            {
                // The load works out each hour's value. The buffer is a view of the load and is
                // never the source of truth.
                energyWearHour[i] = editLoad.GetHourWear(i);
            }
            // The same array instance is assigned every time. RefreshGrid is what makes the
            // control redraw the new contents.
            hourDayValueControl.DataVector = energyWearHour;
            hourDayValueControl.RefreshGrid();
        }
        /// <summary>
        /// Aggiorna l'interfaccia con il consumo calcolato.
        /// </summary>
        private void UpdateWearout()
        {
            // The totals come from the load, so they are correct only after each change has been
            // written to editLoad.
            textDayWearout.EditValue = editLoad.DayWearOut;
            // Setting EditValue on the read-only boxes displays the values through the kWh mask.
            // Nothing is written back.
            textEditYearWearout.EditValue = editLoad.YearWearOut;
        }


        /// <summary>
        /// The index of the toggled cell is not needed, because the totals are read again from the
        /// whole load.
        /// </summary>
        private void boolShowControl_ValueChanged(object sender, int id)
        {
            UpdateWearout();
        }

        /// <summary>
        /// id is the hour slot the grid reported, and val is its new value.
        /// </summary>
        private void hourDayValueControl_ValueChanged(object sender, int id, double val)
        {
            // The hour grid shows the separate energyWearHour buffer, so each edit has to be
            // written back to the load explicitly.
            editLoad.SetHourWear(id, val);
            // The write must happen first, because the totals are read from the load, not from the
            // grid buffer.
            UpdateWearout();
        }

        private void DialogElectricLoadEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close except OK, including the title-bar close button, and puts
            // back the state saved in the constructor. Nothing typed in the dialog survives a
            // cancel.
            if (DialogResult != DialogResult.OK)
            {
                editLoad.Copy(backupLoad);
                // Copy is followed by a separate Name assignment here too. This also undoes a name
                // typed into the bound text box.
                editLoad.Name = backupLoad.Name;
            }
        }

        /// <summary>
        /// Runs before the form closes, and checks the Name that the text box binding has already
        /// written into the load.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // For example, a name of three spaces trims to "", so its length is 0 and the warning
            // is shown.
            if (editLoad.Name.Trim().Length == 0)
            {
                MessageWin.Warning(this, Messages.MSG_LoadDescDefine);
                textDeviceName.Focus();
                // Clearing the result keeps the dialog open, because the OK button carries
                // DialogResult.OK. FormClosed is never reached, so nothing is restored.
                DialogResult = DialogResult.None;  // Annullo bottone
            }
        }

        private void spinEditNDevice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The spin works in integers only, so the proposed value is parsed as an int. For
            // example, 0 fails the test and the change is cancelled, so Value stays as it was.
            int value = int.Parse(e.NewValue.ToString());
            // Counts below 1 are rejected. This matches the spin's MinValue of 1.
            if (value < 1)
                e.Cancel = true;
        }

        private void spinEditNDevice_EditValueChanged(object sender, EventArgs e)
        {
            // The decimal value is truncated to an int for the load. The Changing handler has
            // already rejected counts below 1.
            editLoad.NDevices = (int)spinEditNDevice.Value;
            UpdateWearout();
        }

        private void spinEditPower_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            double value = Tools.ToDouble(e.NewValue.ToString(), 0);
            // Negative power is rejected. Zero is accepted.
            if (value < 0)
                e.Cancel = true;
        }

        private void spinEditPower_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the accepted power into the load, which changes the computed totals shown
            // next.
            editLoad.Power = (double)(double)spinEditPower.Value;
            UpdateWearout();
        }

        private void comboBoxPropVoltageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means no item is selected. The unit is then left as it is and the hour grid is
            // not rebuilt.
            if (comboBoxPropVoltageType.SelectedIndex != -1)
            {
                // Index 0 is the first item added in Init, so it maps to kWh, and index 1 maps to
                // Min.
                if (comboBoxPropVoltageType.SelectedIndex == 0)
                {
                    // E' per device
                    editLoad.Unit = LoadUnit.kWh;
                    // The grid limit depends on the unit. The limit for PerDevice is 0 and the
                    // limit for TimePower is 60.
                    hourDayValueControl.MaxValue = 0;
                }
                else
                {
                    // E' per time
                    editLoad.Unit = LoadUnit.Min;
                    // Values typed in the hour grid are limited by this maximum. The grid is
                    // rebuilt just below.
                    hourDayValueControl.MaxValue = 60;
                }
                // This regeneration comes after the unit is set, because GetHourWear reads the
                // load in its new state.
                RegenWearHourVector();
            }
        }

        /// <summary>
        /// Opens a hour-range dialog on the same load object, not on a copy.
        /// </summary>
        private void simpleButtonMultiHour_Click(object sender, EventArgs e)
        {
            // The hour dialog works on the load itself, so the grid and totals are rebuilt only
            // after it returns OK.
            DialogHourWearOut dialog = new DialogHourWearOut(editLoad);

            // If that dialog does not return OK, neither the grid nor the totals are refreshed
            // here.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RegenWearHourVector();
                UpdateWearout();
            }
        }

        /// <summary>
        /// Asks first, because SetAllHours overwrites every hourly value in the load.
        /// </summary>
        private void simpleButtonDay_Click(object sender, EventArgs e)
        {
            if (MessageWin.Confirm(this, Messages.QUESTION_DayWearOut))
            {
                // After the load changes, the grid is rebuilt from it and then the totals are
                // updated.
                editLoad.SetAllHours();
                RegenWearHourVector();
                UpdateWearout();
            }
        }

        /// <summary>
        /// Same confirm-then-change sequence as the Day button, but ClearHourWear empties the
        /// hourly values instead.
        /// </summary>
        private void simpleButtonClearHour_Click(object sender, EventArgs e)
        {
            if (MessageWin.Confirm(this, Messages.QUESTION_ClearWearOut))
            {
                editLoad.ClearHourWear();
                RegenWearHourVector();
                UpdateWearout();
            }
        }

        /// <summary>
        /// Each month button only sets its months to true and never clears the others. For example,
        /// Summer followed by Winter leaves both seasons on.
        /// </summary>
        private void simpleButtonYear_Click(object sender, EventArgs e)
        {
            // The load's months change, and RefreshGrid redraws the vector bound in Init.
            editLoad.SetAllMonths(true);
            boolShowControlYear.RefreshGrid();
            UpdateWearout();
        }

        private void simpleButtonFall_Click(object sender, EventArgs e)
        {
            // Marks the months that SetFallMonths selects as active and leaves the rest of the
            // vector untouched.
            editLoad.SetFallMonths(true);
            boolShowControlYear.RefreshGrid();
            UpdateWearout();
        }

        private void simpleButtonSummer_Click(object sender, EventArgs e)
        {
            // Sets the months chosen by SetSummerMonths to true, then redraws the month grid and
            // the totals.
            editLoad.SetSummerMonths(true);
            boolShowControlYear.RefreshGrid();
            UpdateWearout();
        }

        private void simpleButtonSpring_Click(object sender, EventArgs e)
        {
            // Sets the months chosen by SetSpringMonths to true, then redraws the month grid and
            // the totals.
            editLoad.SetSpringMonths(true);
            boolShowControlYear.RefreshGrid();
            UpdateWearout();
        }

        private void simpleButtonWinter_Click(object sender, EventArgs e)
        {
            // Sets the months chosen by SetWinterMonths to true, then redraws the month grid and
            // the totals.
            editLoad.SetWinterMonths(true);
            boolShowControlYear.RefreshGrid();
            UpdateWearout();
        }

        /// <summary>
        /// Week buttons work like the month buttons and only switch days on.
        /// </summary>
        private void simpleButtonWeek_Click(object sender, EventArgs e)
        {
            // The load's days change, and RefreshGrid redraws the vector bound in Init.
            editLoad.SetWeekDay(true);
            boolShowControlWeek.RefreshGrid();
            UpdateWearout();
        }

        private void simpleButtonFestive_Click(object sender, EventArgs e)
        {
            // Switches on the days that SetFestiveWeek selects and keeps any weekday flags already
            // set.
            editLoad.SetFestiveWeek(true);
            boolShowControlWeek.RefreshGrid();
            UpdateWearout();
        }

        private void simpleButtonAllWeek_Click(object sender, EventArgs e)
        {
            // Switches on every day of the week through SetAllWeek.
            editLoad.SetAllWeek(true);
            boolShowControlWeek.RefreshGrid();
            UpdateWearout();
        }
        /// <summary>
        /// Aggiorna il database.
        /// </summary>
        private void simpleButtonAddToDB_Click(object sender, EventArgs e)
        {
            // Conferma aggiornamento
            if (editLoad == null)
                return;

             // An empty name or one made only of blanks is refused before the archive is opened.
             string name = editLoad.Name.Trim();
             // An empty or blank name goes to the error branch and the archive is never opened.
             if (name.Length > 0)
             {
                 // The user can decline here, and then nothing is written.
                 if (MessageWin.Confirm(this, Messages.QUESTION_AddLoadToDb, editLoad.Name))
                 {
                     // Database sezioni
                     DbElectricLoads db = new DbElectricLoads(App.DbUserDataPath, true);
                     // A new name is inserted directly. An existing name is overwritten only after
                     // a second confirmation.
                     if (!db.FindLoad(editLoad.Name))
                     {
                         // Il nome non esiste, inserisco
                         if (db.NewLoad(editLoad))
                         {
                             // Shown only when NewLoad reports success. A false result falls
                             // through to the error message.
                             MessageWin.Simple(this, Messages.MSG_DbInsertOk);
                         }
                         else
                         {
                             MessageWin.Error(this, Messages.MSG_CannotStoreLoad, editLoad.Name);
                         }
                     }
                     else
                     {
                         // Declining this second prompt leaves the stored load unchanged, but the
                         // database is still closed below.
                         if (MessageWin.Confirm(this, Messages.QUESTION_ExistElectricLoad, editLoad.Name))
                         {
                             // Il nome esiste, modifico
                             if (db.ModifyLoad(editLoad))
                             {
                                 MessageWin.Simple(this, Messages.MSG_DbUpdateOk);
                             }
                             else
                             {
                                 MessageWin.Error(this, Messages.MSG_CannotStoreLoad, editLoad.Name);
                             }
                         }
                     }
                     
                     // Chiudo database
                     db.Close();             
                 }
             }
             else
             {
                 MessageWin.Error(this, Messages.MSG_ErrorLoadNameEmpty);
             }
        }

        /// <summary>
        /// Reads two archives, one at DbElectricLoadPath and one at DbUserDataPath, and passes them
        /// to the selection dialog as separate lists.
        /// </summary>
        private void simpleButtonReadFromDB_Click(object sender, EventArgs e)
        {
            // Both lists are read and their databases closed before the selection dialog opens.
            DbElectricLoads dbElec = new DbElectricLoads(App.DbElectricLoadPath, false);
            // Each ListLoads call runs with a null argument, and the result is kept as an
            // ArrayList of loads.
            ArrayList sysDevice = dbElec.ListLoads(null);
            dbElec.Close();

            dbElec = new DbElectricLoads(App.DbUserDataPath, true);
            ArrayList userDevice = dbElec.ListLoads(null);
            dbElec.Close();
            
            // Dialog selezione database
            DialogElectricLoadDb dialog = new DialogElectricLoadDb(App, sysDevice, userDevice,
                                                            false, true);
            // Only one load can be picked, so only the first selected item is used.
            dialog.SelectMultiline = false;
            // If the dialog is cancelled, the load and the controls stay as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ArrayList selected = dialog.SelectedLoads;
                // An OK with no item selected also changes nothing.
                if (selected.Count > 0)
                {
                    // This cast assumes the dialog returns ElectricLoad objects in SelectedLoads.
                    ElectricLoad selectedLoad = ((ElectricLoad)selected[0]);
                    // Overwrites the load being edited. The backup still holds the state from
                    // before the dialog opened, so cancelling afterwards also undoes this load
                    // from the archive.
                    editLoad.Copy(selectedLoad);
                    // Name is set separately after Copy, as in the FormClosed restore.
                    editLoad.Name = selectedLoad.Name;
                    // Init runs again so every control shows the copied values; the hour grid
                    // is refilled here, since the unit handler that does it runs only when the
                    // unit changes.
                    Init();
                    // This also refills the hour grid when the copied load has the same unit as
                    // before, because then the combo handler does not fire.
                    RegenWearHourVector();
                }
            }
        }
    }
        
}
