using System.Windows.Forms;
namespace TalsaFen.SolarApplication.Controls
{
    partial class EconomicPageControl
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            // 
            // textEditRateProductionNone
            // 
            this.textEditRateProductionNone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRateProductionNone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRateProductionNone.Size = new System.Drawing.Size(109, 20);
            this.textEditRateProductionNone.TabIndex = 128;
            // 
            // checkEditRateProduction
            // 
            this.checkEditRateProduction.Location = new System.Drawing.Point(4, 52);
            this.checkEditRateProduction.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditRateProduction.Name = "checkEditRateProduction";
            this.checkEditRateProduction.Properties.Caption = "Incentivo sull'energia prodotta:";
            this.checkEditRateProduction.Size = new System.Drawing.Size(590, 19);
            this.checkEditRateProduction.TabIndex = 126;
            this.checkEditRateProduction.CheckedChanged += new System.EventHandler(this.checkEditRate_CheckedChanged);
            // 
            // checkEditEnableSalesContract
            // 
            this.checkEditEnableSalesContract.Location = new System.Drawing.Point(4, 11);
            this.checkEditEnableSalesContract.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditEnableSalesContract.Name = "checkEditEnableSalesContract";
            this.checkEditEnableSalesContract.Properties.Caption = "Abilita il contratto di vendita / scambio sul posto";
            this.checkEditEnableSalesContract.Size = new System.Drawing.Size(827, 19);
            this.checkEditEnableSalesContract.TabIndex = 125;
            this.checkEditEnableSalesContract.CheckedChanged += new System.EventHandler(this.checkEditEnableSalesContract_CheckedChanged);
            // 
            // labelControlDM
            // 
            this.labelControlDM.Location = new System.Drawing.Point(21, 88);
            this.labelControlDM.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlDM.Name = "labelControlDM";
            this.labelControlDM.Size = new System.Drawing.Size(164, 13);
            this.labelControlDM.TabIndex = 134;
            this.labelControlDM.Text = "Decreto Ministeriale di riferimento:";
            // 
            // radioGroupDM
            // 
            this.radioGroupDM.Location = new System.Drawing.Point(20, 111);
            this.radioGroupDM.Name = "radioGroupDM";
            this.radioGroupDM.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupDM.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupDM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupDM.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "D.M. 5 maggio 2011"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "D.M. 5 luglio 2012"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nessun incentivo")});
            this.radioGroupDM.Size = new System.Drawing.Size(453, 24);
            this.radioGroupDM.TabIndex = 133;
            this.radioGroupDM.SelectedIndexChanged += new System.EventHandler(this.radioGroupDM_SelectedIndexChanged);
            // 
            // simpleButtonRates
            // 
            this.simpleButtonRates.Location = new System.Drawing.Point(863, 45);
            this.simpleButtonRates.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonRates.Name = "simpleButtonRates";
            this.simpleButtonRates.Size = new System.Drawing.Size(36, 25);
            toolTipItem10.Text = "Visualizza le tariffe incentivanti attualmente in uso";
            superToolTip10.Items.Add(toolTipItem10);
            this.simpleButtonRates.SuperTip = superToolTip10;
            this.simpleButtonRates.TabIndex = 129;
            this.simpleButtonRates.Text = "...";
            this.simpleButtonRates.Click += new System.EventHandler(this.simpleButtonRates_Click);
            // 
            // labelControlRate
            // 
            this.labelControlRate.Location = new System.Drawing.Point(746, 22);
            this.labelControlRate.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlRate.Name = "labelControlRate";
            this.labelControlRate.Size = new System.Drawing.Size(62, 13);
            this.labelControlRate.TabIndex = 128;
            this.labelControlRate.Text = "Tariffa base:";
            // 
            // textEditRate
            // 
            this.textEditRate.EnterMoveNextControl = true;
            this.textEditRate.Location = new System.Drawing.Point(746, 46);
            this.textEditRate.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRate.Name = "textEditRate";
            this.textEditRate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRate.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRate.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRate.Properties.Mask.EditMask = "##0.0### €/kWp";
            this.textEditRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRate.Properties.ReadOnly = true;
            this.textEditRate.Size = new System.Drawing.Size(109, 20);
            this.textEditRate.TabIndex = 127;
            // 
            // labelControlSystemPower
            // 
            this.labelControlSystemPower.Location = new System.Drawing.Point(624, 22);
            this.labelControlSystemPower.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlSystemPower.Name = "labelControlSystemPower";
            this.labelControlSystemPower.Size = new System.Drawing.Size(86, 13);
            this.labelControlSystemPower.TabIndex = 126;
            this.labelControlSystemPower.Text = "Potenza impianto:";
            // 
            // textEditSystemPower
            // 
            this.textEditSystemPower.EnterMoveNextControl = true;
            this.textEditSystemPower.Location = new System.Drawing.Point(624, 46);
            this.textEditSystemPower.Margin = new System.Windows.Forms.Padding(4);
            this.textEditSystemPower.Name = "textEditSystemPower";
            this.textEditSystemPower.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditSystemPower.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSystemPower.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSystemPower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditSystemPower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSystemPower.Properties.Mask.EditMask = "########0.0## kWp";
            this.textEditSystemPower.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditSystemPower.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSystemPower.Properties.ReadOnly = true;
            this.textEditSystemPower.Size = new System.Drawing.Size(114, 20);
            this.textEditSystemPower.TabIndex = 125;
            // 
            // comboBoxEditSystemType
            // 
            this.comboBoxEditSystemType.Location = new System.Drawing.Point(241, 46);
            this.comboBoxEditSystemType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditSystemType.Name = "comboBoxEditSystemType";
            this.comboBoxEditSystemType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditSystemType.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditSystemType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditSystemType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxEditSystemType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSystemType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSystemType.Size = new System.Drawing.Size(375, 20);
            this.comboBoxEditSystemType.TabIndex = 119;
            this.comboBoxEditSystemType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSystemType_SelectedIndexChanged);
            // 
            // labelControlSystemType
            // 
            this.labelControlSystemType.Location = new System.Drawing.Point(241, 22);
            this.labelControlSystemType.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlSystemType.Name = "labelControlSystemType";
            this.labelControlSystemType.Size = new System.Drawing.Size(134, 13);
            this.labelControlSystemType.TabIndex = 124;
            this.labelControlSystemType.Text = "Integrazione architettonica:";
            // 
            // comboBoxEditContract
            // 
            this.comboBoxEditContract.Location = new System.Drawing.Point(20, 46);
            this.comboBoxEditContract.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditContract.Name = "comboBoxEditContract";
            this.comboBoxEditContract.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditContract.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditContract.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditContract.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxEditContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditContract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditContract.Size = new System.Drawing.Size(213, 20);
            this.comboBoxEditContract.TabIndex = 118;
            this.comboBoxEditContract.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditContract_SelectedIndexChanged);
            // 
            // labelControlContract
            // 
            this.labelControlContract.Location = new System.Drawing.Point(20, 22);
            this.labelControlContract.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlContract.Name = "labelControlContract";
            this.labelControlContract.Size = new System.Drawing.Size(83, 13);
            this.labelControlContract.TabIndex = 123;
            this.labelControlContract.Text = "Tipo di contratto:";
            // 
            // xtraTabPageQuotation
            // 
            this.xtraTabPageQuotation.AutoScroll = true;
            this.xtraTabPageQuotation.Controls.Add(this.groupControlPeriodicCost);
            this.xtraTabPageQuotation.Controls.Add(this.groupControlFixCost);
            this.xtraTabPageQuotation.Controls.Add(this.labelControl1);
            this.xtraTabPageQuotation.Controls.Add(this.textEditGlobalCost);
            this.xtraTabPageQuotation.Controls.Add(this.checkEditNetLinkCostRate);
            this.xtraTabPageQuotation.Controls.Add(this.textEditNetLinkCost);
            this.xtraTabPageQuotation.Controls.Add(this.simpleButtonEstimate);
            this.xtraTabPageQuotation.Controls.Add(this.labelControlMaintenanceSystem);
            this.xtraTabPageQuotation.Controls.Add(this.textMaintenanceSystem);
            this.xtraTabPageQuotation.Controls.Add(this.labelControlMaintenanceSystemPerc);
            this.xtraTabPageQuotation.Controls.Add(this.textMaintenanceSystemPerc);
            this.xtraTabPageQuotation.Controls.Add(this.labelControlSystemCost);
            this.xtraTabPageQuotation.Controls.Add(this.textSystemCost);
            this.xtraTabPageQuotation.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageQuotation.Name = "xtraTabPageQuotation";
            this.xtraTabPageQuotation.Size = new System.Drawing.Size(1416, 780);
            this.xtraTabPageQuotation.Text = "Costi";
            // 
            // groupControlPeriodicCost
            // 
            this.groupControlPeriodicCost.Controls.Add(this.gridControlPeriodicCost);
            this.groupControlPeriodicCost.Controls.Add(this.simpleButtonAddPeriodic);
            this.groupControlPeriodicCost.Controls.Add(this.simpleButtonRemovePeriodic);
            this.groupControlPeriodicCost.Location = new System.Drawing.Point(20, 233);
            this.groupControlPeriodicCost.Name = "groupControlPeriodicCost";
            this.groupControlPeriodicCost.Size = new System.Drawing.Size(854, 188);
            this.groupControlPeriodicCost.TabIndex = 124;
            this.groupControlPeriodicCost.Text = "Costi periodici";
            // 
            // gridControlPeriodicCost.EmbeddedNavigator
            // 
            this.gridControlPeriodicCost.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPeriodicCost.Location = new System.Drawing.Point(6, 26);
            this.gridControlPeriodicCost.MainView = this.gridViewPeriodic;
            this.gridControlPeriodicCost.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPeriodicCost.Name = "gridControlPeriodicCost";
            this.gridControlPeriodicCost.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditDescP,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemCalcEdit1});
            this.gridControlPeriodicCost.Size = new System.Drawing.Size(842, 154);
            this.gridControlPeriodicCost.TabIndex = 108;
            this.gridControlPeriodicCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPeriodic});
            this.gridControlPeriodicCost.Validated += new System.EventHandler(this.text_Validated);
            // 
            // gridViewPeriodic
            // 
            this.gridViewPeriodic.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDescP,
            this.gridColumnPeriod,
            this.gridColumnDuration,
            this.gridColumnAmountP});
            this.gridViewPeriodic.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewPeriodic.GridControl = this.gridControlPeriodicCost;
            this.gridViewPeriodic.Name = "gridViewPeriodic";
            this.gridViewPeriodic.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPeriodic.OptionsCustomization.AllowFilter = false;
            this.gridViewPeriodic.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPeriodic.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPeriodic.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPeriodic.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPeriodic.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPeriodic.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPeriodic.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPeriodic.OptionsView.ShowGroupPanel = false;
            this.gridViewPeriodic.OptionsView.ShowIndicator = false;
            this.gridViewPeriodic.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPeriodic_CustomUnboundColumnData);
            // 
            // gridColumnDescP
            // 
            this.gridColumnDescP.Caption = "Descrizione";
            this.gridColumnDescP.ColumnEdit = this.repositoryItemTextEditDescP;
            this.gridColumnDescP.FieldName = "gridColumnDescP";
            this.gridColumnDescP.Name = "gridColumnDescP";
            this.gridColumnDescP.OptionsColumn.AllowMove = false;
            this.gridColumnDescP.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDescP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnDescP.Visible = true;
            this.gridColumnDescP.VisibleIndex = 0;
            this.gridColumnDescP.Width = 317;
            // 
            // repositoryItemTextEditDescP
            // 
            this.repositoryItemTextEditDescP.AutoHeight = false;
            this.repositoryItemTextEditDescP.Name = "repositoryItemTextEditDescP";
            // 
            // gridColumnPeriod
            // 
            this.gridColumnPeriod.Caption = "Periodo";
            this.gridColumnPeriod.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumnPeriod.FieldName = "gridColumnPeriod";
            this.gridColumnPeriod.Name = "gridColumnPeriod";
            this.gridColumnPeriod.OptionsColumn.AllowMove = false;
            this.gridColumnPeriod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPeriod.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnPeriod.Visible = true;
            this.gridColumnPeriod.VisibleIndex = 1;
            this.gridColumnPeriod.Width = 57;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumnDuration
            // 
            this.gridColumnDuration.Caption = "Durata";
            this.gridColumnDuration.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumnDuration.FieldName = "gridColumnDuration";
            this.gridColumnDuration.Name = "gridColumnDuration";
            this.gridColumnDuration.OptionsColumn.AllowMove = false;
            this.gridColumnDuration.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDuration.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnDuration.Visible = true;
            this.gridColumnDuration.VisibleIndex = 2;
            this.gridColumnDuration.Width = 57;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.IsFloatValue = false;
            this.repositoryItemSpinEdit2.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumnAmountP
            // 
            this.gridColumnAmountP.Caption = "Importo";
            this.gridColumnAmountP.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumnAmountP.FieldName = "gridColumnAmountP";
            this.gridColumnAmountP.Name = "gridColumnAmountP";
            this.gridColumnAmountP.OptionsColumn.AllowMove = false;
            this.gridColumnAmountP.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmountP.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnAmountP.Visible = true;
            this.gridColumnAmountP.VisibleIndex = 3;
            this.gridColumnAmountP.Width = 163;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // simpleButtonAddPeriodic
            // 
            this.simpleButtonAddPeriodic.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonAddPeriodic.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.simpleButtonAddPeriodic.Appearance.Options.UseFont = true;
            this.simpleButtonAddPeriodic.Appearance.Options.UseForeColor = true;
            this.simpleButtonAddPeriodic.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonAddPeriodic.Image = global::TalsaFen.SolarApplication.Properties.Resources.AddLoad;
            this.simpleButtonAddPeriodic.Location = new System.Drawing.Point(800, 0);
            this.simpleButtonAddPeriodic.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonAddPeriodic.Name = "simpleButtonAddPeriodic";
            this.simpleButtonAddPeriodic.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonAddPeriodic.TabIndex = 110;
            this.simpleButtonAddPeriodic.Text = "+";
            this.simpleButtonAddPeriodic.ToolTip = "Aggiunge un costo periodico";
            this.simpleButtonAddPeriodic.Click += new System.EventHandler(this.simpleButtonAddPeriodic_Click);
            // 
            // simpleButtonRemovePeriodic
            // 
            this.simpleButtonRemovePeriodic.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonRemovePeriodic.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.simpleButtonRemovePeriodic.Appearance.Options.UseFont = true;
            this.simpleButtonRemovePeriodic.Appearance.Options.UseForeColor = true;
            this.simpleButtonRemovePeriodic.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonRemovePeriodic.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.simpleButtonRemovePeriodic.Location = new System.Drawing.Point(824, 0);
            this.simpleButtonRemovePeriodic.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonRemovePeriodic.Name = "simpleButtonRemovePeriodic";
            this.simpleButtonRemovePeriodic.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonRemovePeriodic.TabIndex = 111;
            this.simpleButtonRemovePeriodic.Text = "-";
            this.simpleButtonRemovePeriodic.ToolTip = "Elimina il costo periodico selezionato";
            this.simpleButtonRemovePeriodic.Click += new System.EventHandler(this.simpleButtonRemovePeriodic_Click);
            // 
            // groupControlFixCost
            // 
            this.groupControlFixCost.Controls.Add(this.simpleButtonAddFix);
            this.groupControlFixCost.Controls.Add(this.simpleButtonRemoveFix);
            this.groupControlFixCost.Controls.Add(this.gridControlFixCost);
            this.groupControlFixCost.Location = new System.Drawing.Point(20, 427);
            this.groupControlFixCost.Name = "groupControlFixCost";
            this.groupControlFixCost.Size = new System.Drawing.Size(854, 189);
            this.groupControlFixCost.TabIndex = 123;
            this.groupControlFixCost.Text = "Costi straordinari";
            // 
            // simpleButtonAddFix
            // 
            this.simpleButtonAddFix.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonAddFix.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.simpleButtonAddFix.Appearance.Options.UseFont = true;
            this.simpleButtonAddFix.Appearance.Options.UseForeColor = true;
            this.simpleButtonAddFix.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonAddFix.Image = global::TalsaFen.SolarApplication.Properties.Resources.AddLoad;
            this.simpleButtonAddFix.Location = new System.Drawing.Point(800, 1);
            this.simpleButtonAddFix.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonAddFix.Name = "simpleButtonAddFix";
            this.simpleButtonAddFix.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonAddFix.TabIndex = 114;
            this.simpleButtonAddFix.Text = "+";
            this.simpleButtonAddFix.ToolTip = "Aggiunge un costo straordinario";
            this.simpleButtonAddFix.Click += new System.EventHandler(this.simpleButtonAddFix_Click);
            // 
            // simpleButtonRemoveFix
            // 
            this.simpleButtonRemoveFix.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonRemoveFix.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.simpleButtonRemoveFix.Appearance.Options.UseFont = true;
            this.simpleButtonRemoveFix.Appearance.Options.UseForeColor = true;
            this.simpleButtonRemoveFix.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonRemoveFix.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.simpleButtonRemoveFix.Location = new System.Drawing.Point(824, 1);
            this.simpleButtonRemoveFix.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonRemoveFix.Name = "simpleButtonRemoveFix";
            this.simpleButtonRemoveFix.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonRemoveFix.TabIndex = 115;
            this.simpleButtonRemoveFix.Text = "-";
            this.simpleButtonRemoveFix.ToolTip = "Elimina il costo straordinario selezionato";
            this.simpleButtonRemoveFix.Click += new System.EventHandler(this.simpleButtonRemoveFix_Click);
            // 
            // gridControlFixCost.EmbeddedNavigator
            // 
            this.gridControlFixCost.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlFixCost.Location = new System.Drawing.Point(6, 26);
            this.gridControlFixCost.MainView = this.gridViewFix;
            this.gridControlFixCost.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlFixCost.Name = "gridControlFixCost";
            this.gridControlFixCost.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemCalcEdit2});
            this.gridControlFixCost.Size = new System.Drawing.Size(842, 154);
            this.gridControlFixCost.TabIndex = 112;
            this.gridControlFixCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFix});
            this.gridControlFixCost.Validated += new System.EventHandler(this.text_Validated);
            // 
            // gridViewFix
            // 
            this.gridViewFix.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDescF,
            this.gridColumnYear,
            this.gridColumnAmountF});
            this.gridViewFix.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewFix.GridControl = this.gridControlFixCost;
            this.gridViewFix.Name = "gridViewFix";
            this.gridViewFix.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFix.OptionsCustomization.AllowFilter = false;
            this.gridViewFix.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFix.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFix.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFix.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFix.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewFix.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewFix.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFix.OptionsView.ShowGroupPanel = false;
            this.gridViewFix.OptionsView.ShowIndicator = false;
            this.gridViewFix.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewFix_CustomUnboundColumnData);
            // 
            // gridColumnDescF
            // 
            this.gridColumnDescF.Caption = "Descrizione";
            this.gridColumnDescF.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumnDescF.FieldName = "gridColumnDescF";
            this.gridColumnDescF.Name = "gridColumnDescF";
            this.gridColumnDescF.OptionsColumn.AllowMove = false;
            this.gridColumnDescF.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDescF.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnDescF.Visible = true;
            this.gridColumnDescF.VisibleIndex = 0;
            this.gridColumnDescF.Width = 381;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumnYear
            // 
            this.gridColumnYear.Caption = "Anno";
            this.gridColumnYear.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumnYear.FieldName = "gridColumnYear";
            this.gridColumnYear.Name = "gridColumnYear";
            this.gridColumnYear.OptionsColumn.AllowMove = false;
            this.gridColumnYear.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnYear.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumnYear.Visible = true;
            this.gridColumnYear.VisibleIndex = 1;
            this.gridColumnYear.Width = 57;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.IsFloatValue = false;
            this.repositoryItemSpinEdit4.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridColumnAmountF
            // 
            this.gridColumnAmountF.Caption = "Importo";
            this.gridColumnAmountF.ColumnEdit = this.repositoryItemCalcEdit2;
            this.gridColumnAmountF.FieldName = "gridColumnAmountF";
            this.gridColumnAmountF.Name = "gridColumnAmountF";
            this.gridColumnAmountF.OptionsColumn.AllowMove = false;
            this.gridColumnAmountF.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmountF.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnAmountF.Visible = true;
            this.gridColumnAmountF.VisibleIndex = 2;
            this.gridColumnAmountF.Width = 163;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 81);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(123, 13);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Text = "Costo totale dell'impianto ";
            // 
            // textEditGlobalCost
            // 
            this.textEditGlobalCost.Location = new System.Drawing.Point(303, 79);
            this.textEditGlobalCost.Margin = new System.Windows.Forms.Padding(4);
            this.textEditGlobalCost.Name = "textEditGlobalCost";
            this.textEditGlobalCost.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEditGlobalCost.Properties.Appearance.Options.UseForeColor = true;
            this.textEditGlobalCost.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditGlobalCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditGlobalCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditGlobalCost.Properties.Mask.EditMask = "c2";
            this.textEditGlobalCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditGlobalCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditGlobalCost.Properties.ReadOnly = true;
            this.textEditGlobalCost.Size = new System.Drawing.Size(141, 20);
            this.textEditGlobalCost.TabIndex = 121;
            this.textEditGlobalCost.ToolTip = "Costo di manutenzione totale nel periodo di osservazione dell'impianto";
            // 
            // checkEditNetLinkCostRate
            // 
            this.checkEditNetLinkCostRate.Location = new System.Drawing.Point(18, 49);
            this.checkEditNetLinkCostRate.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditNetLinkCostRate.Name = "checkEditNetLinkCostRate";
            this.checkEditNetLinkCostRate.Properties.Caption = "Costo di allacciamento alla rete";
            this.checkEditNetLinkCostRate.Size = new System.Drawing.Size(245, 19);
            this.checkEditNetLinkCostRate.TabIndex = 120;
            this.checkEditNetLinkCostRate.CheckedChanged += new System.EventHandler(this.checkEditNetLinkCostRate_CheckedChanged);
            // 
            // textEditNetLinkCost
            // 
            this.textEditNetLinkCost.Location = new System.Drawing.Point(303, 49);
            this.textEditNetLinkCost.Margin = new System.Windows.Forms.Padding(4);
            this.textEditNetLinkCost.Name = "textEditNetLinkCost";
            this.textEditNetLinkCost.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditNetLinkCost.Properties.Appearance.Options.UseForeColor = true;
            this.textEditNetLinkCost.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNetLinkCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditNetLinkCost.Properties.Mask.EditMask = "c2";
            this.textEditNetLinkCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditNetLinkCost.Properties.ReadOnly = true;
            this.textEditNetLinkCost.Size = new System.Drawing.Size(143, 20);
            this.textEditNetLinkCost.TabIndex = 117;
            this.textEditNetLinkCost.ToolTip = "Costo di manutenzione totale nel periodo di osservazione dell'impianto";
            this.textEditNetLinkCost.Visible = false;
            // 
            // simpleButtonEstimate
            // 
            this.simpleButtonEstimate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonEstimate.Appearance.Options.UseFont = true;
            this.simpleButtonEstimate.Location = new System.Drawing.Point(453, 18);
            this.simpleButtonEstimate.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonEstimate.Name = "simpleButtonEstimate";
            this.simpleButtonEstimate.Size = new System.Drawing.Size(179, 28);
            this.simpleButtonEstimate.TabIndex = 116;
            this.simpleButtonEstimate.Text = "Preventivo impianto...";
            this.simpleButtonEstimate.ToolTip = "Aggiunge un costo periodico";
            this.simpleButtonEstimate.Visible = false;
            // 
            // labelControlMaintenanceSystem
            // 
            this.labelControlMaintenanceSystem.Location = new System.Drawing.Point(18, 139);
            this.labelControlMaintenanceSystem.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlMaintenanceSystem.Name = "labelControlMaintenanceSystem";
            this.labelControlMaintenanceSystem.Size = new System.Drawing.Size(101, 13);
            this.labelControlMaintenanceSystem.TabIndex = 90;
            this.labelControlMaintenanceSystem.Text = "Manutenzione totale ";
            // 
            // textMaintenanceSystem
            // 
            this.textMaintenanceSystem.Location = new System.Drawing.Point(305, 136);
            this.textMaintenanceSystem.Margin = new System.Windows.Forms.Padding(4);
            this.textMaintenanceSystem.Name = "textMaintenanceSystem";
            this.textMaintenanceSystem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textMaintenanceSystem.Properties.Appearance.Options.UseForeColor = true;
            this.textMaintenanceSystem.Properties.Appearance.Options.UseTextOptions = true;
            this.textMaintenanceSystem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textMaintenanceSystem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMaintenanceSystem.Properties.Mask.EditMask = "c2";
            this.textMaintenanceSystem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textMaintenanceSystem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textMaintenanceSystem.Properties.ReadOnly = true;
            this.textMaintenanceSystem.Size = new System.Drawing.Size(141, 20);
            this.textMaintenanceSystem.TabIndex = 89;
            this.textMaintenanceSystem.ToolTip = "Costo di manutenzione totale nel periodo di osservazione dell'impianto";
            this.textMaintenanceSystem.Validated += new System.EventHandler(this.text_Validated);
            // 
            // labelControlMaintenanceSystemPerc
            // 
            this.labelControlMaintenanceSystemPerc.Location = new System.Drawing.Point(20, 188);
            this.labelControlMaintenanceSystemPerc.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlMaintenanceSystemPerc.Name = "labelControlMaintenanceSystemPerc";
            this.labelControlMaintenanceSystemPerc.Size = new System.Drawing.Size(171, 13);
            this.labelControlMaintenanceSystemPerc.TabIndex = 88;
            this.labelControlMaintenanceSystemPerc.Text = "Manutenzione annua in percentuale";
            // 
            // textMaintenanceSystemPerc
            // 
            this.textMaintenanceSystemPerc.EnterMoveNextControl = true;
            this.textMaintenanceSystemPerc.Location = new System.Drawing.Point(306, 185);
            this.textMaintenanceSystemPerc.Margin = new System.Windows.Forms.Padding(4);
            this.textMaintenanceSystemPerc.Name = "textMaintenanceSystemPerc";
            this.textMaintenanceSystemPerc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textMaintenanceSystemPerc.Properties.Appearance.Options.UseForeColor = true;
            this.textMaintenanceSystemPerc.Properties.Appearance.Options.UseTextOptions = true;
            this.textMaintenanceSystemPerc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textMaintenanceSystemPerc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMaintenanceSystemPerc.Properties.Mask.EditMask = "P2";
            this.textMaintenanceSystemPerc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textMaintenanceSystemPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textMaintenanceSystemPerc.Size = new System.Drawing.Size(91, 20);
            this.textMaintenanceSystemPerc.TabIndex = 87;
            this.textMaintenanceSystemPerc.Validated += new System.EventHandler(this.text_Validated);
            // 
            // labelControlSystemCost
            // 
            this.labelControlSystemCost.Location = new System.Drawing.Point(20, 22);
            this.labelControlSystemCost.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlSystemCost.Name = "labelControlSystemCost";
            this.labelControlSystemCost.Size = new System.Drawing.Size(135, 13);
            this.labelControlSystemCost.TabIndex = 86;
            this.labelControlSystemCost.Text = "Costo realizzazione impianto";
            // 
            // textSystemCost
            // 
            this.textSystemCost.Location = new System.Drawing.Point(303, 19);
            this.textSystemCost.Margin = new System.Windows.Forms.Padding(4);
            this.textSystemCost.Name = "textSystemCost";
            this.textSystemCost.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textSystemCost.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemCost.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textSystemCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textSystemCost.Properties.Mask.EditMask = "c";
            this.textSystemCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textSystemCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textSystemCost.Size = new System.Drawing.Size(143, 20);
            this.textSystemCost.TabIndex = 85;
            this.textSystemCost.Validated += new System.EventHandler(this.text_Validated);
            // 
            // xtraTabPageFinancing
            // 
            this.xtraTabPageFinancing.AutoScroll = true;
            this.xtraTabPageFinancing.Controls.Add(this.labelControlInstallment);
            this.xtraTabPageFinancing.Controls.Add(this.comboBoxInstallment);
            this.xtraTabPageFinancing.Controls.Add(this.textEditInstalment);
            this.xtraTabPageFinancing.Controls.Add(this.textEditFinancingGlobal);
            this.xtraTabPageFinancing.Controls.Add(this.labelControl5);
            this.xtraTabPageFinancing.Controls.Add(this.labelControl3);
            this.xtraTabPageFinancing.Controls.Add(this.spinEditFinancingPeriod);
            this.xtraTabPageFinancing.Controls.Add(this.labelControlFinPeriod);
            this.xtraTabPageFinancing.Controls.Add(this.labelControlInterestYear);
            this.xtraTabPageFinancing.Controls.Add(this.textInterestYear);
            this.xtraTabPageFinancing.Controls.Add(this.labelControlFinancingAmount);
            this.xtraTabPageFinancing.Controls.Add(this.textFinancingAmount);
            this.xtraTabPageFinancing.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageFinancing.Name = "xtraTabPageFinancing";
            this.xtraTabPageFinancing.Size = new System.Drawing.Size(1416, 780);
            this.xtraTabPageFinancing.Text = "Finanziamento";
            // 
            // labelControlInstallment
            // 
            this.labelControlInstallment.Location = new System.Drawing.Point(16, 116);
            this.labelControlInstallment.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlInstallment.Name = "labelControlInstallment";
            this.labelControlInstallment.Size = new System.Drawing.Size(74, 13);
            this.labelControlInstallment.TabIndex = 112;
            this.labelControlInstallment.Text = "Frequenza rate";
            // 
            // comboBoxInstallment
            // 
            this.comboBoxInstallment.Location = new System.Drawing.Point(289, 112);
            this.comboBoxInstallment.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxInstallment.Name = "comboBoxInstallment";
            this.comboBoxInstallment.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxInstallment.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxInstallment.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxInstallment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxInstallment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInstallment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxInstallment.Size = new System.Drawing.Size(132, 20);
        }

    }
}
