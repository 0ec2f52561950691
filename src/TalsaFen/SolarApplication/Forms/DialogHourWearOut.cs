namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using TalsaFen.Solar.Load;

    /// <summary>
    /// Sets the load's use over a range of hours at once, in the load's own unit (kWh, or
    /// minutes per hour). A range whose end is before its start runs over midnight.
    /// </summary>
    public partial class DialogHourWearOut : BaseDialog
    {
        private ElectricLoad editLoad;

        public DialogHourWearOut(ElectricLoad load)
        {
            editLoad = load;
            InitializeComponent();
            labelControlValue.Text = load.Unit.ToString();
            if (load.Unit == LoadUnit.Min)
                spinEditValue.Properties.MaxValue = 60;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            int from = (int)spinEditFrom.Value;
            int to = (int)spinEditTo.Value;
            double val = (double)spinEditValue.Value;
            for (int h = from; ; h = (h + 1) % ElectricLoad.HOUR_DAY)
            {
                editLoad.SetHourWear(h, val);
                if (h == to)
                    break;
            }
        }
    }
}
