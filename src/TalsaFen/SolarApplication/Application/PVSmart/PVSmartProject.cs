/*
 * Extends the base project with its own file extension and a field manager. The manager starts
 * empty in the constructor. After the base class has opened a file with status zero, the manager
 * is rebuilt from the loaded System, and a failed rebuild turns the open into an invalid result.
 * The project type is chosen from the runtime type of the system passed in.
 */
using System;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.IO;

namespace TalsaFen.SolarApplication.Application.PVSmart {
    /// <summary>
    /// Grid-connected or stand-alone project variant that also keeps a field manager rebuilt from
    /// the system on open.
    /// </summary>
    [Serializable]
    public class PVSmartProject : PVProject {
        protected PVFieldManager fieldManager;


        /// <summary>
        /// Any system that is not a PVSystemStandalone, or derived from it, is recorded as
        /// Smart_GridConnected.
        /// </summary>
        public PVSmartProject(PVApplication app, PVSystem sys)
            : base(app, sys, sys is PVSystemStandalone ? ProjectType.Smart_Standalone : ProjectType.Smart_GridConnected) {
            Init();
        }

        private void Init() {
            fieldManager = new PVFieldManager();
        }

        public override string FileExt { get { return ".pvs"; } }

        public PVFieldManager FieldManager { get { return fieldManager; } }

        public override void ExecuteSave(string fileName, string workDirectory, ref int status) {
            base.ExecuteSave(fileName, workDirectory, ref status);

            if (status == 0) {
                bool ret = true;

                status = (ret ? 0 : 8);
                if (status == 8) // Gestione nome file in modo errato
                    lNoName = true;
            }
        }


        protected override void ExecuteOpen(string fileName, string workDirectory, ref int status) {
            base.ExecuteOpen(fileName, workDirectory, ref status);
            if (status == 0) {
                bool ret = true;                

                // The non-short-circuit & always runs Regen. A false result makes the open end as
                // OPEN_EXEC_INVALID with lNoName set.
                ret = ret & fieldManager.Regen(this.System);

                // Reports open progress at step 0 of NStepProgressOpen once the rebuild has run,
                // whether or not it succeeded.
                Event(PVApplicationNotifications.OpenProgress, 0, NStepProgressOpen);


                status = (ret ? OPEN_EXEC_SUCCESS : PVProject.OPEN_EXEC_INVALID);
                if (status == PVProject.OPEN_EXEC_INVALID) // Gestione nome file in modo errato
                    lNoName = true;
            }
        }

    }
}
