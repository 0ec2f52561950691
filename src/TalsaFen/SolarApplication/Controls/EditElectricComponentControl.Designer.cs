namespace TalsaFen.SolarApplication.Controls
{
    partial class EditElectricComponentControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditElectricComponentControl));
            this.textEditEComponent = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonEComponent = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditVerify = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlShowCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEComponent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditVerify.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditEComponent
            // 
            this.textEditEComponent.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditEComponent, "textEditEComponent");
            this.textEditEComponent.Name = "textEditEComponent";
            this.textEditEComponent.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEComponent.Properties.Appearance.BackColor")));
            this.textEditEComponent.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditEComponent.Properties.Appearance.ForeColor")));
            this.textEditEComponent.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEComponent.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEComponent.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditEComponent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditEComponent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditEComponent.Properties.ReadOnly = true;
            // 
            // simpleButtonEComponent
            // 
            this.simpleButtonEComponent.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.simpleButtonEComponent, "simpleButtonEComponent");
            this.simpleButtonEComponent.Name = "simpleButtonEComponent";
            this.simpleButtonEComponent.Click += new System.EventHandler(this.simpleButtonEComponent_Click);
            // 
            // pictureEditVerify
            // 
            resources.ApplyResources(this.pictureEditVerify, "pictureEditVerify");
            this.pictureEditVerify.Name = "pictureEditVerify";
            this.pictureEditVerify.Properties.AllowFocused = false;
            this.pictureEditVerify.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditVerify.Properties.Appearance.BackColor")));
            this.pictureEditVerify.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditVerify.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // labelControlShowCode
            // 
            resources.ApplyResources(this.labelControlShowCode, "labelControlShowCode");
            this.labelControlShowCode.Name = "labelControlShowCode";
            // 
            // EditElectricComponentControl
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("EditElectricComponentControl.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelControlShowCode);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.pictureEditVerify);
            this.Controls.Add(this.textEditEComponent);
            this.Controls.Add(this.simpleButtonEComponent);
            this.Name = "EditElectricComponentControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditEComponent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditVerify.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditEComponent;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEComponent;
        private DevExpress.XtraEditors.PictureEdit pictureEditVerify;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.LabelControl labelControlShowCode;

    }
}
