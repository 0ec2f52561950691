using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Controls;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace PVDesign.Tests
{
    /// <summary>
    /// The main window: with its key object it refuses the licence; with the key object left out it starts
    /// behind the check on the install layout (out/Prgm, a copy of out/Database) recorded in the registry as
    /// the first run records it, and runs its commands.
    /// </summary>
    public class MainWindowTests
    {
        const string RegistryPath = @"Software\TalsaFen\PVDesignWindowTests";

        /// <summary>Runs act; the first modal window it opens is handed to answer (default: closed). Returns its type name.</summary>
        static string Modal(Action act, Action<Form> answer = null)
        {
            string shown = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                t.Stop();
                shown = f.GetType().Name;
                (answer ?? (d => d.Close()))(f);
            };
            t.Start();
            act();
            t.Dispose();
            return shown;
        }

        static Action<Form> Answer(DialogResult r)
        {
            return d => { d.DialogResult = r; d.Close(); };
        }

        static void Exit(MainApplicationWindow w)
        {
            Modal(() => TestApp.Call(w, "barButtonItemExit_ItemClick"), Answer(DialogResult.Yes));
        }

        static void WaitCad(PVDesignProject p)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while ((p.SystemLayout.Broadcast == null || p.SystemElectric.Broadcast == null) && DateTime.Now < end)
                Application.DoEvents();
        }

        [Fact]
        public void WithItsKeyObjectTheWindowRefusesTheLicenceAndStartsNothing()
        {
            MainApplicationWindow w = null;
            // Application.Exit ends the message loop of its thread: the refusal runs on a thread of its own.
            Thread th = new Thread(() =>
            {
                w = new MainApplicationWindow(new SplashScreen(false));
                w.Show();
                Application.DoEvents();
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            Assert.NotNull(TestApp.Field<ProtectionKeyPVDesign>(w, "keyLock"));
            Assert.Null(w.DesignApp);
            Assert.True(w.IsDisposed);
        }

        [Fact]
        public void BehindTheCheckTheStartPageShowsAndExitAsksFirst()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            Assert.True(w.DesignApp.CheckStart);
            Assert.Equal(w.DesignApp.ApplicationName, w.Text);
            DevExpress.XtraTab.XtraTabControl tabs = TestApp.Field<DevExpress.XtraTab.XtraTabControl>(w, "xtraTabControlMain");
            Assert.Same(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageStart"), tabs.SelectedTabPage);
            Assert.False(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageSystem").PageVisible);
            Assert.False(TestApp.Field<DevExpress.XtraBars.BarItem>(w, "barButtonItemSave").Enabled);

            Assert.Equal("MessageBoxForm", Modal(() => TestApp.Call(w, "barButtonItemExit_ItemClick"), Answer(DialogResult.No)));
            Assert.False(w.IsDisposed);
            Exit(w);
            Assert.True(w.IsDisposed);
        }

        [Fact]
        public void NewProjectShowsTheDesignPagesAndEachRibbonPageItsPage()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            PVDesignProject p = (PVDesignProject)w.DesignApp.Project;
            Assert.NotNull(p);
            WaitCad(p);
            Assert.True(TestApp.Field<DevExpress.XtraBars.BarItem>(w, "barButtonItemSave").Enabled);
            Assert.Equal(w.DesignApp.ApplicationName + " - " + Path.GetFileName(p.Name), w.Text);
            Assert.False(w.DesignApp.IsProjectModified());
            p.Properties.ProjectName = "Casa";
            Assert.True(w.DesignApp.IsProjectModified());

            DevExpress.XtraBars.Ribbon.RibbonControl ribbon = TestApp.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(w, "MainRibbon");
            DevExpress.XtraTab.XtraTabControl tabs = TestApp.Field<DevExpress.XtraTab.XtraTabControl>(w, "xtraTabControlMain");
            foreach (string page in new[] { "Site", "Properties", "System", "Results", "Economic", "Layout", "Electric", "Start" })
            {
                ribbon.SelectedPage = TestApp.Field<DevExpress.XtraBars.Ribbon.RibbonPage>(w, "ribbonPage" + page);
                Assert.Same(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPage" + page), tabs.SelectedTabPage);
            }
            BindPageControl system = (BindPageControl)TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageSystem").Tag;
            Assert.IsType<SystemDesignPageControl>(system.PageControl);
            Assert.Same(p.SystemLayout, ((BindPageControl)TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageLayout").Tag).PageControl);

            Assert.Equal("MessageBoxForm", Modal(() => TestApp.Call(w, "barButtonItemClose_ItemClick"), Answer(DialogResult.No)));
            Assert.Null(w.DesignApp.Project);
            Assert.Equal(w.DesignApp.ApplicationName, w.Text);
            Assert.False(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageSystem").PageVisible);

            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            WaitCad((PVDesignProject)w.DesignApp.Project);
            Assert.Null(Modal(() => TestApp.Call(w, "barButtonItemClose_ItemClick")));
            Exit(w);
        }

        [Fact]
        public void SavedProjectReopensFromTheRecentList()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            PVProject p = w.DesignApp.Project;
            WaitCad((PVDesignProject)p);
            string file = Path.Combine(new Registry(w.DesignApp).ProjectsDir, "Casa.bsp");
            Assert.Equal(0, w.DesignApp.SaveAs(file));
            Assert.Equal(w.DesignApp.ApplicationName + " - Casa.bsp", w.Text);
            p.Properties.ProjectName = "Casa";
            p.Properties.EvaluationPeriod = 25;     // the pages copy it into the economic data when built
            Assert.True(w.DesignApp.IsProjectModified());
            TestApp.Call(w, "barButtonItemSave_ItemClick");
            Assert.False(w.DesignApp.IsProjectModified());

            TestApp.Call(w, "barButtonItemClose_ItemClick");
            MostRecentControl recent = TestApp.Field<MostRecentControl>(w, "mostRecentControl");
            recent.OpenLast();
            Assert.Equal(file, w.DesignApp.Project.Name);
            Assert.Equal("Casa", w.DesignApp.Project.Properties.ProjectName);
            Assert.Equal(w.DesignApp.ApplicationName + " - Casa.bsp", w.Text);
            Assert.False(w.DesignApp.IsProjectModified());
            Assert.Same(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageProperties"), TestApp.Field<DevExpress.XtraTab.XtraTabControl>(w, "xtraTabControlMain").SelectedTabPage);
            Exit(w);
        }

        [Fact]
        public void ToolsAndComponentDatabasesOpenTheirDialogs()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            Assert.Equal("DialogApplicationSettings", Modal(() => TestApp.Call(w, "barButtonItemSettings_ItemClick")));
            Assert.Equal("About", Modal(() => TestApp.Call(w, "barButtonItemAbout_ItemClick")));
            Assert.Equal("DialogImportExport", Modal(() => TestApp.Call(w, "barButtonItemImportExport_ItemClick")));
            Assert.Equal("DialogModule", Modal(() => TestApp.Call(w, "navBarItemModules_LinkPressed")));
            MethodInfo electric = typeof(MainApplicationWindow).GetMethod("navBarItemElectricComponent_LinkPressed", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string kind in new[] { "Cables", "Switchs", "Breakers", "Diodes", "Fuses", "Dischargers", "Transformers", "InterfaceGroups" })
            {
                int rows = 0;
                Assert.Equal("DialogElectricComponentDb", Modal(() => electric.Invoke(w, new object[] { TestApp.Field<DevExpress.XtraNavBar.NavBarItem>(w, "navBarItem" + kind), null }),
                    f => { rows = ((System.Data.DataTable)((DevExpress.XtraGrid.GridControl)f.Controls.Find("gridControlComponents", true)[0]).DataSource).Rows.Count; f.Close(); }));
                Assert.True(rows > 0, kind);
            }
            Exit(w);
        }
    }
}
