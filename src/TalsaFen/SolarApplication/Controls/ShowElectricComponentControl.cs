/*
 * Displays an ElectricComponent in a DevExpress property grid. It relabels the visible rows with
 * the component's own captions and hides the rows the component marks as not visible. Setting
 * Electric rebinds the grid inside one data-update pair. For a Switch, its Differential and
 * MagnetoThermic flags show or hide the dependent protection rows, both on load and when the user
 * toggles those cells. The Application setter must be called before the DifferentialProtection
 * button is clicked, because its dialog uses App.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TalsaFen.Solar.Electric;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Application;


namespace TalsaFen.SolarApplication.Controls
{
	/// <summary>
	/// Summary description for ShowElectric.
	/// </summary>
	public class ShowElectricComponentControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// ShowRootCategories is off, so Rows[0] is treated as the single category whose child rows
		/// hold the component's properties.
		/// </summary>
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlElectric;

		private ElectricComponent electric = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PVApplication App = null;

		public ShowElectricComponentControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			RepositoryItemCheckEdit repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
			repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			// Default editors are keyed by type, so every bool property of the selected object
			// gets this check box.
			this.propertyGridControlElectric.DefaultEditors.Add(typeof(bool), repositoryItemCheckEdit1);

			RepositoryItemButtonEdit electricEdit = new RepositoryItemButtonEdit();
			electricEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(electricEdit_ButtonClick);
			// Any DifferentialProtection-typed property shows a button that opens the edit dialog
			// through electricEdit_ButtonClick.
			this.propertyGridControlElectric.DefaultEditors.Add(typeof(DifferentialProtection), electricEdit);
		}
		
		public PVApplication Application 
		{
			set 
			{
				App = value;
			}
		}


		public bool Editable
		{
			get 
			{
				return this.propertyGridControlElectric.OptionsBehavior.Editable;
			}
			set
			{
				this.propertyGridControlElectric.OptionsBehavior.Editable = value;
			}
		}
		
		
		// Electric button click
		private void electricEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// This is an exact type match, so a subclass of Switch does not open the dialog.
			if (this.propertyGridControlElectric.SelectedObject.GetType() == typeof(Switch))
			{
				Switch s = (Switch)this.propertyGridControlElectric.SelectedObject;
				DifferentialProtection d = s.LinkDifferentialSwitch;
				DialogElectricComponentEdit editDialog = new DialogElectricComponentEdit(App, d, true, App.DbUserDataPath);
				editDialog.StartPosition = FormStartPosition.WindowsDefaultLocation;
				if (editDialog.ShowDialog() == DialogResult.OK)
				{
					// The empty Begin/End pair makes the grid reread its cells, so changes made
					// through the dialog appear.
					this.propertyGridControlElectric.BeginDataUpdate();
					this.propertyGridControlElectric.EndDataUpdate();
				}
			}
		}

		// Differential Protection
		private void ShowDifferenzialSwitch(bool show)
		{
			BaseRow category0Row = this.propertyGridControlElectric.Rows[0];
			category0Row.ChildRows.GetRowByFieldName("LinkDifferentialSwitch").Visible = show;
		}

		// Magnetothermic Protection
		private void ShowMagnetoThermicSwitch(bool show)
		{
			BaseRow category0Row = this.propertyGridControlElectric.Rows[0];
			category0Row.ChildRows.GetRowByFieldName("InterventionCurve").Visible = show;
			category0Row.ChildRows.GetRowByFieldName("PowerBreak").Visible = show;
		}

		private void ChangeCaption(VGridRows row, string field)
		{
			BaseRow r = null;
			// Rows are found by name, so the field "PowerBreak" looks up "rowPowerBreak". If no
			// row has that name, the caption is left as it is.
			r = row["row" + field];
			if (r != null)
			{
				// The caption text comes from the current Electric, so this only runs after that
				// field is assigned.
				r.Properties.Caption = Electric.Caption(field);
			}
		}

		public ElectricComponent Electric 
		{
			get 
			{
				return this.electric;
			}
			set 
			{
				// Rebinding and all the row changes below stay inside this update, which ends at
				// EndDataUpdate after the null check.
				this.propertyGridControlElectric.BeginDataUpdate();
				this.electric = value;
				this.propertyGridControlElectric.SelectedObject = electric;
				if (this.electric != null)
				{
					BaseRow category0Row = this.propertyGridControlElectric.Rows[0];
					// set caption
					foreach (PropertyInfo prop in electric.GetType().GetProperties())
		            {
						if (electric.VisibleProperty(prop.Name))
						{
							ChangeCaption(category0Row.ChildRows, prop.Name);
						}
						else
						{
							// Hidden properties are found by field name rather than by row name,
							// unlike ChangeCaption.
							category0Row.ChildRows.GetRowByFieldName(prop.Name).Visible = false;
						}
					}
					
					// only with SWITCH: show/hide Additional rows
					if (this.electric.Type() == ElectricType.Switch && this.electric.GetType() == typeof(Switch))
					{
						ShowDifferenzialSwitch(((Switch)electric).Differential);
						ShowMagnetoThermicSwitch(((Switch)electric).MagnetoThermic);
					}
				}
				this.propertyGridControlElectric.EndDataUpdate();
			}
		}

		private void propertyGridControlElectric_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
		{
			if (this.electric != null)
			{
				if (this.electric.Type() == ElectricType.Switch && this.electric.GetType() == typeof(Switch))
				{
					// These row names match the Differential and MagnetoThermic flags. The value
					// is cast to bool because those rows use the check-box editor.
					if (e.Row.Name == "rowDifferential")
					{
						this.ShowDifferenzialSwitch((bool)e.Value);
					}

					if (e.Row.Name == "rowMagnetoThermic")
					{
						this.ShowMagnetoThermicSwitch((bool)e.Value);
					}
				}
			}
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Designer components are released only when disposing is true, meaning on an
				// explicit Dispose call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowElectricComponentControl));
			this.propertyGridControlElectric = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			((System.ComponentModel.ISupportInitialize)(this.propertyGridControlElectric)).BeginInit();
			this.SuspendLayout();
			// 
			// propertyGridControlElectric
			// 
			resources.ApplyResources(this.propertyGridControlElectric, "propertyGridControlElectric");
			this.propertyGridControlElectric.Name = "propertyGridControlElectric";
			this.propertyGridControlElectric.OptionsView.ShowRootCategories = false;
			this.propertyGridControlElectric.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControlElectric_CellValueChanged);
			// 
			// ShowElectricComponentControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.propertyGridControlElectric);
			this.Name = "ShowElectricComponentControl";
			((System.ComponentModel.ISupportInitialize)(this.propertyGridControlElectric)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
