using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.IO;
using TalsaFen.Utilities;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace PVDesign.Tests
{
    /// <summary>
    /// The layout and electric pages and their CAD programs (the stand-ins LayoutDesign.exe and ElectricDesign.exe of the
    /// install layout), behind the licence check: the main window with its key object left out.
    /// </summary>
    public class CadTests
    {
        const string RegistryPath = @"Software\TalsaFen\PVDesignCadTests";

        static T Field<T>(MainApplicationWindow w, string name)
        {
            return (T)typeof(MainApplicationWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
        }

        static void Call(MainApplicationWindow w, string handler, DevExpress.XtraBars.BarItem item = null)
        {
            MethodInfo m = typeof(MainApplicationWindow).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(w, m.GetParameters().Length == 0 ? null : new object[] { item, item == null ? null : new DevExpress.XtraBars.ItemClickEventArgs(item) });
        }

        static MainApplicationWindow StartWindow()
        {
            string root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).FullName;
            while (!Directory.Exists(Path.Combine(root, "out", "Prgm")))
                root = Path.GetDirectoryName(root);
            root = Path.Combine(root, "out");
            string work = Path.Combine(Path.GetTempPath(), "pvcad_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(work, "Database"));
            foreach (string f in Directory.GetFiles(Path.Combine(root, "Database")))
                File.Copy(f, Path.Combine(work, "Database", Path.GetFileName(f)));

            PVDesignApplication.PVAPPLICATIONREGISTRY = RegistryPath;
            Registry reg = new Registry(RegistryPath, RegistryAccess.HKey.Current);
            reg.InstallDir = root;
            reg.PrgmDirectory = Path.Combine(root, "Prgm");
            reg.DbDirectory = Path.Combine(work, "Database") + Path.DirectorySeparatorChar;
            reg.ReportTemplateDir = Path.Combine(root, "Template");
            reg.ProjectsDir = work;
            reg.ShowStartNew = false;

            MainApplicationWindow w = new MainApplicationWindow(new SplashScreen(false));
            typeof(MainApplicationWindow).GetField("keyLock", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w, null);
            w.Show();
            Application.DoEvents();
            return w;
        }

        /// <summary>A new design project: its pages have shaken hands with both CAD programs.</summary>
        static PVDesignProject NewProject(MainApplicationWindow w)
        {
            Call(w, "navBarItemNewEmpty_LinkPressed");
            PVDesignProject p = (PVDesignProject)w.DesignApp.Project;
            Assert.True(Until(() => p.SystemLayout.Broadcast != null && p.SystemElectric.Broadcast != null));
            return p;
        }

        static bool Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
            return done();
        }

        static Process Program(CADPageControl page)
        {
            return (Process)typeof(CADPageControl).GetField("DesignProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        static void Exit(MainApplicationWindow w)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f != null) { f.DialogResult = DialogResult.Yes; f.Close(); }
            };
            t.Start();
            Call(w, "barButtonItemExit_ItemClick");
            t.Dispose();
        }

        [Fact]
        public void LayoutCommandOfTheRibbonIsSavedWithTheProjectAndOpenedAgain()
        {
            MainApplicationWindow w = StartWindow();
            PVDesignProject p = NewProject(w);
            string file = Path.Combine(new Registry(w.DesignApp).ProjectsDir, "Tetto.bsp");
            Assert.Equal(0, w.DesignApp.SaveAs(file));
            Assert.False(w.DesignApp.IsProjectModified());

            // "#asinc#insmodules": sent without waiting for the layout program.
            Call(w, "barButtonItemLayoutCAD_ItemClick", Field<DevExpress.XtraBars.BarItem>(w, "barButtonItemInsModules"));
            Assert.True(Until(() => p.SystemLayout.Broadcast.IsDrawingModified()));
            Assert.False(p.SystemElectric.Broadcast.IsDrawingModified());
            Assert.True(w.DesignApp.IsProjectModified());
            Assert.Equal(0, w.DesignApp.Save());
            Assert.False(w.DesignApp.IsProjectModified());
            byte[] layout = File.ReadAllBytes(Path.Combine(p.WorkDirectory, "Layout.bcd"));
            Process[] cad = { Program(p.SystemLayout), Program(p.SystemElectric) };

            Call(w, "barButtonItemClose_ItemClick");
            Assert.All(cad, c => Assert.True(c.WaitForExit(5000)));

            Assert.Equal(0, w.DesignApp.OpenProject(file, false));
            PVDesignProject q = (PVDesignProject)w.DesignApp.Project;
            Assert.Equal(layout, File.ReadAllBytes(Path.Combine(q.WorkDirectory, "Layout.bcd")));
            Assert.True(File.Exists(Path.Combine(q.WorkDirectory, "Electric.bcd")));
            Assert.False(w.DesignApp.IsProjectModified());
            string again = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bcd");
            Assert.True(q.SystemLayout.Broadcast.SaveFile(again));
            Assert.Equal(layout, File.ReadAllBytes(again));
            File.Delete(again);
            Exit(w);
        }

        [Fact]
        public void SaveFailsAndLeavesTheProjectUnnamedWhenACadProgramIsGone()
        {
            MainApplicationWindow w = StartWindow();
            PVDesignProject p = NewProject(w);
            p.SystemElectric.KillProcess();
            Assert.True(Program(p.SystemElectric).WaitForExit(5000));

            Assert.Equal(FileProject.STATUS_SAVE_ERROR, w.DesignApp.SaveAs(Path.Combine(new Registry(w.DesignApp).ProjectsDir, "Tetto.bsp")));
            Assert.True(p.NoName);
            Exit(w);
        }
    }
}
