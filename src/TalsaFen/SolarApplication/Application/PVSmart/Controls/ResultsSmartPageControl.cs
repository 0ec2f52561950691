/*
 * Results page for a PVSmart project: it fills itself with one docked panel and keeps the project
 * passed to its constructor.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraReports.UI;

using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Windows;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;


namespace TalsaFen.SolarApplication.Application.PVSmart.Controls
{
    public partial class ResultsSmartPageControl : UserControl
    {

        /// <summary>
        /// Project reference supplied by the constructor; this control neither creates nor disposes
        /// it.
        /// </summary>
        private PVSmartProject Project = null;

        public ResultsSmartPageControl(PVSmartProject p)
        {
            Project = p;

            InitializeComponent();
        }

        public void PageUpdate()
        {

        }

    }
}
