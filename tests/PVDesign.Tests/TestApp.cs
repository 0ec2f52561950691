using System;
using System.IO;
using System.Reflection;
using PVDesign;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.Utilities;
using Xunit;

namespace PVDesign.Tests
{
    /// <summary>
    /// Starts the program's classes behind the licence check, on the install layout (out/Prgm, a fresh copy of
    /// out/Database in a work folder) recorded in the registry as the first run records it.
    /// </summary>
    static class TestApp
    {
        /// <summary>Records the install layout under registryPath; the work folder holds the databases and projects.</summary>
        public static Registry Install(string registryPath)
        {
            string root = null;
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null && root == null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "out", "Prgm")))
                    root = Path.Combine(d.FullName, "out");
            string work = Path.Combine(Path.GetTempPath(), "pvtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(work, "Database"));
            foreach (string f in Directory.GetFiles(Path.Combine(root, "Database")))
                File.Copy(f, Path.Combine(work, "Database", Path.GetFileName(f)));
            Registry reg = new Registry(registryPath, RegistryAccess.HKey.Current);
            reg.InstallDir = root;
            reg.PrgmDirectory = Path.Combine(root, "Prgm");
            reg.DbDirectory = Path.Combine(work, "Database") + Path.DirectorySeparatorChar;
            reg.ReportTemplateDir = Path.Combine(root, "Template");
            reg.ProjectsDir = work;
            return reg;
        }

        /// <summary>The application as the main window creates and starts it.</summary>
        public static PVDesignApplication Start(string registryPath)
        {
            Install(registryPath);
            ApplicationInit ai = new ApplicationInit();
            ai.applicationName = PVDesignApplication.PVAPPLICATIONNAME;
            ai.registryPath = registryPath;
            ai.version = "1.0";
            ai.revision = "0";
            PVDesignApplication app = new PVDesignApplication(ai);
            PVAppParams ps = new PVAppParams();
            ps.Build = TypeOfBuild.Release;
            ps.CodeUpdate = PVDesignApplication.CODEUPDATE;
            Assert.True(app.Start(ps));
            return app;
        }

        /// <summary>The main window with its key object left out, shown.</summary>
        public static MainApplicationWindow StartWindow(string registryPath)
        {
            PVDesignApplication.PVAPPLICATIONREGISTRY = registryPath;
            Install(registryPath).ShowStartNew = false;
            MainApplicationWindow w = new MainApplicationWindow(new SplashScreen(false));
            typeof(MainApplicationWindow).GetField("keyLock", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w, null);
            w.Show();
            System.Windows.Forms.Application.DoEvents();
            return w;
        }

        /// <summary>
        /// Presses the accept button of Mono's file dialog once it has drawn the thumbnails of its folder's images: pressed
        /// while its thumbnail thread waits on the window, the dialog deadlocks (a user is never that quick). A fileName
        /// given is typed into its name box first.
        /// </summary>
        public static void AcceptFileDialog(System.Windows.Forms.Form dialog, string fileName = null)
        {
            for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(10))
                System.Windows.Forms.Application.DoEvents();
            foreach (System.Windows.Forms.Control c in dialog.Controls)
                if (fileName != null && c is System.Windows.Forms.ComboBox box && box.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown)
                    box.Text = fileName;
            dialog.AcceptButton.PerformClick();
        }

        public static T Field<T>(object w, string name)
        {
            return (T)w.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
        }

        /// <summary>Runs a command handler of w (the window, a control of its dialogs) as a click on item does.</summary>
        public static void Call(object w, string handler, DevExpress.XtraBars.BarItem item = null)
        {
            MethodInfo m = w.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(w, m.GetParameters().Length == 0 ? null : new object[] { item, item == null ? null : new DevExpress.XtraBars.ItemClickEventArgs(item) });
        }
    }
}
