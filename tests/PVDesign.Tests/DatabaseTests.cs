/*
 * Tests of the program's database classes, run against the files of the install layout. They cover
 * the module and inverter catalogues, compatible inverters, radiation data with interpolation,
 * user modules, electric components, the component-table dialog, load profiles, settings, and the
 * update check of the user database. Shipped finds a file under out/Database by walking up from
 * the test binaries. Copy makes a uniquely named copy in the temp folder. The user database and
 * the profiles file are always passed as copies, while the module, inverter and radiation
 * catalogues are opened in place. InCulture runs a test under another culture and then puts the
 * old one back; App builds an application without starting it.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Forms;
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
        /// <summary>
        /// Each folder from the test output folder up to the file-system root is tried in turn, and
        /// the first one holding out/Database/name wins. The tests therefore run from any folder
        /// below the one that holds out. If no folder has the file, FileNotFoundException is thrown
        /// with the file name.
        /// </summary>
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
            // A new GUID without dashes prefixes the name, so tests and repeated runs do not share
            // a copy. Copies are not deleted afterwards.
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + name);
            File.Copy(Shipped(name), copy);
            return copy;
        }

        static void InCulture(string name, Action test)
        {
            // The culture is changed only on the current thread. The finally block puts the old
            // culture back even when an assert fails, so later tests on this thread do not inherit
            // it.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try
            {
                test();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>The application as the main window makes it, not started (these jobs need no licence).</summary>
        static PVDesignApplication App()
        {
            // ApplicationInit is assigned field by field without new, which the language allows
            // only for a struct whose fields are all set before use. That is why every field is
            // given a value here, including the null splash and the zero handle.
            ApplicationInit ai;
            ai.applicationName = PVDesignApplication.PVAPPLICATIONNAME;
            // A registry key of this class's own, so settings written here, such as
            // ElectricFilterVerify, do not reach the other test classes.
            ai.registryPath = @"Software\TalsaFen\PVDesignDatabaseTests";
            ai.version = "1.0";
            ai.revision = "0";
            ai.splash = null;
            ai.handle = IntPtr.Zero;
            return new PVDesignApplication(ai);
        }

        [Fact]
        public void ModulesAndInvertersListedByManufacturerAndModel()
        {
            DbModule modules = new DbModule(Shipped("Modules.db"), Copy("UserData.db"), true, false);
            Assert.Contains("Canadian Solar", modules.Manufacturers().Cast<string>());
            // Assert.Equal on arrays compares in order, so the catalogue must list exactly these
            // two models in this order.
            Assert.Equal(new[] { "CS6P-250P", "CS6P-260P" }, modules.Models("Canadian Solar").ToArray());
            PVModuleFeature module = new PVModuleFeature();
            Assert.True(modules.AssignModule("SunPower", "SPR-X21-345", module));
            Assert.Equal(96, module.NCellsInSerie);

            DbInverter inverters = new DbInverter(Shipped("Inverters.db"), Copy("UserData.db"), true, false);
            // Exactly three manufacturers, in this order, so adding a maker to the shipped
            // catalogue changes the expected result.
            Assert.Equal(new[] { "Fronius", "Power-One", "SMA" }, inverters.Manufacturers().ToArray());
            Assert.Equal(3, inverters.Models("SMA").Count);
            PVInverterFeature inverter = new PVInverterFeature();
            Assert.True(inverters.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            // The seven efficiency points of this model are read back into the feature.
            Assert.Equal(7, inverter.NEfficiencyPoints);
            modules.Close();
            inverters.Close();
        }

        [Fact]
        public void CompatibleInvertersFoundByPower()
        {
            DbInverter inverters = new DbInverter(Shipped("Inverters.db"), Copy("UserData.db"), true, false);
            // The call passes 3000 as the power, null, and a default range. The model names are
            // sorted before the comparison, so the order Compatible returns does not matter.
            ArrayList found = inverters.Compatible(3000, null, new InverterPowerDimensioningRange());
            Assert.Equal(new[] { "PVI-3.0-TL-OUTD", "Sunny Boy 3000TL-21" },
                found.ToArray().Select(p => ((ProductLabel)p).Model).OrderBy(m => m).ToArray());
            inverters.Close();
        }

        [Fact]
        public void SiteRadiationAssignedAndUnknownTownInterpolated()
        {
            // The table must be selected before any town is assigned.
            DbRadiactions rad = new DbRadiactions(Shipped("Radiactions_IT.db"), Copy("UserData.db"));
            rad.SetRadiactionTable("UNI 10349");
            Site roma = new Site();
            Assert.True(rad.AssignRadiaction("Roma", "Italia", roma));
            // The latitude is compared to one decimal place.
            Assert.Equal(41.9, roma.Latitude, 1);
            Assert.False(roma.IsFromDifferentSites);

            Site bologna = new Site(), firenze = new Site();
            // Bologna is assigned only so its July value can bound the range check. Its own result
            // is not asserted.
            rad.AssignRadiaction("Bologna", "Italia", bologna);
            // The country is set on the site before asking for a town that is missing from the
            // table.
            firenze.LocationCountry = "Italia";
            Assert.True(rad.AssignRadiaction("Firenze", "Italia", firenze));     // not in the radiation table
            Assert.True(firenze.IsFromDifferentSites);
            // The site records the two towns used for the interpolation: Bologna first, Rome
            // second.
            Assert.Equal("Bologna", firenze.FirstDifferentSite);
            Assert.Equal("Roma", firenze.SecondDifferentSite);
            // Assert.InRange requires low ≤ actual ≤ high. The test therefore also needs Bologna's
            // July radiation to be no more than Rome's, and the interpolated value to lie between
            // the two, bounds included.
            Assert.InRange(firenze.MonthGlobalRadiaction(7), bologna.MonthGlobalRadiaction(7), roma.MonthGlobalRadiaction(7));
            rad.Close();
        }

        [Fact]
        public void UserModuleAddedChangedAndRemoved() => InCulture("it-IT", () =>     // numbers written as '255,5'
        {
            DbModule modules = new DbModule(Shipped("Modules.db"), Copy("UserData.db"), true, false);
            PVModuleFeature module = new PVModuleFeature();
            // A catalogue module is read, renamed and saved with NewModule. This makes it a user
            // module of the same manufacturer.
            Assert.True(modules.AssignModule("Kyocera", "KD245GH-4FB2", module));
            module.Model = "KD250GH-4FB2";
            module.PowerMax = 250;
            Assert.True(modules.NewModule(module));

            PVModuleFeature user = new PVModuleFeature();
            Assert.True(modules.AssignModule("Kyocera", "KD250GH-4FB2", user));
            // The renamed model is found with DbSrc User, which shows it was read from the user
            // database.
            Assert.Equal(DbSolarBase.DbSource.User, user.DbSrc);
            user.PowerMax = 255.5;
            Assert.True(modules.ModifyModule(user));
            Assert.True(modules.AssignModule("Kyocera", "KD250GH-4FB2", user));
            // The value must come back exactly as 255.5, which needs the comma-formatted number to
            // be read back as a decimal.
            Assert.Equal(255.5, user.PowerMax);
            // The temperature coefficient came from the catalogue module the copy was made from,
            // and it survives the modify.
            Assert.Equal(-0.46, user.PowerMaxTVariation);

            // Removing the user module must leave the catalogue module it was copied from.
            Assert.True(modules.RemoveModule(user.Label));
            Assert.False(modules.Find(user.Label));
            Assert.True(modules.Find(new PVModuleFeature { Manufacturer = "Kyocera", Model = "KD245GH-4FB2" }.Label));
            modules.Close();
        });

        [Fact]
        public void StandardModuleSavedBesideAUserModule()
        {
            DbModule modules = new DbModule(Shipped("Modules.db"), Copy("UserData.db"), true, false);
            PVModuleFeature mine = new PVModuleFeature();
            Assert.True(modules.AssignModule("Kyocera", "KD245GH-4FB2", mine));
            mine.Model = "KD250GH-4FB2";
            // A user module of the same maker exists before the catalogue module is modified.
            Assert.True(modules.NewModule(mine));

            PVModuleFeature standard = new PVModuleFeature();
            Assert.True(modules.AssignModule("Canadian Solar", "CS6P-250P", standard));
            standard.PowerTollerance = 5;
            // Modifying a catalogue module must not remove the user module saved earlier, which
            // the Find below checks.
            Assert.True(modules.ModifyModule(standard));
            Assert.True(modules.Find(mine.Label));
            modules.Close();
        }

        [Fact]
        public void ElectricComponentInsertedAndFoundByCode()
        {
            string user = Copy("UserData.db");
            // A diode with a null owner and ElectricInsertion.In. Its DBCode is the key that the
            // later lookups use.
            Diode diode = new Diode(null, ElectricInsertion.In);
            diode.Manufacturer = "Vishay";
            diode.Model = "VS-60EPS12";
            diode.DBCode = "DIO-60";
            diode.Current = 60;
            diode.Voltage = 1200;
            DbDiode db = new DbDiode(user);
            Assert.True(db.InsertElectric(diode));
            // An id above 0 means the row was stored. The end of the test expects -1 for an
            // unknown code.
            Assert.True(db.GetIDByDBCode("DIO-60") > 0);

            Diode found = new Diode(null, ElectricInsertion.In);
            // A second DbDiode on the same file reads the row that the first one wrote.
            Assert.True(new DbDiode(user).AssignElectric("DIO-60", found));
            Assert.Equal("VS-60EPS12", found.Model);
            Assert.Equal(60, found.Current);
            Assert.Equal(-1, db.GetIDByDBCode("NONE"));
            db.Close();
        }

        [Fact]
        public void ElectricComponentWithDecimalsInsertedInItalian() => InCulture("it-IT", () =>     // 12.5 written as 12,5
        {
            string user = Copy("UserData.db");
            // The fuse is made with ElectricInsertion.Null. Its current of 12.5 has a decimal
            // part, which the Italian culture writes with a comma.
            Fuse fuse = new Fuse(null, ElectricInsertion.Null);
            fuse.Manufacturer = "Bussmann";
            fuse.Model = "PV-12.5A10F";
            fuse.DBCode = "FUS-12.5";
            fuse.Current = 12.5;
            fuse.Voltage = 1000;
            DbFuse db = new DbFuse(user);
            Assert.True(db.InsertElectric(fuse));

            Fuse found = new Fuse(null, ElectricInsertion.Null);
            // The current must be read back as 12.5 from a row that was written under the comma
            // culture.
            Assert.True(db.AssignElectric("FUS-12.5", found));
            Assert.Equal(12.5, found.Current);
            db.Close();
        });

        [Fact]
        public void ComponentTableEditedInItsGrid()
        {
            string user = Copy("UserData.db");
            // The dialog is shown non-modally, so the test can reach its grid while it is open.
            // The last flag is false here; the verify-filter test passes true.
            DialogElectricComponentDb dlg = new DialogElectricComponentDb(App(), user, new Fuse(null, ElectricInsertion.Null), "", true, true, false);
            dlg.Show();
            // The grid field is private and is read by reflection. Its DataSource is the DataTable
            // that the dialog writes back.
            FieldInfo grid = typeof(DialogElectricComponentDb).GetField("gridControlComponents", BindingFlags.NonPublic | BindingFlags.Instance);
            DataTable table = (DataTable)((DevExpress.XtraGrid.GridControl)grid.GetValue(dlg)).DataSource;
            DataRow row = table.NewRow();
            row["Manufacturer"] = "Mersen";
            row["Model"] = "HP10M20 gPV 20A";
            row["DBCode"] = "FUS-20";
            row["Current"] = 20.0;
            row["Voltage"] = 1000.0;
            table.Rows.Add(row);
            // Besides the insert, one row is updated and another deleted. FUS-16 and FUS-15 must
            // be rows of the shipped user database, or the [0] index throws.
            table.Select("DBCode='FUS-16'")[0]["Voltage"] = 1100.0;
            table.Select("DBCode='FUS-15'")[0].Delete();
            // The private OK handler is invoked directly, with a null sender. This handler writes
            // the edited table back to the file.
            typeof(DialogElectricComponentDb).GetMethod("simpleButtonOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
            dlg.Close();

            DbFuse fuses = new DbFuse(user);
            Fuse fuse = new Fuse(null, ElectricInsertion.Null);
            Assert.True(fuses.AssignElectric("FUS-20", fuse));
            Assert.True(fuses.AssignElectric("FUS-16", fuse));
            Assert.Equal(1100, fuse.Voltage);
            // The deleted code now gives -1; the new row and the changed voltage are read back
            // above it.
            Assert.Equal(-1, fuses.GetIDByDBCode("FUS-15"));
            fuses.Close();
        }

        [Fact]
        public void ComponentsHiddenByTheVerifyFilterAreKeptWhenTheTableIsSaved()
        {
            string user = Copy("UserData.db");
            PVDesignApplication app = App();
            // The verify filter is switched on in the application's registry settings before the
            // dialog is made, so the dialog opens with its rows filtered.
            new Registry(app).ElectricFilterVerify = true;
            // a monitor with no owner verifies as fine, so the filter hides every row
            DialogElectricComponentDb dlg = new DialogElectricComponentDb(app, user, new InsulationMonitor(null), "", true, true, true);
            dlg.Show();
            // OK is pressed while every row is hidden by the filter.
            typeof(DialogElectricComponentDb).GetMethod("simpleButtonOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
            dlg.Close();

            DbInsulationMonitor monitors = new DbInsulationMonitor(user);
            // Both monitors of the shipped user database must still be there after the save.
            Assert.NotEqual(-1, monitors.GetIDByDBCode("MON-IR425"));
            Assert.NotEqual(-1, monitors.GetIDByDBCode("MON-ISL600"));
            monitors.Close();
        }

        [Fact]
        public void LoadProfileSavedAndReadBack()
        {
            string file = Copy("LoadProfiles.db");
            ElectricLoadManager profile = new ElectricLoadManager();
            profile.Name = "Casa";
            ElectricLoad fridge = new ElectricLoad("Frigorifero");
            fridge.Power = 0.15;
            // Hour 3 is given a wear of 0.05, which GetHourWearKWh(3) must return after the round
            // trip.
            fridge.SetHourWear(3, 0.05);
            profile.Add(fridge);
            // Each DbElectricLoadsProfile is its own connection to the copied file. The second one
            // below reads what this one saved.
            Assert.True(new DbElectricLoadsProfile(file, false).NewProfile(profile));

            DbElectricLoadsProfile db = new DbElectricLoadsProfile(file, false);
            // The list must be exactly these three names in this order: the new profile between
            // the two shipped ones.
            Assert.Equal(new[] { "Abitazione", "Casa", "Ufficio" }, db.ListProfiles().ToArray());
            ElectricLoadManager read = new ElectricLoadManager();
            Assert.True(db.AssignProfile("Casa", ref read));
            Assert.Equal(0.05, ((ElectricLoad)Assert.Single(read.Loads)).GetHourWearKWh(3));
            // The same manager is reused for a shipped profile and must hold exactly its four
            // loads, not those plus the load of the profile read before.
            Assert.True(db.AssignProfile("Abitazione", ref read));
            Assert.Equal(4, read.Loads.Count);
            db.Close();
        }

        [Fact]
        public void SettingsSavedAndReadBack() => InCulture("it-IT", () =>     // numbers written as '2,4'
        {
            string file = Copy("UserData.db");
            // Each instance gets a fresh application. The first one is closed before the second is
            // made, so the second reads what Save wrote.
            AppSettings settings = new AppSettings(App(), file);
            settings.CableMaxDownVoltage = 2.4;
            settings.Save();
            settings.Close();
            settings = new AppSettings(App(), file);
            Assert.Equal(2.4, settings.CableMaxDownVoltage);
            settings.Close();
        });

        [Fact]
        public void ShippedUserDatabaseNeedsNoUpdate()
        {
            // A fresh copy of the shipped user database must report that no update is due.
            Assert.True(new DBUserUpdate(Copy("UserData.db")).AllUpdate());
        }
    }
}
