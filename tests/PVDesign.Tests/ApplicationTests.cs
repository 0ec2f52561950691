/*
 * Integration tests of the application core. Each test starts a PVDesignApplication under this
 * class's registry key, builds or loads a project, and checks one feature: save and reopen,
 * opening as a template, refusal of bad files, the modified flag, the recent-files list, project
 * types, the economic results and the verifications. NewProject creates a grid-connected design
 * project, waits for its CAD pages and then hands it to Fill. Fill adds one inverter, a field of
 * strings built from the first catalogue module, and a site in Rome. The economic test calls Fill
 * directly on a project from NewProjectInstance. Every test that starts the application closes it
 * at its end.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using TalsaFen.IO;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Verifications;
using TalsaFen.Utilities;
using Xunit;

namespace PVDesign.Tests
{
    /// <summary>
    /// The application core behind the licence check, started as the main window starts it, on the install
    /// layout (out/Prgm, a copy of out/Database) recorded in the registry as the first run records it.
    /// </summary>
    public class ApplicationTests
    {
        /// <summary>
        /// This key differs from the keys of FormsTests and DatabaseTests, so the settings each
        /// class records stay apart.
        /// </summary>
        const string RegistryPath = @"Software\TalsaFen\PVDesignTests";

        static PVDesignApplication StartApp()
        {
            return TestApp.Start(RegistryPath);
        }

        /// <summary>New design project of the application (its layout and electric pages run the CAD programs).</summary>
        static PVProject NewProject(PVDesignApplication app, int nStrings, int nModules)
        {
            // The test expects status 0 from NewProject, as it does from SaveAs and Save below.
            // The project is then read from app.Project, because NewProject returns only that
            // status.
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            // The wait comes before Fill, so the pages have answered before the system is changed.
            WaitCad((PVDesignProject)app.Project);
            return Fill(app, app.Project, nStrings, nModules);
        }

        /// <summary>A site and one inverter feeding strings of the first module of the databases.</summary>
        static PVProject Fill(PVDesignApplication app, PVProject p, int nStrings, int nModules)
        {
            PVModuleFeature module = new PVModuleFeature();
            // Index 0 of the manufacturer list, and index 0 of that manufacturer's model list, so
            // the module depends on the order the database returns. The Assert fails the test if
            // the feature is not filled.
            string maker = (string)app.ModulesDB.Manufacturers()[0];
            Assert.True(app.ModulesDB.AssignModule(maker, (string)app.ModulesDB.Models(maker)[0], module));
            PVInverterFeature inverter = new PVInverterFeature();
            maker = (string)app.InvertersDB.Manufacturers()[0];
            Assert.True(app.InvertersDB.AssignInverter(maker, (string)app.InvertersDB.Models(maker)[0], inverter));

            // The inverter is added with a null name. The field of nStrings strings of nModules
            // modules is attached to it, so 2 strings of 10 give 20 modules, the count the
            // economic test checks.
            PVInverter inv = p.System.AddInverter(null, inverter);
            Assert.True(p.System.AddPVField(nStrings, nModules, inv, 0.0, 30.0, module, false));
            // This runs after the field is added, so the DC power it is given includes the new
            // modules.
            p.AutoConfigure(p.System.PowerDC);

            Site site = new Site();
            // The radiation table named in the registry settings is selected before
            // AssignRadiaction looks the town up.
            app.RadiactionsDB.SetRadiactionTable(new Registry(app).RadiactionDescriptionName);
            Assert.True(app.RadiactionsDB.AssignRadiaction("Roma", "Italia", site));
            p.System.LocationSite = site;
            // These are the values the reopen and template tests read back. The project name is
            // the same word as the Tetto.bsp file that SavedProject writes.
            p.Customer.Name = "Mario";
            p.Properties.ProjectName = "Tetto";
            return p;
        }

        /// <summary>The layout and electric pages answer once their CAD program has shaken hands.</summary>
        static void WaitCad(PVDesignProject p)
        {
            // Waits at most 30 seconds. DoEvents pumps window messages on this thread so the
            // handshake can arrive. On timeout the method returns without failing, and any later
            // assert that needs the pages fails instead.
            DateTime end = DateTime.Now.AddSeconds(30);
            while ((p.SystemLayout.Broadcast == null || p.SystemElectric.Broadcast == null) && DateTime.Now < end)
                System.Windows.Forms.Application.DoEvents();
        }

        static string SavedProject(PVDesignApplication app)
        {
            // The project file goes in the projects folder named in the registry settings. The
            // path is returned so that tests can reopen it or look for it in the recent list.
            string file = Path.Combine(new Registry(app).ProjectsDir, "Tetto.bsp");
            Assert.Equal(0, app.SaveAs(file));
            return file;
        }

        [Fact]
        public void SavedProjectOpensAgainWithSameSystemAndData()
        {
            PVDesignApplication app = StartApp();
            PVProject p = NewProject(app, 2, 10);
            // The DC power is kept before saving, so the reopened system can be compared with it
            // exactly.
            double power = p.System.PowerDC;
            string file = SavedProject(app);
            // A project that has been saved under a file is no longer unnamed.
            Assert.False(p.NoName);
            Assert.True(app.CloseProject());
            Assert.Null(app.Project);

            // false opens the file as a project. The next test opens the same kind of file with
            // true, as a template.
            Assert.Equal(0, app.OpenProject(file, false));
            PVProject q = app.Project;
            Assert.IsType<PVDesignProject>(q);
            Assert.Equal(file, q.Name);
            Assert.Equal(1, q.System.NInverters);
            Assert.Equal(2, q.System.NStrings);
            Assert.Equal(power, q.System.PowerDC);
            Assert.Equal("Roma", q.LocationSite.LocationName);
            Assert.Equal("Mario", q.Customer.Name);
            // A project that has just been opened counts as unmodified.
            Assert.False(app.IsProjectModified());
            app.Close();
        }

        [Fact]
        public void ProjectOpenedAsTemplateKeepsSystemWithoutSiteOrName()
        {
            PVDesignApplication app = StartApp();
            NewProject(app, 2, 10);
            string file = SavedProject(app);

            // The earlier project is still open when the saved file is opened again as a template.
            // The system is kept, but the project has no name, no site and an empty customer name.
            Assert.Equal(0, app.OpenProject(file, true));
            Assert.True(app.Project.NoName);
            Assert.NotEqual(file, app.Project.Name);
            Assert.Null(app.Project.LocationSite);
            Assert.Equal(2, app.Project.System.NStrings);
            Assert.Equal("", app.Project.Customer.Name);
            app.Close();
        }

        [Fact]
        public void WrongOrForeignFileIsRefusedWithItsStatus()
        {
            PVDesignApplication app = StartApp();
            string dir = new Registry(app).ProjectsDir;
            string text = Path.Combine(dir, "note.bsp");
            // A plain text file with the project extension, so the refusal depends on the content,
            // not the extension.
            File.WriteAllText(text, "not a project");

            // A missing file and a file that is not a project give different statuses. Neither one
            // leaves a project open.
            Assert.Equal(FileProject.STATUS_FILE_NOT_FOUND, app.OpenProject(Path.Combine(dir, "none.bsp"), false));
            Assert.Equal(PVProject.OPEN_EXEC_INVALID, app.OpenProject(text, false));
            Assert.Null(app.Project);
            app.Close();
        }

        [Fact]
        public void FileHoldingAnObjectOfAnotherProgramIsRefusedByTheLoaders()
        {
            // The file is a valid binary serialization, but of a StringBuilder, a type that none
            // of the three loaders reads.
            string file = Path.GetTempFileName();
            using (FileStream fs = new FileStream(file, FileMode.Create))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new System.Text.StringBuilder("not ours"));

            PVSystem sys = null;
            // Each loader takes its target by ref and must return false for the foreign object. If
            // a loader throws instead, the test fails.
            Assert.False(PVSystem.LoadFromFile(ref sys, file));
            TalsaFen.Solar.Application.EconomicData eco = null;
            Assert.False(TalsaFen.Solar.Application.EconomicData.LoadFromFileBin(ref eco, file));
            TalsaFen.Memory.NamedObjectManager loads = null;
            Assert.False(TalsaFen.Memory.NamedObjectManager.LoadFromFile(ref loads, file));
            // The temporary file is deleted only when every assert has passed.
            File.Delete(file);
        }

        [Fact]
        public void ProjectIsModifiedOnlyAfterAChangeUntilSaved()
        {
            PVDesignApplication app = StartApp();
            // With no project open, the application reports nothing modified.
            Assert.False(app.IsProjectModified());
            PVProject p = NewProject(app, 1, 10);
            SavedProject(app);
            Assert.False(app.IsProjectModified());

            // Changing a single customer field marks the saved project as modified. Save, called
            // without a file, must return 0 and clear the flag again.
            p.Customer.SurName = "Rossi";
            Assert.True(app.IsProjectModified());
            Assert.Equal(0, app.Save());
            Assert.False(app.IsProjectModified());
            app.Close();
        }

        [Fact]
        public void SavedProjectGoesToTheMostRecentList()
        {
            PVDesignApplication app = StartApp();
            NewProject(app, 1, 10);
            string file = SavedProject(app);

            // The recent list is read from the user data database. The file just saved is expected
            // as the last entry.
            MostRecent mru = new MostRecent(app.DbUserDataPath);
            ArrayList files = mru.RecentProjectFileName();
            mru.Close();
            Assert.Equal(file, (string)files[files.Count - 1]);
            app.Close();
        }

        [Fact]
        public void SmartProjectOfAStandaloneSystemIsOfTheStandaloneType()
        {
            PVDesignApplication app = StartApp();
            // The project type decides the system class: Smart_Standalone gives a
            // PVSystemStandalone. The grid-connected instance is checked only for its type.
            PVProject p = app.NewProjectInstance(ProjectType.Smart_Standalone, app.NewSolver());
            Assert.IsType<PVSystemStandalone>(p.System);
            Assert.Equal(ProjectType.Smart_Standalone, p.TypeProject);
            Assert.Equal(ProjectType.Smart_GridConnected, app.NewProjectInstance(ProjectType.Smart_GridConnected, app.NewSolver()).TypeProject);
            app.Close();
        }

        [Fact]
        public void EconomicCalculationAndResultsOfTheProject()
        {
            PVDesignApplication app = StartApp();
            // NewProjectInstance gets an extra false argument. Fill works on the returned project
            // directly, without NewProject and without the CAD wait.
            PVProject p = Fill(app, app.NewProjectInstance(ProjectType.Design_GridConnected, app.NewSolver(), false), 2, 10);
            Assert.NotNull(p.Incentives);
            Assert.True(p.CanMakeEconomicEvaluation);

            PVEconomicCalculation calc = new PVEconomicCalculation(p);
            // The economic power is the DC power divided by 1000, so a DC power of 5000 gives 5.
            Assert.Equal(p.System.PowerDC / 1000.0, p.Economic.Power);
            Assert.True(calc.GlobalEnergyProduction > 0);

            OutputResults res = new OutputResults(p);
            // OutputResults gives the counts as strings: 2 strings of 10 modules give "20" and
            // "2". Its ToString contains the text NModules.
            Assert.Equal("20", res.NModules);
            Assert.Equal("2", res.NStrings);
            Assert.Contains("NModules", res.ToString());
            app.Close();
        }

        [Fact]
        public void VerificationsFindTheFaultOfTheSystem()
        {
            PVDesignApplication app = StartApp();
            PVProject p = NewProject(app, 1, 60);     // strings far too long for the inverter's voltage
            DataTable tab = new DataTable();
            // VrOutputOnDataTable writes each verification message into the table as a row. The
            // assert reads those rows after Run returns.
            app.NewVerifyManager(p, new VrOutputOnDataTable(tab)).Run();

            // At least one row's MESSAGE column must start with the Italian word for error. The
            // check is on the text of the message, not on a result code.
            Assert.Contains(tab.Rows.Cast<DataRow>(), r => ((string)r[VrOutputOnDataTable.MESSAGE]).StartsWith("Errore"));
            app.Close();
        }
    }
}
