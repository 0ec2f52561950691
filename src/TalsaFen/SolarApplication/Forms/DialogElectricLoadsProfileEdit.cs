namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using TalsaFen.Solar.Load;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.Windows;

    /// <summary>
    /// Edits a load profile (name and loads) on a copy of the given one, so a cancelled edit
    /// leaves the caller's profile as it was. When modifying, the name is the profile's key and
    /// stays fixed.
    /// </summary>
    public partial class DialogElectricLoadsProfileEdit : BaseDialog
    {
        private ElectricLoadManager curProfile = new ElectricLoadManager();

        public DialogElectricLoadsProfileEdit(PVApplication app, ElectricLoadManager profile, bool edit)
        {
            InitializeComponent();
            Text = Messages.TEXT_WearProfiles;
            labelControlName.Text = Messages.TEXT_ProfileName;
            if (profile != null)
            {
                curProfile.Name = profile.Name;
                foreach (ElectricLoad load in profile.Loads)
                {
                    ElectricLoad copy = new ElectricLoad(load.Name);
                    copy.Copy(load);
                    curProfile.Add(copy);
                }
            }
            textEditName.Text = curProfile.Name;
            textEditName.Properties.ReadOnly = edit;
            electricLoadsProfileEdit.App = app;
            electricLoadsProfileEdit.CurProfile = curProfile;
        }

        public ElectricLoadManager CurProfile
        {
            get { return curProfile; }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (textEditName.Text.Trim().Length == 0)
            {
                MessageWin.Warning(this, Messages.MSG_NeedProfileName);
                DialogResult = DialogResult.None;
                return;
            }
            curProfile.Name = textEditName.Text.Trim();
        }
    }
}
