/*
 * Shows user properties in a grid bound to one of two tables: the first table of a project's
 * property dataset (project mode) or a table read from a database file (archive mode). Setting
 * Project or DbPath loads the table through MakeTable, binds it and then calls TabSettings to
 * shape the grid for that mode. UpdateDB writes the bound table back to the file at DbPath.
 * Whichever setter succeeds last decides which table is shown.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.Common;

using TalsaFen.SolarApplication.Application;

using TalsaFen.Utilities;

namespace TalsaFen.SolarApplication.Controls
{
	public partial class UserPropertiesControl : UserControl
	{
		private PVProject project;
		private string dbPath;

		public UserPropertiesControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs only after a table has been bound, and each column lookup is null-checked, so a
		/// table without that column is left as it is.
		/// </summary>
		private void TabSettings(bool projectMode)
		{
			panelControlContainerNavigator.Visible = !projectMode;
			// Detaching the navigator in project mode stops its add, edit and remove buttons from
			// acting on the grid, beyond just hiding its panel.
			controlNavigatorDb.NavigatableControl = projectMode ? null : gridControlProperties;
			gridViewStd.OptionsView.ShowColumnHeaders = !projectMode;
			gridViewStd.OptionsView.EnableAppearanceOddRow = !projectMode;
			gridViewStd.OptionsSelection.EnableAppearanceFocusedRow = !projectMode;

			if (projectMode)
			{
				gridViewStd.RowHeight = 30;
			}

			gridViewStd.OptionsBehavior.Editable = true; //editabili anche nel caso projectMode = false

			DevExpress.XtraGrid.Columns.GridColumn c1 = gridViewStd.Columns.ColumnByName("colID");
			if (c1 != null)
			{
				c1.Visible = false;
			}

			c1 = gridViewStd.Columns.ColumnByName("colPropDescription");
			if (c1 != null)
			{
				c1.Caption = Messages.TEXT_Description;
				// In project mode the description is read-only and cannot take focus, so only the
				// value can be edited.
				c1.OptionsColumn.AllowEdit = !projectMode; 
				c1.OptionsColumn.ReadOnly = projectMode;
				c1.OptionsColumn.AllowFocus = !projectMode;
				
				c1.Width = c1.GetBestWidth();
				c1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			}

			c1 = gridViewStd.Columns.ColumnByName("colPropTag");
			if (c1 != null)
			{
				c1.Caption = Messages.TEXT_PrintTag;
				c1.Visible = !projectMode;
				
				// Widens the tag column by 20 percent over its best fit; a best width of 100 gives
				// 120.
				c1.Width = (int)(1.2*c1.GetBestWidth());
				c1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
			}

			c1 = gridViewStd.Columns.ColumnByName("colPropValue");
			if (c1 != null)
			{
				c1.Caption = Messages.TEXT_DefautValue;
			}
		}

		/// <summary>
		/// Returns null in project mode when the project dataset has no tables; archive mode takes
		/// the first table of a freshly filled DataSet and closes the database before returning.
		/// </summary>
		private DataTable MakeTable(bool projectMode)
		{
			DataTable table = null;
			
			if (projectMode)
			{
				//Project mode
				table = project.UsrProperties.Tables.Count > 0 ? project.UsrProperties.Tables[0] : null;
			}
			else
			{
				//Archive mode
				UserPropertiesDB db = new UserPropertiesDB(DbPath);

				table = db.GetUserProperties(new DataSet()).Tables[0];

				db.Close();
			}

			return table;
		}

		public PVProject Project
		{
			get
			{
				return project;
			}

			set
			{
				project = value;

				// A null value, or a project with no tables, leaves the previous binding and grid
				// settings in place.
				if (project != null)
				{
					DataTable dt = MakeTable(true);
					if (dt != null)
					{
						gridControlProperties.DataSource = dt;
						TabSettings(true);
					}
				}
			}
		}

		public string DbPath
		{
			get
			{
				return dbPath;
			}

			set
			{
				dbPath = value;

				if (dbPath != null)
				{
					DataTable dt = MakeTable(false);
					if (dt != null)
					{
						gridControlProperties.DataSource = dt;
						TabSettings(false);
					}
				}
			}
		}

		/// <summary>
		/// Casts the grid's DataSource, so the bound object must be a DataTable; does nothing while
		/// DbPath is null.
		/// </summary>
		public void UpdateDB()
		{
			if (DbPath != null)
			{
				UserPropertiesDB db = new UserPropertiesDB(DbPath);

				db.UpdateUserProperties((DataTable)gridControlProperties.DataSource);

				db.Close();
				
			}
		}
	}
}
