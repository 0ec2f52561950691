namespace TalsaFen.SolarApplication.Controls
{
    partial class ElectricLoadsProfileEdit
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControlElectricLoads = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSaveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLoadProfile = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelLoad = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddLoad = new DevExpress.XtraEditors.SimpleButton();
            this.ElectricLoadsCntrl = new TalsaFen.SolarApplication.Controls.ElectricLoadsListControl();
            this.labelControlHour = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeek = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMonth = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYear = new DevExpress.XtraEditors.LabelControl();
            this.textYear = new DevExpress.XtraEditors.TextEdit();
            this.boolShowControlYear = new TalsaFen.SolarApplication.Controls.Base.BoolShowControl();
            this.boolShowControlWeek = new TalsaFen.SolarApplication.Controls.Base.BoolShowControl();
            this.hourDayValueControl = new TalsaFen.SolarApplication.Controls.Base.HourDayValueControl();
            this.xtraTabControlProfile = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageData = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGraph = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlGraphMonth = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlElectricLoads)).BeginInit();
            this.groupControlElectricLoads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProfile)).BeginInit();
            this.xtraTabControlProfile.SuspendLayout();
            this.xtraTabPageData.SuspendLayout();
            this.xtraTabPageGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGraphMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlElectricLoads
            // 
            this.groupControlElectricLoads.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlElectricLoads.Controls.Add(this.simpleButtonCopy);
            this.groupControlElectricLoads.Controls.Add(this.simpleButtonSaveProfile);
            this.groupControlElectricLoads.Controls.Add(this.simpleButtonLoadProfile);
            this.groupControlElectricLoads.Controls.Add(this.simpleButtonEdit);
            this.groupControlElectricLoads.Controls.Add(this.simpleButtonDelLoad);
            this.groupControlElectricLoads.Controls.Add(this.simpleButtonAddLoad);
            this.groupControlElectricLoads.Controls.Add(this.ElectricLoadsCntrl);
            this.groupControlElectricLoads.Location = new System.Drawing.Point(3, 3);
            this.groupControlElectricLoads.Name = "groupControlElectricLoads";
            this.groupControlElectricLoads.Size = new System.Drawing.Size(603, 228);
            this.groupControlElectricLoads.TabIndex = 92;
            // 
            // simpleButtonCopy
            // 
            this.simpleButtonCopy.AllowFocus = false;
            this.simpleButtonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCopy.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonCopy.Image = global::TalsaFen.SolarApplication.Properties.Resources.Copy;
            this.simpleButtonCopy.Location = new System.Drawing.Point(471, 1);
            this.simpleButtonCopy.Name = "simpleButtonCopy";
            this.simpleButtonCopy.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonCopy.TabIndex = 119;
            this.simpleButtonCopy.Text = "simpleButton1";
            this.simpleButtonCopy.ToolTip = "Aggiunge un consumo di dispositivo elettrico partendo dai dati di quello selezion" +
                "ato";
            this.simpleButtonCopy.Click += new System.EventHandler(this.simpleButtonCopy_Click);
            // 
            // simpleButtonSaveProfile
            // 
            this.simpleButtonSaveProfile.AllowFocus = false;
            this.simpleButtonSaveProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonSaveProfile.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonSaveProfile.Image = global::TalsaFen.SolarApplication.Properties.Resources.SaveToDb;
            this.simpleButtonSaveProfile.Location = new System.Drawing.Point(572, 1);
            this.simpleButtonSaveProfile.Name = "simpleButtonSaveProfile";
            this.simpleButtonSaveProfile.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonSaveProfile.TabIndex = 118;
            this.simpleButtonSaveProfile.Text = "simpleButton1";
            this.simpleButtonSaveProfile.ToolTip = "Salva in archivio il seguente profilo di consumi";
            this.simpleButtonSaveProfile.Visible = false;
            this.simpleButtonSaveProfile.Click += new System.EventHandler(this.simpleButtonSaveProfile_Click);
            // 
            // simpleButtonLoadProfile
            // 
            this.simpleButtonLoadProfile.AllowFocus = false;
            this.simpleButtonLoadProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonLoadProfile.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonLoadProfile.Image = global::TalsaFen.SolarApplication.Properties.Resources.OpenFromDb;
            this.simpleButtonLoadProfile.Location = new System.Drawing.Point(548, 1);
            this.simpleButtonLoadProfile.Name = "simpleButtonLoadProfile";
            this.simpleButtonLoadProfile.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonLoadProfile.TabIndex = 117;
            this.simpleButtonLoadProfile.Text = "simpleButton1";
            this.simpleButtonLoadProfile.ToolTip = "Legge da archivio un profilo di consumi";
            this.simpleButtonLoadProfile.Visible = false;
            this.simpleButtonLoadProfile.Click += new System.EventHandler(this.simpleButtonLoadProfile_Click);
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.AllowFocus = false;
            this.simpleButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEdit.Image = global::TalsaFen.SolarApplication.Properties.Resources.Edit;
            this.simpleButtonEdit.Location = new System.Drawing.Point(495, 1);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonEdit.TabIndex = 116;
            this.simpleButtonEdit.Text = "simpleButton1";
            this.simpleButtonEdit.ToolTip = "Modifica il consumo di dispositivo elettrico selezionato";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonDelLoad
            // 
            this.simpleButtonDelLoad.AllowFocus = false;
            this.simpleButtonDelLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDelLoad.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonDelLoad.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.simpleButtonDelLoad.Location = new System.Drawing.Point(519, 1);
            this.simpleButtonDelLoad.Name = "simpleButtonDelLoad";
            this.simpleButtonDelLoad.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonDelLoad.TabIndex = 115;
            this.simpleButtonDelLoad.Text = "Clear";
            this.simpleButtonDelLoad.ToolTip = "Elimina il consumo di dispositivo elettrico selezionato";
            this.simpleButtonDelLoad.Click += new System.EventHandler(this.simpleButtonDelLoad_Click);
            // 
            // simpleButtonAddLoad
            // 
            this.simpleButtonAddLoad.AllowFocus = false;
            this.simpleButtonAddLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAddLoad.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonAddLoad.Image = global::TalsaFen.SolarApplication.Properties.Resources.AddLoad;
            this.simpleButtonAddLoad.Location = new System.Drawing.Point(447, 1);
            this.simpleButtonAddLoad.Name = "simpleButtonAddLoad";
            this.simpleButtonAddLoad.Size = new System.Drawing.Size(24, 20);
            this.simpleButtonAddLoad.TabIndex = 114;
            this.simpleButtonAddLoad.Text = "simpleButton1";
            this.simpleButtonAddLoad.ToolTip = "Aggiunge un consumo di dispositivo elettrico";
            this.simpleButtonAddLoad.Click += new System.EventHandler(this.simpleButtonAddLoad_Click);
            // 
            // ElectricLoadsCntrl
            // 
            this.ElectricLoadsCntrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ElectricLoadsCntrl.App = null;
            this.ElectricLoadsCntrl.DoubleClickEdit = false;
            this.ElectricLoadsCntrl.DoubleClickShow = false;
            this.ElectricLoadsCntrl.Loads = null;
            this.ElectricLoadsCntrl.Location = new System.Drawing.Point(2, 27);
            this.ElectricLoadsCntrl.Name = "ElectricLoadsCntrl";
            this.ElectricLoadsCntrl.SelectMultiline = true;
            this.ElectricLoadsCntrl.Size = new System.Drawing.Size(597, 200);
            this.ElectricLoadsCntrl.TabIndex = 90;
            // 
            // labelControlHour
            // 
            this.labelControlHour.Location = new System.Drawing.Point(5, 246);
            this.labelControlHour.Name = "labelControlHour";
            this.labelControlHour.Size = new System.Drawing.Size(96, 16);
            this.labelControlHour.TabIndex = 93;
            this.labelControlHour.Text = "Consumo orario:";
            // 
            // labelControlWeek
            // 
            this.labelControlWeek.Location = new System.Drawing.Point(5, 397);
            this.labelControlWeek.Name = "labelControlWeek";
            this.labelControlWeek.Size = new System.Drawing.Size(148, 16);
            this.labelControlWeek.TabIndex = 94;
            this.labelControlWeek.Text = "Distribuzione settimanale:";
            // 
            // labelControlMonth
            // 
            this.labelControlMonth.Location = new System.Drawing.Point(5, 485);
            this.labelControlMonth.Name = "labelControlMonth";
            this.labelControlMonth.Size = new System.Drawing.Size(126, 16);
            this.labelControlMonth.TabIndex = 96;
            this.labelControlMonth.Text = "Distribuzione mensile:";
            // 
            // labelControlYear
            // 
            this.labelControlYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlYear.Location = new System.Drawing.Point(272, 240);
            this.labelControlYear.Name = "labelControlYear";
            this.labelControlYear.Size = new System.Drawing.Size(138, 16);
            this.labelControlYear.TabIndex = 98;
            this.labelControlYear.Text = "Consumo annuale totale";
            // 
            // textYear
            // 
            this.textYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textYear.Location = new System.Drawing.Point(431, 238);
            this.textYear.Margin = new System.Windows.Forms.Padding(4);
            this.textYear.Name = "textYear";
            this.textYear.Properties.AllowFocused = false;
            this.textYear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.textYear.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textYear.Properties.Appearance.Options.UseBackColor = true;
            this.textYear.Properties.Appearance.Options.UseForeColor = true;
            this.textYear.Properties.Appearance.Options.UseTextOptions = true;
            this.textYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textYear.Properties.Mask.EditMask = "########0.0## kWh";
            this.textYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textYear.Properties.ReadOnly = true;
            this.textYear.Size = new System.Drawing.Size(172, 20);
            this.textYear.TabIndex = 99;
            // 
            // boolShowControlYear
            // 
            this.boolShowControlYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.boolShowControlYear.BoolVector = null;
            this.boolShowControlYear.Edit = false;
            this.boolShowControlYear.Location = new System.Drawing.Point(3, 507);
            this.boolShowControlYear.Name = "boolShowControlYear";
            this.boolShowControlYear.Size = new System.Drawing.Size(607, 60);
            this.boolShowControlYear.TabIndex = 97;
            // 
            // boolShowControlWeek
            // 
            this.boolShowControlWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.boolShowControlWeek.BoolVector = null;
            this.boolShowControlWeek.Edit = false;
            this.boolShowControlWeek.Location = new System.Drawing.Point(3, 419);
            this.boolShowControlWeek.Name = "boolShowControlWeek";
            this.boolShowControlWeek.Size = new System.Drawing.Size(603, 60);
            this.boolShowControlWeek.TabIndex = 95;
            // 
            // hourDayValueControl
            // 
            this.hourDayValueControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hourDayValueControl.DataVector = null;
            this.hourDayValueControl.Edit = false;
            this.hourDayValueControl.Location = new System.Drawing.Point(3, 268);
            this.hourDayValueControl.MaxValue = 0;
            this.hourDayValueControl.Name = "hourDayValueControl";
            this.hourDayValueControl.Size = new System.Drawing.Size(603, 123);
            this.hourDayValueControl.TabIndex = 0;
            // 
            // xtraTabControlProfile
            // 
            this.xtraTabControlProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControlProfile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlProfile.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControlProfile.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlProfile.Name = "xtraTabControlProfile";
            this.xtraTabControlProfile.SelectedTabPage = this.xtraTabPageData;
            this.xtraTabControlProfile.Size = new System.Drawing.Size(616, 610);
            this.xtraTabControlProfile.TabIndex = 100;
            this.xtraTabControlProfile.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageData,
            this.xtraTabPageGraph});
            // 
            // xtraTabPageData
            // 
            this.xtraTabPageData.Controls.Add(this.groupControlElectricLoads);
            this.xtraTabPageData.Controls.Add(this.textYear);
            this.xtraTabPageData.Controls.Add(this.hourDayValueControl);
            this.xtraTabPageData.Controls.Add(this.labelControlYear);
            this.xtraTabPageData.Controls.Add(this.labelControlHour);
            this.xtraTabPageData.Controls.Add(this.boolShowControlYear);
            this.xtraTabPageData.Controls.Add(this.labelControlWeek);
            this.xtraTabPageData.Controls.Add(this.labelControlMonth);
            this.xtraTabPageData.Controls.Add(this.boolShowControlWeek);
            this.xtraTabPageData.Name = "xtraTabPageData";
            this.xtraTabPageData.Size = new System.Drawing.Size(610, 581);
            this.xtraTabPageData.Text = "Dati";
            // 
            // xtraTabPageGraph
            // 
            this.xtraTabPageGraph.Controls.Add(this.panelControlGraphMonth);
            this.xtraTabPageGraph.Name = "xtraTabPageGraph";
            this.xtraTabPageGraph.Size = new System.Drawing.Size(610, 581);
            this.xtraTabPageGraph.Text = "Grafico dei consumi mensili";
            // 
            // panelControlGraphMonth
            // 
            this.panelControlGraphMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlGraphMonth.Location = new System.Drawing.Point(14, 18);
            this.panelControlGraphMonth.Name = "panelControlGraphMonth";
            this.panelControlGraphMonth.Size = new System.Drawing.Size(580, 542);
            this.panelControlGraphMonth.TabIndex = 0;
            // 
            // ElectricLoadsProfileEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.xtraTabControlProfile);
            this.Name = "ElectricLoadsProfileEdit";
            this.Size = new System.Drawing.Size(621, 613);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlElectricLoads)).EndInit();
            this.groupControlElectricLoads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProfile)).EndInit();
            this.xtraTabControlProfile.ResumeLayout(false);
            this.xtraTabPageData.ResumeLayout(false);
            this.xtraTabPageData.PerformLayout();
            this.xtraTabPageGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGraphMonth)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlElectricLoads;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelLoad;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddLoad;
        private ElectricLoadsListControl ElectricLoadsCntrl;

        private Base.HourDayValueControl hourDayValueControl;
        private DevExpress.XtraEditors.LabelControl labelControlHour;
        private DevExpress.XtraEditors.LabelControl labelControlWeek;
        private Base.BoolShowControl boolShowControlWeek;
        private DevExpress.XtraEditors.LabelControl labelControlMonth;
        private Base.BoolShowControl boolShowControlYear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSaveProfile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoadProfile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopy;
        private DevExpress.XtraEditors.LabelControl labelControlYear;
        private DevExpress.XtraEditors.TextEdit textYear;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProfile;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageData;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGraph;
        private DevExpress.XtraEditors.PanelControl panelControlGraphMonth;
    }
}
