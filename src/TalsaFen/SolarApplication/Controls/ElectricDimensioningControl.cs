/*
 * Edits the settings of an ElectricDimensioning object: which plant sections to size, which
 * component kinds are active with an optional single manufacturer each, the optimisation choice
 * and the verification options. The caller assigns App and then ElectricDim. The ElectricDim
 * setter calls Load, which takes settings from the registry or seeds the manufacturer lists from
 * the component databases, and then UpdateShowDimParams, which fills the editors. AssignCfg copies
 * the editors back into ElectricDim, and Save writes ElectricDim.Settings to the registry, so
 * AssignCfg has to run before Save. The preference buttons rewrite one component kind's
 * manufacturer list through a dialog, and the two scheme selectors report the AC and DC scheme
 * names this control keeps.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Reflection;      // for resources
using TalsaFen;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.DataBase;
using TalsaFen.SolarApplication.Application;
using DevExpress.Utils;

using TalsaFen.IO;

namespace TalsaFen.SolarApplication.Controls {
  public class ElectricDimensioningControl : DevExpress.XtraEditors.XtraUserControl {
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Each of the seven component kinds has a combo, a checkbox and a preference button. The combo
    /// holds "all producers" followed by the preferred manufacturers, the checkbox marks whether
    /// the kind is active, and the checkbox's CheckedChanged handler enables or disables the combo.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBreaker;
    private DevExpress.XtraEditors.CheckEdit    checkEditBreaker;
    private DevExpress.XtraEditors.CheckEdit    checkEditSwitch;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSwitch;
    private DevExpress.XtraEditors.CheckEdit    checkEditFuse;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFuse;
    private DevExpress.XtraEditors.CheckEdit    checkEditDiode;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDiode;
    private DevExpress.XtraEditors.CheckEdit    checkEditDischarger;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDischarger;
    private DevExpress.XtraEditors.CheckEdit    checkEditTransformer;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTransformer;
    /// <summary>
    /// The interface group checkbox, combo and preference button are hidden by the designer.
    /// UpdateShowDimParams still fills them and AssignCfg still writes them back.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit    checkEditInterfaceGroup;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInterfaceGroup;
    /// <summary>
    /// checkEditNet has no handler. The AC and DC checkboxes enable or disable their scheme
    /// selectors.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit    checkEditNet;
    private DevExpress.XtraEditors.CheckEdit    checkEditPanelAC;
    private DevExpress.XtraEditors.CheckEdit    checkEditPanelDC;
    private DevExpress.XtraEditors.RadioGroup   radioGroupOptimize;
    private DevExpress.XtraEditors.GroupControl groupControlSections;
    private DevExpress.XtraEditors.GroupControl groupControlEComponents;
    private DevExpress.XtraEditors.GroupControl groupControlSettings;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceBreaker;
    private DevExpress.XtraEditors.CheckEdit checkEditClearNotVerify;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceInterfaceGroup;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceTransformer;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceDischarger;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceDiode;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceFuse;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPreferenceSwitch;
    /// <summary>
    /// The three sizing option checkboxes and checkEditClearNotVerify have no handlers. They are
    /// copied to and from Settings flags one to one.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit checkEditDimEmpty;
    private DevExpress.XtraEditors.CheckEdit checkEditDimNotVerified;
    private DevExpress.XtraEditors.CheckEdit checkEditDimVerified;
    private DevExpress.XtraEditors.GroupControl groupControlPanelScheme;
    private DevExpress.XtraEditors.LabelControl labelControlPanelsAC;
    private DevExpress.XtraEditors.LabelControl labelControlPanelsDC;
    /// <summary>
    /// Both selectors start with App null and receive it only through the App property. Their
    /// ClickButton events update pSchemeNameAC and pSchemeNameDC.
    /// </summary>
    private PanelSchemeSelectControl panelSchemeSelectControlAC;
    private PanelSchemeSelectControl panelSchemeSelectControlDC;
    /// <summary>
    /// Load and Save also use this field to open the Registry wrapper.
    /// </summary>
    private TalsaFen.SolarApplication.Application.PVApplication app;
    private TalsaFen.Solar.Electric.ElectricDimensioning m_ElectricDim;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElectricDimensioningControl));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.comboBoxEditBreaker = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditBreaker = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSwitch = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditSwitch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditFuse = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditFuse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditDiode = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditDiode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditDischarger = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditDischarger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditTransformer = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditTransformer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditInterfaceGroup = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditInterfaceGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditNet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPanelAC = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPanelDC = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupOptimize = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlSections = new DevExpress.XtraEditors.GroupControl();
            this.groupControlEComponents = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonPreferenceInterfaceGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreferenceTransformer = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreferenceDischarger = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreferenceDiode = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreferenceFuse = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreferenceSwitch = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPreferenceBreaker = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
            this.checkEditDimEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDimNotVerified = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDimVerified = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditClearNotVerify = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlPanelScheme = new DevExpress.XtraEditors.GroupControl();
            this.panelSchemeSelectControlAC = new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl();
            this.panelSchemeSelectControlDC = new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl();
            this.labelControlPanelsAC = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPanelsDC = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBreaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBreaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDiode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDiode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDischarger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDischarger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTransformer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTransformer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterfaceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInterfaceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPanelAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPanelDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOptimize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSections)).BeginInit();
            this.groupControlSections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEComponents)).BeginInit();
            this.groupControlEComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).BeginInit();
            this.groupControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimNotVerified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimVerified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClearNotVerify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanelScheme)).BeginInit();
            this.groupControlPanelScheme.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxEditBreaker
            // 
            this.comboBoxEditBreaker.Location = new System.Drawing.Point(201, 26);
            this.comboBoxEditBreaker.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditBreaker.Name = "comboBoxEditBreaker";
            this.comboBoxEditBreaker.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditBreaker.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditBreaker.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditBreaker.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditBreaker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBreaker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBreaker.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditBreaker.TabIndex = 108;
            // 
            // checkEditBreaker
            // 
            this.checkEditBreaker.EditValue = true;
            this.checkEditBreaker.Location = new System.Drawing.Point(5, 27);
            this.checkEditBreaker.Name = "checkEditBreaker";
            this.checkEditBreaker.Properties.Caption = "Sezionatori";
            this.checkEditBreaker.Size = new System.Drawing.Size(188, 21);
            this.checkEditBreaker.TabIndex = 109;
            this.checkEditBreaker.CheckedChanged += new System.EventHandler(this.checkEditBreaker_CheckedChanged);
            // 
            // checkEditSwitch
            // 
            this.checkEditSwitch.EditValue = true;
            this.checkEditSwitch.Location = new System.Drawing.Point(5, 57);
            this.checkEditSwitch.Name = "checkEditSwitch";
            this.checkEditSwitch.Properties.Caption = "Interruttori";
            this.checkEditSwitch.Size = new System.Drawing.Size(188, 21);
            this.checkEditSwitch.TabIndex = 111;
            this.checkEditSwitch.CheckedChanged += new System.EventHandler(this.checkEditSwitch_CheckedChanged);
            // 
            // comboBoxEditSwitch
            // 
            this.comboBoxEditSwitch.Location = new System.Drawing.Point(201, 56);
            this.comboBoxEditSwitch.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditSwitch.Name = "comboBoxEditSwitch";
            this.comboBoxEditSwitch.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditSwitch.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditSwitch.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditSwitch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditSwitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSwitch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSwitch.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditSwitch.TabIndex = 110;
            // 
            // checkEditFuse
            // 
            this.checkEditFuse.EditValue = true;
            this.checkEditFuse.Location = new System.Drawing.Point(5, 87);
            this.checkEditFuse.Name = "checkEditFuse";
            this.checkEditFuse.Properties.Caption = "Fusibili";
            this.checkEditFuse.Size = new System.Drawing.Size(188, 21);
            this.checkEditFuse.TabIndex = 113;
            this.checkEditFuse.CheckedChanged += new System.EventHandler(this.checkEditFuse_CheckedChanged);
            // 
            // comboBoxEditFuse
            // 
            this.comboBoxEditFuse.Location = new System.Drawing.Point(201, 86);
            this.comboBoxEditFuse.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditFuse.Name = "comboBoxEditFuse";
            this.comboBoxEditFuse.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditFuse.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditFuse.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditFuse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditFuse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFuse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFuse.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditFuse.TabIndex = 112;
            // 
            // checkEditDiode
            // 
            this.checkEditDiode.EditValue = true;
            this.checkEditDiode.Location = new System.Drawing.Point(5, 117);
            this.checkEditDiode.Name = "checkEditDiode";
            this.checkEditDiode.Properties.Caption = "Diodi";
            this.checkEditDiode.Size = new System.Drawing.Size(188, 21);
            this.checkEditDiode.TabIndex = 115;
            this.checkEditDiode.CheckedChanged += new System.EventHandler(this.checkEditDiode_CheckedChanged);
            // 
            // comboBoxEditDiode
            // 
            this.comboBoxEditDiode.Location = new System.Drawing.Point(201, 116);
            this.comboBoxEditDiode.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditDiode.Name = "comboBoxEditDiode";
            this.comboBoxEditDiode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditDiode.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditDiode.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditDiode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditDiode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDiode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDiode.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditDiode.TabIndex = 114;
            // 
            // checkEditDischarger
            // 
            this.checkEditDischarger.EditValue = true;
            this.checkEditDischarger.Location = new System.Drawing.Point(5, 147);
            this.checkEditDischarger.Name = "checkEditDischarger";
            this.checkEditDischarger.Properties.Caption = "Scaricatori";
            this.checkEditDischarger.Size = new System.Drawing.Size(188, 21);
            this.checkEditDischarger.TabIndex = 117;
            this.checkEditDischarger.CheckedChanged += new System.EventHandler(this.checkEditDischarger_CheckedChanged);
            // 
            // comboBoxEditDischarger
            // 
            this.comboBoxEditDischarger.Location = new System.Drawing.Point(201, 146);
            this.comboBoxEditDischarger.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditDischarger.Name = "comboBoxEditDischarger";
            this.comboBoxEditDischarger.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditDischarger.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditDischarger.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditDischarger.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditDischarger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDischarger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDischarger.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditDischarger.TabIndex = 116;
            // 
            // checkEditTransformer
            // 
            this.checkEditTransformer.EditValue = true;
            this.checkEditTransformer.Location = new System.Drawing.Point(5, 177);
            this.checkEditTransformer.Name = "checkEditTransformer";
            this.checkEditTransformer.Properties.Caption = "Trasformatori";
            this.checkEditTransformer.Size = new System.Drawing.Size(188, 21);
            this.checkEditTransformer.TabIndex = 119;
            this.checkEditTransformer.CheckedChanged += new System.EventHandler(this.checkEditTransformer_CheckedChanged);
            // 
            // comboBoxEditTransformer
            // 
            this.comboBoxEditTransformer.Location = new System.Drawing.Point(201, 176);
            this.comboBoxEditTransformer.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditTransformer.Name = "comboBoxEditTransformer";
            this.comboBoxEditTransformer.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditTransformer.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditTransformer.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditTransformer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditTransformer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTransformer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTransformer.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditTransformer.TabIndex = 118;
            // 
            // checkEditInterfaceGroup
            // 
            this.checkEditInterfaceGroup.Location = new System.Drawing.Point(5, 207);
            this.checkEditInterfaceGroup.Name = "checkEditInterfaceGroup";
            this.checkEditInterfaceGroup.Properties.Caption = "Gruppi d\'interfaccia";
            this.checkEditInterfaceGroup.Size = new System.Drawing.Size(188, 21);
            this.checkEditInterfaceGroup.TabIndex = 121;
            this.checkEditInterfaceGroup.Visible = false;
            this.checkEditInterfaceGroup.CheckedChanged += new System.EventHandler(this.checkEditInterfaceGroup_CheckedChanged);
            // 
            // comboBoxEditInterfaceGroup
            // 
            this.comboBoxEditInterfaceGroup.Location = new System.Drawing.Point(201, 206);
            this.comboBoxEditInterfaceGroup.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditInterfaceGroup.Name = "comboBoxEditInterfaceGroup";
            this.comboBoxEditInterfaceGroup.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditInterfaceGroup.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditInterfaceGroup.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditInterfaceGroup.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditInterfaceGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditInterfaceGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditInterfaceGroup.Size = new System.Drawing.Size(276, 22);
            this.comboBoxEditInterfaceGroup.TabIndex = 120;
            this.comboBoxEditInterfaceGroup.Visible = false;
            // 
            // checkEditNet
            // 
            this.checkEditNet.EditValue = true;
            this.checkEditNet.Location = new System.Drawing.Point(5, 27);
            this.checkEditNet.Name = "checkEditNet";
            this.checkEditNet.Properties.Caption = "Connessione alla rete";
            this.checkEditNet.Size = new System.Drawing.Size(172, 21);
            this.checkEditNet.TabIndex = 122;
            // 
            // checkEditPanelAC
            // 
            this.checkEditPanelAC.EditValue = true;
            this.checkEditPanelAC.Location = new System.Drawing.Point(185, 27);
            this.checkEditPanelAC.Name = "checkEditPanelAC";
            this.checkEditPanelAC.Properties.Caption = "Quadri AC";
            this.checkEditPanelAC.Size = new System.Drawing.Size(164, 21);
            this.checkEditPanelAC.TabIndex = 123;
            this.checkEditPanelAC.CheckedChanged += new System.EventHandler(this.checkEditPanelAC_CheckedChanged);
            // 
            // checkEditPanelDC
            // 
            this.checkEditPanelDC.EditValue = true;
            this.checkEditPanelDC.Location = new System.Drawing.Point(350, 27);
            this.checkEditPanelDC.Name = "checkEditPanelDC";
            this.checkEditPanelDC.Properties.Caption = "Quadri DC";
            this.checkEditPanelDC.Size = new System.Drawing.Size(162, 21);
            this.checkEditPanelDC.TabIndex = 124;
            this.checkEditPanelDC.CheckedChanged += new System.EventHandler(this.checkEditPanelDC_CheckedChanged);
            // 
            // radioGroupOptimize
            // 
            this.radioGroupOptimize.Location = new System.Drawing.Point(3, 27);
            this.radioGroupOptimize.Name = "radioGroupOptimize";
            this.radioGroupOptimize.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupOptimize.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupOptimize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupOptimize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Privilegia l\'ottimizzazione della verifica elettrica"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Privilegia le preferenze sul produttore")});
            this.radioGroupOptimize.Size = new System.Drawing.Size(578, 63);
            this.radioGroupOptimize.TabIndex = 127;
            // 
            // groupControlSections
            // 
            this.groupControlSections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlSections.Controls.Add(this.checkEditNet);
            this.groupControlSections.Controls.Add(this.checkEditPanelAC);
            this.groupControlSections.Controls.Add(this.checkEditPanelDC);
            this.groupControlSections.Location = new System.Drawing.Point(3, 3);
            this.groupControlSections.Name = "groupControlSections";
            this.groupControlSections.Size = new System.Drawing.Size(517, 58);
            this.groupControlSections.TabIndex = 128;
            this.groupControlSections.Text = "Sezioni d\'impianto da dimensionare";
            // 
            // groupControlEComponents
            // 
            this.groupControlEComponents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceInterfaceGroup);
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceTransformer);
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceDischarger);
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceDiode);
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceFuse);
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceSwitch);
            this.groupControlEComponents.Controls.Add(this.simpleButtonPreferenceBreaker);
            this.groupControlEComponents.Controls.Add(this.checkEditBreaker);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditBreaker);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditSwitch);
            this.groupControlEComponents.Controls.Add(this.checkEditInterfaceGroup);
            this.groupControlEComponents.Controls.Add(this.checkEditSwitch);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditInterfaceGroup);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditFuse);
            this.groupControlEComponents.Controls.Add(this.checkEditTransformer);
            this.groupControlEComponents.Controls.Add(this.checkEditFuse);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditTransformer);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditDiode);
            this.groupControlEComponents.Controls.Add(this.checkEditDischarger);
            this.groupControlEComponents.Controls.Add(this.checkEditDiode);
            this.groupControlEComponents.Controls.Add(this.comboBoxEditDischarger);
            this.groupControlEComponents.Location = new System.Drawing.Point(3, 67);
            this.groupControlEComponents.Name = "groupControlEComponents";
            this.groupControlEComponents.Size = new System.Drawing.Size(517, 239);
            this.groupControlEComponents.TabIndex = 129;
            this.groupControlEComponents.Text = "Componenti elettrici e scelta produttori";
            // 
            // simpleButtonPreferenceInterfaceGroup
            // 
            this.simpleButtonPreferenceInterfaceGroup.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceInterfaceGroup.Location = new System.Drawing.Point(484, 207);
            this.simpleButtonPreferenceInterfaceGroup.Name = "simpleButtonPreferenceInterfaceGroup";
            this.simpleButtonPreferenceInterfaceGroup.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Text = "Preferenze";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.simpleButtonPreferenceInterfaceGroup.SuperTip = superToolTip1;
            this.simpleButtonPreferenceInterfaceGroup.TabIndex = 129;
            this.simpleButtonPreferenceInterfaceGroup.Text = "Day";
            this.simpleButtonPreferenceInterfaceGroup.Visible = false;
            this.simpleButtonPreferenceInterfaceGroup.Click += new System.EventHandler(this.simpleButtonPreferenceInterfaceGroup_Click);
            // 
            // simpleButtonPreferenceTransformer
            // 
            this.simpleButtonPreferenceTransformer.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceTransformer.Location = new System.Drawing.Point(484, 177);
            this.simpleButtonPreferenceTransformer.Name = "simpleButtonPreferenceTransformer";
            this.simpleButtonPreferenceTransformer.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem2.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem2.Text = "Preferenze";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.simpleButtonPreferenceTransformer.SuperTip = superToolTip2;
            this.simpleButtonPreferenceTransformer.TabIndex = 128;
            this.simpleButtonPreferenceTransformer.Text = "Day";
            this.simpleButtonPreferenceTransformer.Click += new System.EventHandler(this.simpleButtonPreferenceTransformer_Click);
            // 
            // simpleButtonPreferenceDischarger
            // 
            this.simpleButtonPreferenceDischarger.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceDischarger.Location = new System.Drawing.Point(484, 147);
            this.simpleButtonPreferenceDischarger.Name = "simpleButtonPreferenceDischarger";
            this.simpleButtonPreferenceDischarger.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem3.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem3.Text = "Preferenze";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.simpleButtonPreferenceDischarger.SuperTip = superToolTip3;
            this.simpleButtonPreferenceDischarger.TabIndex = 127;
            this.simpleButtonPreferenceDischarger.Text = "Day";
            this.simpleButtonPreferenceDischarger.Click += new System.EventHandler(this.simpleButtonPreferenceDischarger_Click);
            // 
            // simpleButtonPreferenceDiode
            // 
            this.simpleButtonPreferenceDiode.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceDiode.Location = new System.Drawing.Point(484, 117);
            this.simpleButtonPreferenceDiode.Name = "simpleButtonPreferenceDiode";
            this.simpleButtonPreferenceDiode.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem4.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem4.Text = "Preferenze";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.simpleButtonPreferenceDiode.SuperTip = superToolTip4;
            this.simpleButtonPreferenceDiode.TabIndex = 126;
            this.simpleButtonPreferenceDiode.Text = "Day";
            this.simpleButtonPreferenceDiode.Click += new System.EventHandler(this.simpleButtonPreferenceDiode_Click);
            // 
            // simpleButtonPreferenceFuse
            // 
            this.simpleButtonPreferenceFuse.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceFuse.Location = new System.Drawing.Point(484, 87);
            this.simpleButtonPreferenceFuse.Name = "simpleButtonPreferenceFuse";
            this.simpleButtonPreferenceFuse.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem5.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem5.Text = "Preferenze";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.simpleButtonPreferenceFuse.SuperTip = superToolTip5;
            this.simpleButtonPreferenceFuse.TabIndex = 125;
            this.simpleButtonPreferenceFuse.Text = "Day";
            this.simpleButtonPreferenceFuse.Click += new System.EventHandler(this.simpleButtonPreferenceFuse_Click);
            // 
            // simpleButtonPreferenceSwitch
            // 
            this.simpleButtonPreferenceSwitch.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceSwitch.Location = new System.Drawing.Point(484, 57);
            this.simpleButtonPreferenceSwitch.Name = "simpleButtonPreferenceSwitch";
            this.simpleButtonPreferenceSwitch.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem6.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem6.Text = "Preferenze";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.simpleButtonPreferenceSwitch.SuperTip = superToolTip6;
            this.simpleButtonPreferenceSwitch.TabIndex = 124;
            this.simpleButtonPreferenceSwitch.Text = "Day";
            this.simpleButtonPreferenceSwitch.Click += new System.EventHandler(this.simpleButtonPreferenceSwitch_Click);
            // 
            // simpleButtonPreferenceBreaker
            // 
            this.simpleButtonPreferenceBreaker.Image = global::TalsaFen.SolarApplication.Properties.Resources.Preferences;
            this.simpleButtonPreferenceBreaker.Location = new System.Drawing.Point(484, 27);
            this.simpleButtonPreferenceBreaker.Name = "simpleButtonPreferenceBreaker";
            this.simpleButtonPreferenceBreaker.Size = new System.Drawing.Size(24, 20);
            toolTipTitleItem7.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem7.Text = "Preferenze";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = resources.GetString("toolTipItem7.Text");
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.simpleButtonPreferenceBreaker.SuperTip = superToolTip7;
            this.simpleButtonPreferenceBreaker.TabIndex = 123;
            this.simpleButtonPreferenceBreaker.Text = "Day";
            this.simpleButtonPreferenceBreaker.Click += new System.EventHandler(this.simpleButtonPreferenceBreaker_Click);
            // 
            // groupControlSettings
            // 
            this.groupControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlSettings.Controls.Add(this.checkEditDimEmpty);
            this.groupControlSettings.Controls.Add(this.checkEditDimNotVerified);
            this.groupControlSettings.Controls.Add(this.checkEditDimVerified);
            this.groupControlSettings.Controls.Add(this.checkEditClearNotVerify);
            this.groupControlSettings.Controls.Add(this.radioGroupOptimize);
            this.groupControlSettings.Location = new System.Drawing.Point(526, 3);
            this.groupControlSettings.Name = "groupControlSettings";
            this.groupControlSettings.Size = new System.Drawing.Size(394, 398);
            this.groupControlSettings.TabIndex = 130;
            this.groupControlSettings.Text = "Opzioni";
            // 
            // checkEditDimEmpty
            // 
            this.checkEditDimEmpty.Location = new System.Drawing.Point(5, 167);
            this.checkEditDimEmpty.Name = "checkEditDimEmpty";
            this.checkEditDimEmpty.Properties.Caption = "Dimensiona i componenti elettrici non assegnati";
            this.checkEditDimEmpty.Size = new System.Drawing.Size(576, 21);
            this.checkEditDimEmpty.TabIndex = 131;
            // 
            // checkEditDimNotVerified
            // 
            this.checkEditDimNotVerified.Location = new System.Drawing.Point(5, 140);
            this.checkEditDimNotVerified.Name = "checkEditDimNotVerified";
            this.checkEditDimNotVerified.Properties.Caption = "Dimensiona i componenti elettrici non verificati";
            this.checkEditDimNotVerified.Size = new System.Drawing.Size(576, 21);
            this.checkEditDimNotVerified.TabIndex = 130;
            // 
            // checkEditDimVerified
            // 
            this.checkEditDimVerified.Location = new System.Drawing.Point(5, 113);
            this.checkEditDimVerified.Name = "checkEditDimVerified";
            this.checkEditDimVerified.Properties.Caption = "Dimensiona i componenti elettrici verificati";
            this.checkEditDimVerified.Size = new System.Drawing.Size(576, 21);
            this.checkEditDimVerified.TabIndex = 129;
            // 
            // checkEditClearNotVerify
            // 
            this.checkEditClearNotVerify.Location = new System.Drawing.Point(5, 86);
            this.checkEditClearNotVerify.Name = "checkEditClearNotVerify";
            this.checkEditClearNotVerify.Properties.Caption = "Cancella il contenuto del componente elettrico non verificato";
            this.checkEditClearNotVerify.Size = new System.Drawing.Size(576, 21);
            this.checkEditClearNotVerify.TabIndex = 128;
            // 
            // groupControlPanelScheme
            // 
            this.groupControlPanelScheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlPanelScheme.Controls.Add(this.panelSchemeSelectControlAC);
            this.groupControlPanelScheme.Controls.Add(this.panelSchemeSelectControlDC);
            this.groupControlPanelScheme.Controls.Add(this.labelControlPanelsAC);
            this.groupControlPanelScheme.Controls.Add(this.labelControlPanelsDC);
            this.groupControlPanelScheme.Location = new System.Drawing.Point(3, 312);
            this.groupControlPanelScheme.Name = "groupControlPanelScheme";
            this.groupControlPanelScheme.Size = new System.Drawing.Size(517, 88);
            this.groupControlPanelScheme.TabIndex = 131;
            this.groupControlPanelScheme.Text = "Schemi di protezione dei quadri elettrici";
            // 
            // panelSchemeSelectControlAC
            // 
            this.panelSchemeSelectControlAC.AddScheme = false;
            this.panelSchemeSelectControlAC.App = null;
            this.panelSchemeSelectControlAC.AssignScheme = false;
            this.panelSchemeSelectControlAC.AutoSize = true;
            this.panelSchemeSelectControlAC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSchemeSelectControlAC.ConfigScheme = true;
            this.panelSchemeSelectControlAC.EnableAdd = true;
            this.panelSchemeSelectControlAC.Location = new System.Drawing.Point(201, 58);
            this.panelSchemeSelectControlAC.MaximumSize = new System.Drawing.Size(500, 22);
            this.panelSchemeSelectControlAC.MinimumSize = new System.Drawing.Size(100, 22);
            this.panelSchemeSelectControlAC.Name = "panelSchemeSelectControlAC";
            this.panelSchemeSelectControlAC.PanelDC = false;
            this.panelSchemeSelectControlAC.ShowHelp = true;
            this.panelSchemeSelectControlAC.Size = new System.Drawing.Size(307, 22);
            this.panelSchemeSelectControlAC.TabIndex = 3;
            this.panelSchemeSelectControlAC.ClickButton += new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl.NotifyPanelSchemeSelectControl(this.panelSchemeSelectControlAC_ClickButton);
            // 
            // panelSchemeSelectControlDC
            // 
            this.panelSchemeSelectControlDC.AddScheme = false;
            this.panelSchemeSelectControlDC.App = null;
            this.panelSchemeSelectControlDC.AssignScheme = false;
            this.panelSchemeSelectControlDC.AutoSize = true;
            this.panelSchemeSelectControlDC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSchemeSelectControlDC.ConfigScheme = true;
            this.panelSchemeSelectControlDC.EnableAdd = true;
            this.panelSchemeSelectControlDC.Location = new System.Drawing.Point(201, 30);
            this.panelSchemeSelectControlDC.MaximumSize = new System.Drawing.Size(500, 22);
            this.panelSchemeSelectControlDC.MinimumSize = new System.Drawing.Size(100, 22);
            this.panelSchemeSelectControlDC.Name = "panelSchemeSelectControlDC";
            this.panelSchemeSelectControlDC.PanelDC = true;
            this.panelSchemeSelectControlDC.ShowHelp = true;
            this.panelSchemeSelectControlDC.Size = new System.Drawing.Size(307, 22);
            this.panelSchemeSelectControlDC.TabIndex = 2;
            this.panelSchemeSelectControlDC.ClickButton += new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl.NotifyPanelSchemeSelectControl(this.panelSchemeSelectControlDC_ClickButton);
            // 
            // labelControlPanelsAC
            // 
            this.labelControlPanelsAC.Location = new System.Drawing.Point(7, 60);
            this.labelControlPanelsAC.Name = "labelControlPanelsAC";
            this.labelControlPanelsAC.Size = new System.Drawing.Size(58, 16);
            this.labelControlPanelsAC.TabIndex = 1;
            this.labelControlPanelsAC.Text = "Quadri AC";
            // 
            // labelControlPanelsDC
            // 
            this.labelControlPanelsDC.Location = new System.Drawing.Point(7, 31);
            this.labelControlPanelsDC.Name = "labelControlPanelsDC";
            this.labelControlPanelsDC.Size = new System.Drawing.Size(58, 16);
            this.labelControlPanelsDC.TabIndex = 0;
            this.labelControlPanelsDC.Text = "Quadri DC";
            // 
            // ElectricDimensioningControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupControlPanelScheme);
            this.Controls.Add(this.groupControlSettings);
            this.Controls.Add(this.groupControlEComponents);
            this.Controls.Add(this.groupControlSections);
            this.Name = "ElectricDimensioningControl";
            this.Size = new System.Drawing.Size(924, 404);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBreaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBreaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDiode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDiode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDischarger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDischarger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTransformer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTransformer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterfaceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInterfaceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPanelAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPanelDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOptimize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSections)).EndInit();
            this.groupControlSections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEComponents)).EndInit();
            this.groupControlEComponents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).EndInit();
            this.groupControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimNotVerified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDimVerified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClearNotVerify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanelScheme)).EndInit();
            this.groupControlPanelScheme.ResumeLayout(false);
            this.groupControlPanelScheme.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Empty until the user selects a scheme; Load does not restore them.
    /// </summary>
    private string pSchemeNameDC = "";
    private string pSchemeNameAC = "";

    /// <summary>
    /// Until ElectricDim is assigned, the editors keep their designer defaults: the six visible
    /// component checkboxes and the three section checkboxes are checked, the interface group is
    /// unchecked, and the combos are empty.
    /// </summary>
    public ElectricDimensioningControl() {
      InitializeComponent();
    }

    /// <summary>
    /// Passes the application to both scheme selectors, which are created with App null.
    /// </summary>
    public TalsaFen.SolarApplication.Application.PVApplication App {
      get { return app; }
      set {
        app = value;
        // Setting App does not call Load, so assigning App after ElectricDim leaves the registry
        // settings unread until ElectricDim is assigned again.
        panelSchemeSelectControlDC.App = app;
        panelSchemeSelectControlAC.App = app;
      }
    }

    /// <summary>
    /// Load runs before UpdateShowDimParams so that settings restored from the registry replace
    /// Settings before the controls are filled. Load needs App, so App should be assigned first;
    /// with App null nothing is restored. A null value leaves the controls as they are.
    /// </summary>
    public TalsaFen.Solar.Electric.ElectricDimensioning ElectricDim {
      get { return m_ElectricDim; }
      set { 
        m_ElectricDim = value;
        if (m_ElectricDim != null) {
          Load();
          UpdateShowDimParams();
        }
      }
    }

    /// <summary>
    /// Rebuilds the list as the "all producers" entry at index 0 followed by the preferred
    /// manufacturers, then selects OneManufacturer, or index 0 if it is not in the list. For
    /// example Manufacturers [A, B] with OneManufacturer "B" gives items [all, A, B] and index 2.
    /// </summary>
    private void UpdateEComboBoxParams(DevExpress.XtraEditors.ComboBoxEdit combobox, TalsaFen.Solar.Electric.ElectricDimensioning.ElectricDimData edata) {
      // The list is cleared first, so calling this again after a preference change does not
      // duplicate entries.
      combobox.Properties.Items.Clear();
      combobox.Properties.Items.Add(Messages.TEXT_AllProducers);
      combobox.Properties.Items.AddRange(edata.Manufacturers);
      // AssignCfg stores the text of the chosen item, so a manufacturer picked earlier is found
      // here as long as it is still in Manufacturers.
      int index = combobox.Properties.Items.IndexOf(edata.OneManufacturer);
      combobox.SelectedIndex = (index >= 0) ? index : 0;
    }

    /// <summary>
    /// Copies ElectricDim.Settings into every editor. It is called only from the ElectricDim
    /// setter, after Load. Setting Checked raises the CheckedChanged handlers, so combo and scheme
    /// selector enabled states follow the new values.
    /// </summary>
    private void UpdateShowDimParams() {
      if (ElectricDim != null) {

        // A disabled section checkbox is neither refreshed here nor written back in AssignCfg, so
        // its stored value is kept.
        if (checkEditNet.Enabled) 
          checkEditNet.Checked = ElectricDim.Settings.net;

        // A change here raises checkEditPanelAC_CheckedChanged, which enables or disables the AC
        // scheme selector.
        if (checkEditPanelAC.Enabled) 
          checkEditPanelAC.Checked = ElectricDim.Settings.panelac;

        if (checkEditPanelDC.Enabled) 
          checkEditPanelDC.Checked = ElectricDim.Settings.paneldc;

        // Both properties drive the same radio group, so the second assignment wins: if both flags
        // are true, index 1 (manufacturer preference) is shown.
        OptionOptVerify = ElectricDim.Settings.optVerify;
        OptionOptManufacturer = ElectricDim.Settings.optManufacturer;

        checkEditClearNotVerify.Checked = ElectricDim.Settings.clearNotVerified;
        checkEditDimVerified.Checked = ElectricDim.Settings.dimVerified;
        checkEditDimNotVerified.Checked = ElectricDim.Settings.dimNotVerified;
        checkEditDimEmpty.Checked = ElectricDim.Settings.dimEmpty;
        // Each kind sets its checkbox before rebuilding its combo. The combo's enabled state comes
        // from the checkbox handler, not from UpdateEComboBoxParams.
        checkEditBreaker.Checked = ElectricDim.Settings.breaker.Active;
        UpdateEComboBoxParams(comboBoxEditBreaker, ElectricDim.Settings.breaker);
        checkEditSwitch.Checked = ElectricDim.Settings.eswitch.Active;
        UpdateEComboBoxParams(comboBoxEditSwitch, ElectricDim.Settings.eswitch);
        checkEditFuse.Checked = ElectricDim.Settings.fuse.Active;
        UpdateEComboBoxParams(comboBoxEditFuse, ElectricDim.Settings.fuse);
        checkEditDiode.Checked = ElectricDim.Settings.diode.Active;
        UpdateEComboBoxParams(comboBoxEditDiode, ElectricDim.Settings.diode);
        checkEditDischarger.Checked = ElectricDim.Settings.discharger.Active;
        UpdateEComboBoxParams(comboBoxEditDischarger, ElectricDim.Settings.discharger);
        checkEditTransformer.Checked = ElectricDim.Settings.transformer.Active;
        UpdateEComboBoxParams(comboBoxEditTransformer, ElectricDim.Settings.transformer);
        // This is read even though its editors are hidden, so AssignCfg writes the same value back
        // unchanged.
        checkEditInterfaceGroup.Checked = ElectricDim.Settings.interfaceGroup.Active;
        UpdateEComboBoxParams(comboBoxEditInterfaceGroup, ElectricDim.Settings.interfaceGroup);
      }
    }

    /// <summary>
    /// Reads the live checkbox, not Settings, so it reflects edits not yet passed to AssignCfg.
    /// </summary>
    public bool Net {
      // checkEditNet has no CheckedChanged handler, so toggling it changes only what Net and
      // AssignCfg see.
      get { return checkEditNet.Checked; }
    }

    public bool PanelAC {
      get { return checkEditPanelAC.Checked; }
    }

    public bool PanelDC {
      get { return checkEditPanelDC.Checked; }
    }

    /// <summary>
    /// Opzione privilegia il produttore (true), altrimenti optimizza i componenti
    /// </summary>
    public bool OptionOptManufacturer {
      // Index 0 is the verification optimisation item and index 1 the manufacturer preference
      // item; this property and OptionOptVerify always return opposite values.
      get { return radioGroupOptimize.SelectedIndex == 1; }
      // Setting false selects index 0, the verification optimisation item.
      set { radioGroupOptimize.SelectedIndex = (value ? 1 : 0); }
    }

    /// <summary>
    /// Opzione privilegia il produttore (false), altrimenti optimizza i componenti
    /// </summary>
    public bool OptionOptVerify {
      // With no item selected, SelectedIndex is -1, and both this getter and OptionOptManufacturer
      // return false.
      get { return radioGroupOptimize.SelectedIndex == 0; }
      set { radioGroupOptimize.SelectedIndex = (value ? 0 : 1);; }
    }

    /// <summary>
    /// Visibilità dei schemi dei quadri elettrici
    /// </summary>
    public bool ShowPanelScheme {
      // Hiding the group leaves pSchemeNameAC and pSchemeNameDC as they are, so PSchemeNameAC and
      // PSchemeNameDC still return any scheme chosen earlier.
      get { return groupControlPanelScheme.Visible; }
      set { groupControlPanelScheme.Visible = value; }
    }

    /// <summary>
    /// Returns "" until the DC selector's select button reports a name.
    /// </summary>
    public string PSchemeNameDC {
      get { return pSchemeNameDC; }
    }

    public string PSchemeNameAC {
      get { return pSchemeNameAC; }
    }

    /// <summary>
    /// Cambio dati tra il dialogo e l'oggetto
    /// </summary>
    public void AssignCfg() {
      // With ElectricDim null, nothing is written and no error is raised.
      if (ElectricDim != null) {
        // Same Enabled rule as in UpdateShowDimParams: a disabled section keeps its stored value.
        if (checkEditNet.Enabled) ElectricDim.Settings.net = checkEditNet.Checked;
        if (checkEditPanelAC.Enabled) ElectricDim.Settings.panelac = checkEditPanelAC.Checked;
        if (checkEditPanelDC.Enabled) ElectricDim.Settings.paneldc = checkEditPanelDC.Checked;

        // Both flags come from the same radio group and are normally opposite, so Settings holds
        // the current choice in two fields.
        ElectricDim.Settings.optVerify = OptionOptVerify;
        ElectricDim.Settings.optManufacturer = OptionOptManufacturer;
        
        // These four flags have no ElectricDim property counterpart here and go straight into
        // Settings.
        ElectricDim.Settings.clearNotVerified = checkEditClearNotVerify.Checked;
        ElectricDim.Settings.dimVerified = checkEditDimVerified.Checked;
        ElectricDim.Settings.dimNotVerified = checkEditDimNotVerified.Checked;
        ElectricDim.Settings.dimEmpty = checkEditDimEmpty.Checked;

        // The active flags and chosen manufacturers go through ElectricDim properties, while the
        // options above are written to Settings directly.
        ElectricDim.ActiveDiode = checkEditDiode.Checked;
        // SelectedIndex 0 is the "all producers" entry, stored as "" meaning no single
        // manufacturer; the same rule applies to every component below.
        ElectricDim.OneDiodeManufacturer = (comboBoxEditDiode.SelectedIndex > 0) ? comboBoxEditDiode.Text : "";

        // For the combos, Text is the selected item's string, that is the manufacturer name added
        // by UpdateEComboBoxParams.
        ElectricDim.ActiveFuse = checkEditFuse.Checked;
        ElectricDim.OneFuseManufacturer = (comboBoxEditFuse.SelectedIndex > 0) ? comboBoxEditFuse.Text : "";

        ElectricDim.ActiveBreaker = checkEditBreaker.Checked;
        ElectricDim.OneBreakerManufacturer = (comboBoxEditBreaker.SelectedIndex > 0) ? comboBoxEditBreaker.Text : "";

        ElectricDim.ActiveDischarger = checkEditDischarger.Checked;
        ElectricDim.OneDischargerManufacturer =  (comboBoxEditDischarger.SelectedIndex > 0) ? comboBoxEditDischarger.Text : "";

        ElectricDim.ActiveSwitch= checkEditSwitch.Checked;
        ElectricDim.OneSwitchManufacturer =  (comboBoxEditSwitch.SelectedIndex > 0) ? comboBoxEditSwitch.Text : "";

        // The interface group editors are hidden, so the user cannot change these two values; they
        // round-trip whatever UpdateShowDimParams loaded.
        ElectricDim.ActiveInterfaceGroup= checkEditInterfaceGroup.Checked;
        ElectricDim.OneInterfaceGroupManufacturer =  (comboBoxEditInterfaceGroup.SelectedIndex > 0) ? comboBoxEditInterfaceGroup.Text : "";

        ElectricDim.ActiveTransformer= checkEditTransformer.Checked;
        ElectricDim.OneTransformerManufacturer =  (comboBoxEditTransformer.SelectedIndex > 0) ? comboBoxEditTransformer.Text : "";
      }
    }

    /// <summary>
    /// The scheme selector follows the section checkbox; disabling it does not clear a scheme name
    /// already chosen.
    /// </summary>
    private void checkEditPanelAC_CheckedChanged(object sender, EventArgs e) {
      panelSchemeSelectControlAC.Enabled = checkEditPanelAC.Checked;
    }

    private void checkEditPanelDC_CheckedChanged(object sender, EventArgs e) {
      // Same rule as the AC handler: the DC selector follows its checkbox, and pSchemeNameDC is
      // not cleared.
      panelSchemeSelectControlDC.Enabled = checkEditPanelDC.Checked;
    }

    private void panelSchemeSelectControlDC_ClickButton(object sender, int idButton, string schName) {
      // Only the select button changes the stored name; a null name becomes "" so PSchemeNameDC
      // never returns null.
      if (idButton == PanelSchemeSelectControl.ID_SELECT_INDEX) {
        // Other button ids reported by the selector are ignored and leave the stored name
        // unchanged.
        if (schName != null)
          pSchemeNameDC = schName;
        else
          pSchemeNameDC = "";
      }
    }

    private void panelSchemeSelectControlAC_ClickButton(object sender, int idButton, string schName) {
      // Only the select button changes the stored name; a null name becomes "" so PSchemeNameAC
      // never returns null.
      if (idButton == PanelSchemeSelectControl.ID_SELECT_INDEX) {
        // The AC handler applies the same null-to-empty rule and ignores the same button ids as
        // the DC handler.
        if (schName != null)
          pSchemeNameAC = schName;
        else
          pSchemeNameAC = "";
      }
    }

    /// <summary>
    /// Salva i settaggi correnti
    /// </summary>
    public void Save() {
      // Save serializes ElectricDim.Settings, not the controls, so AssignCfg must run first or UI
      // changes are not stored. An empty serialization leaves the previous registry value
      // untouched.
      if (App != null && ElectricDim != null) {
        // salvataggio dei settaggi nel registry
        string s = Serializer.SerializeToString(ElectricDim.Settings);
        if (s.Length > 0) {
          // A new Registry wrapper is created for each save, bound to the current application.
          Registry r = new Registry(app);
          r.ElectricDimSettings = s;
        }
      }
    }

    /// <summary>
    /// Carica i settaggi salvati
    /// </summary>
    private void Load() {
      if (App != null && ElectricDim != null) {
        // settings stays null when the registry string is empty or deserialization yields null.
        // That null sends control to the seeding branch below.
        TalsaFen.Solar.Electric.ElectricDimensioning.ElectricDimSettings settings = null;
        Registry r = new Registry(app);
        string s = r.ElectricDimSettings;
        // An empty stored string or a deserialization returning null keeps the current Settings.
        if (s.Length > 0) {
          // The result is cast to ElectricDimSettings, so a non-null object of another type would
          // raise InvalidCastException here.
          settings = (TalsaFen.Solar.Electric.ElectricDimensioning.ElectricDimSettings)Serializer.DeserializeFromString(s, typeof(TalsaFen.Solar.Electric.ElectricDimensioning.ElectricDimSettings));
          // The whole Settings object is replaced, including every per-component ElectricDimData.
          // UpdateShowDimParams and the preference buttons then work on the restored objects.
          if (settings != null)
            ElectricDim.Settings = settings;
        }
        // inizializzazione dei preff. produttori con la lista di tutti i produttori
        if (settings == null) {
          // With nothing restored, each preference list is filled with every manufacturer from its
          // database. AddRange appends, so entries already in a list stay in front.
          ElectricDim.ManufacturersDiode.AddRange(ElectricDim.DbDiode.Manufacturers());
          // Each kind pairs its own preference list with its own component database. A swapped
          // pair would fill one kind with another kind's manufacturers.
          ElectricDim.ManufacturersFuse.AddRange(ElectricDim.DbFuse.Manufacturers());
          ElectricDim.ManufacturersBreaker.AddRange(ElectricDim.DbBreaker.Manufacturers());
          ElectricDim.ManufacturersDischarger.AddRange(ElectricDim.DbDischarger.Manufacturers());
          ElectricDim.ManufacturersSwitch.AddRange(ElectricDim.DbSwitch.Manufacturers());
          ElectricDim.ManufacturersInterfaceGroup.AddRange(ElectricDim.DbInterfaceGroup.Manufacturers());
          ElectricDim.ManufacturersTransformer.AddRange(ElectricDim.DbTransformer.Manufacturers());
        }
      }
    }


    #region Componenti elettrici

    /// <summary>
    /// Also runs when UpdateShowDimParams changes Checked, so the combo enabled state follows
    /// restored settings.
    /// </summary>
    private void checkEditBreaker_CheckedChanged(object sender, EventArgs e) {
      comboBoxEditBreaker.Enabled = checkEditBreaker.Checked;
    }

    private void checkEditSwitch_CheckedChanged(object sender, EventArgs e) {
      // The same pattern holds for each component kind: the combo is usable only while its
      // checkbox is checked.
      comboBoxEditSwitch.Enabled = checkEditSwitch.Checked;
    }

    private void checkEditFuse_CheckedChanged(object sender, EventArgs e) {
      comboBoxEditFuse.Enabled = checkEditFuse.Checked;
    }

    private void checkEditDiode_CheckedChanged(object sender, EventArgs e) {
      comboBoxEditDiode.Enabled = checkEditDiode.Checked;
    }

    private void checkEditDischarger_CheckedChanged(object sender, EventArgs e) {
      comboBoxEditDischarger.Enabled = checkEditDischarger.Checked;
    }

    private void checkEditTransformer_CheckedChanged(object sender, EventArgs e) {
      comboBoxEditTransformer.Enabled = checkEditTransformer.Checked;
    }

    private void checkEditInterfaceGroup_CheckedChanged(object sender, EventArgs e) {
      comboBoxEditInterfaceGroup.Enabled = checkEditInterfaceGroup.Checked;
    }

    /// <summary>
    /// data is one of the ElectricDimData entries of ElectricDim.Settings, and db is the component
    /// database of the same kind. The dialog receives the current preferred list and returns the
    /// user's list in Preferred.
    /// </summary>
    private void ShowManufacturersPreferences(DevExpress.XtraEditors.ComboBoxEdit combobox, TalsaFen.Solar.Electric.ElectricDimensioning.ElectricDimData data, TalsaFen.Solar.DataBase.DbElectricComponent db) {
      if (ElectricDim != null) {
        // The dialog is modal, so the list below is not changed until it closes.
        DialogElectricDimensioningPreferences dlg = new DialogElectricDimensioningPreferences(data.Manufacturers, db);
        // Cancel leaves the list unchanged. On OK the list is cleared and refilled in place, so
        // the object held by Settings stays the same.
        if (dlg.ShowDialog() == DialogResult.OK) {
          data.Manufacturers.Clear();
          // The order of Preferred becomes the combo order after the "all producers" entry.
          data.Manufacturers.AddRange(dlg.Preferred);
          // The selection is recomputed from data.OneManufacturer, so a combo choice not yet
          // written by AssignCfg is replaced. A manufacturer removed from the preferences falls
          // back to the "all producers" entry.
          UpdateEComboBoxParams(combobox, data);
        }
      }
    }

    private void simpleButtonPreferenceBreaker_Click(object sender, EventArgs e) {
      // Each preference button passes the combo, Settings entry and database of one kind. Mixing
      // them would change one kind's list while refreshing another kind's combo.
      ShowManufacturersPreferences(comboBoxEditBreaker, ElectricDim.Settings.breaker, ElectricDim.DbBreaker);
    }

    private void simpleButtonPreferenceSwitch_Click(object sender, EventArgs e) {
      ShowManufacturersPreferences(comboBoxEditSwitch, ElectricDim.Settings.eswitch, ElectricDim.DbSwitch);
    }

    private void simpleButtonPreferenceFuse_Click(object sender, EventArgs e) {
      ShowManufacturersPreferences(comboBoxEditFuse, ElectricDim.Settings.fuse, ElectricDim.DbFuse);
    }

    private void simpleButtonPreferenceDiode_Click(object sender, EventArgs e) {
      ShowManufacturersPreferences(comboBoxEditDiode, ElectricDim.Settings.diode, ElectricDim.DbDiode);
    }

    private void simpleButtonPreferenceDischarger_Click(object sender, EventArgs e) {
      ShowManufacturersPreferences(comboBoxEditDischarger, ElectricDim.Settings.discharger, ElectricDim.DbDischarger);
    }

    private void simpleButtonPreferenceTransformer_Click(object sender, EventArgs e) {
      ShowManufacturersPreferences(comboBoxEditTransformer, ElectricDim.Settings.transformer, ElectricDim.DbTransformer);
    }

    private void simpleButtonPreferenceInterfaceGroup_Click(object sender, EventArgs e) {
      // This button is hidden by the designer, so in practice this handler does not run unless the
      // button is made visible.
      ShowManufacturersPreferences(comboBoxEditInterfaceGroup, ElectricDim.Settings.interfaceGroup, ElectricDim.DbInterfaceGroup);
    }
    #endregion
  }
}
