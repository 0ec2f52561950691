using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Forms;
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
        /// <summary>
        /// Every test reads and writes the settings and install record under this one path.
        /// </summary>
        const string RegistryPath = @"Software\TalsaFen\PVDesignWindowTests";

        /// <summary>Runs act; the first modal window it opens is handed to answer (default: closed). Returns its type name.</summary>
        static string Modal(Action act, Action<Form> answer = null)
        {
            string shown = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Ticks only run while messages are pumped, which happens inside the dialog's own
                // loop. The last modal form in OpenForms is the innermost one open.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                // Stop before answering: the answer may itself call Modal or open further dialogs,
                // and a timer still running would seize those inside their nested loops.
                t.Stop();
                shown = f.GetType().Name;
                (answer ?? (d => d.Close()))(f);
            };
            t.Start();
            act();
            // If act opened no modal window, the timer is stopped here unused and null is
            // returned. Tests rely on this to assert that no question was asked.
            t.Dispose();
            return shown;
        }

        static Action<Form> Answer(DialogResult r)
        {
            // ShowDialog returns r to the code that opened the dialog.
            return d => { d.DialogResult = r; d.Close(); };
        }

        static void Exit(MainApplicationWindow w)
        {
            Modal(() => TestApp.Call(w, "barButtonItemExit_ItemClick"), Answer(DialogResult.Yes));
        }

        /// <summary>The name of the tab page the window shows.</summary>
        static string PageShown(MainApplicationWindow w)
        {
            return TestApp.Field<DevExpress.XtraTab.XtraTabControl>(w, "xtraTabControlMain").SelectedTabPage.Name;
        }

        /// <summary>Closes the project unsaved, then exits.</summary>
        static void DiscardAndExit(MainApplicationWindow w)
        {
            Modal(() => TestApp.Call(w, "barButtonItemClose_ItemClick"), Answer(DialogResult.No));
            Exit(w);
        }

        static void WaitCad(PVDesignProject p)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // Gives up silently after 30 s. DoEvents lets the window's work on this thread run,
            // and a timeout shows up later as failing asserts.
            while ((p.SystemLayout.Broadcast == null || p.SystemElectric.Broadcast == null) && DateTime.Now < end)
                Application.DoEvents();
        }

        /// <summary>A new empty project of the window saved as Casa.bsp in the work folder, then closed.</summary>
        static string SavedProject(MainApplicationWindow w)
        {
            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            WaitCad((PVDesignProject)w.DesignApp.Project);
            string file = Path.Combine(new Registry(w.DesignApp).ProjectsDir, "Casa.bsp");
            Assert.Equal(0, w.DesignApp.SaveAs(file));
            // No Modal wrapper: a project just saved closes without a question. A question here
            // would block the test with nobody to answer it.
            TestApp.Call(w, "barButtonItemClose_ItemClick");
            return file;
        }

        /// <summary>Raises an input event of c through its method on (OnDragDrop, OnMouseClick, ...), as the user's input does.</summary>
        static void Raise(Control c, string on, EventArgs e)
        {
            // The method is looked up on Control, but Invoke dispatches virtually, so the window's
            // or control's own override runs, as it does for real input.
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>A new empty project of the window, placed with the site command in Milano (or where act on the dialog's
        /// site control chooses); its site page.</summary>
        static SiteDesignPageControl ProjectInMilano(MainApplicationWindow w, Action<SiteControl> act = null)
        {
            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            WaitCad((PVDesignProject)w.DesignApp.Project);
            Modal(() => TestApp.Call(w, "barButtonItemOpenSite_ItemClick"), f =>
            {
                SiteControl sites = TestApp.Field<SiteControl>(f, "cntrlSite");
                GridView places = TestApp.Field<GridView>(sites, "gridViewPlaces");
                // Column 1 of the places grid holds the place name. First throws if Milano is not
                // listed.
                places.FocusedRowHandle = Enumerable.Range(0, places.RowCount).First(r => (string)places.GetDataRow(r)[1] == "Milano");
                act?.Invoke(sites);
                Answer(DialogResult.OK)(f);
            });
            // The page control is reached through the tab page's Tag, a BindPageControl.
            return (SiteDesignPageControl)((BindPageControl)TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageSite").Tag).PageControl;
        }

        /// <summary>Yearly radiation on the site page: without shading, with it (kWh/m²).</summary>
        static double[] Radiation(SiteDesignPageControl page)
        {
            // Both texts are parsed with the current culture.
            return new[] { "textEditRadiactionYear", "textEditRadiactionNetYear" }.Select(n => double.Parse((string)TestApp.Field<TextEdit>(page, n).EditValue)).ToArray();
        }

        /// <summary>Sets the command line of the process (Environment.GetCommandLineArgs) as Mono's start with argv sets it.</summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [Fact]
        public void WithItsKeyObjectTheWindowRefusesTheLicenceAndStartsNothing()
        {
            MainApplicationWindow w = null;
            // The refusal's Application.Exit posts its quit to the message loop of its thread (Mono's WinForms, with no
            // loop there, to the test thread, where the next ShowDialog returns at once): the window runs as Program.Main
            // runs it, in a loop of its own on a thread of its own.
            Thread th = new Thread(() =>
            {
                w = new MainApplicationWindow(new SplashScreen(false));
                Application.Run(w);
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            // The key object exists but no design application was made, and the window ends
            // disposed.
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

            // No leaves the window open.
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
            // The layout page's control is the project's SystemLayout object itself.
            Assert.Same(p.SystemLayout, ((BindPageControl)TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageLayout").Tag).PageControl);

            // The project name changed, so closing asks first. No discards the changes.
            Assert.Equal("MessageBoxForm", Modal(() => TestApp.Call(w, "barButtonItemClose_ItemClick"), Answer(DialogResult.No)));
            Assert.Null(w.DesignApp.Project);
            Assert.Equal(w.DesignApp.ApplicationName, w.Text);
            Assert.False(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageSystem").PageVisible);

            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            WaitCad((PVDesignProject)w.DesignApp.Project);
            // A fresh, untouched project closes without a question, so Modal returns null.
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

            // As in SavedProject, the project was just saved, so closing asks nothing.
            TestApp.Call(w, "barButtonItemClose_ItemClick");
            MostRecentControl recent = TestApp.Field<MostRecentControl>(w, "mostRecentControl");
            // The recent list's last entry is the file just saved.
            recent.OpenLast();
            Assert.Equal(file, w.DesignApp.Project.Name);
            Assert.Equal("Casa", w.DesignApp.Project.Properties.ProjectName);
            Assert.Equal(w.DesignApp.ApplicationName + " - Casa.bsp", w.Text);
            Assert.False(w.DesignApp.IsProjectModified());
            Assert.Same(TestApp.Field<DevExpress.XtraTab.XtraTabPage>(w, "xtraTabPageProperties"), TestApp.Field<DevExpress.XtraTab.XtraTabControl>(w, "xtraTabControlMain").SelectedTabPage);
            Exit(w);
        }

        [Fact]
        public void SettingsKeepTheDesignerAndTheCableVoltageDropAfterOk()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            decimal pRatioMin = 0;
            Modal(() => TestApp.Call(w, "barButtonItemSettings_ItemClick"), d =>
            {
                // the user types on the designer's page and on the verifications' page (percent boxes), then presses OK
                DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)d.Controls.Find("xtraTabControl", true)[0];
                tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)d.Controls.Find("xtraTabPageDesigner", true)[0];
                d.Controls.Find("textDesignerName", true)[0].Text = "Mario";
                tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)d.Controls.Find("xtraTabPageVerify", true)[0];
                // Typing into the editor's inner TextBox sends the value through the editor's own
                // parsing, as a user's keystrokes do.
                d.Controls.Find("spinEditCableMaxDownVoltage", true)[0].Controls.OfType<TextBox>().Single().Text = "2.4";
                var min = (DevExpress.XtraEditors.SpinEdit)d.Controls.Find("spinEditPRatioMin", true)[0];
                pRatioMin = min.Value;
                min.Controls.OfType<TextBox>().Single().Text = "130";   // above 100: refused
                // Commits the typed texts. The 130 is refused, so the minimum keeps the value read
                // before it, which is asserted below.
                d.ValidateChildren(ValidationConstraints.None);
                ((Button)d.Controls.Find("simpleButtonOk", true)[0]).PerformClick();
            });
            string name = null, dropText = null;
            decimal drop = 0, min2 = 0;
            Modal(() => TestApp.Call(w, "barButtonItemSettings_ItemClick"), d =>
            {
                name = d.Controls.Find("textDesignerName", true)[0].Text;
                var spin = (DevExpress.XtraEditors.SpinEdit)d.Controls.Find("spinEditCableMaxDownVoltage", true)[0];
                drop = spin.Value;
                dropText = spin.Text;
                min2 = ((DevExpress.XtraEditors.SpinEdit)d.Controls.Find("spinEditPRatioMin", true)[0]).Value;
                d.Close();
            });
            Assert.Equal("Mario", name);
            Assert.Equal(2.4m, drop);
            // The stored 2.4 is shown with two decimals and a percent sign.
            Assert.Equal("2.40 %", dropText);
            Assert.Equal(pRatioMin, min2);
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
                // The handler is invoked with the nav item as its sender and null event args. Each
                // item must open the component dialog with a non-empty table.
                Assert.Equal("DialogElectricComponentDb", Modal(() => electric.Invoke(w, new object[] { TestApp.Field<DevExpress.XtraNavBar.NavBarItem>(w, "navBarItem" + kind), null }),
                    f => { rows = ((System.Data.DataTable)((DevExpress.XtraGrid.GridControl)f.Controls.Find("gridControlComponents", true)[0]).DataSource).Rows.Count; f.Close(); }));
                Assert.True(rows > 0, kind);
            }
            Exit(w);
        }

        [Fact]
        public void UpdateServerListingANewerVersionShowsTheUpdateNotice()
        {
            // A small FTP server on this machine: its update list names version 1.1.0 of the program (1.0.0).
            TcpListener ftp = new TcpListener(IPAddress.Loopback, 0), data = new TcpListener(IPAddress.Loopback, 0);
            ftp.Start();
            data.Start();
            // PASV gives the data port as two bytes, high then low. For example, port 50000 is
            // sent as 195,80, because 195 × 256 + 80 = 50000.
            int port = ((IPEndPoint)data.LocalEndpoint).Port;
            byte[] list = System.Text.Encoding.ASCII.GetBytes("BSOLDES2012;1.1.0;http://localhost/pvdesign;2025-03-01\r\n");
            new Thread(() =>
            {
                try
                {
                    // Serves one control connection after another. Stopping the listener in the
                    // finally makes AcceptTcpClient throw, and the catch ends the thread.
                    while (true)
                        using (TcpClient c = ftp.AcceptTcpClient())
                        {
                            StreamReader r = new StreamReader(c.GetStream());
                            StreamWriter s = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                            s.WriteLine("220 ready");
                            // ReadLine returns null once the client closes the control connection,
                            // and the server then waits for the next one.
                            for (string cmd; (cmd = r.ReadLine()) != null;)
                            {
                                s.WriteLine(cmd.Split(' ')[0] switch
                                {
                                    "USER" => "331 password",
                                    "PASS" => "230 in",
                                    "PWD" => "257 \"/\"",
                                    "PASV" => "227 passive (127,0,0,1," + port / 256 + "," + port % 256 + ")",
                                    "RETR" => "150 list",
                                    _ => "200 ok"
                                });
                                // The 150 reply is already sent, so the client connects to the
                                // data port announced by PASV. The list is written and the data
                                // connection closed before 226 reports the transfer done.
                                if (cmd.StartsWith("RETR"))
                                {
                                    using (TcpClient d = data.AcceptTcpClient())
                                        d.GetStream().Write(list, 0, list.Length);
                                    s.WriteLine("226 sent");
                                }
                            }
                        }
                }
                catch (Exception)   // stopped
                {
                }
            }) { IsBackground = true }.Start();
            Registry reg = new Registry(RegistryPath, TalsaFen.Utilities.RegistryAccess.HKey.Current);
            reg.UpdateServer = "127.0.0.1:" + ((IPEndPoint)ftp.LocalEndpoint).Port;
            reg.UpdateFile = "update.txt";
            // The wait below ends only when the program writes the advised version here, so it
            // must start empty.
            reg.LastAdvisedUpdate = "";
            try
            {
                // The program asks 5 s after its start.
                MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
                DateTime end = DateTime.Now.AddSeconds(30);
                // Pumps messages until the version is recorded or 30 s pass. The update dialog
                // opens inside this pumping, and Modal closes it.
                Assert.Equal("DialogUpdate", Modal(() => { while (reg.LastAdvisedUpdate == "" && DateTime.Now < end) Application.DoEvents(); }));
                Assert.Equal("1.1.0", reg.LastAdvisedUpdate);
                Exit(w);
            }
            finally
            {
                // Every test shares this registry path, so the server entry is cleared before the
                // listeners stop.
                reg.UpdateServer = "";
                ftp.Stop();
                data.Stop();
            }
        }

        [Fact]
        public void ProjectDroppedOnTheWindowIsOpened()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            string file = SavedProject(w);
            // The drop allows every effect and starts at None. OnDragEnter must set it to Copy.
            DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(w, "OnDragEnter", drop);
            Assert.Equal(DragDropEffects.Copy, drop.Effect);
            Raise(w, "OnDragDrop", drop);
            Assert.Equal(file, w.DesignApp.Project.Name);
            // An opened project shows its properties page.
            Assert.Equal("xtraTabPageProperties", PageShown(w));
            Exit(w);
        }

        [Fact]
        public void ProjectGivenOnTheCommandLineIsOpenedAtStart()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            string file = SavedProject(w);
            Exit(w);
            string[] args = Environment.GetCommandLineArgs();
            // argv[0] is kept and the project file becomes the only argument, as Main would
            // receive it.
            mono_runtime_set_main_args(2, new[] { args[0], file });
            try { w = TestApp.StartWindow(RegistryPath); }
            finally { mono_runtime_set_main_args(args.Length, args); }
            Assert.Equal(file, w.DesignApp.Project.Name);
            Exit(w);
        }

        [Fact]
        public void RecoveryFileLeftByALastRunIsOfferedOpenedAndRemoved()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            string recovery = w.DesignApp.RecoveryFileName;
            File.Copy(SavedProject(w), recovery, true);
            Exit(w);
            try
            {
                // StartWindow itself shows the recovery question. Yes opens the file, and the file
                // is removed from disk.
                Assert.Equal("MessageBoxForm", Modal(() => w = TestApp.StartWindow(RegistryPath), Answer(DialogResult.Yes)));
                Assert.False(File.Exists(recovery));
            }
            finally { File.Delete(recovery); }      // a file left behind would be offered to every later start
            // The opened project keeps the recovery file's path as its name.
            Assert.Equal(recovery, w.DesignApp.Project.Name);
            Exit(w);
        }

        [Fact]
        public void StartDialogMakesTheEmptyProjectChosen()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            Assert.Equal("DialogNewProject", Modal(() => TestApp.Call(w, "barButtonItemNewDialog_ItemClick"), f => ((Button)f.Controls["simpleButtonNewEmpty"]).PerformClick()));
            PVDesignProject p = (PVDesignProject)w.DesignApp.Project;
            WaitCad(p);
            Assert.Equal(0, p.System.NInverters);
            Assert.Equal("xtraTabPageProperties", PageShown(w));
            DiscardAndExit(w);
        }

        [Fact]
        public void SiteChosenForTheProjectShowsItsRadiationOnTheSitePage()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            SiteDesignPageControl page = ProjectInMilano(w);
            Site site = w.DesignApp.Project.System.LocationSite;
            Assert.Equal("Milano", site.LocationName);
            Assert.Equal("xtraTabPageSite", PageShown(w));
            double[] radiation = Radiation(page);
            // The new project has no shading, so the yearly figure is Milano's global radiation,
            // within 1 kWh/m² of the rounding on the page.
            Assert.InRange(radiation[0], site.YearGlobal - 1, site.YearGlobal + 1);     // on the horizontal plane
            // With no shading, the net value equals the unshaded one.
            Assert.Equal(radiation[0], radiation[1]);
            DiscardAndExit(w);
        }

        [Fact]
        public void SiteAddedInTheSiteDialogIsStoredAndChosen()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            ProjectInMilano(w, sites => Modal(() => TestApp.Call(sites, "barButtonItemAddSite_ItemClick"), d =>
            {
                Site s = ((DialogAddSite)d).CurSite;
                s.LocationName = "Cortina";
                s.LocationCountry = "Italia";
                s.SourceData = "UNI 10349";
                s.Latitude = 46.5;
                s.Longitude = 12.1;
                // 12 months × 10 = 120, which matches YearGlobal below.
                for (int m = 1; m <= 12; m++) s.SetMonthGlobalRadiaction(m, 10);
                s.YearGlobal = 120;
                TestApp.Field<Button>(d, "simpleButtonOk").PerformClick();
            }));
            Site site = w.DesignApp.Project.System.LocationSite;
            Assert.Equal("Cortina", site.LocationName);
            // A site added by the user can be modified, unlike those already stored.
            Assert.True(site.CanModify);
            Assert.True(w.DesignApp.RadiactionsDB.ExistSite(site));
            DiscardAndExit(w);
        }

        [Fact]
        public void HorizonEnteredInTheShadingDialogShadesTheSite()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            SiteDesignPageControl page = ProjectInMilano(w);
            Modal(() => TestApp.Call(w, "barButtonItemMakePanoramicShade_ItemClick"), f =>
            {
                TestApp.Field<ToolStripButton>(f, "toolStripButtonAddShade").PerformClick();
                PictureBox picture = TestApp.Field<PictureBox>(TestApp.Field<HorizonShadeControl>(f, "hShadeControl"), "picture");
                // Two clicks at the centre of the picture, then Return opens the dialog for the
                // points' values.
                for (int i = 0; i < 2; i++) Raise(picture, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, picture.Width / 2, picture.Height / 2, 0));
                Modal(() => Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Return)), d =>
                {
                    DataTable points = (DataTable)TestApp.Field<GridControl>(d, "gridControlPoints").DataSource;
                    // Each row is an azimuth and a height. The points lie at −60 and 60, both 30
                    // high.
                    points.Rows[0].ItemArray = new object[] { -60.0, 30.0 };
                    points.Rows[1].ItemArray = new object[] { 60.0, 30.0 };
                    TestApp.Field<Button>(d, "simpleButtonOk").PerformClick();
                });
                Answer(DialogResult.OK)(f);
            });
            // Index 0 lies between the two points, so it gets their height. Index 90 lies outside
            // them, so it gets 0.
            Assert.Equal(30.0, page.CurObservationShades.Horizon[0]);
            Assert.Equal(0.0, page.CurObservationShades.Horizon[90]);
            double[] radiation = Radiation(page);
            // Any horizon above zero must lower the net yearly radiation.
            Assert.True(radiation[1] < radiation[0]);
            DiscardAndExit(w);
        }

        [Fact]
        public void PanoramicPhotoOfTheSiteGivesItsHorizon()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            SiteDesignPageControl page = ProjectInMilano(w);
            string photo = Path.Combine(new Registry(w.DesignApp).ProjectsDir, "panorama.png");
            using (Bitmap b = new Bitmap(1000, 500))
            using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); g.FillRectangle(Brushes.DarkGreen, 0, 200, 1000, 300); b.Save(photo); }
            Modal(() => TestApp.Call(w, "barButtonItemMakePanoramicShade_ItemClick"), f =>
            {
                Modal(() => TestApp.Field<ToolStripButton>(f, "toolStripButtonLoadPanoramic").PerformClick(), d =>
                {
                    BitmapShadeControl photos = TestApp.Field<BitmapShadeControl>(d, "bitmapShadeControl");
                    TestApp.Field<OpenFileDialog>(photos, "openFileDialogImages").FileName = photo;
                    // Confirms the file dialog with the file name preset above.
                    Modal(() => TestApp.Field<ToolStripButton>(photos, "toolStripButtonAdd").PerformClick(), o => TestApp.AcceptFileDialog(o));
                    // A click at the top left selects the first image in the list.
                    Raise(TestApp.Field<PictureBox>(photos, "pictureImages"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Answer(DialogResult.OK)(d);
                });
                Answer(DialogResult.OK)(f);
            });
            // the skyline of the photo, at 100 px once scaled to the height of 250 px, seen from its horizon mark
            PanoramicShades ps = page.CurObservationShades.Panoramic;
            // Expected horizon at index 0: (HorizonLine − 100) × PanoramicAngle / (WestBoundary −
            // EstBoundary), compared to 6 digits. For example, HorizonLine 125, angle 180 and a
            // span of 500 give 25 × 180 / 500 = 9.
            Assert.Equal((ps.HorizonLine - 100) * ps.PanoramicAngle / (ps.WestBoundary - ps.EstBoundary), page.CurObservationShades.Horizon[0], 6);
            double[] radiation = Radiation(page);
            Assert.True(radiation[1] < radiation[0]);
            DiscardAndExit(w);
        }
    }
}
