namespace TalsaFen.SolarApplication.Controls
{
    partial class BitmapShadeControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BitmapShadeControl));
            this.panelImages = new System.Windows.Forms.Panel();
            this.pictureImages = new System.Windows.Forms.PictureBox();
            this.openFileDialogImages = new System.Windows.Forms.OpenFileDialog();
            this.spinEditPanoramicAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPanoramicAngle = new DevExpress.XtraEditors.LabelControl();
            this.trackBarDetectionConst = new System.Windows.Forms.TrackBar();
            this.labelControlDetectionConst = new DevExpress.XtraEditors.LabelControl();
            this.toolStripModule = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMoveImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMakeSkyline = new System.Windows.Forms.ToolStripButton();
            this.panelImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPanoramicAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDetectionConst)).BeginInit();
            this.toolStripModule.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelImages
            // 
            resources.ApplyResources(this.panelImages, "panelImages");
            this.panelImages.BackColor = System.Drawing.SystemColors.Control;
            this.panelImages.Controls.Add(this.pictureImages);
            this.panelImages.Name = "panelImages";
            this.panelImages.Resize += new System.EventHandler(this.panelImages_Resize);
            // 
            // pictureImages
            // 
            this.pictureImages.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureImages, "pictureImages");
            this.pictureImages.Name = "pictureImages";
            this.pictureImages.TabStop = false;
            this.pictureImages.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureImages_Paint);
            this.pictureImages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureImages_MouseClick);
            this.pictureImages.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureImages_MouseMove);
            this.pictureImages.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureImages_MouseUp);
            // 
            // openFileDialogImages
            // 
            resources.ApplyResources(this.openFileDialogImages, "openFileDialogImages");
            // 
            // spinEditPanoramicAngle
            // 
            resources.ApplyResources(this.spinEditPanoramicAngle, "spinEditPanoramicAngle");
            this.spinEditPanoramicAngle.Name = "spinEditPanoramicAngle";
            this.spinEditPanoramicAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPanoramicAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPanoramicAngle.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditPanoramicAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.spinEditPanoramicAngle.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditPanoramicAngle.EditValueChanged += new System.EventHandler(this.spinEditPanoramicAngle_EditValueChanged);
            // 
            // labelControlPanoramicAngle
            // 
            resources.ApplyResources(this.labelControlPanoramicAngle, "labelControlPanoramicAngle");
            this.labelControlPanoramicAngle.Name = "labelControlPanoramicAngle";
            // 
            // trackBarDetectionConst
            // 
            resources.ApplyResources(this.trackBarDetectionConst, "trackBarDetectionConst");
            this.trackBarDetectionConst.Maximum = 200;
            this.trackBarDetectionConst.Minimum = 10;
            this.trackBarDetectionConst.Name = "trackBarDetectionConst";
            this.trackBarDetectionConst.TickFrequency = 10;
            this.trackBarDetectionConst.Value = 100;
            this.trackBarDetectionConst.Scroll += new System.EventHandler(this.trackBarDetectionConst_Scroll);
            // 
            // labelControlDetectionConst
            // 
            resources.ApplyResources(this.labelControlDetectionConst, "labelControlDetectionConst");
            this.labelControlDetectionConst.Name = "labelControlDetectionConst";
            // 
            // toolStripModule
            // 
            this.toolStripModule.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripSeparator2,
            this.toolStripButtonMoveImage,
            this.toolStripButtonDeleteImage,
            this.toolStripSeparator1,
            this.toolStripButtonMakeSkyline});
            resources.ApplyResources(this.toolStripModule, "toolStripModule");
            this.toolStripModule.Name = "toolStripModule";
            this.toolStripModule.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdd.Image = global::TalsaFen.SolarApplication.Properties.Resources.ImgAdd;
            resources.ApplyResources(this.toolStripButtonAdd, "toolStripButtonAdd");
            this.toolStripButtonAdd.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonMoveImage
            // 
            this.toolStripButtonMoveImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveImage.Image = global::TalsaFen.SolarApplication.Properties.Resources.ImgMove;
            resources.ApplyResources(this.toolStripButtonMoveImage, "toolStripButtonMoveImage");
            this.toolStripButtonMoveImage.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonMoveImage.Name = "toolStripButtonMoveImage";
            this.toolStripButtonMoveImage.Click += new System.EventHandler(this.toolStripButtonMoveImage_Click);
            // 
            // toolStripButtonDeleteImage
            // 
            this.toolStripButtonDeleteImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteImage.Image = global::TalsaFen.SolarApplication.Properties.Resources.ImgDel;
            resources.ApplyResources(this.toolStripButtonDeleteImage, "toolStripButtonDeleteImage");
            this.toolStripButtonDeleteImage.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonDeleteImage.Name = "toolStripButtonDeleteImage";
            this.toolStripButtonDeleteImage.Click += new System.EventHandler(this.toolStripButtonDeleteImage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonMakeSkyline
            // 
            this.toolStripButtonMakeSkyline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonMakeSkyline, "toolStripButtonMakeSkyline");
            this.toolStripButtonMakeSkyline.Margin = new System.Windows.Forms.Padding(4);
            this.toolStripButtonMakeSkyline.Name = "toolStripButtonMakeSkyline";
            this.toolStripButtonMakeSkyline.Click += new System.EventHandler(this.toolStripButtonMakeSkyline_Click);
            // 
            // BitmapShadeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.toolStripModule);
            this.Controls.Add(this.labelControlDetectionConst);
            this.Controls.Add(this.trackBarDetectionConst);
            this.Controls.Add(this.labelControlPanoramicAngle);
            this.Controls.Add(this.spinEditPanoramicAngle);
            this.Controls.Add(this.panelImages);
            resources.ApplyResources(this, "$this");
            this.Name = "BitmapShadeControl";
            this.panelImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPanoramicAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDetectionConst)).EndInit();
            this.toolStripModule.ResumeLayout(false);
            this.toolStripModule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelImages;
        private System.Windows.Forms.PictureBox pictureImages;
        private System.Windows.Forms.OpenFileDialog openFileDialogImages;
        private DevExpress.XtraEditors.LabelControl labelControlPanoramicAngle;
        private DevExpress.XtraEditors.SpinEdit spinEditPanoramicAngle;
        private System.Windows.Forms.TrackBar trackBarDetectionConst;
        private DevExpress.XtraEditors.LabelControl labelControlDetectionConst;
        private System.Windows.Forms.ToolStrip toolStripModule;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveImage;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteImage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMakeSkyline;
    }
}
