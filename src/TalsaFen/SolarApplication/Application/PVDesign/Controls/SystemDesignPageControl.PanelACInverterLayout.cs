/*
 * Lays out protection, transformer, metering, AC-panel and inverter tabs from resources, wiring
 * their handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
                
namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
  public partial class SystemDesignPageControl
  {
    /// <summary>
    /// All four PI and DDI placement radio buttons share one Click handler.
    /// </summary>
    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemDesignPageControl));
      this.xtraTabPageNetInterfaceProtection.Name = "xtraTabPageNetInterfaceProtection";
      this.groupControlExtPI.Controls.Add(this.groupControlDdiPlacing);
      this.groupControlExtPI.Controls.Add(this.groupControlPIPlacing);
      this.groupControlExtPI.Controls.Add(this.editElectricComponentControlInterfaceGroup);
      resources.ApplyResources(this.groupControlExtPI, "groupControlExtPI");
      this.groupControlExtPI.Name = "groupControlExtPI";
      // 
      // groupControlDdiPlacing
      // 
      this.groupControlDdiPlacing.Controls.Add(this.radioButtonDdiMt);
      this.groupControlDdiPlacing.Controls.Add(this.radioButtonDdiBt);
      resources.ApplyResources(this.groupControlDdiPlacing, "groupControlDdiPlacing");
      this.groupControlDdiPlacing.Name = "groupControlDdiPlacing";
      // 
      // radioButtonDdiMt
      // 
      resources.ApplyResources(this.radioButtonDdiMt, "radioButtonDdiMt");
      this.radioButtonDdiMt.Name = "radioButtonDdiMt";
      this.radioButtonDdiMt.TabStop = true;
      this.radioButtonDdiMt.UseVisualStyleBackColor = true;
      this.radioButtonDdiMt.Click += new System.EventHandler(this.radioButtonPiAndDdiPlacing_CheckedChanged);
      // 
      // radioButtonDdiBt
      // 
      resources.ApplyResources(this.radioButtonDdiBt, "radioButtonDdiBt");
      this.radioButtonDdiBt.Name = "radioButtonDdiBt";
      this.radioButtonDdiBt.TabStop = true;
      this.radioButtonDdiBt.UseVisualStyleBackColor = true;
      this.radioButtonDdiBt.Click += new System.EventHandler(this.radioButtonPiAndDdiPlacing_CheckedChanged);
      // 
      // groupControlPIPlacing
      // 
      this.groupControlPIPlacing.Controls.Add(this.radioButtonPiMt);
      this.groupControlPIPlacing.Controls.Add(this.radioButtonPiBt);
      resources.ApplyResources(this.groupControlPIPlacing, "groupControlPIPlacing");
      this.groupControlPIPlacing.Name = "groupControlPIPlacing";
      // 
      // radioButtonPiMt
      // 
      resources.ApplyResources(this.radioButtonPiMt, "radioButtonPiMt");
      this.radioButtonPiMt.Name = "radioButtonPiMt";
      this.radioButtonPiMt.TabStop = true;
      this.radioButtonPiMt.UseVisualStyleBackColor = true;
      this.radioButtonPiMt.Click += new System.EventHandler(this.radioButtonPiAndDdiPlacing_CheckedChanged);
      // 
      // radioButtonPiBt
      // 
      resources.ApplyResources(this.radioButtonPiBt, "radioButtonPiBt");
      this.radioButtonPiBt.Name = "radioButtonPiBt";
      this.radioButtonPiBt.TabStop = true;
      this.radioButtonPiBt.UseVisualStyleBackColor = true;
      this.radioButtonPiBt.Click += new System.EventHandler(this.radioButtonPiAndDdiPlacing_CheckedChanged);
      // 
      // editElectricComponentControlInterfaceGroup
      // 
      resources.ApplyResources(this.editElectricComponentControlInterfaceGroup, "editElectricComponentControlInterfaceGroup");
      this.editElectricComponentControlInterfaceGroup.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricComponentControlInterfaceGroup.Appearance.BackColor")));
      this.editElectricComponentControlInterfaceGroup.Appearance.Options.UseBackColor = true;
      this.editElectricComponentControlInterfaceGroup.EComponent = null;
      this.editElectricComponentControlInterfaceGroup.Name = "editElectricComponentControlInterfaceGroup";
      this.editElectricComponentControlInterfaceGroup.ShowCode = false;
      this.editElectricComponentControlInterfaceGroup.ShowModify = true;
      this.editElectricComponentControlInterfaceGroup.ShowVerify = true;
      this.editElectricComponentControlInterfaceGroup.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricComponentControlInterfaceGroup_ModifyElectricComponent);
      // 
      // checkEditPIInside
      // 
      resources.ApplyResources(this.checkEditPIInside, "checkEditPIInside");
      this.checkEditPIInside.Name = "checkEditPIInside";
      this.checkEditPIInside.Properties.Caption = resources.GetString("checkEditPIInside.Properties.Caption");
      this.checkEditPIInside.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // checkEditInterfaceProtection
      // 
      resources.ApplyResources(this.checkEditInterfaceProtection, "checkEditInterfaceProtection");
      this.checkEditInterfaceProtection.Name = "checkEditInterfaceProtection";
      this.checkEditInterfaceProtection.Properties.Caption = resources.GetString("checkEditInterfaceProtection.Properties.Caption");
      this.checkEditInterfaceProtection.CheckedChanged += new System.EventHandler(this.checkEditInterfaceProtection_CheckedChanged);
      this.checkEditInterfaceProtection.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // xtraTabPageNetTransformer
      // 
      resources.ApplyResources(this.xtraTabPageNetTransformer, "xtraTabPageNetTransformer");
      this.xtraTabPageNetTransformer.Controls.Add(this.groupControlTransformer);
      this.xtraTabPageNetTransformer.Controls.Add(this.checkEditConversionGroup);
      this.xtraTabPageNetTransformer.Name = "xtraTabPageNetTransformer";
      // 
      // groupControlTransformer
      // 
      this.groupControlTransformer.Controls.Add(this.editElectricTransformerGroup);
      this.groupControlTransformer.Controls.Add(this.textEditVoltageUserConverter);
      this.groupControlTransformer.Controls.Add(this.labelControl14);
      this.groupControlTransformer.Controls.Add(this.textEditVoltageNetConverter);
      this.groupControlTransformer.Controls.Add(this.labelControl15);
      this.groupControlTransformer.Controls.Add(this.textEditPowerConverter);
      this.groupControlTransformer.Controls.Add(this.labelControl16);
      resources.ApplyResources(this.groupControlTransformer, "groupControlTransformer");
      this.groupControlTransformer.Name = "groupControlTransformer";
      // 
      // editElectricTransformerGroup
      // 
      resources.ApplyResources(this.editElectricTransformerGroup, "editElectricTransformerGroup");
      this.editElectricTransformerGroup.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricTransformerGroup.Appearance.BackColor")));
      this.editElectricTransformerGroup.Appearance.Options.UseBackColor = true;
      this.editElectricTransformerGroup.EComponent = null;
      this.editElectricTransformerGroup.Name = "editElectricTransformerGroup";
      this.editElectricTransformerGroup.ShowCode = false;
      this.editElectricTransformerGroup.ShowModify = true;
      this.editElectricTransformerGroup.ShowVerify = true;
      this.editElectricTransformerGroup.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricTransformerGroup_ModifyElectricComponent);
      // 
      // textEditVoltageUserConverter
      // 
      this.textEditVoltageUserConverter.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditVoltageUserConverter, "textEditVoltageUserConverter");
      this.textEditVoltageUserConverter.Name = "textEditVoltageUserConverter";
      this.textEditVoltageUserConverter.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVoltageUserConverter.Properties.Appearance.ForeColor")));
      this.textEditVoltageUserConverter.Properties.Appearance.Options.UseForeColor = true;
      this.textEditVoltageUserConverter.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditVoltageUserConverter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditVoltageUserConverter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditVoltageUserConverter.Properties.Mask.EditMask = resources.GetString("textEditVoltageUserConverter.Properties.Mask.EditMask");
      this.textEditVoltageUserConverter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVoltageUserConverter.Properties.Mask.MaskType")));
      this.textEditVoltageUserConverter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVoltageUserConverter.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditVoltageUserConverter.Properties.ReadOnly = true;
      // 
      // labelControl14
      // 
      resources.ApplyResources(this.labelControl14, "labelControl14");
      this.labelControl14.Name = "labelControl14";
      // 
      // textEditVoltageNetConverter
      // 
      this.textEditVoltageNetConverter.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditVoltageNetConverter, "textEditVoltageNetConverter");
      this.textEditVoltageNetConverter.Name = "textEditVoltageNetConverter";
      this.textEditVoltageNetConverter.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVoltageNetConverter.Properties.Appearance.ForeColor")));
      this.textEditVoltageNetConverter.Properties.Appearance.Options.UseForeColor = true;
      this.textEditVoltageNetConverter.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditVoltageNetConverter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditVoltageNetConverter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditVoltageNetConverter.Properties.Mask.EditMask = resources.GetString("textEditVoltageNetConverter.Properties.Mask.EditMask");
      this.textEditVoltageNetConverter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVoltageNetConverter.Properties.Mask.MaskType")));
      this.textEditVoltageNetConverter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVoltageNetConverter.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditVoltageNetConverter.Properties.ReadOnly = true;
      // 
      // labelControl15
      // 
      resources.ApplyResources(this.labelControl15, "labelControl15");
      this.labelControl15.Name = "labelControl15";
      // 
      // textEditPowerConverter
      // 
      this.textEditPowerConverter.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPowerConverter, "textEditPowerConverter");
      this.textEditPowerConverter.Name = "textEditPowerConverter";
      this.textEditPowerConverter.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerConverter.Properties.Appearance.ForeColor")));
      this.textEditPowerConverter.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPowerConverter.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPowerConverter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPowerConverter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPowerConverter.Properties.Mask.EditMask = resources.GetString("textEditPowerConverter.Properties.Mask.EditMask");
      this.textEditPowerConverter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPowerConverter.Properties.Mask.MaskType")));
      this.textEditPowerConverter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPowerConverter.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPowerConverter.Properties.ReadOnly = true;
      // 
      // labelControl16
      // 
      resources.ApplyResources(this.labelControl16, "labelControl16");
      this.labelControl16.Name = "labelControl16";
      // 
      // checkEditConversionGroup
      // 
      resources.ApplyResources(this.checkEditConversionGroup, "checkEditConversionGroup");
      this.checkEditConversionGroup.Name = "checkEditConversionGroup";
      this.checkEditConversionGroup.Properties.Caption = resources.GetString("checkEditConversionGroup.Properties.Caption");
      this.checkEditConversionGroup.CheckedChanged += new System.EventHandler(this.checkEditConversionGroup_CheckedChanged);
      this.checkEditConversionGroup.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // xtraTabPageMeasureCounter
      // 
      this.xtraTabPageMeasureCounter.Controls.Add(this.radioGroupCounterMeasureLink);
      this.xtraTabPageMeasureCounter.Name = "xtraTabPageMeasureCounter";
      resources.ApplyResources(this.xtraTabPageMeasureCounter, "xtraTabPageMeasureCounter");
      // 
      // radioGroupCounterMeasureLink
      // 
      resources.ApplyResources(this.radioGroupCounterMeasureLink, "radioGroupCounterMeasureLink");
      this.radioGroupCounterMeasureLink.Name = "radioGroupCounterMeasureLink";
      this.radioGroupCounterMeasureLink.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupCounterMeasureLink.Properties.Appearance.BackColor")));
      this.radioGroupCounterMeasureLink.Properties.Appearance.Options.UseBackColor = true;
      this.radioGroupCounterMeasureLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGroupCounterMeasureLink.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCounterMeasureLink.Properties.Items"), resources.GetString("radioGroupCounterMeasureLink.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCounterMeasureLink.Properties.Items2"), resources.GetString("radioGroupCounterMeasureLink.Properties.Items3"))});
      this.radioGroupCounterMeasureLink.SelectedIndexChanged += new System.EventHandler(this.radioGroupCounterMeasureLink_SelectedIndexChanged);
      // 
      // xtraTabPagePanelAC
      // 
      resources.ApplyResources(this.xtraTabPagePanelAC, "xtraTabPagePanelAC");
      this.xtraTabPagePanelAC.Controls.Add(this.labelControlSchemeProtectionAC);
      this.xtraTabPagePanelAC.Controls.Add(this.panelSchemeSelectControlAC);
      this.xtraTabPagePanelAC.Controls.Add(this.xtraTabControlPanelAC);
      this.xtraTabPagePanelAC.Controls.Add(this.textEditPanelACName);
      this.xtraTabPagePanelAC.Controls.Add(this.labelControl13);
      this.xtraTabPagePanelAC.Name = "xtraTabPagePanelAC";
      // 
      // labelControlSchemeProtectionAC
      // 
      resources.ApplyResources(this.labelControlSchemeProtectionAC, "labelControlSchemeProtectionAC");
      this.labelControlSchemeProtectionAC.Name = "labelControlSchemeProtectionAC";
      // 
      // panelSchemeSelectControlAC
      // 
      this.panelSchemeSelectControlAC.AddScheme = true;
      resources.ApplyResources(this.panelSchemeSelectControlAC, "panelSchemeSelectControlAC");
      this.panelSchemeSelectControlAC.App = null;
      this.panelSchemeSelectControlAC.AssignScheme = true;
      this.panelSchemeSelectControlAC.ConfigScheme = true;
      this.panelSchemeSelectControlAC.EnableAdd = true;
      this.panelSchemeSelectControlAC.Name = "panelSchemeSelectControlAC";
      this.panelSchemeSelectControlAC.PanelDC = false;
      this.panelSchemeSelectControlAC.ShowHelp = false;
      this.panelSchemeSelectControlAC.ClickButton += new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl.NotifyPanelSchemeSelectControl(this.panelSchemeSelectControlAC_ClickButton);
      // 
      // xtraTabControlPanelAC
      // 
      resources.ApplyResources(this.xtraTabControlPanelAC, "xtraTabControlPanelAC");
      this.xtraTabControlPanelAC.Name = "xtraTabControlPanelAC";
      this.xtraTabControlPanelAC.SelectedTabPage = this.xtraTabPagePanelACElectric;
      this.xtraTabControlPanelAC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePanelACElectric,
            this.xtraTabPagePanelACProtection,
            this.xtraTabPagePanelACInsulation});
      // 
      // xtraTabPagePanelACElectric
      // 
      resources.ApplyResources(this.xtraTabPagePanelACElectric, "xtraTabPagePanelACElectric");
      this.xtraTabPagePanelACElectric.Controls.Add(this.labelControl19);
      this.xtraTabPagePanelACElectric.Controls.Add(this.panelPhase);
      this.xtraTabPagePanelACElectric.Controls.Add(this.textEditPanelACVoltage);
      this.xtraTabPagePanelACElectric.Controls.Add(this.textEditPanelACCurrent);
      this.xtraTabPagePanelACElectric.Controls.Add(this.labelControl18);
      this.xtraTabPagePanelACElectric.Name = "xtraTabPagePanelACElectric";
      // 
      // labelControl19
      // 
      resources.ApplyResources(this.labelControl19, "labelControl19");
      this.labelControl19.Name = "labelControl19";
      // 
      // panelPhase
      // 
      this.panelPhase.Controls.Add(this.textEditPhasePwL3);
      this.panelPhase.Controls.Add(this.labelControl29);
      this.panelPhase.Controls.Add(this.textEditPhasePwL2);
      this.panelPhase.Controls.Add(this.labelControl28);
      this.panelPhase.Controls.Add(this.textEditPhasePwL1);
      this.panelPhase.Controls.Add(this.textEditPhaseCrL3);
      this.panelPhase.Controls.Add(this.labelControl27);
      this.panelPhase.Controls.Add(this.textEditPhaseCrL2);
      this.panelPhase.Controls.Add(this.labelControl26);
      this.panelPhase.Controls.Add(this.textEditPhaseCrL1);
      this.panelPhase.Controls.Add(this.labelControl25);
      this.panelPhase.Controls.Add(this.labelControl24);
      resources.ApplyResources(this.panelPhase, "panelPhase");
      this.panelPhase.Name = "panelPhase";
      // 
      // textEditPhasePwL3
      // 
      this.textEditPhasePwL3.AllowDrop = true;
      this.textEditPhasePwL3.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPhasePwL3, "textEditPhasePwL3");
      this.textEditPhasePwL3.Name = "textEditPhasePwL3";
      this.textEditPhasePwL3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhasePwL3.Properties.Appearance.BackColor")));
      this.textEditPhasePwL3.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPhasePwL3.Properties.Appearance.ForeColor")));
      this.textEditPhasePwL3.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPhasePwL3.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPhasePwL3.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPhasePwL3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPhasePwL3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPhasePwL3.Properties.Mask.EditMask = resources.GetString("textEditPhasePwL3.Properties.Mask.EditMask");
      this.textEditPhasePwL3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPhasePwL3.Properties.Mask.MaskType")));
      this.textEditPhasePwL3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPhasePwL3.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPhasePwL3.Properties.ReadOnly = true;
      this.textEditPhasePwL3.TabStop = false;
      // 
      // labelControl29
      // 
      resources.ApplyResources(this.labelControl29, "labelControl29");
      this.labelControl29.Name = "labelControl29";
      // 
      // textEditPhasePwL2
      // 
      this.textEditPhasePwL2.AllowDrop = true;
      this.textEditPhasePwL2.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPhasePwL2, "textEditPhasePwL2");
      this.textEditPhasePwL2.Name = "textEditPhasePwL2";
      this.textEditPhasePwL2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhasePwL2.Properties.Appearance.BackColor")));
      this.textEditPhasePwL2.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPhasePwL2.Properties.Appearance.ForeColor")));
      this.textEditPhasePwL2.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPhasePwL2.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPhasePwL2.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPhasePwL2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPhasePwL2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPhasePwL2.Properties.Mask.EditMask = resources.GetString("textEditPhasePwL2.Properties.Mask.EditMask");
      this.textEditPhasePwL2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPhasePwL2.Properties.Mask.MaskType")));
      this.textEditPhasePwL2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPhasePwL2.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPhasePwL2.Properties.ReadOnly = true;
      this.textEditPhasePwL2.TabStop = false;
      // 
      // labelControl28
      // 
      resources.ApplyResources(this.labelControl28, "labelControl28");
      this.labelControl28.Name = "labelControl28";
      // 
      // textEditPhasePwL1
      // 
      this.textEditPhasePwL1.AllowDrop = true;
      this.textEditPhasePwL1.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPhasePwL1, "textEditPhasePwL1");
      this.textEditPhasePwL1.Name = "textEditPhasePwL1";
      this.textEditPhasePwL1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhasePwL1.Properties.Appearance.BackColor")));
      this.textEditPhasePwL1.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPhasePwL1.Properties.Appearance.ForeColor")));
      this.textEditPhasePwL1.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPhasePwL1.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPhasePwL1.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPhasePwL1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPhasePwL1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPhasePwL1.Properties.Mask.EditMask = resources.GetString("textEditPhasePwL1.Properties.Mask.EditMask");
      this.textEditPhasePwL1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPhasePwL1.Properties.Mask.MaskType")));
      this.textEditPhasePwL1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPhasePwL1.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPhasePwL1.Properties.ReadOnly = true;
      this.textEditPhasePwL1.TabStop = false;
      // 
      // textEditPhaseCrL3
      // 
      this.textEditPhaseCrL3.AllowDrop = true;
      this.textEditPhaseCrL3.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPhaseCrL3, "textEditPhaseCrL3");
      this.textEditPhaseCrL3.Name = "textEditPhaseCrL3";
      this.textEditPhaseCrL3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhaseCrL3.Properties.Appearance.BackColor")));
      this.textEditPhaseCrL3.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPhaseCrL3.Properties.Appearance.ForeColor")));
      this.textEditPhaseCrL3.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPhaseCrL3.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPhaseCrL3.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPhaseCrL3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPhaseCrL3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPhaseCrL3.Properties.Mask.EditMask = resources.GetString("textEditPhaseCrL3.Properties.Mask.EditMask");
      this.textEditPhaseCrL3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPhaseCrL3.Properties.Mask.MaskType")));
      this.textEditPhaseCrL3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPhaseCrL3.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPhaseCrL3.Properties.ReadOnly = true;
      this.textEditPhaseCrL3.TabStop = false;
      // 
      // labelControl27
      // 
      resources.ApplyResources(this.labelControl27, "labelControl27");
      this.labelControl27.Name = "labelControl27";
      // 
      // textEditPhaseCrL2
      // 
      this.textEditPhaseCrL2.AllowDrop = true;
      this.textEditPhaseCrL2.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPhaseCrL2, "textEditPhaseCrL2");
      this.textEditPhaseCrL2.Name = "textEditPhaseCrL2";
      this.textEditPhaseCrL2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhaseCrL2.Properties.Appearance.BackColor")));
      this.textEditPhaseCrL2.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPhaseCrL2.Properties.Appearance.ForeColor")));
      this.textEditPhaseCrL2.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPhaseCrL2.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPhaseCrL2.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPhaseCrL2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPhaseCrL2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPhaseCrL2.Properties.Mask.EditMask = resources.GetString("textEditPhaseCrL2.Properties.Mask.EditMask");
      this.textEditPhaseCrL2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPhaseCrL2.Properties.Mask.MaskType")));
      this.textEditPhaseCrL2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPhaseCrL2.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPhaseCrL2.Properties.ReadOnly = true;
      this.textEditPhaseCrL2.TabStop = false;
      // 
      // labelControl26
      // 
      resources.ApplyResources(this.labelControl26, "labelControl26");
      this.labelControl26.Name = "labelControl26";
      // 
      // textEditPhaseCrL1
      // 
      this.textEditPhaseCrL1.AllowDrop = true;
      this.textEditPhaseCrL1.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPhaseCrL1, "textEditPhaseCrL1");
      this.textEditPhaseCrL1.Name = "textEditPhaseCrL1";
      this.textEditPhaseCrL1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhaseCrL1.Properties.Appearance.BackColor")));
      this.textEditPhaseCrL1.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPhaseCrL1.Properties.Appearance.ForeColor")));
      this.textEditPhaseCrL1.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPhaseCrL1.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPhaseCrL1.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPhaseCrL1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPhaseCrL1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPhaseCrL1.Properties.Mask.EditMask = resources.GetString("textEditPhaseCrL1.Properties.Mask.EditMask");
      this.textEditPhaseCrL1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPhaseCrL1.Properties.Mask.MaskType")));
      this.textEditPhaseCrL1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPhaseCrL1.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPhaseCrL1.Properties.ReadOnly = true;
      this.textEditPhaseCrL1.TabStop = false;
      // 
      // labelControl25
      // 
      resources.ApplyResources(this.labelControl25, "labelControl25");
      this.labelControl25.Name = "labelControl25";
      // 
      // labelControl24
      // 
      resources.ApplyResources(this.labelControl24, "labelControl24");
      this.labelControl24.Name = "labelControl24";
      // 
      // textEditPanelACVoltage
      // 
      this.textEditPanelACVoltage.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPanelACVoltage, "textEditPanelACVoltage");
      this.textEditPanelACVoltage.Name = "textEditPanelACVoltage";
      this.textEditPanelACVoltage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelACVoltage.Properties.Appearance.BackColor")));
      this.textEditPanelACVoltage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelACVoltage.Properties.Appearance.ForeColor")));
      this.textEditPanelACVoltage.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPanelACVoltage.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPanelACVoltage.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPanelACVoltage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPanelACVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPanelACVoltage.Properties.Mask.EditMask = resources.GetString("textEditPanelACVoltage.Properties.Mask.EditMask");
      this.textEditPanelACVoltage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelACVoltage.Properties.Mask.MaskType")));
      this.textEditPanelACVoltage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelACVoltage.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPanelACVoltage.Properties.ReadOnly = true;
      this.textEditPanelACVoltage.TabStop = false;
      // 
      // textEditPanelACCurrent
      // 
      this.textEditPanelACCurrent.AllowDrop = true;
      this.textEditPanelACCurrent.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPanelACCurrent, "textEditPanelACCurrent");
      this.textEditPanelACCurrent.Name = "textEditPanelACCurrent";
      this.textEditPanelACCurrent.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelACCurrent.Properties.Appearance.BackColor")));
      this.textEditPanelACCurrent.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelACCurrent.Properties.Appearance.ForeColor")));
      this.textEditPanelACCurrent.Properties.Appearance.Options.UseBackColor = true;
      this.textEditPanelACCurrent.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPanelACCurrent.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPanelACCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPanelACCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPanelACCurrent.Properties.Mask.EditMask = resources.GetString("textEditPanelACCurrent.Properties.Mask.EditMask");
      this.textEditPanelACCurrent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPanelACCurrent.Properties.Mask.MaskType")));
      this.textEditPanelACCurrent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPanelACCurrent.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPanelACCurrent.Properties.ReadOnly = true;
      this.textEditPanelACCurrent.TabStop = false;
      // 
      // labelControl18
      // 
      resources.ApplyResources(this.labelControl18, "labelControl18");
      this.labelControl18.Name = "labelControl18";
      // 
      // xtraTabPagePanelACProtection
      // 
      resources.ApplyResources(this.xtraTabPagePanelACProtection, "xtraTabPagePanelACProtection");
      this.xtraTabPagePanelACProtection.Controls.Add(this.groupControlPanelACProtectionOUT);
      this.xtraTabPagePanelACProtection.Controls.Add(this.groupControlPanelACProtectionIN);
      this.xtraTabPagePanelACProtection.Name = "xtraTabPagePanelACProtection";
      // 
      // groupControlPanelACProtectionOUT
      // 
      this.groupControlPanelACProtectionOUT.Controls.Add(this.radioButtonUseACOutputNone);
      this.groupControlPanelACProtectionOUT.Controls.Add(this.editElectricDischargerPanelAC);
      this.groupControlPanelACProtectionOUT.Controls.Add(this.checkEditUseDischargerPanelAC);
      this.groupControlPanelACProtectionOUT.Controls.Add(this.editElectricSwitchACOutput);
      this.groupControlPanelACProtectionOUT.Controls.Add(this.radioButtonUseBreakerACOutput);
      this.groupControlPanelACProtectionOUT.Controls.Add(this.editElectricBreakerACOutput);
      this.groupControlPanelACProtectionOUT.Controls.Add(this.radioButtonUseSwitchACOutput);
      resources.ApplyResources(this.groupControlPanelACProtectionOUT, "groupControlPanelACProtectionOUT");
      this.groupControlPanelACProtectionOUT.Name = "groupControlPanelACProtectionOUT";
      // 
      // radioButtonUseACOutputNone
      // 
      resources.ApplyResources(this.radioButtonUseACOutputNone, "radioButtonUseACOutputNone");
      this.radioButtonUseACOutputNone.Checked = true;
      this.radioButtonUseACOutputNone.Name = "radioButtonUseACOutputNone";
      this.radioButtonUseACOutputNone.TabStop = true;
      this.radioButtonUseACOutputNone.UseVisualStyleBackColor = true;
      this.radioButtonUseACOutputNone.CheckedChanged += new System.EventHandler(this.radioButtonUseACOutputNone_CheckedChanged);
      // 
      // editElectricDischargerPanelAC
      // 
      resources.ApplyResources(this.editElectricDischargerPanelAC, "editElectricDischargerPanelAC");
      this.editElectricDischargerPanelAC.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricDischargerPanelAC.Appearance.BackColor")));
      this.editElectricDischargerPanelAC.Appearance.Options.UseBackColor = true;
      this.editElectricDischargerPanelAC.EComponent = null;
      this.editElectricDischargerPanelAC.Name = "editElectricDischargerPanelAC";
      this.editElectricDischargerPanelAC.ShowCode = true;
      this.editElectricDischargerPanelAC.ShowModify = true;
      this.editElectricDischargerPanelAC.ShowVerify = true;
      this.editElectricDischargerPanelAC.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricDischargerPanelAC_ModifyElectricComponent);
      // 
      // checkEditUseDischargerPanelAC
      // 
      resources.ApplyResources(this.checkEditUseDischargerPanelAC, "checkEditUseDischargerPanelAC");
      this.checkEditUseDischargerPanelAC.Name = "checkEditUseDischargerPanelAC";
      this.checkEditUseDischargerPanelAC.Properties.Caption = resources.GetString("checkEditUseDischargerPanelAC.Properties.Caption");
      this.checkEditUseDischargerPanelAC.CheckedChanged += new System.EventHandler(this.checkEditUseDischargerPanelAC_CheckedChanged);
      this.checkEditUseDischargerPanelAC.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // editElectricSwitchACOutput
      // 
      resources.ApplyResources(this.editElectricSwitchACOutput, "editElectricSwitchACOutput");
      this.editElectricSwitchACOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchACOutput.Appearance.BackColor")));
      this.editElectricSwitchACOutput.Appearance.Options.UseBackColor = true;
      this.editElectricSwitchACOutput.EComponent = null;
      this.editElectricSwitchACOutput.Name = "editElectricSwitchACOutput";
      this.editElectricSwitchACOutput.ShowCode = true;
      this.editElectricSwitchACOutput.ShowModify = true;
      this.editElectricSwitchACOutput.ShowVerify = true;
      this.editElectricSwitchACOutput.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricSwitchACOutput_ModifyElectricComponent);
      // 
      // radioButtonUseBreakerACOutput
      // 
      resources.ApplyResources(this.radioButtonUseBreakerACOutput, "radioButtonUseBreakerACOutput");
      this.radioButtonUseBreakerACOutput.Name = "radioButtonUseBreakerACOutput";
      this.radioButtonUseBreakerACOutput.UseVisualStyleBackColor = true;
      this.radioButtonUseBreakerACOutput.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerACOutput_CheckedChanged);
      // 
      // editElectricBreakerACOutput
      // 
      resources.ApplyResources(this.editElectricBreakerACOutput, "editElectricBreakerACOutput");
      this.editElectricBreakerACOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricBreakerACOutput.Appearance.BackColor")));
      this.editElectricBreakerACOutput.Appearance.Options.UseBackColor = true;
      this.editElectricBreakerACOutput.EComponent = null;
      this.editElectricBreakerACOutput.Name = "editElectricBreakerACOutput";
      this.editElectricBreakerACOutput.ShowCode = true;
      this.editElectricBreakerACOutput.ShowModify = true;
      this.editElectricBreakerACOutput.ShowVerify = true;
      this.editElectricBreakerACOutput.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricBreakerACOutput_ModifyElectricComponent);
      // 
      // radioButtonUseSwitchACOutput
      // 
      resources.ApplyResources(this.radioButtonUseSwitchACOutput, "radioButtonUseSwitchACOutput");
      this.radioButtonUseSwitchACOutput.Name = "radioButtonUseSwitchACOutput";
      this.radioButtonUseSwitchACOutput.UseVisualStyleBackColor = true;
      this.radioButtonUseSwitchACOutput.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchACOutput_CheckedChanged);
      // 
      // groupControlPanelACProtectionIN
      // 
      this.groupControlPanelACProtectionIN.Controls.Add(this.labelControlInFromName);
      this.groupControlPanelACProtectionIN.Controls.Add(this.comboBoxEditInFromName);
      this.groupControlPanelACProtectionIN.Controls.Add(this.radioButtonUseBreakerACInput);
      this.groupControlPanelACProtectionIN.Controls.Add(this.radioButtonUseSwitchACInput);
      this.groupControlPanelACProtectionIN.Controls.Add(this.radioButtonUseACInputNone);
      this.groupControlPanelACProtectionIN.Controls.Add(this.checkEditAllIdenticInput);
      this.groupControlPanelACProtectionIN.Controls.Add(this.editElectricSwitchACInput);
      this.groupControlPanelACProtectionIN.Controls.Add(this.editElectricBreakerACInput);
      resources.ApplyResources(this.groupControlPanelACProtectionIN, "groupControlPanelACProtectionIN");
      this.groupControlPanelACProtectionIN.Name = "groupControlPanelACProtectionIN";
      // 
      // labelControlInFromName
      // 
      resources.ApplyResources(this.labelControlInFromName, "labelControlInFromName");
      this.labelControlInFromName.Name = "labelControlInFromName";
      // 
      // comboBoxEditInFromName
      // 
      resources.ApplyResources(this.comboBoxEditInFromName, "comboBoxEditInFromName");
      this.comboBoxEditInFromName.Name = "comboBoxEditInFromName";
      this.comboBoxEditInFromName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditInFromName.Properties.Appearance.ForeColor")));
      this.comboBoxEditInFromName.Properties.Appearance.Options.UseForeColor = true;
      this.comboBoxEditInFromName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditInFromName.Properties.Buttons")))),
            });
      this.comboBoxEditInFromName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditInFromName.EditValueChanged += new System.EventHandler(this.comboBoxEditInFromName_EditValueChanged);
      // 
      // radioButtonUseBreakerACInput
      // 
      resources.ApplyResources(this.radioButtonUseBreakerACInput, "radioButtonUseBreakerACInput");
      this.radioButtonUseBreakerACInput.Name = "radioButtonUseBreakerACInput";
      this.radioButtonUseBreakerACInput.UseVisualStyleBackColor = true;
      this.radioButtonUseBreakerACInput.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerACInput_CheckedChanged);
      // 
      // radioButtonUseSwitchACInput
      // 
      resources.ApplyResources(this.radioButtonUseSwitchACInput, "radioButtonUseSwitchACInput");
      this.radioButtonUseSwitchACInput.Name = "radioButtonUseSwitchACInput";
      this.radioButtonUseSwitchACInput.UseVisualStyleBackColor = true;
      this.radioButtonUseSwitchACInput.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchACInput_CheckedChanged);
      // 
      // radioButtonUseACInputNone
      // 
      resources.ApplyResources(this.radioButtonUseACInputNone, "radioButtonUseACInputNone");
      this.radioButtonUseACInputNone.Checked = true;
      this.radioButtonUseACInputNone.Name = "radioButtonUseACInputNone";
      this.radioButtonUseACInputNone.TabStop = true;
      this.radioButtonUseACInputNone.UseVisualStyleBackColor = true;
      this.radioButtonUseACInputNone.CheckedChanged += new System.EventHandler(this.radioButtonUseACInputNone_CheckedChanged);
      // 
      // checkEditAllIdenticInput
      // 
      resources.ApplyResources(this.checkEditAllIdenticInput, "checkEditAllIdenticInput");
      this.checkEditAllIdenticInput.Name = "checkEditAllIdenticInput";
      this.checkEditAllIdenticInput.Properties.Caption = resources.GetString("checkEditAllIdenticInput.Properties.Caption");
      this.checkEditAllIdenticInput.CheckedChanged += new System.EventHandler(this.checkEditAllIdenticInput_CheckedChanged);
      this.checkEditAllIdenticInput.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // editElectricSwitchACInput
      // 
      resources.ApplyResources(this.editElectricSwitchACInput, "editElectricSwitchACInput");
      this.editElectricSwitchACInput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchACInput.Appearance.BackColor")));
      this.editElectricSwitchACInput.Appearance.Options.UseBackColor = true;
      this.editElectricSwitchACInput.EComponent = null;
      this.editElectricSwitchACInput.Name = "editElectricSwitchACInput";
      this.editElectricSwitchACInput.ShowCode = true;
      this.editElectricSwitchACInput.ShowModify = true;
      this.editElectricSwitchACInput.ShowVerify = true;
      this.editElectricSwitchACInput.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricSwitchACInput_ModifyElectricComponent);
      // 
      // editElectricBreakerACInput
      // 
      resources.ApplyResources(this.editElectricBreakerACInput, "editElectricBreakerACInput");
      this.editElectricBreakerACInput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricBreakerACInput.Appearance.BackColor")));
      this.editElectricBreakerACInput.Appearance.Options.UseBackColor = true;
      this.editElectricBreakerACInput.EComponent = null;
      this.editElectricBreakerACInput.Name = "editElectricBreakerACInput";
      this.editElectricBreakerACInput.ShowCode = true;
      this.editElectricBreakerACInput.ShowModify = true;
      this.editElectricBreakerACInput.ShowVerify = true;
      this.editElectricBreakerACInput.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricBreakerACInput_ModifyElectricComponent);
      // 
      // xtraTabPagePanelACInsulation
      // 
      resources.ApplyResources(this.xtraTabPagePanelACInsulation, "xtraTabPagePanelACInsulation");
      this.xtraTabPagePanelACInsulation.Controls.Add(this.groupBoxInsulation);
      this.xtraTabPagePanelACInsulation.Controls.Add(this.checkEditInsulationGroup);
      this.xtraTabPagePanelACInsulation.Name = "xtraTabPagePanelACInsulation";
      // 
      // groupBoxInsulation
      // 
      this.groupBoxInsulation.Controls.Add(this.editElectricInsulationTransformer);
      this.groupBoxInsulation.Controls.Add(this.labelControl22);
      this.groupBoxInsulation.Controls.Add(this.textEditVoltageInsulation);
      this.groupBoxInsulation.Controls.Add(this.labelControl21);
      this.groupBoxInsulation.Controls.Add(this.textEditPowerInsulation);
      resources.ApplyResources(this.groupBoxInsulation, "groupBoxInsulation");
      this.groupBoxInsulation.Name = "groupBoxInsulation";
      this.groupBoxInsulation.TabStop = false;
      // 
      // editElectricInsulationTransformer
      // 
      resources.ApplyResources(this.editElectricInsulationTransformer, "editElectricInsulationTransformer");
      this.editElectricInsulationTransformer.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricInsulationTransformer.Appearance.BackColor")));
      this.editElectricInsulationTransformer.Appearance.Options.UseBackColor = true;
      this.editElectricInsulationTransformer.EComponent = null;
      this.editElectricInsulationTransformer.Name = "editElectricInsulationTransformer";
      this.editElectricInsulationTransformer.ShowCode = false;
      this.editElectricInsulationTransformer.ShowModify = true;
      this.editElectricInsulationTransformer.ShowVerify = true;
      this.editElectricInsulationTransformer.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricInsulationTransformer_ModifyElectricComponent);
      // 
      // labelControl22
      // 
      resources.ApplyResources(this.labelControl22, "labelControl22");
      this.labelControl22.Name = "labelControl22";
      // 
      // textEditVoltageInsulation
      // 
      this.textEditVoltageInsulation.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditVoltageInsulation, "textEditVoltageInsulation");
      this.textEditVoltageInsulation.Name = "textEditVoltageInsulation";
      this.textEditVoltageInsulation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditVoltageInsulation.Properties.Appearance.ForeColor")));
      this.textEditVoltageInsulation.Properties.Appearance.Options.UseForeColor = true;
      this.textEditVoltageInsulation.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditVoltageInsulation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditVoltageInsulation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditVoltageInsulation.Properties.Mask.EditMask = resources.GetString("textEditVoltageInsulation.Properties.Mask.EditMask");
      this.textEditVoltageInsulation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVoltageInsulation.Properties.Mask.MaskType")));
      this.textEditVoltageInsulation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditVoltageInsulation.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditVoltageInsulation.Properties.ReadOnly = true;
      this.textEditVoltageInsulation.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // labelControl21
      // 
      resources.ApplyResources(this.labelControl21, "labelControl21");
      this.labelControl21.Name = "labelControl21";
      // 
      // textEditPowerInsulation
      // 
      this.textEditPowerInsulation.EnterMoveNextControl = true;
      resources.ApplyResources(this.textEditPowerInsulation, "textEditPowerInsulation");
      this.textEditPowerInsulation.Name = "textEditPowerInsulation";
      this.textEditPowerInsulation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerInsulation.Properties.Appearance.ForeColor")));
      this.textEditPowerInsulation.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPowerInsulation.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPowerInsulation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPowerInsulation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.textEditPowerInsulation.Properties.Mask.EditMask = resources.GetString("textEditPowerInsulation.Properties.Mask.EditMask");
      this.textEditPowerInsulation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPowerInsulation.Properties.Mask.MaskType")));
      this.textEditPowerInsulation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPowerInsulation.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditPowerInsulation.Properties.ReadOnly = true;
      this.textEditPowerInsulation.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // checkEditInsulationGroup
      // 
      resources.ApplyResources(this.checkEditInsulationGroup, "checkEditInsulationGroup");
      this.checkEditInsulationGroup.Name = "checkEditInsulationGroup";
      this.checkEditInsulationGroup.Properties.Caption = resources.GetString("checkEditInsulationGroup.Properties.Caption");
      this.checkEditInsulationGroup.CheckedChanged += new System.EventHandler(this.checkEditInsulationGroup_CheckedChanged);
      this.checkEditInsulationGroup.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // textEditPanelACName
      // 
      resources.ApplyResources(this.textEditPanelACName, "textEditPanelACName");
      this.textEditPanelACName.EnterMoveNextControl = true;
      this.textEditPanelACName.Name = "textEditPanelACName";
      this.textEditPanelACName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPanelACName.Properties.Appearance.ForeColor")));
      this.textEditPanelACName.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPanelACName.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPanelACName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      // 
      // labelControl13
      // 
      resources.ApplyResources(this.labelControl13, "labelControl13");
      this.labelControl13.Name = "labelControl13";
      // 
      // xtraTabPageInverter
      // 
      resources.ApplyResources(this.xtraTabPageInverter, "xtraTabPageInverter");
      this.xtraTabPageInverter.Controls.Add(this.xtraTabControlInverter);
      this.xtraTabPageInverter.Controls.Add(this.labelControlWarning);
      this.xtraTabPageInverter.Controls.Add(this.pictureEditWarning);
      this.xtraTabPageInverter.Controls.Add(this.textEditInverterName);
      this.xtraTabPageInverter.Controls.Add(this.labelControlInverterName);
      this.xtraTabPageInverter.Name = "xtraTabPageInverter";
      // 
      // xtraTabControlInverter
      // 
      resources.ApplyResources(this.xtraTabControlInverter, "xtraTabControlInverter");
      this.xtraTabControlInverter.Name = "xtraTabControlInverter";
      this.xtraTabControlInverter.SelectedTabPage = this.xtraTabPageInverterFeatures;
      this.xtraTabControlInverter.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInverterFeatures,
            this.xtraTabPageInverterElectric,
            this.xtraTabPageInverterMppt});
      // 
      // xtraTabPageInverterFeatures
      // 
      resources.ApplyResources(this.xtraTabPageInverterFeatures, "xtraTabPageInverterFeatures");
      this.xtraTabPageInverterFeatures.Controls.Add(this.checkEditTrafo);
      this.xtraTabPageInverterFeatures.Controls.Add(this.labelControl31);
      this.xtraTabPageInverterFeatures.Controls.Add(this.labelControl4);
      this.xtraTabPageInverterFeatures.Controls.Add(this.textEditNMppt);
      this.xtraTabPageInverterFeatures.Controls.Add(this.textEditInverterProducer);
      this.xtraTabPageInverterFeatures.Controls.Add(this.labelControl3);
      this.xtraTabPageInverterFeatures.Controls.Add(this.labelControl12);
      this.xtraTabPageInverterFeatures.Controls.Add(this.textEditInverterModel);
      this.xtraTabPageInverterFeatures.Controls.Add(this.spinEditNInputDC);
      this.xtraTabPageInverterFeatures.Controls.Add(this.textEditInverterPower);
      this.xtraTabPageInverterFeatures.Controls.Add(this.simpleButtonPropertiesInverter);
      this.xtraTabPageInverterFeatures.Controls.Add(this.labelControl2);
      this.xtraTabPageInverterFeatures.Controls.Add(this.simpleButtonInverterModify);
      this.xtraTabPageInverterFeatures.Name = "xtraTabPageInverterFeatures";
      // 
      // checkEditTrafo
      // 
      resources.ApplyResources(this.checkEditTrafo, "checkEditTrafo");
      this.checkEditTrafo.Name = "checkEditTrafo";
      this.checkEditTrafo.Properties.Caption = resources.GetString("checkEditTrafo.Properties.Caption");
      this.checkEditTrafo.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
      // 
      // labelControl31
      // 
      resources.ApplyResources(this.labelControl31, "labelControl31");
      this.labelControl31.Name = "labelControl31";
      // 
      // labelControl4
      // 
      resources.ApplyResources(this.labelControl4, "labelControl4");
    }
  }
}
