/*
 * Lets the user browse photovoltaic modules in two trees, one built from the whole module database
 * and one from the favourites store, and see the focused module in an embedded ShowModuleControl.
 * Each tree is filled from a flat DataTable whose ID and ParentID columns give a maker level over
 * a model level. Both trees share one focus handler, which loads the model into the viewer and
 * copies its label into curProduct, and the toolbar actions then read that label. Edit, new and
 * copy go through DialogModuleEdit, and then both trees are rebuilt and the product is refocused.
 * When the OK and Cancel buttons are shown, OK loads the chosen module into selectedModule for the
 * host, and the active navigation group is stored through Registry.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraNavBar;

using TalsaFen.Windows;
using TalsaFen.Utilities;
using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Reports;



//--------------------------------------------------------------------------
namespace TalsaFen.SolarApplication.Controls 
  {
  //------------------------------------------------------------------------
  public class ModuleControl  :UserControl
    {
    /// <summary>
    /// Supplies the module database, the project for printing, and the context that Registry and
    /// ModulesFavorite are built from.
    /// </summary>
    private PVApplication    app;

    /// <summary>
    /// Taken once from app.ModulesDB in the constructor and used for the AssignModule calls, while
    /// tree filling and erasing call app.ModulesDB directly.
    /// </summary>
    private DbModule             db;

    /// <summary>
    /// This starts empty, and every action checks IsEmpty before using it.
    /// </summary>
    private ProductLabel         curProduct = new ProductLabel();
    /// <summary>
    /// SelectedModule hands out this same object, and it stays a blank PVModuleFeature until OK
    /// loads a chosen module into it.
    /// </summary>
    private PVModuleFeature      selectedModule = new PVModuleFeature();

    /// <summary>
    /// This flag gates New, Copy and Modify. Without it they only show a warning.
    /// </summary>
    private bool userModule = false;

    /// <summary>
    /// The detail viewer, whose CurProduct becomes curProduct after every focus change.
    /// </summary>
    private ShowModuleControl    showModule;


    /// <summary>
    /// userMod sets userModule, which decides whether New, Copy and Modify open the editor or only
    /// warn.
    /// </summary>
    public ModuleControl( PVApplication pvapp, bool userMod )
      {
      this.app = pvapp;
      this.db  = app.ModulesDB;

      this.userModule = userMod;

      // This must run before the lines below, because panelShowModule, the trees and the
      // navigation groups are created here.
      InitializeComponent();

      // The control stays hidden until SetParentPanel places it.
      this.Visible = false;
      // The viewer can only be created after InitializeComponent, because its parent panel does
      // not exist before that.
      showModule = new ShowModuleControl(app, null, false);
      showModule.Parent = panelShowModule;
      // The trees are filled after showModule exists, because rebinding can move tree focus and
      // the focus handler calls showModule without a null check.
      FillTreeAllModule();
      FillTreeFavorite();

      // If the assignment below changes the group, ActiveGroupChanged fires and writes the group
      // back, so any stored value other than 0 is saved again as 1.
      Registry registry = new Registry( app );
      // Any stored value other than 0 opens the favourites group. Both trees are filled before
      // this, so either group shows data at once.
      this.navBarControl.ActiveGroup = registry.ModulesActiveGroup == 0 ? 
                                       this.navBarGroupAll : this.navBarGroupFavorite;
      }


    /// <summary>
    /// This hides or shows the whole button panel. ShowOkCancel toggles the two buttons inside it.
    /// </summary>
    public bool 
      ShowSelectButtons
      {
        get
        {
          return panelControlButtons.Visible;
        }

        set 
        {
          panelControlButtons.Visible = value;
        }
      }


    /// <summary>
    /// Passing null hides the control and takes it off its parent without disposing it, so it can
    /// be placed again later with another call.
    /// </summary>
    public void
      SetParentPanel( Panel panel, bool showOkCancel )
      {
      if( panel != null )
        {
        this.Parent = panel;
        this.Dock = DockStyle.Fill;
        // The buttons appear only if ShowSelectButtons also leaves their panel visible, because
        // this setting acts only inside that panel.
        this.ShowOkCancel = showOkCancel;
        this.Visible = true;
        }
      else
        {
        this.Visible = false;
        this.Parent = null;
        }
      }

    /// <summary>
    /// The getter reads only the OK button, and that is enough because the setter always sets both
    /// buttons together.
    /// </summary>
    private bool
      ShowOkCancel
      {
      get 
        { 
        return simpleButtonOk.Visible;
        }
      set 
        { 
        simpleButtonOk.Visible = value;
        simpleButtonCancel.Visible = value;
        }
      }

    /// <summary>
    /// Returns the same field object every time, so the host sees whatever OK last loaded into it.
    /// </summary>
    public PVModuleFeature
      SelectedModule
      {
        get { return selectedModule; }
      }

    //----------------------------------------------------------------------
    private void //-- Заполнить список данными
      FillTreeList( TreeList List, object Data )
      {
      // Old nodes are cleared before rebinding, because the trees are refilled after every edit,
      // add or copy.
      List.ClearNodes();
      // The DataTable built by the caller becomes the tree's data, and TreeList builds the
      // hierarchy from its ID and ParentID columns.
      List.DataSource = Data;
      List.PopulateColumns();
      List.BestFitColumns();
      // This relies on PopulateColumns creating columns in table order, so Name is column 0 and
      // Power is column 1.
      List.Columns[0].Caption = TalsaFen.SolarApplication.Messages.TEXT_Product;
      List.Columns[0].OptionsColumn.AllowEdit = false;
      List.Columns[0].OptionsColumn.AllowMove = false;
      
      List.Columns[1].Caption = TalsaFen.SolarApplication.Messages.TEXT_PowerW;
      List.Columns[1].OptionsColumn.AllowEdit = false;
      List.Columns[1].OptionsColumn.AllowMove = false;
      // Only the Name column stays visible, and the rest of the class reads it as column 0 through
      // GetValue(0).
      List.Columns[1].Visible = false;      
      }

    //----------------------------------------------------------------------
    private System.Data.DataColumn //-- Добавить колонку
      AddColumn( System.Data.DataTable tab, string colName, string type  )
      {
      System.Data.DataColumn  col = new System.Data.DataColumn();
      // Every type name passed in here is a System type from the core library, which Type.GetType
      // resolves by name alone.
      col.DataType   = System.Type.GetType( type );
      // Nulls are refused, which is why every row sets all four fields, including an empty Power.
      col.AllowDBNull = false;
      col.Caption    = colName;
      col.ColumnName = colName;
      tab.Columns.Add( col );
      return(col);
      }

    //----------------------------------------------------------------------
    private void 
      FillTreeAllModule()
      {
      PVModuleFeature    pvModule = new PVModuleFeature();
      System.Windows.Forms.Application.DoEvents();
      // The manufacturers are strings and are cast to string below. Each one becomes a top-level
      // row.
      ArrayList manufacturers = app.ModulesDB.Manufacturers();
      // With no manufacturers, the tree is left untouched and keeps whatever it showed before.
      if( manufacturers.Count > 0 )
        {
        ArrayList models; 
        System.Data.DataTable tab;

        // A fresh table is built on every call, so a refill shows the database as it is now, not
        // an updated copy of the old tree.
        tab = new System.Data.DataTable("AllModules");
        AddColumn(tab, "Name",     "System.String");
        AddColumn(tab, "Power",    "System.String");
        // The columns are named ID and ParentID because those are the TreeList's default key and
        // parent field names, which is how the flat table becomes a two-level tree.
        AddColumn(tab, "ID",       "System.Int32");
        AddColumn(tab, "ParentID", "System.Int32");

        System.Data.DataRow row;
        int id;
        // The counter starts at -1, so the first maker gets ID 0 and the ParentID value -1 never
        // clashes with a real row.
        int lastId = -1;
        for( int i=0; i<manufacturers.Count; i++)
          {
          // IDs come from one counter shared by makers and models, so every row gets a unique ID
          // and each model points to its maker. For example, maker A with two models and then
          // maker B gives A=0, its models 1 and 2, and B=3. ParentID -1 marks a top-level maker
          // row.
          id = lastId = lastId + 1;
          row = tab.NewRow();
          row["Name"]     = (string)manufacturers[i];
          // Power is left empty, and its column is hidden in FillTreeList.
          row["Power"]    = "";
          row["ID"]       = id;
          row["ParentID"] = -1;
          tab.Rows.Add(row);

          // A maker with no models still gets a row with no children. SelectedProduct and FindNode
          // never match such a row because it has no parent.
          models = app.ModulesDB.Models((string)manufacturers[i]);
          for( int j=0; j<models.Count; j++)
            {
            row = tab.NewRow();
            row["Name"]     = (string)models[j];
            row["Power"]    = "";
            row["ID"]       = ++lastId;
            row["ParentID"] = id;
            tab.Rows.Add(row);
            }
          }
        FillTreeList(this.treeListAllModules, tab);
        }
      }

    //----------------------------------------------------------------------
    private void 
      FillTreeFavorite()
      {
      PVModuleFeature    pvModule = new PVModuleFeature();
      ArrayList          manufacturers;
      ArrayList          models; 
      
      // The favourites store is opened here and closed at the end of the method, whether or not it
      // held any entries.
      ModulesFavorite    ivFavorite = new ModulesFavorite(app);        

      manufacturers = ivFavorite.Manufacturers();
      // With no favourites, the favourites tree is left untouched and keeps whatever it showed
      // before.
      if( manufacturers.Count > 0 )
        {        
        System.Data.DataTable     tab;

        tab = new System.Data.DataTable("FavoriteInverters");
        AddColumn(tab, "Name",     "System.String");
        AddColumn(tab, "Power",    "System.String");
        AddColumn(tab, "ID",       "System.Int32");
        AddColumn(tab, "ParentID", "System.Int32");

        System.Data.DataRow row;
        int id;
        int lastId = -1;
        for( int i=0; i<manufacturers.Count; i++)
          {
          // The numbering restarts for this tree, so the same ID means different rows in the two
          // trees. FindNode therefore matches nodes by name and not by ID.
          id = lastId = lastId + 1;
          row = tab.NewRow();
          row["Name"]     = (string)manufacturers[i];
          row["Power"]    = "";
          row["ID"]       = id;
          row["ParentID"] = -1;
          tab.Rows.Add(row);

          models = ivFavorite.Models((string)manufacturers[i]);
          for( int j=0; j<models.Count; j++)
            {
            row = tab.NewRow();
            row["Name"]     = (string)models[j];
            row["Power"]    = "";
            row["ID"]       = ++lastId;
            row["ParentID"] = id;
            tab.Rows.Add(row);
            }
          }
        FillTreeList(this.treeListPreferireModule, tab);
        }
      ivFavorite.Close();
      }

    //----------------------------------------------------------------
    private TreeListNode
      SelectedProduct( TreeList list, ProductLabel product )
      {
      // Returns the selected model node only when exactly one node is selected and that node has a
      // parent. It also fills product with the trimmed model and maker names. For a maker row or
      // any other selection it returns null and leaves product as it was.
      TreeListNode    selectedNode = null;
      TreeListMultiSelection    sel = list.Selection;
      if( sel.Count == 1 )
        {
        TreeListNode  data = sel[0];
        TreeListNode  producer = null;
        if( data != null )
          {
          producer = data.ParentNode;
          }
        if( (data != null) && (producer != null) )
          {
          product.Model    = data.GetValue(0).ToString().Trim();;
          product.Producer = producer.GetValue(0).ToString().Trim();
          selectedNode = data;
          }
        }
      return(selectedNode);
      }

    //----------------------------------------------------------------
    private TreeListNode
      FindNode( ProductLabel product, TreeList tree )
      {
      // Walks every maker and then that maker's models, comparing trimmed names. The break leaves
      // only the inner loop, so if two maker rows share the producer name, the match under the
      // later maker is returned. It returns null when nothing matches.
      TreeListNode node = null;

      for( int i=0; i<tree.Nodes.Count; i++ )
        {
        for( int j=0; j<tree.Nodes[i].Nodes.Count; j++ )
          {
          if( 
            (tree.Nodes[i].GetValue(0).ToString().Trim() == product.Producer.Trim()) &&
            (tree.Nodes[i].Nodes[j].GetValue(0).ToString().Trim() == product.Model.Trim())
            )  
            {
            node = tree.Nodes[i].Nodes[j];
            break;
            }
          }
        }
      return node;
      }

    //----------------------------------------------------------------
    private void
      SelectNode( ProductLabel product )
      {
      // An empty product leaves the current focus as it is.
      if( product.IsEmpty() == false )
        {
        // Only the tree of the active group is searched.
        TreeList tree = (this.navBarControl.ActiveGroup == this.navBarGroupAll) ? 
                          this.treeListAllModules : this.treeListPreferireModule; 

        TreeListNode curNode = FindNode( product, tree );
        // Focus is cleared first, so a product missing from the active tree ends with nothing
        // focused.
        tree.SetFocusedNode( null ); 
        if( curNode != null )
          {
          // Focusing the node raises FocusedNodeChanged, which reloads the viewer and replaces
          // curProduct with the label it loaded.
          tree.SetFocusedNode( curNode );        
          }
        }
      }

    //----------------------------------------------------------------
    private void
      RemoveNode( TreeListNode node )
      {
      // A null node is ignored, so a failed FindNode can be passed in directly.
      if( node != null )
        {
        // The node must be a model row, whose parent is its maker row. Removing a node is only a
        // change to the view and touches no stored data.
        TreeListNode prodNode = node.ParentNode;
        prodNode.Nodes.Remove( node );
        // When the maker has no models left, it is removed as well.
        if( prodNode.Nodes.Count == 0 )
          {
          // The maker is removed from the tree's root collection, because maker rows have no
          // parent node.
          prodNode.TreeList.Nodes.Remove( prodNode );
          }
        }
      }


    //----------------------------------------------------------------
    private void
      treeListAllModules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
      {
      // Both trees raise this handler. Focus on a maker row or on nothing clears the viewer and
      // disables Modify, Copy and Erase. In that case curProduct keeps its last value, and Add to
      // favourites, Print and Preview keep their previous enabled state.
      TreeListNode data = e.Node;
      TreeListNode vendor = null;
      if( data != null )
        {
        vendor = data.ParentNode;
        }
      if( (data != null) && (vendor != null) )
        {
        // The casts hold because the Name column is a non-null string.
        showModule.ShowDataModule( (string)vendor.GetValue(0), (string)data.GetValue(0) );
        // The viewer can return an empty label, for example when the lookup finds nothing, and
        // then Modify and Copy stay disabled.
        curProduct = showModule.CurProduct;
        this.toolStripButtonModify.Enabled = !curProduct.IsEmpty();
        this.toolStripButtonNewCopy.Enabled = !curProduct.IsEmpty();
        // Only modules from the user database may be erased.
        this.toolStripButtonErase.Enabled = (showModule.SelectedModule.DbSrc == DbSolarBase.DbSource.User);
        this.toolStripButtonAddFavorite.Enabled = true;
        this.toolStripButtonPrint.Enabled = true;
        this.toolStripButtonPreview.Enabled = true;
        }
      else
        {
        showModule.ShowDataModule( "", "" );
        this.toolStripButtonModify.Enabled = false;
        this.toolStripButtonNewCopy.Enabled = false;
        this.toolStripButtonErase.Enabled = false;
        }
      }


    /// <summary>
    /// The toolbar button and the all-modules tree's context menu item both run this handler. It
    /// acts on curProduct, not on the tree selection under the mouse.
    /// </summary>
    private void toolStripButtonAddFavorite_Click(object sender, EventArgs e)
      {
      if(
        (curProduct.IsEmpty() == false) && 
        MessageWin.Confirm( TalsaFen.SolarApplication.Messages.QUESTION_AddProductToFavorite, curProduct.ToString() )
        )
        {
        ModulesFavorite ivFavorite = new ModulesFavorite(app);
        // The favourites tree is rebuilt only when Add reports success.
        if( ivFavorite.Add( curProduct ) == true )
          {        
          // The store is closed before FillTreeFavorite, which opens its own ModulesFavorite
          // instance.
          ivFavorite.Close();
          FillTreeFavorite();
          }
        ivFavorite.Close();
        }
      }

    //----------------------------------------------------------------
    private void contextMenuRemoveFromFavorite_Opening(object sender, System.ComponentModel.CancelEventArgs e)
      {
      ProductLabel   product = new ProductLabel();
      TreeList list = (sender == this.contextMenuRemoveFromFavorite )? this.treeListPreferireModule : this.treeListAllModules;

      e.Cancel = true;
      if( (SelectedProduct( list, product ) != null) && (product.IsEmpty() == false ) )
        {
        e.Cancel = false;
        }
      }

    //----------------------------------------------------------------
    private void mnuRemoveFromFavorite_Click(object sender, EventArgs e)
      {
      // Unlike the toolbar actions, this works on the favourites tree's current selection, so a
      // maker row or multiple selection does nothing.
      ProductLabel   product = new ProductLabel();
      TreeListNode   node;

      if(
        ((node=SelectedProduct( this.treeListPreferireModule, product )) != null) &&
        MessageWin.Confirm( TalsaFen.SolarApplication.Messages.QUESTION_RemoveProductFromFavorite, product.ToString() )
        )
        {
        ModulesFavorite ivFavorite = new ModulesFavorite(app);
        ivFavorite.Del( product );      
        ivFavorite.Close();
        // The node is removed in place rather than refilling, so the rest of the favourites tree
        // keeps its state.
        RemoveNode( node );
        }
      }

    //----------------------------------------------------------------
    private void navBarControl_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
      {
      // This runs on every switch of the navigation group, so the constructor reopens the last
      // group used.
      Registry registry = new Registry( app );
      // 0 stands for the full list and 1 for favourites, which matches how the constructor reads
      // the value back.
      registry.ModulesActiveGroup = this.navBarControl.ActiveGroup == this.navBarGroupAll ? 0 : 1;
      }

    //----------------------------------------------------------------
    private void 
      simpleButtonOk_Click(object sender, EventArgs e)
      {
      // Runs before the form acts on the button's DialogResult, so resetting it here still keeps
      // the dialog open.
      if( curProduct.IsEmpty() == false )
        {
        // This fills selectedModule, which the host reads through SelectedModule after OK. Nothing
        // else writes it.
        db.AssignModule( curProduct, selectedModule );
        }
      else
        {
        // The OK button carries DialogResult.OK, so the form would close. Resetting the form's
        // result to None keeps it open when nothing is picked. This requires the control to sit on
        // a form.
        this.ParentForm.DialogResult = DialogResult.None;
        MessageWin.Simple( TalsaFen.SolarApplication.Messages.TEXT_NoSelectedModule );
        }
      }

    private void toolStripButtonPrint_Click(object sender, EventArgs e)
      {
      if( curProduct.IsEmpty() == false )
        {
        // A fresh module is loaded for printing, so selectedModule is not touched.
        PVModuleFeature pvModule = new PVModuleFeature();
        // Both print paths load the module the same way and differ only in calling Print or
        // ShowPreview.
        db.AssignModule( curProduct, pvModule);
        PrintTechModule pt = new PrintTechModule( app.Project, pvModule );
        pt.Print();        
        }
      }

    private void toolStripButtonPreview_Click(object sender, EventArgs e)
      {
      if( curProduct.IsEmpty() == false )
        {
        // A fresh module is loaded for the preview, so selectedModule is not touched.
        PVModuleFeature pvModule = new PVModuleFeature();
        db.AssignModule( curProduct, pvModule);
        PrintTechModule pt = new PrintTechModule( app.Project, pvModule );
        pt.ShowPreview();        
        }
      }

    /// <summary>
    /// The dialog edits a freshly loaded copy of the module, so neither curProduct nor
    /// selectedModule is changed unless the trees are refreshed and refocused.
    /// </summary>
    private void toolStripButtonModify_Click(object sender, EventArgs e)
      {
      if( this.userModule )
        {
        if( curProduct.IsEmpty() == false )
          {
          PVModuleFeature pvModule = new PVModuleFeature();
          db.AssignModule( curProduct, pvModule);
          DialogModuleEdit dlg = new DialogModuleEdit( app, pvModule, true );
          if( dlg.ShowDialog() == DialogResult.OK )
            {
            // An edit can rename a module or move it to another maker, so both trees are rebuilt
            // and the product is reselected.
            showModule.ShowDataModule(curProduct.Producer, curProduct.Model);
            FillTreeAllModule();
            FillTreeFavorite();
            SelectNode( curProduct );
            }
          }
        }
      else 
        {
        MessageWin.Warning( TalsaFen.SolarApplication.Messages.MSG_NotAvailableFeature );
        }
      }

    private void toolStripButtonNew_Click(object sender, EventArgs e)
      {
      if( this.userModule )
        {
        // The editor starts with no module. Its result is read back through dlg.CurModule, whose
        // label is then shown, added to the favourites and focused.
        DialogModuleEdit dlg = new DialogModuleEdit( app, null, false );
        if( dlg.ShowDialog() == DialogResult.OK )
          {
          showModule.ShowDataModule(dlg.CurModule.Label.Producer, dlg.CurModule.Label.Model);
          ModulesFavorite favorite = new ModulesFavorite(app);
          // A newly created module is always added to the favourites.
          favorite.Add( dlg.CurModule.Label );
          favorite.Close();

          FillTreeAllModule();
          FillTreeFavorite();
          // SelectNode searches only the active group's tree, and both trees were just refilled,
          // so the new module is focused in whichever tree is showing.
          SelectNode( dlg.CurModule.Label);
          }
        }
      else 
        {
        MessageWin.Warning( TalsaFen.SolarApplication.Messages.MSG_NotAvailableFeature );
        }      
      }

    /// <summary>
    /// The Copy button is enabled only while curProduct is not empty, and that is the only guard on
    /// the label loaded below.
    /// </summary>
    private void toolStripButtonNewCopy_Click(object sender, EventArgs e)
      {
      if( this.userModule )
        {
        PVModuleFeature module = new PVModuleFeature();
        db.AssignModule( curProduct, module );
        // The model is blanked so the copy does not start with the source module's model name.
        module.Model = "";

        DialogModuleEdit dlg = new DialogModuleEdit(app, module, false);
        if( dlg.ShowDialog() == DialogResult.OK )
          {
          showModule.ShowDataModule(dlg.CurModule.Label.Producer, dlg.CurModule.Label.Model);
          ModulesFavorite favorite = new ModulesFavorite(app);
          // The copy is added to the favourites, just like a new module.
          favorite.Add( dlg.CurModule.Label );
          favorite.Close();

          FillTreeAllModule();
          FillTreeFavorite();
          SelectNode( dlg.CurModule.Label);
          }
        }
      else 
        {
        MessageWin.Warning( TalsaFen.SolarApplication.Messages.MSG_NotAvailableFeature );
        }      
      }

    /// <summary>
    /// The Erase button is enabled only when the focused module comes from the user database, so
    /// this handler assumes curProduct is such a module.
    /// </summary>
    private void toolStripButtonErase_Click(object sender, EventArgs e)
      {
      if( 
        MessageWin.Confirm( Messages.QUESTION_RemoveFromUserDb, curProduct.ToString() )
        )
        {
        // A failed removal changes neither tree and only shows a warning.
        if( app.ModulesDB.RemoveModule( curProduct ) == true )
          {
          // When the label is still found after removal, the entry is kept in both lists and
          // reselected instead.
          if( app.ModulesDB.Find( curProduct ) == false )
            {
            ModulesFavorite    favorite = new ModulesFavorite(app);
            favorite.Del( curProduct );
            favorite.Close();
            ProductLabel product = new ProductLabel();
            // This works on a copy because removing a focused node can move the focus. That raises
            // FocusedNodeChanged, which replaces curProduct before the second FindNode runs.
            product.Assign( curProduct );
            // A product missing from either tree makes FindNode return null, and RemoveNode
            // ignores null.
            RemoveNode( FindNode( product, this.treeListAllModules ) );
            RemoveNode( FindNode( product, this.treeListPreferireModule ) );
            }
          else 
            {
            // The entry is still in the database, so both trees keep their nodes and the product
            // is focused again.
            SelectNode( curProduct );
            }
          }
        else
          {
          MessageWin.Warning( TalsaFen.SolarApplication.Messages.TEXT_CannotRemoveProduct, curProduct.ToString() );
          }
        }      
      }



    //----------------------------------------------------------------
    //------- управляемый код, генерируемый конструктором
    protected override void
      Dispose(bool disposing)
      {
      // components holds the two context menus, which are created with it as their container, so
      // they are disposed here.
      if( disposing && (components != null) )
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    /// <summary>
    /// Builds the layout and wires the events. Both trees use
    /// treeListAllModules_FocusedNodeChanged, the all-modules context menu item reuses the Add to
    /// favourites click handler, and the OK and Cancel buttons carry DialogResult values for the
    /// host form.
    /// </summary>
    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleControl));
      this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
      this.panelBack = new System.Windows.Forms.Panel();
      this.panelCenter = new System.Windows.Forms.Panel();
      this.panelShowModule = new System.Windows.Forms.Panel();
      this.toolStripModule = new System.Windows.Forms.ToolStrip();
      this.toolStripButtonAddFavorite = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonNewCopy = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonModify = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonErase = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonPreview = new System.Windows.Forms.ToolStripButton();
      this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
      this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
      this.navBarGroupAll = new DevExpress.XtraNavBar.NavBarGroup();
      this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
      this.treeListAllModules = new DevExpress.XtraTreeList.TreeList();
      this.contextMenuAddToFavorite = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
      this.treeListPreferireModule = new DevExpress.XtraTreeList.TreeList();
      this.contextMenuRemoveFromFavorite = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuRemoveFromFavorite = new System.Windows.Forms.ToolStripMenuItem();
      this.navBarGroupFavorite = new DevExpress.XtraNavBar.NavBarGroup();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
      this.panelControlButtons.SuspendLayout();
      this.panelBack.SuspendLayout();
      this.panelCenter.SuspendLayout();
      this.toolStripModule.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
      this.navBarControl.SuspendLayout();
      this.navBarGroupControlContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeListAllModules)).BeginInit();
      this.contextMenuAddToFavorite.SuspendLayout();
      this.navBarGroupControlContainer2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeListPreferireModule)).BeginInit();
      this.contextMenuRemoveFromFavorite.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelControlButtons
      // 
      resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
      this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
      this.panelControlButtons.Controls.Add(this.simpleButtonOk);
      this.panelControlButtons.Name = "panelControlButtons";
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      // 
      // simpleButtonOk
      // 
      resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
      this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonOk.Name = "simpleButtonOk";
      this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
      // 
      // panelBack
      // 
      resources.ApplyResources(this.panelBack, "panelBack");
      this.panelBack.Controls.Add(this.panelCenter);
      this.panelBack.Controls.Add(this.splitterControl1);
      this.panelBack.Controls.Add(this.navBarControl);
      this.panelBack.Name = "panelBack";
      // 
      // panelCenter
      // 
      resources.ApplyResources(this.panelCenter, "panelCenter");
      this.panelCenter.Controls.Add(this.panelShowModule);
      this.panelCenter.Controls.Add(this.toolStripModule);
      this.panelCenter.Name = "panelCenter";
      // 
      // panelShowModule
      // 
      resources.ApplyResources(this.panelShowModule, "panelShowModule");
      this.panelShowModule.BackColor = System.Drawing.SystemColors.Control;
      this.panelShowModule.Name = "panelShowModule";
      // 
      // toolStripModule
      // 
      this.toolStripModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddFavorite,
            this.toolStripSeparator2,
            this.toolStripButtonNew,
            this.toolStripButtonNewCopy,
            this.toolStripButtonModify,
            this.toolStripButtonErase,
            this.toolStripSeparator1,
            this.toolStripButtonPrint,
            this.toolStripButtonPreview});
      resources.ApplyResources(this.toolStripModule, "toolStripModule");
      this.toolStripModule.Name = "toolStripModule";
      this.toolStripModule.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      // 
      // toolStripButtonAddFavorite
      // 
      this.toolStripButtonAddFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButtonAddFavorite, "toolStripButtonAddFavorite");
      this.toolStripButtonAddFavorite.Name = "toolStripButtonAddFavorite";
      this.toolStripButtonAddFavorite.Click += new System.EventHandler(this.toolStripButtonAddFavorite_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      // 
      // toolStripButtonNew
      // 
      this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButtonNew.Image = global::TalsaFen.SolarApplication.Properties.Resources.New;
      resources.ApplyResources(this.toolStripButtonNew, "toolStripButtonNew");
      this.toolStripButtonNew.Name = "toolStripButtonNew";
      this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
      // 
      // toolStripButtonNewCopy
      // 
      this.toolStripButtonNewCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButtonNewCopy, "toolStripButtonNewCopy");
      this.toolStripButtonNewCopy.Image = global::TalsaFen.SolarApplication.Properties.Resources.Copy;
      this.toolStripButtonNewCopy.Name = "toolStripButtonNewCopy";
      this.toolStripButtonNewCopy.Click += new System.EventHandler(this.toolStripButtonNewCopy_Click);
      // 
      // toolStripButtonModify
      // 
      this.toolStripButtonModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButtonModify, "toolStripButtonModify");
      this.toolStripButtonModify.Image = global::TalsaFen.SolarApplication.Properties.Resources.Edit;
      this.toolStripButtonModify.Name = "toolStripButtonModify";
      this.toolStripButtonModify.Click += new System.EventHandler(this.toolStripButtonModify_Click);
      // 
      // toolStripButtonErase
      // 
      this.toolStripButtonErase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButtonErase, "toolStripButtonErase");
      this.toolStripButtonErase.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
      this.toolStripButtonErase.Name = "toolStripButtonErase";
      this.toolStripButtonErase.Click += new System.EventHandler(this.toolStripButtonErase_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      // 
      // toolStripButtonPrint
      // 
      this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButtonPrint, "toolStripButtonPrint");
      this.toolStripButtonPrint.Image = global::TalsaFen.SolarApplication.Properties.Resources.Print;
      this.toolStripButtonPrint.Name = "toolStripButtonPrint";
      this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
      // 
      // toolStripButtonPreview
      // 
      this.toolStripButtonPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.toolStripButtonPreview, "toolStripButtonPreview");
      this.toolStripButtonPreview.Name = "toolStripButtonPreview";
      this.toolStripButtonPreview.Click += new System.EventHandler(this.toolStripButtonPreview_Click);
      // 
      // splitterControl1
      // 
      resources.ApplyResources(this.splitterControl1, "splitterControl1");
      this.splitterControl1.Name = "splitterControl1";
      this.splitterControl1.TabStop = false;
      // 
      // navBarControl
      // 
      this.navBarControl.ActiveGroup = this.navBarGroupAll;
      this.navBarControl.ContentButtonHint = null;
      this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
      this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
      resources.ApplyResources(this.navBarControl, "navBarControl");
      this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAll,
            this.navBarGroupFavorite});
      this.navBarControl.Name = "navBarControl";
      this.navBarControl.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
      this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
      this.navBarControl.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl_ActiveGroupChanged);
      // 
      // navBarGroupAll
      // 
      resources.ApplyResources(this.navBarGroupAll, "navBarGroupAll");
      this.navBarGroupAll.ControlContainer = this.navBarGroupControlContainer1;
      this.navBarGroupAll.Expanded = true;
      this.navBarGroupAll.GroupClientHeight = 448;
      this.navBarGroupAll.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
      this.navBarGroupAll.Name = "navBarGroupAll";
      // 
      // navBarGroupControlContainer1
      // 
      this.navBarGroupControlContainer1.Controls.Add(this.treeListAllModules);
      resources.ApplyResources(this.navBarGroupControlContainer1, "navBarGroupControlContainer1");
      this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
      // 
      // treeListAllModules
      // 
      this.treeListAllModules.ContextMenuStrip = this.contextMenuAddToFavorite;
      resources.ApplyResources(this.treeListAllModules, "treeListAllModules");
      this.treeListAllModules.Name = "treeListAllModules";
      this.treeListAllModules.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeListAllModules.OptionsView.ShowIndicator = false;
      this.treeListAllModules.OptionsView.ShowPreview = true;
      this.treeListAllModules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListAllModules_FocusedNodeChanged);
      // 
      // contextMenuAddToFavorite
      // 
      this.contextMenuAddToFavorite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
      this.contextMenuAddToFavorite.Name = "contextMenuRemoveFromFavorite";
      resources.ApplyResources(this.contextMenuAddToFavorite, "contextMenuAddToFavorite");
      // 
      // toolStripMenuItem1
      // 
      resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripButtonAddFavorite_Click);
      // 
      // navBarGroupControlContainer2
      // 
      this.navBarGroupControlContainer2.Controls.Add(this.treeListPreferireModule);
      resources.ApplyResources(this.navBarGroupControlContainer2, "navBarGroupControlContainer2");
      this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
      // 
      // treeListPreferireModule
      // 
      this.treeListPreferireModule.ContextMenuStrip = this.contextMenuRemoveFromFavorite;
      resources.ApplyResources(this.treeListPreferireModule, "treeListPreferireModule");
      this.treeListPreferireModule.Name = "treeListPreferireModule";
      this.treeListPreferireModule.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeListPreferireModule.OptionsView.ShowIndicator = false;
      this.treeListPreferireModule.OptionsView.ShowPreview = true;
      this.treeListPreferireModule.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListAllModules_FocusedNodeChanged);
      // 
      // contextMenuRemoveFromFavorite
      // 
      this.contextMenuRemoveFromFavorite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoveFromFavorite});
      this.contextMenuRemoveFromFavorite.Name = "contextMenuRemoveFromFavorite";
      resources.ApplyResources(this.contextMenuRemoveFromFavorite, "contextMenuRemoveFromFavorite");
      // 
      // mnuRemoveFromFavorite
      // 
      this.mnuRemoveFromFavorite.Name = "mnuRemoveFromFavorite";
      resources.ApplyResources(this.mnuRemoveFromFavorite, "mnuRemoveFromFavorite");
      this.mnuRemoveFromFavorite.Click += new System.EventHandler(this.mnuRemoveFromFavorite_Click);
      // 
      // navBarGroupFavorite
      // 
      resources.ApplyResources(this.navBarGroupFavorite, "navBarGroupFavorite");
      this.navBarGroupFavorite.ControlContainer = this.navBarGroupControlContainer2;
      this.navBarGroupFavorite.GroupClientHeight = 325;
      this.navBarGroupFavorite.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
      this.navBarGroupFavorite.Name = "navBarGroupFavorite";
      // 
      // ModuleControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.panelBack);
      this.Controls.Add(this.panelControlButtons);
      this.Name = "ModuleControl";
      ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
      this.panelControlButtons.ResumeLayout(false);
      this.panelBack.ResumeLayout(false);
      this.panelBack.PerformLayout();
      this.panelCenter.ResumeLayout(false);
      this.panelCenter.PerformLayout();
      this.toolStripModule.ResumeLayout(false);
      this.toolStripModule.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
      this.navBarControl.ResumeLayout(false);
      this.navBarGroupControlContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeListAllModules)).EndInit();
      this.contextMenuAddToFavorite.ResumeLayout(false);
      this.navBarGroupControlContainer2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeListPreferireModule)).EndInit();
      this.contextMenuRemoveFromFavorite.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

      }


    private PanelControl panelControlButtons;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonOk;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panelBack;
    private System.Windows.Forms.Panel panelCenter;
    private SplitterControl splitterControl1;
    private NavBarControl navBarControl;
    private NavBarGroup navBarGroupAll;
    private NavBarGroupControlContainer navBarGroupControlContainer1;
    /// <summary>
    /// The tree built by FillTreeAllModule from the whole module database, shown in the
    /// navBarGroupAll group.
    /// </summary>
    private TreeList treeListAllModules;
    private NavBarGroupControlContainer navBarGroupControlContainer2;
    /// <summary>
    /// The tree built by FillTreeFavorite from the favourites store, shown in the
    /// navBarGroupFavorite group with the remove-from-favourites context menu.
    /// </summary>
    private TreeList treeListPreferireModule;
    private NavBarGroup navBarGroupFavorite;
    private System.Windows.Forms.ToolStrip toolStripModule;
    private System.Windows.Forms.ToolStripButton toolStripButtonAddFavorite;
    private System.Windows.Forms.ToolStripButton toolStripButtonNew;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
    private System.Windows.Forms.ToolStripButton toolStripButtonPreview;
    private System.Windows.Forms.ContextMenuStrip contextMenuAddToFavorite;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ContextMenuStrip contextMenuRemoveFromFavorite;
    private System.Windows.Forms.ToolStripMenuItem mnuRemoveFromFavorite;
    private System.Windows.Forms.Panel panelShowModule;
    private System.Windows.Forms.ToolStripButton toolStripButtonModify;
    private System.Windows.Forms.ToolStripButton toolStripButtonErase;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton toolStripButtonNewCopy;
    }
  }
//--------------------------------------------------------------------------
