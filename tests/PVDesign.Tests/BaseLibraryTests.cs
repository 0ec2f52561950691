using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TalsaFen.IO;
using TalsaFen.Utilities;
using TalsaFen.Windows;
using Xunit;

namespace PVDesign.Tests
{
    public class BaseLibraryTests
    {
        [Fact]
        public void ProjectSavedWithPasswordOpensWithItsFiles()
        {
            // A unique file name in the temp folder, so parallel or repeated runs never share an
            // archive.
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pvd");
            FileProject prj = new FileProject("pswd");
            Assert.Equal(FileProject.STATUS_OK, prj.New());
            // WorkDirectory is joined by plain concatenation here, so it must already end with a
            // separator.
            File.WriteAllText(prj.WorkDirectory + "Project.xml", "<p/>");
            Directory.CreateDirectory(prj.WorkDirectory + "Cad");
            File.WriteAllText(Path.Combine(prj.WorkDirectory, "Cad", "Layout.dwg"), "drawing");
            Assert.Equal(FileProject.STATUS_OK, prj.SaveAs(zip, false));
            prj.Close();

            FileProject opened = new FileProject("pswd");
            Assert.Equal(FileProject.STATUS_OK, opened.Open(zip));
            Assert.Equal("<p/>", File.ReadAllText(opened.WorkDirectory + "Project.xml"));
            Assert.Equal("drawing", File.ReadAllText(Path.Combine(opened.WorkDirectory, "Cad", "Layout.dwg")));
            opened.Close();

            // The same archive opened with another password fails with STATUS_DECOMPRESSION_ERROR,
            // so the password is needed to read the files back.
            Assert.Equal(FileProject.STATUS_DECOMPRESSION_ERROR, new FileProject("other").Open(zip));
            File.Delete(zip);
        }

        [Fact]
        public void MessageWinInsertsTheValueAtPercentS()
        {
            string shown = null;
            // MessageWin.Simple returns only once its window is closed, so a timer on the same
            // thread finds the window, reads its text and closes it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                foreach (Form f in System.Windows.Forms.Application.OpenForms) {
                    // The message window is recognised by its private msgbox_text field.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) {
                        timer.Stop();
                        shown = (string)text.GetValue(f);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            MessageWin.Simple("File %s not found", "a.pvd");
            Assert.Equal("File a.pvd not found", shown);
        }

        [Fact]
        public void ParallelCalculationEqualsSerial()
        {
            // Month i weighs data by sqrt(i + 1). For example, month 0 gives 3.0 and month 3 gives
            // sqrt(4) * 3.0 = 6.0.
            NotifyParallelCalcCallback month = (state, data) => Math.Sqrt((int)state + 1) * (double)data;
            double serial = 0.0;
            for (int i = 0; i < 12; i++)
                serial += (double)month(i, 3.0);

            double parallel = (double)new ParallelCalc(month).Calculate(12, 3.0);
            // Compared to 9 decimals, since the parallel sum may add the months in another order.
            Assert.Equal(serial, parallel, 9);
        }
    }
}
