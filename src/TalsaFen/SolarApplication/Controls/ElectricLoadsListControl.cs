/*
 * A WinForms user control that shows an ArrayList of electric loads in a read-only DevExpress
 * grid, or a centered placeholder label when the list is null or empty. Assigning Loads rebinds
 * the grid through RegenGrid, which captions and orders six columns and hides three. A change of
 * selection raises SelectChanged with the first selected load. A double click opens
 * DialogElectricLoadEdit in view or edit mode, depending on the DoubleClickShow and
 * DoubleClickEdit flags, and a confirmed edit refreshes the grid and raises ValueChanged.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.Load;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using TalsaFen.SolarApplication.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace TalsaFen.SolarApplication.Controls
{
	public class ElectricLoadsListControl : UserControl
	{
	
		#region Contructor/Destructor

		public ElectricLoadsListControl()
		{
			InitializeComponent();

		}
		
		#endregion
		
		#region UI Component Declaration
		
		private System.ComponentModel.IContainer components=null;
		private DevExpress.XtraGrid.GridControl gridControlList;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
		private LabelControl labelControlNoLoads;
		public NotifyElectricLoadsChanged SelectChanged;
		public NotifyElectricLoadsChanged ValueChanged;

		#endregion

		#region Members

		private ArrayList listLoads;
		private PVApplication app;
		private bool doubleClickEdit;
		private bool doubleClickShow;
		#endregion
	
		#region Public Properties

		public PVApplication App
		{
			get { return app; }
			set { app = value; }
		}

		public ArrayList Loads
		{
			get { return listLoads; }
			set
			{
				listLoads = value;
				// Replacing the list rebinds at once; changing the existing list in place needs
				// RefreshGrid or RegenGrid instead.
				RegenGrid();
			}
		}

		public bool DoubleClickEdit
		{
			get { return doubleClickEdit; }
			set { doubleClickEdit = value; }
		}
		public bool DoubleClickShow
		{
			get { return doubleClickShow; }
			set { doubleClickShow = value; }
		}

		public bool SelectMultiline
		{
			get { return gridViewList.OptionsSelection.MultiSelect; }
			set { gridViewList.OptionsSelection.MultiSelect=value; }
		}

		#endregion

		#region Public Methods
		public void RegenGrid()
		{
			
			// Null and empty lists are treated the same: the grid is hidden and the no-loads label
			// is shown.
			if(listLoads!=null && listLoads.Count>0) 
			{
				gridControlList.Visible=true;
				this.labelControlNoLoads.Visible=false;

				gridControlList.DataSource=listLoads;
				
				// These field names must match the properties of the bound items, since the
				// columns are looked up by name after DataSource is set.
				gridViewList.Columns.ColumnByFieldName("Name").Caption = Messages.TEXT_LoadDesc;
				gridViewList.Columns.ColumnByFieldName("Name").VisibleIndex = 0;

				gridViewList.Columns.ColumnByFieldName("Power").Caption = Messages.TEXT_LoadPower;
				gridViewList.Columns.ColumnByFieldName("Power").VisibleIndex = 1;

				gridViewList.Columns.ColumnByFieldName("NDevices").Caption = Messages.TEXT_LoadDevices;
				gridViewList.Columns.ColumnByFieldName("NDevices").VisibleIndex = 2;

				gridViewList.Columns.ColumnByFieldName("Unit").Caption = Messages.TEXT_LoadUnit;
				gridViewList.Columns.ColumnByFieldName("Unit").VisibleIndex = 3;

				gridViewList.Columns.ColumnByFieldName("DayWearOut").Caption = Messages.TEXT_LoadDayWearout;
				gridViewList.Columns.ColumnByFieldName("DayWearOut").VisibleIndex = 4;

				gridViewList.Columns.ColumnByFieldName("YearWearOut").Caption = Messages.TEXT_LoadYearWearout;
				gridViewList.Columns.ColumnByFieldName("YearWearOut").VisibleIndex = 5;

				gridViewList.Columns.ColumnByFieldName("WearWeek").Visible = false;
				gridViewList.Columns.ColumnByFieldName("WearMonth").Visible = false;
				gridViewList.Columns.ColumnByFieldName("DbSrc").Visible = false;

				gridViewList.RefreshData();
				gridViewList.BestFitColumns();
				
			}
				
			else
			{
				gridControlList.Visible=false;
				this.labelControlNoLoads.Visible=true;
				
			}
			
			
		}
	

		/// <summary>
		/// Only re-reads values from the list already bound; it does not re-apply captions or
		/// switch between grid and label, so use RegenGrid when the list goes from empty to filled.
		/// </summary>
		public void RefreshGrid()
		{
			gridViewList.RefreshData();
		}


		public ArrayList SelectedLoads
		{
			get {
				ArrayList ar = new ArrayList();
				// Selected rows come back as view row handles, and GetDataSourceRowIndex turns
				// each into a position in listLoads. For example, if the view shows the load at
				// list index 3 first, selecting that row yields 3. The bound check drops any index
				// past the end of the list.
				for (int i = 0; i< gridViewList.GetSelectedRows().Length; i++)
				{
					int selRow = gridViewList.GetSelectedRows()[i];
					selRow = gridViewList.GetDataSourceRowIndex(selRow);
					if (selRow < listLoads.Count)
					{
						ar.Add(listLoads[selRow]);
					}
				}
				return ar;
			}
		
		}
		public GridView GridView
		{
			get { return this.gridViewList; }
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Raised when raw gets clicked
		/// </summary>
		private void gridViewList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{

			// Clicks == 2 limits this to double clicks. DoubleClickShow is checked first, so it
			// wins when both flags are true.
			if(App!=null && SelectedLoads.Count>0 && e.Clicks == 2)
			{
				if (DoubleClickShow)
				{
					// Show mode passes both flags as false and ignores the dialog result.
					DialogElectricLoadEdit dede = new DialogElectricLoadEdit(App,(ElectricLoad)SelectedLoads[0], false, false);
					dede.ShowDialog();
				}
				else if (DoubleClickEdit)
				{
					DialogElectricLoadEdit dede = new DialogElectricLoadEdit(App,(ElectricLoad)SelectedLoads[0], true, true);
					if (dede.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// Only an OK result refreshes the grid. ValueChanged then reports the
						// first selected load, which is the object given to the dialog.
						RefreshGrid();
						if (ValueChanged != null)
						{
							ValueChanged(this, (ElectricLoad)SelectedLoads[0]);
						}
					}
				}
			}
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(
				typeof(ElectricLoadsListControl));
			this.gridControlList = new DevExpress.XtraGrid.GridControl();
			this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControlNoLoads = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlList
			// 
			resources.ApplyResources(this.gridControlList, "gridControlList");
			// 
			// gridControlList.EmbeddedNavigator
			// 
			this.gridControlList.EmbeddedNavigator.Margin =
				((System.Windows.Forms.Padding)(resources.GetObject(
				"gridControlList.EmbeddedNavigator.Margin")));
			this.gridControlList.MainView = this.gridViewList;
			this.gridControlList.Name = "gridControlList";
			this.gridControlList.ViewCollection.AddRange(
				new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewList});
			// 
			// gridViewList
			// 
			this.gridViewList.ColumnPanelRowHeight = 25;
			this.gridViewList.GridControl = this.gridControlList;
			this.gridViewList.Name = "gridViewList";
			this.gridViewList.OptionsBehavior.Editable = false;
			this.gridViewList.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewList.OptionsCustomization.AllowFilter = false;
			this.gridViewList.OptionsCustomization.AllowGroup = false;
			this.gridViewList.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewList.OptionsMenu.EnableColumnMenu = false;
			this.gridViewList.OptionsMenu.EnableFooterMenu = false;
			this.gridViewList.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewList.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewList.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridViewList.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewList.OptionsView.ShowDetailButtons = false;
			this.gridViewList.OptionsView.ShowFilterPanelMode =
				DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ActiveFilterString;
			this.gridViewList.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridViewList.OptionsView.ShowGroupPanel = false;
			this.gridViewList.OptionsView.ShowIndicator = false;
			this.gridViewList.RowClick +=
				new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(
				this.gridViewList_RowClick);
			this.gridViewList.SelectionChanged +=
				new DevExpress.Data.SelectionChangedEventHandler(
				this.gridViewList_SelectionChanged);
			// 
			// labelControlNoLoads
			// 
			resources.ApplyResources(this.labelControlNoLoads, "labelControlNoLoads");
			this.labelControlNoLoads.Name = "labelControlNoLoads";
			// 
			// ElectricLoadsListControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.labelControlNoLoads);
			this.Controls.Add(this.gridControlList);
			this.Name = "ElectricLoadsListControl";
			resources.ApplyResources(this, "$this");
			this.Resize += new System.EventHandler(this.ElectricLoadsListControl_Resize);
			((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Clean up

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#endregion

		#region Overrides
		/// <summary>
		/// Shared by SelectChanged and ValueChanged; val is always the first selected load.
		/// </summary>
		public delegate void NotifyElectricLoadsChanged(object sender, ElectricLoad val);
		#endregion


		private void ElectricLoadsListControl_Resize(object sender, System.EventArgs e)
		{
			// Keeps the label centered on every resize. For example, a width of 400 and a label
			// width of 100 give x = 150.
			int xOffset =(int)((this.Width-labelControlNoLoads.Width)*0.5);
			int yOffset = (int) ((this.Height - labelControlNoLoads.Height) * 0.5);
			this.labelControlNoLoads.SetBounds(xOffset,yOffset,labelControlNoLoads.Width,labelControlNoLoads.Height);
		}

		private void gridViewList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Nothing is raised when the selection becomes empty. With multi-select on, only the
			// first selected load is passed.
			if (SelectChanged != null && SelectedLoads.Count>0)
			{
				SelectChanged(this, (ElectricLoad)SelectedLoads[0]);
			}

		}
	}
}
