// Stand-in for DevExpress (not available here): only the types and members PVDesign uses, on System.Windows.Forms.
namespace DevExpress.XtraWizard {
  public class WizardControl : global::System.Windows.Forms.Control { }
  public class BaseWizardPage : global::System.Windows.Forms.Panel { }
  public class WizardPage : global::DevExpress.XtraWizard.BaseWizardPage { }
  public class WelcomeWizardPage : global::DevExpress.XtraWizard.BaseWizardPage { }
  public class CompletionWizardPage : global::DevExpress.XtraWizard.BaseWizardPage { }
  public class WizardCommandButtonClickEventArgs : global::System.EventArgs { }
  public delegate void WizardCommandButtonClickEventHandler(object sender, global::DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e);
  public class WizardPageChangingEventArgs : global::System.EventArgs { }
  public delegate void WizardPageChangingEventHandler(object sender, global::DevExpress.XtraWizard.WizardPageChangingEventArgs e);
  public class WizardPageEventArgs : global::System.EventArgs { }
  public enum Direction { Forward }
  public class WizardPageCollection { }
}
