/*
 * Shows a grid of inverters that are compatible with a project, matched either against an assigned
 * inverter or against a given power, and drawn from the favorites table or the full inverter
 * database, optionally filtered by producer. The constructor sets the matching mode and restores
 * the last source and producer from the registry. It clears noUpdate only at the end, so grid
 * refreshes start with Load and then follow radio and combo changes. Each refresh rebuilds
 * recordTable, and focusing a row or choosing one in the direct-selection dialog updates
 * SelectedInverter and raises SelectInverter. Leaving the control writes the source and producer
 * back to the registry.
 */
namespace TalsaFen.SolarApplication.Controls
{

	/// <summary>
	/// Controllo per l'assegnazione dell'inverter.
	/// </summary>
	public class CompatibleInverterControl : System.Windows.Forms.UserControl
	{
		//============================================================================
		private TalsaFen.SolarApplication.Application.PVProject Project;
		// se vero e' stato assegnato un inverter altrimenti un valore di potenza
		private bool fullCompatibility;
		// necessario per la generazione del progetto iniziale
		public NotifySelectInverter SelectInverter;
		/// <summary>
		/// Backing fields for the two matching modes; the property setters keep them mutually
		/// exclusive, while the constructor writes both directly.
		/// </summary>
		private TalsaFen.Solar.FTVElements.PVInverter  m_Inverter;
		private double  m_Power;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxCriteria;
		private DevExpress.XtraEditors.LabelControl labelControlProducer;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProducer;
		private System.Windows.Forms.RadioButton radioButtonPreferite;
		private System.Windows.Forms.RadioButton radioButtonAll;
		private DevExpress.XtraEditors.TextEdit textSelectedInverter;
		private DevExpress.XtraEditors.LabelControl labelControlSelectedInverter;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDirectSelection;
		private DevExpress.XtraEditors.LabelControl labelControlNoInverterFound;
		private DevExpress.XtraGrid.GridControl gridControlInverter;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewInverter;

		/// <summary>
		/// Gets/sets the selected inverter for full compatibility ivertebility or null if power is given
		/// </summary>
		public TalsaFen.Solar.FTVElements.PVInverter  Inverter
		{
			get { return m_Inverter; }
			set 
			{
				// A non-null inverter zeroes Power, and because Power's setter acts only on values
				// above 0 the two setters do not recurse; a null assignment only stores the value
				// and leaves fullCompatibility unchanged.
				m_Inverter = value; 
				if (Inverter != null)
				{
					Power = 0;
					ReInit();
				}
			}
		}

		/// <summary>
		/// Gets/sets the power of the system or 0 if inverter is given
		/// </summary>
		public double Power
		{
			get { return m_Power; }
			set 
			{
				// A positive power clears Inverter and then makes fullCompatibility false through
				// ReInit; zero or negative values are only stored.
				m_Power = value;
				if (Power > 0)
				{
					Inverter = null;
					ReInit();
				}
			}
		}
		//============================================================================

		private System.Collections.ArrayList recordTable = new System.Collections.ArrayList();
		/// <summary>
		/// Chooses the favorites table (true) or the full database (false) as the source; the
		/// constructor replaces this default with the registry value.
		/// </summary>
		private bool dbFavorite = true;			// selezione degli inverter dalla tabella dei preferiti
		/// <summary>
		/// Starts true so that events raised while the constructor sets the radio buttons and the
		/// combo do not query the database.
		/// </summary>
		private bool noUpdate = true;			// se vero non aggiorna i controlli

		// etichetta dell'inverter selezionato
		private TalsaFen.Solar.ProductLabel selectedInverter = new TalsaFen.Solar.ProductLabel();

		/// <summary>
		/// Writing the fields instead of the properties keeps both arguments: with inv set and pow
		/// 0 the control matches the inverter, while with pow 5 it matches power even if inv is
		/// set.
		/// </summary>
		public CompatibleInverterControl(TalsaFen.SolarApplication.Application.PVProject project,TalsaFen.Solar.FTVElements.PVInverter inv,double pow)
		{
			InitializeComponent();
			m_Inverter = inv;
			Project = project;
			m_Power  = pow;
			ReInit();

			TalsaFen.SolarApplication.Application.Registry registry = new TalsaFen.SolarApplication.Application.Registry(Project.OwnerApplication);
			dbFavorite = registry.CompatibleInverterPreferite;

			// crea la lista dei produttori
			FillProducerList(false);

			// seleziona l'ultimo produttore
			SelectedProducer = registry.CompatibleInverterProducer;

			// If the check state changes, radio_CheckedChanged runs while noUpdate is still true,
			// so it refills the producer list without reselecting and its grid refresh returns at
			// once.
			if (dbFavorite)
				radioButtonPreferite.Checked = true;
			else
				radioButtonAll.Checked = true;

			// From here on, radio and combo events refresh the grid; the first fill happens in the
			// Load handler.
			noUpdate = false;
		}

