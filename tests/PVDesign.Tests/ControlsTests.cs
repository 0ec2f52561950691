using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Utilities;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace PVDesign.Tests
{
    /// <summary>
    /// The controls behind the licence check: a PVDesignApplication started as the main window starts it, each
    /// control built where the program builds it (its dialog, its page) and driven under Xvfb.
    /// </summary>
    public class ControlsTests : IDisposable
    {
        /// <summary>
        /// A registry key of its own, so these tests' settings never mix with those of other test
        /// classes.
        /// </summary>
        const string RegistryPath = @"Software\TalsaFen\PVDesignControlsTests";
        /// <summary>The last answer's timer: stopped when the test ends, so it answers no later test's window.</summary>
        static Timer answering;

        public void Dispose()
        {
            // Stops a timer that never fired, so it cannot answer a window of the next test.
            answering?.Dispose();
        }

        static PVDesignApplication StartApp()
        {
            return TestApp.Start(RegistryPath);
        }

        /// <summary>New design project in Rome: one inverter with nStrings strings of nModules modules.</summary>
        static PVDesignProject NewProject(PVDesignApplication app, int nStrings, int nModules)
        {
            // NewProject returns 0 on success.
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            PVDesignProject p = (PVDesignProject)app.Project;
            PVModuleFeature module = new PVModuleFeature();
            Assert.True(app.ModulesDB.AssignModule("Canadian Solar", "CS6P-250P", module));
            PVInverterFeature inverter = new PVInverterFeature();
            Assert.True(app.InvertersDB.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            PVInverter inv = p.System.AddInverter("INV", inverter);
            Assert.True(p.System.AddPVField(nStrings, nModules, inv, 0.0, 30.0, module, false));
            // PowerDC is read at this call, so the field must be added first.
            p.AutoConfigure(p.System.PowerDC);
            Site site = new Site();
            // The radiation table must be set before AssignRadiaction can find Rome in it.
            app.RadiactionsDB.SetRadiactionTable(new Registry(app).RadiactionDescriptionName);
            Assert.True(app.RadiactionsDB.AssignRadiaction("Roma", "Italia", site));
            p.System.LocationSite = site;
            return p;
        }

        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>When the next modal window opens (a dialog or a message box), act on it and press the button giving result.</summary>
        static void Answer(DialogResult result, Action<Form> act = null)
        {
            // Kept in the static field so Dispose can stop it if no window ever opens.
            Timer t = answering = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Windows that are not modal (the main window, the page hosts) or not yet
                    // visible are passed over.
                    if (!f.Modal || !f.Visible) continue;
                    // Stopped before acting, so a later tick cannot answer the same window again
                    // while act runs.
                    t.Stop();
                    if (act != null) act(f);
                    // a message box's buttons close it through their click handlers only
                    if (!Press(f, result)) f.DialogResult = result;
                    return;
                }
            };
            t.Start();
        }

        /// <summary>A mouse click on the button (buttons that take no focus ignore PerformClick).</summary>
        static void Click(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        static bool Press(Control c, DialogResult result)
        {
            foreach (Control b in c.Controls)
            {
                // Only a visible, enabled button with the wanted result is pressed. The search
                // goes depth first into containers.
                if (b is IButtonControl && ((IButtonControl)b).DialogResult == result && b.Visible && b.Enabled)
                {
                    ((IButtonControl)b).PerformClick();
                    return true;
                }
                if (Press(b, result)) return true;
            }
            return false;
        }

        internal static TreeListNode Find(TreeList tree, string producer, string model)
        {
            // The tree has two levels, makers and then their models, each matched on its first
            // column.
            foreach (TreeListNode p in tree.Nodes)
                foreach (TreeListNode m in p.Nodes)
                    if ((string)p.GetValue(0) == producer && (string)m.GetValue(0) == model)
                        return m;
            return null;
        }

        [Fact]
        public void InverterDatabaseShowsTheChosenInverterAndAddsItToFavourites()
        {
            PVDesignApplication app = StartApp();
            DialogInverter dlg = app.InverterDialog;
            dlg.Show();
            Application.DoEvents();
            InverterControl ctl = F<InverterControl>(dlg, "cntrlInv");
            TreeList all = F<TreeList>(ctl, "treeListAllInverters");
            // The full list holds one top node per manufacturer.
            Assert.Equal(app.InvertersDB.Manufacturers().Count, all.Nodes.Count);

            all.SetFocusedNode(Find(all, "SMA", "Sunny Boy 3000TL-21"));
            ShowInverterControl show = F<ShowInverterControl>(ctl, "showInverter");
            Assert.Equal("Sunny Boy 3000TL-21", show.CurProduct.Model);
            Assert.True(show.SelectedInverter.PowerAC > 0);

            // The click opens a modal confirmation that blocks until answered, so the answer is
            // armed first.
            Answer(DialogResult.Yes);
            F<ToolStripButton>(ctl, "toolStripButtonAddFavorite").PerformClick();
            Assert.NotNull(Find(F<TreeList>(ctl, "treeListPreferireInverter"), "SMA", "Sunny Boy 3000TL-21"));
            dlg.Close();
            app.Close();
        }

        [Fact]
        public void ModuleDatabaseShowsTheModuleAndRemovesTheLastFavouriteOfAMaker()
        {
            PVDesignApplication app = StartApp();
            DialogModule dlg = app.ModuleDialog;
            dlg.Show();
            Application.DoEvents();
            ModuleControl ctl = F<ModuleControl>(dlg, "cntrlMod");
            TreeList all = F<TreeList>(ctl, "treeListAllModules");
            all.SetFocusedNode(Find(all, "Canadian Solar", "CS6P-250P"));
            Assert.Equal(250.0, Convert.ToDouble(F<TextEdit>(F<ShowModuleControl>(ctl, "showModule"), "textEditPmax").EditValue));

            Answer(DialogResult.Yes);
            F<ToolStripButton>(ctl, "toolStripButtonAddFavorite").PerformClick();
            TreeList fav = F<TreeList>(ctl, "treeListPreferireModule");
            // The makers are counted after the add, so removing the maker's only model should drop
            // exactly one node.
            int makers = fav.Nodes.Count;
            fav.SetFocusedNode(Find(fav, "Canadian Solar", "CS6P-250P"));
            F<ContextMenuStrip>(ctl, "contextMenuRemoveFromFavorite").Show(fav, 5, 5);
            Answer(DialogResult.Yes);
            F<ToolStripMenuItem>(ctl, "mnuRemoveFromFavorite").PerformClick();
            Assert.Null(Find(fav, "Canadian Solar", "CS6P-250P"));
            // the maker goes with its only model
            Assert.Equal(makers - 1, fav.Nodes.Count);
            // a maker row clicked in the full list shows no module
            all.SetFocusedNode(all.Nodes[0]);
            Assert.Equal("", F<TextEdit>(F<ShowModuleControl>(ctl, "showModule"), "textEditLen").Text);
            dlg.Close();
            app.Close();
        }

        /// <summary>The page bound to a panel of a shown window, as the main window's NewPageControls does.</summary>
        static BindPageControl Show(UserControl page)
        {
            // A window of fixed size, so the page lays out the same in every run.
            Form form = new Form();
            form.ClientSize = new System.Drawing.Size(1000, 700);
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            BindPageControl bind = new BindPageControl(page, panel);
            form.Show();
            // The page is filled only once its window is shown.
            bind.PageUpdate();
            Application.DoEvents();
            return bind;
        }

        [Fact]
        public void EconomicPageTablesTheYearsOfASmallProjectAndExportsThemToXls()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 1, 10);
            BindPageControl bind = Show(new EconomicPageControl(p));
            EconomicPageControl page = (EconomicPageControl)bind.PageControl;
            EconomicTable table = F<EconomicTable>(page, "TableYears");
            EconomicTableMaker maker = F<EconomicTableMaker>(table, "tabMaker");
            // a hidden label column, then one column per year
            Assert.Equal(p.Economic.EvaluationPeriod + 1, table.TabView.Columns.Count);
            int production = 0;
            while (maker.GetIdByRow(production) != EconomicTableMaker.TABROW_YearProduction) production++;
            string firstYear = maker.GetData(0, EconomicTableMaker.TABROW_YearProduction);
            // Column 1 is the first year, because column 0 is the hidden label column.
            Assert.Equal(firstYear, table.TabView.GetRowCellValue(production, table.TabView.Columns[1]));
            Assert.True(double.Parse(firstYear) > 0);

            string xls = Path.Combine(new Registry(app).ProjectsDir, "economic.xls");
            Assert.True(page.ExportToXls(xls));
            NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(xls)).GetSheetAt(0);
            // a caption row, then the table's rows with their label column
            Assert.Equal(table.TabView.RowCount, sheet.LastRowNum);
            // +1 skips the caption row of the sheet.
            Assert.Contains(firstYear, sheet.GetRow(production + 1).Cells.ConvertAll(c => c.ToString()));

            // the maintenance is typed in percent and shown as it is
            F<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControlEconomicMain").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPageQuotation");
            TextEdit maintenance = F<TextEdit>(page, "textMaintenanceSystemPerc");
            TextBox box = maintenance.Controls.OfType<TextBox>().Single();
            box.Text = "2";
            // Validation followed by OnLeave commits the typed text, as leaving the box would.
            page.ValidateChildren(ValidationConstraints.None);
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            Assert.Equal(2.0, p.Economic.MaintenanceSystemPerc);
            // The stored value is 2.0, while the box shows it with two decimals and a percent
            // sign.
            Assert.Equal("2.00 %", maintenance.Text);
            app.Close();
        }

        [Fact]
        public void FinancingPeriodClearedWhileTypingKeepsThePeriodOfTheProject()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 1, 10);
            EconomicPageControl page = (EconomicPageControl)Show(new EconomicPageControl(p)).PageControl;
            int period = p.Economic.FinancingPeriod;

            // The box is emptied in mid-edit and no value is committed from it.
            F<SpinEdit>(page, "spinEditFinancingPeriod").Controls.OfType<TextBox>().Single().Text = "";
            Assert.Equal(period, p.Economic.FinancingPeriod);
            app.Close();
        }

        [Fact]
        public void EconomicChartIsExportedToThePngFileChosen()
        {
            PVDesignApplication app = StartApp();
            EconomicPageControl page = (EconomicPageControl)Show(new EconomicPageControl(NewProject(app, 1, 10))).PageControl;
            string png = Path.Combine(new Registry(app).ProjectsDir, "chart.png");
            // the user opens the chart tab and shows the energy sold
            F<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControlEconomicMain").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPageGraph");
            ((CheckedListBox)F<CheckedListBoxControl>(page, "checkedListBoxCharts")).SetItemChecked(1, true);
            Application.DoEvents();

            // Mono's save dialog: the file name typed into its editable box, then its Save button
            Answer(DialogResult.OK, f => TestApp.AcceptFileDialog(f, png));
            // ExportChart opens a save dialog, which the timer armed above fills in and accepts.
            page.ExportChart();
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(png))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
                // The image has the size of the chart control as it is shown.
                Assert.Equal(F<GraphControl>(page, "GraphUserEconomic").Size, image.Size);
            }
            app.Close();
        }

        [Fact]
        public void LoadProfileOfTheEconomicPageShowsItsLoadAndIsSavedUnderTheNameGiven()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 1, 10);
            ElectricLoad fridge = new ElectricLoad("Frigorifero");
            fridge.Power = 150;
            // Wear is set for all 24 hours, so the yearly consumption is above zero.
            for (int h = 0; h < 24; h++)
                fridge.SetHourWear(h, 60);
            p.ElectricLoads.Add(fridge);
            EconomicPageControl page = (EconomicPageControl)Show(new EconomicPageControl(p)).PageControl;
            // the user opens the consumption tab and asks for self consumption computed from the loads
            F<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControlEconomicMain").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPageWearEnergy");
            F<CheckEdit>(page, "checkEditCalcSelfConsuming").Checked = true;
            ElectricLoadsProfileEdit edit = F<ElectricLoadsProfileEdit>(page, "electricLoadsProfileEditControl");
            GridView list = F<ElectricLoadsListControl>(edit, "ElectricLoadsCntrl").GridView;
            Assert.Equal(1, list.RowCount);
            list.SelectRow(0);
            Assert.True(p.ElectricLoads.YearGlobalWearOut > 0);
            Assert.Equal(p.ElectricLoads.YearGlobalWearOut, F<TextEdit>(edit, "textYear").EditValue);

            // The name dialog is answered with "Casa", which must become the profile's name.
            Answer(DialogResult.OK, f => F<TextEdit>(f, "textEditText").Text = "Casa");
            // A plain PerformClick is ignored by this button, so its click is raised directly.
            Click(F<SimpleButton>(edit, "simpleButtonSaveProfile"));
            Assert.Equal("Casa", p.ElectricLoads.Name);
            // The profile is looked up in a fresh connection to the user database, so it must have
            // been written there.
            DbElectricLoadsProfile db = new DbElectricLoadsProfile(app.DbUserDataPath, true);
            Assert.True(db.FindProfile("Casa"));
            db.Close();
            app.Close();
        }

        [Fact]
        public void NetSwitchEditedFromItsButtonShowsTheDifferentialRowOnceChosen()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 1, 10);
            SystemDesignPageControl sys = new SystemDesignPageControl(p);
            sys.EnableCommandEvent += delegate { };
            Show(sys);
            PVNet net = ((PVSystemGrid)p.System).Net;
            // Showing the net loads its parallel-net switch into this editor.
            sys.ShowSystemElement(PVElementType.Net, net.Id);
            EditElectricComponentControl edit = F<EditElectricComponentControl>(sys, "editElectricSwitchOnParallelNet_PV");
            Assert.Same(net.SwitchOnParallelNet_PV, edit.EComponent);

            // Both start opposite to the expected values, so the asserts fail if the dialog
            // callback never runs.
            bool before = true, after = false;
            Answer(DialogResult.OK, f =>
            {
                PropertyGridControl grid = F<PropertyGridControl>(F<ShowElectricComponentControl>(f, "showElectricComponentControl"), "propertyGridControlElectric");
                BaseRow link = grid.Rows[0].ChildRows.GetRowByFieldName("LinkDifferentialSwitch");
                before = link.Visible;
                // the user ticks the differential flag in the grid
                ((Switch)grid.SelectedObject).Differential = true;
                // The grid's private CellValueChanged delegate is invoked directly, raising the
                // event as a grid edit would.
                MulticastDelegate changed = (MulticastDelegate)typeof(VGridControl).GetField("CellValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                changed.DynamicInvoke(grid, new CellValueChangedEventArgs(grid.Rows[0].ChildRows.GetRowByFieldName("Differential"), true));
                after = link.Visible;
            });
            Click(F<SimpleButton>(edit, "simpleButtonEComponent"));
            Assert.False(before);
            Assert.True(after);
            Assert.True(net.SwitchOnParallelNet_PV.Differential);
            app.Close();
        }

        [Fact]
        public void UserPropertyOfTheArchiveIsListedInTheProjectWithItsDescriptionLocked()
        {
            PVDesignApplication app = StartApp();
            UserPropertiesControl archive = new UserPropertiesControl();
            archive.DbPath = app.DbUserDataPath;
            DataTable list = (DataTable)F<GridControl>(archive, "gridControlProperties").DataSource;
            DataRow row = list.NewRow();
            row["PropDescription"] = "Tecnico";
            row["PropTag"] = "<<Tecnico>>";
            row["PropValue"] = "Rossi";
            list.Rows.Add(row);
            // The property is written to the user archive before the project is created, so the
            // new project finds it.
            archive.UpdateDB();

            PVDesignProject p = NewProject(app, 1, 10);
            BindPageControl bind = Show(new PropertiesDesignPageControl(p));
            GridView view = F<GridView>(F<UserPropertiesControl>(bind.PageControl, "userPropertiesControl"), "gridViewStd");
            Assert.Equal(1, view.RowCount);
            Assert.Equal("Rossi", view.GetRowCellValue(0, view.Columns["PropValue"]));
            // The description comes from the archive and cannot be edited in the project, and the
            // tag column is hidden.
            Assert.True(view.Columns.ColumnByName("colPropDescription").OptionsColumn.ReadOnly);
            Assert.False(view.Columns.ColumnByName("colPropTag").Visible);
            app.Close();
        }

        [Fact]
        public void VerificationTreeShowsTheInverterFaultOfAStringTooLong()
        {
            PVDesignApplication app = StartApp();
            // 40 modules in one string, so the inverter check reports a fault.
            PVDesignProject p = NewProject(app, 1, 40);
            DialogVerify dlg = new DialogVerify(p, true);
            dlg.Show();
            Application.DoEvents();

            TreeList tree = F<VerifyControlTree>(dlg, "verifyTree").TreeControl;
            TreeListNode fault = null;
            foreach (TreeListNode category in tree.Nodes)
                foreach (TreeListNode verify in category.Nodes)
                    foreach (TreeListNode msg in verify.Nodes)
                        if (msg.Tag == p.System.GetInverter(0) && msg.ImageIndex == 1)
                            fault = msg;
            Assert.NotNull(fault);
            // The message starts with the inverter's name.
            Assert.StartsWith("INV: ", (string)fault.GetValue(0));
            dlg.Close();
            app.Close();
        }
    }
}
