/*
 * Lets the user edit a PV project's site albedo and, when requested, manage observation shadings
 * and inspect the radiation that reaches the modules. The constructor builds the albedo presets,
 * the twelve monthly rows, the three chart series and, if `showShading` is true, the horizon
 * control; it then calls PageUpdate to load the project's site. On the shading side, selecting an
 * entry in the toolstrip combo goes through the CurObservationShades setter. That setter pushes
 * the horizon into the horizon control and rebuilds the orientation list. The orientation
 * selection then recomputes the yearly figures and the chart. All handlers read and write the
 * shared `Project` and the current shading, so the horizon control must exist before the setter
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.Solar.Radiaction;
using static TalsaFen.Solar.FTVElements.PVSystem;
using DevExpress.XtraCharts;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.SolarApplication.Forms.Shades;
using System.ComponentModel;
using TalsaFen.Windows;


namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    /// <summary>
    /// Modulo controllo di pagina del modulo di calcolo delle produzioni per la località del sito
    /// di un sistema fotovoltaico.
    /// </summary>
    public partial class SiteDesignPageControl : System.Windows.Forms.UserControl
    {
        //  ------------------------------------------------------------------------------
        //  Membri specifici 
        //  ------------------------------------------------------------------------------

        private ArrayList albedoTable = new ArrayList();
        /// <summary>
        /// Preset surface/albedo pairs. The same RecordAlbedoValue objects fill both the grid cell
        /// editor and the yearly combo, so both show identical choices in identical order.
        /// </summary>
        private ArrayList albedoValue = new ArrayList();
        
        //  ------------------------------------------------------------------------------

        private PVProject Project;
        /// <summary>
        /// Radation TabControl per le superficie riflettenti
        /// </summary>
        private TalsaFen.SolarApplication.Controls.RadiationTabControl radCntrl;
        /// <summary>
        /// Pannello orizonte
        /// </summary>
        private HorizonShadeControl hShadeControl;

        /// <summary>
        /// Backing field of CurObservationShades. It is only assigned through the property setter,
        /// so every change also refreshes the toolstrip, horizon control, orientation list and
        /// chart. It stays null when the shading page is not shown.
        /// </summary>
        private ObservationShades curObservationShades;

        /// <summary>
        /// Grafico dell'irraggiamento sulla stringa (orientazioni + ombreggiamenti)
        /// </summary>
        GraphControl GraphRad;

        /// <summary>
        /// The three series share GraphRad.Maker, so they plot on one chart. Each gets azimuth,
        /// tilt and site in UpdateGraphRadiaction before the graph is redrawn.
        /// </summary>
        private SerieRadiationSite<ChartControl> RadDirect;
        private SerieRadiationSite<ChartControl> RadDiffuse;
        private SerieRadiationSite<ChartControl> RadReflect;
        
        //--------------------------
        //      CONSTRUCTOR
        // --------------------------
        /// <summary>
        /// Construttore
        /// </summary>
        /// <param name="p">Progetto corrente</param>
        /// <param name="showShading">Visualizza la pagina degli ombreggiamenti</param>
        public SiteDesignPageControl(PVProject p, bool showShading)
        {
            // Set del progetto corrente
            Project = p;
            // Created before InitializeComponent but attached to `panelRadiaction` only after
            // InitializeComponent has created that panel.
            radCntrl = new RadiationTabControl(p.OwnerApplication, true);

            // Every later step uses panels, grids and combos created here, so this call must stay
            // ahead of them.
            InitializeComponent();

            //---------------------------
            //	 1) Dati albedo
            //---------------------------					

            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_SNOW, 0.75));
            // The order of these entries is the order shown in both combos. Each entry displays as
            // "surface - value" through RecordAlbedoValue.ToString.
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_WATER, 0.07));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_GROUND, 0.14));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_DIGUP, 0.04));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_WOODWINTER, 0.07));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_WOODAUTUMN, 0.26));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_FIELD, 0.26));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_ASPHALT, 0.10));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_CONCRETE, 0.22));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_LEAF, 0.30));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_SHALLOWGRASS, 0.20));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_GREENSHALLOW, 0.26));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_ROOF, 0.13));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_GRIT, 0.20));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_DARKSURF, 0.27));
            albedoValue.Add(new RecordAlbedoValue(Messages.TEXT_ALBEDO_WHITESURF, 0.60));

            // Set del TabControl delle superfici
            radCntrl.SetParentPanel(panelRadiaction);            
            // Tabs of the reflective-surface control are placed at the bottom once it sits inside
            // `panelRadiaction`.
            radCntrl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;

            //---------------------------------
            //  2) Tabella albedo
            //---------------------------------
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_January));            
            // Exactly twelve rows, January to December. AlbedoTableUpdate relies on row i holding
            // month i+1 and on the count being twelve; for example, row 0 receives
            // GetAlbedoForMonth(1).
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_February));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_March));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_April));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_May));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_June));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_July));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_August));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_September));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_October));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_November));
            albedoTable.Add(new RecordMonthAlbedo(Messages.TEXT_December));


            // Set della DataSource
            gridControlAlbedo.DataSource = albedoTable;

            // Indexes 0 and 1 address the columns generated from the bound RecordMonthAlbedo rows.
            // The month column is locked, so only the value column can be edited.
            gridViewAlbedo.Columns[0].Caption = Messages.TEXT_Month;
            gridViewAlbedo.Columns[0].OptionsColumn.AllowEdit = false;
            gridViewAlbedo.Columns[0].OptionsColumn.ReadOnly = true;

            gridViewAlbedo.Columns[1].Caption = Messages.TEXT_Value;
            gridViewAlbedo.Columns[1].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;


            // In-place editor for the value column. Its selection handler is shared with the
            // yearly combo, while its Validating handler writes the month of the selected row into
            // the site.
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboComboBox
                = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();                        
            
            // Picking a preset replaces the cell's edit value with the preset's number instead of
            // its display text.
            cboComboBox.SelectedIndexChanged += new EventHandler(this.comboBoxEditValueAlbedo_SelectedIndexChanged);
            // Runs when the cell editor is left or Enter is pressed, because ValidateOnEnterKey is
            // set just below.
            cboComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxEditValueAlbedo_Validating);            
            
            // Il valore d'albedo è inserito a livello di colonna
            cboComboBox.ValidateOnEnterKey = true;           
                                    
            // ciclo di riempimento conbo box
            cboComboBox.Properties.Items.BeginUpdate();
            
            // BeginUpdate and EndUpdate are paired in try/finally so the item list is unlocked
            // even if an Add throws.
            try
            {
                for (int i = 0; i < albedoValue.Count; i++)
                {
                    cboComboBox.Properties.Items.Add(albedoValue[i]);
                }
            }
            finally
            {
                cboComboBox.Properties.Items.EndUpdate();
            }

            // Columns[1] is edited through the preset combo, but free text is still accepted and
            // parsed during validation.
            gridViewAlbedo.Columns[1].ColumnEdit = cboComboBox;

            // Ciclo di riempimento combo value

            comboBoxEditAlbedoYear.Properties.Items.BeginUpdate();
            
            // The yearly combo gets the same presets. It stays disabled until the constant-value
            // checkbox is ticked.
            try
            {
                for (int i = 0; i < albedoValue.Count; i++)
                {
                    comboBoxEditAlbedoYear.Properties.Items.Add(albedoValue[i]);
                }
            }
            finally
            {
                comboBoxEditAlbedoYear.Properties.Items.EndUpdate();
            }

            //-----------------------------------
            //  3) Grafico radiazione
            //-----------------------------------

            this.GraphRad = new GraphControl(panelGraph);

            // Chart axis and title captions come from the message resources. The X axis is
            // labelled by month because the series output monthly values.
            this.GraphRad.Maker.AxisXTitle = Messages.TEXT_Month;
            this.GraphRad.Maker.AxisYTitle = Messages.TEXT_Radiaction;
            this.GraphRad.Maker.Title = Messages.TEXT_RadiactionMonthOnModules;

            this.GraphRad.Maker.ShowLegend = true;                        

            // All three series start without a site; UpdateGraphRadiaction sets the site together
            // with the module geometry.
            this.RadDirect     = new SerieRadiationSite<ChartControl>(null, RadiationType.Direct,  GraphRad.Maker);              
            this.RadDiffuse    = new SerieRadiationSite<ChartControl>(null, RadiationType.Diffuse, GraphRad.Maker);
            this.RadReflect    = new SerieRadiationSite<ChartControl>(null, RadiationType.Reflect, GraphRad.Maker);

            // These names are the captions shown in the legend enabled above.
            this.RadDirect.Name   = Messages.TEXT_Direct_m;
            this.RadDiffuse.Name  = Messages.TEXT_Diffuse_m;
            this.RadReflect.Name  = Messages.TEXT_Reflect_m;
            
            // RadiactionOut.Month is 1 (Day is 0), so all three series emit monthly values,
            // matching the X axis title.
            this.RadDiffuse.TypeOut = (int)RadiactionOut.Month;
            this.RadDirect.TypeOut = (int) RadiactionOut.Month;
            this.RadReflect.TypeOut = (int)RadiactionOut.Month;

            // Definsce l'interfaccia di visualizzazione degli ombreggiamenti
            if (showShading)
            {
                //Creo il controllo horizon
                hShadeControl = new HorizonShadeControl(
                    Project.System.ListObservationShades.Get(0).Horizon,
                    this.Project.LocationSite);

                // The horizon control starts on the first observation shading's horizon and is
                // hosted in the page's shade panel.
                hShadeControl.SetParentPanel(panelShade);

                // Aggiorna lista ombreggiamenti osservazione
                UpdateObservationShadingList(Project.System.ListObservationShades);
                // This must follow both the creation of hShadeControl and the filling of the
                // toolstrip list. The setter selects the toolstrip entry by index and writes
                // hShadeControl.Horizon. That selection raises the toolstrip handler, which
                // re-enters the setter with the same item; the chain stops because the index no
                // longer changes.
                CurObservationShades = Project.System.ListObservationShades.Get(0);

                // Abilita comando di cancellazione
                toolStripButtonDelShade.Enabled = Project.System.ListObservationShades.Count > 1;
            }
            else
            {
                // With the page hidden, the EnableShading setter and the last branch of PageUpdate
                // leave it untouched, and hShadeControl stays null.
                xtraTabPageShading.PageVisible = false;
            }

            // Update page
            this.PageUpdate();
        }
        /// <summary>
        /// Avvia oppure blocca la pagine degli ombreggiamenti
        /// </summary>
        public bool EnableShading
        {
            // The getter reports PageEnabled even when the page is hidden.
            get { return xtraTabPageShading.PageEnabled; }
            set
            {
                // Enabling only applies to a visible page, so a page hidden by the constructor
                // cannot be re-enabled here.
                if (xtraTabPageShading.PageVisible)
                {
                    xtraTabPageShading.PageEnabled = value;
                }
            }
        }

        /// <summary>
        /// Aggiorna la tabella albedo
        /// </summary>
        void AlbedoTableUpdate()
        {
            // The twelve writes are batched inside Begin/EndUpdate, so the grid repaints once.
            // RecordMonthAlbedo raises no change events, so the grid picks the values up on
            // EndUpdate.
            this.gridViewAlbedo.BeginUpdate();
            try
            {
                // Update dei campi della tabbella
                for (int i = 0; i < 12; i++)
                {
                    // The cast assumes albedoTable still holds the twelve RecordMonthAlbedo rows
                    // added by the constructor.
                    RecordMonthAlbedo rec = (RecordMonthAlbedo)this.albedoTable[i];

                    // Months are 1-based on the site: i = 0 reads month 1. Both callers check
                    // LocationSite for null before calling.
                    rec.Albedo = Project.System.LocationSite.GetAlbedoForMonth(i +1);
                }
            }
            finally
            {
                this.gridViewAlbedo.EndUpdate();                
            }

        }

        /// <summary>
        /// Aggiornamento dei valori di visualizzazione
        /// </summary>
        public void PageUpdate()
        {
            // Albedo controls are reloaded only when the site differs from radCntrl.CurrentSite.
            // Because CurrentSite is assigned first, later calls with the same site skip this
            // block and keep the user's edits.
            if (this.Project.System.LocationSite != null
                && !this.Project.System.LocationSite.Equals(this.radCntrl.CurrentSite))
            {
                // Aggiorna le tabs delle superfici riflettenti
                this.radCntrl.CurrentSite = this.Project.System.LocationSite;
                // Aggiorna la tabella dell'albedo
                this.AlbedoTableUpdate();
                // Visualizza il valore corretto di albedo annuo
                this.checkEditAlbedoYear.Checked = this.Project.System.LocationSite.IsOneValueAlbedo;
                // Scrive il valore dell'Albedo nella conbo presente sulla griglia
                if (this.checkEditAlbedoYear.Checked)
                {
                    // Assigning Checked above raises checkEditAlbedoYear_CheckedChanged, which
                    // already switched between combo and grid. Here only the displayed number is
                    // set: the constant albedo, or an empty text for monthly mode.
                    this.comboBoxEditAlbedoYear.Text = this.Project.System.LocationSite.Albedo.ToString();
                }
                else
                {
                    this.comboBoxEditAlbedoYear.Text = "";
                }

            }
            // Update degli ombreggiamenti
            if (this.Project.System.LocationSite != null && this.hShadeControl != null)
            {
                 // The horizon control is re-pointed only when its site differs from the project's
                 // site. Refresh and the orientation rebuild run on every PageUpdate.
                 if (this.Project.LocationSite != hShadeControl.LocSite)
                 {
                    hShadeControl.LocSite = this.Project.LocationSite;                        
                }
                
                 // UpdateOrientationsList resets the orientation selection. Through its selection
                 // handler this recomputes the yearly radiation fields and the chart.
                 hShadeControl.Refresh();
                 //-------------------------------------------
                 //      Grafico irraggiamento
                 //-------------------------------------------
                 // Aggiorna le orientazioni della string
                 UpdateOrientationsList();
            }
            // Update dell'interfaccia degli ombreggiamenti
            if (this.xtraTabPageShading.PageVisible)
            {
                // When shading efficiency is user-defined, the page stays visible but disabled.
                this.xtraTabPageShading.PageEnabled =
                    !this.Project.System.EfficencyShadeUserDefined;
            }
        }

        #region Methods for Albedo Tab

        // Evento di selezione degli elementi all'interno della combo box
        private void comboBoxEditValueAlbedo_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // The sender is either the yearly combo or the grid's in-place editor, since both use
            // this handler.
            DevExpress.XtraEditors.ComboBoxEdit cbo = (DevExpress.XtraEditors.ComboBoxEdit)sender;

            // Only preset items are converted. For example, picking the concrete entry sets
            // EditValue to 0.22, while typed text is left for the Validating handlers to parse.
            if (cbo.SelectedItem != null && cbo.SelectedItem.GetType().Name == "RecordAlbedoValue")
            {
                RecordAlbedoValue item = (RecordAlbedoValue)cbo.SelectedItem;

                cbo.EditValue = item.Value ;
            }
        }

        // Aggiorna la scelta del tipo di superfici, inserendo il valore dell'albedo
        // all'interno dell metodo setAlbedoForMonth della classe SiteRadiaction

        private void comboBoxEditValueAlbedo_Validating(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cbo = (DevExpress.XtraEditors.ComboBoxEdit)sender;

            // Month number is the first selected grid row plus one; with the third row selected,
            // index is 3 (March).
            int index = this.gridViewAlbedo.GetSelectedRows()[0] +1;            

            double val;
            // The result of TryParse is ignored, so text that does not parse (in the current
            // culture) stores albedo 0 for that month.
            double.TryParse(cbo.Text, out val);

            Project.System.LocationSite.SetAlbedoForMonth(index, val);
        }
        
        /// <summary>
        /// Writes the yearly constant when the yearly combo loses focus or Enter is pressed.
        /// </summary>
        private void comboBoxEditAlbedoYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double curAlbedo;
            
            // As in the cell handler, unparsable text yields 0.
            double.TryParse(this.comboBoxEditAlbedoYear.Text, out curAlbedo);

            if (this.Project.System.LocationSite != null)
            {
                // After the constant is set on the site, the grid is reloaded from the site's
                // per-month values. It therefore shows whatever GetAlbedoForMonth now returns.
                this.Project.System.LocationSite.Albedo = curAlbedo;                
                this.AlbedoTableUpdate();
            }

        }

        /// <summary>
        /// Exactly one input is enabled at a time: the constant combo when ticked, the monthly grid
        /// otherwise.
        /// </summary>
        private void checkEditAlbedoYear_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxEditAlbedoYear.Enabled = this.checkEditAlbedoYear.Checked;
            this.gridControlAlbedo.Enabled = !this.checkEditAlbedoYear.Checked;
        }
        #endregion

        //--------------------------------------------------------------
        //      GESTIONE AVANZATA DEGLI OMBREGGIAMENTI
        //--------------------------------------------------------------
         
        #region Gestione avanzata ombreggiamenti

        /// <summary>
        /// Aggiorna il grafico degli irraggiamenti
        /// </summary>
        public void UpdateGraphRadiaction()
        {            
            // -1 means no orientation is selected; the chart then keeps its previous content.
            int idx = this.comboBoxEditOrientations.SelectedIndex;

            if (idx != -1)
            {
                // Items are StringOrientations. Index 0 is always the (0, 0) entry added by
                // UpdateOrientationsList.
                StringOrientations orientation = 
                    (StringOrientations)this.comboBoxEditOrientations.Properties.Items[idx];
                                
                // All three series get the same azimuth, tilt and site before one Update, so the
                // chart draws a single geometry.
                RadDiffuse.Azimuth = orientation.Orientation;
                RadDiffuse.Tilt = orientation.Tilt;

                RadDirect.Azimuth = orientation.Orientation;
                RadDirect.Tilt = orientation.Tilt;

                RadReflect.Azimuth = orientation.Orientation;
                RadReflect.Tilt = orientation.Tilt;

                RadDiffuse.CurrentSite = this.Project.LocationSite;
                RadDirect.CurrentSite = this.Project.LocationSite;
                RadReflect.CurrentSite = this.Project.LocationSite;

                this.GraphRad.Update();
            }            
        }


        /// <summary>
        /// Aggiorna la lista delle orientazioni presenti nel progetto
        /// in riferimento all'ombreggiamento attuale
        /// </summary>
        public void UpdateOrientationsList()
        {
            //Vuota la List e la ricompatta
            this.comboBoxEditOrientations.Properties.Items.Clear();

            // The first entry is always StringOrientations(0, 0), so the list is never empty after
            // a rebuild.
            this.comboBoxEditOrientations.Properties.Items.Add(
                new StringOrientations(0, 0));

            // Only orientations tied to the current shading are listed; the current shading must
            // be set first.
            ArrayList al = Project.System.ListOrientations(CurObservationShades);
            // After filling, index 1 (the first real orientation) is selected when any exist,
            // otherwise index 0. The selection change runs UpdateRadiactionData and
            // UpdateGraphRadiaction.
            if (al.Count > 0)
            {
                foreach (StringOrientations propOrientation in al)
                {
                    this.comboBoxEditOrientations.Properties.Items.Add(propOrientation);
                }
            }

            // Seleziona il primo elemento di default
            comboBoxEditOrientations.SelectedIndex = (al.Count == 0) ? 0 : 1;
        }

        /// <summary>
        /// Aggiorna la lista degli irraggiamenti
        /// </summary>
        public void UpdateRadiactionData()
        {            
            // Computes the yearly radiation twice on one SiteRadiactionMT: once with an empty
            // horizon and once with the current shading's horizon. The loss is then taken from the
            // shaded object.
            int idx = this.comboBoxEditOrientations.SelectedIndex;

            if (idx != -1)
            {
                StringOrientations orientation =
                    (StringOrientations)this.comboBoxEditOrientations.Properties.Items[idx];

                SiteRadiactionMT irradSite = new SiteRadiactionMT(this.Project.System.LocationSite);

                // A fresh HorizonLine gives the unshaded baseline shown as gross yearly radiation.
                irradSite.Horizon = new HorizonLine();
                irradSite.CalculateYear(orientation.Tilt, orientation.Orientation);

                // The plane's Global value times 365 is rounded to two decimals and shown with the
                // kWh/m²a mask; for example, 4.5 becomes 1642.5.
                this.textEditRadiactionYear.EditValue = 
                    ((double) System.Math.Round((double) (irradSite.RadiactionsPlane.Global * 365), 2)).ToString();

                // The same object is reused with the shading's horizon, so the second
                // CalculateYear yields the net figure.
                irradSite.Horizon = this.CurObservationShades.Horizon;
                irradSite.CalculateYear(orientation.Tilt, orientation.Orientation);
                
                this.textEditRadiactionNetYear.EditValue =
                    ((double)System.Math.Round((irradSite.RadiactionsPlane.Global * 365), 2)).ToString();

                // The loss is computed with the shading horizon still set, scaled by 100 and
                // formatted with two decimals; a loss of 0.0345 shows as "3.45".
                this.textEditRadiactionLoss.EditValue =
                     String.Format("{0:f}", irradSite.RadiactionLoss(orientation.Tilt, orientation.Orientation) * 100);
            }
            else
            {
                // With no orientation selected, all three result fields are blanked.
                this.textEditRadiactionYear.EditValue = "";
                this.textEditRadiactionNetYear.EditValue = "";
                this.textEditRadiactionLoss.EditValue = "";
            }
        }

        /// <summary>
        /// Evento per la selezione dell'orientazione e metodo di update
        /// </summary>
        private void comboBoxEditOrientations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Aggiorna i dati dell'irraggiamento
            this.UpdateRadiactionData();
            // Aggiorna i dati del grafico
            UpdateGraphRadiaction();

        }

        /// <summary>
        /// Ombreggiamento corrente
        /// </summary>
        public ObservationShades CurObservationShades
        {
            // Returns the shading last assigned through the setter.
            get
            {
                return curObservationShades;
            }
            // Order matters: store the field, select the matching toolstrip entry, push the
            // horizon into the horizon control, rebuild the orientations (which recomputes the
            // figures), then redraw. hShadeControl must exist, so this only works when the shading
            // page was created.
            set
            {
                curObservationShades = value;

                // The toolstrip index equals the list index because UpdateObservationShadingList
                // adds names in list order.
                this.toolStripComboBoxShadings.SelectedIndex = Project.System.ListObservationShades.IndexOf(curObservationShades);

                this.hShadeControl.Horizon = curObservationShades.Horizon;

                this.UpdateOrientationsList();

                this.UpdateGraphRadiaction();
            }
        }
        //------------------------------------------------------------
        /// <summary>
        ///  Aggiorna la lista degli ombreggiamenti osservazioni
        /// </summary>
        private void UpdateObservationShadingList(ObservationShadesList lst)
        {
            // Only names are stored. Index i in the combo is shading i in ListObservationShades,
            // which the selection handler relies on.
            this.toolStripComboBoxShadings.Items.Clear();

            foreach (ObservationShades obsShade in lst)
            {
                this.toolStripComboBoxShadings.Items.Add(obsShade.Name);
            }

        }

        private void toolStripComboBoxShadings_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Any exception from the lookup or the setter is caught and ignored, so a failed
            // switch shows no message.
            try
            {
                int idx = this.toolStripComboBoxShadings.SelectedIndex;

                // The index maps straight to the list position (see UpdateObservationShadingList).
                CurObservationShades = Project.System.ListObservationShades.Get(idx);

                // Focus goes to the horizon editor after switching.
                hShadeControl.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The dialog receives the shading list. On OK the toolstrip is reloaded before the new
        /// shading is selected by its name, so the setter finds its index.
        /// </summary>
        private void toolStripButtonAddShade_Click(object sender, EventArgs e)
        {
            // Visualizza finestra dialogo di aggiunta orizzonte
            DialogAddObservationShade dialog =
                    new DialogAddObservationShade(Project.System.ListObservationShades);

            // Cancelling the dialog leaves the list, the selection and the delete button as they
            // were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Aggiorna lista ombreggiamenti osservazione
                UpdateObservationShadingList(Project.System.ListObservationShades);

                CurObservationShades = Project.System.ListObservationShades.Get(dialog.ShadeName);

                // Deleting stays possible only while more than one shading exists.
                toolStripButtonDelShade.Enabled = Project.System.ListObservationShades.Count > 1;
            }
        }

        /// <summary>
        /// Deletes the current shading after confirmation. If a string uses it, a replacement is
        /// chosen first.
        /// </summary>
        private void toolStripButtonDelShade_Click(object sender, EventArgs e)
        {
            if (MessageWin.Confirm(Messages.QUESTION_DeleteObservationShade,
                    CurObservationShades.Name))
            {

                // curShade stays null when no string uses the shading, so nothing is replaced.
                // bUpdate turns false only when the user cancels the replacement dialog, which
                // aborts the whole deletion.
                ObservationShades curShade = null;
                bool bUpdate = true;

                // With more than two shadings the user picks the replacement. With two, the other
                // one is taken: deleting index 0 moves strings to index 1, otherwise to index 0.
                // The delete button is disabled below two shadings.
                if (Project.System.ExistShadedString(CurObservationShades))
                {
                    // Esiste una stringa 
                    if (Project.System.ListObservationShades.Count > 2)
                    {
                        // Ci sono almeno 3 shading-> salvo una stringa
                        DialogDelObservationShade dialog =
                            new DialogDelObservationShade(Project.System.ListObservationShades,
                            CurObservationShades.Name);
                        
                        // Cancelling here keeps the shading and its strings unchanged.
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // Definisco il nuovo shading a quello scelto dall'utente
                            curShade = Project.System.ListObservationShades.Get(dialog.ShadeName);
                        }
                        else
                        {
                            bUpdate = false;
                        }

                    }
                    else
                    {
                        // Ci sono solo 2 shading definiti dall'utente

                        if (Project.System.ListObservationShades.IndexOf(CurObservationShades) == 0)
                        {
                            curShade = Project.System.ListObservationShades.Get(1);
                        }
                        else
                        {
                            curShade = Project.System.ListObservationShades.Get(0);
                        }                        
                    }
                }

                if (bUpdate)
                {
                    // Sostituisco shading
                    if (curShade != null)
                    {
                        // Strings are moved to the replacement before the shading is removed from
                        // the list.
                        Project.System.ReplaceShaded(CurObservationShades, curShade);
                    }

                    // Eliminazione del horizon corrente
                    Project.System.ListObservationShades.Delete(CurObservationShades.Name);

                    // The toolstrip is reloaded after deletion so its indexes match the shorter
                    // list.
                    UpdateObservationShadingList(Project.System.ListObservationShades);

                    // After deletion the first shading becomes current.
                    CurObservationShades = Project.System.ListObservationShades.Get(0);
                    
                    toolStripButtonDelShade.Enabled = Project.System.ListObservationShades.Count > 1;
                }
            }
        }

        /// <summary>
        /// Renames the current shading through a dialog that gets the current name and the list.
        /// </summary>
        private void toolStripButtonRename_Click(object sender, EventArgs e)
        {
            DialogRenObservationShade dialog =
                new DialogRenObservationShade(CurObservationShades.Name,
                Project.System.ListObservationShades);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Names changed, so the toolstrip text must be rebuilt.
                UpdateObservationShadingList(Project.System.ListObservationShades);

                // Re-assigning the same object runs the setter again. That reselects it in the
                // reloaded toolstrip and refreshes the horizon, orientations and chart.
                CurObservationShades = CurObservationShades;                
            }
        }
        #endregion
        /// <summary>
        /// Classe per la gestione della tabella dell'albedo
        /// </summary>
        class RecordMonthAlbedo
        {
            /// <summary>
            /// Holds one grid row: a month caption and that month's albedo as read from the site.
            /// </summary>
            private string month;
            private double albedo;

            public RecordMonthAlbedo(string month)
            {
                this.month = month;
            }

            public string Month
            {
                get { return month; }
                set { month = value; }
            }

            /// <summary>
            /// Bound to the value column. AlbedoTableUpdate writes it from the site; cell edits
            /// reach the site through the Validating handler.
            /// </summary>
            public double Albedo
            {
                get { return albedo; }
                set { albedo = value; }
            }
        }

        /// <summary>
        /// Classe per la gestione della cella di comobo box dell'albedo
        /// </summary>
        public class RecordAlbedoValue
        {
            /// <summary>
            /// The numeric albedo of a preset. It is fixed at construction and exposed read-only
            /// through Value.
            /// </summary>
            double avalue;
            private string surfaceType;

            public RecordAlbedoValue(string surface, double val)
            {
                this.surfaceType = surface;
                this.avalue = val;
            }

            public double Value { get { return this.avalue; } }

            /// <summary>
            /// Builds the text shown in both combos as "surface - value". The number is formatted
            /// with the current culture, as the Validating handlers also parse with it.
            /// </summary>
            public override string ToString()
            {
                return surfaceType + " - " + avalue.ToString();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when present and disposing, before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Uscita della radiazione: 0 per giorno, 1 per mese (SerieRadiationSite.TypeOut).
    /// </summary>
    enum RadiactionOut { Day, Month }
}
