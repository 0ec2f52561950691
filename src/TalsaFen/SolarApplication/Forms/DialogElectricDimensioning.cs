/*
 * Modal dialog that runs automatic sizing of the electrical components. On a confirmed OK, the
 * chosen DC and AC panel schemes are applied to the project system, then the control's settings
 * are assigned, the system is dimensioned and the settings are saved. Closing by any route resets
 * the dimensioning data.
 */
using System;
using System.Windows.Forms;

using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogElectricDimensioning : BaseDialog
    {
        PVApplication App = null;
        ElectricDimensioning EDimensioning;

        public DialogElectricDimensioning(PVApplication app)
        {
            App = app;

            InitializeComponent();

            // Created after InitializeComponent because it is handed to
            // electricDimensioningControl, which exists only from that point; app must be
            // non-null.
            EDimensioning = new ElectricDimensioning(App.DbUserDataPath);
            electricDimensioningControl.App = App;
            electricDimensioningControl.ElectricDim = EDimensioning;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // On refusal, setting DialogResult to None cancels the close that the OK button's
            // DialogResult would trigger, so the dialog stays open.
            if (Windows.MessageWin.Confirm(Messages.QUESTION_ElectricDimensioningConfirm))
            {
                // An empty name skips this family and leaves the project's current scheme as it
                // is.
                if (electricDimensioningControl.PSchemeNameDC.Length > 0)
                {
                    PanelSchemeDC cPScheme = new PanelSchemeDC(App.DbUserDataPath);
                    if (cPScheme.LoadFromDb(electricDimensioningControl.PSchemeNameDC))
                        App.Project.System.SetPanelScheme(cPScheme);
                }
                if (electricDimensioningControl.PSchemeNameAC.Length > 0)
                {
                    PanelSchemeAC cPScheme = new PanelSchemeAC(App.DbUserDataPath);
                    if (cPScheme.LoadFromDb(electricDimensioningControl.PSchemeNameAC))
                        App.Project.System.SetPanelScheme(cPScheme);
                }

                electricDimensioningControl.AssignCfg();
                EDimensioning.DimensioningSystem(App.Project.System, electricDimensioningControl.Net, electricDimensioningControl.PanelAC, electricDimensioningControl.PanelDC);
                electricDimensioningControl.Save();
            }
            else
                DialogResult = DialogResult.None;
        }

        private void DialogElectricDimensioning_FormClosed(object sender, FormClosedEventArgs e)
        {
            EDimensioning.ResetData();
        }

    }
}
