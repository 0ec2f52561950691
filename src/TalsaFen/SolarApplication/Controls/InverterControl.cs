/*
 * Lets the user browse inverters in two trees, one with every inverter from the inverter database
 * and one with the project's favorites, and shows the focused one in an embedded
 * ShowInverterControl. When focus moves to a model node, the handler copies its producer and model
 * into curProduct and enables the toolbar buttons. The toolbar and menu handlers read curProduct,
 * load the full features through db.AssignInverter, open edit dialogs or change the favorites, and
 * then rebuild the trees and refocus the product. The OK button copies the chosen inverter into
 * selectedInverter, or keeps the dialog open when nothing is chosen.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar;
using TalsaFen.Windows;
using TalsaFen.SolarApplication;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Reports;

namespace TalsaFen.SolarApplication.Controls
{
	public partial class InverterControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Supplies the inverter database, the current project and the registry used for the active
		/// group.
		/// </summary>
		private Application.PVApplication app;

		private Solar.DataBase.DbInverter db;
		/// <summary>
		/// Producer and model of the last focused model node, taken from showInverter.CurProduct;
		/// every action checks IsEmpty on it before using it.
		/// </summary>
		private ProductLabel curProduct = new ProductLabel();
		/// <summary>
		/// Filled only by simpleButtonOk_Click and returned unchanged by SelectedInverter.
		/// </summary>
		private PVInverterFeature selectedInverter = new PVInverterFeature();
		/// <summary>
		/// When false, New, NewCopy and Modify show a warning instead of editing; Erase does not
		/// check it.
		/// </summary>
		private bool userInverter;

		private ShowInverterControl showInverter;
			
		/// <summary>
		/// InitializeComponent must run before any control is touched; the control stays hidden
		/// until SetParentPanel gives it a parent. The focus handler uses showInverter, so it is
		/// created before the trees are filled.
		/// </summary>
		public InverterControl(Application.PVApplication pvapp, bool userInv)
		{
			app = pvapp;
			db = app.InvertersDB;
			userInverter = userInv;

			InitializeComponent();
			Visible = false;

			this.showInverter = new ShowInverterControl(app, null, false);
			showInverter.Parent = panelShowInverter;

			FillTreeAllInverter();
			FillTreeFavorite();

			Registry reg = new Registry(app);
			// A stored 0 selects the all-inverters group and any other value the favorites;
			// navBarControl_ActiveGroupChanged writes it back.
			this.navBarControl.ActiveGroup = (reg.InvertersActiveGroup == 0) ? this.navBarGroupAll : this.navBarGroupFavorite;
		}

		#region Parte grafica
		/// <summary>
		/// Hides or shows the whole button panel, whereas ShowOkCancel toggles only the two buttons
		/// inside it.
		/// </summary>
		public bool ShowSelectButtons
		{
			get { return panelControlButtons.Visible; }
			set { panelControlButtons.Visible = value; }
		}

		/// <summary>
		/// A null panel detaches and hides the control; otherwise it fills the panel and the
		/// OK/Cancel visibility is set.
		/// </summary>
		public void SetParentPanel(Panel panel, bool showOkCancel)
		{
			if (panel != null) 
			{
				Parent = panel;
				Dock = DockStyle.Fill;
				ShowOkCancel = showOkCancel;
				Visible = true;
			}
			else 
			{
				Visible = false;
				Parent = null;
			}
		}

		bool ShowOkCancel
		{
			get {return simpleButtonOk.Visible; }
			set 
			{
				simpleButtonOk.Visible = value;
				simpleButtonCancel.Visible = value;
			}
		}

		public PVInverterFeature SelectedInverter {get {return selectedInverter;}}
		#endregion

		#region Fill TreeList functions

		/// <summary>
		/// Assumes the table's first two columns are Name and Power, in the order AddColumn adds
		/// them; Power is hidden and neither column can be edited or moved.
		/// </summary>
		private void FillTreeList(DevExpress.XtraTreeList.TreeList List, object Data)
		{
			List.ClearNodes();
			
			List.DataSource = Data;
			List.PopulateColumns(); 
			List.BestFitColumns();
			
			List.Columns[0].Caption = Messages.TEXT_Product;
			List.Columns[0].OptionsColumn.AllowEdit = false;
			List.Columns[0].OptionsColumn.AllowMove = false;
			
			List.Columns[1].Caption = Messages.TEXT_PowerKW;
			List.Columns[1].OptionsColumn.AllowEdit = false;
			List.Columns[1].OptionsColumn.AllowMove = false;
			List.Columns[1].Visible = false;
		}


		/// <summary>
		/// Builds the favorites tree with the same two-level manufacturer/model scheme as
		/// FillTreeAllInverter. When there are no favorite manufacturers the tree is not refilled
		/// and keeps its old contents. The favorites store is closed in both cases.
		/// </summary>
		private void FillTreeFavorite() 
		{
			PVInverterFeature _invFeat		  = new PVInverterFeature();
			ArrayList Items;
			ArrayList appoggio;
			InvertersFavorite _invFav = new InvertersFavorite(this.app, this.app.Project);
			Items		= _invFav.Manufacturers();
			if(Items.Count > 0) 
			{
				System.Data.DataTable table = new DataTable("AllInverters");
				AddColumn(table, "Name"  , "System.String");
				AddColumn(table, "Power" , "System.String");
				AddColumn(table, "ID"    , "System.Int32" );
				AddColumn(table, "ParentID", "System.Int32");
				System.Data.DataRow row;
				// id is one counter shared by manufacturers and models, so IDs are unique across
				// both levels. For example, A with models a1 and a2 and then B with b1 gives A=0
				// (parent -1), a1=1, a2=2, B=3, b1=4 (parent 3).
				for(int i=0, id=-1;i<Items.Count;i++)
				{
					int parentId;
					parentId = id = id + 1;
					row = table.NewRow();
					row["Name"]     = (string) Items[i];
					row["Power"]    = "";
					row["ID"]       = parentId;
					row["ParentID"] = -1;
					table.Rows.Add(row);

					appoggio = _invFav.Models((string)Items[i]);
					for(int j=0; j< appoggio.Count;j++) 
					{
						row = table.NewRow();
						row["Name"]     = (string) appoggio[j];
						row["Power"]    = "";
						row["ID"]       = ++id;
						row["ParentID"] = parentId;
						table.Rows.Add(row);
					}
				}
				this.FillTreeList(this.treeListPreferireInverter, table);
			}
			_invFav.Close();
		}

		/// <summary>
		/// The type is resolved from its name with Type.GetType. AllowDBNull is false, so every row
		/// must set every column, which is why Power is always assigned an empty string.
		/// </summary>
		private DataColumn AddColumn(System.Data.DataTable tab , string colName , string type) 
		{
			DataColumn col	  = new DataColumn();
			col.DataType	  = System.Type.GetType(type);
			col.AllowDBNull	  = false;
			col.Caption		  = colName;
			col.ColumnName	  = colName;
			tab.Columns.Add(col);
			return col;
		}

		/// <summary>
		/// Same table layout as the favorites, read from db; DoEvents lets pending window messages
		/// run before the query.
		/// </summary>
		private void FillTreeAllInverter() 
		{
			PVInverterFeature _invFeat		  = new PVInverterFeature();

			ArrayList Items;
			// Lets pending window messages run before the database is queried.
			System.Windows.Forms.Application.DoEvents();
			Items		= db.Manufacturers();
			if(Items.Count > 0) 
			{
				ArrayList appoggio;
				System.Data.DataTable table = new DataTable("AllInverters");
				AddColumn(table, "Name"  , "System.String");
				AddColumn(table, "Power" , "System.String");
				AddColumn(table, "ID"    , "System.Int32" );
				AddColumn(table, "ParentID", "System.Int32");
				System.Data.DataRow row;
				int parentId;

				for(int i=0,id=-1;i<Items.Count;i++)
				{
					parentId = id = id + 1;
					row = table.NewRow();
					row["Name"]     = (string) Items[i];
					row["Power"]    = "";
					row["ID"]       = parentId;
					row["ParentID"] = -1;
					table.Rows.Add(row);

					appoggio = db.Models((string)Items[i]);
					for(int j=0; j< appoggio.Count;j++) 
					{
						row = table.NewRow();
						row["Name"]     = (string) appoggio[j];
						row["Power"]    = "";
						row["ID"]       = ++id;
						row["ParentID"] = parentId;
						table.Rows.Add(row);
					}
				}
				FillTreeList(treeListAllInverters, table);
			}
		}
		#endregion

		#region Selected & Find
		/// <summary>
		/// Reads only the favorites tree and writes the result into the caller's product. It
		/// returns null when zero or several nodes are selected, or when the selected node is a
		/// manufacturer with no parent.
		/// </summary>
		private TreeListNode SelectedProduct(ProductLabel product)
		{
			TreeListNode selectedNode = null;
			DevExpress.XtraTreeList.TreeListMultiSelection curSel = treeListPreferireInverter.Selection;
			if(curSel.Count == 1)	// solo se c'e' una e una sola selezione valida
			{
				TreeListNode nodeModel = curSel[0];
				TreeListNode nodeProd = null;
				if(nodeModel != null)
					nodeProd = nodeModel.ParentNode;

				if (nodeModel != null && nodeProd != null)
				{
					product.Model    = nodeModel.GetValue(0).ToString().Trim();
					product.Producer = nodeProd.GetValue(0).ToString().Trim();
					selectedNode = nodeModel;
				}
			}
			return selectedNode;
		}

		/// <summary>
		/// Looks at manufacturer and model pairs, comparing trimmed text, and returns null when no
		/// pair matches. The break leaves only the model loop, so the search goes on through the
		/// remaining manufacturers.
		/// </summary>
		private TreeListNode FindNode(ProductLabel product, TreeList tree)
		{
			TreeListNode found = null;
			int i;
			for (i = 0; i < tree.Nodes.Count; i++)
			{	// produttore n-esimo
				for (int j = 0; j <  tree.Nodes[i].Nodes.Count; j++)
				{	// modello n-esimo
					if ( tree.Nodes[i].GetValue(0).ToString().Trim() == product.Producer.Trim()   && 
						 tree.Nodes[i].Nodes[j].GetValue(0).ToString().Trim() == product.Model.Trim() )
					{
						found = tree.Nodes[i].Nodes[j];
						break;
					} 
				}
			}
			return found;
		}


		/// <summary>
		/// Searches only the tree of the active group. Focus is cleared first, so when the product
		/// is not found nothing stays focused.
		/// </summary>
		private void SelectNode(ProductLabel product)
		{
			if (product.IsEmpty())
				return;
	
			TreeList tree = (navBarControl.ActiveGroup == navBarGroupAll) ? treeListAllInverters : treeListPreferireInverter;
			TreeListNode found = FindNode(product, tree);
			tree.SetFocusedNode(null);
			if (found != null)
			{	// o se il modello non c'e'!
				tree.SetFocusedNode(found);
			}
		}

		/// <summary>
		/// Expects a model node that has a parent; the manufacturer is removed too once its last
		/// model is gone.
		/// </summary>
		private void RemoveNode(TreeListNode node)
		{
			if (node == null)
				return;
			TreeListNode parentNode = node.ParentNode;
			parentNode.Nodes.Remove(node);
			if (parentNode.Nodes.Count == 0)
				parentNode.TreeList.Nodes.Remove(parentNode);	// elimino il produttore di inverter
		}
		#endregion

		#region Eventi del controllo
		/// <summary>
		/// Shared by both trees. A null or manufacturer node only disables modify, erase and copy,
		/// and leaves curProduct, AddFavorite, Print and Preview as they were.
		/// </summary>
		private void treeListAllModules_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			TreeListNode node = e.Node;
			TreeListNode parent = null;
			if (node != null)
				parent = node.ParentNode;

			if (node != null && parent != null)
			{
				showInverter.ShowDataInverter((string)parent.GetValue(0), (string)node.GetValue(0));
				curProduct = showInverter.CurProduct;
				toolStripButtonModify.Enabled = !curProduct.IsEmpty();
				toolStripButtonNewCopy.Enabled = !curProduct.IsEmpty();
				// Erase is enabled only when the shown inverter comes from the user database.
				toolStripButtonErase.Enabled = (showInverter.SelectedInverter.DbSrc == DbSolarBase.DbSource.User) ? true : false;

				toolStripButtonAddFavorite.Enabled = true;
				toolStripButtonPrint.Enabled = true;
				toolStripButtonPreview.Enabled = true;
			}
			else
			{
				toolStripButtonModify.Enabled = false;
				toolStripButtonErase.Enabled = false;
				toolStripButtonNewCopy.Enabled = false;
			}
		}

		/// <summary>
		/// Wired to both the toolbar button and the All tree's context menu item. The store is
		/// closed and the tree refilled only when Add returns true.
		/// </summary>
		private void toolStripButtonAddFavorite_Click(object sender, System.EventArgs e)
		{
			if (!curProduct.IsEmpty() && MessageWin.Confirm(Messages.QUESTION_AddProductToFavorite, curProduct.ToString()))
			{	// richiedo aggiunta ai "preferiti"
				InvertersFavorite _invFav = new InvertersFavorite(this.app, this.app.Project);
				if (_invFav.Add(curProduct))
				{
					_invFav.Close();
					FillTreeFavorite();
				}
			}
		}

		/// <summary>
		/// The menu opens only when the selection resolves to a model with a non-empty producer and
		/// model.
		/// </summary>
		private void contextMenuRemoveFromFavorite_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ProductLabel product = new ProductLabel();
			e.Cancel = true;
			if (SelectedProduct(product) != null && 
				product.Producer != "" && product.Model != "")
				e.Cancel = false;
		}

		/// <summary>
		/// Removes the product from the store and deletes its node directly, without refilling the
		/// tree.
		/// </summary>
		private void mnuRemoveFromFavorite_Click(object sender, System.EventArgs e)
		{
			ProductLabel product = new ProductLabel();
			TreeListNode node = SelectedProduct(product);
			if (node != null && MessageWin.Confirm(Messages.QUESTION_RemoveProductFromFavorite, product.ToString()))
			{	// richiedo cancellazione dai "preferiti"
				InvertersFavorite _invFav = new InvertersFavorite(this.app, this.app.Project);
				_invFav.Del(product);
				_invFav.Close();
				RemoveNode(node);
			}
		}

		private void navBarControl_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
		{
			Registry reg = new Registry(app);
			reg.InvertersActiveGroup = (this.navBarControl.ActiveGroup == this.navBarGroupAll) ? 0 : 1;
		}

		/// <summary>
		/// The designer gives this button DialogResult.OK; resetting the parent form's result to
		/// None keeps the dialog open when no inverter is chosen.
		/// </summary>
		private void simpleButtonOk_Click(object sender, System.EventArgs e)
		{
			if (!curProduct.IsEmpty())
			{
				db.AssignInverter(curProduct, selectedInverter);
			}
			else
			{	// impedisco la chiusura della dialog
				ParentForm.DialogResult = DialogResult.None;
				TalsaFen.Windows.MessageWin.Simple(Messages.TEXT_NoSelectedInverter);
			}
		}

		/// <summary>
		/// The features are loaded into a new object, so selectedInverter is left untouched.
		/// </summary>
		private void toolStripButtonPrint_Click(object sender, System.EventArgs e)
		{
			if (!curProduct.IsEmpty())
			{
				PVInverterFeature inv = new PVInverterFeature();
				db.AssignInverter(curProduct, inv);
				PrintTechInverter _prtInv = new PrintTechInverter(app.Project, inv);
				_prtInv.Print();
			}
		}

		private void toolStripButtonPreview_Click(object sender, System.EventArgs e)
		{
			if (!curProduct.IsEmpty())
			{
				PVInverterFeature inv = new PVInverterFeature();
				db.AssignInverter(curProduct, inv);
				PrintTechInverter _prtInv = new PrintTechInverter(app.Project, inv);
				_prtInv.ShowPreview();
			}
		}

		/// <summary>
		/// After a successful edit the details are refreshed and both trees are rebuilt, which
		/// loses focus, so SelectNode refocuses the product.
		/// </summary>
		private void toolStripButtonModify_Click(object sender, System.EventArgs e)
		{
			if (userInverter) 
			{
				if (!curProduct.IsEmpty()) 
				{
					PVInverterFeature inv = new PVInverterFeature();
					db.AssignInverter(curProduct, inv);
					DialogInverterEdit _diaInpEdt = new DialogInverterEdit(app, inv, true);
					if (_diaInpEdt.ShowDialog() == DialogResult.OK )
					{	// aggiorno le informazioni grafiche
						showInverter.ShowDataInverter(curProduct.Producer, curProduct.Model);
						FillTreeAllInverter();
						FillTreeFavorite();
						SelectNode(curProduct);
					}
				}
			}
			else
				MessageWin.Warning(Messages.MSG_NotAvailableFeature);
		}

		/// <summary>
		/// Opens an empty editor; the saved inverter is also added to the favorites before the
		/// trees are rebuilt.
		/// </summary>
		private void toolStripButtonNew_Click(object sender, System.EventArgs e)
		{
			if (userInverter) 
			{
				DialogInverterEdit _diaEdtInb = new DialogInverterEdit(this.app, null, false);
				if (_diaEdtInb.ShowDialog() == DialogResult.OK )
				{
					this.showInverter.ShowDataInverter(_diaEdtInb.CurInverter.Label.Producer, _diaEdtInb.CurInverter.Label.Model);
					InvertersFavorite _invFav = new InvertersFavorite(this.app, this.app.Project);
					_invFav.Add(_diaEdtInb.CurInverter.Label);
					_invFav.Close();
					FillTreeAllInverter();
					FillTreeFavorite();
					SelectNode(_diaEdtInb.CurInverter.Label);
				}
			}
			else
				MessageWin.Warning(Messages.MSG_NotAvailableFeature);
		}

		private void toolStripButtonNewCopy_Click(object sender, System.EventArgs e)
		{
			if (userInverter) 
			{
				PVInverterFeature inv = new PVInverterFeature();
				db.AssignInverter(curProduct, inv);

				// The model name is cleared so the copy gets a new model name; the producer and
				// all other features are kept.
				inv.Model = "";

				DialogInverterEdit _diaInpEdt = new DialogInverterEdit(this.app, inv, false);
				if (_diaInpEdt.ShowDialog() == DialogResult.OK )
				{
					showInverter.ShowDataInverter(_diaInpEdt.CurInverter.Label.Producer, _diaInpEdt.CurInverter.Label.Model);
					InvertersFavorite _invFav = new InvertersFavorite(this.app, this.app.Project);
					_invFav.Add(_diaInpEdt.CurInverter.Label);
					_invFav.Close();
					FillTreeAllInverter();
					FillTreeFavorite();
					SelectNode(_diaInpEdt.CurInverter.Label);
				}
			}
			else
				MessageWin.Warning(Messages.MSG_NotAvailableFeature);
		}

		/// <summary>
		/// After removal, Find shows whether the same producer and model still exists in another
		/// database. Only when it does not is the product dropped from the favorites and from both
		/// trees; otherwise the remaining entry is refocused.
		/// </summary>
		private void toolStripButtonErase_Click(object sender, System.EventArgs e)
		{
			if(MessageWin.Confirm(Messages.QUESTION_RemoveFromUserDb, curProduct.ToString()))
			{
				if (app.InvertersDB.RemoveInverter(curProduct))
				{
					if (!app.InvertersDB.Find(curProduct))
					{	// rimuovo il prodotto dai Preferiti solo se non presente in nessun database
						InvertersFavorite _modFav = new InvertersFavorite(app, app.Project);
						_modFav.Del(curProduct);
						_modFav.Close();

						// A copy of curProduct is used as the key for both tree lookups.
						ProductLabel p = new ProductLabel();
						p.Assign(curProduct);

						RemoveNode(FindNode(p, treeListAllInverters));
						RemoveNode(FindNode(p, treeListPreferireInverter));
					}
					else
					{	// sono dalla parte di database utente
						SelectNode(curProduct);
					}
				}
				else
				{
					MessageWin.Warning(Messages.TEXT_CannotRemoveProduct, curProduct.ToString());
				}
			}
		}
		#endregion
	}
}