		//============================================================================
		private void ReInit()
		{
			// Full compatibility needs both an inverter and a power of exactly 0.
			fullCompatibility = ((Inverter != null) && (Power == 0));
		}
		//============================================================================

		private void CompatibleInverterControl_Load(object sender, System.EventArgs e)
		{
			UpdateCompatibilityGrid(Project);
		}

		private void CompatibleInverterControl_Leave(object sender, System.EventArgs e)
		{
			// salva le impostazioni del database
			TalsaFen.SolarApplication.Application.Registry registry = new TalsaFen.SolarApplication.Application.Registry(Project.OwnerApplication);
			registry.CompatibleInverterPreferite = dbFavorite;
			registry.CompatibleInverterProducer = SelectedProducer;
		}

		public void UpdateCompatibilityGrid(TalsaFen.SolarApplication.Application.PVProject prj)
		{
			Project = prj;
			UpdateCompatbleInverterList(SelectedProducer, dbFavorite);
		}

		/// <summary>
		/// Aggiorna la tabella degli inverter compatibili con il generatore presente nel progetto
		/// </summary>
		private void UpdateCompatbleInverterList(string producer,bool favorite)
		{
			// Suppressed during construction and while FillProducerList reselects a producer.
			if (noUpdate)
				return;
			
			recordTable.Clear();

			// compatibilita' inverter
			System.Collections.ArrayList al;
			if (favorite)
			{
				// The favorites table is opened for each query and closed straight after; both
				// sources receive the project's InverterPRatio.
				TalsaFen.SolarApplication.Application.InvertersFavorite preferredDb = new TalsaFen.SolarApplication.Application.InvertersFavorite(Project.OwnerApplication, Project);
				if (fullCompatibility)
					al = preferredDb.Compatible(Inverter, producer, Project.Properties.InverterPRatio);
				else
					al = preferredDb.Compatible(Power,producer,Project.Properties.InverterPRatio);
				preferredDb.Close();
			}
			else
			{
				if (fullCompatibility)
					al = Project.OwnerApplication.InvertersDB.Compatible(Inverter ,producer,Project.Properties.InverterPRatio);
				else
					al = Project.OwnerApplication.InvertersDB.Compatible(Power,producer,Project.Properties.InverterPRatio);
			}

			if (al.Count > 0)
			{
				// salva l'inverter selezionato
				TalsaFen.Solar.FTVElements.PVInverterFeature selFeat = null;
				// The loop overwrites Inverter.Inverter so that PowerRatio reflects each
				// candidate, so the assigned feature is saved here and restored in finally, even
				// if an exception is thrown.
				if (fullCompatibility)
					selFeat = Inverter.Inverter;

				gridViewInverter.BeginUpdate();
				try
				{
					for (int i = 0; i < al.Count; i++)
					{
						TalsaFen.Solar.FTVElements.PVInverterFeature f = new TalsaFen.Solar.FTVElements.PVInverterFeature();
						// Every label, including those from the favorites, is resolved through the
						// main InvertersDB; labels it cannot assign are skipped, so recordTable
						// can be shorter than al or end up empty.
						if (!Project.OwnerApplication.InvertersDB.AssignInverter((TalsaFen.Solar.ProductLabel) al[i],f))
							continue;
						if (fullCompatibility)
						{
							// l'inverter è assegnato solo per il calcolo del PowerRatio
							Inverter.Inverter = f;
							recordTable.Add(new RecordCompatibleInverter(f,Inverter.PowerRatio));
						}
						else
							recordTable.Add(new RecordCompatibleInverter(f,TalsaFen.Solar.SystemDimensioning.InverterPowerRatio(Power,f)));
					}
				}
				finally
				{
					gridViewInverter.EndUpdate();
					if (fullCompatibility)
						Inverter.Inverter = selFeat;
				}

				// The same ArrayList instance is rebound on each refresh; RefreshData below makes
				// the grid read its new contents.
				gridControlInverter.DataSource = recordTable;

				if (recordTable.Count > 0)
				{
					gridControlInverter.Visible = true;
					// Columns are looked up by the names of RecordCompatibleInverter's properties,
					// so renaming a property leaves the lookup with no column.
					gridViewInverter.Columns.ColumnByFieldName("Producer").Caption = TalsaFen.SolarApplication.Messages.TEXT_Producer;
					gridViewInverter.Columns.ColumnByFieldName("Model").Caption = TalsaFen.SolarApplication.Messages.TEXT_Model;
					gridViewInverter.Columns.ColumnByFieldName("Connection").Caption = TalsaFen.SolarApplication.Messages.TEXT_Connection;
					gridViewInverter.Columns.ColumnByFieldName("NInputDC").Caption = TalsaFen.SolarApplication.Messages.TEXT_NInputDCMppt;
					gridViewInverter.Columns.ColumnByFieldName("NMppt").Caption = TalsaFen.SolarApplication.Messages.TEXT_NMppt;
					gridViewInverter.Columns.ColumnByFieldName("Power").Caption = TalsaFen.SolarApplication.Messages.TEXT_PowerKW;
					gridViewInverter.Columns.ColumnByFieldName("PowerRatio").Caption = TalsaFen.SolarApplication.Messages.TEXT_InverterPowerRatio;
					gridViewInverter.BestFitColumns();
				}
				else
					gridControlInverter.Visible = false;
	
				gridViewInverter.RefreshData();
			}
			else
			{
				gridControlInverter.Visible = false;
			}

			// The label covers both an empty query result and the case where no label could be
			// resolved.
			labelControlNoInverterFound.Visible = (recordTable.Count == 0);

			// Resets the selection to an empty label without calling NotifySelection.
			if (recordTable.Count == 0)
				SelectedInverter = null;

			// rende visibile la prima riga
			gridViewInverter.MoveNext();
			gridViewInverter.MoveFirst();
		}

