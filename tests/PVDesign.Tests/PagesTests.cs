/*
 * Tests for the design pages of a grid-connected project. NewProject builds the project through
 * the application's module, inverter and radiation databases, and Show binds each page to a docked
 * panel on a shown form. The tests then call the page's commands and check either the project
 * model or the page's private controls, which F reads by reflection. Commands that open a modal
 * window block until it closes, so Answer must be called before them. Its WinForms timer ticks
 * inside the modal loop, fills in the window and presses the wanted button. Dispose closes every
 * form a test showed and the last answer timer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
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
    /// The design pages behind the licence check: a PVDesignApplication started as the main window starts it,
    /// a new design project, each page built and bound to its panel as the main window does, shown under Xvfb.
    /// </summary>
    public class PagesTests : IDisposable
    {
        /// <summary>
        /// Registry key handed to TestApp.Start for every app this class starts.
        /// </summary>
        const string RegistryPath = @"Software\TalsaFen\PVDesignPagesTests";
        /// <summary>
        /// A field initializer, so each test instance, which xUnit creates per test, starts its own
        /// application.
        /// </summary>
        PVDesignApplication app = StartApp();
        /// <summary>
        /// Every form made by Show, kept so Dispose can close them.
        /// </summary>
        readonly System.Collections.Generic.List<Form> forms = new System.Collections.Generic.List<Form>();
        /// <summary>The last answer's timer: stopped when the test ends, so it answers no later test's window.</summary>
        static Timer answering;

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so no page window outlives its test.
            foreach (Form f in forms) f.Close();
            // Only the timer of the latest Answer call is held here, so that is the one disposed.
            answering?.Dispose();
        }

        static PVDesignApplication StartApp()
        {
            return TestApp.Start(RegistryPath);
        }

        /// <summary>New design project in Rome: one 2-input inverter with nStrings strings of 10 modules.</summary>
        PVDesignProject NewProject(int nStrings)
        {
            // The assertion expects NewProject to return 0; the project is then read back from
            // app.Project and cast to the design type.
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            PVDesignProject p = (PVDesignProject)app.Project;
            PVModuleFeature module = new PVModuleFeature();
            // The first manufacturer in the modules database and its first model; a later test
            // compares against this model by label.
            string maker = (string)app.ModulesDB.Manufacturers()[0];
            Assert.True(app.ModulesDB.AssignModule(maker, (string)app.ModulesDB.Models(maker)[0], module));
            PVInverterFeature inverter = new PVInverterFeature();
            // The inverter is looked up by manufacturer and model name, and the assertion fails if
            // the database lacks it.
            Assert.True(app.InvertersDB.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            PVInverter inv = p.System.AddInverter("INV", inverter);
            // With nStrings = 2 the inverter gets two strings of 10 modules, which with the net
            // and inverter gives the four tree nodes counted in the first test.
            Assert.True(p.System.AddPVField(nStrings, 10, inv, 0.0, 30.0, module, false));
            p.AutoConfigure(p.System.PowerDC);
            Site site = new Site();
            // The radiation table named by the Registry is set before the site lookup, which
            // depends on it.
            app.RadiactionsDB.SetRadiactionTable(new Registry(app).RadiactionDescriptionName);
            Assert.True(app.RadiactionsDB.AssignRadiaction("Roma", "Italia", site));
            p.System.LocationSite = site;
            p.Customer.Name = "Mario";
            return p;
        }

        /// <summary>The page bound to a panel of a shown window, as the main window's NewPageControls does.</summary>
        BindPageControl Show(UserControl page)
        {
            // The form is shown before PageUpdate, and messages are pumped afterwards, the same
            // order the main window uses; tests reach the page through the returned bind's
            // PageControl.
            Form form = new Form();
            forms.Add(form);
            form.ClientSize = new System.Drawing.Size(1000, 700);
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            BindPageControl bind = new BindPageControl(page, panel);
            form.Show();
            bind.PageUpdate();
            Application.DoEvents();
            return bind;
        }

        /// <summary>The system page of p, shown, with selected chosen in its tree.</summary>
        SystemDesignPageControl ShowSystem(PVDesignProject p, PVElement selected)
        {
            SystemDesignPageControl page = new SystemDesignPageControl(p);
            // An empty handler is attached before the page is shown; the add-and-delete test shows
            // the event's eleven flags.
            page.EnableCommandEvent += delegate { };
            Show(page);
            // The element is chosen by type and id only after the page is bound and shown.
            page.ShowSystemElement(selected.Type, selected.Id);
            return page;
        }

        /// <summary>
        /// Reads a private instance field by exact name and casts it. An unknown name makes
        /// GetField return null and the call throw, and a wrong T throws InvalidCastException.
        /// </summary>
        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>When the next modal window opens (a dialog or a message box), act on it and press the button giving
        /// result; a window still open 3 s later is closed, so a refused answer fails the test instead of hanging it.</summary>
        static void Answer(DialogResult result, Action<Form> act = null)
        {
            // Each call replaces the stored timer. The interval is 50 ms, and each tick runs on
            // the UI thread inside whatever modal loop is running.
            Timer t = answering = new Timer();
            t.Interval = 50;
            Form seen = null;
            int ticks = 0;
            t.Tick += delegate
            {
                // Once a window has been answered, the timer only waits for it to hide. After 60
                // ticks (60 × 50 ms = 3 s) it gives up and closes every modal form.
                if (seen != null)
                {
                    if (!seen.Visible) t.Stop();
                    else if (++ticks > 60)
                    {
                        t.Stop();
                        // OpenForms lists forms in the order they opened, so reversing it closes
                        // the innermost first. ToList takes a snapshot because closing changes the
                        // collection.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) f.Close();
                    }
                    return;
                }
                // Until a modal form is visible, each tick just returns, so Answer may be set up
                // before the command that opens the window.
                seen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (seen == null) return;
                // The action runs before the button press, so fields are filled in before the
                // dialog closes.
                if (act != null) act(seen);
                // If no matching button is found, setting DialogResult on the modal form closes it
                // with that result.
                if (!Press(seen, result)) seen.DialogResult = result;
            };
            t.Start();
        }

        /// <summary>
        /// Depth-first search through the control tree, so buttons nested in panels are found. It
        /// clicks the first visible, enabled IButtonControl whose DialogResult matches, and returns
        /// whether one was clicked.
        /// </summary>
        static bool Press(Control c, DialogResult result)
        {
            foreach (Control b in c.Controls)
            {
                if (b is IButtonControl && ((IButtonControl)b).DialogResult == result && b.Visible && b.Enabled)
                {
                    ((IButtonControl)b).PerformClick();
                    return true;
                }
                if (Press(b, result)) return true;
            }
            return false;
        }

        [Fact]
        public void PagesOfANewProjectAreBuiltAndShownAsTheMainWindowDoes()
        {
            PVDesignProject p = NewProject(2);

            Show(new SiteDesignPageControl(p, true));
            BindPageControl props = Show(new PropertiesDesignPageControl(p));
            SystemDesignPageControl sys = new SystemDesignPageControl(p);
            sys.EnableCommandEvent += delegate { };
            Show(sys);
            Show(new ResultsDesignPageControl(p));

            // net, inverter and its two strings are in the system tree
            Assert.Equal(4, ((TreeView)F<TreeList>(sys, "treeListSystem")).GetNodeCount(true));
            // The customer name set in NewProject appears in the properties page's editor.
            Assert.Equal("Mario", F<TextEdit>(props.PageControl, "textCustomName").EditValue);
        }

        [Fact]
        public void SitePageChartsTheReflectedRadiationPerMonthAsTheDirectAndDiffuse()
        {
            PVDesignProject p = NewProject(2);
            SiteDesignPageControl page = new SiteDesignPageControl(p, true);
            Show(page);

            // Third series (index 2) of the site page's radiation chart, reached through the chart
            // container behind the GraphControl.
            Series reflect = ((DevExpress.XtraCharts.Native.IChartContainer)F<GraphControl>(page, "GraphRad").Maker.Control).Chart.Series[2];
            SiteRadiaction calc = new SiteRadiaction(p.System.LocationSite);
            Assert.True(calc.CalculateMonth(6, 30.0, 0.0));     // the strings' tilt and orientation
            // A positive value guards against the next comparison passing on two zeros.
            Assert.True(calc.RadiactionsPlane.Reflect > 0);
            // The expected point is Reflect × MonthDays(6), rounded to two decimals. It is
            // compared with the sixth point, index 5, since month numbers here start at 1.
            Assert.Equal(Math.Round(calc.RadiactionsPlane.Reflect * SolarIncidence.MonthDays(6), 2), reflect.Points.ElementAt(5).Values[0]);
        }

        [Fact]
        public void PropertiesPageEditsCustomerAndLosses()
        {
            PVDesignProject p = NewProject(1);
            PropertiesDesignPageControl page = new PropertiesDesignPageControl(p);
            Show(page);

            // The Customer tab is selected and messages pumped before its editor is written.
            F<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControlProperties").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPageCustomer");
            Application.DoEvents();
            F<TextEdit>(page, "textCustomName").EditValue = "Luigi";
            // Validation is run so the text edit's value reaches p.Customer; the spin edit below
            // is expected to write through without it.
            page.ValidateChildren(ValidationConstraints.None);
            F<SpinEdit>(page, "spinEditLossMismatch").EditValue = 3.5m;

            Assert.Equal("Luigi", p.Customer.Name);
            Assert.Equal(3.5, p.System.Efficiency.MismatchLoss);
        }

        [Fact]
        public void SystemPageAddsAndDeletesADCPanelAndReportsTheCommands()
        {
            PVDesignProject p = NewProject(1);
            SystemDesignPageControl page = new SystemDesignPageControl(p);
            bool del = true, addPan = false;
            // Only the delete flag (first) and the add-panel flag (third) are kept for the
            // assertions.
            page.EnableCommandEvent += delegate(bool d, bool ai, bool ap, bool ast, bool ip, bool apa, bool ipa, bool dim, bool cut, bool copy, bool paste) { del = d; addPan = ap; };
            Show(page);
            PVInverter inv = p.System.GetInverter(0);

            // With the net selected, delete is off; with the inverter selected, delete and
            // add-panel are on.
            page.ShowSystemElement(PVElementType.Net, ((PVSystemGrid)p.System).Net.Id);
            Assert.False(del);
            page.ShowSystemElement(PVElementType.Inverter, inv.Id);
            Assert.True(del && addPan);

            // Answer comes first because AddPanel blocks in its dialog. The dialog gets the name
            // QDC and a count of 1, then OK.
            Answer(DialogResult.OK, f => { F<TextEdit>(f, "textEditName").Text = "QDC"; F<SpinEdit>(f, "spinEditNumber").EditValue = 1m; });
            page.AddPanel();
            PVPanelDC panel = p.System.GetPanelDC("QDC");
            Assert.Same(inv, panel.LinkTo);

            page.ShowSystemElement(PVElementType.PanelDC, panel.Id);
            // The tree gets focus and messages are pumped before erasing, and the confirmation is
            // answered with OK.
            F<TreeList>(page, "treeListSystem").Focus();
            Application.DoEvents();
            Answer(DialogResult.OK);
            page.EraseSelectedElements();
            // Removing the panel leaves the inverter's single string in place.
            Assert.Equal(0, p.System.NPanels);
            Assert.Equal(1, p.System.NStrings);
        }

        [Fact]
        public void SystemPageCopiesAndMovesAStringOntoADCPanel()
        {
            PVDesignProject p = NewProject(1);
            PVInverter inv = p.System.GetInverter(0);
            PVPanelDC panel = p.System.AddPanelDC("QDC");
            panel.LinkTo = inv;
            PVString str = p.System.GetString(0);
            SystemDesignPageControl page = ShowSystem(p, str);

            // Copying the string and pasting onto the panel, confirmed with Yes, adds a second
            // string linked to the panel.
            page.CopySelectedElements();
            page.ShowSystemElement(PVElementType.PanelDC, panel.Id);
            Answer(DialogResult.Yes);
            page.PasteSelectedElements();
            Assert.Equal(2, p.System.NStrings);
            Assert.Same(panel, p.System.GetString(1).LinkTo);

            page.ShowSystemElement(PVElementType.String, str.Id);
            // Cut then paste moves the original string under the panel, leaving the panel as the
            // inverter's only linked element.
            page.CutSelectedElements();
            page.ShowSystemElement(PVElementType.PanelDC, panel.Id);
            Answer(DialogResult.Yes);
            page.PasteSelectedElements();
            Assert.Same(panel, str.LinkTo);
            Assert.Equal(1, inv.NLinkedElements);
        }

        [Fact]
        public void SystemPageAddsAnInverterOfTheChosenModelToTheNet()
        {
            PVDesignProject p = NewProject(1);
            PVNet net = ((PVSystemGrid)p.System).Net;
            SystemDesignPageControl page = ShowSystem(p, net);

            // The first handler names the inverter INV2, clicks Select and presses OK. The second
            // focuses Sunny Boy 5000TL-21 in the full inverter list and presses OK.
            FormsTests.Drive(page.AddInverter,
                FormsTests.On<DialogAddElement>(f => { F<TextEdit>(f, "textEditName").Text = "INV2"; F<SimpleButton>(f, "simpleButtonSelect").PerformClick(); Press(f, DialogResult.OK); }),
                FormsTests.On<DialogInverter>(f => { TreeList all = F<TreeList>(F<InverterControl>(f, "cntrlInv"), "treeListAllInverters"); all.SetFocusedNode(ControlsTests.Find(all, "SMA", "Sunny Boy 5000TL-21")); Press(f, DialogResult.OK); }));
            PVInverter inv = p.System.GetInverter("INV2");
            Assert.Same(net, inv.LinkTo);
            Assert.Equal("Sunny Boy 5000TL-21", inv.Inverter.Label.Model);
        }

        [Fact]
        public void SystemPageAddsAStringOfTheChosenModuleToTheInverter()
        {
            PVDesignProject p = NewProject(1);
            PVInverter inv = p.System.GetInverter(0);
            SystemDesignPageControl page = ShowSystem(p, inv);

            FormsTests.Drive(page.AddString,
                FormsTests.On<DialogAddElement>(f =>
                {
                    F<TextEdit>(f, "textEditName").Text = "S2";
                    F<SpinEdit>(f, "spinEditNModules").EditValue = 8m;
                    F<SimpleButton>(f, "simpleButtonSelect").PerformClick();
                    Press(f, DialogResult.OK);
                }),
                FormsTests.On<DialogModule>(f => { TreeList tree = F<TreeList>(F<ModuleControl>(f, "cntrlMod"), "treeListAllModules"); tree.FocusedNode = tree.Nodes[0].Nodes[0]; Press(f, DialogResult.OK); }));
            PVString str = p.System.GetString("S2");
            Assert.Same(inv, str.LinkTo);
            Assert.Equal(8, str.NModules);
            Assert.Equal(p.System.GetString(0).Module.Label.Model, str.Module.Label.Model);
        }

        [Fact]
        public void SystemPageInsertsDCAndACPanelsAboveWhatTheSelectedElementFeeds()
        {
            PVDesignProject p = NewProject(2);
            // a second inverter makes the general AC panel
            p.System.AddInverter("INV2", p.System.GetInverter(0).Inverter);
            PVInverter inv = p.System.GetInverter(0);
            PVPanelAC general = ((PVSystemGrid)p.System).GeneralPanel;

            SystemDesignPageControl page = ShowSystem(p, inv);
            Answer(DialogResult.OK, f => F<TextEdit>(f, "textEditName").Text = "QDC");
            // Inserting with the inverter selected puts QDC between the inverter and its strings.
            page.InsPanel();
            PVPanelDC dc = p.System.GetPanelDC("QDC");
            Assert.Same(inv, dc.LinkTo);
            Assert.Same(dc, p.System.GetString(1).LinkTo);

            page.ShowSystemElement(PVElementType.PanelAC, general.Id);
            Answer(DialogResult.OK, f => F<TextEdit>(f, "textEditName").Text = "QAC");
            // Inserting with the general AC panel selected puts QAC between that panel and the
            // inverters.
            page.InsPanelAC();
            PVPanelAC ac = ((PVSystemGrid)p.System).GetPanelAC("QAC");
            Assert.Same(general, ac.LinkTo);
            Assert.Same(ac, p.System.GetInverter(1).LinkTo);
        }

        [Fact]
        public void MpptDialogJoinsBothStringsOfTheInverterOnOneMppt()
        {
            PVDesignProject p = NewProject(2);
            PVInverter inv = p.System.GetInverter(0);
            SystemDesignPageControl page = ShowSystem(p, inv);
            // Each of the two strings starts on its own MPPT.
            Assert.Equal(2, inv.NMpptDC);

            F<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControlInverter").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPageInverterMppt");
            // The Mppt dialog's Remove button is clicked before OK, which leaves one MPPT holding
            // both strings.
            Answer(DialogResult.OK, f => F<ToolStripButton>(f, "toolStripButtonRemove").PerformClick());
            F<SimpleButton>(page, "simpleButtonMppt").PerformClick();
            Assert.Equal(1, inv.NMpptDC);
            // both strings on the one MPPT's two inputs
            Assert.Equal(2, inv.Mppt[0].GetNFillInput());
        }

        [Fact]
        public void FieldSizeDialogResizesTheInverterFieldToTheChosenLayout()
        {
            PVDesignProject p = NewProject(1);
            SystemDesignPageControl page = ShowSystem(p, p.System.GetInverter(0));

            Answer(DialogResult.OK, f =>
            {
                // a click on the cell of 12 modules in 1 string
                CompatibilitySchemaControl schema = F<CompatibilitySchemaControl>(f, "compatibilityPVField");
                DevExpress.XtraGrid.Views.Grid.GridView view = F<DevExpress.XtraGrid.Views.Grid.GridView>(schema, "gridViewCompatibility");
                // Column "1" is one string. The row is 12 − minModules + 1, so with a minModules
                // of 8 it would be row 5.
                DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(view.Columns.ColumnByFieldName("1").VisibleIndex, 12 - F<int>(schema, "minModules") + 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The grid control's first child is treated as a DataGridView, and its protected
                // OnCellMouseClick is invoked by reflection to simulate the click.
                Control grid = F<Control>(schema, "gridControlCompatibility").Controls[0];
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            });
            page.PVFieldDimensioning();
            Assert.Equal(1, p.System.NStrings);
            Assert.Equal(12, p.System.GetString(0).NModules);
        }

        [Fact]
        public void SystemPageWritesAnEditedValueToEverySelectedString()
        {
            PVDesignProject p = NewProject(2);
            SystemDesignPageControl page = ShowSystem(p, p.System.GetString(1));
            TreeList tree = F<TreeList>(page, "treeListSystem");

            // ShowSystem already chose string 1; adding string 0's node gives two selected
            // strings, and the tilt edit must reach both.
            TreeListNodeOf(page, tree, p.System.GetString(0));
            F<TextEdit>(page, "textEditStringTilt").EditValue = 20.0;

            Assert.Equal(20.0, p.System.GetString(0).Tilt);
            Assert.Equal(20.0, p.System.GetString(1).Tilt);
        }

        [Fact]
        public void AcPanelSchemeSetOnTheSystemPageGivesThePanelItsOutputSwitch()
        {
            PVDesignProject p = NewProject(2);
            p.System.AddInverter("INV2", p.System.GetInverter(0).Inverter);
            PVPanelAC general = ((PVSystemGrid)p.System).GeneralPanel;
            // A scheme with only the switch output is saved to the user database under the name
            // the handler is given below.
            PanelSchemeAC scheme = new PanelSchemeAC(app.DbUserDataPath);
            scheme.UseBreakerOutput = false;
            scheme.UseSwitchOutput = true;
            Assert.True(scheme.SaveToDb("AC switch"));
            SystemDesignPageControl page = ShowSystem(p, general);

            Answer(DialogResult.OK);
            // The private button handler is invoked with the Set button id and the scheme name;
            // its confirmation is answered with OK beforehand.
            typeof(SystemDesignPageControl).GetMethod("panelSchemeSelectControlAC_ClickButton", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { null, PanelSchemeSelectControl.ID_BUTTON_SET, "AC switch" });
            Assert.True(general.UseSwitchOutput);
            Assert.False(general.UseBreakerOutput);
        }

        static void TreeListNodeOf(SystemDesignPageControl page, TreeList tree, PVElement elem)
        {
            // The private GetNodeTree overload is picked by its exact parameter types. It searches
            // from the root node tree.Nodes[0], and the node it returns is added to the selection.
            MethodInfo m = typeof(SystemDesignPageControl).GetMethod("GetNodeTree", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new Type[] { typeof(PVElement), typeof(DevExpress.XtraTreeList.Nodes.TreeListNode) }, null);
            tree.Selection.Add((DevExpress.XtraTreeList.Nodes.TreeListNode)m.Invoke(page, new object[] { elem, tree.Nodes[0] }));
        }

        [Fact]
        public void ResultsPageShowsTheYieldAndItsMonthlyChart()
        {
            PVDesignProject p = NewProject(2);
            ResultsDesignPageControl page = new ResultsDesignPageControl(p);
            Show(page);

            // The annual yield is compared with a fresh OutputResults of the same project, and the
            // string count is compared as text.
            Assert.Equal(new OutputResults(p).EnergyYieldAnnual, F<TextEdit>(page, "textAnnualEnery").EditValue);
            Assert.Equal(p.System.NStrings.ToString(), F<TextEdit>(page, "textNStrings").EditValue);
            GraphControl graph = F<GraphControl>(page, "GraphMonthEnergy");
            Series serie = ((DevExpress.XtraCharts.Native.IChartContainer)graph.Maker.Control).Chart.Series[0];
            // One point per month. Index 5 is month 6, rounded to two decimals as the chart shows
            // it, and the value is checked to be positive first so zeros cannot match.
            Assert.Equal(12, serie.Points.Count);
            Assert.True(p.System.EnergyYieldMonth(6) > 0);
            Assert.Equal(Math.Round(p.System.EnergyYieldMonth(6), 2), serie.Points.ElementAt(5).Values[0]);
        }
    }
}
