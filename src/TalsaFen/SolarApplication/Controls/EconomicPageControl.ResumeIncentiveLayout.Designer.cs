#pragma warning disable 1591

namespace TalsaFen.SolarApplication.Controls
{
    partial class EconomicPageControl
    {
        #region Component Designer generated code

        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EconomicPageControl));

            // 
            // textEditKWhCost
            // 
            this.textEditKWhCost.TabIndex = 89;
            // 
            // labelControlKWhCost
            // 
            this.labelControlKWhCost.Location = new System.Drawing.Point(8, 212);
            this.labelControlKWhCost.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlKWhCost.Name = "labelControlKWhCost";
            this.labelControlKWhCost.Size = new System.Drawing.Size(97, 13);
            this.labelControlKWhCost.TabIndex = 88;
            this.labelControlKWhCost.Text = "Costo kWh prodotto";
            // 
            // textGlobalFinancing
            // 
            this.textGlobalFinancing.EnterMoveNextControl = true;
            this.textGlobalFinancing.Location = new System.Drawing.Point(235, 89);
            this.textGlobalFinancing.Margin = new System.Windows.Forms.Padding(4);
            this.textGlobalFinancing.Name = "textGlobalFinancing";
            this.textGlobalFinancing.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textGlobalFinancing.Properties.Appearance.Options.UseForeColor = true;
            this.textGlobalFinancing.Properties.Appearance.Options.UseTextOptions = true;
            this.textGlobalFinancing.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textGlobalFinancing.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textGlobalFinancing.Properties.Mask.EditMask = "c2";
            this.textGlobalFinancing.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textGlobalFinancing.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textGlobalFinancing.Properties.ReadOnly = true;
            this.textGlobalFinancing.Size = new System.Drawing.Size(133, 20);
            this.textGlobalFinancing.TabIndex = 87;
            // 
            // labelControlGlobalFinancing
            // 
            this.labelControlGlobalFinancing.Location = new System.Drawing.Point(8, 92);
            this.labelControlGlobalFinancing.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlGlobalFinancing.Name = "labelControlGlobalFinancing";
            this.labelControlGlobalFinancing.Size = new System.Drawing.Size(106, 13);
            this.labelControlGlobalFinancing.TabIndex = 86;
            this.labelControlGlobalFinancing.Text = "Finanziamento globale";
            // 
            // textGlobalProfit
            // 
            this.textGlobalProfit.EnterMoveNextControl = true;
            this.textGlobalProfit.Location = new System.Drawing.Point(235, 149);
            this.textGlobalProfit.Margin = new System.Windows.Forms.Padding(4);
            this.textGlobalProfit.Name = "textGlobalProfit";
            this.textGlobalProfit.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.textGlobalProfit.Properties.Appearance.Options.UseForeColor = true;
            this.textGlobalProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.textGlobalProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textGlobalProfit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textGlobalProfit.Properties.Mask.EditMask = "c2";
            this.textGlobalProfit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textGlobalProfit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textGlobalProfit.Properties.ReadOnly = true;
            this.textGlobalProfit.Size = new System.Drawing.Size(133, 20);
            this.textGlobalProfit.TabIndex = 85;
            // 
            // labelControlGlobalProfit
            // 
            this.labelControlGlobalProfit.Location = new System.Drawing.Point(8, 152);
            this.labelControlGlobalProfit.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlGlobalProfit.Name = "labelControlGlobalProfit";
            this.labelControlGlobalProfit.Size = new System.Drawing.Size(91, 13);
            this.labelControlGlobalProfit.TabIndex = 83;
            this.labelControlGlobalProfit.Text = "Ritorno economico ";
            // 
            // xtraTabControlEconomicMain
            // 
            this.xtraTabControlEconomicMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlEconomicMain.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControlEconomicMain.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlEconomicMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlEconomicMain.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControlEconomicMain.Name = "xtraTabControlEconomicMain";
            this.xtraTabControlEconomicMain.SelectedTabPage = this.xtraTabPageResume;
            this.xtraTabControlEconomicMain.Size = new System.Drawing.Size(1519, 786);
            this.xtraTabControlEconomicMain.TabIndex = 89;
            this.xtraTabControlEconomicMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageResume,
            this.xtraTabPageIncentive,
            this.xtraTabPageQuotation,
            this.xtraTabPageFinancing,
            this.xtraTabPageWearEnergy,
            this.xtraTabPageSalesEnergy,
            this.xtraTabPageTax,
            this.xtraTabPageTable,
            this.xtraTabPageGraph});
            this.xtraTabControlEconomicMain.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlEconomicMain_SelectedPageChanging);
            // 
            // xtraTabPageResume
            // 
            this.xtraTabPageResume.AutoScroll = true;
            this.xtraTabPageResume.Controls.Add(this.xtraTabControlEconomic);
            this.xtraTabPageResume.Controls.Add(this.groupControlResult);
            this.xtraTabPageResume.Controls.Add(this.groupControlRate);
            this.xtraTabPageResume.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageResume.Name = "xtraTabPageResume";
            this.xtraTabPageResume.Size = new System.Drawing.Size(1416, 780);
            this.xtraTabPageResume.Text = "Redditività";
            // 
            // xtraTabPageIncentive
            // 
            this.xtraTabPageIncentive.AllowDrop = true;
            this.xtraTabPageIncentive.Controls.Add(this.comboBoxEditSemester);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlSemester);
            this.xtraTabPageIncentive.Controls.Add(this.simpleButtonSelfConsuming);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlSelfConsuming);
            this.xtraTabPageIncentive.Controls.Add(this.textEditRateSelfConsuming);
            this.xtraTabPageIncentive.Controls.Add(this.pictureEditDMWarning);
            this.xtraTabPageIncentive.Controls.Add(this.dateEditStartExertionDate);
            this.xtraTabPageIncentive.Controls.Add(this.labelStartExertionDate);
            this.xtraTabPageIncentive.Controls.Add(this.xtraTabControlDM);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlDM);
            this.xtraTabPageIncentive.Controls.Add(this.radioGroupDM);
            this.xtraTabPageIncentive.Controls.Add(this.simpleButtonRates);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlRate);
            this.xtraTabPageIncentive.Controls.Add(this.textEditRate);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlSystemPower);
            this.xtraTabPageIncentive.Controls.Add(this.textEditSystemPower);
            this.xtraTabPageIncentive.Controls.Add(this.comboBoxEditSystemType);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlSystemType);
            this.xtraTabPageIncentive.Controls.Add(this.comboBoxEditContract);
            this.xtraTabPageIncentive.Controls.Add(this.labelControlContract);
            this.xtraTabPageIncentive.Name = "xtraTabPageIncentive";
            this.xtraTabPageIncentive.Size = new System.Drawing.Size(1416, 780);
            this.xtraTabPageIncentive.Text = "Conto energia";
            // 
            // comboBoxEditSemester
            // 
            this.comboBoxEditSemester.Location = new System.Drawing.Point(480, 112);
            this.comboBoxEditSemester.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditSemester.Name = "comboBoxEditSemester";
            this.comboBoxEditSemester.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditSemester.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditSemester.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditSemester.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditSemester.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSemester.Properties.Items.AddRange(new object[] {
            "Primo semestre",
            "Secondo semestre",
            "Terzo Semestre",
            "Quarto semestre",
            "Quinto semestre"});
            this.comboBoxEditSemester.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSemester.Size = new System.Drawing.Size(136, 20);
            this.comboBoxEditSemester.TabIndex = 144;
            this.comboBoxEditSemester.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSemester_SelectedIndexChanged);
            // 
            // labelControlSemester
            // 
            this.labelControlSemester.Location = new System.Drawing.Point(480, 88);
            this.labelControlSemester.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlSemester.Name = "labelControlSemester";
            this.labelControlSemester.Size = new System.Drawing.Size(49, 13);
            this.labelControlSemester.TabIndex = 143;
            this.labelControlSemester.Text = "Semestre:";
            // 
            // simpleButtonSelfConsuming
            // 
            this.simpleButtonSelfConsuming.Location = new System.Drawing.Point(863, 111);
            this.simpleButtonSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonSelfConsuming.Name = "simpleButtonSelfConsuming";
            this.simpleButtonSelfConsuming.Size = new System.Drawing.Size(36, 25);
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            toolTipItem1.Text = "Visualizza le tariffe incentivanti attualmente in uso";
            this.simpleButtonSelfConsuming.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.simpleButtonSelfConsuming.SuperTip.Items.Add(toolTipItem1);
            this.simpleButtonSelfConsuming.TabIndex = 141;
            this.simpleButtonSelfConsuming.Text = "...";
            this.simpleButtonSelfConsuming.Click += new System.EventHandler(this.simpleButtonSelfConsuming_Click);
            // 
            // labelControlSelfConsuming
            // 
            this.labelControlSelfConsuming.Location = new System.Drawing.Point(746, 88);
            this.labelControlSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlSelfConsuming.Name = "labelControlSelfConsuming";
            this.labelControlSelfConsuming.Size = new System.Drawing.Size(103, 13);
            this.labelControlSelfConsuming.TabIndex = 140;
            this.labelControlSelfConsuming.Text = "Tariffa autoconsumo:";
            // 
            // textEditRateSelfConsuming
            // 
            this.textEditRateSelfConsuming.EnterMoveNextControl = true;
            this.textEditRateSelfConsuming.Location = new System.Drawing.Point(746, 112);
            this.textEditRateSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateSelfConsuming.Name = "textEditRateSelfConsuming";
            this.textEditRateSelfConsuming.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRateSelfConsuming.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateSelfConsuming.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateSelfConsuming.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateSelfConsuming.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateSelfConsuming.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRateSelfConsuming.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateSelfConsuming.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateSelfConsuming.Properties.ReadOnly = true;
            this.textEditRateSelfConsuming.Size = new System.Drawing.Size(109, 20);
            this.textEditRateSelfConsuming.TabIndex = 139;
            // 
            // pictureEditDMWarning
            // 
            this.pictureEditDMWarning.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Question;
            this.pictureEditDMWarning.Location = new System.Drawing.Point(244, 84);
            this.pictureEditDMWarning.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEditDMWarning.Name = "pictureEditDMWarning";
            this.pictureEditDMWarning.Properties.AllowFocused = false;
            this.pictureEditDMWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditDMWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditDMWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditDMWarning.Size = new System.Drawing.Size(27, 25);
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Text = "Entrata in esercizio dell\'impianto";
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            this.pictureEditDMWarning.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.pictureEditDMWarning.SuperTip.Items.Add(toolTipTitleItem1);
            this.pictureEditDMWarning.SuperTip.Items.Add(toolTipItem2);
            this.pictureEditDMWarning.TabIndex = 138;
            // 
            // dateEditStartExertionDate
            // 
            this.dateEditStartExertionDate.EditValue = "01/01/0001";
            this.dateEditStartExertionDate.Location = new System.Drawing.Point(624, 112);
            this.dateEditStartExertionDate.Margin = new System.Windows.Forms.Padding(4);
            this.dateEditStartExertionDate.Name = "dateEditStartExertionDate";
            this.dateEditStartExertionDate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dateEditStartExertionDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditStartExertionDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditStartExertionDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dateEditStartExertionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartExertionDate.Properties.NullDate = new System.DateTime(2010, 11, 22, 17, 25, 28, 0);
            this.dateEditStartExertionDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStartExertionDate.Size = new System.Drawing.Size(114, 20);
            this.dateEditStartExertionDate.TabIndex = 136;
            this.dateEditStartExertionDate.EditValueChanged += new System.EventHandler(this.dateEditStartExertionDate_EditValueChanged);
            this.dateEditStartExertionDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateEditStartExertionDate_EditValueChanging);
            // 
            // labelStartExertionDate
            // 
            this.labelStartExertionDate.Location = new System.Drawing.Point(624, 88);
            this.labelStartExertionDate.Margin = new System.Windows.Forms.Padding(4);
            this.labelStartExertionDate.Name = "labelStartExertionDate";
            this.labelStartExertionDate.Size = new System.Drawing.Size(95, 13);
            this.labelStartExertionDate.TabIndex = 137;
            this.labelStartExertionDate.Text = "Entrata in esercizio:";
            // 
            // xtraTabControlDM
            // 
            this.xtraTabControlDM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlDM.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlDM.Location = new System.Drawing.Point(21, 154);
            this.xtraTabControlDM.Name = "xtraTabControlDM";
            this.xtraTabControlDM.SelectedTabPage = this.xtraTabPageDM_2011;
            this.xtraTabControlDM.Size = new System.Drawing.Size(878, 494);
            this.xtraTabControlDM.TabIndex = 135;
            this.xtraTabControlDM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDM_2011,
            this.xtraTabPageDM_2012,
            this.xtraTabPageNONE});
            // 
            // xtraTabPageDM_2011
            // 
            this.xtraTabPageDM_2011.Controls.Add(this.textEditRateTotal);
            this.xtraTabPageDM_2011.Controls.Add(this.labelControlRateTotal);
            this.xtraTabPageDM_2011.Controls.Add(this.checkEditEfficiencyBonus);
            this.xtraTabPageDM_2011.Controls.Add(this.groupBoxBonus2011);
            this.xtraTabPageDM_2011.Controls.Add(this.checkEditBonusDM2011);
            this.xtraTabPageDM_2011.Controls.Add(this.checkEditSpecialUses_2011);
            this.xtraTabPageDM_2011.Controls.Add(this.groupBoxEfficiencyBonus);
            this.xtraTabPageDM_2011.Name = "xtraTabPageDM_2011";
            this.xtraTabPageDM_2011.Size = new System.Drawing.Size(872, 468);
            this.xtraTabPageDM_2011.Text = "DM 2011";
            // 
            // textEditRateTotal
            // 
            this.textEditRateTotal.EnterMoveNextControl = true;
            this.textEditRateTotal.Location = new System.Drawing.Point(714, 423);
            this.textEditRateTotal.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateTotal.Name = "textEditRateTotal";
            this.textEditRateTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditRateTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEditRateTotal.Properties.Appearance.Options.UseFont = true;
            this.textEditRateTotal.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateTotal.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRateTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateTotal.Properties.ReadOnly = true;
            this.textEditRateTotal.Size = new System.Drawing.Size(119, 19);
            this.textEditRateTotal.TabIndex = 131;
            // 
            // labelControlRateTotal
            // 
            this.labelControlRateTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlRateTotal.Location = new System.Drawing.Point(451, 426);
            this.labelControlRateTotal.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlRateTotal.Name = "labelControlRateTotal";
            this.labelControlRateTotal.Size = new System.Drawing.Size(132, 12);
            this.labelControlRateTotal.TabIndex = 132;
            this.labelControlRateTotal.Text = "Tariffa incentivante completa:";
            // 
            // checkEditEfficiencyBonus
            // 
            this.checkEditEfficiencyBonus.Location = new System.Drawing.Point(4, 248);
            this.checkEditEfficiencyBonus.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditEfficiencyBonus.Name = "checkEditEfficiencyBonus";
            this.checkEditEfficiencyBonus.Properties.Caption = "Premio abbinato all\'uso efficiente dell\'energia negli edifici";
            this.checkEditEfficiencyBonus.Size = new System.Drawing.Size(677, 19);
            this.checkEditEfficiencyBonus.TabIndex = 139;
            this.checkEditEfficiencyBonus.CheckedChanged += new System.EventHandler(this.checkEditEfficiencyBonus_CheckedChanged);
            // 
            // groupBoxBonus2011
            // 
            this.groupBoxBonus2011.Controls.Add(this.textEditRateBonusDM2011);
            this.groupBoxBonus2011.Controls.Add(this.radioGroupBonusDM2011);
            this.groupBoxBonus2011.Controls.Add(this.labelControl24);
            this.groupBoxBonus2011.Enabled = false;
            this.groupBoxBonus2011.Font = new System.Drawing.Font("Tahoma", 7.7F);
            this.groupBoxBonus2011.Location = new System.Drawing.Point(8, 68);
            this.groupBoxBonus2011.Name = "groupBoxBonus2011";
            this.groupBoxBonus2011.Size = new System.Drawing.Size(851, 173);
            this.groupBoxBonus2011.TabIndex = 125;
            this.groupBoxBonus2011.TabStop = false;
            this.groupBoxBonus2011.Text = "Tipologie ed applicazioni di impianti";
            // 
            // textEditRateBonusDM2011
            // 
            this.textEditRateBonusDM2011.EnterMoveNextControl = true;
            this.textEditRateBonusDM2011.Location = new System.Drawing.Point(707, 139);
            this.textEditRateBonusDM2011.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateBonusDM2011.Name = "textEditRateBonusDM2011";
            this.textEditRateBonusDM2011.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRateBonusDM2011.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateBonusDM2011.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateBonusDM2011.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateBonusDM2011.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateBonusDM2011.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRateBonusDM2011.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateBonusDM2011.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateBonusDM2011.Size = new System.Drawing.Size(119, 20);
            this.textEditRateBonusDM2011.TabIndex = 124;
            // 
            // radioGroupBonusDM2011
            // 
            this.radioGroupBonusDM2011.Location = new System.Drawing.Point(9, 21);
            this.radioGroupBonusDM2011.Name = "radioGroupBonusDM2011";
            this.radioGroupBonusDM2011.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupBonusDM2011.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupBonusDM2011.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupBonusDM2011.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impianti ubicati in zone industriali, commerciali, cave o discariche esaurite, aree " +
                        "di discariche o di siti contaminati "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impianti i cui soggetti responsabili siano comuni con popolazione residente inferior" +
                        "e a 5000 abitanti"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impianti installati in sostituzione di coperture in eternit o comunque contenenti a" +
                        "mianto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impianti realizzati con componenti che per il 60% sono realizzati all\'interno della" +
                        " Unione Europea")});
            this.radioGroupBonusDM2011.Size = new System.Drawing.Size(836, 98);
            this.radioGroupBonusDM2011.TabIndex = 0;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(534, 142);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(117, 13);
            this.labelControl24.TabIndex = 123;
            this.labelControl24.Text = "Incremento della tariffa:";
            // 
            // checkEditBonusDM2011
            // 
            this.checkEditBonusDM2011.Location = new System.Drawing.Point(4, 40);
            this.checkEditBonusDM2011.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditBonusDM2011.Name = "checkEditBonusDM2011";
            this.checkEditBonusDM2011.Properties.Caption = "Incremento della tariffa base del";
            this.checkEditBonusDM2011.Size = new System.Drawing.Size(615, 19);
            this.checkEditBonusDM2011.TabIndex = 124;
            this.checkEditBonusDM2011.CheckedChanged += new System.EventHandler(this.checkEditBonus_CheckedChanged);
            // 
            // checkEditSpecialUses_2011
            // 
            this.checkEditSpecialUses_2011.Location = new System.Drawing.Point(4, 11);
            this.checkEditSpecialUses_2011.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditSpecialUses_2011.Name = "checkEditSpecialUses_2011";
            this.checkEditSpecialUses_2011.Properties.Caption = "Impianto i cui moduli costituiscono elementi costruttivi di pergole, serre, barri" +
                "ere acustiche, tettoie e pensiline";
            this.checkEditSpecialUses_2011.Size = new System.Drawing.Size(827, 19);
            this.checkEditSpecialUses_2011.TabIndex = 123;
            this.checkEditSpecialUses_2011.CheckedChanged += new System.EventHandler(this.checkEditSpecialUses_CheckedChanged);
            // 
            // groupBoxEfficiencyBonus
            // 
            this.groupBoxEfficiencyBonus.Controls.Add(this.labelControlEnergyRate);
            this.groupBoxEfficiencyBonus.Controls.Add(this.labelControlIncrease2);
            this.groupBoxEfficiencyBonus.Controls.Add(this.textEditRateBonusEnergy);
            this.groupBoxEfficiencyBonus.Controls.Add(this.textEditPercentageRateBonusEnergy);
            this.groupBoxEfficiencyBonus.Controls.Add(this.textEditEfficiencyRate);
            this.groupBoxEfficiencyBonus.Controls.Add(this.labelControlReduction);
            this.groupBoxEfficiencyBonus.Enabled = false;
            this.groupBoxEfficiencyBonus.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.groupBoxEfficiencyBonus.Location = new System.Drawing.Point(8, 273);
            this.groupBoxEfficiencyBonus.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEfficiencyBonus.Name = "groupBoxEfficiencyBonus";
            this.groupBoxEfficiencyBonus.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEfficiencyBonus.Size = new System.Drawing.Size(852, 126);
            this.groupBoxEfficiencyBonus.TabIndex = 130;
            this.groupBoxEfficiencyBonus.TabStop = false;
            // 
            // labelControlEnergyRate
            // 
            this.labelControlEnergyRate.Location = new System.Drawing.Point(8, 55);
            this.labelControlEnergyRate.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlEnergyRate.Name = "labelControlEnergyRate";
            this.labelControlEnergyRate.Size = new System.Drawing.Size(139, 13);
            this.labelControlEnergyRate.TabIndex = 114;
            this.labelControlEnergyRate.Text = "Incremento della tariffa base";
            // 
            // labelControlIncrease2
            // 
            this.labelControlIncrease2.Location = new System.Drawing.Point(535, 94);
            this.labelControlIncrease2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlIncrease2.Name = "labelControlIncrease2";
            this.labelControlIncrease2.Size = new System.Drawing.Size(117, 13);
            this.labelControlIncrease2.TabIndex = 113;
            this.labelControlIncrease2.Text = "Incremento della tariffa:";
            // 
            // textEditRateBonusEnergy
            // 
            this.textEditRateBonusEnergy.EnterMoveNextControl = true;
            this.textEditRateBonusEnergy.Location = new System.Drawing.Point(705, 91);
            this.textEditRateBonusEnergy.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateBonusEnergy.Name = "textEditRateBonusEnergy";
            this.textEditRateBonusEnergy.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditRateBonusEnergy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRateBonusEnergy.Properties.Appearance.Options.UseBackColor = true;
            this.textEditRateBonusEnergy.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateBonusEnergy.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateBonusEnergy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateBonusEnergy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateBonusEnergy.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRateBonusEnergy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateBonusEnergy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateBonusEnergy.Properties.ReadOnly = true;
            this.textEditRateBonusEnergy.Size = new System.Drawing.Size(119, 20);
            this.textEditRateBonusEnergy.TabIndex = 8;
            // 
            // textEditPercentageRateBonusEnergy
            // 
            this.textEditPercentageRateBonusEnergy.EnterMoveNextControl = true;
            this.textEditPercentageRateBonusEnergy.Location = new System.Drawing.Point(450, 52);
            this.textEditPercentageRateBonusEnergy.Margin = new System.Windows.Forms.Padding(4);
            this.textEditPercentageRateBonusEnergy.Name = "textEditPercentageRateBonusEnergy";
            this.textEditPercentageRateBonusEnergy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditPercentageRateBonusEnergy.Properties.Appearance.Options.UseForeColor = true;
            this.textEditPercentageRateBonusEnergy.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPercentageRateBonusEnergy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPercentageRateBonusEnergy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPercentageRateBonusEnergy.Properties.Mask.EditMask = "P2";
            this.textEditPercentageRateBonusEnergy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPercentageRateBonusEnergy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPercentageRateBonusEnergy.Properties.ReadOnly = true;
            this.textEditPercentageRateBonusEnergy.Size = new System.Drawing.Size(120, 20);
            this.textEditPercentageRateBonusEnergy.TabIndex = 7;
            // 
            // textEditEfficiencyRate
            // 
            this.textEditEfficiencyRate.EnterMoveNextControl = true;
            this.textEditEfficiencyRate.Location = new System.Drawing.Point(450, 20);
            this.textEditEfficiencyRate.Margin = new System.Windows.Forms.Padding(4);
            this.textEditEfficiencyRate.Name = "textEditEfficiencyRate";
            this.textEditEfficiencyRate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditEfficiencyRate.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEfficiencyRate.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditEfficiencyRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditEfficiencyRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEfficiencyRate.Properties.Mask.EditMask = "P2";
            this.textEditEfficiencyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditEfficiencyRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditEfficiencyRate.Size = new System.Drawing.Size(120, 20);
            this.textEditEfficiencyRate.TabIndex = 6;
            this.textEditEfficiencyRate.EditValueChanged += new System.EventHandler(this.textEditEfficiencyRate_EditValueChanged);
            // 
            // labelControlReduction
            // 
            this.labelControlReduction.Location = new System.Drawing.Point(8, 23);
            this.labelControlReduction.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlReduction.Name = "labelControlReduction";
            this.labelControlReduction.Size = new System.Drawing.Size(269, 13);
            this.labelControlReduction.TabIndex = 0;
            this.labelControlReduction.Text = "Riduzione certificata dell\'indice di prestazione dell\'edificio";
            // 
            // xtraTabPageDM_2012
            // 
            this.xtraTabPageDM_2012.Controls.Add(this.checkEditReduction);
            this.xtraTabPageDM_2012.Controls.Add(this.textEditRateSelfConsumingTotal);
            this.xtraTabPageDM_2012.Controls.Add(this.labelControlRateSelfConsumingTotal);
            this.xtraTabPageDM_2012.Controls.Add(this.textEditRateOmniTotal);
            this.xtraTabPageDM_2012.Controls.Add(this.labelControlRateOmniTotal);
            this.xtraTabPageDM_2012.Controls.Add(this.checkEditReplaceEternit);
            this.xtraTabPageDM_2012.Controls.Add(this.checkEditComponentsUE);
            this.xtraTabPageDM_2012.Controls.Add(this.checkEditSpecialUses_2012);
            this.xtraTabPageDM_2012.Name = "xtraTabPageDM_2012";
            this.xtraTabPageDM_2012.Size = new System.Drawing.Size(872, 468);
            this.xtraTabPageDM_2012.Text = "DM 2012";
            // 
            // checkEditReduction
            // 
            this.checkEditReduction.Location = new System.Drawing.Point(4, 98);
            this.checkEditReduction.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditReduction.Name = "checkEditReduction";
            this.checkEditReduction.Properties.Caption = "Riduzione del 20% della tariffa per l\'accesso diretto alle tariffe incentivanti (i" +
                "mpianti con potenza superiore a 12 kW e non superiore a 20 kW)";
            this.checkEditReduction.Size = new System.Drawing.Size(864, 19);
            this.checkEditReduction.TabIndex = 137;
            this.checkEditReduction.CheckedChanged += new System.EventHandler(this.checkEditReduction_CheckedChanged);
            // 
            // textEditRateSelfConsumingTotal
            // 
            this.textEditRateSelfConsumingTotal.EnterMoveNextControl = true;
            this.textEditRateSelfConsumingTotal.Location = new System.Drawing.Point(714, 219);
            this.textEditRateSelfConsumingTotal.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateSelfConsumingTotal.Name = "textEditRateSelfConsumingTotal";
            this.textEditRateSelfConsumingTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditRateSelfConsumingTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEditRateSelfConsumingTotal.Properties.Appearance.Options.UseFont = true;
            this.textEditRateSelfConsumingTotal.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateSelfConsumingTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateSelfConsumingTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateSelfConsumingTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateSelfConsumingTotal.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRateSelfConsumingTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateSelfConsumingTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateSelfConsumingTotal.Properties.ReadOnly = true;
            this.textEditRateSelfConsumingTotal.Size = new System.Drawing.Size(119, 19);
            this.textEditRateSelfConsumingTotal.TabIndex = 135;
            // 
            // labelControlRateSelfConsumingTotal
            // 
            this.labelControlRateSelfConsumingTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlRateSelfConsumingTotal.Location = new System.Drawing.Point(451, 222);
            this.labelControlRateSelfConsumingTotal.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlRateSelfConsumingTotal.Name = "labelControlRateSelfConsumingTotal";
            this.labelControlRateSelfConsumingTotal.Size = new System.Drawing.Size(139, 12);
            this.labelControlRateSelfConsumingTotal.TabIndex = 136;
            this.labelControlRateSelfConsumingTotal.Text = "Tariffa autoconsumo completa:";
            // 
            // textEditRateOmniTotal
            // 
            this.textEditRateOmniTotal.EnterMoveNextControl = true;
            this.textEditRateOmniTotal.Location = new System.Drawing.Point(714, 189);
            this.textEditRateOmniTotal.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateOmniTotal.Name = "textEditRateOmniTotal";
            this.textEditRateOmniTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditRateOmniTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEditRateOmniTotal.Properties.Appearance.Options.UseFont = true;
            this.textEditRateOmniTotal.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateOmniTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateOmniTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateOmniTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateOmniTotal.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRateOmniTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateOmniTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateOmniTotal.Properties.ReadOnly = true;
            this.textEditRateOmniTotal.Size = new System.Drawing.Size(119, 19);
            this.textEditRateOmniTotal.TabIndex = 133;
            // 
            // labelControlRateOmniTotal
            // 
            this.labelControlRateOmniTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlRateOmniTotal.Location = new System.Drawing.Point(451, 192);
            this.labelControlRateOmniTotal.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlRateOmniTotal.Name = "labelControlRateOmniTotal";
            this.labelControlRateOmniTotal.Size = new System.Drawing.Size(157, 12);
            this.labelControlRateOmniTotal.TabIndex = 134;
            this.labelControlRateOmniTotal.Text = "Tariffa omnicomprensiva completa:";
            // 
            // checkEditReplaceEternit
            // 
            this.checkEditReplaceEternit.Location = new System.Drawing.Point(4, 69);
            this.checkEditReplaceEternit.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditReplaceEternit.Name = "checkEditReplaceEternit";
            this.checkEditReplaceEternit.Properties.Caption = "Impianto realizzato con moduli installati in sostituzione di coperture su cui è o" +
                "perata la completa rimozione dell\'eternit o dell\'amianto";
            this.checkEditReplaceEternit.Size = new System.Drawing.Size(864, 19);
            this.checkEditReplaceEternit.TabIndex = 126;
            this.checkEditReplaceEternit.CheckedChanged += new System.EventHandler(this.checkEditComponentsUEAndAmiantus_CheckedChanged);
            // 
            // checkEditComponentsUE
            // 
            this.checkEditComponentsUE.Location = new System.Drawing.Point(4, 40);
            this.checkEditComponentsUE.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditComponentsUE.Name = "checkEditComponentsUE";
            this.checkEditComponentsUE.Properties.Caption = "Impianto con componenti principali realizzati unicamente all\'interno di un Paese" +
                " che risulti membro dell\'UE/SEE";
            this.checkEditComponentsUE.Size = new System.Drawing.Size(864, 19);
            this.checkEditComponentsUE.TabIndex = 125;
            this.checkEditComponentsUE.CheckedChanged += new System.EventHandler(this.checkEditComponentsUEAndAmiantus_CheckedChanged);
            // 
            // checkEditSpecialUses_2012
            // 
            this.checkEditSpecialUses_2012.Location = new System.Drawing.Point(4, 11);
            this.checkEditSpecialUses_2012.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditSpecialUses_2012.Name = "checkEditSpecialUses_2012";
            this.checkEditSpecialUses_2012.Properties.Caption = "Impianto i cui moduli costituiscono elementi costruttivi di pergole, serre, barri" +
                "ere acustiche, tettoie e pensiline";
            this.checkEditSpecialUses_2012.Size = new System.Drawing.Size(864, 19);
            this.checkEditSpecialUses_2012.TabIndex = 124;
            this.checkEditSpecialUses_2012.CheckedChanged += new System.EventHandler(this.checkEditSpecialUses_CheckedChanged);
            // 
            // xtraTabPageNONE
            // 
            this.xtraTabPageNONE.Controls.Add(this.textEditRateSelfConsumingNone);
            this.xtraTabPageNONE.Controls.Add(this.checkEditRateSelfConsuming);
            this.xtraTabPageNONE.Controls.Add(this.textEditRateToNetNone);
            this.xtraTabPageNONE.Controls.Add(this.checkEditRateToNet);
            this.xtraTabPageNONE.Controls.Add(this.textEditRateProductionNone);
            this.xtraTabPageNONE.Controls.Add(this.checkEditRateProduction);
            this.xtraTabPageNONE.Controls.Add(this.checkEditEnableSalesContract);
            this.xtraTabPageNONE.Name = "xtraTabPageNONE";
            this.xtraTabPageNONE.Size = new System.Drawing.Size(872, 468);
            this.xtraTabPageNONE.Text = "None";
            // 
            // textEditRateSelfConsumingNone
            // 
            this.textEditRateSelfConsumingNone.EnterMoveNextControl = true;
            this.textEditRateSelfConsumingNone.Location = new System.Drawing.Point(6, 199);
            this.textEditRateSelfConsumingNone.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateSelfConsumingNone.Name = "textEditRateSelfConsumingNone";
            this.textEditRateSelfConsumingNone.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRateSelfConsumingNone.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateSelfConsumingNone.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateSelfConsumingNone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateSelfConsumingNone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateSelfConsumingNone.Properties.Mask.EditMask = "##0.0### €/kWh";
            this.textEditRateSelfConsumingNone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateSelfConsumingNone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateSelfConsumingNone.Size = new System.Drawing.Size(109, 20);
            this.textEditRateSelfConsumingNone.TabIndex = 132;
            // 
            // checkEditRateSelfConsuming
            // 
            this.checkEditRateSelfConsuming.Location = new System.Drawing.Point(4, 170);
            this.checkEditRateSelfConsuming.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditRateSelfConsuming.Name = "checkEditRateSelfConsuming";
            this.checkEditRateSelfConsuming.Properties.Caption = "Incentivo sull\'energia autoconsumata:";
            this.checkEditRateSelfConsuming.Size = new System.Drawing.Size(590, 19);
            this.checkEditRateSelfConsuming.TabIndex = 131;
            this.checkEditRateSelfConsuming.CheckedChanged += new System.EventHandler(this.checkEditRate_CheckedChanged);
            // 
            // textEditRateToNetNone
            // 
            this.textEditRateToNetNone.EnterMoveNextControl = true;
            this.textEditRateToNetNone.Location = new System.Drawing.Point(6, 140);
            this.textEditRateToNetNone.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateToNetNone.Name = "textEditRateToNetNone";
            this.textEditRateToNetNone.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRateToNetNone.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateToNetNone.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateToNetNone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateToNetNone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateToNetNone.Properties.Mask.EditMask = "##0.0### €/kWh";
            this.textEditRateToNetNone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateToNetNone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateToNetNone.Size = new System.Drawing.Size(109, 20);
            this.textEditRateToNetNone.TabIndex = 130;
            // 
            // checkEditRateToNet
            // 
            this.checkEditRateToNet.Location = new System.Drawing.Point(4, 111);
            this.checkEditRateToNet.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditRateToNet.Name = "checkEditRateToNet";
            this.checkEditRateToNet.Properties.Caption = "Incentivo sull\'energia immessa in rete:";
            this.checkEditRateToNet.Size = new System.Drawing.Size(590, 19);
            this.checkEditRateToNet.TabIndex = 129;
            this.checkEditRateToNet.CheckedChanged += new System.EventHandler(this.checkEditRate_CheckedChanged);
            // 
            // textEditRateProductionNone
            // 
            this.textEditRateProductionNone.EnterMoveNextControl = true;
            this.textEditRateProductionNone.Location = new System.Drawing.Point(6, 81);
            this.textEditRateProductionNone.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRateProductionNone.Name = "textEditRateProductionNone";
            this.textEditRateProductionNone.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRateProductionNone.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRateProductionNone.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRateProductionNone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRateProductionNone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRateProductionNone.Properties.Mask.EditMask = "##0.0### €/kWh";
        }
        #endregion
    }
}
#pragma warning restore 1591
