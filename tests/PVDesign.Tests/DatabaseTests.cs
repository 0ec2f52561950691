using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
using TalsaFen.Utilities;
using Xunit;

namespace PVDesign.Tests
{
    /// <summary>
    /// The databases of the install layout (out/Database, built from Database/*.sql), read and written through
    /// the program's own DB classes; each test works on a copy of the shipped file.
    /// </summary>
    public class DatabaseTests
    {
        static string Shipped(string name)
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string file = Path.Combine(d.FullName, "out", "Database", name);
                if (File.Exists(file))
                    return file;
            }
            throw new FileNotFoundException(name);
        }

        static string Copy(string name)
        {
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + name);
            File.Copy(Shipped(name), copy);
            return copy;
        }

        [Fact]
        public void MissingDatabaseIsNotOpenedNorCreated()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            Assert.False(new DbBase(file, "").IsOpen());
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void UserRowsAddedCheckedAndRemovedWithJetSql()
        {
            DbBase db = new DbBase(Copy("UserData.db"), DbUserPassword);
            Assert.True(db.Insert("FavoriteModules", "Manufacturer, Model", "'SunPower', 'SPR-X21-345'"));
            Assert.True(db.Find("FavoriteModules", "Manufacturer='sunpower'"));     // Jet compares text without case
            Assert.True(db.ExistsField("Inverters", "NMppt"));                     // SELECT TOP 1
            Assert.False(db.ExistsField("Inverters", "NoSuchField"));
            Assert.True(db.Remove("FavoriteModules", "Model='SPR-X21-345'"));      // DELETE * FROM
            Assert.False(db.Find("FavoriteModules", "Model='SPR-X21-345'"));
            db.Close();
        }

        [Fact]
        public void DatesWrittenInTheCurrentCultureReadBack()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                DateTime date = new DateTime(2011, 12, 25, 18, 30, 0);
                DbBase db = new DbBase(Copy("UserData.db"), DbUserPassword);
                Assert.True(db.Insert("MostRecentProject", "ProjectFileName, CreationDate, LastUpdate",
                    "'a.bsp','" + date + "','" + date + "'"));
                ArrayList dates = db.QueryList("MostRecentProject", "LastUpdate", null, "ID", false);
                Assert.Equal(date, Assert.Single(dates));
                db.Close();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void IdsReadAsJetLongIntegers()
        {
            DbBase db = new DbBase(Copy("UserData.db"), DbUserPassword);
            Assert.IsType<int>(Assert.Single(db.QueryList("Diodes", "ID", "DBCode='DIO-40'", null, false)));
            db.Close();
        }

        const string DbUserPassword = "<user-db-password>";
    }
}
