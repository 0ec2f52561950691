/*
 * A user control for editing a profile of electric loads. It shows the list of loads, the hourly,
 * weekly and monthly pattern of the selected load, the profile's annual total and a monthly chart.
 * Setting CurProfile, with App already set, binds the profile's loads to the list and to the chart
 * series, then raises ProfileChanged. Selection and value events from the list refresh the detail
 * controls through RefreshData. The add, copy, edit and delete buttons open dialogs, change
 * CurProfile, rebuild the grid and raise ProfileChanged. Setting Sys makes the production and
 * self-consumption series visible at the next chart refresh.
 */
using System;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Controls
{
	/// <summary>
	/// Descrizione di riepilogo per ElectricLoadsProfileEdit.
	/// </summary>
	public partial class ElectricLoadsProfileEdit : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Handlers receive this control and the profile as it stands after the change.
		/// </summary>
		public delegate void NotifyElectricLoadsProfileChanged(object sender, ElectricLoadManager val);

		/// <summary>
		/// Raised after the profile is assigned, after a load's values change, and after a load is
		/// edited, inserted or deleted. Every raise first checks for subscribers.
		/// </summary>
		public NotifyElectricLoadsProfileChanged ProfileChanged;

		#region Graphs
		/// <summary>
		/// Built in the constructor on top of panelControlGraphMonth. The three series below draw
		/// into its Maker.
		/// </summary>
		GraphControl GraphElectricLoadsProfile;
		/// <summary>
		/// Fed from CurProfile.
		/// </summary>
		SerieWearOutMonth<DevExpress.XtraCharts.ChartControl> SerieMonthWearOut;
		/// <summary>
		/// Fed from both CurProfile and Sys.
		/// </summary>
		SerieAutoWearOutMonth<DevExpress.XtraCharts.ChartControl> SerieMonthAutoWearOut;
		/// <summary>
		/// Fed from Sys only.
		/// </summary>
		SerieEnergyMonthProduction<DevExpress.XtraCharts.ChartControl> SerieMonthEnergy;
		#endregion

		private PVApplication app = null;
		private PVSystem sys = null;
		private bool doubleClickEdit = false;
		private bool doubleClickShow = false;
		private bool loadSaveProfiles = false;
		private bool showProfileName = false;

		/// <summary>
		/// The profile that every button handler changes. InsertLoad and the save handler read it
		/// without a null check, so it must be assigned before those buttons are used.
		/// </summary>
		private ElectricLoadManager curProfile = null;
		private bool lEditable = true;

		/// <summary>
		/// Wires the list events, sets the day and month column captions, and builds the chart.
		/// Each series starts with no data and only gets a profile or system later through
		/// CurProfile and Sys.
		/// </summary>
		public ElectricLoadsProfileEdit()
		{
			InitializeComponent();
			// eventi della lista dei carichi
			ElectricLoadsCntrl.SelectChanged += new ElectricLoadsListControl.NotifyElectricLoadsChanged(ElectricLoadsCntrl_SelectChanged);
			ElectricLoadsCntrl.ValueChanged += new ElectricLoadsListControl.NotifyElectricLoadsChanged(ElectricLoadsCntrl_ValueChanged);
			// week control
			boolShowControlWeek.ColumnCaption = new string[]
			{
				Messages.TEXT_Monday, 
				Messages.TEXT_Tuesday, 
				Messages.TEXT_Wednesday,
				Messages.TEXT_Thursday,
				Messages.TEXT_Friday,
				Messages.TEXT_Saturday,
				Messages.TEXT_Sunday
			};
			// month control
			boolShowControlYear.ColumnCaption = new string[]
			{
				Messages.TEXT_January_Short, 
				Messages.TEXT_February_Short, 
				Messages.TEXT_March_Short,
				Messages.TEXT_April_Short,
				Messages.TEXT_May_Short,
				Messages.TEXT_June_Short,
				Messages.TEXT_July_Short,
				Messages.TEXT_August_Short,
				Messages.TEXT_September_Short,
				Messages.TEXT_October_Short,
				Messages.TEXT_November_Short,
				Messages.TEXT_December_Short
			};
			// new graph control
			GraphElectricLoadsProfile = new GraphControl(panelControlGraphMonth);
			// define title axis and location
			GraphElectricLoadsProfile.Maker.Title = Messages.TEXT_EnergyWearOut;
			GraphElectricLoadsProfile.Maker.AxisXTitle = Messages.TEXT_Month;
			GraphElectricLoadsProfile.Maker.AxisYTitle = Messages.TEXT_KWh;
			GraphElectricLoadsProfile.Maker.ShowLegend = true;
			// create serie wearout
			this.SerieMonthWearOut = new SerieWearOutMonth<DevExpress.XtraCharts.ChartControl>(null, GraphElectricLoadsProfile.Maker);
			SerieMonthWearOut.Name = Messages.TEXT_Wearout;
			// create serie auto wearout
			this.SerieMonthAutoWearOut = new SerieAutoWearOutMonth<DevExpress.XtraCharts.ChartControl>(null, null, GraphElectricLoadsProfile.Maker);
			SerieMonthAutoWearOut.Name = Messages.TEXT_AutoWearout;
			// create serie energy production
			this.SerieMonthEnergy = new SerieEnergyMonthProduction<DevExpress.XtraCharts.ChartControl>(null, GraphElectricLoadsProfile.Maker);
			SerieMonthEnergy.Name = Messages.TEXT_EnergyYeld1;
		}

		#region Update grafico

		/// <summary>
		/// Redraws the consumption series. The self-consumption and production series, and the
		/// labels of all three series, are shown only when a system is set. This runs only from
		/// RefreshData, so changing Sys alone does not redraw the chart.
		/// </summary>
		private void GraphUpdate()
		{
			if (GraphElectricLoadsProfile != null)
			{
				// update function draw
				GraphElectricLoadsProfile.Maker.UpdateFunction(this.SerieMonthWearOut);
				// show/hide serie according if is present system
				if (sys != null)
				{
					// auto wear out
					GraphElectricLoadsProfile.Maker.ShowFunction(this.SerieMonthAutoWearOut, true);
					// production
					GraphElectricLoadsProfile.Maker.ShowFunction(this.SerieMonthEnergy, true);
				}
				else
				{
					// auto wear out
					GraphElectricLoadsProfile.Maker.ShowFunction(this.SerieMonthAutoWearOut, false);
					// production
					GraphElectricLoadsProfile.Maker.ShowFunction(this.SerieMonthEnergy, false);
				}
				// se non c'è l'impianto allora legenda dentro le funzioni sparisce
				SerieMonthWearOut.ShowSerieLabel = sys != null;
				SerieMonthAutoWearOut.ShowSerieLabel = sys != null;
				SerieMonthEnergy.ShowSerieLabel = sys != null;
			}
		}

		#endregion

		#region Proprieta'

		public PVApplication App
		{
			get { return app; }
			set { app = value; }
		}

		/// <summary>
		/// Passes the system to the two series that depend on it. Their visibility catches up at
		/// the next GraphUpdate.
		/// </summary>
		public PVSystem Sys
		{
			get { return sys; }
			set 
			{
				sys = value; 
				// aggiorna obbligatoriamente il computo del grafico serie wear out auto
				SerieMonthAutoWearOut.System = sys;
				SerieMonthEnergy.System = sys;
			}
		}

		/// <summary>
		/// Controls only the add, delete, edit and copy buttons. The load and save buttons follow
		/// LoadSaveProfiles.
		/// </summary>
		public bool Editable
		{
			get { return lEditable; }
			set 
			{ 
				lEditable = value;
				simpleButtonAddLoad.Visible = Editable;
				simpleButtonDelLoad.Visible = Editable;
				simpleButtonEdit.Visible = Editable;
                simpleButtonCopy.Visible = Editable;
			}
		}

		public bool DoubleClickEdit
		{
			get { return doubleClickEdit; }
			set 
			{ 
				doubleClickEdit = value;
				ElectricLoadsCntrl.DoubleClickEdit = DoubleClickEdit;
			}
		}

		public bool DoubleClickShow
		{
			get { return doubleClickShow; }
			set 
			{ 
				doubleClickShow = value;
				ElectricLoadsCntrl.DoubleClickShow = DoubleClickShow;
			}
		}

		/// <summary>
		/// Defaults to false, which matches the buttons being hidden when the control is first
		/// created.
		/// </summary>
		public bool LoadSaveProfiles
		{
			get { return loadSaveProfiles; }
			set 
			{ 
				loadSaveProfiles = value; 
				// nasconde o meno i comandi di load/write dei profili
				this.simpleButtonLoadProfile.Visible = LoadSaveProfiles;
				this.simpleButtonSaveProfile.Visible = LoadSaveProfiles;
			}
		}

		public bool ShowProfileName
		{
			get { return showProfileName; }
			set 
			{ 
				showProfileName = value; 
				RefreshShowProfileName();
			}
		}

		/// <summary>
		/// The value is always stored, but binding, refresh and notification happen only when it is
		/// non-null and App is set. Setting null leaves the list showing the loads from the
		/// previous profile.
		/// </summary>
		public ElectricLoadManager CurProfile
		{
			get { return curProfile; }
			set
			{
				curProfile = value;
				if (curProfile != null && this.App != null)
				{
					// inserisce la lista dei carichi da amministrare
					ElectricLoadsCntrl.App = App;
					ElectricLoadsCntrl.Loads = CurProfile.Loads;
					// refresh componenenti
					this.RefreshShowDataControls();
					this.RefreshShowProfileName();
					// attribuisce i profili correnti ai grafici
					this.SerieMonthWearOut.LoadProfile = CurProfile;
					this.SerieMonthAutoWearOut.LoadProfile = CurProfile;
					
					if (ProfileChanged != null)
						ProfileChanged(this, CurProfile);
				}
			}
		}

		#endregion

		#region Aggiorna

		/// <summary>
		/// Hides the detail controls when the profile has no loads, for example after a newly
		/// created profile is assigned. It never shows them; SelectChanged does that.
		/// </summary>
		private void RefreshShowDataControls()
		{
			if (CurProfile != null)
			{
				bool bVis = CurProfile.Loads.Count > 0;
				hourDayValueControl.Visible = bVis;
				boolShowControlWeek.Visible = bVis;
				boolShowControlYear.Visible = bVis;
			}
		}

		/// <summary>
		/// The profile name replaces the %s marker in the title text. The generic title is used
		/// when the flag is off, no profile is set, or the name is blank.
		/// </summary>
		private void RefreshShowProfileName()
		{
			if (ShowProfileName && CurProfile != null && CurProfile.Name.Trim().Length > 0)
			{
				// titolo della pagina
				string strText = Messages.TEXT_WearProfileName;
				groupControlElectricLoads.Text = strText.Replace("%s", CurProfile.Name);
			}
			else
				groupControlElectricLoads.Text = Messages.TEXT_WearProfiles;
		}

		/// <summary>
		/// Builds a new 24-element vector by asking the load for hours 0 to 23, then redraws the
		/// hour grid.
		/// </summary>
		private void RefreshWearHour(ElectricLoad load)
		{
			double[] wear = new double[24];
			for (int c = 0; c < 24; c++)
				wear[c] = load.GetHourWear(c);
			hourDayValueControl.DataVector = wear;
			hourDayValueControl.RefreshGrid();
		}

		/// <summary>
		/// The annual total shows 0 when no profile is set. The week and month controls get the
		/// load's own vectors.
		/// </summary>
		private void RefreshData(ElectricLoad load)
		{
			textYear.EditValue = CurProfile != null ? CurProfile.YearGlobalWearOut : 0;
			RefreshWearHour(load);
			boolShowControlWeek.BoolVector = load.WearWeek;
			boolShowControlYear.BoolVector = load.WearMonth;
			GraphUpdate();
		}

		#endregion

		#region Eventi
		/// <summary>
		/// Details refresh only when exactly one load is selected. With zero or several loads
		/// selected, edit and copy are disabled and the details are hidden, but they keep the last
		/// values until the next RefreshData.
		/// </summary>
		public void ElectricLoadsCntrl_SelectChanged(object sender, ElectricLoad load)
		{
			int contr = this.ElectricLoadsCntrl.SelectedLoads.Count;
			if (contr == 1)
			{
				RefreshData(load);
			}
			simpleButtonEdit.Enabled = contr == 1;
			simpleButtonCopy.Enabled = contr == 1;
			hourDayValueControl.Visible = contr == 1;
			boolShowControlWeek.Visible = contr == 1;
			boolShowControlYear.Visible = contr == 1;
		}
		/// <summary>
		/// Redraws the hour, week and month grids for the changed load, then notifies subscribers.
		/// </summary>
		public void ElectricLoadsCntrl_ValueChanged(object sender, ElectricLoad load)
		{
			RefreshWearHour(load);
			boolShowControlWeek.RefreshGrid();
			boolShowControlYear.RefreshGrid();
			RefreshData(load);
			if (ProfileChanged != null)
				ProfileChanged(this, CurProfile);
		}
		/// <summary>
		/// The dialog edits the given load object. On OK the grid is rebuilt, the details show that
		/// load and subscribers are notified. The return value tells the copy handler whether to
		/// insert.
		/// </summary>
		private bool ModifyLoad(ElectricLoad eload)
		{
			bool ret = false;
			DialogElectricLoadEdit form = new DialogElectricLoadEdit(App, eload, true, true);
			if (form.ShowDialog() == DialogResult.OK)
			{
				ElectricLoadsCntrl.RegenGrid();
				// refresh valori finali
				RefreshData(eload);
				// notifica avvenuta modifica del profilo
				if (ProfileChanged != null)
					ProfileChanged(this, CurProfile);
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Assumes Add appends, so the new load sits at data index Count - 1. For example, with 3
		/// loads the new one is index 3, which is turned into a row handle and becomes the only
		/// selected row.
		/// </summary>
		private void InsertLoad(ElectricLoad eLoad)
		{
			CurProfile.Add(eLoad);
			// refresh stato della griglia
			ElectricLoadsCntrl.RegenGrid();
			// ottiene il rowhandle del carico inserito
			int hand = ElectricLoadsCntrl.GridView.GetRowHandle(CurProfile.Loads.Count - 1);
			ElectricLoadsCntrl.GridView.ClearSelection();
			ElectricLoadsCntrl.GridView.SelectRow(hand);
			// refresh dati
			RefreshShowDataControls();
			if (ProfileChanged != null)
				ProfileChanged(this, CurProfile);
		}
		/// <summary>
		/// The new load starts with an empty name and is discarded if the dialog is cancelled.
		/// </summary>
		private void simpleButtonAddLoad_Click(object sender, System.EventArgs e)
		{
			ElectricLoad load = new ElectricLoad("");
			DialogElectricLoadEdit form = new DialogElectricLoadEdit(App, load, true, true);
			if (form.ShowDialog() == DialogResult.OK)
			{
				InsertLoad(load);
			}
		}
        /// <summary>
        /// The copy is edited before it is inserted. ModifyLoad notifies once, then InsertLoad
        /// notifies again, so a confirmed copy raises ProfileChanged twice.
        /// </summary>
        private void simpleButtonCopy_Click(object sender, System.EventArgs e)
        {
            if (ElectricLoadsCntrl.SelectedLoads.Count == 1)
            {
                ElectricLoad eloadCopy = new ElectricLoad();
                eloadCopy.Copy((ElectricLoad)ElectricLoadsCntrl.SelectedLoads[0]);
                eloadCopy.Name = "";
                if (ModifyLoad(eloadCopy))
                    InsertLoad(eloadCopy);
            }
        }

		/// <summary>
		/// Uses the first selected load. The button is enabled only when exactly one load is
		/// selected.
		/// </summary>
		private void simpleButtonEdit_Click(object sender, System.EventArgs e)
		{
			if (ElectricLoadsCntrl.SelectedLoads.Count > 0)
			{
				ElectricLoad load = (ElectricLoad)ElectricLoadsCntrl.SelectedLoads[0];
				ModifyLoad(load);
			}
		}

		/// <summary>
		/// A single load is confirmed by name, and several loads with a general question.
		/// </summary>
		private void simpleButtonDelLoad_Click(object sender, System.EventArgs e)
		{
			if (CurProfile != null && ElectricLoadsCntrl.SelectedLoads.Count > 0)
			{
				bool del = false;
				if (ElectricLoadsCntrl.SelectedLoads.Count == 1)
					del = MessageWin.Confirm(Messages.QUESTION_DeleteLoad, ((ElectricLoad)ElectricLoadsCntrl.SelectedLoads[0]).Name);
				else
					del = MessageWin.Confirm(Messages.QUESTION_DeleteLoads);
				if (del)
				{
					// prende le posizioni attuali sulla griglia
					int[] rh = ElectricLoadsCntrl.GridView.GetSelectedRows();
					foreach (ElectricLoad eload in ElectricLoadsCntrl.SelectedLoads)
						CurProfile.Remove(eload);
					ElectricLoadsCntrl.RegenGrid();
					// rimette la stessa posizione di partenza...
					ElectricLoadsCntrl.GridView.ClearSelection();
					ElectricLoadsCntrl.GridView.SelectRow(rh[0]);
					// ci siamo selezione almeno un carico
					if (ElectricLoadsCntrl.SelectedLoads.Count > 0)
						this.RefreshData((ElectricLoad)ElectricLoadsCntrl.SelectedLoads[0]);
					// notifica avvenuta modifica profilo
					if (ProfileChanged != null)
						ProfileChanged(this, CurProfile);
				}
			}
		}

		/// <summary>
		/// Assigning through CurProfile rebinds the list and chart and raises ProfileChanged.
		/// Nothing changes if either dialog is declined.
		/// </summary>
		private void simpleButtonLoadProfile_Click(object sender, System.EventArgs e)
		{
			DialogElectricLoadsProfileDb form = new DialogElectricLoadsProfileDb(App, false);
			if (form.ShowDialog() == DialogResult.OK && 
				MessageWin.Confirm(this.ParentForm, Messages.QUESTION_ProfileReplace))
			{
				CurProfile = form.CurProfile;
			}
		}

		/// <summary>
		/// An unnamed profile gets its name from a text dialog, and cancelling that dialog skips
		/// the save. The profile is inserted if that name is not in the database. Otherwise it is
		/// overwritten only after confirmation.
		/// </summary>
		private void simpleButtonSaveProfile_Click(object sender, System.EventArgs e)
		{
			string name = CurProfile.Name;
			bool bOk = true;
			// se il nostro profilo e' senza nome allora lo chiede all'utente dove salvarlo
			if (name.Length == 0)
			{
				DialogGetText DialogGetText1 = new DialogGetText();
				DialogGetText1.StartPosition = FormStartPosition.CenterParent;
				DialogGetText1.Text = Messages.TEXT_ProfileName;
				if (DialogGetText1.ShowDialog() == DialogResult.OK)
					name = DialogGetText1.GetText().Trim();
				else
					bOk = false;
			}
			if (bOk)
			{
				DbElectricLoadsProfile dbload = new DbElectricLoadsProfile(App.DbUserDataPath, true);
				// The entered name is written into the profile only when the profile had none, so
				// a named profile keeps its name.
				if (CurProfile.Name.Length == 0)
					CurProfile.Name = name;
				if (!(dbload.FindProfile(name)))
					dbload.NewProfile(CurProfile);
				else
				{
					if (MessageWin.Confirm(this.ParentForm, Messages.QUESTION_ProfileExists, name))
						dbload.ModifyProfile(CurProfile); 
				}
				dbload.Close();
			}
		}
		#endregion

	}
}
