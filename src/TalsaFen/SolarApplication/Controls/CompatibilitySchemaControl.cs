/*
 * Shows a grid of candidate PV field sizes for one inverter and module pair: each row is a count
 * of modules per string, each column a count of strings. Restart derives the ranges from the
 * inverter and module electrical limits at the solver's temperatures, widens them, and trims edge
 * rows and columns that have no compatible cell. The draw, value and click handlers turn a row
 * handle and column index back into counts using the minModules and minStrings offsets, so they
 * rely on the fields Restart last set. A click on a compatible cell fills the result panel,
 * updates the shared selectedFieldSize and raises SelectedSchemaField.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PVSolvers;
using System.Collections;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class CompatibilitySchemaControl : UserControl
    {
        /// <summary>
        /// Column width and row height in pixels; Init applies CELL_HEIGHT over the designer's row
        /// height of 30.
        /// </summary>
        private static int CELL_WIDTH = 90;
        private static int CELL_HEIGHT = 40;

        private PVInverterFeature inverter;
        private PVModuleFeature module;

        private InverterPowerDimensioningRange dimRange;
        /// <summary>
        /// One instance serves for the control's whole life; clicks change it in place and pass it
        /// to event subscribers.
        /// </summary>
        private PVFieldSize selectedFieldSize = new PVFieldSize();

        private PVInverter sysInverter;
        private MpptProperties mppt;
        /// <summary>
        /// Power added to the field power before the inverter load ratio is computed; it stays 0
        /// unless the MPPT constructor sets it.
        /// </summary>
        private double complementaryPower;

        /// <summary>
        /// Temperature bounds copied from the solver; tMin gives the open-circuit voltage and tMax
        /// the max-power voltage.
        /// </summary>
        private double tMin;
        private double tMax;
        /// <summary>
        /// Inclusive bounds of the grid; Clear sets them to 0, which makes IsEmpty return true.
        /// </summary>
        private int minStrings;
        private int maxStrings;
        private int minModules;
        private int maxModules;

        private Font stdFnt;

        public event NotifyCompatibilitySchemaControl SelectedSchemaField;

        #region Constructors
        /// <summary>
        /// Builds the control without MPPT data, so the compatibility checks get null for the
        /// system inverter and the MPPT.
        /// </summary>
        public CompatibilitySchemaControl(PVInverterFeature i, PVModuleFeature m,
            InverterPowerDimensioningRange dr, PVSystem sys)
        {
            inverter = i;
            module = m;
            dimRange = dr;
            sysInverter = null;
            mppt = null;
            InitializeComponent();

            Init(sys);
        }

        public CompatibilitySchemaControl(PVInverterFeature i, PVModuleFeature m,
            InverterPowerDimensioningRange dr, PVSystem sys, MpptProperties mp)
        {
            inverter = i;
            module = m;
            dimRange = dr;
            mppt = mp;

            // With an MPPT, the owning inverter is taken from it, and complementaryPower comes
            // from that inverter's MPPT set relative to this one.
            sysInverter = (mppt == null ? null : mppt.GetInverter());
            if (sysInverter != null && mppt != null)
            {
                complementaryPower = sysInverter.Mppt.ComplementaryPower(mppt);
            }

            InitializeComponent();
            Init(sys);
        }

        /// <summary>
        /// Runs after InitializeComponent, because it sets the grid row height and Restart fills
        /// the grid.
        /// </summary>
        private void Init(PVSystem sys)
        {
            stdFnt = new Font("Verdana", 8f, FontStyle.Regular);
            gridViewCompatibility.RowHeight = CELL_HEIGHT;

            // Without a system, a default PVSolver supplies the temperatures.
            PVSolver sol = (sys != null ? sys.Solver : new PVSolver());

            tMin = sol.TMin;
            tMax = sol.TMax;

            Restart();
        }
        #endregion

        #region Properties
        public PVInverterFeature Inverter
        {
            get { return inverter; }
            set { inverter = value; }
        }

        public PVModuleFeature Module
        {
            get { return module; }
            set { module = value; }
        }

        public PVFieldSize SelectedFieldSize
        {
            get { return selectedFieldSize; }
        }
        #endregion

        #region Interface
        /// <summary>
        /// A non-null panel becomes the parent and the control fills it; null hides the control and
        /// detaches it.
        /// </summary>
        public void SetParentPanel(System.Windows.Forms.Panel panel)
        {
            if (panel != null)
            {
                Parent = panel;
                Dock = DockStyle.Fill;
                Visible = true;
            }
            else
            {
                Visible = false;
                Parent = null;
            }
        }

        /// <summary>
        /// Removes every column and the data source and hides the result panel; the zeroed bounds
        /// mark the grid as not computed.
        /// </summary>
        public void Clear()
        {
            this.gridViewCompatibility.Columns.Clear();
            this.gridControlCompatibility.DataSource = null;
            panelPVFieldResult.Visible = false;

            minStrings = 0;
            maxStrings = 0;
            minModules = 0;
            maxModules = 0;
        }

        /// <summary>
        /// Returns false at the first compatible (modules, strings) pair in the current ranges;
        /// true when Module or Inverter is missing, any bound is 0 or no pair fits.
        /// </summary>
        public bool IsEmpty()
        {
            if ((Module != null) && (Inverter != null) && (minModules > 0) && (maxModules > 0) && (minStrings > 0) && (maxStrings > 0))
            {
                for (int i = minModules; i <= maxModules; i++)
                {
                    for (int j = minStrings; j <= maxStrings; j++)
                    {
                        if (SystemDimensioning.IsPVFieldCompatible(i, j, sysInverter, mppt,
                            Inverter, Module, dimRange, tMin, tMax))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region Private Methods / Event Handling
        /// <summary>
        /// The ref parameters hide the fields of the same names; Restart passes the fields, so they
        /// are narrowed in place. Strings are trimmed first, then modules are checked only against
        /// the narrowed string range.
        /// </summary>
        private void CheckPVFieldRange(ref int minStrings, ref int maxStrings, ref int minModules, ref int maxModules)
        {
            ArrayList rows2Remove = new ArrayList();
            // Marks each string count for which no module count in range gives a compatible field.
            for (int i = minStrings; i <= maxStrings; i++)
            {
                bool noCompatible = true;
                for (int j = minModules; j <= maxModules; j++)
                {
                    noCompatible = noCompatible &&
                            !SystemDimensioning.IsPVFieldCompatible(j, i, sysInverter, mppt, Inverter, Module, dimRange, tMin, tMax);
                }

                if (noCompatible)
                {
                    rows2Remove.Add(i);
                }
            }

            // The marked list is ascending, so one pass can raise minStrings through a run of
            // marks but lowers maxStrings by one step at most; repeating Count times removes whole
            // runs from the top too. Example: range 1..6, marks {1,2,5,6}: pass one gives 3..5,
            // pass two gives 3..4. Marks inside the range stay. If every count is marked, min ends
            // above max and the range is empty.
            for (int i = 0; i < rows2Remove.Count; i++)
            {
                foreach (int r in rows2Remove)
                {
                    if (r == minStrings)
                        minStrings++;

                    if (r == maxStrings)
                        maxStrings = Math.Max(maxStrings - 1, 1);
                }
            }

            rows2Remove.Clear();
            // Same trimming for module counts, using the string range already narrowed above.
            for (int i = minModules; i <= maxModules; i++)
            {
                bool noCompatible = true;
                for (int j = minStrings; j <= maxStrings; j++)
                {
                    noCompatible = noCompatible &&
                            !SystemDimensioning.IsPVFieldCompatible(i, j, sysInverter, mppt, Inverter, Module, dimRange, tMin, tMax);
                }

                if (noCompatible)
                {
                    rows2Remove.Add(i);
                }
            }

            for (int i = 0; i < rows2Remove.Count; i++)
            {
                foreach (int r in rows2Remove)
                {
                    if (r == minModules)
                        minModules++;

                    if (r == maxModules)
                        maxModules = Math.Max(maxModules - 1, 1);
                }
            }
        }

        /// <summary>
        /// Recomputes the ranges and rebuilds the grid from scratch; call it after changing
        /// Inverter or Module.
        /// </summary>
        public void Restart()
        {
            Clear();

            if ((Module != null) && (Inverter != null))
            {
                // Power bounds from the dimensioning percentages; for example PowerDC 5, Min 80
                // and Max 120 give Pg1 = 4000 and Pg2 = 6000.
                double Pg1 = 1000.0 * Inverter.PowerDC * dimRange.Min / 100.0;
                double Pg2 = 1000.0 * Inverter.PowerDC * dimRange.Max / 100.0;

                // Module counts from the voltage limits: the MPP voltage at tMax sets the lower
                // bound and the open-circuit voltage at tMin sets the upper. Example: 150 / 30 =
                // 5, plus 1 gives 6; 600 / 45 = 13.33, rounded to 13, minus 1 gives 12.
                minModules = (int)Math.Round((Inverter.MinMPPVoltDC / Module.TVMpower(tMax)), MidpointRounding.AwayFromZero) + 1;
                maxModules = (int)Math.Round((Inverter.MaxVoltageDC / Module.TVOpenCirc(tMin)), MidpointRounding.AwayFromZero) - 1;

                // The upper string count is the smaller of the current limit (MaxCurrentDC /
                // IShortCirc) and the string count that reaches Pg2 with the fewest modules; it
                // uses minModules before the widening below.
                maxStrings = Math.Min((int)Math.Round((Inverter.MaxCurrentDC / Module.IShortCirc), MidpointRounding.AwayFromZero),
                                      (int)Math.Round((Pg2 / (minModules * Module.PowerMax)), MidpointRounding.AwayFromZero));
                minStrings = (int)Math.Round(Pg1 / (maxModules * Module.PowerMax), MidpointRounding.AwayFromZero);

                // Widens by one below (never under 1) and two above, so CheckPVFieldRange can trim
                // back to cells that fit.
                minModules = Math.Max(minModules - 1, 1);
                maxModules = maxModules + 2;
                minStrings = Math.Max(minStrings - 1, 1);
                maxStrings = maxStrings + 2;

                CheckPVFieldRange(ref minStrings, ref maxStrings, ref minModules, ref maxModules);

                // Row 0 is an empty header row, so row index k stands for minModules + k - 1
                // modules.
                ArrayList rows = new ArrayList();
                rows.Add("");

                for (int i = minModules; i <= maxModules; i++)
                    rows.Add(i.ToString() + " " + Messages.TEXT_Modules);

                this.gridControlCompatibility.DataSource = rows;

                this.gridViewCompatibility.Columns[0].Fixed = FixedStyle.Left;

                // Adds one unbound column per string count; the first added column has
                // AbsoluteIndex 1 and stands for minStrings.
                for (int i = minStrings; i <= maxStrings; i++)
                {
                    GridColumn newCol = this.gridViewCompatibility.Columns.AddField(i.ToString());
                    newCol.VisibleIndex = this.gridViewCompatibility.Columns.Count;

                    newCol.UnboundType = DevExpress.Data.UnboundColumnType.String;
                    newCol.Width = CELL_WIDTH;
                    
                    newCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    newCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    newCol.AppearanceCell.BackColor = Color.White;
                }
            }
            else
            {
                // Without a module or inverter the grid stays empty; these defaults only set the
                // bounds.
                minModules = 1;
                maxModules = 10;
                minStrings = 1;
                maxStrings = 10;
            }
        }

        /// <summary>
        /// Supplies cell text: column 0 gives module labels, row 0 gives string labels and other
        /// cells give "(modules,strings)". Example: minModules 6, row 3 gives 8 modules.
        /// </summary>
        private void gridViewCompatibility_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int nModules = e.ListSourceRowIndex + minModules - 1;
            int nStrings = e.Column.AbsoluteIndex + minStrings - 1;

            if (e.Column.AbsoluteIndex == 0)
                e.Value = nModules.ToString() + " " + Messages.TEXT_Modules;
            else if (e.ListSourceRowIndex == 0)
                e.Value = nStrings.ToString() + " " + Messages.TEXT_Strings;
            else
                e.Value = "(" + nModules.ToString() + "," + nStrings.ToString() + ")";
        }

        /// <summary>
        /// Draws compatible cells with their power, load percentage and a colour swatch, draws
        /// incompatible cells blank, and leaves header cells to default drawing.
        /// </summary>
        private void gridViewCompatibility_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView v = sender as GridView;

            Rectangle r = e.Bounds;

            // Clears the cell first, so an incompatible cell ends up blank once Handled is set.
            e.Graphics.FillRectangle(Brushes.White, r);

            if ((e.Column.AbsoluteIndex != 0) && (e.RowHandle != 0))
            {
                int nModules = e.RowHandle + minModules - 1;
                int nStrings = e.Column.AbsoluteIndex + minStrings - 1;

                if ((Module != null) && (Inverter != null) && SystemDimensioning.IsPVFieldCompatible(nModules, nStrings,
                    sysInverter, mppt, Inverter, Module, dimRange, tMin, tMax))
                {
                    // The focused cell gets a yellow fill and a red border.
                    if ((e.RowHandle == v.FocusedRowHandle) && (e.Column.AbsoluteIndex == v.FocusedColumn.AbsoluteIndex))
                    {
                        e.Graphics.FillRectangle(Brushes.LemonChiffon, r);
                        e.Graphics.DrawRectangle(Pens.Red, r.X, r.Y, r.Width, r.Height);
                    }

                    e.Graphics.DrawRectangle(Pens.LightSteelBlue, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);

                    double pPVField = PVFieldPower(nModules, nStrings);
                    string strPVField = pPVField.ToString() + " " + Messages.TEXT_KW;
                    e.Graphics.DrawString(strPVField, stdFnt, Brushes.DarkGray, r.X + 2, r.Y + 3);

                    // The field power in kW is turned back to watts before complementaryPower is
                    // added; the ratio is shown as a rounded percentage.
                    double perce = SystemDimensioning.InverterPowerRatio((1000 * pPVField) + complementaryPower, inverter);
                    double p = Math.Round(100 * perce, 0);
                    e.Graphics.DrawString(p.ToString() + "%", stdFnt, Brushes.Black, r.X + 2, r.Y + 20);

                    Brush color = Brushes.White;

                    // The swatch colour follows the load category; any other category keeps white.
                    switch (SystemDimensioning.GetInverterDimensioning(perce, dimRange))
                    {
                        case InverterDimensioning.Optimal: color = Brushes.Lime; break;
                        case InverterDimensioning.Overload: color = Brushes.OrangeRed; break;
                        case InverterDimensioning.Underload: color = Brushes.Orange; break;
                    }
                    e.Graphics.FillRectangle(color, r.X + 50, r.Y + 21, 32, 12);
                }

                // Stops default drawing for every non-header cell, compatible or not.
                e.Handled = true;
            }
            else
            {
                // Header cells get a blue fill; Handled stays false, so the grid still draws their
                // label text.
                e.Graphics.FillRectangle(Brushes.LightSteelBlue, r);
            }
        }

        /// <summary>
        /// Rounds to two decimals; example: 12 modules × 3 strings × 245 = 8820, / 1000 = 8.82.
        /// </summary>
        private double PVFieldPower(int nModules, int nStrings)
        {
            return Math.Round((nModules * nStrings * Module.PowerMax / 1000.0), 2);
        }
        
        /// <summary>
        /// Uses the same row and column offsets as the draw handler; the event is raised even when
        /// the selection is cleared.
        /// </summary>
        private void gridViewCompatibility_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            int nModules = e.RowHandle + minModules - 1;
            int nStrings = e.Column.AbsoluteIndex + minStrings - 1;

            if (SystemDimensioning.IsPVFieldCompatible(nModules, nStrings,
                    sysInverter, mppt, Inverter, Module, dimRange, tMin, tMax))
            {
                selectedFieldSize.NModules = nModules;
                selectedFieldSize.NStrings = nStrings;
                ShowFieldResult(nModules, nStrings);
            }
            else
            {
                // A 0 × 0 size tells subscribers that nothing compatible is selected.
                selectedFieldSize.NModules = 0;
                selectedFieldSize.NStrings = 0;
                panelPVFieldResult.Visible = false;
            }

            if (SelectedSchemaField != null)
                SelectedSchemaField(this, selectedFieldSize);
        }

        /// <summary>
        /// Fills the result labels for a given size; a zero or negative count, or a missing module,
        /// hides the panel.
        /// </summary>
        public void ShowFieldResult(int nModules, int nStrings)
        {
            if ((Module != null) &&  (nModules > 0) && (nStrings > 0))
            {
                int nTotModules = nModules * nStrings;
                double totModArea = Math.Round(nTotModules * Module.AreaModule, 1);
                // Worst-case DC values: open-circuit voltage at tMin times modules per string, and
                // short-circuit current times strings; example: 12 × 45 = 540.
                double maxVoltageDC = Math.Round(nModules * Module.TVOpenCirc(tMin), 1);
                double maxCurrentDC = Math.Round(nStrings * Module.IShortCirc, 1);

                labelControlNStr.Text = nStrings.ToString();
                labelControlNMod.Text = nModules.ToString();
                labelControlNTotMod.Text = nTotModules.ToString();
                labelControlModArea.Text = totModArea.ToString();
                labelControlPower.Text = PVFieldPower(nModules, nStrings).ToString();
                labelControlMaxVoltage.Text = maxVoltageDC.ToString();
                labelControlMaxCurrent.Text = maxCurrentDC.ToString();

                panelPVFieldResult.Visible = true;
            }
            else
            {
                panelPVFieldResult.Visible = false;
            }
        }
        #endregion
    }
}
