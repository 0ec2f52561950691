using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalsaFen.Solar.FTVElements;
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
        /// <summary>
        /// A registry key of its own, so these tests' settings never mix with those of other test
        /// classes.
        /// </summary>
        const string RegistryPath = @"Software\TalsaFen\PVDesignCadTests";


        /// <summary>A new design project: its pages have shaken hands with both CAD programs.</summary>
        static PVDesignProject NewProject(MainApplicationWindow w)
        {
            TestApp.Call(w, "navBarItemNewEmpty_LinkPressed");
            PVDesignProject p = (PVDesignProject)w.DesignApp.Project;
            // Each page's Broadcast is set only after the handshake with its CAD program, so both
            // are awaited.
            Assert.True(Until(() => p.SystemLayout.Broadcast != null && p.SystemElectric.Broadcast != null));
            return p;
        }

        static bool Until(Func<bool> done)
        {
            // Gives up after 30 seconds. The final check is returned, so a result that arrives on
            // the last pass still counts.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
            return done();
        }

        static Process Program(CADPageControl page)
        {
            // The CAD program's process is held only in the page's private DesignProcess field.
            return (Process)typeof(CADPageControl).GetField("DesignProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        static void Exit(MainApplicationWindow w)
        {
            // The exit handler may open modal confirmations that block until answered. The timer
            // answers Yes to the newest one every 200 ms until the call returns.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f != null) { f.DialogResult = DialogResult.Yes; f.Close(); }
            };
            t.Start();
            TestApp.Call(w, "barButtonItemExit_ItemClick");
            t.Dispose();
        }

        /// <summary>Lines of text on the screen in the control's place, its window raised above the others.</summary>
        static int TextLines(Control c)
        {
            // CopyFromScreen reads whatever is on top of the screen, so the control's window is
            // raised first.
            c.FindForm().BringToFront();
            using (Bitmap b = new Bitmap(300, c.Height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, b.Size);
                // A row is dark when any of its first 300 pixels has brightness under 0.5.
                Func<int, bool> dark = y => Enumerable.Range(0, b.Width).Any(x => b.GetPixel(x, y).GetBrightness() < 0.5);
                // Counts each dark row that follows a light one, which is the top edge of a line
                // of text. For example, dark rows 5–12 and 20–27 give 2. It starts at 1 so that y
                // - 1 exists.
                return Enumerable.Range(1, b.Height - 1).Count(y => dark(y) && !dark(y - 1));
            }
        }

        [Fact]
        public void LayoutPageShowsItsCadWindowWithTheSystemAndTheRibbonCommands()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            PVDesignProject p = NewProject(w);
            p.System.AddInverter("INV", new PVInverterFeature());
            TestApp.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(w, "MainRibbon").SelectedPage = TestApp.Field<DevExpress.XtraBars.Ribbon.RibbonPage>(w, "ribbonPageLayout");
            Assert.True(Until(() => TextLines(p.SystemLayout) == 2));    // PVInverter INV, PVNet Rete elettrica

            TestApp.Call(w, "barButtonItemLayoutCAD_ItemClick", TestApp.Field<DevExpress.XtraBars.BarItem>(w, "barButtonItemInsModules"));
            TestApp.Call(w, "barButtonItemLayoutCAD_ItemClick", TestApp.Field<DevExpress.XtraBars.BarItem>(w, "barButtonItemInsCable"));
            // Each of the two ribbon commands adds one line to the layout window: 2 + 2 = 4.
            Assert.True(Until(() => TextLines(p.SystemLayout) == 4));
            Exit(w);
        }

        [Fact]
        public void LayoutCommandOfTheRibbonIsSavedWithTheProjectAndOpenedAgain()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            PVDesignProject p = NewProject(w);
            string file = Path.Combine(new Registry(w.DesignApp).ProjectsDir, "Tetto.bsp");
            // SaveAs returns 0 on success, and a project just saved counts as unmodified.
            Assert.Equal(0, w.DesignApp.SaveAs(file));
            Assert.False(w.DesignApp.IsProjectModified());

            // "#asinc#insmodules": sent without waiting for the layout program.
            TestApp.Call(w, "barButtonItemLayoutCAD_ItemClick", TestApp.Field<DevExpress.XtraBars.BarItem>(w, "barButtonItemInsModules"));
            Assert.True(Until(() => p.SystemLayout.Broadcast.IsDrawingModified()));
            // A layout command marks only the layout drawing as modified, never the electric one.
            Assert.False(p.SystemElectric.Broadcast.IsDrawingModified());
            Assert.True(w.DesignApp.IsProjectModified());
            Assert.Equal(0, w.DesignApp.Save());
            Assert.False(w.DesignApp.IsProjectModified());
            // The saved layout bytes are kept to compare against the project once it is reopened.
            byte[] layout = File.ReadAllBytes(Path.Combine(p.WorkDirectory, "Layout.bcd"));
            Process[] cad = { Program(p.SystemLayout), Program(p.SystemElectric) };

            TestApp.Call(w, "barButtonItemClose_ItemClick");
            // Closing the project must end both CAD programs, each within 5 seconds.
            Assert.All(cad, c => Assert.True(c.WaitForExit(5000)));

            Assert.Equal(0, w.DesignApp.OpenProject(file, false));
            PVDesignProject q = (PVDesignProject)w.DesignApp.Project;
            Assert.Equal(layout, File.ReadAllBytes(Path.Combine(q.WorkDirectory, "Layout.bcd")));
            Assert.True(File.Exists(Path.Combine(q.WorkDirectory, "Electric.bcd")));
            Assert.False(w.DesignApp.IsProjectModified());
            string again = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bcd");
            // The reopened layout program writes its drawing again, and it must match the saved
            // bytes exactly.
            Assert.True(q.SystemLayout.Broadcast.SaveFile(again));
            Assert.Equal(layout, File.ReadAllBytes(again));
            File.Delete(again);
            Exit(w);
        }

        [Fact]
        public void SaveFailsAndLeavesTheProjectUnnamedWhenACadProgramIsGone()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            PVDesignProject p = NewProject(w);
            // With the electric CAD program ended, saving can no longer collect its drawing.
            p.SystemElectric.KillProcess();
            Assert.True(Program(p.SystemElectric).WaitForExit(5000));

            Assert.Equal(FileProject.STATUS_SAVE_ERROR, w.DesignApp.SaveAs(Path.Combine(new Registry(w.DesignApp).ProjectsDir, "Tetto.bsp")));
            // A failed SaveAs leaves the project without a name.
            Assert.True(p.NoName);
            Exit(w);
        }
    }
}
