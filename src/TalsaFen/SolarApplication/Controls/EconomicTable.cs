/*
 * Shows a project's economic results as a read-only grid, with rows from a table maker and one
 * column per evaluation year. An EconomicTableMaker built from the project supplies the bound
 * source table, and through the grid events the text of each year cell, each row label and each
 * row id; the control itself only lays out columns and paints cells. Regen creates the maker that
 * RefreshTable and NYears use, and the constructor calls it first. RefreshTable recomputes values
 * without rebuilding columns, so a change in the evaluation period needs Regen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using TalsaFen.Solar.Application;

namespace TalsaFen.SolarApplication.Controls
{
	public class EconomicTable : System.Windows.Forms.UserControl
	{
		private DevExpress.XtraGrid.GridControl gridControlTable;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private ArrayList recordTable = new ArrayList();
		/// <summary>
		/// Shared by every instance and used only for the row-indicator labels.
		/// </summary>
		private static Font iFont = new Font("Tahoma", 7);
		EconomicData Data;
		TalsaFen.SolarApplication.Application.PVProject Project;
		private TalsaFen.SolarApplication.Application.EconomicTableMaker tabMaker;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public EconomicTable(TalsaFen.SolarApplication.Application.PVProject project)
		{
			InitializeComponent();
			Project = project;
			Data = project.Economic;
			Regen();
		}

		public DevExpress.XtraGrid.Views.Grid.GridView TabView
		{
			get { return this.gridView; }
		}

		public void Regen()
		{
			// A new maker is built on each call, so cell text, row ids and NYears follow the
			// project as it is now.
			tabMaker = TalsaFen.SolarApplication.Application.EconomicTableMaker.New(Project);

			// Columns are cleared before rebinding so that ForceInitialize recreates the bound
			// columns from the new table instead of adding year columns to the old set.
			gridView.Columns.Clear();
			gridControlTable.DataSource = tabMaker.MakeTable();
			gridControlTable.ForceInitialize();
			//
			// First column does not contain a year
			//
			gridView.Columns[0].Visible = false;
			//
			// The columns for the years
			//
			GridColumn Col;
			// One unbound string column per evaluation year, named by its zero-based index; a
			// period of 20 adds columns "0" to "19", whose text comes from
			// gridView_CustomUnboundColumnData.
			for (int i=0; i<Data.EvaluationPeriod; i++)
			{
				Col = gridView.Columns.AddField(i.ToString());
				// Count already includes the column just added, so this places it after every
				// existing column.
				Col.VisibleIndex = gridView.Columns.Count;
				Col.UnboundType = DevExpress.Data.UnboundColumnType.String;
				Col.OptionsColumn.AllowEdit = false;
				Col.OptionsColumn.ReadOnly  = true;
				Col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				Col.AppearanceCell.BackColor = Color.White;
			}

			// These are taken only here; RefreshTable does not renew them, so Contract and IncDM
			// keep the objects current at the last Regen.
			tContract = Data.SaleContract;
			tIncDM = Project.Incentives.CurIncDM;

			RefreshTable();
		}

		private TalsaFen.Solar.Application.NetContract tContract;

		public TalsaFen.Solar.Application.NetContract Contract
		{
			get { return tContract; }
		}

		private TalsaFen.SolarApplication.Application.IncentivesDM tIncDM;

		public TalsaFen.SolarApplication.Application.IncentivesDM IncDM
		{
			get { return tIncDM; }
		}


		public void RefreshTable()
		{
			// The maker recomputes first, then RefreshData makes the grid ask again for every
			// unbound cell.
			tabMaker.UpdateTable();
			gridView.RefreshData();
		}		
		
		private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			GridView View = (GridView)sender;
			// Negative handles are skipped, so only data rows get a label from the maker.
			if ( e.Info.IsRowIndicator && e.RowHandle >= 0 )
			{
				e.Info.DisplayText = tabMaker.GetRowIndicatorText(e.RowHandle);
				e.Info.Appearance.Font = iFont;
				e.Info.ImageIndex = -1;
			}
		}

		private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// Subtracting one turns the absolute index into a year index when the year columns
			// start at index 1, as with a single bound column: absolute index 1 asks for year 0.
			string val = tabMaker.GetData(e.Column.AbsoluteIndex-1, e.RowHandle);
			e.Value = val;
		}
		
		private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// The fill colour is chosen by the row id; rows matching none of these ids get no
			// fill, only their text.
			if (tabMaker.GetIdByRow(e.RowHandle) == "YearProduction"
				||tabMaker.GetIdByRow(e.RowHandle) == "YearWearOut"
				||tabMaker.GetIdByRow(e.RowHandle) == "YearGlobalProfit"
				||tabMaker.GetIdByRow(e.RowHandle) == "YearFinancing"
				||tabMaker.GetIdByRow(e.RowHandle) == "YearTaxTotal"
				)
			{
				e.Graphics.FillRectangle(Brushes.PowderBlue, e.Bounds);
			}
			else if (tabMaker.GetIdByRow(e.RowHandle) == "YearCashFlow"
				||tabMaker.GetIdByRow(e.RowHandle) == "YearCashFlowCum"
				)
			{
				e.Graphics.FillRectangle(Brushes.PaleGreen, e.Bounds);
			}
			else if (tabMaker.GetIdByRow(e.RowHandle) == "YearVAN"
				)
			{
				e.Graphics.FillRectangle(Brushes.Khaki, e.Bounds);
			}
			else if (tabMaker.GetIdByRow(e.RowHandle) == "Year"
				)
			{
				e.Graphics.FillRectangle(Brushes.Linen, e.Bounds);
			}
			else if ( (tabMaker.GetIdByRow(e.RowHandle) == "YearNetProfit")
				||tabMaker.GetIdByRow(e.RowHandle) == "YearGrossProfit")
			{
				e.Graphics.FillRectangle(Brushes.RosyBrown, e.Bounds);
			}

			e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
			// Handled stops the grid's own cell drawing, which would otherwise replace the fill
			// and text drawn here.
			e.Handled = true;
		}

		public int NYears
		{
			// Reads from the maker created by the last Regen.
			get {return tabMaker.NYears;} 
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.gridControlTable = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlTable
			// 
			this.gridControlTable.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gridControlTable.EmbeddedNavigator
			// 
			this.gridControlTable.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
			gridLevelNode1.RelationName = "Level1";
			this.gridControlTable.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridControlTable.Location = new System.Drawing.Point(0, 0);
			this.gridControlTable.MainView = this.gridView;
			this.gridControlTable.Margin = new System.Windows.Forms.Padding(4);
			this.gridControlTable.Name = "gridControlTable";
			this.gridControlTable.Size = new System.Drawing.Size(812, 460);
			this.gridControlTable.TabIndex = 0;
			this.gridControlTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControlTable;
			this.gridView.IndicatorWidth = 235;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsCustomization.AllowColumnResizing = false;
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowSort = false;
			this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridView.OptionsFilter.AllowFilterEditor = false;
			this.gridView.OptionsFilter.AllowMRUFilterList = false;
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsSelection.UseIndicatorForSelection = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowColumnHeaders = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.RowHeight = 24;
			this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
			this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
			// 
			// EconomicTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControlTable);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "EconomicTable";
			this.Size = new System.Drawing.Size(812, 460);
			((System.ComponentModel.ISupportInitialize)(this.gridControlTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
