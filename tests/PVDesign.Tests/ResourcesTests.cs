using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalsaFen.Solar;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Application.PVDesign.Controls;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.Base;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Utilities;
using Xunit;

namespace PVDesign.Tests
{
    /// <summary>
    /// Every form and control of 006 and 008 whose designer reads a ComponentResourceManager (the main
    /// window's aside) is built as the program builds it, behind the licence check and on a new design
    /// project where it needs one, and shown: a missing resource or value-type key throws here.
    /// </summary>
    public class ResourcesTests
    {
        const string RegistryPath = @"Software\TalsaFen\PVDesignResourcesTests";
        static PVDesignApplication app;
        static PVDesignProject project;

        static PVDesignApplication App()
        {
            if (app != null) return app;
            return app = TestApp.Start(RegistryPath);
        }

        /// <summary>New design project in Rome: one inverter feeding two strings of ten modules.</summary>
        static PVDesignProject Project()
        {
            if (project != null) return project;
            PVDesignApplication a = App();
            Assert.Equal(0, a.NewProject(ProjectType.Design_GridConnected, a.NewSolver()));
            PVDesignProject p = (PVDesignProject)a.Project;
            PVModuleFeature module = new PVModuleFeature();
            Assert.True(a.ModulesDB.AssignModule("Canadian Solar", "CS6P-250P", module));
            PVInverterFeature inverter = new PVInverterFeature();
            Assert.True(a.InvertersDB.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            PVInverter inv = p.System.AddInverter("INV", inverter);
            Assert.True(p.System.AddPVField(2, 10, inv, 0.0, 30.0, module, false));
            p.AutoConfigure(p.System.PowerDC);
            Site site = new Site();
            a.RadiactionsDB.SetRadiactionTable(new Registry(a).RadiactionDescriptionName);
            Assert.True(a.RadiactionsDB.AssignRadiaction("Roma", "Italia", site));
            p.System.LocationSite = site;
            return project = p;
        }

        static Site RomeSite() { return Project().System.LocationSite; }

        /// <summary>Each screen with its construction as the program's callers write it.</summary>
        static readonly Dictionary<string, Func<Control>> Screens = new Dictionary<string, Func<Control>>
        {
            { "BoolShowControl", () => new BoolShowControl() },
            { "HourDayValueControl", () => new HourDayValueControl() },
            { "BitmapShadeControl", () => new BitmapShadeControl() },
            { "CableControl", () => new CableControl(Project()) },
            { "CompatibilitySchemaControl", () => new CompatibilitySchemaControl(null, null, Project().Properties.InverterPRatio, Project().System) },
            { "CompatibleInverterControl", () => new CompatibleInverterControl(Project(), null, 0) },
            { "EconomicPageControl", () => new EconomicPageControl(Project()) },
            { "EditElectricComponentControl", () => new EditElectricComponentControl() },
            { "ElectricDimensioningControl", () => new ElectricDimensioningControl() },
            { "ElectricLoadsListControl", () => new ElectricLoadsListControl() },
            { "HorizonShadeControl", () => new HorizonShadeControl(new HorizonLine(), RomeSite()) },
            { "OptimizeOrientationControl", () => new OptimizeOrientationControl(RomeSite(), 30, false, 0, false) },
            { "PanelSchemeSelectControl", () => new PanelSchemeSelectControl() },
            { "PanelSchemeViewControl", () => new PanelSchemeViewControl() },
            { "RadiationTabControl", () => new RadiationTabControl(App(), true) },
            { "ShowCableControl", () => new ShowCableControl() },
            { "ShowElectricComponentControl", () => new ShowElectricComponentControl() },
            { "ShowModuleControl", () => new ShowModuleControl(App(), null, true) },
            { "InverterControl", () => new InverterControl(App(), true) },
            { "ModuleControl", () => new ModuleControl(App(), true) },
            { "UserPropertiesControl", () => new UserPropertiesControl() },
            { "VerifyControlTree", () => new VerifyControlTree(App().NewVerifyManager(Project(), null), true) },
            { "SystemDesignPageControl", () => new SystemDesignPageControl(Project()) },
            { "ResultsDesignPageControl", () => new ResultsDesignPageControl(Project()) },
            { "PropertiesDesignPageControl", () => new PropertiesDesignPageControl(Project()) },
            { "DialogAddElement", () => new DialogAddElement(PVElementType.Inverter, null, Project(), false) },
            { "DialogAddSite", () => new DialogAddSite(App(), null) },
            { "DialogElectricComponentDb", () => new DialogElectricComponentDb(App(), App().DbUserDataPath, new Switch(null, ElectricInsertion.In), null, true, true, false) },
            { "DialogElectricComponentEdit", () => new DialogElectricComponentEdit(App(), new Switch(null, ElectricInsertion.In), true, App().DbUserDataPath) },
            { "DialogElectricLoadDb", () => new DialogElectricLoadDb(App(), new ArrayList(), new ArrayList(), true, true) },
            { "DialogElectricLoadEdit", () => new DialogElectricLoadEdit(App(), new ElectricLoad(), true, true) },
            { "DialogElectricLoadsProfileDb", () => new DialogElectricLoadsProfileDb(App(), true) },
            { "DialogExtPrintReports", () => new DialogExtPrintReports(Project(), new Registry(App()).PrgmDirectory) },
            { "DialogExtWizardSystem", () => new DialogExtWizardSystem(Project(), App()) },
            { "DialogHorizonShade", () => new DialogHorizonShade(new HorizonLine(), new PanoramicShades(), RomeSite()) },
            { "DialogListElectric", () => new DialogListElectric(App()) },
            { "DialogModule", () => new DialogModule(App(), new ModuleControl(App(), true)) },
            { "DialogModuleEdit", () => new DialogModuleEdit(App(), null, false) },
            { "DialogModuleOrientation", () => new DialogModuleOrientation(RomeSite(), 30, false, 0, false, true) },
            { "DialogMppt", () => new DialogMppt(Project().System.GetInverter(0).Mppt) },
            { "DialogPanelSchemeCfg", () => new DialogPanelSchemeCfg(App(), true) },
            { "DialogPrintReports", () => new DialogPrintReports(Project(), new Registry(App()).PrgmDirectory) },
            { "DialogSizeField", () => new DialogSizeField(App(), new ArrayList { Project().System.GetInverter(0) }) },
            { "DialogSystemEnergyYeld", () => new DialogSystemEnergyYeld(App()) },
            { "DialogWizardCables", () => new DialogWizardCables(Project()) },
        };

        public static IEnumerable<object[]> ScreenNames() { return Screens.Keys.Select(k => new object[] { k }); }

        [Theory]
        [MemberData(nameof(ScreenNames))]
        public void ScreenIsBuiltAndShownFromItsResources(string name)
        {
            Control c = Screens[name]();
            Form f = c as Form ?? new Form { ClientSize = c.Size };
            if (f != c)
            {
                c.Dock = DockStyle.Fill;
                f.Controls.Add(c);
            }
            try
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.True(c.Controls.Count > 0 && c.Controls.Cast<Control>().Any(x => x.Width > 0 && x.Height > 0), name);
            }
            finally { f.Close(); f.Dispose(); }
        }
    }
}
