using System;
using System.Collections;
using System.Data;
using TalsaFen.SolarApplication.Controls;

namespace TalsaFen.SolarApplication.Forms.Shades
{
    /// <summary>
    /// Shows the points entered on the horizon (azimuth, elevation) for a last correction; on OK
    /// the values go back into the same point objects.
    /// </summary>
    public partial class DialogEditPointHorizonShade : TalsaFen.SolarApplication.Forms.BaseDialog
    {
        private ArrayList points;
        private DataTable table = new DataTable("Points");

        public DialogEditPointHorizonShade(ArrayList editPoints)
        {
            InitializeComponent();
            points = editPoints;
            table.Columns.Add(Messages.TEXT_Azimuth, typeof(double));
            table.Columns.Add(Messages.TEXT_Elevation, typeof(double));
            foreach (HorizonShadeControl.EditPoint ep in points)
                table.Rows.Add(new object[] { ep.Azimuth, ep.Elevation });
            gridControlPoints.DataSource = table;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < points.Count; i++)
            {
                HorizonShadeControl.EditPoint ep = (HorizonShadeControl.EditPoint)points[i];
                ep.Azimuth = Convert.ToDouble(table.Rows[i][0]);
                ep.Elevation = Convert.ToDouble(table.Rows[i][1]);
            }
        }
    }
}