		/// <summary>
		/// Item 0 is always the "all" entry, which SelectedProducer treats as no filter; the
		/// producers that follow come from the source chosen by dbFavorite.
		/// </summary>
		private void FillProducerList(bool selectIndex)
		{
			comboBoxEditProducer.Properties.Items.BeginUpdate();
			comboBoxEditProducer.Properties.Items.Clear();
			comboBoxEditProducer.Properties.Items.Add(Messages.TEXT_ALL);
			System.Collections.ArrayList al;
			if (dbFavorite)
			{
				TalsaFen.SolarApplication.Application.InvertersFavorite inverters = new TalsaFen.SolarApplication.Application.InvertersFavorite(Project.OwnerApplication, Project);
				al = inverters.Manufacturers();
				inverters.Close();
			}
			else
			{
				al = Project.OwnerApplication.InvertersDB.Manufacturers();
			}
			comboBoxEditProducer.Properties.Items.AddRange(al);
			
			comboBoxEditProducer.Properties.Items.EndUpdate();

			if (selectIndex)
			{
				// A producer that is missing from the new list falls back to the "all" entry; for
				// example, a producer with no favorites gives IndexOf -1, which becomes 0.
				int index = comboBoxEditProducer.Properties.Items.IndexOf(SelectedProducer);
				index = ((index == -1) ? 0 : index);
				// noUpdate is raised around the assignment so the combo handler does not refresh
				// the grid, because radio_CheckedChanged refreshes it right after this call.
				if (!noUpdate)
				{
					noUpdate = true;		// dice di non fare l'update della tabella
					comboBoxEditProducer.SelectedIndex = index;			// viene chiamato l'evento ComboBoxEditProducer_SelectedIndexChanged
					noUpdate = false;
				}
				else
					comboBoxEditProducer.SelectedIndex = index;	// viene chiamato l'evento ComboBoxEditProducer_SelectedIndexChanged
			}
		}

		//============================================================================
		public TalsaFen.Solar.ProductLabel SelectedInverter
		{
			get { return selectedInverter; }
			set 
			{
				// The (object) cast compares references and bypasses any == operator that
				// ProductLabel may define; null is replaced so the getter never returns null.
				selectedInverter = ((object)value != null) ? value : new TalsaFen.Solar.ProductLabel();
				textSelectedInverter.Text = selectedInverter.ToString(); 
			}
		}



