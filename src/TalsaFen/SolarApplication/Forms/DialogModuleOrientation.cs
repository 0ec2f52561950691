/*
 * Shows an OptimizeOrientationControl in panelBack for choosing a module's tilt and azimuth at a
 * site, starting from given values with either angle optionally locked. Tilt and Azimuth read the
 * control's current values, so callers read them after the dialog returns.
 */
using System.Windows.Forms;
using TalsaFen.SolarApplication.Controls;
using DevExpress.XtraEditors.Controls;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogModuleOrientation : BaseDialog
    {
        OptimizeOrientationControl optimizeCntrl;
        Solar.Radiaction.Site site;
        
        public DialogModuleOrientation(Solar.Radiaction.Site s, double iniTilt, bool lockTilt, double iniAzimuth, bool lockAzimuth, bool showOk)
        {
            InitializeComponent();
            this.site = s;

            // The hourglass is shown while the control is built and placed, then disposed.
            Windows.HourGlass h = new Windows.HourGlass();
            optimizeCntrl = new OptimizeOrientationControl(site, iniTilt, lockTilt, iniAzimuth, lockAzimuth);
            optimizeCntrl.SetParentPanel(panelBack);
            h.Dispose();

            // With showOk false the OK button is hidden and only Cancel remains.
            simpleButtonOk.Visible = showOk;
        } // constructor

        public double Tilt
        {
            get
            {
                return optimizeCntrl.Tilt;
            }
        } // property Tilt

        public double Azimuth
        {
            get
            {
                return optimizeCntrl.Azimuth;
            }
        } // property Azimuth

    } // class DialogModuleOrientation
} // namespace TalsaFen.SolarApplication.Forms
