namespace TalsaFen.SolarApplication.Controls
{
    partial class PanelSchemeSelectControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelSchemeSelectControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.mruEdit = new DevExpress.XtraEditors.MRUEdit();
            this.pictureEditHelp = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditHelp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mruEdit
            // 
            resources.ApplyResources(this.mruEdit, "mruEdit");
            this.mruEdit.Name = "mruEdit";
            resources.ApplyResources(toolTipItem5, "toolTipItem5");
            superToolTip5.Items.Add(toolTipItem5);
            resources.ApplyResources(toolTipItem6, "toolTipItem6");
            superToolTip6.Items.Add(toolTipItem6);
            resources.ApplyResources(toolTipItem7, "toolTipItem7");
            superToolTip7.Items.Add(toolTipItem7);
            resources.ApplyResources(toolTipItem8, "toolTipItem8");
            superToolTip8.Items.Add(toolTipItem8);
            this.mruEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEdit.Properties.Buttons"))), resources.GetString("mruEdit.Properties.Buttons1"), ((int)(resources.GetObject("mruEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEdit.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("mruEdit.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("mruEdit.Properties.Buttons8"), resources.GetObject("mruEdit.Properties.Buttons9"), superToolTip5, ((bool)(resources.GetObject("mruEdit.Properties.Buttons10")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEdit.Properties.Buttons11"))), resources.GetString("mruEdit.Properties.Buttons12"), ((int)(resources.GetObject("mruEdit.Properties.Buttons13"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons14"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons16"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEdit.Properties.Buttons17"))), ((System.Drawing.Image)(resources.GetObject("mruEdit.Properties.Buttons18"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("mruEdit.Properties.Buttons19"), resources.GetObject("mruEdit.Properties.Buttons20"), superToolTip6, ((bool)(resources.GetObject("mruEdit.Properties.Buttons21")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEdit.Properties.Buttons22"))), resources.GetString("mruEdit.Properties.Buttons23"), ((int)(resources.GetObject("mruEdit.Properties.Buttons24"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons25"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons26"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons27"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEdit.Properties.Buttons28"))), ((System.Drawing.Image)(resources.GetObject("mruEdit.Properties.Buttons29"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("mruEdit.Properties.Buttons30"), resources.GetObject("mruEdit.Properties.Buttons31"), superToolTip7, ((bool)(resources.GetObject("mruEdit.Properties.Buttons32")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEdit.Properties.Buttons33"))), resources.GetString("mruEdit.Properties.Buttons34"), ((int)(resources.GetObject("mruEdit.Properties.Buttons35"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons36"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons37"))), ((bool)(resources.GetObject("mruEdit.Properties.Buttons38"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEdit.Properties.Buttons39"))), ((System.Drawing.Image)(resources.GetObject("mruEdit.Properties.Buttons40"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("mruEdit.Properties.Buttons41"), resources.GetObject("mruEdit.Properties.Buttons42"), superToolTip8, ((bool)(resources.GetObject("mruEdit.Properties.Buttons43"))))});
            this.mruEdit.SelectedIndexChanged += new System.EventHandler(this.mruEdit_SelectedIndexChanged);
            this.mruEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mruEdit_ButtonClick);
            // 
            // pictureEditHelp
            // 
            resources.ApplyResources(this.pictureEditHelp, "pictureEditHelp");
            this.pictureEditHelp.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            this.pictureEditHelp.Name = "pictureEditHelp";
            this.pictureEditHelp.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEditHelp.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditHelp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            superToolTip1.Items.Add(toolTipItem1);
            this.pictureEditHelp.SuperTip = superToolTip1;
            this.pictureEditHelp.Click += new System.EventHandler(this.pictureEditHelp_Click);
            // 
            // PanelSchemeSelectControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pictureEditHelp);
            this.Controls.Add(this.mruEdit);
            this.MaximumSize = new System.Drawing.Size(500, 22);
            this.MinimumSize = new System.Drawing.Size(100, 22);
            this.Name = "PanelSchemeSelectControl";
            ((System.ComponentModel.ISupportInitialize)(this.mruEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditHelp.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MRUEdit mruEdit;
        private DevExpress.XtraEditors.PictureEdit pictureEditHelp;
    }
}
