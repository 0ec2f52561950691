namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Data;
    using TalsaFen.SolarApplication.Application;

    /// <summary>
    /// Shows the incentive rate table in use, one row per power band and one column per system
    /// category: the production table (DM 2011), the to-net table (DM 2012), or with
    /// selfConsuming the self-consumption table. Values changed here are written back on OK.
    /// </summary>
    public partial class DialogIncentives : BaseDialog
    {
        private PVIncentives Incentives;
        private bool SelfConsuming;
        private DataTable table = new DataTable("Rates");

        public DialogIncentives(PVApplication app, PVIncentives incentives, bool selfConsuming)
        {
            Incentives = incentives;
            SelfConsuming = selfConsuming;
            InitializeComponent();
            Text = selfConsuming ? Messages.TEXT_IncentiveSelfConsuming : Messages.TEXT_Incentive;

            table.Columns.Add(Messages.TEXT_KW, typeof(string)).ReadOnly = true;
            string[] cats = new string[] { Messages.TEXT_SystemOnBuilding, Messages.TEXT_InnovativeSystem, Messages.TEXT_OtherSystem };
            for (int c = 0; c < Incentives.NCategories; c++)
                table.Columns.Add(c < cats.Length ? cats[c] : (c + 1).ToString(), typeof(string));

            string[] vals = RateString.Split(new char[] { PVIncentives.SEPARATOR });
            string[] bands = Incentives.PowerRangeString.Split(new char[] { PVIncentives.SEPARATOR });
            // Rows are built only when there is exactly one value per band and category and at
            // least NBands + 1 boundaries, since each band label also reads bands[b + 1];
            // otherwise the grid stays empty.
            if (vals.Length == Incentives.NCategories * Incentives.NBands && bands.Length > Incentives.NBands)
            {
                for (int b = 0; b < Incentives.NBands; b++)
                {
                    DataRow row = table.NewRow();
                    row[0] = bands[b] + " - " + bands[b + 1];
                    for (int c = 0; c < Incentives.NCategories; c++)
                        row[c + 1] = vals[b * Incentives.NCategories + c];
                    table.Rows.Add(row);
                }
            }
            gridControlRates.DataSource = table;
        }

        private string RateString
        {
            get
            {
                if (SelfConsuming)
                    return Incentives.TabRateSelfConsumingString;
                if (Incentives.CurIncDM == IncentivesDM.DM_2012)
                    return Incentives.TabRateToNetString;
                return Incentives.TabRateString;
            }
            set
            {
                // Must choose the same target as the getter, or OK would save to a different table
                // than the one shown.
                if (SelfConsuming)
                    Incentives.TabRateSelfConsumingString = value;
                else if (Incentives.CurIncDM == IncentivesDM.DM_2012)
                    Incentives.TabRateToNetString = value;
                else
                    Incentives.TabRateString = value;
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // An empty table means the stored string did not match the expected shape, so nothing
            // is written back and it is left unchanged.
            if (table.Rows.Count == 0)
                return;
            string[] vals = new string[table.Rows.Count * Incentives.NCategories];
            for (int b = 0; b < table.Rows.Count; b++)
                for (int c = 0; c < Incentives.NCategories; c++)
                    vals[b * Incentives.NCategories + c] = Convert.ToString(table.Rows[b][c + 1]).Trim();
            RateString = String.Join(PVIncentives.SEPARATOR.ToString(), vals);
        }
    }
}
