/*
 * Runs a wizard that renames the elements of the project's PV system. A settings page collects a
 * base name, a base number and switches for each element type, a preview page shows the resulting
 * names in a tree, and Finish applies them. One RenamePVElement instance is shared, and
 * MakePreview and the finish handler each call SetParams on it first, so both work from the
 * current editor state. The preview walks the system with Navigator.ScanSystemTree, which calls
 * NotifyScanSystemTree for each element to add a node labelled with the name from NewName. Stored
 * settings are loaded from Registry when the form opens and written back only after a confirmed
 * rename.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Windows.Forms;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Windows;
#endregion

namespace TalsaFen.SolarApplication.Forms {
  public class DialogWizardRename : BaseDialog {
    private PVApplication app;
    /// <summary>
    /// Read once from app.Project.System in the constructor; the renamer and the preview scan both
    /// work on this same instance.
    /// </summary>
    private PVSystem system;
    private RenamePVElement rename;
    private PVElement startElem;
    /// <summary>
    /// Owns the image list created in InitializeComponent, so Dispose releases it through this
    /// container.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created and laid out in InitializeComponent. Each element type (inverter, string, DC panel,
    /// AC panel) has a modify check box, a group panel holding a base-name text editor, a
    /// base-number spin editor and a picture, and strings and DC panels also have an owner-name
    /// check box.
    /// </summary>
    private DevExpress.XtraWizard.WizardControl wizardControl;
    private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
    private DevExpress.XtraWizard.WizardPage wizardPageSettings;
    private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
    private DevExpress.XtraWizard.WizardPage wizardPagePreview;
    private DevExpress.XtraEditors.PanelControl panelControlSettings;
    private DevExpress.XtraEditors.CheckEdit checkEditAuto;
    private DevExpress.XtraEditors.PanelControl panelControlInverter;
    private DevExpress.XtraEditors.PictureEdit pictureEditInverter;
    private DevExpress.XtraEditors.CheckEdit checkEditModifyInverter;
    private DevExpress.XtraEditors.SpinEdit spinEditBaseNumberInverter;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNameInverter;
    private DevExpress.XtraEditors.TextEdit textEditBaseNameInverter;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNumberInverter;
    private DevExpress.XtraEditors.CheckEdit checkEditModifyPanelDC;
    private DevExpress.XtraEditors.PanelControl panelControlPanelDC;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNumberPanelDC;
    private DevExpress.XtraEditors.SpinEdit spinEditBaseNumberPanelDC;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNamePanelDC;
    private DevExpress.XtraEditors.TextEdit textEditBaseNamePanelDC;
    private DevExpress.XtraEditors.PictureEdit pictureEditPanelDC;
    private DevExpress.XtraEditors.CheckEdit checkEditOwnerNamePanelDC;
    private DevExpress.XtraEditors.CheckEdit checkEditModifyString;
    private DevExpress.XtraEditors.PanelControl panelControlString;
    private DevExpress.XtraEditors.CheckEdit checkEditOwnerNameString;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNumberString;
    private DevExpress.XtraEditors.SpinEdit spinEditBaseNumberString;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNameString;
    private DevExpress.XtraEditors.TextEdit textEditBaseNameString;
    private DevExpress.XtraEditors.PictureEdit pictureEditString;
    private DevExpress.XtraTreeList.TreeList treeListSystem;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private System.Windows.Forms.ImageList imageList;
    private DevExpress.XtraEditors.CheckEdit checkEditModifyPanelAC;
    private DevExpress.XtraEditors.PanelControl panelControlPanelAC;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNumberPanelAC;
    private DevExpress.XtraEditors.SpinEdit spinEditBaseNumberPanelAC;
    private DevExpress.XtraEditors.LabelControl labelControlBaseNamePanelAC;
    private DevExpress.XtraEditors.TextEdit textEditBaseNamePanelAC;
    private DevExpress.XtraEditors.PictureEdit pictureEditPanelAC;

    /// <summary>
    /// Requires a loaded project, because app.Project.System is read before the form is built.
    /// </summary>
    public DialogWizardRename(PVApplication a) {
      this.app = a;
      this.system = app.Project.System;
      InitializeComponent();
      // Must follow InitializeComponent, which creates imageList. The hard-coded indexes in
      // NotifyScanSystemTree depend on the order in which this call fills the list.
      Tools.MakeSysTreeImageList(imageList);
      // A null start element is handed on to ScanSystemTree as the scan start.
      startElem = null;
      Init();
    }

    /// <summary>
    /// Must run after InitializeComponent, because it writes the stored base names and numbers into
    /// the editors.
    /// </summary>
    private void Init() {
      // One renamer serves both the preview and the final rename. SetParams refreshes it before
      // each use.
      rename = new RenamePVElement(system);
      // Each Registry is built from app only; the same stored values are read here and written
      // back in wizardControl_FinishClick.
      Registry reg = new Registry(app);
      textEditBaseNameInverter.Text = reg.RenameBaseNameInverter;
      textEditBaseNameString.Text = reg.RenameBaseNameString;
      textEditBaseNamePanelAC.Text = reg.RenameBaseNamePanelAC;
      textEditBaseNamePanelDC.Text = reg.RenameBaseNamePanelDC;
      spinEditBaseNumberInverter.Value = reg.RenameBaseNumberInverter;
      spinEditBaseNumberString.Value = reg.RenameBaseNumberString;
      spinEditBaseNumberPanelAC.Value = reg.RenameBaseNumberPanelAC;
      spinEditBaseNumberPanelDC.Value = reg.RenameBaseNumberPanelDC;

    }

    /// <summary>
    /// Copies the dialog settings into ren. Reset comes first so that in automatic mode the renamer
    /// keeps only its own defaults and drops any values from an earlier call.
    /// </summary>
    private void SetParams(RenamePVElement ren) {
      ren.Reset();
      if (!Auto) {
        ren.ModifyInverter  = ModifyInverter;
        ren.ModifyPanelDC   = ModifyPanelDC;
        ren.ModifyPanelAC   = ModifyPanelAC;
        ren.ModifyString    = ModifyString;
        ren.BaseNameInverter  = BaseNameInverter;
        ren.BaseNamePanelDC   = BaseNamePanelDC;
        ren.BaseNamePanelAC   = BaseNamePanelAC;
        ren.BaseNameString    = BaseNameString;
        ren.BaseNumberInverter  = BaseNumberInverter;
        ren.BaseNumberPanelDC   = BaseNumberPanelDC;
        ren.BaseNumberPanelAC   = BaseNumberPanelAC;
        ren.BaseNumberString    = BaseNumberString;
        // Only DC panels and strings have an owner-name switch; inverters and AC panels have no
        // matching setting.
        ren.OwnerNamePanelDC    = OwnerNamePanelDC;
        ren.OwnerNameString     = OwnerNameString;
      }
    }

    /// <summary>
    /// Runs only after the user confirms. Declining sets e.Cancel so the wizard stays open and
    /// nothing is renamed or stored.
    /// </summary>
    private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e) {
      // Confirm's result decides the branch: true renames and saves, false cancels the finish.
      if (MessageWin.Confirm(Messages.QUESTION_RenameSysElems)) {
        // Same call as in MakePreview on the same instance, so the rename applies exactly the
        // settings the preview showed, even if the user went back and changed them.
        SetParams(rename);
        rename.Execute();
        // Settings are written back only after Execute returns, so a cancelled or failed rename
        // leaves the stored defaults unchanged.
        Registry reg = new Registry(app);
        // Editor values are saved even in automatic mode, where SetParams ignored them, so the
        // next opening shows the last manual entries.
        reg.RenameBaseNameInverter = textEditBaseNameInverter.Text;
        reg.RenameBaseNamePanelDC  = textEditBaseNamePanelDC.Text;
        reg.RenameBaseNameString   = textEditBaseNameString.Text;
        reg.RenameBaseNamePanelAC  = textEditBaseNamePanelAC.Text;
        reg.RenameBaseNumberInverter = (int)spinEditBaseNumberInverter.Value;
        reg.RenameBaseNumberPanelDC  = (int)spinEditBaseNumberPanelDC.Value;
        reg.RenameBaseNumberString   = (int)spinEditBaseNumberString.Value;
        reg.RenameBaseNumberPanelAC  = (int)spinEditBaseNumberPanelAC.Value;
      }
      else 
        e.Cancel = true;
    }

    private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e) { 
    }

    /// <summary>
    /// Moving backward leaves the preview tree as last built; it is rebuilt the next time the page
    /// is entered going forward.
    /// </summary>
    private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e) {
      // Rebuilds the preview only when moving forward into the preview page, so edits made on the
      // settings page always show up there.
      if (e.Page == wizardPagePreview && e.Direction == DevExpress.XtraWizard.Direction.Forward)
        MakePreview();
    }

    /// <summary>
    /// The designer gives this box no initial value, while the four modify boxes start checked.
    /// </summary>
    private bool Auto {
      get {return checkEditAuto.Checked;}
      set {checkEditAuto.Checked = value;}
    }

    /// <summary>
    /// In automatic mode the manual settings are greyed out, and SetParams ignores them as well.
    /// </summary>
    private void checkEditAuto_CheckedChanged(object sender, EventArgs e) {
      // The parent panel holds all four groups, and a WinForms child is usable only when its
      // parent is enabled. Re-enabling therefore restores each group to the state its own modify
      // box gave it.
      panelControlSettings.Enabled = !Auto;
    }

    private bool ModifyInverter {
      get {return checkEditModifyInverter.Checked;}
      set {checkEditModifyInverter.Checked = value;}
    }

    private void checkEditModifyInverter_CheckedChanged(object sender, EventArgs e) {
      // The modify check box sits on panelControlSettings, outside panelControlInverter, so it
      // stays clickable while its group is disabled and can turn the group back on. The same
      // layout holds for the other three types.
      panelControlInverter.Enabled = ModifyInverter;
    }

    private string BaseNameInverter {
      // Reads EditValue rather than Text, so an editor that was never filled can give null here.
      get {return (string)textEditBaseNameInverter.EditValue;}
    }

    private int BaseNumberInverter {
      // The spin editor allows only whole numbers up to 99999, so the decimal-to-int cast cannot
      // overflow.
      get {return (int)spinEditBaseNumberInverter.Value;}
    }

    private bool ModifyPanelAC {
      get {return checkEditModifyPanelAC.Checked;}
      set {checkEditModifyPanelAC.Checked = value;}
    }

    private void checkEditModifyPanelAC_CheckedChanged(object sender, EventArgs e) {
      panelControlPanelAC.Enabled = ModifyPanelAC;
    }

    private string BaseNamePanelAC {
      get {return (string)textEditBaseNamePanelAC.EditValue;}
    }

    private int BaseNumberPanelAC {
      get {return (int)spinEditBaseNumberPanelAC.Value;}
    }

    private bool ModifyPanelDC {
      get {return checkEditModifyPanelDC.Checked;}
      set {checkEditModifyPanelDC.Checked = value;}
    }

    private void checkEditModifyPanelDC_CheckedChanged(object sender, EventArgs e) {
      panelControlPanelDC.Enabled = ModifyPanelDC;
    }

    private string BaseNamePanelDC {
      get {return (string)textEditBaseNamePanelDC.EditValue;}
    }

    private int BaseNumberPanelDC {
      get {return (int)spinEditBaseNumberPanelDC.Value;}
    }

    /// <summary>
    /// Starts checked, while the string owner-name box has no initial value.
    /// </summary>
    private bool OwnerNamePanelDC {
      get {return checkEditOwnerNamePanelDC.Checked;}
    }

    private bool ModifyString {
      get { return checkEditModifyString.Checked; }
      set { checkEditModifyString.Checked = value; }
    }

    private void checkEditModifyString_CheckedChanged(object sender, EventArgs e) {
      panelControlString.Enabled = ModifyString;
    }

    private string BaseNameString {
      get {return (string)textEditBaseNameString.EditValue;}
    }

    private int BaseNumberString {
      get {return (int)spinEditBaseNumberString.Value;}
    }

    private bool OwnerNameString {
      get {return checkEditOwnerNameString.Checked;}
    }

    /// <summary>
    /// Fills the preview tree without renaming anything. NotifyScanSystemTree is called once per
    /// element, and the node it returns becomes the owner passed in for that element's children.
    /// </summary>
    private void MakePreview() {
      // A new Navigator is made for each preview; the dialog keeps no scan state between visits.
      Navigator nav = new Navigator();
      SetParams(rename);
      // Cleared first, so entering the preview again replaces the old nodes instead of adding a
      // second copy.
      treeListSystem.ClearNodes();
      // A null owner makes the first scanned element a root node.
      object ownerNode = null;
      nav.ScanSystemTree(system, startElem, ownerNode, new NotifyNavigatorScanSystemTree(NotifyScanSystemTree));
      // Expanded so every renamed element is visible without opening branches by hand.
      treeListSystem.ExpandAll();
    }

    /// <summary>
    /// Appends one preview node for elem under ownerNode and returns it. The label is the name
    /// NewName computes; the element itself is not changed.
    /// </summary>
    private object NotifyScanSystemTree(PVElement elem, object ownerNode) {
      DevExpress.XtraTreeList.Nodes.TreeListNode node;
      // Stays -1 for element types the switch below does not list.
      int imgInd = -1;
      string newName;
      // Relies on MakePreview having called SetParams just before the scan, so the name shown
      // matches the current settings.
      rename.NewName(elem, out newName);
      // The one-element array fills the tree's single column, treeListColumn1.
      treeListSystem.AppendNode(new object[] {newName}, (DevExpress.XtraTreeList.Nodes.TreeListNode)ownerNode);
      // AppendNode's result is not used, so the new node is found again. A root is read as
      // Nodes.FirstNode, which assumes the scan yields a single root. A child is read as the
      // owner's LastNode, which is the node just appended.
      node = (ownerNode == null) ? treeListSystem.Nodes.FirstNode : ((DevExpress.XtraTreeList.Nodes.TreeListNode)ownerNode).LastNode;
      // Indexes point into imageList as filled by Tools.MakeSysTreeImageList. Types not listed
      // keep -1 and show no image.
      switch (elem.Type) {
        case PVElementType.Inverter: imgInd = 4 ; break;
        case PVElementType.Net: imgInd = 3 ; break;
        case PVElementType.String: imgInd = 0; break;
        case PVElementType.PanelDC: imgInd = 2 ; break;
        case PVElementType.PanelAC: imgInd = 1; break;
      }
      // Both indexes are set to the same value so the icon does not change when the node is
      // selected.
      node.ImageIndex = imgInd;
      node.SelectImageIndex = imgInd;
      return node;
    }

    /// <summary>
    /// components holds imageList. The controls on the form are released by the base Form.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.wizardControl = new DevExpress.XtraWizard.WizardControl();
      this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
      this.wizardPageSettings = new DevExpress.XtraWizard.WizardPage();
      this.panelControlSettings = new DevExpress.XtraEditors.PanelControl();
      this.checkEditModifyPanelAC = new DevExpress.XtraEditors.CheckEdit();
      this.panelControlPanelAC = new DevExpress.XtraEditors.PanelControl();
      this.labelControlBaseNumberPanelAC = new DevExpress.XtraEditors.LabelControl();
      this.spinEditBaseNumberPanelAC = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlBaseNamePanelAC = new DevExpress.XtraEditors.LabelControl();
      this.textEditBaseNamePanelAC = new DevExpress.XtraEditors.TextEdit();
      this.pictureEditPanelAC = new DevExpress.XtraEditors.PictureEdit();
      this.checkEditModifyString = new DevExpress.XtraEditors.CheckEdit();
      this.panelControlString = new DevExpress.XtraEditors.PanelControl();
      this.checkEditOwnerNameString = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlBaseNumberString = new DevExpress.XtraEditors.LabelControl();
      this.spinEditBaseNumberString = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlBaseNameString = new DevExpress.XtraEditors.LabelControl();
      this.textEditBaseNameString = new DevExpress.XtraEditors.TextEdit();
      this.pictureEditString = new DevExpress.XtraEditors.PictureEdit();
      this.checkEditModifyPanelDC = new DevExpress.XtraEditors.CheckEdit();
      this.panelControlPanelDC = new DevExpress.XtraEditors.PanelControl();
      this.checkEditOwnerNamePanelDC = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlBaseNumberPanelDC = new DevExpress.XtraEditors.LabelControl();
      this.spinEditBaseNumberPanelDC = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlBaseNamePanelDC = new DevExpress.XtraEditors.LabelControl();
      this.textEditBaseNamePanelDC = new DevExpress.XtraEditors.TextEdit();
      this.pictureEditPanelDC = new DevExpress.XtraEditors.PictureEdit();
      this.checkEditModifyInverter = new DevExpress.XtraEditors.CheckEdit();
      this.panelControlInverter = new DevExpress.XtraEditors.PanelControl();
      this.labelControlBaseNumberInverter = new DevExpress.XtraEditors.LabelControl();
      this.spinEditBaseNumberInverter = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlBaseNameInverter = new DevExpress.XtraEditors.LabelControl();
      this.textEditBaseNameInverter = new DevExpress.XtraEditors.TextEdit();
      this.pictureEditInverter = new DevExpress.XtraEditors.PictureEdit();
      this.checkEditAuto = new DevExpress.XtraEditors.CheckEdit();
      this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
      this.wizardPagePreview = new DevExpress.XtraWizard.WizardPage();
      this.treeListSystem = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
      this.wizardControl.SuspendLayout();
      this.wizardPageSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
      this.panelControlSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyPanelAC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelAC)).BeginInit();
      this.panelControlPanelAC.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberPanelAC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNamePanelAC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelAC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlString)).BeginInit();
      this.panelControlString.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOwnerNameString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNameString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyPanelDC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelDC)).BeginInit();
      this.panelControlPanelDC.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOwnerNamePanelDC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberPanelDC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNamePanelDC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelDC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyInverter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlInverter)).BeginInit();
      this.panelControlInverter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberInverter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNameInverter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInverter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAuto.Properties)).BeginInit();
      this.wizardPagePreview.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).BeginInit();
      this.SuspendLayout();
      // 
      // wizardControl
      // 
      this.wizardControl.Controls.Add(this.welcomeWizardPage);
      this.wizardControl.Controls.Add(this.wizardPageSettings);
      this.wizardControl.Controls.Add(this.completionWizardPage);
      this.wizardControl.Controls.Add(this.wizardPagePreview);
      this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardControl.FinishText = "&Applica";
      this.wizardControl.Location = new System.Drawing.Point(0, 0);
      this.wizardControl.Name = "wizardControl";
      this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageSettings,
            this.wizardPagePreview,
            this.completionWizardPage});
      this.wizardControl.Size = new System.Drawing.Size(812, 527);
      this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
      this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
      this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
      // 
      // welcomeWizardPage
      // 
      this.welcomeWizardPage.Name = "welcomeWizardPage";
      this.welcomeWizardPage.Size = new System.Drawing.Size(595, 378);
      this.welcomeWizardPage.Visible = false;
      // 
      // wizardPageSettings
      // 
      this.wizardPageSettings.Controls.Add(this.panelControlSettings);
      this.wizardPageSettings.Controls.Add(this.checkEditAuto);
      this.wizardPageSettings.DescriptionText = "Si scelgono le impostazioni per modificare i nomi degli elementi dell\'impianto. La" +
          " modifica di questi parametri influenza i risultati dell\'operazione";
      this.wizardPageSettings.Name = "wizardPageSettings";
      this.wizardPageSettings.Size = new System.Drawing.Size(780, 371);
      this.wizardPageSettings.Text = "Impostazioni";
      // 
      // panelControlSettings
      // 
      this.panelControlSettings.Controls.Add(this.checkEditModifyPanelAC);
      this.panelControlSettings.Controls.Add(this.panelControlPanelAC);
      this.panelControlSettings.Controls.Add(this.checkEditModifyString);
      this.panelControlSettings.Controls.Add(this.panelControlString);
      this.panelControlSettings.Controls.Add(this.checkEditModifyPanelDC);
      this.panelControlSettings.Controls.Add(this.panelControlPanelDC);
      this.panelControlSettings.Controls.Add(this.checkEditModifyInverter);
      this.panelControlSettings.Controls.Add(this.panelControlInverter);
      this.panelControlSettings.Location = new System.Drawing.Point(5, 39);
      this.panelControlSettings.Name = "panelControlSettings";
      this.panelControlSettings.Size = new System.Drawing.Size(772, 330);
      this.panelControlSettings.TabIndex = 1;
      // 
      // checkEditModifyPanelAC
      // 
      this.checkEditModifyPanelAC.EditValue = true;
      this.checkEditModifyPanelAC.Location = new System.Drawing.Point(7, 5);
      this.checkEditModifyPanelAC.Name = "checkEditModifyPanelAC";
      this.checkEditModifyPanelAC.Properties.Caption = "Rinomina quadri AC";
      this.checkEditModifyPanelAC.Size = new System.Drawing.Size(244, 21);
      this.checkEditModifyPanelAC.TabIndex = 7;
      this.checkEditModifyPanelAC.CheckedChanged += new System.EventHandler(this.checkEditModifyPanelAC_CheckedChanged);
      // 
      // panelControlPanelAC
      // 
      this.panelControlPanelAC.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControlPanelAC.Appearance.Options.UseBackColor = true;
      this.panelControlPanelAC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlPanelAC.Controls.Add(this.labelControlBaseNumberPanelAC);
      this.panelControlPanelAC.Controls.Add(this.spinEditBaseNumberPanelAC);
      this.panelControlPanelAC.Controls.Add(this.labelControlBaseNamePanelAC);
      this.panelControlPanelAC.Controls.Add(this.textEditBaseNamePanelAC);
      this.panelControlPanelAC.Controls.Add(this.pictureEditPanelAC);
      this.panelControlPanelAC.Location = new System.Drawing.Point(6, 29);
      this.panelControlPanelAC.Name = "panelControlPanelAC";
      this.panelControlPanelAC.Size = new System.Drawing.Size(761, 32);
      this.panelControlPanelAC.TabIndex = 6;
      // 
      // labelControlBaseNumberPanelAC
      // 
      this.labelControlBaseNumberPanelAC.Location = new System.Drawing.Point(469, 8);
      this.labelControlBaseNumberPanelAC.Name = "labelControlBaseNumberPanelAC";
      this.labelControlBaseNumberPanelAC.Size = new System.Drawing.Size(136, 16);
      this.labelControlBaseNumberPanelAC.TabIndex = 4;
      this.labelControlBaseNumberPanelAC.Text = "Numero base quadri AC";
      // 
      // spinEditBaseNumberPanelAC
      // 
      this.spinEditBaseNumberPanelAC.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditBaseNumberPanelAC.Location = new System.Drawing.Point(628, 5);
      this.spinEditBaseNumberPanelAC.Name = "spinEditBaseNumberPanelAC";
      this.spinEditBaseNumberPanelAC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditBaseNumberPanelAC.Properties.IsFloatValue = false;
      this.spinEditBaseNumberPanelAC.Properties.Mask.EditMask = "N00";
      this.spinEditBaseNumberPanelAC.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.spinEditBaseNumberPanelAC.Size = new System.Drawing.Size(56, 22);
      this.spinEditBaseNumberPanelAC.TabIndex = 3;
      // 
      // labelControlBaseNamePanelAC
      // 
      this.labelControlBaseNamePanelAC.Location = new System.Drawing.Point(37, 8);
      this.labelControlBaseNamePanelAC.Name = "labelControlBaseNamePanelAC";
      this.labelControlBaseNamePanelAC.Size = new System.Drawing.Size(124, 16);
      this.labelControlBaseNamePanelAC.TabIndex = 2;
      this.labelControlBaseNamePanelAC.Text = "Nome base quadri AC";
      // 
      // textEditBaseNamePanelAC
      // 
      this.textEditBaseNamePanelAC.Location = new System.Drawing.Point(177, 5);
      this.textEditBaseNamePanelAC.Name = "textEditBaseNamePanelAC";
      this.textEditBaseNamePanelAC.Size = new System.Drawing.Size(228, 22);
      this.textEditBaseNamePanelAC.TabIndex = 1;
      // 
      // pictureEditPanelAC
      // 
      this.pictureEditPanelAC.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.PanelAC_Large;
      this.pictureEditPanelAC.Location = new System.Drawing.Point(3, 3);
      this.pictureEditPanelAC.Name = "pictureEditPanelAC";
      this.pictureEditPanelAC.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.pictureEditPanelAC.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEditPanelAC.Size = new System.Drawing.Size(28, 26);
      this.pictureEditPanelAC.TabIndex = 0;
      // 
      // checkEditModifyString
      // 
      this.checkEditModifyString.EditValue = true;
      this.checkEditModifyString.Location = new System.Drawing.Point(4, 224);
      this.checkEditModifyString.Name = "checkEditModifyString";
      this.checkEditModifyString.Properties.Caption = "Rinomina stringhe";
      this.checkEditModifyString.Size = new System.Drawing.Size(244, 21);
      this.checkEditModifyString.TabIndex = 5;
      this.checkEditModifyString.CheckedChanged += new System.EventHandler(this.checkEditModifyString_CheckedChanged);
      // 
      // panelControlString
      // 
      this.panelControlString.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControlString.Appearance.Options.UseBackColor = true;
      this.panelControlString.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlString.Controls.Add(this.checkEditOwnerNameString);
      this.panelControlString.Controls.Add(this.labelControlBaseNumberString);
      this.panelControlString.Controls.Add(this.spinEditBaseNumberString);
      this.panelControlString.Controls.Add(this.labelControlBaseNameString);
      this.panelControlString.Controls.Add(this.textEditBaseNameString);
      this.panelControlString.Controls.Add(this.pictureEditString);
      this.panelControlString.Location = new System.Drawing.Point(6, 251);
      this.panelControlString.Name = "panelControlString";
      this.panelControlString.Size = new System.Drawing.Size(761, 62);
      this.panelControlString.TabIndex = 4;
      // 
      // checkEditOwnerNameString
      // 
      this.checkEditOwnerNameString.Location = new System.Drawing.Point(37, 33);
      this.checkEditOwnerNameString.Name = "checkEditOwnerNameString";
      this.checkEditOwnerNameString.Properties.Caption = "Completa il nome base con il nome dell\'elemento a cui è collegata la stringa";
      this.checkEditOwnerNameString.Size = new System.Drawing.Size(599, 21);
      this.checkEditOwnerNameString.TabIndex = 5;
      // 
      // labelControlBaseNumberString
      // 
      this.labelControlBaseNumberString.Location = new System.Drawing.Point(469, 8);
      this.labelControlBaseNumberString.Name = "labelControlBaseNumberString";
      this.labelControlBaseNumberString.Size = new System.Drawing.Size(126, 16);
      this.labelControlBaseNumberString.TabIndex = 4;
      this.labelControlBaseNumberString.Text = "Numero base stringhe";
      // 
      // spinEditBaseNumberString
      // 
      this.spinEditBaseNumberString.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditBaseNumberString.Location = new System.Drawing.Point(628, 5);
      this.spinEditBaseNumberString.Name = "spinEditBaseNumberString";
      this.spinEditBaseNumberString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditBaseNumberString.Properties.IsFloatValue = false;
      this.spinEditBaseNumberString.Properties.Mask.EditMask = "N00";
      this.spinEditBaseNumberString.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.spinEditBaseNumberString.Size = new System.Drawing.Size(56, 22);
      this.spinEditBaseNumberString.TabIndex = 3;
      // 
      // labelControlBaseNameString
      // 
      this.labelControlBaseNameString.Location = new System.Drawing.Point(37, 8);
      this.labelControlBaseNameString.Name = "labelControlBaseNameString";
      this.labelControlBaseNameString.Size = new System.Drawing.Size(114, 16);
      this.labelControlBaseNameString.TabIndex = 2;
      this.labelControlBaseNameString.Text = "Nome base stringhe";
      // 
      // textEditBaseNameString
      // 
      this.textEditBaseNameString.Location = new System.Drawing.Point(177, 5);
      this.textEditBaseNameString.Name = "textEditBaseNameString";
      this.textEditBaseNameString.Size = new System.Drawing.Size(228, 22);
      this.textEditBaseNameString.TabIndex = 1;
      // 
      // pictureEditString
      // 
      this.pictureEditString.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.String_Large;
      this.pictureEditString.Location = new System.Drawing.Point(3, 3);
      this.pictureEditString.Name = "pictureEditString";
      this.pictureEditString.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.pictureEditString.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEditString.Size = new System.Drawing.Size(28, 26);
      this.pictureEditString.TabIndex = 0;
      // 
      // checkEditModifyPanelDC
      // 
      this.checkEditModifyPanelDC.EditValue = true;
      this.checkEditModifyPanelDC.Location = new System.Drawing.Point(4, 129);
      this.checkEditModifyPanelDC.Name = "checkEditModifyPanelDC";
      this.checkEditModifyPanelDC.Properties.Caption = "Rinomina quadri DC";
      this.checkEditModifyPanelDC.Size = new System.Drawing.Size(244, 21);
      this.checkEditModifyPanelDC.TabIndex = 3;
      this.checkEditModifyPanelDC.CheckedChanged += new System.EventHandler(this.checkEditModifyPanelDC_CheckedChanged);
      // 
      // panelControlPanelDC
      // 
      this.panelControlPanelDC.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControlPanelDC.Appearance.Options.UseBackColor = true;
      this.panelControlPanelDC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlPanelDC.Controls.Add(this.checkEditOwnerNamePanelDC);
      this.panelControlPanelDC.Controls.Add(this.labelControlBaseNumberPanelDC);
      this.panelControlPanelDC.Controls.Add(this.spinEditBaseNumberPanelDC);
      this.panelControlPanelDC.Controls.Add(this.labelControlBaseNamePanelDC);
      this.panelControlPanelDC.Controls.Add(this.textEditBaseNamePanelDC);
      this.panelControlPanelDC.Controls.Add(this.pictureEditPanelDC);
      this.panelControlPanelDC.Location = new System.Drawing.Point(6, 156);
      this.panelControlPanelDC.Name = "panelControlPanelDC";
      this.panelControlPanelDC.Size = new System.Drawing.Size(761, 62);
      this.panelControlPanelDC.TabIndex = 2;
      // 
      // checkEditOwnerNamePanelDC
      // 
      this.checkEditOwnerNamePanelDC.EditValue = true;
      this.checkEditOwnerNamePanelDC.Location = new System.Drawing.Point(37, 33);
      this.checkEditOwnerNamePanelDC.Name = "checkEditOwnerNamePanelDC";
      this.checkEditOwnerNamePanelDC.Properties.Caption = "Completa il nome base con il nome dell\'elemento a cui è collegato il quadro DC";
      this.checkEditOwnerNamePanelDC.Size = new System.Drawing.Size(599, 21);
      this.checkEditOwnerNamePanelDC.TabIndex = 5;
      // 
      // labelControlBaseNumberPanelDC
      // 
      this.labelControlBaseNumberPanelDC.Location = new System.Drawing.Point(469, 8);
      this.labelControlBaseNumberPanelDC.Name = "labelControlBaseNumberPanelDC";
      this.labelControlBaseNumberPanelDC.Size = new System.Drawing.Size(136, 16);
      this.labelControlBaseNumberPanelDC.TabIndex = 4;
      this.labelControlBaseNumberPanelDC.Text = "Numero base quadri DC";
      // 
      // spinEditBaseNumberPanelDC
      // 
      this.spinEditBaseNumberPanelDC.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditBaseNumberPanelDC.Location = new System.Drawing.Point(628, 5);
      this.spinEditBaseNumberPanelDC.Name = "spinEditBaseNumberPanelDC";
      this.spinEditBaseNumberPanelDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditBaseNumberPanelDC.Properties.IsFloatValue = false;
      this.spinEditBaseNumberPanelDC.Properties.Mask.EditMask = "N00";
      this.spinEditBaseNumberPanelDC.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.spinEditBaseNumberPanelDC.Size = new System.Drawing.Size(56, 22);
      this.spinEditBaseNumberPanelDC.TabIndex = 3;
      // 
      // labelControlBaseNamePanelDC
      // 
      this.labelControlBaseNamePanelDC.Location = new System.Drawing.Point(37, 8);
      this.labelControlBaseNamePanelDC.Name = "labelControlBaseNamePanelDC";
      this.labelControlBaseNamePanelDC.Size = new System.Drawing.Size(124, 16);
      this.labelControlBaseNamePanelDC.TabIndex = 2;
      this.labelControlBaseNamePanelDC.Text = "Nome base quadri DC";
      // 
      // textEditBaseNamePanelDC
      // 
      this.textEditBaseNamePanelDC.Location = new System.Drawing.Point(177, 5);
      this.textEditBaseNamePanelDC.Name = "textEditBaseNamePanelDC";
      this.textEditBaseNamePanelDC.Size = new System.Drawing.Size(228, 22);
      this.textEditBaseNamePanelDC.TabIndex = 1;
      // 
      // pictureEditPanelDC
      // 
      this.pictureEditPanelDC.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Panel_Large;
      this.pictureEditPanelDC.Location = new System.Drawing.Point(3, 3);
      this.pictureEditPanelDC.Name = "pictureEditPanelDC";
      this.pictureEditPanelDC.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.pictureEditPanelDC.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEditPanelDC.Size = new System.Drawing.Size(28, 26);
      this.pictureEditPanelDC.TabIndex = 0;
      // 
      // checkEditModifyInverter
      // 
      this.checkEditModifyInverter.EditValue = true;
      this.checkEditModifyInverter.Location = new System.Drawing.Point(7, 67);
      this.checkEditModifyInverter.Name = "checkEditModifyInverter";
      this.checkEditModifyInverter.Properties.Caption = "Rinomina inverter";
      this.checkEditModifyInverter.Size = new System.Drawing.Size(244, 21);
      this.checkEditModifyInverter.TabIndex = 1;
      this.checkEditModifyInverter.CheckedChanged += new System.EventHandler(this.checkEditModifyInverter_CheckedChanged);
      // 
      // panelControlInverter
      // 
      this.panelControlInverter.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControlInverter.Appearance.Options.UseBackColor = true;
      this.panelControlInverter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlInverter.Controls.Add(this.labelControlBaseNumberInverter);
      this.panelControlInverter.Controls.Add(this.spinEditBaseNumberInverter);
      this.panelControlInverter.Controls.Add(this.labelControlBaseNameInverter);
      this.panelControlInverter.Controls.Add(this.textEditBaseNameInverter);
      this.panelControlInverter.Controls.Add(this.pictureEditInverter);
      this.panelControlInverter.Location = new System.Drawing.Point(6, 91);
      this.panelControlInverter.Name = "panelControlInverter";
      this.panelControlInverter.Size = new System.Drawing.Size(761, 32);
      this.panelControlInverter.TabIndex = 0;
      // 
      // labelControlBaseNumberInverter
      // 
      this.labelControlBaseNumberInverter.Location = new System.Drawing.Point(469, 8);
      this.labelControlBaseNumberInverter.Name = "labelControlBaseNumberInverter";
      this.labelControlBaseNumberInverter.Size = new System.Drawing.Size(124, 16);
      this.labelControlBaseNumberInverter.TabIndex = 4;
      this.labelControlBaseNumberInverter.Text = "Numero base inverter";
      // 
      // spinEditBaseNumberInverter
      // 
      this.spinEditBaseNumberInverter.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditBaseNumberInverter.Location = new System.Drawing.Point(628, 5);
      this.spinEditBaseNumberInverter.Name = "spinEditBaseNumberInverter";
      this.spinEditBaseNumberInverter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditBaseNumberInverter.Properties.IsFloatValue = false;
      this.spinEditBaseNumberInverter.Properties.Mask.EditMask = "N00";
      this.spinEditBaseNumberInverter.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.spinEditBaseNumberInverter.Size = new System.Drawing.Size(56, 22);
      this.spinEditBaseNumberInverter.TabIndex = 3;
      // 
      // labelControlBaseNameInverter
      // 
      this.labelControlBaseNameInverter.Location = new System.Drawing.Point(37, 8);
      this.labelControlBaseNameInverter.Name = "labelControlBaseNameInverter";
      this.labelControlBaseNameInverter.Size = new System.Drawing.Size(112, 16);
      this.labelControlBaseNameInverter.TabIndex = 2;
      this.labelControlBaseNameInverter.Text = "Nome base inverter";
      // 
      // textEditBaseNameInverter
      // 
      this.textEditBaseNameInverter.Location = new System.Drawing.Point(177, 5);
      this.textEditBaseNameInverter.Name = "textEditBaseNameInverter";
      this.textEditBaseNameInverter.Size = new System.Drawing.Size(228, 22);
      this.textEditBaseNameInverter.TabIndex = 1;
      // 
      // pictureEditInverter
      // 
      this.pictureEditInverter.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Inverter_Large;
      this.pictureEditInverter.Location = new System.Drawing.Point(3, 3);
      this.pictureEditInverter.Name = "pictureEditInverter";
      this.pictureEditInverter.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.pictureEditInverter.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEditInverter.Size = new System.Drawing.Size(28, 26);
      this.pictureEditInverter.TabIndex = 0;
      // 
      // checkEditAuto
      // 
      this.checkEditAuto.Location = new System.Drawing.Point(3, 12);
      this.checkEditAuto.Name = "checkEditAuto";
      this.checkEditAuto.Properties.Caption = "Definizione automatica delle impostazione";
      this.checkEditAuto.Size = new System.Drawing.Size(683, 21);
      this.checkEditAuto.TabIndex = 0;
      this.checkEditAuto.CheckedChanged += new System.EventHandler(this.checkEditAuto_CheckedChanged);
      // 
      // completionWizardPage
      // 
      this.completionWizardPage.FinishText = "";
      this.completionWizardPage.Name = "completionWizardPage";
      this.completionWizardPage.Size = new System.Drawing.Size(595, 378);
      this.completionWizardPage.Visible = false;
      // 
      // wizardPagePreview
      // 
      this.wizardPagePreview.Controls.Add(this.treeListSystem);
      this.wizardPagePreview.DescriptionText = "In questa pagina è possibile vedere il risultato che si avrebbe nello schema d\'im" +
          "pianto dopo l\'applicazione delle modifiche";
      this.wizardPagePreview.Name = "wizardPagePreview";
      this.wizardPagePreview.Size = new System.Drawing.Size(780, 371);
      this.wizardPagePreview.Text = "Anteprima";
      // 
      // treeListSystem
      // 
      this.treeListSystem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
      this.treeListSystem.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListSystem.Location = new System.Drawing.Point(0, 0);
      this.treeListSystem.Margin = new System.Windows.Forms.Padding(4);
      this.treeListSystem.Name = "treeListSystem";
      this.treeListSystem.OptionsView.ShowHorzLines = false;
      this.treeListSystem.OptionsView.ShowIndicator = false;
      this.treeListSystem.SelectImageList = this.imageList;
      this.treeListSystem.Size = new System.Drawing.Size(780, 371);
      this.treeListSystem.TabIndex = 7;
      // 
      // treeListColumn1
      // 
      this.treeListColumn1.Caption = "Schema impianto";
      this.treeListColumn1.FieldName = "treeListColumnText";
      this.treeListColumn1.MinWidth = 41;
      this.treeListColumn1.Name = "treeListColumn1";
      this.treeListColumn1.OptionsColumn.AllowEdit = false;
      this.treeListColumn1.OptionsColumn.AllowMove = false;
      this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumn1.OptionsColumn.AllowSort = false;
      this.treeListColumn1.OptionsColumn.ReadOnly = true;
      this.treeListColumn1.Visible = true;
      this.treeListColumn1.VisibleIndex = 0;
      // 
      // imageList
      // 
      this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageList.ImageSize = new System.Drawing.Size(24, 24);
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // DialogWizardRename
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(812, 527);
      this.Controls.Add(this.wizardControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DialogWizardRename";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Rinomina elementi dell\'impianto";
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
      this.wizardControl.ResumeLayout(false);
      this.wizardPageSettings.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
      this.panelControlSettings.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyPanelAC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelAC)).EndInit();
      this.panelControlPanelAC.ResumeLayout(false);
      this.panelControlPanelAC.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberPanelAC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNamePanelAC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelAC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlString)).EndInit();
      this.panelControlString.ResumeLayout(false);
      this.panelControlString.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOwnerNameString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNameString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyPanelDC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelDC)).EndInit();
      this.panelControlPanelDC.ResumeLayout(false);
      this.panelControlPanelDC.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOwnerNamePanelDC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberPanelDC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNamePanelDC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditPanelDC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditModifyInverter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlInverter)).EndInit();
      this.panelControlInverter.ResumeLayout(false);
      this.panelControlInverter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseNumberInverter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditBaseNameInverter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInverter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAuto.Properties)).EndInit();
      this.wizardPagePreview.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
