namespace TalsaFen.SolarApplication.Controls
{
	partial class UserPropertiesControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPropertiesControl));
			this.gridControlProperties = new DevExpress.XtraGrid.GridControl();
			this.gridViewStd = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.imageListButtons = new System.Windows.Forms.ImageList(this.components);
			this.panelControlContainerNavigator = new DevExpress.XtraEditors.PanelControl();
			this.controlNavigatorDb = new DevExpress.XtraEditors.ControlNavigator();
			this.panelControlGrid = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControlProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlContainerNavigator)).BeginInit();
			this.panelControlContainerNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).BeginInit();
			this.panelControlGrid.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControlProperties
			// 
			this.gridControlProperties.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlProperties.Location = new System.Drawing.Point(2, 2);
			this.gridControlProperties.MainView = this.gridViewStd;
			this.gridControlProperties.Name = "gridControlProperties";
			this.gridControlProperties.Size = new System.Drawing.Size(471, 279);
			this.gridControlProperties.TabIndex = 10;
			this.gridControlProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewStd});
			// 
			// gridViewStd
			// 
			this.gridViewStd.GridControl = this.gridControlProperties;
			this.gridViewStd.Name = "gridViewStd";
			this.gridViewStd.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewStd.OptionsCustomization.AllowFilter = false;
			this.gridViewStd.OptionsCustomization.AllowGroup = false;
			this.gridViewStd.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewStd.OptionsCustomization.AllowSort = false;
			this.gridViewStd.OptionsMenu.EnableColumnMenu = false;
			this.gridViewStd.OptionsMenu.EnableFooterMenu = false;
			this.gridViewStd.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewStd.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridViewStd.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gridViewStd.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridViewStd.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewStd.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewStd.OptionsView.ShowGroupPanel = false;
			this.gridViewStd.OptionsView.ShowIndicator = false;
			this.gridViewStd.RowHeight = 20;
			// 
			// imageListButtons
			// 
			this.imageListButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButtons.ImageStream")));
			this.imageListButtons.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListButtons.Images.SetKeyName(0, "Edit.png");
			this.imageListButtons.Images.SetKeyName(1, "Add.png");
			this.imageListButtons.Images.SetKeyName(2, "Erase.png");
			this.imageListButtons.Images.SetKeyName(3, "Undo.png");
			this.imageListButtons.Images.SetKeyName(4, "Accept.png");
			// 
			// panelControlContainerNavigator
			// 
			this.panelControlContainerNavigator.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelControlContainerNavigator.Appearance.Options.UseBackColor = true;
			this.panelControlContainerNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlContainerNavigator.Controls.Add(this.controlNavigatorDb);
			this.panelControlContainerNavigator.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControlContainerNavigator.Location = new System.Drawing.Point(0, 0);
			this.panelControlContainerNavigator.Name = "panelControlContainerNavigator";
			this.panelControlContainerNavigator.Size = new System.Drawing.Size(475, 42);
			this.panelControlContainerNavigator.TabIndex = 11;
			// 
			// controlNavigatorDb
			// 
			this.controlNavigatorDb.Appearance.BackColor = System.Drawing.Color.White;
			this.controlNavigatorDb.Appearance.Options.UseBackColor = true;
			this.controlNavigatorDb.Buttons.Append.Hint = "Aggiunge una nuova proprietà";
			this.controlNavigatorDb.Buttons.Append.ImageIndex = 1;
			this.controlNavigatorDb.Buttons.CancelEdit.Hint = "Annulla le modifiche della proprietà attualmente in edit";
			this.controlNavigatorDb.Buttons.CancelEdit.ImageIndex = 3;
			this.controlNavigatorDb.Buttons.Edit.Hint = "Inizia l\'edit della proprietà selezionato";
			this.controlNavigatorDb.Buttons.Edit.ImageIndex = 0;
			this.controlNavigatorDb.Buttons.EndEdit.Hint = "Accetta le modifiche";
			this.controlNavigatorDb.Buttons.EndEdit.ImageIndex = 4;
			this.controlNavigatorDb.Buttons.First.Visible = false;
			this.controlNavigatorDb.Buttons.ImageList = this.imageListButtons;
			this.controlNavigatorDb.Buttons.Last.Visible = false;
			this.controlNavigatorDb.Buttons.Next.Visible = false;
			this.controlNavigatorDb.Buttons.NextPage.Visible = false;
			this.controlNavigatorDb.Buttons.Prev.Visible = false;
			this.controlNavigatorDb.Buttons.PrevPage.Visible = false;
			this.controlNavigatorDb.Buttons.Remove.Hint = "Elimina la proprietà selezionata";
			this.controlNavigatorDb.Buttons.Remove.ImageIndex = 2;
			this.controlNavigatorDb.Location = new System.Drawing.Point(3, 3);
			this.controlNavigatorDb.Name = "controlNavigatorDb";
			this.controlNavigatorDb.ShowToolTips = true;
			this.controlNavigatorDb.Size = new System.Drawing.Size(235, 36);
			this.controlNavigatorDb.TabIndex = 10;
			this.controlNavigatorDb.Text = "controlNavigator1";
			// 
			// panelControlGrid
			// 
			this.panelControlGrid.Controls.Add(this.gridControlProperties);
			this.panelControlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControlGrid.Location = new System.Drawing.Point(0, 42);
			this.panelControlGrid.Name = "panelControlGrid";
			this.panelControlGrid.Size = new System.Drawing.Size(475, 283);
			this.panelControlGrid.TabIndex = 12;
			// 
			// UserPropertiesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControlGrid);
			this.Controls.Add(this.panelControlContainerNavigator);
			this.Name = "UserPropertiesControl";
			this.Size = new System.Drawing.Size(475, 325);
			((System.ComponentModel.ISupportInitialize)(this.gridControlProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewStd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlContainerNavigator)).EndInit();
			this.panelControlContainerNavigator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).EndInit();
			this.panelControlGrid.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraGrid.GridControl gridControlProperties;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewStd;
		private System.Windows.Forms.ImageList imageListButtons;
		private DevExpress.XtraEditors.PanelControl panelControlContainerNavigator;
		private DevExpress.XtraEditors.ControlNavigator controlNavigatorDb;
		private DevExpress.XtraEditors.PanelControl panelControlGrid;
	}
}
