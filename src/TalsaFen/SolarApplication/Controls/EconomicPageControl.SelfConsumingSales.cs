/*
 * Drives the self-consumption and energy-sales parts of the economic page. When the project is set
 * to compute self-consumption, it simulates the electric loads against the PV system and writes
 * the yearly wear-out and self-consumed percentage into Project.Economic and the page's editors.
 * Otherwise the user types these values, and each edit recomputes the absolute self-consumed
 * energy and the error marker. It also binds the three-band sales-rate grid, and fills the chart
 * checklist with economic series whose visibility is kept in the ChartParams flags of
 * Project.Economic.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrintingLinks;


using TalsaFen.Solar.Load;
using TalsaFen.Solar.Application;
using TalsaFen.Solar.Radiaction;


using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using DevExpress.XtraCharts.Native;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class EconomicPageControl : UserControl
    {
        /// <summary>
        /// Runs only when self-consumption is set to be computed and the project has an electric
        /// load manager. It also needs a WearOutSimulator that reports itself valid; otherwise the
        /// stored values and editors are left untouched. The values are stored in Project.Economic
        /// before the editors are written, so the project holds the computed figures whatever the
        /// editors do with them.
        /// </summary>
        private void ShowSelfConsumingComputed()
        {
            // The cast throws InvalidCastException if Project is not a PVDesignProject.
            ElectricLoadManager electricLoadManager = ((PVDesignProject)Project).ElectricLoads;
            if (Project.Properties.SelfConsumingComputed && electricLoadManager != null)
            {
                WearOutSimulator simulator = new WearOutSimulator(Project.System, electricLoadManager);
                if (simulator.IsValid)
                {
                    double selfConsuming = 0;
                    double consuming = electricLoadManager.GetYearAutoWearOut(simulator);
                    double wearOut = electricLoadManager.YearGlobalWearOut;
                    double production = Project.Economic.EnergyProduction;

                    // A production at or below 0.01 leaves the percentage at 0 instead of dividing
                    // by zero or a near-zero value.
                    if (production > 0.01)
                        selfConsuming = System.Math.Round(100.0 * consuming / production, 2);
                    Project.Economic.EnergyWearOut = wearOut;
                    Project.Economic.EnergySelfConsuming = selfConsuming;

                    // The "n1" format gives one decimal with group separators in the current
                    // culture, for example 3,250.0.
                    textPropEnergyWearOut.Text = String.Format("{0:n1}", wearOut);
                    // The spin editor holds a decimal, so the double is converted; a value outside
                    // the decimal range would throw.
                    spinEditEnergySelfConsuming.Value = (decimal)selfConsuming;
                }
            }
        }

        /// <summary>
        /// With selfCalc true, both value editors become read-only and the load profile editor is
        /// enabled. With false it is the reverse: the user types the values and the profile editor
        /// is disabled.
        /// </summary>
        private void SetControlsSelfConsumingComputed(bool selfCalc)
        {
            spinEditEnergySelfConsuming.Properties.ReadOnly = selfCalc;
            textPropEnergyWearOut.Properties.ReadOnly = selfCalc;
            electricLoadsProfileEditControl.Enabled = selfCalc;
        }

        /// <summary>
        /// Turns the stored percentage back into energy, rounded to two decimals, and shows the
        /// error picture when the wear-out is smaller. Example: 80 percent of 4000 is 3200, so a
        /// wear-out of 3000 shows the marker and 3200 or more hides it.
        /// </summary>
        private void CheckSelfConsuming()
        {
            double absoluteWearOut = System.Math.Round(Project.Economic.EnergySelfConsuming * Project.Economic.EnergyProduction / 100, 2);
            pictureEditSelfConsumingError.Visible = (Project.Economic.EnergyWearOut < absoluteWearOut);
        }

        /// <summary>
        /// A changed load profile is taken only in computed mode and only when non-null. It
        /// replaces the project's load manager and the results are recomputed from it.
        /// </summary>
        private void electricLoadsProfileEditControl_ProfileChanged(object sender, ElectricLoadManager val)
        {
            if (Project.Properties.SelfConsumingComputed &&
                val != null)
            {
                ( (PVDesignProject)Project ).ElectricLoads = val;
                ShowSelfConsumingComputed();
            }
        }

        private void checkEditCalcSelfConsuming_CheckedChanged(object sender, EventArgs e)
        {
            // The flag must be stored first, because ShowSelfConsumingComputed reads it and does
            // nothing while it is false. Switching to manual mode keeps the last computed values
            // in the editors.
            Project.Properties.SelfConsumingComputed = checkEditCalcSelfConsuming.Checked;
            SetControlsSelfConsumingComputed(checkEditCalcSelfConsuming.Checked);
            ShowSelfConsumingComputed();
        }

        private void spinEditEnergySelfConsuming_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the typed percentage. It then refreshes the absolute self-consumed energy
            // from EconomicCalculation and re-checks it against the wear-out.
            Project.Economic.EnergySelfConsuming = (Double)spinEditEnergySelfConsuming.Value;
            textEditAbsoluteSelfConsuming.Text = String.Format("{0:n1}", new EconomicCalculation(Project.Economic).EnergySelfConsuming(1));
            CheckSelfConsuming();
        }

        private void textPropEnergyWearOut_EditValueChanged(object sender, EventArgs e)
        {
            // Double.Parse uses the current culture and throws on text that does not parse as a
            // number.
            Project.Economic.EnergyWearOut = Double.Parse(textPropEnergyWearOut.EditValue.ToString());
            // Shows the same absolute figure as the percentage handler, so both edits keep that
            // field and the error marker current.
            textEditAbsoluteSelfConsuming.Text = String.Format("{0:n1}", new EconomicCalculation(Project.Economic).EnergySelfConsuming(1));
            CheckSelfConsuming();
        }

        /// <summary>
        /// Rebuilds the sales-rate grid through InitSalesTab.
        /// </summary>
        private void UpdateSalesEnergy()
        {
            InitSalesTab();
            NetContract salesModel = Project.Economic.SaleContract;
        }

        private void radioGroupOptionRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected radio index is stored as the option value, so the order of the radio
            // items defines the meaning of OptionSalesRate.
            Project.Economic.OptionSalesRate = radioGroupOptionRate.SelectedIndex;
        }

        private void comboBoxEditCreditManagement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns credit management off and index 1 turns it on. Any other index, such
            // as -1 with nothing selected, leaves the stored setting unchanged.
            if (comboBoxEditCreditManagement.SelectedIndex == 0)
            {
                Project.Economic.CreditManagement = false;
            }
            else
            {
                if (comboBoxEditCreditManagement.SelectedIndex == 1)
                {
                    Project.Economic.CreditManagement = true;
                }
            }
        }

        /// <summary>
        /// Binds Project.Economic.SalesRate to the grid and sets the captions and editors of its
        /// columns. SalesRate must hold at least three EnergySalesRateBand items, and their
        /// descriptions are overwritten with localized band names on every call.
        /// </summary>
        private void InitSalesTab()
        {
            RepositoryItemCalcEdit textEditFrom = new RepositoryItemCalcEdit();
            // Numeric mask of up to eight integer digits with at least one digit, shown with a kWh
            // suffix. The same editor serves both the From and To columns.
            textEditFrom.Mask.EditMask = "#######0 kWh";
            textEditFrom.Mask.UseMaskAsDisplayFormat = true;
            textEditFrom.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            RepositoryItemCalcEdit textEditSale = new RepositoryItemCalcEdit();
            // Rate mask of one to three integer digits and one to four decimals, shown per kWh.
            textEditSale.Mask.EditMask = "##0.0### €/kWh";
            textEditSale.Mask.UseMaskAsDisplayFormat = true;
            textEditSale.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            ((EnergySalesRateBand)Project.Economic.SalesRate[0]).Description = Messages.TEXT_EnergySaleBand1;
            ((EnergySalesRateBand)Project.Economic.SalesRate[1]).Description = Messages.TEXT_EnergySaleBand2;
            ((EnergySalesRateBand)Project.Economic.SalesRate[2]).Description = Messages.TEXT_EnergySaleBand3;

            // The columns are looked up by field name after binding. A field missing from the band
            // type would make ColumnByFieldName return null and the following lines throw.
            gridControlSalesRate.DataSource = Project.Economic.SalesRate;

            gridViewSalesRate.Columns.ColumnByFieldName("Description").Caption = Messages.TEXT_Description;
            // The band description is a label set in code, so it is not editable in the grid.
            gridViewSalesRate.Columns.ColumnByFieldName("Description").OptionsColumn.AllowEdit = false;
            gridViewSalesRate.Columns.ColumnByFieldName("EnergyYeldFrom").Caption = Messages.TEXT_From;
            gridViewSalesRate.Columns.ColumnByFieldName("EnergyYeldFrom").ColumnEdit = textEditFrom;
            gridViewSalesRate.Columns.ColumnByFieldName("EnergyYeldTo").Caption = Messages.TEXT_To;
            gridViewSalesRate.Columns.ColumnByFieldName("EnergyYeldTo").ColumnEdit = textEditFrom;
            gridViewSalesRate.Columns.ColumnByFieldName("Rate").Caption = Messages.TEXT_Rate;
            gridViewSalesRate.Columns.ColumnByFieldName("Rate").ColumnEdit = textEditSale;

            // Column widths are fitted last, after captions and editors are in place, so they fit
            // the final display text.
            gridViewSalesRate.BestFitColumns();
        }

        /// <summary>
        /// Creates the chart on panelGraph and adds one checklist item per economic series in a
        /// fixed order. All series share the chart's Maker. Each item's value is the series itself,
        /// which UpdateSalesGraph and checkedListBoxCharts_ItemCheck rely on.
        /// </summary>
        private void InitSalesGraph()
        {
            this.GraphUserEconomic = new GraphControl(panelGraph);
            GraphUserEconomic.Maker.AxisXTitle = Messages.TEXT_Year;
            GraphUserEconomic.Maker.AxisYTitle = Messages.TEXT_Euro;
            GraphUserEconomic.Maker.ShowLegend = true;

            SerieEconomicParams<ChartControl> SerieResult = null;
            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.Incentive, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_Incentive;
            // A series starts visible, and its item starts checked, when its bit is set in
            // ChartParams. For example, if ChartParams contains Incentive, this item is checked.
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.Incentive) == EconomicChartParam.Incentive);
            // Items.Add returns the item's position, which is kept in Index so UpdateSalesGraph
            // can later rename the matching checklist entry.
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.EnergySaleTotal, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            // Under a Sales contract this series is labelled as total energy sale instead
            // of exchange profit. UpdateSalesGraph repeats this choice.
            SerieResult.Name =  ( Project.Economic.SaleContract == NetContract.Sales ) ?
                Messages.TEXT_EnergySaleTotal : Messages.TEXT_ExchangeProfit;
            SerieResult.Visible = ( (Project.Economic.ChartParams & EconomicChartParam.EnergySaleTotal) == EconomicChartParam.EnergySaleTotal);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.SaveCost, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_EnergyCostSave;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.SaveCost) == EconomicChartParam.SaveCost);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.Financing, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_Financing;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.Financing) == EconomicChartParam.Financing);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.FinancingCapital, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_FinancingCapital;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.FinancingCapital) == EconomicChartParam.FinancingCapital);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.FinancingInterest, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_FinancingInterest;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.FinancingInterest) == EconomicChartParam.FinancingInterest);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.Maintenance, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_MaintenanceCost;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.Maintenance) == EconomicChartParam.Maintenance);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.Sinking, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_Sinking;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.Sinking) == EconomicChartParam.Sinking);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.Tax, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_GlobalTax;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.Tax) == EconomicChartParam.Tax);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.NetProfit, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_NetProfit;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.NetProfit) == EconomicChartParam.NetProfit);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.CashFlow, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_CashFlow;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.CashFlow) == EconomicChartParam.CashFlow);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.CashFlowInc, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_CashFlowCum;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.CashFlowInc) == EconomicChartParam.CashFlowInc);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);

            SerieResult = new SerieEconomicParams<ChartControl>(null, EconomicChartParam.VAN, GraphUserEconomic.Maker);
            SerieResult.Project = Project;
            SerieResult.Name = Messages.TEXT_VAN;
            SerieResult.Visible = ((Project.Economic.ChartParams & EconomicChartParam.VAN) == EconomicChartParam.VAN);
            SerieResult.Index = checkedListBoxCharts.Items.Add(SerieResult,
                    SerieResult.Name, SerieResult.Visible ? CheckState.Checked : CheckState.Unchecked, true);
        }

        /// <summary>
        /// Only visible series get their X range set to the evaluation period and are redrawn.
        /// Hidden ones are not recomputed here.
        /// </summary>
        private void UpdateSalesGraph()
        {
            SerieEconomicParams<ChartControl> Serie;
            foreach (CheckedListBoxItem item in this.checkedListBoxCharts.Items)
            {
                // Every item's value must be a SerieEconomicParams, as InitSalesGraph adds them.
                Serie = (SerieEconomicParams<ChartControl>)item.Value;
                if (Serie.Visible)
                {
                    Serie.MaxX = Project.Economic.EvaluationPeriod;
                    this.GraphUserEconomic.Maker.UpdateFunction(Serie);
                }
                // The energy-sale series is renamed in both the series and its checklist entry.
                // Its label can change when the contract changes after the chart is built.
                if ((Serie.EconomicParam & EconomicChartParam.EnergySaleTotal) == EconomicChartParam.EnergySaleTotal)
                {
                    Serie.Name = ( Project.Economic.SaleContract == NetContract.Sales) ?
                        Messages.TEXT_EnergySaleTotal : Messages.TEXT_ExchangeProfit;
                    this.checkedListBoxCharts.Items[Serie.Index].Description = Serie.Name;
                }
            }
        }

        private void checkedListBoxCharts_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            int idx = e.Index;
            // A negative index carries no item and is ignored.
            if (idx >= 0)
            {
                SerieEconomicParams<ChartControl> Serie = (SerieEconomicParams<ChartControl>)checkedListBoxCharts.Items[idx].Value;
                this.GraphUserEconomic.Maker.UpdateFunction(Serie);
                // Visibility follows the new check state. The series' bit is then merged into
                // ChartParams when checked, so the choice persists for the next InitSalesGraph.
                Serie.Visible = (e.State == CheckState.Checked);
                if (Serie.Visible)
                    Project.Economic.ChartParams |= Serie.EconomicParam;
                else
                    Project.Economic.ChartParams ^= Serie.EconomicParam;
                
            }
        } // checkedListBoxCharts_ItemCheck

        /// <summary>
        /// Releases the designer's component container only on an explicit Dispose, not during
        /// finalization. It then hands over to the base UserControl.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
