namespace TalsaFen.SolarApplication.Forms
{
    using System.Windows.Forms;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.SolarApplication.Controls;

    /// <summary>
    /// Runs the application's verifications on the project and shows their results in a
    /// VerifyControlTree (with the result filters when showfilters is set).
    /// </summary>
    public partial class DialogVerify : BaseDialog
    {
        private VerifyControlTree verifyTree;

        public DialogVerify(PVProject project)
            : this(project, false)
        {
        }

        public DialogVerify(PVProject project, bool showfilters)
        {
            InitializeComponent();
            Text = Messages.TEXT_Verify;
            verifyTree = new VerifyControlTree(project.OwnerApplication.NewVerifyManager(project, null), showfilters);
            verifyTree.Parent = panelBack;
            verifyTree.Dock = DockStyle.Fill;
            verifyTree.ExecuteVerify(project);
        }
    }
}
