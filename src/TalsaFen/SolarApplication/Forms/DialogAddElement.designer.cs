namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogAddElement
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogAddElement));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControlModel = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.textEditModel = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControlNModules = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNModules = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNModules.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // textEditName
            // 
            this.textEditName.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditName.Properties.Appearance.ForeColor")));
            this.textEditName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // spinEditNumber
            // 
            resources.ApplyResources(this.spinEditNumber, "spinEditNumber");
            this.spinEditNumber.Name = "spinEditNumber";
            this.spinEditNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNumber.Properties.IsFloatValue = false;
            this.spinEditNumber.Properties.Mask.EditMask = resources.GetString("spinEditNumber.Properties.Mask.EditMask");
            this.spinEditNumber.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditNumber.EditValueChanged += new System.EventHandler(this.spinEditNumber_EditValueChanged);
            // 
            // labelControlNumber
            // 
            resources.ApplyResources(this.labelControlNumber, "labelControlNumber");
            this.labelControlNumber.Name = "labelControlNumber";
            // 
            // labelControlModel
            // 
            resources.ApplyResources(this.labelControlModel, "labelControlModel");
            this.labelControlModel.Name = "labelControlModel";
            // 
            // simpleButtonSelect
            // 
            resources.ApplyResources(this.simpleButtonSelect, "simpleButtonSelect");
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Click += new System.EventHandler(this.simpleButtonSelect_Click);
            // 
            // textEditModel
            // 
            this.textEditModel.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditModel, "textEditModel");
            this.textEditModel.Name = "textEditModel";
            this.textEditModel.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditModel.Properties.Appearance.ForeColor")));
            this.textEditModel.Properties.Appearance.Options.UseForeColor = true;
            this.textEditModel.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditModel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditModel.Properties.ReadOnly = true;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // labelControlNModules
            // 
            resources.ApplyResources(this.labelControlNModules, "labelControlNModules");
            this.labelControlNModules.Name = "labelControlNModules";
            // 
            // spinEditNModules
            // 
            resources.ApplyResources(this.spinEditNModules, "spinEditNModules");
            this.spinEditNModules.Name = "spinEditNModules";
            this.spinEditNModules.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditNModules.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditNModules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNModules.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNModules.Properties.IsFloatValue = false;
            this.spinEditNModules.Properties.Mask.EditMask = resources.GetString("spinEditNModules.Properties.Mask.EditMask");
            this.spinEditNModules.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditNModules.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DialogAddElement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.spinEditNModules);
            this.Controls.Add(this.labelControlNModules);
            this.Controls.Add(this.textEditModel);
            this.Controls.Add(this.simpleButtonSelect);
            this.Controls.Add(this.labelControlModel);
            this.Controls.Add(this.spinEditNumber);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogAddElement";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNModules.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.SpinEdit spinEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.LabelControl labelControlModel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraEditors.TextEdit textEditModel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.LabelControl labelControlNModules;
        private DevExpress.XtraEditors.SpinEdit spinEditNModules;

    }
}
