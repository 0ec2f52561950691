using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Solar.DataBase;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Controls
{
    /// <summary>
    /// Rappresenta il controllo presente nel modeless di selezione dei siti
    /// </summary>
    public partial class SiteControl : UserControl
    {
        #region private data
        private PVApplication App;
        private DbRadiactions db;
        private bool ExtFeature;
        private Site selectedSite = new Site();
        private RadiationTabControl radTab;
        private string curCountry = "";
        private int curSelectedRow;
        #endregion private data

        #region public methods

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="pvapp"></param>
        /// <param name="ext"></param>
        public SiteControl(PVApplication pvapp, bool ext)
        {
            App = pvapp;
            db = App.RadiactionsDB;
            ExtFeature = ext;
            radTab = new RadiationTabControl(App, false);
            // radTab is created before InitializeComponent, but it can only be attached once
            // panelRadiactions exists.
            InitializeComponent();
            // Stays hidden until SetParentPanel attaches it to a panel.
            Visible = false;
            radTab.SetParentPanel(panelRadiactions);
            selectedSite.Unit = TalsaFen.Solar.Radiaction.Site.MeasurementUnit.Kwh;
            // Must run before FillPlaces, which reads the source chosen here and relies on the
            // table set on db.
            FillRadiationType();
            FillPlaces((string)barEditItemSource.EditValue);
            // The add, modify and delete buttons exist only when ext is true.
            barButtonItemAddSite.Visibility = ext ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemModifySite.Visibility = ext ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemDelSite.Visibility = ext ? BarItemVisibility.Always : BarItemVisibility.Never;
        }


        /// <summary>
        /// Assegna il pananel di supporto del controllo
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="showOkCancel"></param>
        public void SetParentPanel(Panel panel, bool showOkCancel)
        {
            if (panel != null)
            {
                Parent = panel;
                Dock = DockStyle.Fill;
                ShowOkCancel = showOkCancel;
                Visible = true;
            }
            else
            {
                Visible = false;
                Parent = null;
            }
        }
        /// <summary>
        /// Restituisce il sito selezionato
        /// </summary>
        public Site SelectedSite
        {
            get { return selectedSite; }
        }
        #endregion public methods

        #region private methods

        private void SiteControl_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Effettua il riempimento del campo in cui viene indicata la provenienza dei 
        /// dati d'irraggiamento
        /// </summary>
        private void FillRadiationType()
        {
            string curDesc = new Registry(App).RadiactionDescriptionName;
            SetRadiactionSource(curDesc);
        }
        /// <summary>
        /// Assengpa la fonte dei dati d'irraggiamento
        /// </summary>
        /// <param name="curDesc"></param>
        private void SetRadiactionSource(string curDesc)
        {
            repositoryItemComboBoxSource.Items.Clear();
            repositoryItemComboBoxSource.Items.AddRange(db.RadiactionsSourceList());
            barEditItemSource.EditValue = curDesc;
            db.SetRadiactionTable(curDesc);
        }
        /// <summary>
        /// Fa il riempimento della lista delle località
        /// </summary>
        /// <param name="descSource"></param>
        private void FillPlaces(string descSource)
        {
            // In this mode every city is listed, whatever the source and country.
            if (db.AllCitiesFromDb)
            {
                DataSet ds = db.CityList();
                gridControlPlaces.DataSource = ds.Tables[0];
            }
            else if (barEditItemSource.EditValue != null)
            {
                DataSet ds = db.RadiactionCityList(descSource, CurrentCountry);
                // When no table comes back, the grid keeps its previous data source.
                if (ds.Tables.Count > 0)
                {
                    gridControlPlaces.DataSource = ds.Tables[0];
                }
            }
            if (gridControlPlaces.DataSource != null)
            {
                gridViewPlaces.Columns[0].Caption = Messages.TEXT_District;
                gridViewPlaces.Columns[0].Width = 30;
                // Rows are sorted on the first column.
                gridViewPlaces.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gridViewPlaces.Columns[1].Caption = Messages.TEXT_Place;
            }
            FillCountries(descSource);
        }
        /// <summary>
        /// FUnzione invocata alla selezione di una località per effettuare l'aggiornamento
        /// dei dati del sito
        /// </summary>
        /// <param name="s"></param>
        private void FillRadiactionData(Site s)
        {
            radTab.CurrentSite = s;
        }
        /// <summary>
        /// Fa il riempimento della lista delle nazioni
        /// </summary>
        /// <param name="descSource"></param>
        private void FillCountries(string descSource)
        {
            repositoryItemComboBoxCountry.Items.Clear();
            repositoryItemComboBoxCountry.Items.AddRange(db.RadiactionsCountriesList(descSource));
            // The country combo is shown only when there is a real choice. A single country
            // becomes current automatically, and an empty list leaves CurrentCountry unchanged.
            barEditItemCountry.Visibility = repositoryItemComboBoxCountry.Items.Count > 1 ? BarItemVisibility.Always : BarItemVisibility.Never;
            if (repositoryItemComboBoxCountry.Items.Count == 1)
            {
                CurrentCountry = (string)repositoryItemComboBoxCountry.Items[0];
            }
        }
        /// <summary>
        /// Permette di accedere o di impostare la nazione corrente
        /// </summary>
        private string CurrentCountry
        {
            get
            {
                // A null or empty country falls back to the one stored in the registry.
                if (curCountry == null || curCountry == "")
                {
                    curCountry = new Registry(App).RadiactionCountry;
                    barEditItemCountry.EditValue = curCountry;
                }

                return curCountry;
            }
            set
            {
                curCountry = value;
                // Reads back through the getter, so assigning an empty value shows the registry
                // country instead.
                barEditItemCountry.EditValue = CurrentCountry;
            }
        }
        /// <summary>
        /// Permette di impostare se la finestra deve o meno visualizzare nella parte
        /// inferiore i due bottoni standard (Ok/Cancel)
        /// </summary>
        private bool ShowOkCancel
        {
            set
            {
                simpleButtonOk.Visible = value;
                simpleButtonCancel.Visible = value;
            }
            get
            {
                return simpleButtonOk.Visible;
            }
        }
        /// <summary>
        /// Restituisce la località di una determinata riga nella griglia delle località
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string GetLocation(int row)
        {
            DataRow dr = gridViewPlaces.GetDataRow(row);
            if (dr == null)
                return "";
            // Column 1 holds the place name, the same column FillPlaces captions as the place. An
            // invalid row handle yields "".
            return (string)dr.ItemArray[1];
        }
        /// <summary>
        /// Seleziona la località il cui codice è indicato nella riga in argomento
        /// </summary>
        /// <param name="row"></param>
        private void SelectLocation(int row)
        {
            curSelectedRow = row;
            string loc = GetLocation(row);
            // The loaded data goes into selectedSite itself, so SelectedSite returns the current
            // place.
            db.AssignRadiaction(loc, CurrentCountry, selectedSite);
            UpdateLocation(selectedSite);
        }

        /// <summary>
        /// Seleziona la località a partire dal suo nome
        /// </summary>
        /// <param name="loc"></param>
        private void SelectLocation(string loc)
        {
            DataTable dt = (DataTable)gridControlPlaces.DataSource;
            // Single quotes are doubled so a name such as Sant'Angelo stays inside the DataTable
            // filter literal instead of ending it.
            DataRow[] rows = dt.Select("CityName='" + loc.Replace("'", "''") + "'");
            int r = 0;
            if (rows.Length > 0)
            {
                // With one row or fewer, r stays 0.
                if (gridViewPlaces.RowCount > 1)
                {
                    r = dt.Rows.IndexOf(rows[0]);
                    r = gridViewPlaces.GetRowHandle(r);

                }
            }
            else
            {
                // When the name is not in the new list, the first row is loaded directly and r
                // stays 0.
                SelectLocation(0);
            }
            // Setting FocusedRowHandle to the value it already holds raises no FocusedRowChanged,
            // so focus is first moved off r and then back, making the last assignment reload the
            // site through the handler.
            if (gridViewPlaces.FocusedRowHandle == r)
            {
                // With a single row there is no other row to move to, so the row is loaded
                // directly.
                if (gridViewPlaces.RowCount == 1)
                {
                    SelectLocation(r);
                }
                else
                {
                    gridViewPlaces.FocusedRowHandle = r + 1;
                }
            }
            gridViewPlaces.FocusedRowHandle = r;
        }

        /// <summary>
        /// Effettua l'aggiornamento del sito alla modifica della località
        /// </summary>
        /// <param name="site"></param>
        private void UpdateLocation(Site site)
        {
            FillRadiactionData(site);
            // Only sites marked CanModify can be edited or deleted.
            barButtonItemDelSite.Enabled = site.CanModify;
            barButtonItemModifySite.Enabled = site.CanModify;
        }
        #endregion private methods

        #region event handlers
        /// <summary>
        /// Gestisce il cambiamento della fonte dei dati d'irraggiamento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemComboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbe = (ComboBoxEdit)sender;
            new Registry(App).RadiactionDescriptionName = (string)cbe.SelectedItem;
            db.SetRadiactionTable((string)cbe.SelectedItem);
            ArrayList al = db.RadiactionsCountriesList((string)cbe.SelectedItem);
            // Assumes the new source lists at least one country. A country the source lacks is
            // replaced by its first one.
            if (al.IndexOf(CurrentCountry) == -1)
            {
                CurrentCountry = (string)al[0];
            }
            // The name is read before FillPlaces rebinds the grid, because afterwards
            // curSelectedRow may point at a different place. Reselecting by name keeps the same
            // city when the new source has it.
            string curLoc = GetLocation(curSelectedRow);
            FillPlaces((string)cbe.EditValue);
            SelectLocation(curLoc);
        }
        /// <summary>
        /// Gestisce il cambiamento dello stato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemComboBoxCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbe = (ComboBoxEdit)sender;
            CurrentCountry = (string)cbe.EditValue;
            FillPlaces((string)barEditItemSource.EditValue);
            SelectLocation(0);
        }
        #endregion

        /// <summary>
        /// Cambiamento del codice della località selezionata nella griglia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewPlaces_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                SelectLocation(e.FocusedRowHandle);
            }
            catch (Exception)
            {
            }
        }


        #region  private methods


        #region Event handlers

        /// <summary>
        /// Effettua la ricerca di un centro utilizzando il codice di ricerca
        /// inserito nella casella di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemTextEditLocation_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // An exact case-insensitive match is tried first, then a prefix match. For example,
            // "ro" focuses the first row starting with "Ro", such as "Roma".
            string value = e.NewValue.ToString();
            int r = 0;
            for (r = 0; r < gridViewPlaces.RowCount; r++)
            {
                string curvalue = GetLocation(r);
                if (string.Compare(value, curvalue, true) == 0)
                {
                    gridViewPlaces.FocusedRowHandle = r;
                    break;
                }
            }
            // r equals RowCount only when the exact pass found nothing.
            if (r == gridViewPlaces.RowCount)
            {
                for (r = 0; r < gridViewPlaces.RowCount; r++)
                {
                    string curvalue = GetLocation(r);
                    // The name is cut to the typed length so that Substring stays in range when
                    // the name is shorter than the input.
                    if (string.Compare(value, curvalue.Substring(0, Math.Min(curvalue.Length, value.Length)), true) == 0)
                    {
                        gridViewPlaces.FocusedRowHandle = r;
                        break;
                    }
                }
            }

        }
        /// <summary>
        /// Aggiunge un nuovo sito
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemAddSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogAddSite dialogAdd = new DialogAddSite(App, null);
            if (dialogAdd.ShowDialog() == DialogResult.OK)
            {
                Site site = dialogAdd.CurSite;
                if (db.NewRadiaction(dialogAdd.CurSite))
                {
                    // The grid is switched to the new record's source and country before it is
                    // refilled, so the new place can be found in it.
                    SetRadiactionSource(site.SourceData);
                    CurrentCountry = site.LocationCountry;
                    FillPlaces(site.SourceData);
                    DataTable dt = (DataTable)gridControlPlaces.DataSource;
                    DataRow[] rows = dt.Select("CityName='" + site.LocationName.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        // With one row, focus cannot change and the handler would not fire, so the
                        // row is loaded directly.
                        if (gridViewPlaces.RowCount == 1)
                        {
                            SelectLocation(0);
                        }
                        else
                        {
                            int r = dt.Rows.IndexOf(rows[0]);
                            gridViewPlaces.FocusedRowHandle = gridViewPlaces.GetRowHandle(r);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Modifica i dati del'irraggiamento relativi al sito correntemente visualizzato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemModifySite_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogAddSite dialogAdd = new DialogAddSite(App, selectedSite);
            if (dialogAdd.ShowDialog() == DialogResult.OK)
            {
                // The edited site replaces the current one before it is written and shown.
                selectedSite = dialogAdd.CurSite;
                db.ModifyRadiaction(dialogAdd.CurSite);
                UpdateLocation(selectedSite);
            }
        }
        /// <summary>
        /// Elimina il sito correntemente in uso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemDelSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageWin.Confirm(Messages.QUESTION_DeleteSite,
                selectedSite.LocationName) && db.Remove(selectedSite))
            {
                FillPlaces((string)barEditItemSource.EditValue);
                // When the current source has no places left, each source is tried in turn, and
                // the first one with places is selected.
                if (gridViewPlaces.RowCount > 0)
                {
                    SelectLocation(0);
                }
                else
                {
                    ArrayList al = db.RadiactionsSourceList();
                    foreach (string s in al)
                    {
                        SetRadiactionSource(s);
                        SetRadiactionSource(s);
                        FillPlaces((string)barEditItemSource.EditValue);
                        if (gridViewPlaces.RowCount > 0)
                        {
                            SelectLocation(0);
                            break;
                        }
                    }
                }
            }
        }
        #endregion Event handlers

        #endregion private methods
    }
}
