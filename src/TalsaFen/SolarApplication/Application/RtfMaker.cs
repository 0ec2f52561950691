/*
 * Builds the data and callbacks that an RTF template engine (the EkRtf object held in rtf) uses to
 * turn a PV project into a report. The constructor fills rtf.ReportData with one named DataTable
 * per category. Most tables are built by parsing the formatted text of project objects with
 * NewCategoryTable and AddRowData. It then registers template functions that draw bitmaps or
 * return radiation values, optionally adds a reference table, and finally hands the maker and rtf
 * to a caller delegate. Execute runs a template file against all of this. The bitmap functions
 * share the single bmp field: they dispose the previous bitmap before drawing a new one, and
 * Execute disposes whatever is left after the run.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Solar.Application;

namespace TalsaFen.SolarApplication.Application
{
   /// <summary>
   /// Holds one project, one EkRtf engine and one working bitmap, so a new instance is needed for
   /// each project whose report is generated.
   /// </summary>
   public class RtfMaker
   {
      // constants for data
      private static string   CATEGORY_CUSTOMER = "Customer";
      /// <summary>
      /// Most category constants are passed both as the DataTable name and as the key given to
      /// rtf.ReportData.Add, so a template refers to a table by this text.
      /// </summary>
      private static string   CATEGORY_DESIGNER = "Designer";
      private static string   CATEGORY_RESULTS = "Results";
      private static string   CATEGORY_PROPERTIES = "Properties";
      /// <summary>
      /// The only public category name, so code outside the class can refer to the user properties
      /// table.
      /// </summary>
      public  static string   CATEGORY_USERPROPERTIES = "User";
      private static string   CATEGORY_SITE = "Site";
      private static string   CATEGORY_ECONOMIC = "Economic";
      private static string   CATEGORY_INVERTER = "InverterFeature";
      private static string   CATEGORY_MODULE = "ModuleFeature";
      private static string   CATEGORY_INVERTER_VERIFY = "InverterVerify";
      private static string   CATEGORY_SYSTEM = "System";
      private static string   CATEGORY_NET = "Net";
      private static string   CATEGORY_HORIZONSHADE = "HShades";
      private static string   CATEGORY_ORIENTATIONS = "Orientations";
      private static string   CATEGORY_STRINGS = "Strings";
      private static string   CATEGORY_PANELSDC = "PanelsDC";
      private static string   CATEGORY_INVERTERSYS = "Inverter";
      private static string   CATEGORY_MODULESYS = "Module";
      /// <summary>
      /// This table is added only when the constructor is called with useRef set.
      /// </summary>
      private static string   CATEGORY_RTFREF = "RftRef";

      /// <summary>
      /// Cable and parts-list tables are produced by the Tables helper rather than parsed from
      /// formatted text.
      /// </summary>
      private static string   CATEGORY_CABLES = "Cables";
      private static string   CATEGORY_CABLESSUMMARY  ="CablesSummary";
      private static string   CATEGORY_CABLESPESUMMARY  ="CablesPESummary";
      private static string   CATEGORY_CABLESNEUTRALSUMMARY  ="CablesNeutralSummary";

      private static string   CATEGORY_SWITCHSPARTLIST = "SwitchsPartList";
      private static string   CATEGORY_BREAKERSPARTLIST = "BreakersPartList";
      private static string   CATEGORY_DIODESPARTLIST = "DiodesPartList";
      private static string   CATEGORY_FUSESSPARTLIST = "FusesPartList";
      private static string   CATEGORY_DISCHARGERSPARTLIST = "DischargersPartList";

      /// <summary>
      /// Filled from the records of EconomicTableMaker, one row per record.
      /// </summary>
      private static string   CATEGORY_ECONOMICTABLE = "EcoTab"; // tabelle
      private static string   CATEGORY_PERIODCOST = "PCost";
      private static string   CATEGORY_FIXCOST = "FCost";

      /// <summary>
      /// Added only for projects whose runtime type exposes a public FieldManager property.
      /// </summary>
      private static string   CATEGORY_FIELDSYS = "Fields";

      // UDF functions
      private static string   CATEGORY_RADIACTION = "Radiaction";
      /// <summary>
      /// These names are registered as template function names in MakeUserFunctions, not as table
      /// keys.
      /// </summary>
      private static string   CATEGORY_DRAW = "Draw";
      private static string   CATEGORY_PANORAMICSHADE = "PanoramicShade";
      private static string   CATEGORY_PANORAMICIMAGES = "PanoramicImages";
      private static string   CATEGORY_GRAPH = "Graph";
      private static string   CATEGORY_IMAGEFILE = "ImageFile";
      
      /// <summary>
      /// Called once, at the end of the constructor, after all tables and functions exist, so a
      /// caller can add its own data to rtf before Execute runs.
      /// </summary>
      public    delegate void NotifyRtfAddTag(RtfMaker maker, EkRtfReport.EkRtf rtf);

      protected PVProject         Project;
      /// <summary>
      /// Set only by MakeRefData, so it stays null when the constructor gets useRef false.
      /// </summary>
      protected RtfRef            rtfRef;

      /// <summary>
      /// The one bitmap handed to the engine by the drawing functions; a bitmap returned earlier is
      /// disposed as soon as the next drawing function starts.
      /// </summary>
      protected Bitmap            bmp;
      /// <summary>
      /// Created at field initialisation, before the constructor body runs, so MakeReportData and
      /// MakeUserFunctions can fill it straight away.
      /// </summary>
      protected EkRtfReport.EkRtf rtf = new EkRtfReport.EkRtf();

      /// <summary>
      /// The order matters: report data first, then template functions, then the reference data
      /// (RtfRef gets rtf with the tables already in it), and last the caller delegate, which
      /// therefore sees everything built so far.
      /// </summary>
      public RtfMaker(PVProject project, bool useRef, NotifyRtfAddTag userAdd)
      {
         Project = project;
         MakeReportData();
         MakeUserFunctions();
         if(useRef)
             MakeRefData();
         if(userAdd != null)
            userAdd(this, rtf);
      }

      /// <summary>
      /// Rebuilds every data category from the current project state. It shows a wait cursor on the
      /// first open form while doing so, which requires at least one open form.
      /// </summary>
      private void MakeReportData()
      {
         // Supplies the cable and electric parts-list tables further down; those methods may
         // return null.
         Tables fscRefs = new Tables(Project);
         System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
         // The finally block puts the default cursor back even if any category throws part-way.
         try 
         {
            // Starts from an empty collection so only the tables added below are present.
            rtf.ReportData.Clear();
            // Each single-object category follows the same pattern: column names come from the
            // field names found in the object's text, then one row is filled from the same text.
            // For example, text holding the fields Name and City gives two string columns and one
            // row.
            DataTable tab = NewCategoryTable(CATEGORY_CUSTOMER, Project.Customer.ToString());
            AddRowData(tab, CATEGORY_CUSTOMER, Project.Customer.ToString());
            rtf.ReportData.Add(tab, CATEGORY_CUSTOMER);

            tab = NewCategoryTable(CATEGORY_DESIGNER, Project.Designer.ToString());
            AddRowData(tab, CATEGORY_DESIGNER, Project.Designer.ToString());
            rtf.ReportData.Add(tab, CATEGORY_DESIGNER);

            // Results are computed from the project at this point, so the table reflects the
            // project state at the time the maker is constructed.
            string buf = (new OutputResults(Project)).ToString();
            tab = NewCategoryTable(CATEGORY_RESULTS, buf);
            AddRowData(tab, CATEGORY_RESULTS, buf);
            rtf.ReportData.Add(tab, CATEGORY_RESULTS);

            tab = NewCategoryTable(CATEGORY_PROPERTIES, Project.Properties.ToString());
            AddRowData(tab, CATEGORY_PROPERTIES, Project.Properties.ToString());
            rtf.ReportData.Add(tab, CATEGORY_PROPERTIES);

            tab = NewCategoryTable(CATEGORY_USERPROPERTIES, Project.UsrProperties.ToString());
            AddRowData(tab, CATEGORY_USERPROPERTIES, Project.UsrProperties.ToString());
            rtf.ReportData.Add(tab, CATEGORY_USERPROPERTIES);

            // With no site the Site key is left out entirely, whereas the list categories below
            // always get at least an empty table.
            if(Project.LocationSite != null)
            {
               tab = NewCategoryTable(CATEGORY_SITE, Project.LocationSite.ToString());
               AddRowData(tab, CATEGORY_SITE, Project.LocationSite.ToString());
               rtf.ReportData.Add(tab, CATEGORY_SITE);
            }

            tab = NewCategoryTable(CATEGORY_ECONOMIC, Project.Economic.ToString());
            AddRowData(tab, CATEGORY_ECONOMIC, Project.Economic.ToString());
            rtf.ReportData.Add(tab, CATEGORY_ECONOMIC);

            // defined efficency shading before calculate 
            bool   isUserDefined  = Project.System.EfficencyShadeUserDefined;
            // When the user has not set a shading efficiency, the solver computes one. The flag
            // and value are written into the system so that the System text carries the efficiency
            // in use.
            double efficency      = Project.System.EfficiencyShade;
            if(!Project.System.EfficencyShadeUserDefined)
            {
               efficency = Project.System.Solver.RadiactionEfficency();
            }
            double udf     = Project.System.EfficiencyShadeUser;
            // The caller's flag is saved in isUserDefined above so it can be put back once the
            // System table is built.
            Project.System.EfficencyShadeUserDefined = true;
            Project.System.EfficiencyShade           = efficency;

            tab = NewCategoryTable(CATEGORY_SYSTEM, Project.System.ToString());
            AddRowData(tab, CATEGORY_SYSTEM, Project.System.ToString());
            rtf.ReportData.Add(tab, CATEGORY_SYSTEM);
            // recover user settings
            Project.System.EfficiencyShade  = udf;
            // After the System table is built, EfficiencyShade is set to the EfficiencyShadeUser
            // value read earlier and the flag to its saved state.
            Project.System.EfficencyShadeUserDefined = isUserDefined;

            // The project's system must be a PVSystemGrid, or this cast throws.
            tab = NewCategoryTable(CATEGORY_NET, ((PVSystemGrid)Project.System).Net.ToString());
            AddRowData(tab, CATEGORY_NET, ((PVSystemGrid)Project.System).Net.ToString());
            rtf.ReportData.Add(tab, CATEGORY_NET);

            // List categories take their columns from the first element's text and add one row per
            // element. For example, three inverter features give a table with three rows. An empty
            // list yields an empty table under the same name, so the key is always present.
            ArrayList inverters = Project.System.GetInvertersFeature();
            if(inverters.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_INVERTER, ((PVInverterFeature)inverters[0]).ToString());
               foreach(PVInverterFeature iFea in inverters)
               {
                  AddRowData(tab, CATEGORY_INVERTER, iFea.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_INVERTER);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_INVERTER), CATEGORY_INVERTER);

            // add modules in series‚ usable for print grid
            ArrayList strs = Project.System.ListStrings;
            // One row per physical module rather than per string, with only Producer and Model
            // columns. For example, two strings of 10 and 8 modules give 18 rows.
            if(strs.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_MODULESYS, "");
               AddColumn(tab, "Producer");
               AddColumn(tab, "Model");
               foreach(PVString str in strs)
               {
                  for(int i = 0; i < str.NModules; i++)
                  {
                     DataRow row = tab.NewRow();
                     if(row != null) row["Producer"]    = str.Module.Manufacturer;
                     if(row != null) row["Model"]       = str.Module.Model;
                     tab.Rows.Add(row);
                  }
               }
               rtf.ReportData.Add(tab, CATEGORY_MODULESYS);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_MODULESYS), CATEGORY_MODULESYS);

            ArrayList modules = Project.System.GetModulesFeature();
            if(modules.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_MODULE, ((PVModuleFeature)modules[0]).ToString());
               foreach(PVModuleFeature mFea in modules)
               {
                  AddRowData(tab, CATEGORY_MODULE, mFea.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_MODULE);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_MODULE), CATEGORY_MODULE);

            // add horizon data
            if(Project.System.ListObservationShades.Count > 0)
            {
               // Horizon observations use FormattedContent instead of ToString as their text
               // source.
               tab = NewCategoryTable(CATEGORY_HORIZONSHADE, Project.System.ListObservationShades.Get(0).FormattedContent());
               foreach(ObservationShades obs in Project.System.ListObservationShades)
               {
                  AddRowData(tab, CATEGORY_HORIZONSHADE, obs.FormattedContent());
               }
               rtf.ReportData.Add(tab, CATEGORY_HORIZONSHADE);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_HORIZONSHADE), CATEGORY_HORIZONSHADE);

            // Orientations are listed with a null argument, and each entry's FormattedContent
            // supplies one row.
            ArrayList angles = Project.System.ListOrientations(null);
            if(angles.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_ORIENTATIONS, ((PVSystem.StringOrientations)angles[0]).FormattedContent());
               foreach(PVSystem.StringOrientations info in angles)
               {
                  AddRowData(tab, CATEGORY_ORIENTATIONS, info.FormattedContent());
               }
               rtf.ReportData.Add(tab, CATEGORY_ORIENTATIONS);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_ORIENTATIONS), CATEGORY_ORIENTATIONS);

            // One row per string composition, parsed from each entry's ToString text.
            ArrayList stringsInfo = Project.System.ListStringsComposition();
            if(stringsInfo.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_STRINGS, ((PVSystem.StringFeatures)stringsInfo[0]).ToString());
               foreach(PVSystem.StringFeatures info in stringsInfo)
               {
                  AddRowData(tab, CATEGORY_STRINGS, info.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_STRINGS);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_STRINGS), CATEGORY_STRINGS);

            // Only the distinct DC panels returned by the system are listed, one row each.
            ArrayList panelDC = Project.System.GetDifferentPanelDC();
            if(panelDC.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_PANELSDC, ((PVPanelDC)panelDC[0]).ToString());
               foreach(PVPanelDC panel in panelDC)
               {
                  AddRowData(tab, CATEGORY_PANELSDC, panel.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_PANELSDC);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_PANELSDC), CATEGORY_PANELSDC);

            // add inverter list in series‚ usable for print grid
            ArrayList invs = Project.System.ListInverters;
            if(invs.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_INVERTERSYS, ((PVInverter)invs[0]).ToString());
               foreach(PVInverter inv in invs)
               {
                  AddRowData(tab, CATEGORY_INVERTERSYS, inv.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_INVERTERSYS);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_INVERTERSYS), CATEGORY_INVERTERSYS);

            // add fields list‚
            if(Project.GetType().GetProperty("FieldManager")!=null)
            {
               // The property check uses reflection on the name only, and only projects that pass
               // it reach this cast. Projects without the property get no Fields key at all.
               ArrayList flds = ((PVSmart.PVSmartProject)Project).FieldManager.ListFields;
               if(flds.Count > 0)
               {
                  tab = NewCategoryTable(CATEGORY_FIELDSYS, ((PVField)flds[0]).ToString());
                  foreach(PVField fld in flds)
                  {
                     AddRowData(tab, CATEGORY_FIELDSYS, fld.ToString());
                  }
                  rtf.ReportData.Add(tab, CATEGORY_FIELDSYS);
               }
               else
                  rtf.ReportData.Add(new DataTable(CATEGORY_FIELDSYS), CATEGORY_FIELDSYS);
            }

            // add inverter verification
            tab = NewVerifyTable(CATEGORY_INVERTER_VERIFY);
            // Holds the rows printed by the voltage, current and power checks in NewVerifyTable.
            rtf.ReportData.Add(tab, CATEGORY_INVERTER_VERIFY);

            // info in electric
            tab = fscRefs.Cables(CATEGORY_CABLES);
            // A null result from the Tables helper is replaced by an empty table with the same
            // name, so the key always exists.
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_CABLES);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_CABLES), CATEGORY_CABLES);

            tab = fscRefs.PartsListCables(CATEGORY_CABLESSUMMARY);
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_CABLESSUMMARY);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_CABLESSUMMARY), CATEGORY_CABLESSUMMARY);

            tab = fscRefs.PartsListCablesPE(CATEGORY_CABLESPESUMMARY);
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_CABLESPESUMMARY);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_CABLESPESUMMARY), CATEGORY_CABLESPESUMMARY);

            tab = fscRefs.PartsListCablesNeutral(CATEGORY_CABLESNEUTRALSUMMARY);
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_CABLESNEUTRALSUMMARY);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_CABLESNEUTRALSUMMARY), CATEGORY_CABLESNEUTRALSUMMARY);

            // The same parts-list method is used for each electric component kind; the Type
            // argument selects switches here and breakers, diodes, fuses and dischargers below.
            tab = fscRefs.PartListElectricPanelComponents(CATEGORY_SWITCHSPARTLIST, typeof(Solar.Electric.Switch));
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_SWITCHSPARTLIST);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_SWITCHSPARTLIST), CATEGORY_SWITCHSPARTLIST);
            tab = fscRefs.PartListElectricPanelComponents(CATEGORY_BREAKERSPARTLIST, typeof(Solar.Electric.Breaker));
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_BREAKERSPARTLIST);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_BREAKERSPARTLIST), CATEGORY_BREAKERSPARTLIST);
            tab = fscRefs.PartListElectricPanelComponents(CATEGORY_DIODESPARTLIST, typeof(Solar.Electric.Diode));
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_DIODESPARTLIST);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_DIODESPARTLIST), CATEGORY_DIODESPARTLIST);
            tab = fscRefs.PartListElectricPanelComponents(CATEGORY_FUSESSPARTLIST, typeof(Solar.Electric.Fuse));
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_FUSESSPARTLIST);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_FUSESSPARTLIST), CATEGORY_FUSESSPARTLIST);
            tab = fscRefs.PartListElectricPanelComponents(CATEGORY_DISCHARGERSPARTLIST, typeof(Solar.Electric.Discharger));
            if(tab != null)
               rtf.ReportData.Add(tab, CATEGORY_DISCHARGERSPARTLIST);
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_DISCHARGERSPARTLIST), CATEGORY_DISCHARGERSPARTLIST);

            // economic table
            EconomicTableMaker maker = EconomicTableMaker.New(this.Project);
            // MakeTable runs before UpdateTable, and TabYears is read only after both calls; each
            // record becomes one row of the economic table.
            maker.MakeTable();
            maker.UpdateTable();
            ArrayList records = maker.TabYears;
            if(records.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_ECONOMICTABLE, ((RecordEconomicTable)records[0]).ToString());
               foreach(RecordEconomicTable record in records)
               {
                  AddRowData(tab, CATEGORY_ECONOMICTABLE, record.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_ECONOMICTABLE);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_ECONOMICTABLE), CATEGORY_ECONOMICTABLE);

            // info used in economic
            ArrayList pCost = Project.Economic.MaintenancePeriodic;
            // Periodic maintenance costs, one row per cost; the fixed costs below follow the same
            // pattern.
            if(pCost.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_PERIODCOST, ((PeriodicCost)pCost[0]).ToString());
               foreach(PeriodicCost cost in pCost)
               {
                  AddRowData(tab, CATEGORY_PERIODCOST, cost.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_PERIODCOST);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_PERIODCOST), CATEGORY_PERIODCOST);

            ArrayList fCost = Project.Economic.MaintenanceFix;
            if(fCost.Count > 0)
            {
               tab = NewCategoryTable(CATEGORY_FIXCOST, ((FixCost)fCost[0]).ToString());
               foreach(FixCost cost in fCost)
               {
                  AddRowData(tab, CATEGORY_FIXCOST, cost.ToString());
               }
               rtf.ReportData.Add(tab, CATEGORY_FIXCOST);
            }
            else
               rtf.ReportData.Add(new DataTable(CATEGORY_FIXCOST), CATEGORY_FIXCOST);
         }
         finally
         {
            // Runs whether or not the build above completed.
            System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.Default;
         }
      }

      /// <summary>
      /// Registers six template functions with the engine: five return a Bitmap and one returns a
      /// String. ArgMaxCount caps how many arguments a template call may pass, and each call is
      /// routed to the handler attached to OnCalculate.
      /// </summary>
      private void MakeUserFunctions()
      {
         // add user function
         EkRtfFunc.EkUDF   fun;
         // A fresh list replaces any UDFList already on rtf when assigned at the end.
         EkRtfFunc.EkUDFList list = new EkRtfFunc.EkUDFList();
         fun = new EkRtfFunc.EkUDF();
         fun.ArgMaxCount  = 1;
         fun.ResultType   = EkRtfCons.EkUDFResultType.Bitmap;
         fun.OnCalculate += new EkRtfFunc.EkUDFOnCalculate(DrawShadeDiagramBitmap);
         fun.FunctionName = CATEGORY_PANORAMICSHADE;
         list.Functions.Add(fun);
         
         fun = new EkRtfFunc.EkUDF();
         fun.ArgMaxCount  = 1;
         fun.ResultType   = EkRtfCons.EkUDFResultType.Bitmap;
         fun.OnCalculate += new EkRtfFunc.EkUDFOnCalculate(DrawShadeImagesBitmap);
         fun.FunctionName = CATEGORY_PANORAMICIMAGES;
         list.Functions.Add(fun);

         fun = new EkRtfFunc.EkUDF();
         fun.ArgMaxCount  = 1;
         fun.ResultType   = EkRtfCons.EkUDFResultType.Bitmap;
         fun.OnCalculate += new EkRtfFunc.EkUDFOnCalculate(DrawCADBitmap);
         fun.FunctionName = CATEGORY_DRAW;
         list.Functions.Add(fun);

         fun = new EkRtfFunc.EkUDF();
         // Two arguments, because an image file call can add a directory keyword after the file
         // name.
         fun.ArgMaxCount  = 2;
         fun.ResultType   = EkRtfCons.EkUDFResultType.Bitmap;
         fun.OnCalculate += new EkRtfFunc.EkUDFOnCalculate(DrawImageFileBitmap);
         fun.FunctionName = CATEGORY_IMAGEFILE;
         list.Functions.Add(fun);

         fun = new EkRtfFunc.EkUDF();
         fun.ArgMaxCount  = 1;
         fun.ResultType   = EkRtfCons.EkUDFResultType.Bitmap;
         fun.OnCalculate += new EkRtfFunc.EkUDFOnCalculate(DrawGraphBitmap);
         fun.FunctionName = CATEGORY_GRAPH;
         list.Functions.Add(fun);
         
         fun = new EkRtfFunc.EkUDF();
         fun.ArgMaxCount  = 2;
         // The radiation function writes text into its result instead of returning a bitmap.
         fun.ResultType   = EkRtfCons.EkUDFResultType.String;
         fun.OnCalculate += new EkRtfFunc.EkUDFOnCalculate(SiteRadiactions);
         fun.FunctionName = CATEGORY_RADIACTION;
         list.Functions.Add(fun);

         rtf.UDFList = list;
      }

      /// <summary>
      /// Builds RtfRef from the project and from rtf, which already holds the report tables. Its
      /// text is parsed into a single-row table, with the same wait-cursor handling as
      /// MakeReportData.
      /// </summary>
      private void MakeRefData()
      {
         System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
         try 
         {
            rtfRef = new RtfRef(Project, rtf);
            DataTable tab;
            string buf = rtfRef.ToString();
            tab = NewCategoryTable(CATEGORY_RTFREF, buf);
            AddRowData(tab, CATEGORY_RTFREF, buf);
            rtf.ReportData.Add(tab, CATEGORY_RTFREF);
         }
         finally
         {
            System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.Default;
         }
      }

      // create a table column using field name
      private void AddColumn(DataTable tab, string colName)
      {
         // Columns are non-null strings defaulting to "", so a row that never sets a field holds
         // an empty string rather than DBNull.
         DataColumn  col   = new DataColumn();
         col.DataType      = System.Type.GetType("System.String");
         col.AllowDBNull   = false;
         col.Caption       = colName;
         col.ColumnName    = colName;
         col.DefaultValue  = "";
         tab.Columns.Add(col);
      }

      // create a dataset using catName catData object
      public DataTable NewCategoryTable(string catName, string catData)
      {
         // Walks the field list encoded in catData: FirstInBlock gives the start index, and each
         // FindProperties call yields the next field name and sets nFinal to where it stopped,
         // which becomes the next start. Empty text gives a table with no columns. A repeated
         // field name makes Columns.Add throw. Public so a NotifyRtfAddTag callback can build its
         // own tables.
         DataTable   tab   = new DataTable(catName); 
         string      propName = "", fieldName = "", fieldValue = "";
         int         nInit = PVDataFormatter.FirstInBlock(catData);
         int         nFinal = 0;
         if(catData != "")
         {  
            while(PVDataFormatter.FindProperties(catData, nInit, ref nFinal, ref propName, ref fieldName, ref fieldValue))
            {
               AddColumn(tab, fieldName);
               nInit = nFinal;
            }
         }
         return tab;
      }

      // add a row in table
      public DataRow AddRowData(DataTable tab, string catName, string catData)
      {
         // Uses the same walk as NewCategoryTable, but stores each field value into the row. Every
         // field name must already be a column, or the row indexer throws. Empty text adds nothing
         // and returns null.
         DataRow row = null;
         string propName = "", fieldName = "", fieldValue = "";
         int nInit = PVDataFormatter.FirstInBlock(catData);
         int nFinal = 0;
         if(catData != "") 
         {
            row = tab.NewRow();
            while(PVDataFormatter.FindProperties(catData, nInit, ref nFinal, ref propName, ref fieldName, ref fieldValue))
            {
               row[fieldName] = fieldValue;
               nInit = nFinal;
            }
            tab.Rows.Add(row);
         }
         return row;
      }

      /// <summary>
      /// Runs the voltage, current and power checks in that order and prints each result into one
      /// table through VrOutputOnDataTable. The power check uses the minimum and maximum of the
      /// project's InverterPRatio.
      /// </summary>
      private DataTable NewVerifyTable(string catName) 
      {
         DataTable tab = new DataTable(catName);
         TalsaFen.SolarApplication.Verifications.VerifyInverterVoltage   vol = new TalsaFen.SolarApplication.Verifications.VerifyInverterVoltage();
         TalsaFen.SolarApplication.Verifications.VrResult                res;
         TalsaFen.SolarApplication.Verifications.VrOutputOnDataTable     verifyPr = new TalsaFen.SolarApplication.Verifications.VrOutputOnDataTable(tab);

         // voltage
         res = vol.Execute(Project);
         verifyPr.Print(vol, res);
   
         // current
         TalsaFen.SolarApplication.Verifications.VerifyInverterCurrent cur = new TalsaFen.SolarApplication.Verifications.VerifyInverterCurrent();
         res = cur.Execute(Project);
         verifyPr.Print(cur, res);

         // power
         TalsaFen.SolarApplication.Verifications.VerifyInverterPower pow = new TalsaFen.SolarApplication.Verifications.VerifyInverterPower(Project.Properties.InverterPRatio.Min, Project.Properties.InverterPRatio.Max);
         res = pow.Execute(Project);
         verifyPr.Print(pow, res);
         return tab;
      }

      #region user functions

      /// <summary>
      /// The single argument is a data field whose value names the observation. The bitmap is 1032
      /// by 672 pixels at 150 dpi, about 6.9 by 4.5 inches. A missing observation or an empty
      /// horizon yields a null result, though the new blank bitmap stays in bmp.
      /// </summary>
      protected virtual void DrawShadeDiagramBitmap(object Sender, EkRtfFunc.EkUDFEventArgs e)
      {
         if(bmp != null) bmp.Dispose();

         int ph = 672, pw = 1032; // phisical pixel A4, bitmap
         string observation = Convert.ToString(((EkRtfBase.EkDataField)((object[])e.Args)[0]).Value);

         bmp = new Bitmap(pw, ph, PixelFormat.Format32bppArgb);
         bmp.SetResolution(150, 150);

         ObservationShades shade = Project.System.ListObservationShades.Get(observation);
         if(shade != null && !shade.Horizon.IsEmpty)
         {
            Controls.HorizonShadeControl observationControl = new Controls.HorizonShadeControl(shade.Horizon, Project.System.LocationSite);
            observationControl.BitmapDraw(bmp);
            observationControl.Dispose();
            e.UDFResult = bmp;
         }
         else
            e.UDFResult = null;
      }
      
      /// <summary>
      /// Same sizing scheme at 300 dpi: 2064 by 875 pixels, about 6.9 by 2.9 inches. Drawing needs
      /// at least one panoramic image, otherwise the result is null.
      /// </summary>
      protected virtual void DrawShadeImagesBitmap(object Sender, EkRtfFunc.EkUDFEventArgs e)
      {
         if(bmp != null) bmp.Dispose();

         int ph = 875, pw = 2064; // phisical pixel A4, bitmap
         string observation = Convert.ToString(((EkRtfBase.EkDataField)((object[])e.Args)[0]).Value);

         bmp = new Bitmap(pw, ph, PixelFormat.Format32bppArgb);
         bmp.SetResolution(300,300);

         ObservationShades shade = Project.System.ListObservationShades.Get(observation);
         if(shade != null && shade.Panoramic.Images.Count > 0)
         {
            Controls.BitmapShadeControl imagesControl = new Controls.BitmapShadeControl();
            imagesControl.PSData = shade.Panoramic;
            imagesControl.BitmapDraw(bmp);
            imagesControl.Dispose();
            e.UDFResult = bmp;
         }
         else
            e.UDFResult = null;
      }

      /// <summary>
      /// The argument selects the electric or layout page of a PVDesign.PVDesignProject. Any other
      /// text leaves ctrl null and returns null. The page is saved as a metafile to a temporary
      /// file, then scaled onto a 1900-pixel-wide bitmap at 300 dpi.
      /// </summary>
      protected virtual void DrawCADBitmap(object Sender, EkRtfFunc.EkUDFEventArgs e)
      {
         Bitmap bmpOut = null;
         if(bmp != null) bmp.Dispose();

         int w = 1900;
         Controls.CAD.CADPageControl ctrl = null; 
         string kind = ((EkRtfBase.EkReportVariable)((object[])e.Args)[0]).AsString;
         if(kind == "Electric")
            ctrl = ((PVDesign.PVDesignProject)Project).SystemElectric;
         else if(kind == "Layout")
            ctrl = ((PVDesign.PVDesignProject)Project).SystemLayout;

         if(ctrl != null)
         {
            string fname = Path.ChangeExtension(Path.GetTempFileName(), "emf");
            if(ctrl.Broadcast.SaveWMF(fname))
            {
               Metafile meta = new Metafile(fname);
               // Height keeps the metafile's aspect ratio. For example, an 800 by 600 metafile
               // gives 600/800 × 1900 = 1425 pixels.
               bmp           = new Bitmap(w, (int)(((double)meta.Height/(double)meta.Width) * w), PixelFormat.Format32bppArgb);
               bmp.SetResolution(300, 300);
               Graphics g    = Graphics.FromImage(bmp);
               GraphicsUnit metaUnit = GraphicsUnit.Document;
               RectangleF   metaRect = meta.GetBounds(ref metaUnit);
               GraphicsUnit bmpUnit  = GraphicsUnit.Document;
               RectangleF   bmpRect  = bmp.GetBounds(ref bmpUnit);
               // The metafile is stretched to fill the whole bitmap rectangle.
               g.DrawImage(meta, bmpRect);
               meta.Dispose();   
               bmpOut = bmp;
            }
            // The temporary file is removed whether or not saving succeeded; a failed save leaves
            // the result null.
            if(File.Exists(fname)) File.Delete(fname);
         }
         e.UDFResult = bmpOut;
      }

      /// <summary>
      /// With one argument the path is used as given. With two arguments, PROJECTDIR (any case)
      /// joins the file-name part to the project file's folder, and WORKDIR appends the name
      /// directly to WorkDirectory, so "work\" plus "logo.png" gives "work\logo.png". Any other
      /// keyword leaves the path empty, so the result is null.
      /// </summary>
      protected virtual void DrawImageFileBitmap(object Sender, EkRtfFunc.EkUDFEventArgs e)
      {
         Bitmap bmpOut = null;
         // parameters: file name, optional directory (PROJECTDIR or WORKDIR)
         if(e.ArgCount == 1 || e.ArgCount == 2)
         {
            if(bmp != null) bmp.Dispose();

            int width   = 360;
            int height  = 580;
            string fname  = ((EkRtfBase.EkReportVariable)((object[])e.Args)[0]).AsString;
            string image = "";
            if(e.ArgCount == 1)
               image = fname;
            else if(e.ArgCount == 2)
            {
               string dir = ((EkRtfBase.EkReportVariable)((object[])e.Args)[1]).AsString;
               if(dir.ToUpper() == "PROJECTDIR")
                  image = Path.Combine(Path.GetDirectoryName(Project.Name), Path.GetFileName(fname));
               else if(dir.ToUpper() == "WORKDIR")
                  image = Project.WorkDirectory + fname;
            }

            if(File.Exists(image))
            {
               Bitmap img = null;
               try
               {
                  // A file that cannot be loaded as an image is ignored here and gives a null
                  // result.
                  img = new Bitmap(image);
               }
               catch(Exception )
               {
               }
               if(img != null)
               {
                  // The output is 580 pixels wide and 360 high at 100 dpi, and the source image is
                  // stretched to fill it.
                  bmp      = new Bitmap(height, width, PixelFormat.Format32bppArgb);
                  bmp.SetResolution(100, 100);
                  Graphics g    = Graphics.FromImage(bmp);
                  GraphicsUnit unit = GraphicsUnit.Pixel;
                  g.DrawImage(img, bmp.GetBounds(ref unit));
                  img.Dispose();
                  bmpOut = bmp;
               }
            }
         }
         e.UDFResult = bmpOut;
      }

      /// <summary>
      /// The argument picks the chart: YealdMonthEnergy, LossMonth, CashFlow, VAN or NetProfit,
      /// compared case-sensitively. Each series is built against the control's Maker and given the
      /// system or project before the control draws into the 580 by 360 bitmap. An unknown kind
      /// still returns the blank bitmap, not null.
      /// </summary>
      protected virtual void DrawGraphBitmap(object Sender, EkRtfFunc.EkUDFEventArgs e)
      {
         if(bmp != null) bmp.Dispose();

         int      width   = 360;
         int      height  = 580;
         string   kind    = ((EkRtfBase.EkReportVariable)((object[])e.Args)[0]).AsString;

         bmp = new Bitmap(height, width, PixelFormat.Format32bppArgb);
         bmp.SetResolution(100, 100);

         if(kind == "YealdMonthEnergy")
         {
            Controls.GraphControl ctrl = new Controls.GraphControl();

            ctrl.Maker.AxisXTitle = Messages.TEXT_Month;
            ctrl.Maker.AxisYTitle = Messages.TEXT_EnergyYeld;
            ctrl.Maker.ShowLegend = false;

            SerieEnergyMonthProduction<DevExpress.XtraCharts.ChartControl> sEMP = new SerieEnergyMonthProduction<DevExpress.XtraCharts.ChartControl>(Project.System, ctrl.Maker);
            sEMP.System = Project.System;
            ctrl.BitmapDraw(bmp);
         }
         if(kind == "LossMonth")
         {
            Controls.GraphControl ctrl = new Controls.GraphControl();

            ctrl.Maker.AxisXTitle          = Messages.TEXT_Month;
            ctrl.Maker.AxisYTitle          = Messages.TEXT_MonthLoss;
            ctrl.Maker.ShowLegend          = false;

            SerieMonthShadeLoss<DevExpress.XtraCharts.ChartControl> sML = new SerieMonthShadeLoss<DevExpress.XtraCharts.ChartControl>(Project.System, ctrl.Maker);
            sML.System = Project.System;
            ctrl.BitmapDraw(bmp);
         }
         if(kind == "CashFlow")
         {
            Controls.GraphControl ctrl = new Controls.GraphControl();
            ctrl.Maker.Title               = Messages.TEXT_CashFlow;
            ctrl.Maker.AxisXTitle          = Messages.TEXT_Year;
            ctrl.Maker.AxisYTitle          = Messages.TEXT_CurValue;
            ctrl.Maker.ShowLegend          = false;
            SerieInvestmentReturn<DevExpress.XtraCharts.ChartControl> chart = new SerieInvestmentReturn<DevExpress.XtraCharts.ChartControl>(null, ctrl.Maker);
            chart.Project = Project;
            ctrl.BitmapDraw(bmp);
         }
         if(kind == "VAN")
         {
            Controls.GraphControl ctrl = new Controls.GraphControl();
            ctrl.Maker.Title               = Messages.TEXT_VAN;
            ctrl.Maker.AxisXTitle          = Messages.TEXT_Year;
            ctrl.Maker.AxisYTitle          = Messages.TEXT_CurValue;
            ctrl.Maker.ShowLegend          = false;
            SerieVAN<DevExpress.XtraCharts.ChartControl> chart = new SerieVAN<DevExpress.XtraCharts.ChartControl>(null, ctrl.Maker);
            chart.Project = Project;
            ctrl.BitmapDraw(bmp);
         }
         if(kind == "NetProfit")
         {
            Controls.GraphControl ctrl = new Controls.GraphControl();
            ctrl.Maker.Title               = Messages.TEXT_NetProfit;
            ctrl.Maker.AxisXTitle          = Messages.TEXT_Year;
            ctrl.Maker.AxisYTitle          = Messages.TEXT_CurValue;
            ctrl.Maker.ShowLegend          = false;
            SerieNetProfit<DevExpress.XtraCharts.ChartControl> chart = new SerieNetProfit<DevExpress.XtraCharts.ChartControl>(null, ctrl.Maker);
            chart.Project = Project;
            ctrl.BitmapDraw(bmp);
         }

         e.UDFResult = bmp;
      }

      /// <summary>
      /// Expects a kind and a month from 1 to 12. gldayh gives global, dfdayh diffuse, and drdayh
      /// global minus diffuse; kinds are compared after lower-casing. For example, 5.20 global and
      /// 1.80 diffuse give "3.40". Any other input, or a project without a site, gives "".
      /// </summary>
      protected virtual void SiteRadiactions(object Sender, EkRtfFunc.EkUDFEventArgs e)
      {
         string result = "";
         if(e.ArgCount == 2)
         {
            // gld=global, df=diffuse
            string kind   = ((EkRtfBase.EkReportVariable)((object[])e.Args)[0]).AsString;
            string month  = ((EkRtfBase.EkReportVariable)((object[])e.Args)[1]).AsString;
            int rc = 0;
            Solar.Radiaction.Site site = Project.LocationSite;
            if(int.TryParse(month, out rc) && rc >= 1 && rc <= 12 && site != null)
            {
               if(kind.ToLower() == "gldayh")
               {
                  double vh = site.MonthGlobalRadiaction(rc);
                  result = vh.ToString("f");
               }
               else if(kind.ToLower() == "dfdayh")
                  result = site.MonthDiffuseRadiaction(rc).ToString("f");
               else if(kind.ToLower() == "drdayh")
               {
                  double diff = site.MonthGlobalRadiaction(rc) - site.MonthDiffuseRadiaction(rc);
                  result = diff.ToString("f");
               }
            }
         }
         ((EkRtfBase.EkReportVariable)e.UDFResult).AsString = result;
      }
      #endregion

      /// <summary>
      /// Returns false without an exception when the template file does not exist. Otherwise the
      /// template is rendered into outFName, opened as well when open is true, and the last bitmap
      /// is disposed afterwards. Any exception is shown in an error message box and reported as
      /// false.
      /// </summary>
      public virtual bool Execute(string templateFname, string outFName, bool open)
      {
         bool  result = false;
         try
         {
            if(File.Exists(templateFname))
            {
               // format ...
               rtf.InFile = templateFname;
               rtf.OutFile = outFName;
               if(open)
                  rtf.ExecuteOpen();
               else
                  rtf.Execute();
               if(bmp != null)
                  bmp.Dispose();
               result = true;
            }
         }
         catch(Exception e)
         {
            Windows.MessageWin.Error(e.Message);
            result = false;
         }
         return result;
      }
   }
}
