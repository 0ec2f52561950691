/*
 * Drives the system tree of the PV design page. It builds a TreeList from the project's element
 * hierarchy, matches the selection to element types and property pages, and turns drag-and-drop,
 * cut, copy and paste into copy, move or tree-copy operations on Project.System. Each tree node
 * carries its PVElement in Tag, and the helpers that read Tag, compare selection types and search
 * nodes support every handler. A drop only records dropElemSrc and dropElemTarget and opens a
 * context menu; the menu item chosen afterwards confirms, performs the change and clears them.
 * After a change the page is refreshed and the affected element is found again by searching the
 * rebuilt nodes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Windows;
using TalsaFen.Solar.Radiaction.Shades;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections;

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public partial class SystemDesignPageControl : UserControl
    {
        /// <summary>
        /// Runs the shared edit handler with updateOnValueChange cleared, then sets the flag back
        /// to true, so one handler serves both the updating and the non-updating controls.
        /// </summary>
        private void Control_EditValueChangedNoUpdate(object sender, EventArgs e)
        {
            updateOnValueChange = false;
            Control_EditValueChanged(sender, e);
            updateOnValueChange = true;
        }

        /// <summary>
        /// Renames the single selected element from a text control whose Tag holds the name of the
        /// property to set. Nothing happens when several nodes or none are selected.
        /// </summary>
        private void ElementName_EditValueChanged(object sender, EventArgs e)
        {
            Control SourceControl = (Control)sender;
            TreeListMultiSelection sel = treeListSystem.Selection;
            if (sel.Count == 1)
            {
                PropertyInfo info = null;
                if (SourceControl != null && SourceControl.Tag != null)
                {
                    // The Tag must be a string property name; any other Tag type throws here,
                    // outside the try block.
                    string elementPropertyName = (string)SourceControl.Tag;
                    try
                    {
                        PVElement element = GetNodeElement(sel[0]);
                        // Old messages are cleared first, so a name that was rejected earlier
                        // stops showing its error once the text is valid or unchanged.
                        dxErrorProvider.ClearErrors();
                        if (element.Name != SourceControl.Text)
                        {
                            // A new name is accepted only when no element of the same type already
                            // has it and it is not blank after trimming. For example, renaming a
                            // string to a name another string already uses sets MSG_ExistName,
                            // while a name held by an inverter is still allowed for a string.
                            if (Project.System.GetByName(SourceControl.Text, element.Type) == null &&
                                SourceControl.Text.Trim() != "")
                            {
                                info = element.PropertyInfoElement(elementPropertyName);
                                // The property is set through reflection, and column 0 of the node
                                // is updated as well, so the tree label matches the element
                                // without a rebuild.
                                info.SetValue(element, SourceControl.Text, null);
                                sel[0].SetValue(0, SourceControl.Text);
                            }
                            else
                            {
                                if (SourceControl.Text.Trim() == "")
                                {
                                    dxErrorProvider.SetError(SourceControl, Messages.MSG_EmptyNameNotAllowed);
                                }
                                else
                                {
                                    dxErrorProvider.SetError(SourceControl, Messages.MSG_ExistName);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// Assigns the shade chosen in the context-menu combo box to every string under each
        /// selected node, once the user confirms.
        /// </summary>
        private void toolStripComboBoxShades_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = toolStripComboBoxShades.SelectedIndex;
            if (index != -1 && treeListSystem.Selection.Count > 0)
            {
                // The combo item text is used as the key for the project's observation-shade list,
                // so the items must be the shade names.
                ObservationShades os = Project.System.ListObservationShades.Get((string)toolStripComboBoxShades.Items[index]);

                if (os != null)
                {
                    // The tree's context menu is closed before the confirmation dialog opens, so
                    // the menu is not left open behind the dialog.
                    contextMenuStripTree.Close(ToolStripDropDownCloseReason.ItemClicked);
                    if (MessageWin.Confirm(Messages.QUESTION_AssignShading, os.Name))
                    {
                        Navigator navigator = new Navigator();
                        for (int i = 0; i < treeListSystem.Selection.Count; i++)
                        {
                            PVElement element = GetNodeElement(treeListSystem.Selection[i]);
                            // For each selected element the navigator is asked for the String
                            // elements under it, and the loop casts each result to PVString.
                            // Selecting an inverter therefore shades all of its strings, and
                            // selecting a string shades that string.
                            ArrayList li = navigator.TreeList(element, null, PVElementType.String);
                            foreach (PVElement item in li)
                            {
                                ((PVString)item).ObservationShades = os;
                            }
                        }
                        UpdateSummary();
                    }
                    // The combo goes back to its first entry, so picking the same shade again
                    // changes the index and raises this event again.
                    toolStripComboBoxShades.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns PVElementType.Null for a null node or a node without a Tag, so callers can test
        /// types without checking for null.
        /// </summary>
        private PVElementType GetNodeElementType(TreeListNode node)
        {
            PVElementType eType = PVElementType.Null;
            if (node != null && node.Tag != null)
            {
                eType = ((PVElement)node.Tag).Type;
            }
            return eType;
        }

        /// <summary>
        /// Returns the PVElement stored in the node's Tag, or null when the node or its Tag is
        /// missing.
        /// </summary>
        private PVElement GetNodeElement(TreeListNode node)
        {
            PVElement element = null;
            if (node != null && node.Tag != null)
            {
                element = (PVElement)node.Tag;
            }
            return element;
        }

        /// <summary>
        /// Depth-first search for the node whose Tag equals element. It starts at rootNode and
        /// walks that node's following siblings too; a node's children are searched before the node
        /// itself is compared. Returns null when element is null or no node matches.
        /// </summary>
        private TreeListNode GetNodeTree(PVElement element, TreeListNode rootNode)
        {
            TreeListNode lnode = null;
            if (element != null)
            {
                TreeListNode node = rootNode;
                while (node != null)
                {
                    if (node.HasChildren)
                    {
                        // The result of the child search overwrites lnode; a null result lets the
                        // loop go on to compare this node and then its next sibling.
                        lnode = GetNodeTree(element, node.FirstNode);
                    }
                    if (lnode != null)
                    {
                        break;
                    }
                    else if (element.Equals((PVElement)node.Tag))
                    {
                        lnode = node;
                        break;
                    }
                    node = node.NextNode;
                }
            }
            return lnode;
        }

        /// <summary>
        /// Same depth-first search, but it matches on element type and id instead of object
        /// equality. UpdateTree uses it because the rebuilt nodes hold freshly attached elements.
        /// Every visited node must have a PVElement Tag, since the Tag is cast without a null
        /// check.
        /// </summary>
        private TreeListNode GetNodeTree(PVElementType eType, ulong eId, TreeListNode rootNode)
        {
            TreeListNode lnode = null;
            TreeListNode node = rootNode;
            while (node != null)
            {
                if (node.HasChildren)
                {
                    lnode = GetNodeTree(eType, eId, node.FirstNode);
                }
                if (lnode != null)
                {
                    break;
                }
                else if (eType == ((PVElement)node.Tag).Type &&
                          eId == ((PVElement)node.Tag).Id)
                {
                    lnode = node;
                    break;
                }
                node = node.NextNode;
            }
            return lnode;
        }

        /// <summary>
        /// Selected elements attribute 
        /// </summary>
        private ArrayList SelectedElementsList
        {
            get
            {
                ArrayList rArr = new ArrayList();
                for (int i = 0; i < treeListSystem.Selection.Count; i++)
                {
                    rArr.Add(GetNodeElement(treeListSystem.Selection[i]));
                }
                return rArr;
            }
        }

        /// <summary>
        /// focus element 
        /// </summary>
        private PVElement SelectedElement
        {
            get
            {
                PVElement el = null;
                if (treeListSystem.Selection.Count > 0)
                {
                    el = GetNodeElement(treeListSystem.Selection[0]);
                }
                return el;
            }
        }

        /// <summary>
        /// Returns the type shared by all selected nodes, or PVElementType.Null when the selection
        /// is empty or mixed. For example, two strings and an inverter give Null, while three
        /// strings give String. Editing, dragging and copying all depend on this check.
        /// </summary>
        private PVElementType GetSelectionElementType(TreeListMultiSelection selection)
        {
            PVElementType eType = PVElementType.Null;
            if (selection.Count > 0)
            {
                PVElementType type0 = GetNodeElementType(selection[0]);
                bool ok = true;
                for (int i = 0; i < selection.Count; i++)
                {
                    ok = ok && (type0 == GetNodeElementType(selection[i]));
                }
                if (ok)
                {
                    eType = type0;
                }
            }
            return eType;
        }

        /// <summary>
        /// Picks the property tab page for the common type of the selection. It returns null for an
        /// empty or mixed selection and for any type that has no case here.
        /// </summary>
        private XtraTabPage ShowElementPage(TreeListMultiSelection selection)
        {
            XtraTabPage xTabPage = null;
            PVElementType selType = GetSelectionElementType(selection);
            if (selType != PVElementType.Null)
            {
                switch (selType)
                {
                    case PVElementType.Net:
                        {
                            xTabPage = xtraTabPageNet;
                            break;
                        }
                    case PVElementType.Inverter:
                        {
                            xTabPage = xtraTabPageInverter;
                            break;
                        }
                    case PVElementType.PanelDC:
                        {
                            xTabPage = xtraTabPagePanel;
                            break;
                        }
                    case PVElementType.String:
                        {
                            xTabPage = xtraTabPageString;
                            break;
                        }
                    case PVElementType.PanelAC:
                        {
                            xTabPage = xtraTabPagePanelAC;
                            break;
                        }
                }
            }
            return xTabPage;
        }

        /// <summary>
        /// Unless the project allows single strings to be modified, each selected string pulls all
        /// String siblings under the same parent into the selection. This keeps parallel strings
        /// edited together.
        /// </summary>
        private void SelectParallelStrings(TreeListMultiSelection selection)
        {
            if (!Project.Properties.ModifySingleString)
            {
                if (selection.Count > 0 && GetSelectionElementType(selection) == PVElementType.String)
                {
                    for (int i = 0; i < selection.Count; i++)
                    {
                        TreeListNode node = selection[i];

                        if (node != null)
                        {
                            TreeListNode node0 = node.ParentNode;
                            if (node0 != null)
                            {
                                // The scan starts at the parent's first child so that earlier
                                // siblings are also selected, and it skips any sibling that is not
                                // a String.
                                node = node0.FirstNode;
                                while (node != null)
                                {
                                    if (GetNodeElementType(node) == PVElementType.String)
                                    {
                                        node.Selected = true;
                                    }
                                    node = node.NextNode;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unless single-string editing is allowed, a single selected non-string node is replaced
        /// in the selection by all the String nodes under it. When the navigator finds no strings,
        /// the original selection stays.
        /// </summary>
        private void SelectStringsIN(TreeListMultiSelection selection)
        {
            if (!Project.Properties.ModifySingleString)
            {
                if (selection.Count == 1 && GetSelectionElementType(selection) != PVElementType.String)
                {
                    TreeListNode node = selection[0];
                    PVElement element = GetNodeElement(node);
                    if (element != null)
                    {
                        Navigator navigator = new Navigator();
                        ArrayList el = navigator.TreeList(element, null, PVElementType.String);
                        if (el.Count > 0)
                        {
                            selection.Clear();
                            foreach (PVElement item in el)
                            {
                                // The lookup starts at the selected node, so the strings the
                                // navigator returns are searched for within that node's subtree
                                // and its following siblings.
                                TreeListNode n = GetNodeTree(item, node);
                                n.Selected = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the owning application to show the element in the layout view, and only when
        /// exactly one node is selected.
        /// </summary>
        private void MenuItemViewInLayout_Click(object sender, EventArgs e)
        {
            if (treeListSystem.Selection.Count == 1)
            {
                TreeListNode node = treeListSystem.Selection[0];
                PVElement element = (PVElement)node.Tag;
                if (element != null)
                {
                    Project.OwnerApplication.ShowPVElemLayout(element);
                }
            }
        }

        /// <summary>
        /// Fills the tree by letting the navigator walk Project.System from ownerElement and call
        /// NotifyScanSystemTree for each element it visits. Passing null for both node and element
        /// builds the whole tree from the root.
        /// </summary>
        private void MakeSystemTree(TreeListNode ownerNode, PVElement ownerElement)
        {
            Navigator navigator = new Navigator();
            navigator.ScanSystemTree(Project.System, ownerElement,
                        ownerNode, new NotifyNavigatorScanSystemTree(NotifyScanSystemTree));
        }

        /// <summary>
        /// Scan callback: appends a node for elem under ownerNode, sets its icon and Tag, and
        /// returns the new node. The return type is object, matching the callback delegate.
        /// </summary>
        private object NotifyScanSystemTree(PVElement elem, object ownerNode)
        {
            TreeListNode node;
            int img = -1;
            // AppendNode is given only the name column. The node it creates is then looked up
            // again, rather than taken from a return value.
            treeListSystem.AppendNode(new object[] { elem.Name }, (TreeListNode)ownerNode);
            // A root-level append is taken to be the tree's first top-level node, which holds only
            // while the tree starts empty and gets a single root. A child is the owner's last
            // child, because it was just appended.
            if (ownerNode == null)
                node = treeListSystem.Nodes.FirstNode;
            else
                node = ((TreeListNode)ownerNode).LastNode;
            // The image index is fixed by element type: 0 inverter, 1 string, 2 DC panel, 3 net, 4
            // AC panel. Any other type keeps -1.
            switch (elem.Type)
            {
                case PVElementType.PanelAC:
                    img = 4;
                    break;
                case PVElementType.Net:
                    img = 3;
                    break;
                case PVElementType.Inverter:
                    img = 0;
                    break;
                case PVElementType.PanelDC:
                    img = 2;
                    break;
                case PVElementType.String:
                    img = 1;
                    break;

            }
            node.ImageIndex = img;
            node.SelectImageIndex = img;
            node.Tag = elem;
            return node;
        }

        /// <summary>
        /// Rebuilds all tree nodes from the project and restores the previous selection. When repos
        /// is true, the reselected node is scrolled to the top; otherwise the old scroll position
        /// is kept.
        /// </summary>
        private void UpdateTree(bool repos)
        {
            PVNet net = ((PVSystemGrid)Project.System).Net;
            // The net element's name is reset to the localized text before the rebuild, so the
            // root label follows the current language.
            net.Name = Messages.TEXT_ElectricNet;
            int lastIndexTop = treeListSystem.TopVisibleNodeIndex;
            // The selected node and the top visible index are captured before ClearNodes discards
            // every node.
            TreeListNode node = treeListSystem.Selection[0];
            // BeginUnboundLoad and EndUnboundLoad bracket the rebuild, so the TreeList takes in
            // all appended nodes as one batch.
            treeListSystem.BeginUnboundLoad();
            treeListSystem.ClearNodes();
            MakeSystemTree(null, null);
            treeListSystem.EndUnboundLoad();
            treeListSystem.ExpandAll();
            TreeListNode lnode = null;
            if (node != null)
            {
                // The old node object no longer belongs to the tree, so its element's type and id
                // are used to find the matching new node.
                lnode = GetNodeTree(((PVElement)node.Tag).Type,
                   ((PVElement)node.Tag).Id, treeListSystem.Nodes.FirstNode);
            }
            if (lnode != null)
            {
                treeListSystem.Selection.Clear();
                treeListSystem.Selection.Add(lnode);
                treeListSystem.FocusedNode = lnode;
                if (repos)
                {
                    treeListSystem.TopVisibleNodeIndex = treeListSystem.GetVisibleIndexByNode(lnode);
                }
                else
                {
                    treeListSystem.TopVisibleNodeIndex = lastIndexTop;
                }
            }
            else
            {
                // When the previous element no longer exists, selection and focus fall back to the
                // first top-level node.
                treeListSystem.Selection.Clear();
                treeListSystem.Selection.Add(treeListSystem.Nodes.FirstNode);
                treeListSystem.FocusedNode = treeListSystem.Nodes.FirstNode;
            }
        }

        /// <summary>
        /// Combines the system's move and copy rules into one action for nd selected elements. A
        /// null element, a null target, or dropping an element on itself gives Nothing. For
        /// example, when copy is allowed but move is not, the result is Copy; when both are allowed
        /// it is CopyAndMove.
        /// </summary>
        private ActionDrag CanDrag(PVElement elem, PVElement elemTarget, int nd)
        {
            ActionDrag action = ActionDrag.Nothing;
            if (elem != null && elemTarget != null && elem != elemTarget)
            {
                bool moveState = PVSystem.CheckMove(elem, elemTarget, nd);
                bool copyState = PVSystem.CheckCopy(elem, elemTarget, nd);
                if (copyState && moveState)
                {
                    action = (ActionDrag.CopyAndMove);
                }
                else if (copyState)
                {
                    action = ActionDrag.Copy;
                }
                else if (moveState)
                {
                    action = (ActionDrag.Move);
                }
            }
            return action;
        }
        
        /// <summary>
        /// Reads the dragged TreeListNode from the drag data, which must be a DataObject holding a
        /// TreeListNode.
        /// </summary>
        private TreeListNode GetDragDropNode(DragEventArgs e)
        {
            DataObject dao = (DataObject)e.Data;
            TreeListNode dragDropNode = (TreeListNode)dao.GetData(typeof(TreeListNode));
            return dragDropNode;
        }

        /// <summary>
        /// Drag events report screen coordinates, so they are converted to tree client coordinates
        /// before hit-testing. The result is null when the point is over no node.
        /// </summary>
        private TreeListNode GetDragTargetNode(int x, int y)
        {
            Point p = treeListSystem.PointToClient(new Point(x, y));
            TreeListNode dragTargetNode = treeListSystem.CalcHitInfo(p).Node;
            return dragTargetNode;
        }

        /// <summary>
        /// Shows the allowed drop effect while hovering. CopyAndMove maps to All, so the cursor
        /// accepts either operation.
        /// </summary>
        private void treeListSystem_DragOver(object sender, DragEventArgs e)
        {
            PVElement dragElement = GetNodeElement(GetDragDropNode(e));
            PVElement targetElement = GetNodeElement(GetDragTargetNode(e.X, e.Y));
            ActionDrag action = CanDrag(dragElement, targetElement, treeListSystem.Selection.Count);
            switch (action)
            {
                case ActionDrag.Nothing:
                    {
                        e.Effect = DragDropEffects.None;
                        break;
                    }
                case ActionDrag.Move:
                    {
                        e.Effect = DragDropEffects.Move;
                        break;
                    }
                case ActionDrag.Copy:
                    {
                        e.Effect = DragDropEffects.Copy;
                        break;
                    }
                case ActionDrag.CopyAndMove:
                    {
                        e.Effect = DragDropEffects.All;
                        break;
                    }
            }
        }

        /// <summary>
        /// The drop does not change the system itself. It records source and target, enables the
        /// menu items the rules allow, and shows the drag menu, whose handlers do the work.
        /// </summary>
        private void treeListSystem_DragDrop(object sender, DragEventArgs e)
        {
            PVElement dragElement = GetNodeElement(GetDragDropNode(e));
            PVElement targetElement = GetNodeElement(GetDragTargetNode(e.X, e.Y));
            int selcount = treeListSystem.Selection.Count;
            ActionDrag action = CanDrag(dragElement, targetElement, selcount);
            if (action != ActionDrag.Nothing)
            {
                dropElemSrc = dragElement;
                dropElemTarget = targetElement;

                // Copying a whole tree is offered only for a single copyable element that has
                // linked elements, for example an inverter with strings under it.
                bool action2 = (action == ActionDrag.Copy || action == ActionDrag.CopyAndMove) && selcount == 1
                                && dragElement.NLinkedElements > 0;

                copyToolStripMenuItem.Enabled = (action == ActionDrag.Copy || action == ActionDrag.CopyAndMove) ? true : false;
                moveToolStripMenuItem.Enabled = (action == ActionDrag.Move || action == ActionDrag.CopyAndMove) ? true : false;
                copytreeToolStripMenuItem.Enabled = action2;

                contextMenuStripDrag.Show(new Point(e.X, e.Y));
            }
            // The effect is reset to None so that the TreeList does not move or copy the node on
            // its own.
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Nets can never be dragged, and an AC panel only when it is not the general panel. Any
        /// other node needs a selection of a single type; for example, a string dragged with an
        /// inverter also selected is refused.
        /// </summary>
        private void treeListSystem_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            PVElement element = GetNodeElement(e.Node);
            if (element.Type == PVElementType.Net)
            {
                e.CanDrag = false;
            }
            else if (element.Type == PVElementType.PanelAC)
            {
                e.CanDrag = !((PVPanelAC)element).IsGeneralpanel();
            }
            else
            {
                if (GetSelectionElementType(treeListSystem.Selection) == PVElementType.Null)
                {
                    e.CanDrag = false;
                    return;
                }
                e.CanDrag = true;
            }
        }

        private void treeListSystem_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the page, then selects and focuses the drop target's node again, found by
        /// element equality starting from the first root.
        /// </summary>
        private void AfterDragDropUpdate()
        {
            PageUpdateLocale(true);
            if (dropElemTarget != null)
            {
                treeListSystem.Selection.Clear();
                TreeListNode lnode = GetNodeTree(dropElemTarget, treeListSystem.Nodes[0]);
                if (lnode != null)
                {
                    treeListSystem.Selection.Add(lnode);
                    treeListSystem.SetFocusedNode(lnode);
                }
            }
        }

        /// <summary>
        /// Copies every element of selection to elemTarget after asking the user. The move-and-copy
        /// rules are checked again here because the call can come from the drag menu or from a
        /// clipboard paste some time after the selection was made.
        /// </summary>
        private void ExecuteCopyDrop(TreeListMultiSelection selection, PVElement elemSrc, PVElement elemTarget)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (PVSystem.CheckCopy(elemSrc, elemTarget, selection.Count))
            {
                dropElemSrc = elemSrc;
                dropElemTarget = elemTarget;

                string message = "";
                int nsel = selection.Count;

                // The question text depends on the type of the first element and on whether one
                // element or several are copied. A type with no case here, such as the net, leaves
                // the message empty.
                if (elemSrc.Type == PVElementType.String)
                {
                    message = nsel == 1 ? Messages.QUESTION_CopyString : Messages.QUESTION_CopyStrings;
                }
                else if (elemSrc.Type == PVElementType.PanelDC)
                {
                    message = nsel == 1 ? Messages.QUESTION_CopyPanelDC : Messages.QUESTION_CopyPanelsDC;
                }
                else if (elemSrc.Type == PVElementType.Inverter)
                {
                    message = nsel == 1 ? Messages.QUESTION_CopyInverter : Messages.QUESTION_CopyInverters;
                }
                else if (elemSrc.Type == PVElementType.PanelAC)
                {
                    message = nsel == 1 ? Messages.QUESTION_CopyPanelAC : Messages.QUESTION_CopyPanelsAC;
                }

                if (MessageWin.Confirm(message, elemTarget.Name))
                {
                    for (int i = 0; i < nsel; i++)
                    {
                        PVElement elem1 = GetNodeElement(selection[i]);
                        // Each selected node's element is copied, not just elemSrc, which only
                        // decides the rules check and the wording.
                        Project.System.Copy(elem1, elemTarget);
                    }
                    AfterDragDropUpdate();
                }
                // The drop parameters are cleared whether the user confirmed or declined.
                ResetDropParams();
            }
            Cursor.Current = Cursors.Default;
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteCopyDrop(treeListSystem.Selection, dropElemSrc, dropElemTarget);
        }

        /// <summary>
        /// Copies the recorded source together with its subtree to the target. It requires a
        /// pending drop and exactly one selected node, matching the rule that enabled this menu
        /// item.
        /// </summary>
        private void copytreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (dropElemSrc != null &&
                dropElemTarget != null &&
                treeListSystem.Selection.Count == 1)
            {
                string message = "";

                if (dropElemSrc.Type == PVElementType.Inverter)
                {
                    message = Messages.QUESTION_CopyTreeInverter;
                }
                else if (dropElemSrc.Type == PVElementType.PanelDC)
                {
                    message = Messages.QUESTION_CopyTreePanelDC;
                }
                else if (dropElemSrc.Type == PVElementType.PanelAC)
                {
                    message = Messages.QUESTION_CopyTreePanelAC;
                }

                if (MessageWin.Confirm(message, dropElemTarget.Name))
                {
                    Project.System.CopyTree(dropElemSrc, dropElemTarget);
                    AfterDragDropUpdate();
                }
                ResetDropParams();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Moves every selected element to elemTarget after the rules check and a confirmation.
        /// Only strings, DC panels, AC panels and inverters reach the dialog; any other type
        /// returns without asking.
        /// </summary>
        private void ExecuteMoveDrop(TreeListMultiSelection selection, PVElement elemSrc, PVElement elemTarget)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (PVSystem.CheckMove(elemSrc, elemTarget, selection.Count))
            {
                dropElemSrc = elemSrc;
                dropElemTarget = elemTarget;

                string message = "";
                int nsel = selection.Count;

                if (elemSrc.Type == PVElementType.String)
                {
                    message = nsel == 1 ? Messages.QUESTION_MoveString : Messages.QUESTION_MoveStrings;
                }
                else if (elemSrc.Type == PVElementType.PanelDC)
                {
                    message = nsel == 1 ? Messages.QUESTION_MovePanelDC : Messages.QUESTION_MovePanelsDC;
                }
                else if (elemSrc.Type == PVElementType.PanelAC)
                {
                    message = nsel == 1 ? Messages.QUESTION_MovePanelAC : Messages.QUESTION_MovePanelsAC;
                }
                else if (elemSrc.Type == PVElementType.Inverter)
                {
                    message = nsel == 1 ? Messages.QUESTION_MoveInverter : Messages.QUESTION_MoveInverters;
                }

                if (elemSrc.Type == PVElementType.String ||
                    elemSrc.Type == PVElementType.PanelDC ||
                    elemSrc.Type == PVElementType.PanelAC ||
                    elemSrc.Type == PVElementType.Inverter)
                {
                    if (MessageWin.Confirm(message, elemTarget.Name))
                    {
                        for (int i = 0; i < nsel; i++)
                        {
                            PVElement elem1 = GetNodeElement(selection[i]);
                            Project.System.Move(elem1, elemTarget);
                        }
                        AfterDragDropUpdate();
                    }
                    else
                    {
                        // Declining clears the pending drop; a confirmed move keeps the fields and
                        // relies on AfterDragDropUpdate reading dropElemTarget.
                        ResetDropParams();
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteMoveDrop(treeListSystem.Selection, dropElemSrc, dropElemTarget);
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetDropParams();
        }

        private void ResetDropParams()
        {
            dropElemSrc = null;
            dropElemTarget = null;
        }

        /// <summary>
        /// Cut or copy is allowed only when every selected node shares one element type.
        /// </summary>
        private bool CanCopyOrCut(TreeListMultiSelection selection)
        {
            bool bcan = false;
            if (GetSelectionElementType(selection) == PVElementType.Null)
            {
                bcan = false;
            }
            else
            {
                bcan = true;
            }
            return bcan;
        }

        /// <summary>
        /// Pasting needs a non-empty clipboard and exactly one target node. The rules are checked
        /// for the first clipboard element against that target with the clipboard's count. The
        /// clipboard's action must be allowed, with CopyAndMove allowing either: a cut clipboard
        /// whose target allows only Copy gives false.
        /// </summary>
        private bool CanPaste(ClipSelectionSystem selection, TreeListMultiSelection target)
        {
            bool blocal = false;
            if (!selection.IsEmpty &&
                target.Count == 1)
            {
                PVElement target0 = GetNodeElement(target[0]);
                PVElement clip0 = GetNodeElement(selection[0]);
                ActionDrag pasteaction = CanDrag(clip0, target0, selection.Count);
                blocal = (pasteaction == selection.Action || pasteaction == ActionDrag.CopyAndMove)
                    && pasteaction != ActionDrag.Nothing;
            }
            return blocal;
        }

        /// <summary>
        /// Public entry points reuse the menu handlers, which ignore sender and e, so passing null
        /// is fine.
        /// </summary>
        public void CutSelectedElements()
        {
            MenuItemCut_Click(null, null);
        }

        private void MenuItemCut_Click(object sender, EventArgs e)
        {
            // Cut only marks the selection as a Move for a later paste; nothing is removed until
            // then.
            clipSelection.Insert(treeListSystem.Selection);
            clipSelection.Action = ActionDrag.Move;
        }

        public void CopySelectedElements()
        {
            MenuItemCopy_Click(null, null);
        }

        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            clipSelection.Insert(treeListSystem.Selection);
            clipSelection.Action = ActionDrag.Copy;
        }

        public void PasteSelectedElements()
        {
            MenuItemPaste_Click(null, null);
        }

        /// <summary>
        /// Performs the clipboard action on the single selected node. A copied clipboard stays
        /// filled for repeated pastes, while a cut clipboard is emptied after the move, so it can
        /// be pasted only once.
        /// </summary>
        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            if (!clipSelection.IsEmpty &&
                treeListSystem.Selection.Count == 1)
            {
                PVElement target0 = GetNodeElement(treeListSystem.Selection[0]);
                PVElement clip0 = GetNodeElement(clipSelection[0]);
                if (clipSelection.Action == ActionDrag.Copy)
                {
                    ExecuteCopyDrop(clipSelection, clip0, target0);
                }
                if (clipSelection.Action == ActionDrag.Move)
                {
                    ExecuteMoveDrop(clipSelection, clip0, target0);
                    clipSelection.Clear();
                }
            }
        }

        /// <summary>
        /// assign value to control
        /// </summary>
        private string AssignToControl(Control control, TreeListMultiSelection selection, object dFactor, object nDec)
        {
            string svalue = "";
            if (GetSelectionElementType(selection) != PVElementType.Null)
            {
                PropertyInfo info = null;
                bool same = true;
                string value = "";
                object element_value = null;

                string propFieldName = (string)control.Tag;

                // Each element's property is read through reflection. Missing properties and null
                // values are skipped, value ends as the last non-null text, and same stays true
                // only while every non-null text matches the previous one. For example, values 5,
                // 5 and 7 give same false.
                for (int i = 0; i < selection.Count; i++)
                {
                    PVElement element = GetNodeElement(selection[i]);
                    info = element.PropertyInfoElement(propFieldName);
                    if (info != null)
                    {
                        element_value = info.GetValue(element, null);
                        if (element_value != null)
                        {
                            // The first element sets value without comparing, because there is
                            // nothing yet to compare it with.
                            if (i > 0)
                            {
                                same = same && (element_value.ToString() == value);
                            }
                            value = element_value.ToString();
                        }
                    }
                }

                // The branch is chosen by the exact runtime type name, so a subclass of these
                // editors falls to the default case. The null test below applies to the last
                // element's value.
                Type type2 = control.GetType();
                switch (type2.Name)
                {
                    // Boolean editors and the radio group parse the shared text. When the values
                    // differ, the control keeps its previous state.
                    case "CheckEdit":
                        {
                            if (same && element_value != null)
                            {
                                ((CheckEdit)control).Checked = bool.Parse(value);
                            }
                            break;
                        }
                    case "RadioButton":
                        {
                            if (same && element_value != null)
                            {
                                ((RadioButton)control).Checked = bool.Parse(value);
                            }
                            break;
                        }
                    case "RadioGroup":
                        {
                            if (same && element_value != null)
                            {
                                ((RadioGroup)control).SelectedIndex = int.Parse(value);
                            }
                            break;
                        }
                    // The combo text is written only when it differs, which avoids a needless
                    // EditValueChanged. A mixed selection blanks it.
                    case "ComboBoxEdit":
                        {
                            if (same && element_value != null)
                            {
                                if (((ComboBoxEdit)control).Text != value.ToString())
                                {
                                    ((ComboBoxEdit)control).Text = value.ToString();
                                }
                            }
                            else
                            {
                                ((ComboBoxEdit)control).Text = "";
                            }
                            break;
                        }
                    case "TextEdit":
                        {
                            if (same && element_value != null)
                            {
                                // With a factor and decimals given, the number is scaled and
                                // rounded before display. For example, 1500 with factor 0.001 and
                                // 1 decimal shows 1.5. dFactor must be a boxed double and nDec a
                                // boxed int, because both are unboxed directly; text that cannot
                                // be parsed shows 0.
                                if (dFactor != null && nDec != null)
                                {
                                    double dvalue = 0;
                                    double lfactor = (double)dFactor;
                                    int ndec = (int)nDec;
                                    double.TryParse(element_value.ToString(), out dvalue);
                                    dvalue = Math.Round(lfactor * dvalue, ndec);
                                    ((TextEdit)control).EditValue = dvalue;
                                }
                                else
                                {
                                    control.Text = element_value.ToString();
                                }
                                // The unscaled text is returned even when a scaled number is
                                // displayed.
                                svalue = element_value.ToString();
                            }
                            else
                            {
                                control.Text = "";
                            }
                            break;
                        }
                    default:
                        {
                            // Any other control shows the last element's value without the
                            // sameness check, or an empty string when that value is null.
                            svalue = element_value != null ? element_value.ToString() : "";
                            control.Text = svalue;
                            break;
                        }
                }
            }
            return svalue;
        }

        /// <summary>
        /// Shows the value without scaling or rounding.
        /// </summary>
        private string AssignToControl(Control control, TreeListMultiSelection selection)
        {
            return AssignToControl(control, selection, null, null);
        }
    }
}
