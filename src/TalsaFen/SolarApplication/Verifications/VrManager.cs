using System.Collections;

using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Verifications
{
    /// <summary>
    /// Runs the verifications of a project and prints each result to an output.
    /// </summary>
    public class VrManager
    {
        private PVProject project;
        private VrOutput output;

        public VrManager(PVProject p, VrOutput o)
        {
            project = p;
            output = o;
        }

        public PVProject Project
        {
            get { return project; }
            set { project = value; }
        }

        public VrOutput Output
        {
            get { return output; }
            set { output = value; }
        }

        /// <summary>
        /// New verifications for each run, since a Verify keeps the messages of its runs.
        /// </summary>
        protected virtual ArrayList NewVerifications()
        {
            ArrayList list = new ArrayList();
            list.Add(new VerifyInverterVoltage());
            list.Add(new VerifyInverterCurrent());
            // The ratio bounds are read from the project on every run, so changes to its
            // properties apply to the next Run.
            list.Add(new VerifyInverterPower(Project.Properties.InverterPRatio.Min, Project.Properties.InverterPRatio.Max));
            return list;
        }

        public void Run()
        {
            Output.Start();
            // Results are printed in list order. If a Verify throws, the loop stops and Output.End
            // is not called.
            foreach (Verify v in NewVerifications())
            {
                VrResult result = v.Execute(Project);
                Output.Print(v, result);
            }
            Output.End();
        }
    }

    /// <summary>
    /// Verifications of a design project: inverters, electric components, cables and system.
    /// </summary>
    public class VrManagerDesigner : VrManager
    {
        public VrManagerDesigner(PVProject p, VrOutput o) : base(p, o)
        {
        }

        /// <summary>
        /// The base inverter checks come first, then these, and the output keeps that order.
        /// </summary>
        protected override ArrayList NewVerifications()
        {
            ArrayList list = base.NewVerifications();
            list.Add(new VerifyElectricBreaker());
            list.Add(new VerifyElectricSwitch());
            list.Add(new VerifyElectricFuse());
            list.Add(new VerifyElectricDiode());
            list.Add(new VerifyElectricDischarger());
            list.Add(new VerifyElectricTransformer());
            list.Add(new VerifyCableCapacity());
            list.Add(new VerifyCableDropVoltage(Project.Properties.CableMaxDownVoltage));
            // Cables and the whole system are checked against the same maximum voltage drop.
            list.Add(new VerifySystemDropVoltage(Project.Properties.CableMaxDownVoltage));
            list.Add(new VerifySystemWarnings());
            return list;
        }
    }
}
