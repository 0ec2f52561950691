/*
 * Edits one photovoltaic module in a ShowModuleControl and saves it to App.ModulesDB when OK is
 * pressed. The constructor picks the module to edit and sets the title from the modify flag; the
 * OK handler then either updates the stored record or inserts a new one. Any failure shows a
 * message and sets DialogResult back to None, which stops the OK button from closing the dialog.
 * Callers read the edited module through CurModule.
 */
namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using TalsaFen.Solar.FTVElements;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.SolarApplication.Controls;
    using TalsaFen.Windows;

    public class DialogModuleEdit : BaseDialog
    {
        private IContainer components = null;

        private PanelControl panelControlButtons;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.PanelControl panelShowModule;
        private ShowModuleControl showModule;

        private TalsaFen.SolarApplication.Application.PVApplication App;

        private PVModuleFeature curModule;
        private bool modify;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DialogModuleEdit));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelShowModule = new DevExpress.XtraEditors.PanelControl();
            ((ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((ISupportInitialize)(this.panelShowModule)).BeginInit();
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
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new EventHandler(this.simpleButtonOk_Click);
            // 
            // panelShowModule
            // 
            resources.ApplyResources(this.panelShowModule, "panelShowModule");
            this.panelShowModule.Name = "panelShowModule";
            // 
            // DialogModuleEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.panelShowModule);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogModuleEdit";
            this.ShowInTaskbar = false;
            ((ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.panelShowModule)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// App is assigned before InitializeComponent, and curModule is chosen before showModule is
        /// built, because the control is handed both. In add mode a null module becomes a fresh
        /// PVModuleFeature; a non-null one is used as a template and later inserted as new. In
        /// modify mode the module is taken as given, even if it is null.
        /// </summary>
        public DialogModuleEdit(PVApplication app, PVModuleFeature module, bool mdf)
        {
            App = app;
            InitializeComponent();
            modify = mdf;
            if (modify) {
                curModule = module;
                Text = Messages.TEXT_ModifyModule;
            } else {
                if (module == null) {
                    curModule = new PVModuleFeature();
                } else {
                    curModule = module;
                }
                Text = Messages.TEXT_NewModule;
            }
            showModule = new ShowModuleControl(App, curModule, true);
            showModule.Parent = panelShowModule;
        }

        /// <summary>
        /// Returns the same instance the dialog edited, so after OK the caller sees the saved
        /// values.
        /// </summary>
        public PVModuleFeature CurModule
        {
            get 
            {
                return curModule;
            }
        }

        /// <summary>
        /// Setting DialogResult to None in each failure branch keeps the dialog open so the user
        /// can correct the data.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (curModule.IsCompleteVerify()) {
                if (modify) {
                    if (!App.ModulesDB.ModifyModule(curModule)) {
                        MessageWin.Error(Messages.MSG_CannotStoreProduct, curModule.Label.ToString());
                        DialogResult = DialogResult.None;
                    }
                } else  {
                    // A new module is inserted only when no module with the same label exists; a
                    // duplicate label is reported as a warning.
                    if (!App.ModulesDB.Find(curModule.Label)) {
                        if (!App.ModulesDB.NewModule(curModule)) {
                            MessageWin.Error(Messages.MSG_CannotStoreProduct, curModule.Label.ToString());
                            DialogResult = DialogResult.None;
                        }
                    } else {
                        MessageWin.Warning(Messages.MSG_ModuleExistsInDb, curModule.Label.ToString());
                        DialogResult = DialogResult.None;
                    }
                }
            } else {
                MessageWin.Warning(Messages.MSG_ModuleIncompleteData);
                DialogResult = DialogResult.None;
            }

        }
    }
}
