/*
 * UI tests that drive the program's dialogs through a started application, as a user would. They
 * cover import, export, backup and restore, the electric component and load archives, load
 * profiles, the cabling, rename and system wizards, the component list, energy yield, and electric
 * dimensioning. Each test calls the code that opens a dialog modally inside Drive. Drive's timer
 * ticks on that dialog's message loop and plays the queued steps, one per tick, each when its form
 * type is on top. The steps reach private controls through F, and press buttons through Press,
 * Click, TypeCell and Next. After each run the test checks the result in the databases, the
 * project or the registry settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.Base;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Utilities;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace PVDesign.Tests
{
    /// <summary>
    /// The dialogs behind the licence check: a PVDesignApplication started as the main window starts it, each
    /// dialog opened modally as the main window opens it, and driven under Xvfb through its own buttons.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// This class's own registry key, separate from those of the other test classes.
        /// </summary>
        const string RegistryPath = @"Software\TalsaFen\PVDesignFormsTests";

        static PVDesignApplication StartApp()
        {
            return TestApp.Start(RegistryPath);
        }

        /// <summary>New design project in Rome: one inverter with nStrings strings of 10 modules, as the user builds it.</summary>
        static PVDesignProject NewProject(PVDesignApplication app, int nStrings)
        {
            // Unlike ApplicationTests, the project is used without waiting for the CAD pages.
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            PVDesignProject p = (PVDesignProject)app.Project;
            PVModuleFeature module = new PVModuleFeature();
            string maker = (string)app.ModulesDB.Manufacturers()[0];
            Assert.True(app.ModulesDB.AssignModule(maker, (string)app.ModulesDB.Models(maker)[0], module));
            PVInverterFeature inverter = new PVInverterFeature();
            // The inverter is a fixed catalogue model, which the rename and insulation tests also
            // look up by name. The module is the first one in the catalogue.
            Assert.True(app.InvertersDB.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            // The inverter is named INV. Tests that add a second inverter give it other names.
            PVInverter inv = p.System.AddInverter("INV", inverter);
            Assert.True(p.System.AddPVField(nStrings, 10, inv, 0.0, 30.0, module, false));
            // This runs after the field is added, so the DC power it is given includes the
            // modules.
            p.AutoConfigure(p.System.PowerDC);
            Site site = new Site();
            app.RadiactionsDB.SetRadiactionTable(new Registry(app).RadiactionDescriptionName);
            Assert.True(app.RadiactionsDB.AssignRadiaction("Roma", "Italia", site));
            p.System.LocationSite = site;
            return p;
        }

        /// <summary>
        /// Reads the field called name from o and casts it to T.
        /// </summary>
        static T F<T>(object o, string name)
        {
            // GetField on a derived type does not return private fields declared on its base
            // classes, so each type up the chain is tried and the first match wins. An unknown
            // name throws MissingFieldException, naming both the type and the field.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>One step of a dialog run: an action on the dialog of type T once it is the top modal window.</summary>
        internal class Step
        {
            /// <summary>
            /// The type the top modal form must be an instance of.
            /// </summary>
            public Type Form;
            /// <summary>
            /// The action, which receives that form once it is on top.
            /// </summary>
            public Action<Form> Act;
        }

        internal static Step On<T>(Action<T> act) where T : Form
        {
            // The action is wrapped so it casts the Form back to T. Drive matches with
            // IsInstanceOfType, so a subclass of T also matches.
            return new Step { Form = typeof(T), Act = f => act((T)f) };
        }

        /// <summary>
        /// Runs open (which shows a dialog modally, as the program does) while the steps are played from the
        /// message loop, each when its dialog is the top modal window; message boxes met on the way are answered
        /// with their Yes/OK button. A step that fails, or a run that stalls, fails the test.
        /// </summary>
        internal static void Drive(Action open, params Step[] steps)
        {
            // The texts of the message boxes answered so far, included in failure messages.
            List<string> shown = new List<string>();
            Exception failed = null;
            // Steps are played strictly in queue order. A step waits until its form type is the
            // top modal window.
            Queue<Step> todo = new Queue<Step>(steps);
            // A single 60-second deadline for the whole run, not for each step.
            DateTime end = DateTime.Now.AddSeconds(60);
            // This is the Windows Forms Timer, so its Tick runs on the UI thread from inside the
            // modal loop that open starts.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                Form top = null;
                // The last visible modal form in OpenForms is taken as the top one.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Modal) top = f;
                // No modal form yet: open has not shown its dialog, or the run is between two
                // dialogs.
                if (top == null) return;
                // Message boxes are recognised by type name only, and are answered before the
                // deadline check. A run that is only showing a message box therefore does not time
                // out on that tick.
                if (top.GetType().Name == "MessageBoxForm")
                {
                    // Mono's message box: its first button is Yes or OK
                    shown.Add(F<string>(top, "msgbox_text"));
                    ((Button)top.Controls[0]).PerformClick();
                    return;
                }
                // Only the first timeout is recorded. It names the open dialog, the step still
                // awaited (or "its closing" when none is left) and the messages seen.
                if (DateTime.Now > end && failed == null)
                    failed = new TimeoutException(top.GetType().Name + " open, waiting for " + (todo.Count > 0 ? todo.Peek().Form.Name : "its closing") + "; messages: " + string.Join(" | ", shown));
                // Once a failure is recorded, each tick closes whatever modal form is on top, so
                // open can return and Drive can throw.
                if (failed != null) { top.Close(); return; }
                // The next step waits while a form of another type is on top, and nothing happens
                // when the queue is empty.
                if (todo.Count == 0 || !todo.Peek().Form.IsInstanceOfType(top)) return;
                // The step is dequeued before it runs, so it runs only once even if its dialog
                // stays on top for later ticks.
                Step step = todo.Dequeue();
                // BeginInvoke runs the step later from the message queue, not inside Tick. Its
                // exception is caught and stored, and Drive throws it after open returns.
                top.BeginInvoke((Action)(() => { try { step.Act(top); } catch (Exception e) { failed = e; } }));
            };
            t.Start();
            // open blocks until its dialog closes. The timer is stopped even if open throws.
            try { open(); }
            finally { t.Stop(); }
            // Only a recorded failure throws. A run whose dialog closes before all steps have
            // played returns normally.
            if (failed != null) throw new Exception("dialog run failed; messages: " + string.Join(" | ", shown), failed);
        }

        static bool Press(Control c, DialogResult result)
        {
            // The search goes depth-first through the child controls, so buttons inside panels are
            // found. The first visible, enabled button with the given DialogResult is clicked, and
            // true is returned.
            foreach (Control b in c.Controls)
            {
                if (b is IButtonControl && ((IButtonControl)b).DialogResult == result && b.Visible && b.Enabled)
                {
                    ((IButtonControl)b).PerformClick();
                    return true;
                }
                if (Press(b, result)) return true;
            }
            return false;
        }

        /// <summary>A mouse click on c (also on buttons that take no focus, which PerformClick skips).</summary>
        static void Click(Control c)
        {
            // OnClick is protected, so it is reached by reflection. It raises Click on the control
            // directly.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Types text into the cell of field in a row of the grid, as the user does.</summary>
        static void TypeCell(GridControl grid, int row, string field, string text)
        {
            // The grid's first child control is taken as the DataGridView of cells. The column
            // index is the VisibleIndex of the field's column in the grid view.
            DataGridView cells = (DataGridView)grid.Controls[0];
            cells.CurrentCell = cells.Rows[row].Cells[((GridView)grid.MainView).Columns[field].VisibleIndex];
            // BeginEdit(true) starts editing with the text selected. Setting the editor's Text and
            // calling EndEdit then commits the value to the cell.
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
            cells.EndEdit();
        }

        /// <summary>Presses the wizard's Next (or Finish) button.</summary>
        static void Next(Form f)
        {
            // The next button is read from the WizardControl's fields, not from the form.
            F<Button>(F<WizardControl>(f, "wizardControl"), "next").PerformClick();
        }

        static bool HasProfile(PVApplication app, string name)
        {
            // Each helper opens, uses and closes its own connection to the application's user
            // database, so nothing stays open while the dialogs run.
            DbElectricLoadsProfile db = new DbElectricLoadsProfile(app.DbUserDataPath, true);
            bool found = db.FindProfile(name);
            db.Close();
            return found;
        }

        static void SaveProfile(PVApplication app, string name)
        {
            ElectricLoadManager profile = new ElectricLoadManager();
            profile.Name = name;
            // One load, so the saved profile is not empty.
            profile.Add(new ElectricLoad("Frigo"));
            DbElectricLoadsProfile db = new DbElectricLoadsProfile(app.DbUserDataPath, true);
            Assert.True(db.NewProfile(profile));
            db.Close();
        }

        static void RemoveProfile(PVApplication app, string name)
        {
            DbElectricLoadsProfile db = new DbElectricLoadsProfile(app.DbUserDataPath, true);
            Assert.True(db.RemoveProfile(name));
            db.Close();
        }

        /// <summary>Opens the import/export wizard as the main window does and runs operation op on file.</summary>
        static void ImportExport(PVApplication app, int op, string fileField, string file, bool options = false)
        {
            // The application is given through App before the dialog is shown.
            DialogImportExport dlg = new DialogImportExport();
            dlg.App = app;
            List<Step> steps = new List<Step>();
            // The operation is chosen by its index in the list. The tests below pass 0 for export,
            // 1 for import, 2 for backup and 3 for restore, each with the text field of that
            // operation.
            steps.Add(On<DialogImportExport>(f => F<ListBox>(f, "listBoxOperations").SelectedIndex = op));
            steps.Add(On<DialogImportExport>(Next));
            steps.Add(On<DialogImportExport>(f => F<TextEdit>(f, fileField).Text = file));
            steps.Add(On<DialogImportExport>(Next));
            // When options is true, as for the import, one more Next is pressed.
            if (options) steps.Add(On<DialogImportExport>(Next));
            // Every step targets the same dialog type, so the steps play on successive ticks in
            // this order.
            Drive(() => dlg.ShowDialog(), steps.ToArray());
        }

        [Fact]
        public void UserDatabaseExportedAndImportedBack()
        {
            PVDesignApplication app = StartApp();
            SaveProfile(app, "Casa");
            // The export file goes in the projects folder named in the registry settings.
            string file = Path.Combine(new Registry(app).ProjectsDir, "user.exp");

            ImportExport(app, 0, "textFileExportDb", file);
            Assert.True(File.Exists(file));
            // The profile is removed between export and import, so only the import can bring it
            // back.
            RemoveProfile(app, "Casa");

            ImportExport(app, 1, "textFileImportDb", file, true);
            Assert.True(HasProfile(app, "Casa"));
            app.Close();
        }

        [Fact]
        public void UserDatabaseBackupRestoredOverLaterChanges()
        {
            PVDesignApplication app = StartApp();
            SaveProfile(app, "Casa");
            string file = Path.Combine(new Registry(app).ProjectsDir, "user.bck");

            // Backup is operation 2, and restore below is operation 3.
            ImportExport(app, 2, "textEditBackup", file);
            Assert.True(File.Exists(file));
            // Removed after the backup, so the check after the restore shows the backup's content
            // won over the later change.
            RemoveProfile(app, "Casa");

            ImportExport(app, 3, "textEditRestore", file);
            Assert.True(HasProfile(app, "Casa"));
            app.Close();
        }

        [Fact]
        public void FuseAddedToTheUserDatabaseIsFoundAgain()
        {
            PVDesignApplication app = StartApp();
            DbElectricComponent db = app.NewDbElectricInstance(app.DbUserDataPath, typeof(Fuse));
            // The number of fuse rows before the dialog opens. The appended row has this index,
            // the first past the existing rows.
            int fuses = db.GetDataSet(null, null, null).Tables[0].Rows.Count;
            db.Close();

            Drive(() => app.DialogElectricDB(typeof(Fuse)), On<DialogElectricComponentDb>(f =>
            {
                // the navigator's append button, then the new row's cells typed
                Click(F<ControlNavigator>(f, "controlNavigatorDb").Controls.Cast<Control>().Single(b => (int)b.Tag == 6));
                // The navigator's button is chosen by its Tag value alone.
                GridControl grid = F<GridControl>(f, "gridControlComponents");
                // Manufacturer, model and current are typed into the new row; no DBCode is typed.
                TypeCell(grid, fuses, "Manufacturer", "Acme");
                TypeCell(grid, fuses, "Model", "F20");
                TypeCell(grid, fuses, "Current", "20");
                // ValidateChildren validates every child before OK is pressed, so the typed values
                // are committed first.
                f.ValidateChildren(ValidationConstraints.None);
                Press(f, DialogResult.OK);
            }));

            db = app.NewDbElectricInstance(app.DbUserDataPath, typeof(Fuse));
            // Exactly one more row than before, and the new maker is listed.
            Assert.Equal(fuses + 1, db.GetDataSet(null, null, null).Tables[0].Rows.Count);
            Assert.Contains("Acme", db.Manufacturers().Cast<string>());
            db.Close();
            app.Close();
        }

        [Fact]
        public void CodeOfAnotherBreakerTypedInARowKeepsItFocusedWithTheCodeMessage()
        {
            PVDesignApplication app = StartApp();
            Drive(() => app.DialogElectricDB(typeof(Breaker)), On<DialogElectricComponentDb>(f =>
            {
                GridControl grid = F<GridControl>(f, "gridControlComponents");
                GridView view = (GridView)grid.MainView;
                DataGridView cells = (DataGridView)grid.Controls[0];
                // Row 1 gets row 0's code in lower case, so the duplicate check must ignore case.
                TypeCell(grid, 1, "DBCode", ((string)view.GetRowCellValue(0, view.Columns["DBCode"])).ToLower());
                // Moving the current cell to row 2 tries to leave the row that has the duplicate
                // code.
                cells.CurrentCell = cells.Rows[2].Cells[0];
                // The focus stays on row 1, and the code cell carries the Italian duplicate-code
                // error text.
                Assert.Equal(1, view.FocusedRowHandle);
                Assert.Equal("Codice già utilizzato", cells.Rows[1].Cells[view.Columns["DBCode"].VisibleIndex].ErrorText);
                // nor can the focus leave the grid for OK
                Assert.False(f.ValidateChildren(ValidationConstraints.None));
                // Cancel closes the dialog without saving the invalid row.
                Press(f, DialogResult.Cancel);
            }));
            app.Close();
        }

        [Fact]
        public void LoadProfileEditedAndSavedInTheUserArchive()
        {
            PVDesignApplication app = StartApp();
            Drive(() => new DialogElectricLoadsProfileDb(app, true).ShowDialog(),
                On<DialogElectricLoadsProfileDb>(f =>
                {
                    // The last child of the first root node is selected before New is pressed.
                    TreeView tree = F<TreeView>(f, "treeViewProfiles");
                    tree.SelectedNode = tree.Nodes[0].LastNode;
                    F<ToolStripButton>(f, "toolStripButtonNew").PerformClick();
                }),
                On<DialogElectricLoadsProfileEdit>(f =>
                {
                    F<TextEdit>(f, "textEditName").Text = "Casa";
                    // The add-load button belongs to the embedded profile editor, so the lookup
                    // goes through that control first.
                    Click(F<SimpleButton>(F<Control>(f, "electricLoadsProfileEdit"), "simpleButtonAddLoad"));
                }),
                On<DialogElectricLoadEdit>(f =>
                {
                    // SpinEdit values are decimals, hence 0.2m.
                    F<SpinEdit>(f, "spinEditPower").EditValue = 0.2m;
                    f.ValidateChildren(ValidationConstraints.None);
                    // no name: the dialog says so and stays open with the power typed
                    Press(f, DialogResult.OK);
                }),
                On<DialogElectricLoadEdit>(f =>
                {
                    // This second step for the same dialog type runs only after the first OK was
                    // refused. The power typed earlier must still be there.
                    Assert.Equal(0.2m, F<SpinEdit>(f, "spinEditPower").Value);
                    F<TextEdit>(f, "textDeviceName").Text = "Frigo";
                    f.ValidateChildren(ValidationConstraints.None);
                    Press(f, DialogResult.OK);
                }),
                On<DialogElectricLoadsProfileEdit>(f => Press(f, DialogResult.OK)),
                On<DialogElectricLoadsProfileDb>(f => Press(f, DialogResult.OK)));

            // The profile is read back from the user database, not from the dialog.
            ElectricLoadManager profile = new ElectricLoadManager();
            DbElectricLoadsProfile db = new DbElectricLoadsProfile(app.DbUserDataPath, true);
            Assert.True(db.AssignProfile("Casa", ref profile));
            db.Close();
            Assert.Equal("Frigo", ((ElectricLoad)profile.Loads[0]).Name);
            app.Close();
        }

        [Fact]
        public void LoadAddedToTheLoadsDatabaseIsSavedInTheUserDatabase()
        {
            // This test needs the main window. Its handlers are called by name through
            // TestApp.Call, standing in for the menu and nav-bar clicks.
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            Drive(() => TestApp.Call(w, "navBarItemLoads_LinkPressed"),
                On<DialogElectricLoadDb>(f => Click(F<SimpleButton>(f, "simpleButtonNew"))),
                On<DialogElectricLoadEdit>(f =>
                {
                    F<TextEdit>(f, "textDeviceName").Text = "Lavatrice";
                    F<SpinEdit>(f, "spinEditPower").EditValue = 2m;
                    f.ValidateChildren(ValidationConstraints.None);
                    Press(f, DialogResult.OK);
                }),
                On<DialogElectricLoadDb>(f => Press(f, DialogResult.OK)));

            ElectricLoad load = new ElectricLoad();
            DbElectricLoads db = new DbElectricLoads(w.DesignApp.DbUserDataPath, true);
            Assert.True(db.AssignLoad("Lavatrice", load));
            db.Close();
            Assert.Equal(2.0, load.Power);
            // Exit runs inside Drive, which has no steps, so any message box shown on the way out
            // is answered.
            Drive(() => TestApp.Call(w, "barButtonItemExit_ItemClick"));
        }

        [Fact]
        public void LoadRenamedToTheNameOfAnotherIsRefusedAndLeavesThatLoad()
        {
            MainApplicationWindow w = TestApp.StartWindow(RegistryPath);
            DbElectricLoads db = new DbElectricLoads(w.DesignApp.DbUserDataPath, true);
            // Two loads are saved straight to the user database before the dialog opens: Frigo at
            // 0.2 and Forno at 2.0.
            foreach (string name in new[] { "Frigo", "Forno" })
            {
                ElectricLoad l = new ElectricLoad();
                l.Name = name;
                l.Power = name == "Frigo" ? 0.2 : 2.0;
                Assert.True(db.NewLoad(l));
            }
            db.Close();
            Drive(() => TestApp.Call(w, "navBarItemLoads_LinkPressed"),
                On<DialogElectricLoadDb>(f =>
                {
                    GridView loads = F<ElectricLoadsListControl>(f, "UserElectricLoadsCntrl").GridView;
                    // The row is found by its Name cell. First throws if Frigo is missing, and
                    // Drive reports that as the failure.
                    loads.FocusedRowHandle = Enumerable.Range(0, loads.RowCount).First(r => (string)loads.GetRowCellValue(r, loads.Columns["Name"]) == "Frigo");
                    Click(F<SimpleButton>(f, "simpleButtonModify"));
                }),
                On<DialogElectricLoadEdit>(f =>
                {
                    // Frigo is renamed to Forno, the name of the other load.
                    F<TextEdit>(f, "textDeviceName").Text = "Forno";
                    f.ValidateChildren(ValidationConstraints.None);
                    // The OK is refused, so the edit dialog stays on top. The next step, for the
                    // same type, cancels it.
                    Press(f, DialogResult.OK);
                }),
                On<DialogElectricLoadEdit>(f => Press(f, DialogResult.Cancel)),
                On<DialogElectricLoadDb>(f => Press(f, DialogResult.OK)));

            ElectricLoad load = new ElectricLoad();
            db = new DbElectricLoads(w.DesignApp.DbUserDataPath, true);
            Assert.True(db.AssignLoad("Forno", load));
            Assert.True(db.FindLoad("Frigo"));
            db.Close();
            // Forno keeps its own power of 2.0, and Frigo still exists.
            Assert.Equal(2.0, load.Power);
            Drive(() => TestApp.Call(w, "barButtonItemExit_ItemClick"));
        }

        [Fact]
        public void LoadReadFromTheArchiveKeepsTwoUnitsAndShowsItsHours()
        {
            PVDesignApplication app = StartApp();
            ElectricLoad load = new ElectricLoad("Forno");
            load.Power = 2.0;
            // Hour 18 is set to 0.7, so the check below shows the value read from the archive
            // replaced it.
            load.SetHourWear(18, 0.7);
            Drive(() => new DialogElectricLoadEdit(app, load, true, true).ShowDialog(),
                On<DialogElectricLoadEdit>(f => Click(F<SimpleButton>(f, "simpleButtonReadFromDB"))),
                On<DialogElectricLoadDb>(f =>
                {
                    // Illuminazione is in kWh, as the load being edited
                    F<XtraTabControl>(f, "xtraTabControl").SelectedTabPage = F<XtraTabPage>(f, "xtraTabPagePrgm");
                    // The grid of the program's own loads, on the tab just selected.
                    GridView loads = F<ElectricLoadsListControl>(f, "PrgmElectricLoadsCntrl").GridView;
                    loads.FocusedRowHandle = Enumerable.Range(0, loads.RowCount).First(r => (string)loads.GetRowCellValue(r, loads.Columns["Name"]) == "Illuminazione");
                    Press(f, DialogResult.OK);
                }),
                On<DialogElectricLoadEdit>(f =>
                {
                    // After the read, the unit list holds exactly kWh and Min, in this order.
                    Assert.Equal(new object[] { "kWh", "Min" }, F<ComboBoxEdit>(f, "comboBoxPropVoltageType").Properties.Items.ToArray());
                    // Hour 18 now holds 0.3 from the archive load, not the 0.7 set before.
                    Assert.Equal(0.3, F<HourDayValueControl>(f, "hourDayValueControl").DataVector[18]);
                    Press(f, DialogResult.Cancel);
                }));
            app.Close();
        }

        [Fact]
        public void CablingWizardGivesTheGridCableItsLength()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 2);
            // Set from WizardCables' return value, which is checked after the run.
            bool done = false;
            Drive(() => done = app.WizardCables(), On<DialogWizardCables>(f =>
            {
                SimpleButton next = F<SimpleButton>(f, "simpleButtonNext");
                // The loop clicks at least once and stops on the page where Next is disabled.
                do Click(next); while (next.Enabled);
                // The positive length of the inverter-to-net cable is typed as 12.
                F<TextEdit>(F<CableControl>(f, "cableControlInverterToNet"), "textEditLenPositive").Text = "12";
                Press(f, DialogResult.OK);
            }));

            Assert.True(done);
            // Single throws unless exactly one cable has the InverterToNet task.
            PVCableDC grid = p.System.ListCables.Cast<PVCableDC>().Single(c => c.Task == CableTask.InverterToNet);
            Assert.Equal(12.0, grid.Length);
            app.Close();
        }

        [Fact]
        public void ComponentsListShowsEachCableOfTheSystemAndThePartsListEachKind()
        {
            PVDesignApplication app = StartApp();
            NewProject(app, 2);
            int listed = 0, parts = 0;
            Drive(() => new DialogListElectric(app).ShowDialog(), On<DialogListElectric>(f =>
            {
                GridView view = F<GridView>(f, "gridViewStd");
                RadioGroup kind = F<RadioGroup>(f, "radioGroupPartsList");
                // The first tab is selected. Kind 0 gives the rows counted as listed, and kind 1
                // the rows counted as parts.
                F<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl").SelectedTabPageIndex = 0;
                kind.SelectedIndex = 0;
                listed = view.RowCount;
                kind.SelectedIndex = 1;
                parts = view.RowCount;
                Press(f, DialogResult.Cancel);
            }));
            // two string cables and the grid cable; none has a model from the cable archive yet, so all are of one kind
            Assert.Equal(3, listed);
            Assert.Equal(1, parts);
            app.Close();
        }

        [Fact]
        public void EnergyYieldTreeGivesEachOfTwoLikeStringsHalfTheYield()
        {
            PVDesignApplication app = StartApp();
            NewProject(app, 2);
            string system = null, str = null;
            Drive(() => new DialogSystemEnergyYeld(app).ShowDialog(), On<DialogSystemEnergyYeld>(f =>
            {
                // net, inverter, strings; the last column is the share of the yearly yield
                DevExpress.XtraTreeList.Nodes.TreeListNode net = F<TreeList>(f, "treeListSystem").Nodes[0];
                // Column 4 of the net node is read as its share, expected to be 100.
                system = (string)net.GetValue(4);
                // Under the net node: its first child, then that node's second child. With two
                // like strings that share is 50.
                str = (string)net.Nodes[0].Nodes[1].GetValue(4);
                Press(f, DialogResult.Cancel);
            }));
            // The expected text uses the same n2 formatting in the current culture, so the
            // culture's separators do not matter.
            Assert.Equal(string.Format("{0:n2}", 100.0), system);
            Assert.Equal(string.Format("{0:n2}", 50.0), str);
            app.Close();
        }

        [Fact]
        public void ElectricDimensioningGivesTheGeneralACPanelABreakerThatVerifies()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 1);
            // a second inverter makes the general AC panel
            p.System.AddInverter("INV2", p.System.GetInverter(0).Inverter);
            // The panel is read after the second inverter is added.
            PVPanelAC general = ((PVSystemGrid)p.System).GeneralPanel;
            // Before dimensioning, the panel's output breaker does not verify as optimal.
            Assert.NotEqual(VerifyResults.ResultOkOptimal, general.BreakerOutput.ElectricVerify());
            Drive(() => new DialogElectricDimensioning(app).ShowDialog(), On<DialogElectricDimensioning>(f =>
            {
                // Only the AC panel check is set before OK.
                F<CheckEdit>(F<ElectricDimensioningControl>(f, "electricDimensioningControl"), "checkEditPanelAC").Checked = true;
                Press(f, DialogResult.OK);
            }));
            Assert.Equal(VerifyResults.ResultOkOptimal, general.BreakerOutput.ElectricVerify());
            app.Close();
        }

        [Fact]
        public void RenameNumbersFromTheStartNumbersGivenAndKeepsTheSettings()
        {
            PVDesignApplication app = StartApp();
            PVDesignProject p = NewProject(app, 1);
            PVInverterFeature inverter = new PVInverterFeature();
            Assert.True(app.InvertersDB.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            p.System.AddInverter("INV2", inverter);
            // A random four-character suffix makes the panel name different on each run, so the
            // registry check below cannot pass on a value left by an earlier run.
            string panelAC = "QAC-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            Drive(() => new DialogWizardRename(app).ShowDialog(), On<DialogWizardRename>(f =>
            {
                F<TextEdit>(f, "textEditBaseNameInverter").Text = "Inv";
                // Start numbers 7 and 101: the two inverters become Inv:7 and Inv:8, and the one
                // string becomes S:101.
                F<SpinEdit>(f, "spinEditBaseNumberInverter").Value = 7;
                F<TextEdit>(f, "textEditBaseNameString").Text = "S";
                F<SpinEdit>(f, "spinEditBaseNumberString").Value = 101;
                F<TextEdit>(f, "textEditBaseNamePanelAC").Text = panelAC;
                for (int i = 0; i < 2; i++) Next(f);     // settings, preview: Applica
            }));

            Assert.Equal(new[] { "Inv:7", "Inv:8" }, new[] { p.System.GetInverter(0).Name, p.System.GetInverter(1).Name });
            Assert.Equal("S:101", p.System.GetString(0).Name);
            // The panel base name is kept in the registry settings, not only in the project.
            Assert.Equal(panelAC, new Registry(app).RenameBaseNamePanelAC);
            app.Close();
        }

        /// <summary>
        /// A run of the system wizard, module first: site city, power kW, the module'th model of the first maker, the
        /// field of one string, then on the inverter page the first inverter and Finish, or Cancel.
        /// </summary>
        static Step[] SystemWizardRun(string city, decimal power, int module, bool finish)
        {
            // Five steps in order: the site button, the site dialog, the power and module pages,
            // the module dialog, and then the fields and inverter pages. Tests that take only the
            // first four add their own last step.
            return new[] {
                On<DialogExtWizardSystem>(f => Click(F<SimpleButton>(f, "simpleButtonSiteChoice"))),
                On<DialogSite>(f =>
                {
                    GridView places = F<GridView>(F<SiteControl>(f, "cntrlSite"), "gridViewPlaces");
                    for (int i = 0; i < places.RowCount; i++)
                        if ((string)places.GetDataRow(i)[1] == city) places.FocusedRowHandle = i;
                    Press(f, DialogResult.OK);
                }),
                On<DialogExtWizardSystem>(f =>
                {
                    // Two pages forward, then peak power is chosen and its value set, then module
                    // choice, then the select-module button.
                    Next(f);
                    Next(f);
                    F<RadioButton>(f, "radioButtonSpecPower").Checked = true;
                    F<SpinEdit>(f, "spinEditPowerPeak").EditValue = power;
                    Next(f);
                    F<RadioButton>(f, "radioButtonChoiceModule").Checked = true;
                    Next(f);
                    Click(F<SimpleButton>(f, "simpleButtonSelectModule"));
                }),
                On<DialogModule>(f =>
                {
                    TreeList tree = F<TreeList>(F<ModuleControl>(f, "cntrlMod"), "treeListAllModules");
                    // The model at index module under the first maker node of the tree.
                    tree.FocusedNode = tree.Nodes[0].Nodes[module];
                    Press(f, DialogResult.OK);
                }),
                On<DialogExtWizardSystem>(f =>
                {
                    GridView fields = F<GridView>(f, "gridViewGrid");
                    for (int i = 0; i < fields.RowCount; i++)
                        if (Convert.ToInt32(fields.GetRowCellValue(i, fields.Columns["NStrings"])) == 1) fields.FocusedRowHandle = i;
                    Next(f);
                    // Next must land on the inverter choice page, or the assert fails the step.
                    Assert.Same(F<WizardPage>(f, "wizardPageChoiceInverter"), F<WizardControl>(f, "wizardControl").SelectedPage);
                    if (!finish)
                    {
                        F<Button>(F<WizardControl>(f, "wizardControl"), "cancel").PerformClick();
                        return;
                    }
                    // The first compatible inverter is chosen. Next is pressed up to 10 times
                    // until the completion page, then once more to finish.
                    F<GridView>(F<CompatibleInverterControl>(f, "compatileInverter"), "gridViewInverter").FocusedRowHandle = 0;
                    for (int i = 0; i < 10 && !(F<WizardControl>(f, "wizardControl").SelectedPage is CompletionWizardPage); i++) Next(f);
                    Next(f);
                }) };
        }

        [Fact]
        public void SystemWizardEndsInASystemOfTheChosenModuleAndInverterAndACancelledOneLeavesItsYield()
        {
            PVDesignApplication app = StartApp();
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            bool done = false;
            Drive(() => done = app.WizardSystem(), SystemWizardRun("Roma", 3m, 0, true));
            Assert.True(done);
            PVSystem sys = app.Project.System;
            Assert.Equal(1, sys.NInverters);
            Assert.Equal(1, sys.NStrings);
            Assert.Equal("Roma", sys.LocationSite.LocationName);
            // The yield and its displayed text are kept to compare after the cancelled run.
            double before = app.Project.System.EnergyYieldAnnual;
            string shown = new OutputResults(app.Project).EnergyYieldAnnual;
            Assert.False(double.IsNaN(before));
            Assert.True(before > 0);

            // another site, power and module, on to the inverter page, then Cancel
            Drive(() => done = app.WizardSystem(), SystemWizardRun("Milano", 5m, 1, false));
            Assert.False(done);
            // The cancelled wizard leaves both the yield and its displayed text as they were.
            Assert.Equal(before, app.Project.System.EnergyYieldAnnual);
            Assert.Equal(shown, new OutputResults(app.Project).EnergyYieldAnnual);
            app.Close();
        }

        [Fact]
        public void SystemWizardTakesAMaximumVoltageTypedAfresh()
        {
            PVDesignApplication app = StartApp();
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            int fields = 0;
            // The first four steps of a run reach the fields page, and a custom step is added
            // after them.
            Drive(() => app.WizardSystem(), SystemWizardRun("Roma", 3m, 0, false).Take(4).Concat(new[] {
                On<DialogExtWizardSystem>(f =>
                {
                    // the user clears the maximum voltage and types another
                    SpinEdit max = F<SpinEdit>(f, "spinEditMaxVoltage");
                    max.Text = "";
                    max.Text = "800";
                    // The fields grid must still have rows after the new maximum is typed.
                    fields = F<GridView>(f, "gridViewGrid").RowCount;
                    F<Button>(F<WizardControl>(f, "wizardControl"), "cancel").PerformClick();
                }) }).ToArray());
            Assert.True(fields > 0);
            app.Close();
        }

        /// <summary>
        /// The insulation group box on the panels page of a wizard run of power kW, with the last field of nStrings
        /// strings and the inverter of that model.
        /// </summary>
        static bool SystemWizardInsulationGroup(PVDesignApplication app, decimal power, int nStrings, string model)
        {
            bool group = false;
            // The same first four steps as any run, followed by a step that reads the insulation
            // check.
            Drive(() => app.WizardSystem(), SystemWizardRun("Roma", power, 0, false).Take(4).Concat(new[] {
                On<DialogExtWizardSystem>(f =>
                {
                    GridView fields = F<GridView>(f, "gridViewGrid");
                    for (int i = 0; i < fields.RowCount; i++)
                        if (Convert.ToInt32(fields.GetRowCellValue(i, fields.Columns["NStrings"])) == nStrings) fields.FocusedRowHandle = i;
                    Next(f);
                    GridView inverters = F<GridView>(F<CompatibleInverterControl>(f, "compatileInverter"), "gridViewInverter");
                    for (int i = 0; i < inverters.RowCount; i++)
                        if ((string)inverters.GetRowCellValue(i, inverters.Columns["Model"]) == model) inverters.FocusedRowHandle = i;
                    WizardControl wizard = F<WizardControl>(f, "wizardControl");
                    // Next is pressed at most 10 times, until the panels page is reached.
                    for (int i = 0; i < 10 && wizard.SelectedPage != F<WizardPage>(f, "wizardPagePanelsSection"); i++) Next(f);
                    Assert.Same(F<WizardPage>(f, "wizardPagePanelsSection"), wizard.SelectedPage);
                    // The check box's state is read before Cancel, and the method returns it.
                    group = F<CheckEdit>(f, "checkEditInsulationGroup").Checked;
                    F<Button>(wizard, "cancel").PerformClick();
                }) }).ToArray());
            return group;
        }

        [Fact]
        public void SystemWizardProposesTheInsulationGroupOnlyForAnInverterOffTheNetVoltage()
        {
            PVDesignApplication app = StartApp();
            Assert.Equal(0, app.NewProject(ProjectType.Design_GridConnected, app.NewSolver()));
            // the user's copy of a single-phase 230 V inverter giving 240 V
            PVInverterFeature inverter = new PVInverterFeature();
            Assert.True(app.InvertersDB.AssignInverter("SMA", "Sunny Boy 3000TL-21", inverter));
            // The copy is saved under a new model name with 240 V output.
            inverter.Model = "Sunny Boy 3000TL-21 240V";
            inverter.OutputVoltageAC = 240;
            Assert.True(app.InvertersDB.NewInverter(inverter));

            // 3 kW single-phase, 9.5 kW three-phase
            Assert.False(SystemWizardInsulationGroup(app, 3m, 1, "Sunny Boy 3000TL-21"));
            Assert.True(SystemWizardInsulationGroup(app, 3m, 1, "Sunny Boy 3000TL-21 240V"));
            // A 10 kW run with two strings and a three-phase model gives no group.
            Assert.False(SystemWizardInsulationGroup(app, 10m, 2, "Sunny Tripower 10000TL"));
            app.Close();
        }
    }
}