		/// <summary>
		/// Gets/sets the current selected producer. If not selected Empty otherwise producer name.
		/// </summary>
		private string SelectedProducer
		{
			get 
			{ 
				// Returns "" for the "all" entry (index 0) and for no selection (index -1).
				string prod = "";
				if (comboBoxEditProducer.SelectedIndex > 0)
					prod = (string) comboBoxEditProducer.EditValue; 
				return prod; 
			}
			set 
			{
				// An unknown name gives IndexOf -1, which clears the selection, so the getter then
				// returns "".
				if (value == "")
				{
					comboBoxEditProducer.SelectedIndex = 0;
					return;
				}
				comboBoxEditProducer.SelectedIndex = comboBoxEditProducer.Properties.Items.IndexOf(value); 
			}
		}

		//============================================================================
		/// <summary>
		/// Notifica del cambio della selezione 
		/// </summary>
		private void NotifySelection()
		{
			// An empty selection is sent as a null feature; otherwise the feature is filled from
			// InvertersDB, and the result of AssignInverter is not checked.
			if (SelectInverter != null)
			{
				// se vuoto invia un feature vuoto oppure assegna il feature al database
				TalsaFen.Solar.FTVElements.PVInverterFeature feature = null;
				if (!SelectedInverter.IsEmpty())
				{
					feature = new TalsaFen.Solar.FTVElements.PVInverterFeature();
					Project.OwnerApplication.InvertersDB.AssignInverter(SelectedInverter,feature);
				}
				SelectInverter(this,feature); 
			}
		}

		//============================================================================

		private void radio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio buttons share this handler, and only the button that becomes checked
			// acts, so its partner's unchecking is ignored.
			if (sender == radioButtonAll)
			{
				if (radioButtonAll.Checked)
				{
					dbFavorite = false;
					FillProducerList(!noUpdate);
					UpdateCompatibilityGrid(Project);
				}
			}
			else
			{
				if (radioButtonPreferite.Checked)
				{
					dbFavorite = true;
					FillProducerList(!noUpdate);
					UpdateCompatibilityGrid(Project);
				}
			}
		}

