namespace TalsaFen.SolarApplication.Controls {
  partial class WPControl {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlWP;
    private DevExpress.XtraBars.BarButtonItem fileOpenItem1;
    private DevExpress.XtraBars.BarButtonItem fileNewItem1;
    private DevExpress.XtraRichEdit.RichEditControl richEditControl;
    private TalsaFen.SolarApplication.Application.PVApplication app;
    private bool editTemplate;
    private bool closedStatus;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.ribbonControlWP = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.fileOpenItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.fileNewItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControlWP)).BeginInit();
      this.SuspendLayout();
      // 
      // ribbonControlWP
      // 
      this.fileOpenItem1.Caption = "Open";
      this.fileNewItem1.Caption = "New";
      this.ribbonControlWP.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
      this.fileNewItem1,
      this.fileOpenItem1});
      this.ribbonControlWP.Dock = System.Windows.Forms.DockStyle.Top;
      this.ribbonControlWP.Name = "ribbonControlWP";
      // 
      // richEditControl
      // 
      this.richEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.richEditControl.Name = "richEditControl";
      this.richEditControl.DocumentLoaded += this.richEditControl_DocumentLoaded;
      this.richEditControl.DocumentClosing += this.richEditControl_DocumentClosing;
      this.richEditControl.CustomMarkDraw += this.richEditControl_CustomMarkDraw;
      this.richEditControl.PopupMenuShowing += this.richEditControl_PopupMenuShowing;
      // 
      // WPControl
      // 
      this.Controls.Add(this.richEditControl);
      this.Controls.Add(this.ribbonControlWP);
      this.Name = "WPControl";
      this.Size = new System.Drawing.Size(800, 600);
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControlWP)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
