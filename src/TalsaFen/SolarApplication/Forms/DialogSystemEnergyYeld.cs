/*
 * Shows the PV system as a tree, with each element's energy yield, power, module count and share
 * of the annual total. The constructor binds the solver to the project's system and then builds
 * the tree. MakeSystemTreeEnergyYield caches the annual total and starts a Navigator scan, handing
 * it NotifyScanSystemTree as the callback. For each element it is given, the callback gets
 * formatted values from GetElemData, appends a row under the owner node and returns the new node
 * to the scan. The print button previews the tree as a landscape document.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PVSolvers;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.Drawing.Drawing2D;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogSystemEnergyYeld : BaseDialog
    {
        private PVApplication app;
        private PVSystem system;
        /// <summary>
        /// The annual total is the denominator for every percentage and the value shown on the Net
        /// row. It must be read before the scan starts.
        /// </summary>
        private double energyYieldAnnual;
        private PVSolver solver = new PVSolver();

        public DialogSystemEnergyYeld(PVApplication a)
        {
            app = a;
            system = app.Project.System;

            InitializeComponent();

            // The image list is filled here before the tree is built, because NotifyScanSystemTree
            // assigns image indices into it.
            Tools.MakeSysTreeImageList(imageList);
            // The solver needs the system before the tree is built, since both the annual total
            // and each element's yield come from it.
            solver.System = system;
            MakeSystemTreeEnergyYield();
        }

        /// <summary>
        /// Counts the modules under an element with a fresh Navigator.
        /// </summary>
        private int GetNChildModules(PVElement elem)
        {
            Navigator navigator = new Navigator();
            return navigator.GetNChildModules(elem);
        }

        // RECUPERA I DATI DEL SOTTOSISTEMA
        private void GetElemData(PVElement elem,
            out string energyYield,
            out string energyYieldPerc,
            out string power,
            out string nmod)
        {
            double EnergyYield = 0;
            double EnergyYieldPerc = 0;
            double Power = 0;
            int NModules = 0;

            // Every element gets the solver's yield except Net, which takes the system total
            // below. Types not listed keep a power and module count of 0.
            EnergyYield = solver.GetEnergyYield(elem);

            // STRINGA
            if (elem.Type == PVElementType.String)
            {
                Power = ((PVString)elem).Power;
                NModules = ((PVString)elem).NModules;
            }
            else if (elem.Type == PVElementType.PanelDC)
            {
                Power = ((PVPanelDC)elem).Power;
                // For panels and inverters the module count is summed from the elements beneath
                // them.
                NModules = GetNChildModules(elem);  //N moduli sottoposti
            }
            else if (elem.Type == PVElementType.PanelAC)
            {
                Power = ((PVPanelAC)elem).Power;
                NModules = GetNChildModules(elem);
            }
            else if (elem.Type == PVElementType.Inverter)
            {
                Power = ((PVInverter)elem).PowerInDC;
                NModules = GetNChildModules(elem);
            }
            else if (elem.Type == PVElementType.Net)
            {
                // The Net row shows system totals, so its share is 100% whenever the total is
                // positive.
                EnergyYield = energyYieldAnnual;
                Power = system.PowerDC;
                NModules = system.NModules;
            }

            // A zero or negative total leaves the share at 0 and avoids a division by zero. For
            // example, 1500 out of a 6000 kWh total gives 25.00.
            if (energyYieldAnnual > 0)
                EnergyYieldPerc = (100 * EnergyYield) / energyYieldAnnual;

            // With "n2", 1234.5 becomes "1,234.50" under en-US; the separators follow the current
            // culture.
            energyYield = string.Format("{0:n2}", EnergyYield);
            energyYieldPerc = string.Format("{0:n2}", EnergyYieldPerc);
            power = string.Format("{0:n2}", Power);
            nmod = NModules.ToString();
        }

        private void MakeSystemTreeEnergyYield()
        {
            Navigator navigator = new Navigator();
            
            energyYieldAnnual = solver.EnergyYieldAnnual;

            // Clearing first keeps a rebuild from duplicating rows.
            treeListSystem.ClearNodes();
            // A null owner makes the top-level elements root rows.
            object ownerNode = null;
            navigator.ScanSystemTree(system, null, ownerNode, new NotifyNavigatorScanSystemTree(NotifyScanSystemTree));

            treeListSystem.ExpandAll();
        }

        private object NotifyScanSystemTree(PVElement elem, object ownerNode)
        {
            int i = -1;
            TreeListNode appoNode;

            string treeListColumnDesc = elem.Name;
            string energyYield = "";
            string energyYieldPerc = "";
            string nmod = "";
            string power = "";

            GetElemData(elem, out energyYield, out energyYieldPerc, out power, out nmod);

            // The value order must match the column order set in the designer: name, yield, power,
            // modules, share.
            treeListSystem.AppendNode(new object[] {
                treeListColumnDesc,
                energyYield,
                power,
                nmod,
                energyYieldPerc},
                (TreeListNode)ownerNode);

            // At root level the tree's first node is taken; under an owner, its last child is the
            // row just appended.
            if (ownerNode == null)
                appoNode = treeListSystem.Nodes.FirstNode;
            else
                appoNode = ((TreeListNode)ownerNode).LastNode;

            // These indices point into the image list filled by Tools.MakeSysTreeImageList. Other
            // types keep -1.
            switch (elem.Type)
            {
                case PVElementType.PanelAC:
                    i = 4;
                    break;
                case PVElementType.Net:
                    i = 3;
                    break;
                case PVElementType.Inverter:
                    i = 0;
                    break;
                case PVElementType.PanelDC:
                    i = 2;
                    break;
                case PVElementType.String:
                    i = 1;
                    break;
            }
            appoNode.ImageIndex = i;
            appoNode.SelectImageIndex = i;

            return appoNode;
        }

        private void simpleButtonPrint_Click(object sender, EventArgs e)
        {
            // Any exception while building or previewing the document is caught and dropped, so
            // nothing is shown to the user.
            try
            {
                // The link renders the tree through the printingSystem component created in the
                // designer.
                PrintableComponentLink pcl = new PrintableComponentLink(this.printingSystem);

                pcl.Landscape = true;

                pcl.Component = this.treeListSystem;
                pcl.CreateDocument();
                pcl.ShowPreviewDialog();
            }
            catch (Exception)
            {
            }
        }
    }
}
