namespace TalsaFen.SolarApplication.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using TalsaFen.SolarApplication.Properties;

    public partial class EconomicPageControl
    {
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            // 
            // comboBoxInstallment
            // 
            this.comboBoxInstallment.TabIndex = 111;
            this.comboBoxInstallment.SelectedIndexChanged += new System.EventHandler(this.comboBoxInstallment_SelectedIndexChanged);
            // 
            // textEditInstalment
            // 
            this.textEditInstalment.EnterMoveNextControl = true;
            this.textEditInstalment.Location = new System.Drawing.Point(289, 167);
            this.textEditInstalment.Margin = new System.Windows.Forms.Padding(4);
            this.textEditInstalment.Name = "textEditInstalment";
            this.textEditInstalment.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEditInstalment.Properties.Appearance.Options.UseForeColor = true;
            this.textEditInstalment.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditInstalment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditInstalment.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInstalment.Properties.Mask.EditMask = "c2";
            this.textEditInstalment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditInstalment.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditInstalment.Properties.ReadOnly = true;
            this.textEditInstalment.Size = new System.Drawing.Size(132, 20);
            this.textEditInstalment.TabIndex = 110;
            // 
            // textEditFinancingGlobal
            // 
            this.textEditFinancingGlobal.EnterMoveNextControl = true;
            this.textEditFinancingGlobal.Location = new System.Drawing.Point(289, 199);
            this.textEditFinancingGlobal.Margin = new System.Windows.Forms.Padding(4);
            this.textEditFinancingGlobal.Name = "textEditFinancingGlobal";
            this.textEditFinancingGlobal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEditFinancingGlobal.Properties.Appearance.Options.UseForeColor = true;
            this.textEditFinancingGlobal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFinancingGlobal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditFinancingGlobal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFinancingGlobal.Properties.Mask.EditMask = "c2";
            this.textEditFinancingGlobal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditFinancingGlobal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditFinancingGlobal.Properties.ReadOnly = true;
            this.textEditFinancingGlobal.Size = new System.Drawing.Size(132, 20);
            this.textEditFinancingGlobal.TabIndex = 109;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 203);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(106, 13);
            this.labelControl5.TabIndex = 108;
            this.labelControl5.Text = "Finanziamento globale";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 171);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 104;
            this.labelControl3.Text = "Importo rata";
            // 
            // spinEditFinancingPeriod
            // 
            this.spinEditFinancingPeriod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditFinancingPeriod.Location = new System.Drawing.Point(289, 80);
            this.spinEditFinancingPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditFinancingPeriod.Name = "spinEditFinancingPeriod";
            this.spinEditFinancingPeriod.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditFinancingPeriod.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditFinancingPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditFinancingPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditFinancingPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFinancingPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditFinancingPeriod.Properties.IsFloatValue = false;
            this.spinEditFinancingPeriod.Properties.Mask.EditMask = "N00";
            this.spinEditFinancingPeriod.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditFinancingPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditFinancingPeriod.Size = new System.Drawing.Size(132, 20);
            this.spinEditFinancingPeriod.TabIndex = 99;
            this.spinEditFinancingPeriod.EditValueChanged += new System.EventHandler(this.spinEditFinancingPeriod_EditValueChanged);
            // 
            // labelControlFinPeriod
            // 
            this.labelControlFinPeriod.Location = new System.Drawing.Point(16, 84);
            this.labelControlFinPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlFinPeriod.Name = "labelControlFinPeriod";
            this.labelControlFinPeriod.Size = new System.Drawing.Size(148, 13);
            this.labelControlFinPeriod.TabIndex = 98;
            this.labelControlFinPeriod.Text = "Periodo di finanziamento [anni]";
            // 
            // labelControlInterestYear
            // 
            this.labelControlInterestYear.Location = new System.Drawing.Point(16, 52);
            this.labelControlInterestYear.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlInterestYear.Name = "labelControlInterestYear";
            this.labelControlInterestYear.Size = new System.Drawing.Size(83, 13);
            this.labelControlInterestYear.TabIndex = 97;
            this.labelControlInterestYear.Text = "Tasso d\'interesse";
            // 
            // textInterestYear
            // 
            this.textInterestYear.EnterMoveNextControl = true;
            this.textInterestYear.Location = new System.Drawing.Point(289, 48);
            this.textInterestYear.Margin = new System.Windows.Forms.Padding(4);
            this.textInterestYear.Name = "textInterestYear";
            this.textInterestYear.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textInterestYear.Properties.Appearance.Options.UseForeColor = true;
            this.textInterestYear.Properties.Appearance.Options.UseTextOptions = true;
            this.textInterestYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textInterestYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textInterestYear.Properties.Mask.EditMask = "P";
            this.textInterestYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textInterestYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textInterestYear.Size = new System.Drawing.Size(132, 20);
            this.textInterestYear.TabIndex = 96;
            this.textInterestYear.Validated += new System.EventHandler(this.text_FinancingValidated);
            // 
            // labelControlFinancingAmount
            // 
            this.labelControlFinancingAmount.Location = new System.Drawing.Point(16, 20);
            this.labelControlFinancingAmount.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlFinancingAmount.Name = "labelControlFinancingAmount";
            this.labelControlFinancingAmount.Size = new System.Drawing.Size(103, 13);
            this.labelControlFinancingAmount.TabIndex = 95;
            this.labelControlFinancingAmount.Text = "Importo da finanziare";
            // 
            // textFinancingAmount
            // 
            this.textFinancingAmount.EnterMoveNextControl = true;
            this.textFinancingAmount.Location = new System.Drawing.Point(289, 16);
            this.textFinancingAmount.Margin = new System.Windows.Forms.Padding(4);
            this.textFinancingAmount.Name = "textFinancingAmount";
            this.textFinancingAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textFinancingAmount.Properties.Appearance.Options.UseForeColor = true;
            this.textFinancingAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.textFinancingAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textFinancingAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textFinancingAmount.Properties.Mask.EditMask = "c2";
            this.textFinancingAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textFinancingAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textFinancingAmount.Size = new System.Drawing.Size(132, 20);
            this.textFinancingAmount.TabIndex = 94;
            this.textFinancingAmount.Validated += new System.EventHandler(this.text_FinancingValidated);
            // 
            // xtraTabPageWearEnergy
            // 
            this.xtraTabPageWearEnergy.AutoScroll = true;
            this.xtraTabPageWearEnergy.Controls.Add(this.checkEditCalcSelfConsuming);
            this.xtraTabPageWearEnergy.Controls.Add(this.electricLoadsProfileEditControl);
            this.xtraTabPageWearEnergy.Controls.Add(this.groupControlWear);
            this.xtraTabPageWearEnergy.Name = "xtraTabPageWearEnergy";
            this.xtraTabPageWearEnergy.Size = new System.Drawing.Size(1416, 780);
            this.xtraTabPageWearEnergy.Text = "Comsumo energia";
            // 
            // checkEditCalcSelfConsuming
            // 
            this.checkEditCalcSelfConsuming.Location = new System.Drawing.Point(15, 141);
            this.checkEditCalcSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditCalcSelfConsuming.Name = "checkEditCalcSelfConsuming";
            this.checkEditCalcSelfConsuming.Properties.Caption = "Calcola Consumo totale annuo e Quota di autoconsumo in base al profilo di consumi" +
    " elettrici";
            this.checkEditCalcSelfConsuming.Size = new System.Drawing.Size(805, 19);
            this.checkEditCalcSelfConsuming.TabIndex = 133;
            this.checkEditCalcSelfConsuming.CheckedChanged += new System.EventHandler(this.checkEditCalcSelfConsuming_CheckedChanged);
            // 
            // electricLoadsProfileEditControl
            // 
            this.electricLoadsProfileEditControl.App = null;
            this.electricLoadsProfileEditControl.CurProfile = null;
            this.electricLoadsProfileEditControl.DoubleClickEdit = true;
            this.electricLoadsProfileEditControl.DoubleClickShow = false;
            this.electricLoadsProfileEditControl.Editable = true;
            this.electricLoadsProfileEditControl.LoadSaveProfiles = true;
            this.electricLoadsProfileEditControl.Location = new System.Drawing.Point(17, 169);
            this.electricLoadsProfileEditControl.Name = "electricLoadsProfileEditControl";
            this.electricLoadsProfileEditControl.ShowProfileName = true;
            this.electricLoadsProfileEditControl.Size = new System.Drawing.Size(803, 608);
            this.electricLoadsProfileEditControl.Sys = null;
            this.electricLoadsProfileEditControl.TabIndex = 90;
            // 
            // groupControlWear
            // 
            this.groupControlWear.Controls.Add(this.pictureEditSelfConsumingError);
            this.groupControlWear.Controls.Add(this.textEditAbsoluteSelfConsuming);
            this.groupControlWear.Controls.Add(this.labelControlAbsoluteSelfConsuming);
            this.groupControlWear.Controls.Add(this.spinEditEnergyWearOutInc);
            this.groupControlWear.Controls.Add(this.labelControl12);
            this.groupControlWear.Controls.Add(this.textPurchaseEnergyCost);
            this.groupControlWear.Controls.Add(this.labelControlPurchaseEnergyCost);
            this.groupControlWear.Controls.Add(this.textPropEnergyWearOut);
            this.groupControlWear.Controls.Add(this.labelPropEnergyWearOut);
            this.groupControlWear.Controls.Add(this.spinEditEnergySelfConsuming);
            this.groupControlWear.Controls.Add(this.labelControl4);
            this.groupControlWear.Location = new System.Drawing.Point(17, 13);
            this.groupControlWear.Name = "groupControlWear";
            this.groupControlWear.Size = new System.Drawing.Size(803, 121);
            this.groupControlWear.TabIndex = 89;
            this.groupControlWear.Text = "Consumo energia";
            // 
            // pictureEditSelfConsumingError
            // 
            this.pictureEditSelfConsumingError.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Caution;
            this.pictureEditSelfConsumingError.Location = new System.Drawing.Point(645, 31);
            this.pictureEditSelfConsumingError.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEditSelfConsumingError.Name = "pictureEditSelfConsumingError";
            this.pictureEditSelfConsumingError.Properties.AllowFocused = false;
            this.pictureEditSelfConsumingError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditSelfConsumingError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditSelfConsumingError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditSelfConsumingError.Size = new System.Drawing.Size(24, 22);
            toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Text = "Errore nella valutazione dell\'autoconsumo";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "La quota di autoconsumo specificata realizza un autoconsumo annuo superiore al co" +
    "nsumo totale annuo.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.pictureEditSelfConsumingError.SuperTip = superToolTip1;
            this.pictureEditSelfConsumingError.TabIndex = 134;
            this.pictureEditSelfConsumingError.Visible = false;
            // 
            // textEditAbsoluteSelfConsuming
            // 
            this.textEditAbsoluteSelfConsuming.EnterMoveNextControl = true;
            this.textEditAbsoluteSelfConsuming.Location = new System.Drawing.Point(677, 61);
            this.textEditAbsoluteSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.textEditAbsoluteSelfConsuming.Name = "textEditAbsoluteSelfConsuming";
            this.textEditAbsoluteSelfConsuming.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditAbsoluteSelfConsuming.Properties.Appearance.Options.UseForeColor = true;
            this.textEditAbsoluteSelfConsuming.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAbsoluteSelfConsuming.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAbsoluteSelfConsuming.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAbsoluteSelfConsuming.Properties.LookAndFeel.SkinName = "Black";
            this.textEditAbsoluteSelfConsuming.Properties.Mask.EditMask = "########0.0## kWh";
            this.textEditAbsoluteSelfConsuming.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAbsoluteSelfConsuming.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditAbsoluteSelfConsuming.Properties.ReadOnly = true;
            this.textEditAbsoluteSelfConsuming.Size = new System.Drawing.Size(115, 20);
            this.textEditAbsoluteSelfConsuming.TabIndex = 134;
            // 
            // labelControlAbsoluteSelfConsuming
            // 
            this.labelControlAbsoluteSelfConsuming.Location = new System.Drawing.Point(430, 64);
            this.labelControlAbsoluteSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlAbsoluteSelfConsuming.Name = "labelControlAbsoluteSelfConsuming";
            this.labelControlAbsoluteSelfConsuming.Size = new System.Drawing.Size(98, 13);
            this.labelControlAbsoluteSelfConsuming.TabIndex = 135;
            this.labelControlAbsoluteSelfConsuming.Text = "Autoconsumo annuo";
            // 
            // spinEditEnergyWearOutInc
            // 
            this.spinEditEnergyWearOutInc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEnergyWearOutInc.Location = new System.Drawing.Point(260, 61);
            this.spinEditEnergyWearOutInc.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditEnergyWearOutInc.Name = "spinEditEnergyWearOutInc";
            this.spinEditEnergyWearOutInc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditEnergyWearOutInc.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditEnergyWearOutInc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEnergyWearOutInc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEnergyWearOutInc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEnergyWearOutInc.Properties.LookAndFeel.SkinName = "Black";
            this.spinEditEnergyWearOutInc.Properties.Mask.EditMask = "P";
            this.spinEditEnergyWearOutInc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditEnergyWearOutInc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditEnergyWearOutInc.Properties.ValidateOnEnterKey = true;
            this.spinEditEnergyWearOutInc.Size = new System.Drawing.Size(115, 20);
            this.spinEditEnergyWearOutInc.TabIndex = 133;
            this.spinEditEnergyWearOutInc.Validated += new System.EventHandler(this.text_Validated);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 64);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(142, 13);
            this.labelControl12.TabIndex = 132;
            this.labelControl12.Text = "Aumento annuale dei consumi";
            // 
            // textPurchaseEnergyCost
            // 
            this.textPurchaseEnergyCost.EnterMoveNextControl = true;
            this.textPurchaseEnergyCost.Location = new System.Drawing.Point(260, 91);
            this.textPurchaseEnergyCost.Margin = new System.Windows.Forms.Padding(4);
            this.textPurchaseEnergyCost.Name = "textPurchaseEnergyCost";
            this.textPurchaseEnergyCost.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textPurchaseEnergyCost.Properties.Appearance.Options.UseForeColor = true;
            this.textPurchaseEnergyCost.Properties.Appearance.Options.UseTextOptions = true;
            this.textPurchaseEnergyCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPurchaseEnergyCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPurchaseEnergyCost.Properties.LookAndFeel.SkinName = "Black";
            this.textPurchaseEnergyCost.Properties.Mask.EditMask = "########0.0## €/kWh";
            this.textPurchaseEnergyCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textPurchaseEnergyCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textPurchaseEnergyCost.Size = new System.Drawing.Size(115, 20);
            this.textPurchaseEnergyCost.TabIndex = 130;
            this.textPurchaseEnergyCost.Validated += new System.EventHandler(this.text_Validated);
            // 
            // labelControlPurchaseEnergyCost
            // 
            this.labelControlPurchaseEnergyCost.Location = new System.Drawing.Point(12, 94);
            this.labelControlPurchaseEnergyCost.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlPurchaseEnergyCost.Name = "labelControlPurchaseEnergyCost";
            this.labelControlPurchaseEnergyCost.Size = new System.Drawing.Size(165, 13);
            this.labelControlPurchaseEnergyCost.TabIndex = 131;
            this.labelControlPurchaseEnergyCost.Text = "Costo medio dell\'energia prelevata";
            // 
            // textPropEnergyWearOut
            // 
            this.textPropEnergyWearOut.EnterMoveNextControl = true;
            this.textPropEnergyWearOut.Location = new System.Drawing.Point(260, 31);
            this.textPropEnergyWearOut.Margin = new System.Windows.Forms.Padding(4);
            this.textPropEnergyWearOut.Name = "textPropEnergyWearOut";
            this.textPropEnergyWearOut.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textPropEnergyWearOut.Properties.Appearance.Options.UseForeColor = true;
            this.textPropEnergyWearOut.Properties.Appearance.Options.UseTextOptions = true;
            this.textPropEnergyWearOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPropEnergyWearOut.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPropEnergyWearOut.Properties.LookAndFeel.SkinName = "Black";
            this.textPropEnergyWearOut.Properties.Mask.EditMask = "########0.0## kWh";
            this.textPropEnergyWearOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textPropEnergyWearOut.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textPropEnergyWearOut.Size = new System.Drawing.Size(115, 20);
            this.textPropEnergyWearOut.TabIndex = 102;
            this.textPropEnergyWearOut.EditValueChanged += new System.EventHandler(this.textPropEnergyWearOut_EditValueChanged);
            // 
            // labelPropEnergyWearOut
            // 
            this.labelPropEnergyWearOut.Location = new System.Drawing.Point(12, 34);
            this.labelPropEnergyWearOut.Margin = new System.Windows.Forms.Padding(4);
            this.labelPropEnergyWearOut.Name = "labelPropEnergyWearOut";
            this.labelPropEnergyWearOut.Size = new System.Drawing.Size(108, 13);
            this.labelPropEnergyWearOut.TabIndex = 104;
            this.labelPropEnergyWearOut.Text = "Consumo totale annuo";
            // 
            // spinEditEnergySelfConsuming
            // 
            this.spinEditEnergySelfConsuming.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditEnergySelfConsuming.Location = new System.Drawing.Point(677, 31);
            this.spinEditEnergySelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditEnergySelfConsuming.Name = "spinEditEnergySelfConsuming";
            this.spinEditEnergySelfConsuming.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditEnergySelfConsuming.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditEnergySelfConsuming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEnergySelfConsuming.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEnergySelfConsuming.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEnergySelfConsuming.Properties.LookAndFeel.SkinName = "Black";
            this.spinEditEnergySelfConsuming.Properties.Mask.EditMask = "P";
            this.spinEditEnergySelfConsuming.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditEnergySelfConsuming.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditEnergySelfConsuming.Size = new System.Drawing.Size(115, 20);
            this.spinEditEnergySelfConsuming.TabIndex = 106;
            this.spinEditEnergySelfConsuming.EditValueChanged += new System.EventHandler(this.spinEditEnergySelfConsuming_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(430, 34);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 13);
            this.labelControl4.TabIndex = 107;
            this.labelControl4.Text = "Quota di autoconsumo";
            // 
            // xtraTabPageSalesEnergy
            // 
            this.xtraTabPageSalesEnergy.AutoScroll = true;
            this.xtraTabPageSalesEnergy.Controls.Add(this.groupControlExchange);
            this.xtraTabPageSalesEnergy.Controls.Add(this.groupControlSale);
            this.xtraTabPageSalesEnergy.Controls.Add(this.groupControlSalesRate);
            this.xtraTabPageSalesEnergy.Name = "xtraTabPageSalesEnergy";
            this.xtraTabPageSalesEnergy.Size = new System.Drawing.Size(1416, 780);
            this.xtraTabPageSalesEnergy.Text = "Vendita energia";
            // 
            // groupControlExchange
            // 
            this.groupControlExchange.Controls.Add(this.comboBoxEditCreditManagement);
            this.groupControlExchange.Controls.Add(this.labelControlCreditManagement);
            this.groupControlExchange.Controls.Add(this.labelControl22);
            this.groupControlExchange.Controls.Add(this.textEditValueServiceExchange);
            this.groupControlExchange.Location = new System.Drawing.Point(17, 489);
            this.groupControlExchange.Name = "groupControlExchange";
            this.groupControlExchange.Size = new System.Drawing.Size(803, 97);
            this.groupControlExchange.TabIndex = 130;
            this.groupControlExchange.Text = "Scambio sul posto";
            // 
            // comboBoxEditCreditManagement
            // 
            this.comboBoxEditCreditManagement.Location = new System.Drawing.Point(260, 34);
            this.comboBoxEditCreditManagement.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditCreditManagement.Name = "comboBoxEditCreditManagement";
            this.comboBoxEditCreditManagement.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditCreditManagement.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditCreditManagement.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditCreditManagement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditCreditManagement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCreditManagement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCreditManagement.Size = new System.Drawing.Size(320, 20);
            this.comboBoxEditCreditManagement.TabIndex = 136;
            this.comboBoxEditCreditManagement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditCreditManagement_SelectedIndexChanged);
            // 
            // labelControlCreditManagement
            // 
            this.labelControlCreditManagement.Location = new System.Drawing.Point(11, 37);
            this.labelControlCreditManagement.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlCreditManagement.Name = "labelControlCreditManagement";
            this.labelControlCreditManagement.Size = new System.Drawing.Size(128, 13);
            this.labelControlCreditManagement.TabIndex = 135;
            this.labelControlCreditManagement.Text = "Gestione dei saldi a credito";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(12, 67);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(135, 13);
            this.labelControl22.TabIndex = 130;
            this.labelControl22.Text = "Controvalore unitario servizi";
            // 
            // textEditValueServiceExchange
            // 
            this.textEditValueServiceExchange.Location = new System.Drawing.Point(260, 64);
            this.textEditValueServiceExchange.Margin = new System.Windows.Forms.Padding(4);
            this.textEditValueServiceExchange.Name = "textEditValueServiceExchange";
            this.textEditValueServiceExchange.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditValueServiceExchange.Properties.Appearance.Options.UseForeColor = true;
            this.textEditValueServiceExchange.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditValueServiceExchange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditValueServiceExchange.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditValueServiceExchange.Properties.Mask.EditMask = "#######0.0#### €/kWh";
            this.textEditValueServiceExchange.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditValueServiceExchange.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditValueServiceExchange.Size = new System.Drawing.Size(115, 20);
            this.textEditValueServiceExchange.TabIndex = 129;
            // 
            // groupControlSale
            // 
            this.groupControlSale.Controls.Add(this.textEditCTRComponent);
            this.groupControlSale.Controls.Add(this.labelControl17);
            this.groupControlSale.Controls.Add(this.labelControl9);
            this.groupControlSale.Controls.Add(this.textEditMaxAdminCost);
            this.groupControlSale.Controls.Add(this.labelControl7);
            this.groupControlSale.Controls.Add(this.labelControl16);
            this.groupControlSale.Controls.Add(this.spinEditCTRIncreaseBT);
            this.groupControlSale.Controls.Add(this.spinEditAdminCost);
            this.groupControlSale.Controls.Add(this.spinEditCTRIncreaseMT);
            this.groupControlSale.Controls.Add(this.labelControl15);
            this.groupControlSale.Controls.Add(this.labelControl8);
            this.groupControlSale.Controls.Add(this.textEditTransComponent);
            this.groupControlSale.Controls.Add(this.labelControl13);
            this.groupControlSale.Controls.Add(this.labelControl14);
            this.groupControlSale.Controls.Add(this.textEditMeasureComponentBT);
            this.groupControlSale.Controls.Add(this.textEditMeasureComponentMT);
            this.groupControlSale.Location = new System.Drawing.Point(17, 298);
            this.groupControlSale.Name = "groupControlSale";
            this.groupControlSale.Size = new System.Drawing.Size(803, 185);
            this.groupControlSale.TabIndex = 129;
            this.groupControlSale.Text = "Ritiro dedicato";
            // 
            // textEditCTRComponent
            // 
            this.textEditCTRComponent.Location = new System.Drawing.Point(260, 34);
            this.textEditCTRComponent.Margin = new System.Windows.Forms.Padding(4);
            this.textEditCTRComponent.Name = "textEditCTRComponent";
            this.textEditCTRComponent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditCTRComponent.Properties.Appearance.Options.UseForeColor = true;
            this.textEditCTRComponent.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCTRComponent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCTRComponent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCTRComponent.Properties.Mask.EditMask = "#0.0###### €/kWh";
            this.textEditCTRComponent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCTRComponent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCTRComponent.Size = new System.Drawing.Size(115, 20);
            this.textEditCTRComponent.TabIndex = 113;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 157);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(129, 13);
            this.labelControl17.TabIndex = 128;
            this.labelControl17.Text = "Massimi costi amministrativi";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 13);
            this.labelControl9.TabIndex = 114;
            this.labelControl9.Text = "Componente CTR";
            // 
            // textEditMaxAdminCost
            // 
            this.textEditMaxAdminCost.Location = new System.Drawing.Point(260, 154);
            this.textEditMaxAdminCost.Margin = new System.Windows.Forms.Padding(4);
            this.textEditMaxAdminCost.Name = "textEditMaxAdminCost";
            this.textEditMaxAdminCost.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditMaxAdminCost.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMaxAdminCost.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMaxAdminCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMaxAdminCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMaxAdminCost.Properties.Mask.EditMask = "########0.0## €/anno";
            this.textEditMaxAdminCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMaxAdminCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMaxAdminCost.Size = new System.Drawing.Size(115, 20);
            this.textEditMaxAdminCost.TabIndex = 127;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 67);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(118, 13);
            this.labelControl7.TabIndex = 110;
            this.labelControl7.Text = "Maggiorazione CTR in BT";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(430, 127);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(93, 13);
            this.labelControl16.TabIndex = 126;
            this.labelControl16.Text = "Costi Amministrativi";
            // 
            // spinEditCTRIncreaseBT
            // 
            this.spinEditCTRIncreaseBT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCTRIncreaseBT.Location = new System.Drawing.Point(260, 64);
            this.spinEditCTRIncreaseBT.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditCTRIncreaseBT.Name = "spinEditCTRIncreaseBT";
            this.spinEditCTRIncreaseBT.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditCTRIncreaseBT.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditCTRIncreaseBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCTRIncreaseBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCTRIncreaseBT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCTRIncreaseBT.Properties.Mask.EditMask = "P";
            this.spinEditCTRIncreaseBT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCTRIncreaseBT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditCTRIncreaseBT.Size = new System.Drawing.Size(115, 20);
            this.spinEditCTRIncreaseBT.TabIndex = 109;
            // 
            // spinEditAdminCost
            // 
            this.spinEditAdminCost.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAdminCost.Location = new System.Drawing.Point(677, 124);
            this.spinEditAdminCost.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditAdminCost.Name = "spinEditAdminCost";
            this.spinEditAdminCost.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditAdminCost.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditAdminCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdminCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAdminCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAdminCost.Properties.Mask.EditMask = "P";
            this.spinEditAdminCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAdminCost.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditAdminCost.Size = new System.Drawing.Size(115, 20);
            this.spinEditAdminCost.TabIndex = 125;
            // 
            // spinEditCTRIncreaseMT
            // 
            this.spinEditCTRIncreaseMT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCTRIncreaseMT.Location = new System.Drawing.Point(677, 64);
            this.spinEditCTRIncreaseMT.Margin = new System.Windows.Forms.Padding(4);
            this.spinEditCTRIncreaseMT.Name = "spinEditCTRIncreaseMT";
            this.spinEditCTRIncreaseMT.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.spinEditCTRIncreaseMT.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditCTRIncreaseMT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCTRIncreaseMT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCTRIncreaseMT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCTRIncreaseMT.Properties.Mask.EditMask = "P";
            this.spinEditCTRIncreaseMT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCTRIncreaseMT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditCTRIncreaseMT.Size = new System.Drawing.Size(115, 20);
            this.spinEditCTRIncreaseMT.TabIndex = 111;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 127);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(125, 13);
            this.labelControl15.TabIndex = 124;
            this.labelControl15.Text = "Componente Trasmissione";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(430, 64);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 112;
            this.labelControl8.Text = "Maggiorazione CTR in MT";
            // 
            // textEditTransComponent
            // 
            this.textEditTransComponent.Location = new System.Drawing.Point(260, 124);
            this.textEditTransComponent.Margin = new System.Windows.Forms.Padding(4);
            this.textEditTransComponent.Name = "textEditTransComponent";
            this.textEditTransComponent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditTransComponent.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTransComponent.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTransComponent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditTransComponent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTransComponent.Properties.Mask.EditMask = "#0.0###### €/kWh";
            this.textEditTransComponent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTransComponent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditTransComponent.Size = new System.Drawing.Size(115, 20);
            this.textEditTransComponent.TabIndex = 123;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 97);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(121, 13);
            this.labelControl13.TabIndex = 120;
            this.labelControl13.Text = "Componente Misura in BT";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(430, 97);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(123, 13);
            this.labelControl14.TabIndex = 122;
            this.labelControl14.Text = "Componente Misura in MT";
            // 
            // textEditMeasureComponentBT
            // 
            this.textEditMeasureComponentBT.Location = new System.Drawing.Point(260, 94);
            this.textEditMeasureComponentBT.Margin = new System.Windows.Forms.Padding(4);
            this.textEditMeasureComponentBT.Name = "textEditMeasureComponentBT";
            this.textEditMeasureComponentBT.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditMeasureComponentBT.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMeasureComponentBT.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMeasureComponentBT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMeasureComponentBT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMeasureComponentBT.Properties.Mask.EditMask = "########0.0## €/anno";
            this.textEditMeasureComponentBT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMeasureComponentBT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMeasureComponentBT.Size = new System.Drawing.Size(115, 20);
            this.textEditMeasureComponentBT.TabIndex = 119;
            // 
            // textEditMeasureComponentMT
            // 
            this.textEditMeasureComponentMT.Location = new System.Drawing.Point(677, 94);
            this.textEditMeasureComponentMT.Margin = new System.Windows.Forms.Padding(4);
            this.textEditMeasureComponentMT.Name = "textEditMeasureComponentMT";
            this.textEditMeasureComponentMT.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditMeasureComponentMT.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMeasureComponentMT.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMeasureComponentMT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMeasureComponentMT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMeasureComponentMT.Properties.Mask.EditMask = "########0.0## €/anno";
            this.textEditMeasureComponentMT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMeasureComponentMT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMeasureComponentMT.Size = new System.Drawing.Size(115, 20);
            this.textEditMeasureComponentMT.TabIndex = 121;
            // 
            // groupControlSalesRate
            // 
            this.groupControlSalesRate.Controls.Add(this.hyperLinkEditGME);
            this.groupControlSalesRate.Controls.Add(this.labelControl19);
            this.groupControlSalesRate.Controls.Add(this.labelControl18);
            this.groupControlSalesRate.Controls.Add(this.radioGroupOptionRate);
            this.groupControlSalesRate.Controls.Add(this.labelControl10);
            this.groupControlSalesRate.Controls.Add(this.gridControlSalesRate);
            this.groupControlSalesRate.Controls.Add(this.spinEditEnergyIncreaseMT);
            this.groupControlSalesRate.Controls.Add(this.textEditZonalPrice);
            this.groupControlSalesRate.Controls.Add(this.labelControl11);
            this.groupControlSalesRate.Controls.Add(this.labelControl6);
        }
    }
}
