/*
 * Tests the domain library's solar computations on inputs that each test builds for itself. A
 * fixed site near Rome, a 250 W module and an inverter of a given power combine into a small grid
 * system, which the yield, solver, electric and load tests use. The radiation, shading, cable,
 * dimensioning and economic tests call the library classes directly with chosen numbers. They
 * check either hand-worked results or relations between results. Tests that need the shipped
 * databases go through ShippedCopy, which copies each file to the temp folder, so the originals
 * are only read.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using TalsaFen.Solar;
using TalsaFen.Solar.Application;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.Solar.ElectricNormative.Cable;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.Solar.PVSolvers;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;
using Xunit;

namespace PVDesign.Tests
{
    /// <summary>
    /// Computation jobs of the domain library (009) on made-up input.
    /// </summary>
    public class SolarTests
    {
        // A site near Rome: daily mean global horizontal irradiation of each month, kWh/m2.
        static Site Rome()
        {
            Site s = new Site();
            // The Kwh unit makes the monthly values below read as kWh/m2, unlike the MJ/m2 of the
            // shipped database.
            s.Unit = Site.MeasurementUnit.Kwh;
            s.Latitude = 41.9; s.Longitude = 12.5; s.TimeZone = 1;
            double[] g = { 2.0, 2.8, 4.0, 5.2, 6.2, 6.8, 7.0, 6.1, 4.7, 3.3, 2.2, 1.7 };
            // Months run from 1 to 12, so the array index is m - 1.
            for (int m = 1; m <= 12; m++) s.SetMonthGlobalRadiaction(m, g[m - 1]);
            return s;
        }

        // 250 W module, 1.63 m2.
        static PVModuleFeature Module()
        {
            PVModuleFeature m = new PVModuleFeature();
            m.PowerMax = 250; m.AreaModule = 1.63; m.TempSTC = 25;
            m.VMpower = 30.5; m.IMpower = 8.2; m.VOpenCirc = 37.5; m.IShortCirc = 8.8;
            // With -120 mV per degree, at -10 °C (35 degrees below STC) each module's open-circuit
            // voltage rises by 4.2 V to 41.7 V. Twelve modules give about 500 V, under the
            // inverter's 600 V limit, while 16 give 667 V, over it.
            m.VOpenCircTVariation = -120; m.IShortCircTVariation = 5;
            return m;
        }

        static PVInverterFeature Inverter(double kW)
        {
            PVInverterFeature i = new PVInverterFeature();
            i.PowerDC = kW; i.MaxVoltageDC = 600; i.MinMPPVoltDC = 200; i.MaxMPPVoltDC = 500; i.MaxCurrentDC = 18;
            // The AC current is rated power over 230 V, so 3 kW gives about 13.04 A. The general
            // panel tests add this up per inverter.
            i.NInputDC = 2; i.NMppt = 1; i.TypeAC = "Mono"; i.OutputVoltageAC = 230; i.CurrentAC = kW * 1000 / 230; i.EuroEfficency = 95;
            return i;
        }

        // Grid system: one 3 kW inverter fed by a string of 12 modules facing south, tilted 30°.
        static PVSystemGrid SmallSystem(PVSolver solver, out PVInverter inv)
        {
            PVSystemGrid sys = new PVSystemGrid(solver);
            sys.LocationSite = Rome();
            // The returned element is kept by callers to query per-inverter yield and to relink
            // devices.
            inv = sys.AddInverter("INV1", Inverter(3));
            // 12 modules × 250 W give the 3 kWp that the yield test divides by. 12 × 30.5 V = 366
            // V falls inside the 200–500 V MPP window.
            sys.AddString(null, 12, inv, 0, 30, Module());
            return sys;
        }

        [Fact]
        public void TiltedPlaneGetsMoreWinterRadiationThanHorizontal()
        {
            SiteRadiaction sr = new SiteRadiaction(Rome());
            // With both angles at zero the plane is horizontal, so June's plane value equals the
            // site's 6.8 to one decimal.
            sr.CalculateMonth(6, 0, 0);
            Assert.Equal(6.8, sr.RadiactionsPlane.Global, 1);
            sr.CalculateMonth(12, 0, 0);
            double flat = sr.RadiactionsPlane.Global;
            sr.CalculateMonth(12, 30, 0);
            // Tilting toward the low December sun must gain over 30% on the flat value.
            Assert.True(sr.RadiactionsPlane.Global > 1.3 * flat);
            sr.CalculateMonth(12, 30, 90);
            // The same tilt with the other angle set to 90 must fall below even the flat plane in
            // December.
            Assert.True(sr.RadiactionsPlane.Global < flat);
        }

        [Fact]
        public void PVGISImportFailsWhenTheCoordinatesCannotBeRead()
        {
            string table = "Month Hh D/G\n";
            // Thirteen rows with the same values, the twelve months and a yearly row. The two
            // imports differ only in the location line.
            foreach (string m in new[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Year" })
                table += m + " 4000 0\n";
            ImportRadiactionsPVGIS imp = new ImportRadiactionsPVGIS();
            // 41°54'0" parses to 41 + 54/60 = 41.9 degrees, which is checked to six decimals.
            Assert.True(imp.Import("Monthly Solar Irradiation\nPVGIS Estimates\nLocation: 41°54'0\" North, 12°30'0\" East, Elevation: 20 m\n" + table));
            Assert.Equal(41.9, imp.ImportedSite.Latitude, 6);
            // The same table with a location line that has no coordinates must make Import return
            // false.
            Assert.False(new ImportRadiactionsPVGIS().Import("Monthly Solar Irradiation\nPVGIS Estimates\nLocation: unknown\n" + table));
        }

        [Fact]
        public void SunIsHighestAtTheNoonOfTheEquationOfTime()
        {
            // Rome, 11 February: the sun is 14.6 min late, so noon is at 12:24:35 local time
            SolarIncidence sun = new SolarIncidence(41.9, 12.5, 1);
            // 12.5° E lies 2.5° west of the zone meridian, which is 10 min, and adding 14.6 min
            // gives noon near 12:24:35. ZenithTime returns decimal hours, and the range allows 10
            // s, 10/3600 h, either side of 12.4096.
            Assert.InRange(sun.ZenithTime(11, 2), 12.4096 - 10 / 3600.0, 12.4096 + 10 / 3600.0);
        }

        [Fact]
        public void SkylineHoldsItsLastHeightWhereThePhotoShowsNone()
        {
            // the hills end 100 px before the right edge of the photo: sky only there
            string photo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A 1000 × 500 white image with a green block from row 200 down, covering columns 0 to
            // 899, so the last 100 columns are sky from top to bottom.
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(1000, 500))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
            {
                g.Clear(System.Drawing.Color.White);
                g.FillRectangle(System.Drawing.Brushes.DarkGreen, 0, 200, 900, 300);
                b.Save(photo);
            }
            PanoramicShades ps = new PanoramicShades();
            ps.Add(new ImageBox(photo));
            ps.MakeSkyline();
            File.Delete(photo);
            Assert.Equal(100, ps.SkilinePixel[200].Y);
            // The last column lies in the sky-only strip but must carry the same height, 100, as
            // column 200 under the hills.
            Assert.Equal(100, ps.SkilinePixel[ps.SkilinePixel.Length - 1].Y);
        }

        [Fact]
        public void EnergyYieldOfSmallSystem()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            double year = sys.EnergyYieldAnnual;
            // 3.0 is the kWp of the 12 × 250 W string, so the range bounds the yield per kWp.
            Assert.InRange(year / 3.0, 1000, 1700);                   // kWh per kWp near Rome
            // The system has one inverter, so the solver's yield for that inverter must equal the
            // system total.
            Assert.Equal(year, sys.Solver.GetEnergyYield(inv), 6);
            double months = 0;
            // The twelve monthly yields summed must give back the annual figure to six decimals.
            for (int m = 1; m <= 12; m++) months += sys.EnergyYieldMonth(m);
            Assert.Equal(year, months, 6);
            Assert.True(sys.EnergyYieldMonth(6) > 2 * sys.EnergyYieldMonth(12));

            // Rome of the shipped radiation database (daily means in MJ/m2, SMeasure 2).
            DbRadiactions rad = new DbRadiactions(ShippedCopy("Radiactions_IT.db"), ShippedCopy("UserData.db"));
            rad.SetRadiactionTable("UNI 10349");
            Site roma = new Site();
            Assert.True(rad.AssignRadiaction("Roma", "Italia", roma));
            rad.Close();
            // After the site is replaced, the annual yield is read again from the database's Rome,
            // with a wider upper bound.
            sys.LocationSite = roma;
            Assert.InRange(sys.EnergyYieldAnnual / 3.0, 1000, 1800);
        }

        [Fact]
        public void ParallelSolverGivesElementYield()
        {
            PVInverter inv, invMT;
            double year = SmallSystem(new PVSolver(), out inv).EnergyYieldAnnual;
            // The same system is built again on the parallel solver. Its annual and per-inverter
            // yields must match the serial solver's to six decimals.
            PVSystemGrid sysMT = SmallSystem(new PVSolverMT(), out invMT);
            Assert.Equal(year, sysMT.EnergyYieldAnnual, 6);
            Assert.Equal(year, sysMT.Solver.GetEnergyYield(invMT), 6);
        }

        [Fact]
        public void CopiedInverterKeepsItsEfficiencyCurveAndFlags()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            // Efficiency points are set by index, each with an x and a y value.
            inv.Inverter.SetEfficiencyPoint(0, 10, 90);
            inv.Inverter.SetEfficiencyPoint(1, 50, 96);
            inv.MpptInAnyInputDC = true; inv.UseMonitor = true;
            // This overload takes an existing element and adds a copy of it, and the checks that
            // follow read the copy, not the original.
            PVInverter copy = sys.AddInverter(inv);
            double x = 0, y = 0;
            Assert.Equal(2, copy.Inverter.NEfficiencyPoints);
            // The point's x and y are returned through the ref arguments.
            copy.Inverter.GetEfficiencyPoint(1, ref x, ref y);
            Assert.Equal(new[] { 50.0, 96.0 }, new[] { x, y });
            Assert.True(copy.MpptInAnyInputDC);
            Assert.True(copy.UseMonitor);
        }

        [Fact]
        public void ExportOfAStandaloneInverterLeavesItsLinkEmpty()
        {
            PVInverter inv = new PVSystemStandalone(new PVSolver()).AddInverter("INV1", Inverter(3));
            // The exported text writes name/=/value; pairs, so an empty link appears as
            // LinkTo/=/;.
            Assert.Contains("LinkTo/=/;", inv.ToString());
        }

        [Fact]
        public void InverterFieldCompatibilityAndSizing()
        {
            InverterPowerDimensioningRange range = new InverterPowerDimensioningRange(90, 120);
            PVModuleFeature m = Module();
            Assert.True(SystemDimensioning.IsPVFieldCompatible(12, 1, Inverter(3), m, range, -10, 70));
            // 16 modules: the power fits a 4 kW inverter, but the cold open-circuit voltage (667 V) does not.
            Assert.False(SystemDimensioning.IsPVFieldCompatible(16, 1, Inverter(4), m, range, -10, 70));
            // 16 modules on the 3 kW inverter are an overload beyond the range.
            Assert.Equal(InverterDimensioning.Error, SystemDimensioning.GetInverterDimensioning(16 * 250, Inverter(3), range));
            Assert.Equal(InverterDimensioning.Underload, SystemDimensioning.GetInverterDimensioning(11 * 250, Inverter(3), range));
            // Every size the fast search returns must pass the full compatibility check, and 12
            // modules in one string must be among them.
            ArrayList sizes = SystemDimensioning.PVFieldSolutionsFast(Inverter(3), m, range, -10, 70);
            Assert.Contains(sizes.Cast<PVFieldSize>(), s => s.NModules == 12 && s.NStrings == 1);
            foreach (PVFieldSize s in sizes)
                Assert.True(SystemDimensioning.IsPVFieldCompatible(s.NModules, s.NStrings, Inverter(3), m, range, -10, 70));
        }

        [Fact]
        public void CableDropVoltage()
        {
            PVCableDC dc = new PVCableDC();
            dc.Voltage = 400; dc.Current = 10; dc.Length = 50; dc.Area = 4;
            dc.CableType = CableType.UniPolar; dc.Material = PVCableMaterial.Cu;
            // The unipolar DC line counts both conductors: 2 × 5.57 × 50 m × 10 A / 1000 = 5.57 V.
            Assert.Equal(2 * 5.57 * 50 * 10 / 1000, dc.BreakdownVoltage, 6);
            // DropVoltage is the same drop as a percentage of 400 V: 5.57 / 400 × 100 ≈ 1.39.
            Assert.Equal(1.39, dc.DropVoltage, 2);
            dc.Material = PVCableMaterial.Al;
            // The same line in aluminium must drop more than 1.6 times the copper value.
            Assert.True(dc.BreakdownVoltage > 1.6 * 5.57);
            // Three-phase multipolar AC line: 1.73 * |1.43 + j0.0817| ohm/km * 20 A * 100 m.
            Assert.Equal(4.96, PVSolver.CableAcDropVoltage(20, 100, 16, (int)CableType.MultiPolar, (int)ConnectionTipology.Tri, PVCableMaterial.Cu), 2);
        }

        [Fact]
        public void CableAdmissibleCurrentUnel35026And35024()
        {
            CableNormManager nm = new CableNormManager("NormCables.db");
            CableProperties buried = new CableProperties();
            buried.Normative = NormativeCableType.UNEL35026; buried.Installation = CableInstallation.CbIn_Ap61X;
            buried.Insulation = InsulationMaterial.PVC; buried.NConductor = 3; buried.Section = 2.5;
            buried.Temperatue = nm.GetDefTemperature(NormativeCableType.UNEL35026);
            // The default temperature that CableNormManager gives for UNEL35026 is 20.
            Assert.Equal(20, buried.Temperatue);
            Assert.Equal(26, nm.Capacity(buried), 6);

            CableProperties conduit = new CableProperties();   // EPR single-core, in conduit on a wall (B1)
            conduit.Normative = NormativeCableType.UNEL35024_1; conduit.Installation = CableInstallation.CbIn_Ap31;
            conduit.Insulation = InsulationMaterial.EPR; conduit.NConductor = 2; conduit.Section = 6; conduit.Temperatue = 30;
            // The base capacity at 30 degrees with no grouping set is 54 A.
            Assert.Equal(54, nm.Capacity(conduit), 6);
            conduit.Temperatue = 40;
            conduit.Arrangement = CableArrangementType.Arr1; conduit.NCircuit = 3;
            // Raising the temperature to 40 and grouping three circuits multiplies 54 A by two
            // correction factors: 54 × 0.91 × 0.70 = 34.398 A.
            Assert.Equal(54 * 0.91 * 0.70, nm.Capacity(conduit), 6);

            CableProperties tray = new CableProperties();      // single-core on perforated tray: method F
            tray.Normative = NormativeCableType.UNEL35024_1; tray.Installation = CableInstallation.CbIn_Ap13;
            tray.Type = CableType.UniPolar; tray.Insulation = InsulationMaterial.EPR; tray.NConductor = 3; tray.Section = 35;
            Assert.Equal(169, nm.Capacity(tray), 6);
            tray.Type = CableType.MultiPolar;                  // multi-core: method E
            Assert.Equal(158, nm.Capacity(tray), 6);

            CableProperties mineral = new CableProperties();
            mineral.Normative = NormativeCableType.UNEL35024_2; mineral.Installation = CableInstallation.CbIn_Ap11;
            mineral.Insulation = InsulationMaterial.H70; mineral.NConductor = 2; mineral.Section = 10;
            Assert.Equal(77, nm.Capacity(mineral), 6);
        }

        // A copy of a database of the install layout (out/Database).
        static string ShippedCopy(string name)
        {
            // Walks up from the test binary's folder through each parent until some out/Database
            // folder holds the file. Past the root, Parent is null, the loop ends and
            // FileNotFoundException is thrown.
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string file = Path.Combine(d.FullName, "out", "Database", name);
                if (File.Exists(file))
                {
                    // A GUID prefix gives each call its own copy, so tests never share a copy or
                    // write to the shipped file.
                    string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + name);
                    File.Copy(file, copy);
                    return copy;
                }
            }
            throw new FileNotFoundException(name);
        }

        [Fact]
        public void CableInstallationsOfNormativeFromNormCablesDb()
        {
            CableNormManager nm = new CableNormManager(ShippedCopy("NormCables.db"));
            // The normative codes and their descriptions must come in lists of equal length.
            Assert.Equal(nm.NormDescList.Count, nm.NormCablesList.Count);
            Assert.Contains("UNEL35026", nm.NormCablesList.Cast<string>());
            ArrayList inst = nm.GetInstallationList(NormativeCableType.UNEL35026, true, false);
            Assert.Equal(new[] { "CbIn_Ap61X", "CbIn_Ap61U" }, inst.Cast<string>());
            Assert.Equal(2, nm.GetDescriptionList(NormativeCableType.UNEL35026, true, false).Count);
            // The same normative with other flags gives three images but only two descriptions, so
            // the flags change which entries are listed.
            Assert.Equal(3, nm.GetImageList(NormativeCableType.UNEL35026, true, true).Count);
            Assert.NotEqual("", nm.GetCableInstallationDesc(NormativeCableType.UNEL35026, CableInstallation.CbIn_Ap61));
        }

        [Fact]
        public void EconomicCashFlowAndReturnPeriod()
        {
            EconomicData d = new EconomicData();
            d.SystemCost = 10000; d.EnergyProduction = 3000; d.EnergyRiduction = 0;
            d.SaleContract = NetContract.None; d.EnergyIncentive = 0.4; d.IncentivePeriod = 20; d.EvaluationPeriod = 20;
            EconomicCalculation ec = new EconomicCalculation(d);
            // Year 1: 3000 kWh × 0.4 = 1200 of incentive, with no sale contract and no saving.
            Assert.Equal(1200, ec.CashFlow(1), 6);
            // Year 21 lies past the 20-year incentive period, so the cash flow is 0.
            Assert.Equal(0, ec.CashFlow(21), 6);
            // The return period is 8.3, which is 8 + 400/1200 = 8.33 to one decimal.
            Assert.Equal(8.3, ec.ReturnPeriod, 6);                 // -400 after 8 years, +800 after 9
            // Twenty years of 1200, less the 10000 cost, gives 14000.
            Assert.Equal(20 * 1200 - 10000, ec.GlobalProfit, 6);
        }

        [Fact]
        public void EnergySaleUsesPriceBandsAndNetUplift()
        {
            EconomicData d = new EconomicData();
            d.EnergyProduction = 5000; d.EnergyRiduction = 0; d.SaleContract = NetContract.Sales;
            EconomicCalculation ec = new EconomicCalculation(d);
            // 5000 kWh split 3750 and 1250 across two band prices: 385.125 + 115.5 = 500.625.
            double bands = 3750 * 0.1027 + 1250 * 0.0924;
            // NetTypeBt is left at its default, and the BT uplift applies. Setting it false below
            // switches to the MT uplift.
            Assert.Equal(bands * (1 + d.EnergyIncreaseBT / 100), ec.EnergySaleProfit(1), 6);
            d.NetTypeBt = false;
            Assert.Equal(bands * (1 + d.EnergyIncreaseMT / 100), ec.EnergySaleProfit(1), 6);
        }

        [Fact]
        public void IrapIsTakenOnTheIncomeOfTheEnergySold()
        {
            EconomicData d = new EconomicData();
            d.EnergyProduction = 5000; d.EnergyRiduction = 0; d.SaleContract = NetContract.Sales;
            d.TaxIrapSubject = true; d.TaxOnSale = true;
            EconomicCalculation ec = new EconomicCalculation(d);
            // IRAP is the TaxIRAP percentage of the year's sale income plus its CTR income.
            Assert.Equal((ec.EnergySaleProfit(1) + ec.EnergyCTRProfit(1)) * d.TaxIRAP / 100, ec.TaxIRAP(1), 6);
        }

        [Fact]
        public void SelfConsumptionOfLoadProfile()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            ElectricLoad load = new ElectricLoad("Base");
            load.NDevices = 1;
            // One device drawing 0.3 in every hour, 7.2 over the whole day.
            for (int h = 0; h < 24; h++) load.SetHourWear(h, 0.3);
            ElectricLoadManager loads = new ElectricLoadManager();
            loads.Add(load);
            WearOutSimulator sim = new WearOutSimulator(sys, loads);
            // Day 172 of the year falls in late June, near the longest day.
            int day = 172;
            double pv = 0;
            for (int h = 0; h < 24; h++) pv += loads.GetHourEnergyYield(day, h, sim);
            // At 2 in the morning the PV yield of the day is zero.
            Assert.Equal(0, loads.GetHourEnergyYield(day, 2, sim));
            double self = loads.GetDayAutoWearOut(day, sim);
            // Self-consumption is bounded by the 0.3 hourly load over more than 6 but fewer than
            // 18 hours of sun.
            Assert.True(self > 0.3 * 6 && self < 0.3 * 18);         // daylight hours only
            // It can exceed neither the day's PV energy nor the day's total load.
            Assert.True(self <= pv && self <= loads.GetDayWearGlobal(day));
        }

        [Fact]
        public void ElectricComponentVerification()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            // A DC panel is placed between the strings and the inverter. The existing string is
            // relinked to it, and a second string of 12 is added on it.
            PVPanelDC box = sys.AddPanelDC("QDC");
            box.LinkTo = inv;
            foreach (PVString s in new ArrayList(sys.ListStrings)) s.LinkTo = box;
            sys.AddString(null, 12, box, 0, 30, Module());

            Breaker b = box.BreakerString;                              // input: one string, 8.8 A
            b.Voltage = 1000; b.Current = 10;
            // A 10 A breaker passes the 8.8 A of one string but not the 17.6 A of two, while 20 A
            // passes.
            Assert.Equal(VerifyResults.ResultOkOptimal, b.ElectricVerify());
            b = box.BreakerOutput;                                      // output: two strings, 17.6 A
            b.Voltage = 1000; b.Current = 10;
            Assert.Equal(VerifyResults.ResultNo, b.ElectricVerify());
            b.Current = 20;
            Assert.Equal(VerifyResults.ResultOkOptimal, b.ElectricVerify());

            sys.AddInverter("INV2", Inverter(3));                      // a second inverter makes the general AC panel
            PVPanelAC gp = sys.GeneralPanel;
            Assert.True(gp.IsGeneralpanel());
            Assert.Equal(2, gp.NLinkedDevices);
            // The panel current is the sum of the two inverters' AC currents, 2 × 3000 / 230 ≈
            // 26.09 A.
            Assert.Equal(2 * 3000 / 230.0, gp.Current, 6);
            gp.BreakerOutput.Voltage = 400; gp.BreakerOutput.Current = 32;   // 26.1 A
            Assert.Equal(VerifyResults.ResultOkOptimal, gp.BreakerOutput.ElectricVerify());
            gp.BreakerOutput.Current = 25;
            // A 25 A rating lies under the 26.1 A load, so verification fails.
            Assert.Equal(VerifyResults.ResultNo, gp.BreakerOutput.ElectricVerify());
            // The panel's output breaker must also appear in the system's list of breakers.
            Assert.Contains(gp.BreakerOutput, sys.ListBreakers.Cast<Breaker>());
        }

        [Fact]
        public void DimensioningChoosesSmallestBreakerThatVerifies()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            sys.AddInverter("INV2", Inverter(3));                      // general AC panel: 2 x 13 A in, 26.1 A out
            ElectricDimensioning dim = new ElectricDimensioning(ShippedCopy("UserData.db"));
            // The breakers are chosen from the user database copy for about 13 A per inverter in
            // and 26.1 A out. The asserts then read the models chosen.
            dim.DimensioningSystem(sys, false, true, false);
            dim.ResetData();
            Assert.Equal("S202-C20", sys.GeneralPanel.BreakerInput.Model);
            Assert.Equal("S204-C32", sys.GeneralPanel.BreakerOutput.Model);
            Assert.Equal(VerifyResults.ResultOkOptimal, sys.GeneralPanel.BreakerOutput.ElectricVerify());
        }

        [Fact]
        public void ACDropOfAnInverterNotReachingTheNetIsNotComputable()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            inv.LinkTo = sys.AddPanelAC("QAC");                       // a panel not yet linked to the net
            // Giving the cable a length leaves the missing path to the net as the condition these
            // lines set for NotComputable.
            inv.Cable.Length = 20;
            Assert.Equal(PVSolver.NotComputable, sys.Solver.MaxACDropVoltage());
        }

        [Fact]
        public void RemovingAnUnlinkedACPanelFreesItsInverter()
        {
            PVInverter inv;
            PVSystemGrid sys = SmallSystem(new PVSolver(), out inv);
            PVPanelAC ac = sys.AddPanelAC("QAC");
            inv.LinkTo = ac;
            // Removing the panel must also clear the LinkTo of the inverter linked to it.
            Assert.True(sys.RemovePanelAC(ac));
            Assert.Equal(0, sys.NPanelsAC);
            Assert.Null(inv.LinkTo);
        }
    }
}
