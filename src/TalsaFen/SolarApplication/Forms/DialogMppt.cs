/*
 * Lets the user edit a working pool of MPPTs for one inverter and how its DC inputs are wired to
 * panels or strings. The constructor copies the caller's pool into localPool, and every control
 * edits only localPool. The MPPT grid edits per-MPPT limits and input counts. The input tree shows
 * inverter, then MPPTs, then inputs; it is rebuilt from localPool whenever its tab is shown and
 * after each drop. Only the OK handler passes localPool back to invPool, and only when the total
 * input count matches the inverter; otherwise it keeps the dialog open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using TalsaFen.Windows;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Forms
{
	/// <summary>
	/// Dialogue box permettant de connecter les entrées des MPPT aux panneaux ou aux strings
	/// Boite de dialogue permettant de déterminer les connections des mppts entre onduleur et PV
	/// </summary>
	public partial class DialogMppt : BaseDialog
    {
        #region Constants

        /// <summary>
        /// These values serve both as indexes into the Images list (inverter, MPPT, string, panel,
        /// warning at 0 to 4) and as the node kind stored in NodeDataInput.Id, so the two orders
        /// must stay aligned.
        /// </summary>
        private const int BMP_INVERTER = 0;
        private const int BMP_MPPT = 1;
        private const int BMP_STRING = 2;
        private const int BMP_PANEL = 3;
        private const int BMP_AVAILABLE = 4;

        #endregion

        #region Data

        /// <summary>
        /// localPool is the working copy edited by the grid, the tree and the toolbar; invPool is
        /// the caller's pool, passed to Assign again only from a valid OK click.
        /// </summary>
        private MpptPool localPool;
        private MpptPool invPool;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Initialise une nouvelle instance de la classe DialogMppt
        /// </summary>
        public DialogMppt(MpptPool pool)
        {
            invPool = pool;
            // The copy starts with the same MPPT count and inverter, then Assign fills it from the
            // caller's pool.
            localPool = new MpptPool(pool.NMppt, pool.Inverter);
            localPool.Assign(pool);

            // InitializeComponent must run first because InitMpptGrid and InitInputTree use the
            // controls it creates.
            InitializeComponent();
            InitMpptGrid();
            InitInputTree();
        }
		#endregion
        #region Methods

        /// <summary>
        /// Initialise le grid contrôle MPPT
        /// </summary>
        private void InitMpptGrid()
        {
            // The per-MPPT input count editor is limited to 1 up to the inverter's DC input count;
            // nInputMppt_EditValueChanging then checks the total across all MPPTs.
            RepositoryItemSpinEdit nInputMppt = new RepositoryItemSpinEdit();
                nInputMppt.Mask.EditMask = "N00";
                nInputMppt.Mask.UseMaskAsDisplayFormat = true;
                nInputMppt.Mask.MaskType = MaskType.Numeric;
                nInputMppt.MinValue = 1;
                nInputMppt.MaxValue = (decimal)localPool.Inverter.NInputDC;
                nInputMppt.EditValueChanging += new ChangingEventHandler(nInputMppt_EditValueChanging);

            RepositoryItemCalcEdit calcCurrent = new RepositoryItemCalcEdit();
                calcCurrent.Mask.EditMask = "#####0.0# A";
                calcCurrent.Mask.UseMaskAsDisplayFormat = true;
                calcCurrent.Mask.MaskType = MaskType.Numeric;

            RepositoryItemCalcEdit calcVoltage = new RepositoryItemCalcEdit();
                calcVoltage.Mask.EditMask = "#####0.0# V";
                calcVoltage.Mask.UseMaskAsDisplayFormat = true;
                calcVoltage.Mask.MaskType = MaskType.Numeric;


            // nInputMppt_EditValueChanging casts DataSource back to ArrayList, so ListMppt must
            // stay an ArrayList. The columns below are looked up by property name of its items.
            gridControlMppt.DataSource = localPool.ListMppt;

            gridViewMppt.Columns.ColumnByFieldName("Index").Visible = false;
            
            gridViewMppt.Columns.ColumnByFieldName("Name").Caption = Messages.TEXT_Mppt;
            gridViewMppt.Columns.ColumnByFieldName("Name").OptionsColumn.AllowEdit = false;
            
            gridViewMppt.Columns.ColumnByFieldName("MaxCurrentDC").Caption = Messages.TEXT_MaxCurrentFromPV;
            gridViewMppt.Columns.ColumnByFieldName("MaxCurrentDC").ColumnEdit = calcCurrent;

            gridViewMppt.Columns.ColumnByFieldName("MinMPPVoltDC").Caption = Messages.TEXT_MinVoltageMppt;
            gridViewMppt.Columns.ColumnByFieldName("MinMPPVoltDC").ColumnEdit = calcVoltage;

            gridViewMppt.Columns.ColumnByFieldName("MaxMPPVoltDC").Caption = Messages.TEXT_MaxVoltageMppt;
            gridViewMppt.Columns.ColumnByFieldName("MaxMPPVoltDC").ColumnEdit = calcVoltage;
            
            gridViewMppt.Columns.ColumnByFieldName("MaxVoltageDC").Caption = Messages.TEXT_MaxVoltageFromPV;
            gridViewMppt.Columns.ColumnByFieldName("MaxVoltageDC").ColumnEdit = calcVoltage;
            
            gridViewMppt.Columns.ColumnByFieldName("NInput").Caption = Messages.TEXT_NInputDCMppt;
            gridViewMppt.Columns.ColumnByFieldName("NInput").ColumnEdit = nInputMppt;
            
            // The input-derived values are hidden, so the grid only shows the limits and the input
            // count edited here.
            gridViewMppt.Columns.ColumnByFieldName("VoltageIn").Visible = false;
            gridViewMppt.Columns.ColumnByFieldName("MaxVoltageIn").Visible = false;
            gridViewMppt.Columns.ColumnByFieldName("MaxVoltageSTCIn").Visible = false;
            gridViewMppt.Columns.ColumnByFieldName("CurrentIn").Visible = false;
            gridViewMppt.Columns.ColumnByFieldName("MaxCurrentIn").Visible = false;
            
            // Runs after captions and editors are set, so the widths fit the final captions.
            gridViewMppt.BestFitColumns();
        }

        /// <summary>
        /// Initialise l'arbre de visualisation des entrées des Mppt
        /// </summary>
        private void InitInputTree()
        {
            // The tree is always rebuilt from scratch, so it shows the current state of localPool
            // after grid edits or swaps.
            treeListInput.ClearNodes();

            // Onduleur
            TreeListNode invNode = treeListInput.AppendNode(new object[] { localPool.Inverter.Name }, null);
                invNode.ImageIndex = invNode.SelectImageIndex = BMP_INVERTER;
                // Each node's Tag pairs its kind with the pool object it shows; the drag handlers
                // read both back.
                invNode.Tag = new NodeDataInput(BMP_INVERTER, localPool.Inverter);

            // Mppt
            foreach (MpptProperties mppt in localPool.ListMppt)
            {
                TreeListNode mpptNode = treeListInput.AppendNode(new object[] { mppt.Name }, invNode);
                mpptNode.ImageIndex = mpptNode.SelectImageIndex = BMP_MPPT;
                mpptNode.Tag = new NodeDataInput(BMP_MPPT, mppt);

                foreach (MpptInputDC input in mppt.ListInput)
                {
                    // An input with no device is shown as available with the warning image; a
                    // device gets the string image if its type is String and the panel image for
                    // any other type.
                    string name = input.Device == null ? Messages.TEXT_AvailableInput : input.Device.Name;

                    int bmp = BMP_AVAILABLE;
                    if (input.Device != null)
                        bmp = (input.Device.Type == PVElementType.String) ? BMP_STRING : BMP_PANEL;

                    TreeListNode inputNode = treeListInput.AppendNode(new object[] { name }, mpptNode);
                        inputNode.ImageIndex = inputNode.SelectImageIndex = bmp;
                        inputNode.Tag = new NodeDataInput(bmp, input);
                }
            }

            // Ouverture de l'arbre
            treeListInput.ExpandAll();
        }

        /// <summary>
        /// Evenement appelant lors du changement du nombre d'entrées sur le mppt
        /// </summary>
        private void nInputMppt_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A null or blank value skips all checks and leaves e.Cancel as it was.
            string value = e.NewValue != null ? e.NewValue.ToString() : "";

            if (!string.IsNullOrWhiteSpace(value))
            {
                int nInput = int.Parse(value);

            MpptProperties mppt;
            // Without a selected row there is no MPPT to check against, so the edit passes
            // unchecked.
            if (gridViewMppt.SelectedRowsCount > 0)
            {
                int focusedRow = gridViewMppt.GetSelectedRows()[0];
                // The row handle is converted to a data source index so it can index the ArrayList
                // directly.
                focusedRow = gridViewMppt.GetDataSourceRowIndex(focusedRow);

                ArrayList listData = (ArrayList)gridControlMppt.DataSource;
                mppt = (MpptProperties)listData[focusedRow];

                // maxInput is the pool's total input count if the edit were accepted. Example:
                // inverter with 4 DC inputs, MPPTs at 2 and 1, first edited to 3 gives 3+1=4,
                // accepted; edited to 4 gives 5, rejected.
                int maxInput = nInput;
                for (int i = 0; i < listData.Count; i++)
                {
                    if (i != focusedRow)
                        maxInput += ((MpptProperties)listData[i]).NInput;
                }

                // The edit is also rejected when the new count is below mppt.GetNFillInput(). Both
                // warnings can appear for the same edit.
                if (maxInput > localPool.Inverter.NInputDC || nInput < mppt.GetNFillInput())
                    {

                        if (maxInput > localPool.Inverter.NInputDC)
                            MessageWin.Warning(this, Messages.MSG_TooMuchInputMppt, localPool.Inverter.NInputDC.ToString());

                        if (nInput < mppt.GetNFillInput())
                            MessageWin.Warning(this, Messages.MSG_FillInputMppt, mppt.GetNFillInput().ToString());

                        // Cancelling keeps the previous value in the cell.
                        e.Cancel = true;
                        return;
                    }

                        e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Changement de page
        /// </summary>
        private void xtraTabControlMppt_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Grid edits and added or removed MPPTs change the pool's structure, so the tree is
            // rebuilt each time its page is shown.
            if (e.Page == this.xtraTabPageInput)
            {
                InitInputTree();
            }
        }

        /// <summary>
        /// Ajout d'un mppt à la fin de la liste
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // MPPTs are capped at the inverter's DC input count, since each MPPT has at least one
            // input (the spin editor's minimum).
            if (localPool.NMppt < localPool.Inverter.NInputDC)
            {
                // Inputs are disconnected before the count grows, then Default is called on the
                // resized pool.
                localPool.DisconnectInput();
                localPool.NMppt++;
                localPool.Default();

                // The grid does not see changes made to the list directly, so it must be
                // refreshed.
                gridControlMppt.RefreshDataSource();
            }
            else
            {
                MessageWin.Warning(this, Messages.MSG_MpptBiggerNInputDC, localPool.Inverter.NInputDC.ToString());
            }
        }

        /// <summary>
        /// Retrait du dernier mppt de la liste
        /// </summary>
        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            // At least one MPPT is always kept.
            if (localPool.NMppt > 1)
            {
                localPool.NMppt--;
                localPool.Default();

                gridControlMppt.RefreshDataSource();
            }
            else
            {
                MessageWin.Warning(this, Messages.MSG_MpptSmallerOne);
            }
        }

        /// <summary>
        /// Retourne le node déplacé lors du drag and drop
        /// </summary>
        private TreeListNode GetDragDropNode(DragEventArgs e)
        {
            DataObject d = (DataObject)e.Data;
            TreeListNode node = (TreeListNode)d.GetData(typeof(TreeListNode));
            return node;
        }

        /// <summary>
        /// Retourne le node sur le quel le drag and drop a eus lieu
        /// </summary>
        private TreeListNode GetDragTargetNode(int x, int y)
        {
            // e.X and e.Y are screen coordinates, so they are converted to the tree's client area
            // before hit testing; Node is null over empty space.
            Point pos = treeListInput.PointToClient(new Point(x, y));
            TreeListNode target = treeListInput.CalcHitInfo(pos).Node;
            return target;
        }

        /// <summary>
        /// Evenement n'autorisant pas la sélection de l'onduleur et du mppt
        /// </summary>
        private void treeListInput_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            NodeDataInput nData = (NodeDataInput)e.Node.Tag;

            // Only panel and string nodes can be dragged, so a drag source's Data is always an
            // MpptInputDC.
            e.CanDrag = nData.Id == BMP_PANEL || nData.Id == BMP_STRING;
        }

        /// <summary>
        /// Evénement appelé lors du drag and drop dans l'arbre de sélection
        /// </summary>
        private void treeListInput_DragOver(object sender, DragEventArgs e)
        {
            TreeListNode source = GetDragDropNode(e);
            TreeListNode target = GetDragTargetNode(e.X, e.Y);
            if (source == null || target == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            MpptInputDC srcInput = (MpptInputDC)((NodeDataInput)source.Tag).Data;
            
            NodeDataInput nTarget = (NodeDataInput)target.Tag;

            // A drop is allowed only onto another input node (panel, string or available).
            // DragDrop relies on this filter when it casts the target's Data to MpptInputDC.
            e.Effect = (((nTarget.Id == BMP_PANEL || nTarget.Id == BMP_STRING || nTarget.Id == BMP_AVAILABLE) && source != target)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Evenement appelé lors du drag and drop d'un panel/string dans l'arbre
        /// </summary>
        private void treeListInput_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode source = GetDragDropNode(e);
            TreeListNode target = GetDragTargetNode(e.X, e.Y);
            if (source == null || target == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            MpptInputDC srcInput = (MpptInputDC)((NodeDataInput)source.Tag).Data;

            MpptInputDC trgInput = (MpptInputDC)((NodeDataInput)target.Tag).Data;
            NodeDataInput nTarget = (NodeDataInput)target.Tag;

            // Déplacement des entrées
            trgInput.Swap(srcInput);

            // The effect is cleared and the tree rebuilt from the pool, so the display follows
            // what Swap did in the data rather than a node moved by the control.
            e.Effect = DragDropEffects.None;
            InitInputTree();
        }

        /// <summary>
        /// Evenement de fermeture de la boite de dialogue
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // OK writes back only when the pool's input total equals the inverter's DC input
            // count. Example: 4 DC inputs with MPPTs at 2 and 1 gives 3, so the error is shown.
            if (localPool.NInput == localPool.Inverter.NInputDC)
            {
                invPool.Assign(localPool);
            }
            else
            {
                MessageWin.Error(this, Messages.MSG_GlobalNMpptInputError);
                // Resetting DialogResult cancels the close that the button's OK DialogResult would
                // cause, so the user can correct the pool.
                DialogResult = DialogResult.None;
            }
        }
        #endregion

        #region Structures

        /// <summary>
        /// Id holds one of the BMP constants, and Data holds the object matching that kind:
        /// localPool.Inverter, an MpptProperties or an MpptInputDC.
        /// </summary>
        private struct NodeDataInput
        {
            public int Id;
            public object Data;

            public NodeDataInput(int id, object data)
            {
                Id = id;
                Data = data;
            }
        }

        #endregion
    }
}
