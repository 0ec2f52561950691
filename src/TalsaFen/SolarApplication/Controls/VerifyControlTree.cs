/*
 * Shows verification results in a tree. The constructor sets the VrManager's output to write into
 * the tree list, so each Run fills that tree, and ExecuteVerify sets the project before running.
 * The four radio choices set the output filter and rerun the check. The context menu opens only
 * when the first selected node's Tag holds a PVElement, and its item asks the project's owning
 * application to show that element's settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;

using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Verifications;
using static TalsaFen.SolarApplication.Verifications.VrOutput;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class VerifyControlTree : UserControl
    {
        VrManager vManager;

        public VerifyControlTree(VrManager vm, bool showfilters)
        {
            InitializeComponent();
            vManager = vm;

            // This must come after InitializeComponent, because treeListVerify is created there.
            vManager.Output = new VrOutputOnTreeList(treeListVerify);

            // Workaround (XtraTreelist bug)
            contextMenuStrip.Parent = this.ParentForm;    
            panelControlFilters.Visible = showfilters;

            // 130509: Click nel controltree dava errore di troppi puntatori controltree in app.activecontrol
            this.ActiveControl = treeListVerify;
        }

        public void ExecuteVerify(PVProject project)
        {
            vManager.Project = project;
            vManager.Run();
        }

        private void LinkToPVElement_Click(object sender, EventArgs e)
        {
            // Opening cancels the menu unless a node is selected and its Tag is a PVElement, so
            // Selection[0] and this cast rely on that check.
            TreeListNode node = treeListVerify.Selection[0];
            PVElement e1 = (PVElement)node.Tag;
            if (vManager.Project != null && e1 != null)
            {
                vManager.Project.OwnerApplication.ShowPVElemSettings(e1.Type, e1.Id);
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            var node = treeListVerify.Selection.Count > 0 ? treeListVerify.Selection[0] : null;
            PVElement e1 = node != null ? node.Tag as PVElement : null;
            e.Cancel = (e1 == null);
        }

        public TreeList TreeControl
        {
            get { return this.treeListVerify; }
        }

        private void radioGroupFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = radioGroupFilters.SelectedIndex;
            // SelectedIndex is -1 when no item is selected, so the filter stays as it is and
            // nothing reruns.
            if (i < 0) return;

            if (i == 0)
            {
                vManager.Output.Filter = VrOutputFilter.All;
            }
            else if (i == 1)
            {
                vManager.Output.Filter = VrOutputFilter.Ok;
            }
            else if (i == 2)
            {
                vManager.Output.Filter = VrOutputFilter.Errors;
            }
            else if (i == 3)
            {
                vManager.Output.Filter = VrOutputFilter.Warnings;
            }

            // Runs the verification again with the new filter in place.
            vManager.Run();
        }

    }
}
