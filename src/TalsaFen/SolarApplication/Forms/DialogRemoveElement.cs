using System;
using System.Collections;
using System.Windows.Forms;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Mostra gli elementi da eliminare e, su Ok, li elimina dal sistema del progetto.
    /// </summary>
    public partial class DialogRemoveElement : BaseDialog
    {
        #region Atributos privados
        private ArrayList  elements;
        private PVProject  Project;
        private bool       showLinked;
        #endregion

        #region Constructor
        /// <summary>
        /// With showLinked the list also shows, under each element, the elements linked to it,
        /// which go with it (an AC panel hands its own on to its parent instead).
        /// </summary>
        public DialogRemoveElement(ArrayList elems, PVProject project, bool showLinked)
        {
            InitializeComponent();
            this.elements   = elems;
            this.Project    = project;
            this.showLinked = showLinked;
            labelControlElements.Text = Messages.TEXT_ElementSys + ":";

            foreach (PVElement elem in elements)
            {
                if (elem != null)
                    treeViewElements.Nodes.Add(MakeNode(elem));
            }
            treeViewElements.ExpandAll();
        }
        #endregion

        #region Private methods
        private TreeNode MakeNode(PVElement elem)
        {
            TreeNode node = new TreeNode(elem.Name);
            if (showLinked && elem.Type != PVElementType.PanelAC)
            {
                for (int i = 0; i < elem.NLinkedElements; i++)
                    node.Nodes.Add(MakeNode(elem.GetLinkedElement(i)));
            }
            return node;
        }
        #endregion

        #region Thread Invoked Callbacks
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The net is the root of the system and is never removed.
            foreach (PVElement elem in elements)
            {
                if (elem != null && elem.Type != PVElementType.Net)
                    Project.System.Remove(elem);
            }
        }
        #endregion
    }
}
