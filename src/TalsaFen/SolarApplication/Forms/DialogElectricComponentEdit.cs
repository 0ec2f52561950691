/*
 * Edits an electric component in place and keeps a clone so that any close other than OK copies
 * the old values back with Assign. The read button replaces the component's values with a row
 * picked in a database dialog. When editing is allowed, the add button inserts or updates the
 * component in the database at dbDataPath.
 */
using System;
using DevExpress.XtraEditors;
using TalsaFen.Utilities;
using TalsaFen.Windows;

using SolarElectric = TalsaFen.Solar.Electric;
using SolarApplication = TalsaFen.SolarApplication;


namespace TalsaFen.SolarApplication.Forms
{
	public partial class DialogElectricComponentEdit : BaseDialog
	{
		private SolarApplication.Application.PVApplication App;
		private SolarElectric.ElectricComponent backupComponent;
		private SolarElectric.ElectricComponent editComponent;
		private string dbDataPath;

		
		public DialogElectricComponentEdit(SolarApplication.Application.PVApplication app,
									SolarElectric.ElectricComponent eComponent,
									bool canEdit,
									string dbName)
		{
			editComponent = eComponent;
			// The snapshot is taken before any edit, because editComponent is the caller's own
			// instance and is changed directly.
			backupComponent = eComponent.Clone();
			dbDataPath = dbName;

			
			InitializeComponent();
		
			App = app;
			showElectricComponentControl.Application = app;
			showElectricComponentControl.Electric = eComponent;
			
			this.Text = (eComponent != null ? eComponent.Description() : "");
			this.simpleButtonAddToDB.Visible = canEdit;
			this.showElectricComponentControl.Editable = canEdit;
			
						
		}
				
		
		private void DialogElectricComponentEdit_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Cancel, the title-bar close or any other non-OK result all restore the snapshot.
			if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
			{
				this.editComponent.Assign(this.backupComponent);
			}
		}

		private void simpleButtonReadFromDB_Click(object sender, EventArgs e)
		{
			string filter = null;

			// Only switches get a filter, which keeps rows whose CurrentType equals the switch's
			// own current type or AC. Every other component type passes a null filter.
			if (this.editComponent.Type() == SolarElectric.ElectricType.Switch)
			{
				SolarElectric.Switch switchValue = (SolarElectric.Switch)this.editComponent;

				filter = "CurrentType = '" + switchValue.GetUseCurrentType().ToString() + "' OR CurrentType = '" + SolarElectric.UseCurrentType.AC.ToString() + "'";
			}
			
			DialogElectricComponentDb dialogNew = new DialogElectricComponentDb(App, dbDataPath, editComponent, filter, false, false, editComponent.Verifiable());
		
			if (dialogNew.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Values are copied into the same instance rather than replacing it, so the
				// caller's reference and the backup restore still work. Setting Electric again
				// refreshes the control.
				editComponent.Assign(dialogNew.SelectedComponent);
				showElectricComponentControl.Electric = editComponent;
			}

		}
		
		private void simpleButtonAddToDB_Click(object sender, EventArgs e)
		{
			if (editComponent != null)
			{
				if (MessageWin.Confirm(Messages.QUESTION_AddComponentToDb, editComponent.PLabel().ToString()))
				{
					TalsaFen.Solar.DataBase.DbElectricComponent dbComponent = App.NewDbElectricInstance(dbDataPath, editComponent.GetType());

					// An empty or whitespace-only model is rejected before any lookup.
					if (editComponent.Model.Trim().Length > 0)
					{
						// A new component needs an unused code to be inserted. An existing one is
						// updated only when the code check that is given the component reports no
						// clash and the user confirms.
						if (!dbComponent.Exists(editComponent))
						{
							if (!dbComponent.ExistCode(editComponent.DBCode))
							{
								if (dbComponent.InsertElectric(editComponent))
								{
									MessageWin.Simple(Messages.MSG_DbInsertOk);
								}
								else
								{
									MessageWin.Error(Messages.MSG_CannotStoreProduct, editComponent.Label());
								}
							}
							else    //There is another element with same code
							{
								MessageWin.Error(Messages.MSG_CodeAlreadyExists, editComponent.DBCode);
							}
						}
						else
						{
							if (!dbComponent.ExistCode(editComponent.DBCode, editComponent))
							{
								if (MessageWin.Confirm(Messages.QUESTION_ExistElectricComponent, editComponent.Label()))
								{
									if (dbComponent.UpdateElectric(editComponent))
									{
										MessageWin.Simple(Messages.MSG_DbUpdateOk);
									}
									else // Cannot store the component in database
									{
										MessageWin.Error(Messages.MSG_CannotStoreProduct, editComponent.Label());
									}
								}
							}
							else    //There is another element with same code
							{
								MessageWin.Error(Messages.MSG_CodeAlreadyExists, editComponent.DBCode);
							}
						}
					}
					else
					{
						MessageWin.Error(Messages.MSG_ErrorModelEmpty);
					}
					
					// The connection is closed on every path once the first confirmation has been
					// accepted.
					dbComponent.Close();
				}
			}
			
		}

	}
}
