namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogSystemEnergyYeld
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogSystemEnergyYeld));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.treeListSystem = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnSys = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEnergyYeld = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPower = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNModules = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEnergyYeldPerc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonPrint);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonPrint
            // 
            resources.ApplyResources(this.simpleButtonPrint, "simpleButtonPrint");
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButtonPrint_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // treeListSystem
            // 
            this.treeListSystem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnSys,
            this.treeListColumnEnergyYeld,
            this.treeListColumnPower,
            this.treeListColumnNModules,
            this.treeListColumnEnergyYeldPerc});
            resources.ApplyResources(this.treeListSystem, "treeListSystem");
            this.treeListSystem.Name = "treeListSystem";
            this.treeListSystem.OptionsView.EnableAppearanceOddRow = true;
            this.treeListSystem.OptionsView.ShowIndicator = false;
            this.treeListSystem.SelectImageList = this.imageList;
            // 
            // treeListColumnSys
            // 
            resources.ApplyResources(this.treeListColumnSys, "treeListColumnSys");
            this.treeListColumnSys.FieldName = "treeListColumnText";
            this.treeListColumnSys.Name = "treeListColumnSys";
            this.treeListColumnSys.OptionsColumn.AllowEdit = false;
            this.treeListColumnSys.OptionsColumn.AllowMove = false;
            this.treeListColumnSys.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnSys.OptionsColumn.AllowSort = false;
            this.treeListColumnSys.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnEnergyYeld
            // 
            this.treeListColumnEnergyYeld.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnEnergyYeld.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.treeListColumnEnergyYeld, "treeListColumnEnergyYeld");
            this.treeListColumnEnergyYeld.FieldName = "Produzione energia annuale [kWh/anno]";
            this.treeListColumnEnergyYeld.Name = "treeListColumnEnergyYeld";
            this.treeListColumnEnergyYeld.OptionsColumn.AllowEdit = false;
            this.treeListColumnEnergyYeld.OptionsColumn.AllowMove = false;
            this.treeListColumnEnergyYeld.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnEnergyYeld.OptionsColumn.AllowSort = false;
            this.treeListColumnEnergyYeld.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnPower
            // 
            this.treeListColumnPower.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnPower.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.treeListColumnPower, "treeListColumnPower");
            this.treeListColumnPower.FieldName = "Potenza [W]";
            this.treeListColumnPower.Name = "treeListColumnPower";
            this.treeListColumnPower.OptionsColumn.AllowEdit = false;
            this.treeListColumnPower.OptionsColumn.AllowMove = false;
            this.treeListColumnPower.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnPower.OptionsColumn.AllowSort = false;
            this.treeListColumnPower.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnNModules
            // 
            this.treeListColumnNModules.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnNModules.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.treeListColumnNModules, "treeListColumnNModules");
            this.treeListColumnNModules.FieldName = "Numero moduli";
            this.treeListColumnNModules.Name = "treeListColumnNModules";
            this.treeListColumnNModules.OptionsColumn.AllowEdit = false;
            this.treeListColumnNModules.OptionsColumn.AllowMove = false;
            this.treeListColumnNModules.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnNModules.OptionsColumn.AllowSort = false;
            this.treeListColumnNModules.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnEnergyYeldPerc
            // 
            this.treeListColumnEnergyYeldPerc.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnEnergyYeldPerc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.treeListColumnEnergyYeldPerc, "treeListColumnEnergyYeldPerc");
            this.treeListColumnEnergyYeldPerc.FieldName = "Produzione percentuale [%]";
            this.treeListColumnEnergyYeldPerc.Name = "treeListColumnEnergyYeldPerc";
            this.treeListColumnEnergyYeldPerc.OptionsColumn.AllowEdit = false;
            this.treeListColumnEnergyYeldPerc.OptionsColumn.AllowMove = false;
            this.treeListColumnEnergyYeldPerc.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnEnergyYeldPerc.OptionsColumn.AllowSort = false;
            this.treeListColumnEnergyYeldPerc.OptionsColumn.ReadOnly = true;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DialogSystemEnergyYeld
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListSystem);
            this.Controls.Add(this.panelControlButtons);
            this.MinimizeBox = false;
            this.Name = "DialogSystemEnergyYeld";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraTreeList.TreeList treeListSystem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSys;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEnergyYeld;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPower;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNModules;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEnergyYeldPerc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
        internal DevExpress.XtraPrinting.PrintingSystem printingSystem;
    }
}