		private void comboBoxEditProducer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateCompatibilityGrid(Project);
		}

		private void simpleButtonDirectSelection_Click(object sender, System.EventArgs e)
		{
			// The dialog is shared through OwnerApplication, so ShowSelectButtons is set again
			// before each use.
			Project.OwnerApplication.InverterDialog.ShowSelectButtons = true;
			if (Project.OwnerApplication.InverterDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
					// A dialog selection does not move the grid's focused row.
					SelectedInverter = Project.OwnerApplication.InverterDialog.SelectedInverter.Label;
					NotifySelection();
			}
		}

		private void gridViewInverter_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// GetDataSourceRowIndex maps the visible row handle to its index in recordTable, and
			// the two differ once the grid is sorted.
			if (gridViewInverter.GetSelectedRows().Length == 1)
			{
				int row = gridViewInverter.GetSelectedRows()[0];
				row = gridViewInverter.GetDataSourceRowIndex(row);
				RecordCompatibleInverter record = (RecordCompatibleInverter) recordTable[row];
				
				// notifica il cambiamento
				SelectedInverter.Model = record.Model;
				SelectedInverter.Producer = record.Producer;
				SelectedInverter = SelectedInverter;
				NotifySelection();
			}
		}

		private void gridViewInverter_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// The bitmap from GetInverterDimensioningBitmap is drawn at the left and the
			// percentage is right-aligned; for example, 0.953 gives Math.Round(95.3, 1) and the
			// text "95.3 %", with the decimal separator taken from the current culture.
			if (e.Column.FieldName == "PowerRatio")
			{
				if (e.CellValue == null)
					return;

				System.Drawing.Bitmap bmp;
				double pow = (double) e.CellValue;
				double valorePercentuale = 0;
				try
				{
					valorePercentuale = System.Math.Round(100 * pow,1);
				}
				catch(System.Exception )
				{
				}
				string perc = valorePercentuale.ToString() + " %";
				int x = e.Bounds.Location.X + 5;
				// num is the text width plus 3 pixels, so pos leaves a 3-pixel margin at the
				// cell's right edge.
				int num = (int) e.Graphics.MeasureString(perc,e.Appearance.Font).Width + 3;
				int pos = e.Bounds.Location.X + e.Bounds.Size.Width - num;

				bmp = TalsaFen.Solar.SystemDimensioning.GetInverterDimensioningBitmap(pow,Project.Properties.InverterPRatio);
				e.Graphics.DrawImage(bmp,x,e.Bounds.Location.Y - 1);
				e.Graphics.DrawString(perc,e.Appearance.Font,e.Appearance.GetForeBrush(e.Cache),pos,e.Bounds.Location.Y);
				// Stops the grid from drawing the cell's default content over the custom drawing.
				e.Handled = true;
			}
		}

		/// <summary>
		/// Loads a fresh feature by producer and model and shows its properties in a modal dialog
		/// whose result is ignored.
		/// </summary>
		private void gridViewInverter_DoubleClick(object sender, System.EventArgs e)
		{
			if (gridViewInverter.GetSelectedRows().Length == 1)
			{
				int row = gridViewInverter.GetSelectedRows()[0];
				row = gridViewInverter.GetDataSourceRowIndex(row);
				RecordCompatibleInverter record = (RecordCompatibleInverter) recordTable[row];
				TalsaFen.Solar.FTVElements.PVInverterFeature f = new TalsaFen.Solar.FTVElements.PVInverterFeature();
				Project.OwnerApplication.InvertersDB.AssignInverter(record.Producer,record.Model,f);
				TalsaFen.SolarApplication.Forms.DialogInverterProperties dialog = new TalsaFen.SolarApplication.Forms.DialogInverterProperties(Project.OwnerApplication,f);
				dialog.ShowDialog();
			}
		}

		//============================================================================
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout; texts and positions come from the resources, and the event
		/// handlers above are connected here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompatibleInverterControl));
			this.groupBoxCriteria = new System.Windows.Forms.GroupBox();
			this.radioButtonPreferite = new System.Windows.Forms.RadioButton();
			this.radioButtonAll = new System.Windows.Forms.RadioButton();
			this.comboBoxEditProducer = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlProducer = new DevExpress.XtraEditors.LabelControl();
			this.textSelectedInverter = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSelectedInverter = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonDirectSelection = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlNoInverterFound = new DevExpress.XtraEditors.LabelControl();
			this.gridControlInverter = new DevExpress.XtraGrid.GridControl();
			this.gridViewInverter = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.groupBoxCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProducer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSelectedInverter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlInverter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInverter)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxCriteria
			// 
			resources.ApplyResources(this.groupBoxCriteria, "groupBoxCriteria");
			this.groupBoxCriteria.Controls.Add(this.radioButtonPreferite);
			this.groupBoxCriteria.Controls.Add(this.radioButtonAll);
			this.groupBoxCriteria.Controls.Add(this.comboBoxEditProducer);
			this.groupBoxCriteria.Controls.Add(this.labelControlProducer);
			this.groupBoxCriteria.Name = "groupBoxCriteria";
			this.groupBoxCriteria.TabStop = false;
			// 
			// radioButtonPreferite
			// 
			resources.ApplyResources(this.radioButtonPreferite, "radioButtonPreferite");
			this.radioButtonPreferite.Name = "radioButtonPreferite";
			this.radioButtonPreferite.UseVisualStyleBackColor = true;
			this.radioButtonPreferite.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			// 
			// radioButtonAll
			// 
			resources.ApplyResources(this.radioButtonAll, "radioButtonAll");
			this.radioButtonAll.Name = "radioButtonAll";
			this.radioButtonAll.TabStop = true;
			this.radioButtonAll.UseVisualStyleBackColor = true;
			this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			// 
			// comboBoxEditProducer
			// 
			resources.ApplyResources(this.comboBoxEditProducer, "comboBoxEditProducer");
			this.comboBoxEditProducer.Name = "comboBoxEditProducer";
			this.comboBoxEditProducer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditProducer.Properties.Buttons"))))});
			this.comboBoxEditProducer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditProducer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditProducer_SelectedIndexChanged);
			// 
			// labelControlProducer
			// 
			resources.ApplyResources(this.labelControlProducer, "labelControlProducer");
			this.labelControlProducer.Name = "labelControlProducer";
			// 
			// textSelectedInverter
			// 
			resources.ApplyResources(this.textSelectedInverter, "textSelectedInverter");
			this.textSelectedInverter.EnterMoveNextControl = true;
			this.textSelectedInverter.Name = "textSelectedInverter";
			this.textSelectedInverter.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSelectedInverter.Properties.Appearance.ForeColor")));
			this.textSelectedInverter.Properties.Appearance.Options.UseForeColor = true;
			this.textSelectedInverter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textSelectedInverter.Properties.ReadOnly = true;
			// 
			// labelControlSelectedInverter
			// 
			resources.ApplyResources(this.labelControlSelectedInverter, "labelControlSelectedInverter");
			this.labelControlSelectedInverter.Name = "labelControlSelectedInverter";
			// 
			// simpleButtonDirectSelection
			// 
			resources.ApplyResources(this.simpleButtonDirectSelection, "simpleButtonDirectSelection");
			this.simpleButtonDirectSelection.Name = "simpleButtonDirectSelection";
			this.simpleButtonDirectSelection.Click += new System.EventHandler(this.simpleButtonDirectSelection_Click);
			// 
			// labelControlNoInverterFound
			// 
			resources.ApplyResources(this.labelControlNoInverterFound, "labelControlNoInverterFound");
			this.labelControlNoInverterFound.Name = "labelControlNoInverterFound";
			// 
			// gridControlInverter
			// 
			resources.ApplyResources(this.gridControlInverter, "gridControlInverter");
			this.gridControlInverter.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlInverter.EmbeddedNavigator.Margin")));
			this.gridControlInverter.MainView = this.gridViewInverter;
			this.gridControlInverter.Name = "gridControlInverter";
			this.gridControlInverter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewInverter});
			// 
			// gridViewInverter
			// 
			this.gridViewInverter.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewInverter.GridControl = this.gridControlInverter;
			this.gridViewInverter.Name = "gridViewInverter";
			this.gridViewInverter.OptionsBehavior.Editable = false;
			this.gridViewInverter.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewInverter.OptionsCustomization.AllowFilter = false;
			this.gridViewInverter.OptionsMenu.EnableColumnMenu = false;
			this.gridViewInverter.OptionsMenu.EnableFooterMenu = false;
			this.gridViewInverter.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewInverter.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewInverter.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridViewInverter.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewInverter.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewInverter.OptionsView.ShowGroupPanel = false;
			this.gridViewInverter.OptionsView.ShowIndicator = false;
			this.gridViewInverter.RowHeight = 20;
			this.gridViewInverter.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewInverter_CustomDrawCell);
			this.gridViewInverter.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewInverter_FocusedRowChanged);
			this.gridViewInverter.DoubleClick += new System.EventHandler(this.gridViewInverter_DoubleClick);
			// 
			// CompatibleInverterControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.labelControlNoInverterFound);
			this.Controls.Add(this.simpleButtonDirectSelection);
			this.Controls.Add(this.labelControlSelectedInverter);
			this.Controls.Add(this.textSelectedInverter);
			this.Controls.Add(this.groupBoxCriteria);
			this.Controls.Add(this.gridControlInverter);
			this.Name = "CompatibleInverterControl";
			this.Load += new System.EventHandler(this.CompatibleInverterControl_Load);
			this.Leave += new System.EventHandler(this.CompatibleInverterControl_Leave);
			this.groupBoxCriteria.ResumeLayout(false);
			this.groupBoxCriteria.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProducer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSelectedInverter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlInverter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewInverter)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Read-only grid row; the grid builds its columns from these property names, PowerRatio is
		/// fixed at construction, and the other values are read from the feature on each access.
		/// </summary>
		private class RecordCompatibleInverter
		{
			TalsaFen.Solar.FTVElements.PVInverterFeature inverter;
			double pRatio;

			public RecordCompatibleInverter(TalsaFen.Solar.FTVElements.PVInverterFeature i,double p)
			{
				inverter = i;
				pRatio = p;
			}

			public string Producer
			{
				get { return inverter.Label.Producer; }
			}

			public string Model
			{
				get { return inverter.Label.Model; }
			}

			public string Connection
			{
				get { return inverter.TypeAC; }
			}

			public int NInputDC
			{
				get { return inverter.NInputDC; }
			}

			public int NMppt
			{
				get { return inverter.NMppt; }
			}

			public double Power
			{
				// Shows the feature's PowerDC value under the TEXT_PowerKW caption.
				get { return inverter.PowerDC; }
			}

			public double PowerRatio
			{
				get { return pRatio; }
			}
		}

		/// <summary>
		/// Definisce il metodo richiesto per notificare la selezione dell'inverter
		/// </summary>
		public delegate void NotifySelectInverter(object sender, TalsaFen.Solar.FTVElements.PVInverterFeature feature);
	}
}
