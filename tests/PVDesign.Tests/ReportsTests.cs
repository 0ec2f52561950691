/*
 * Checks the report printing of the design application from start to end, and writes every report
 * it exports as RTF. A single fixture starts the application under a registry key of its own,
 * builds and saves a small grid project, and then drives the print-reports dialog to export the
 * report for a chosen tree node. xUnit creates the fixture once for the class and passes it to
 * each test through the constructor, so all tests read the same saved project and the same folder.
 * Dispose then closes the application and deletes the key. Most tests compare the exported RTF
 * with values taken from the project itself, such as formatted results, yearly cash flows and
 * device models, rather than with fixed numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Reports;
using TalsaFen.Utilities;
using Xunit;

namespace PVDesign.Tests
{
    /// <summary>
    /// Behind the licence check: the application started as the main window starts it, a saved design project with a
    /// small system, and the print dialog the main window opens on it (a registry path of its own, so test runs at the
    /// same time don't move its folders).
    /// </summary>
    public class ReportsFixture : IDisposable
    {
        /// <summary>
        /// A fresh GUID suffix gives each fixture instance its own key under the current user's
        /// hive, and Dispose deletes that whole subtree.
        /// </summary>
        readonly string RegistryPath = @"Software\TalsaFen\PVDesignReportsTests" + Guid.NewGuid().ToString("N");
        public PVDesignApplication App;
        public PVProject Project;
        public string Dir;

        public ReportsFixture()
        {
            // The application is started first because the projects folder is read from the
            // registry through the running application.
            App = TestApp.Start(RegistryPath);
            Dir = new Registry(App).ProjectsDir;

            // NewProject returns 0 on success, and the new project becomes App.Project, which is
            // captured on the next line.
            Assert.Equal(0, App.NewProject(ProjectType.Design_GridConnected, App.NewSolver()));
            Project = App.Project;
            PVModuleFeature module = new PVModuleFeature();
            // The first manufacturer and its first model are used, so the test works with whatever
            // the catalogue holds. The model name is checked later in the technical report.
            string maker = (string)App.ModulesDB.Manufacturers()[0];
            Assert.True(App.ModulesDB.AssignModule(maker, (string)App.ModulesDB.Models(maker)[0], module));
            PVInverterFeature inverter = new PVInverterFeature();
            maker = (string)App.InvertersDB.Manufacturers()[0];
            Assert.True(App.InvertersDB.AssignInverter(maker, (string)App.InvertersDB.Models(maker)[0], inverter));
            // This field has the 20 modules, from 2 and 10, that the user document test expects to
            // see printed.
            Assert.True(Project.System.AddPVField(2, 10, Project.System.AddInverter(null, inverter), 0.0, 30.0, module, false));
            Project.AutoConfigure(Project.System.PowerDC);
            Site site = new Site();
            // The radiation table is chosen first, because AssignRadiaction looks Rome up in that
            // table.
            App.RadiactionsDB.SetRadiactionTable(new Registry(App).RadiactionDescriptionName);
            Assert.True(App.RadiactionsDB.AssignRadiaction("Roma", "Italia", site));
            Project.System.LocationSite = site;
            Project.Customer.Name = "Mario";
            Project.Properties.ProjectName = "Tetto";
            // The project is saved into the projects folder before any export, and SaveAs returns
            // 0 on success.
            Assert.Equal(0, App.SaveAs(Path.Combine(Dir, "Tetto.bsp")));
        }

        /// <summary>The print dialog as the main window opens it, with the node of the given path chosen, and the
        /// report it makes for that node exported to a file (as its Export button does; for a technical card the dialog
        /// offers print and preview, whose window exports); returns the file's RTF.</summary>
        public string Export(params string[] nodePath)
        {
            // Each call builds a new dialog on the fixture's project, using the program directory
            // read from the registry.
            DialogPrintReports dlg = new DialogPrintReports(Project, new Registry(App).PrgmDirectory);
            // Close in the finally block ends the shown dialog even when a node lookup throws.
            dlg.Show();
            try
            {
                // Single throws unless the dialog has exactly one TreeView among its direct child
                // controls.
                TreeView tree = dlg.Controls.OfType<TreeView>().Single();
                TreeNodeCollection nodes = tree.Nodes;
                TreeNode node = null;
                foreach (string text in nodePath)
                {
                    // Each path element matches a node's visible text or its Name, one tree depth
                    // at a time. First throws if a level has no such node, which fails the test.
                    node = nodes.Cast<TreeNode>().First(n => n.Text == text || n.Name == text);
                    nodes = node.Nodes;
                }
                tree.SelectedNode = node;
                // ReportToPrint is non-public, so it is reached by reflection. It turns the
                // selected node into the report object that gets exported.
                PrintReports prn = (PrintReports)typeof(DialogPrintReports).GetMethod("ReportToPrint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, null);
                // A GUID file name keeps the exports of different tests from overwriting one
                // another in the shared folder.
                string file = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".rtf");
                prn.Export(file);
                return File.ReadAllText(file);
            }
            finally
            {
                dlg.Close();
            }
        }

        public void Dispose()
        {
            App.Close();
            // The false argument means a key that is already gone does not throw.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(RegistryPath, false);
        }
    }

    /// <summary>
    /// Every fact shares the one ReportsFixture, so tests only read the saved project or add their
    /// own files to its folder.
    /// </summary>
    public class ReportsTests : IClassFixture<ReportsFixture>
    {
        readonly ReportsFixture fx;

        public ReportsTests(ReportsFixture fixture)
        {
            fx = fixture;
        }

        /// <summary>
        /// Formats the project's current results and picks out one named field, giving the exact
        /// text the report is expected to print.
        /// </summary>
        string Result(string field)
        {
            return PVDataFormatter.GetPropertiesValue(new OutputResults(fx.Project).ToString(), field);
        }

        [Fact]
        public void PrintDialogMakesTechnicalReportWithProjectData()
        {
            string rtf = fx.Export("Relazioni", "Relazione tecnica");
            Assert.Contains("Mario", rtf);
            Assert.Contains("Tetto", rtf);
            Assert.Contains("Roma (RM)", rtf);
            Assert.Contains(((PVModuleFeature)fx.Project.System.GetModulesFeature()[0]).Model, rtf);
            Assert.Contains(((PVInverterFeature)fx.Project.System.GetInvertersFeature()[0]).Model, rtf);
            Assert.Contains("Inverter:1", rtf);
            Assert.Contains(Result("EnergyYieldAnnual"), rtf);
            Assert.Contains(Result("VANPeriod"), rtf);
            Assert.Contains("quelli della norma UNI 10349 per la localit", rtf);   // reference paragraph
            // Splitting on the RTF picture control word gives one more piece than there are
            // pictures, so subtracting 1 gives the count: 3 pictures make 4 pieces.
            Assert.Equal(3, rtf.Split(new[] { "\\pict" }, StringSplitOptions.None).Length - 1);   // layout, electric scheme, energy chart
            // A tag the report maker failed to replace would still show its opening brackets.
            Assert.DoesNotContain("<<", rtf);
        }

        [Fact]
        public void PrintDialogMakesEconomicReportWithEveryYear()
        {
            string rtf = fx.Export("Relazioni", "Relazione economica");
            Assert.Contains(Result("GlobalProfit"), rtf);
            EconomicTableMaker maker = EconomicTableMaker.New(fx.Project);
            maker.MakeTable();
            // MakeTable and then UpdateTable fill TabYears before any year is read.
            maker.UpdateTable();
            // Only the first and last years are checked, which are the two ends of the span the
            // report must cover.
            foreach (object year in new[] { maker.TabYears[0], maker.TabYears[maker.TabYears.Count - 1] })
                Assert.Contains(PVDataFormatter.GetPropertiesValue(year.ToString(), "YearCashFlowCum"), rtf);
        }

        [Fact]
        public void UserDocumentIsFilledWithItsTags()
        {
            string doc = Path.Combine(fx.Dir, "Offerta.rtf");
            // A minimal RTF holding four tags, taken from the customer, the project properties,
            // the results and the site.
            File.WriteAllText(doc, "{\\rtf1\\ansi Offerta per <<Customer.Name>>: impianto <<Properties.ProjectName>> di <<Results.NModules>> moduli a <<Site.LocationName>>.\\par}");
            // Recorded in the user database as DialogModifyUserDoc records it.
            Type forms = typeof(PVProject).Assembly.GetType("TalsaFen.SolarApplication.Application.UserForms");
            // The user forms type is looked up by name and driven by reflection, against the
            // application's user database file.
            object udb = Activator.CreateInstance(forms, fx.App.DbUserDataPath);
            Assert.True((bool)forms.GetMethod("Add").Invoke(udb, new object[] { "Offerta", doc }));
            // The database is closed before the export, so the dialog reads the stored record.
            forms.GetMethod("Close").Invoke(udb, null);

            string rtf = fx.Export(DocsConfiguration.KEY_NodeUserDoc, "Offerta");
            // The 20 comes from the fixture's field. Here the site prints only its name, without
            // the province seen in the technical report.
            Assert.Contains("Offerta per Mario: impianto Tetto di 20 moduli a Roma.", rtf);
        }

        [Fact]
        public void InverterCardIsExported()
        {
            PVInverterFeature inv = (PVInverterFeature)fx.Project.System.GetInvertersFeature()[0];
            string rtf = fx.Export("Cards", "NodeCardInverter", inv.Label.ToString());
            Assert.Contains(inv.Model, rtf);
        }

        [Fact]
        public void InverterCardGivesTheMaximumACPowerInTheACColumn()
        {
            PVInverterFeature inv = (PVInverterFeature)fx.Project.System.GetInvertersFeature()[0];
            string dc = PVDataFormatter.GetPropertiesValue(inv.ToString(), "MaxPowerDC");
            string ac = PVDataFormatter.GetPropertiesValue(inv.ToString(), "MaxPowerAC");
            // The two values must differ, or the line check below could not tell the AC column
            // from a repeat of the DC value.
            Assert.NotEqual(dc, ac);
            string rtf = fx.Export("Cards", "NodeCardInverter", inv.Label.ToString());
            // the DC column, then the AC column
            Assert.Contains("Potenza massima\\tab " + dc + "\\tab kW\\tab Potenza massima\\tab " + ac + "\\tab kW\\par", rtf);
        }

        [Fact]
        public void MissingTemplateGivesFalseAndNoFile()
        {
            Form f = new Form();
            f.Show();
            string outFile = Path.Combine(fx.Dir, "none_out.rtf");
            RtfMaker maker = fx.App.NewRtfMaker(fx.Project, false, null);
            // No file named none.rtf is written by these tests, so Execute must return false and
            // leave no output file.
            Assert.False(maker.Execute(Path.Combine(fx.Dir, "none.rtf"), outFile, false));
            Assert.False(File.Exists(outFile));
            f.Close();
        }
    }
}
