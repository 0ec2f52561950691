/*
 * Edits a Site in a property grid, either a new one or an existing one passed in by the caller.
 * Grid edits land directly on that object. For an existing site the constructor keeps a backup
 * copy, and closing without OK assigns the copy back. OK checks the site and stores the chosen
 * unit. PVGIS import hands a copy of the current values to a second dialog and, on OK, takes the
 * imported values back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogAddSite : BaseDialog
    {
        private PVApplication App;
        private DbRadiactions db;
        private bool modify;
        private Site curSite;
        /// <summary>
        /// Set only when modifying; for a new site it stays null, and FormClosed reads it only when
        /// modify is true.
        /// </summary>
        private Site bckSite;

        public DialogAddSite(PVApplication pvapp, Site siteModify)
        {
            this.App = pvapp;
            this.db = App.RadiactionsDB;
            this.InitializeComponent();

            if (siteModify == null)
            {
                this.curSite = new Site();
                this.modify = false;
                this.Text = Messages.TEXT_NewSite;
            }
            else
            {
                this.curSite = siteModify;
                this.bckSite = new Site(this.curSite);
                this.Text = Messages.TEXT_ModifySite;
                this.modify = true;
            }

            this.propertyGridControlSite.SelectedObject = this.curSite;

            this.repositoryItemComboBoxCountry.Items.AddRange(this.db.AllCountriesList());
            this.repositoryItemComboBoxSource.Items.AddRange(this.db.AllRadSourceList());

            // Measure is 1-based and the radio index is 0-based: Measure 1 selects item 0 (the
            // kWh/m² mask), Measure 2 selects item 1.
            this.radioGroupUnit.SelectedIndex = this.curSite.Measure  -  1;
        }

        public Site CurSite 
        {
            get { return this.curSite; }
        }


        private void radioGroupUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.repositoryItemCalcEditRad.Mask.EditMask = this.radioGroupUnit.SelectedIndex == 0 ?  
                                                            "#######0.0# kWh/m²" :
                                                            "#######0.0# Mj/m²"; 
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (!modify && db.ExistSite(this.curSite))
            {
                MessageWin.Warning(Messages.MSG_SiteExists, this.curSite.LocationName);
                // Setting None overrides the OK button's own DialogResult, so the dialog stays
                // open.
                this.DialogResult = DialogResult.None;
            }

            if (!this.curSite.CheckData(true))
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            this.curSite.CanModify = true;

            // Mirrors the constructor: radio index 0 is stored as Measure 1.
            this.curSite.Measure = this.radioGroupUnit.SelectedIndex + 1;

        }

        private void DialogAddSite_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && this.modify)
            {
                // Reverts the caller's own instance to the backup rather than replacing the
                // reference, because the caller already holds curSite.
                this.curSite.Assign(bckSite);
            }
        }

        private void simpleButtonImportPVGIS_Click(object sender, EventArgs e)
        {
            ImportRadiactionsPVGIS imp = new ImportRadiactionsPVGIS();
            DialogImportRadPVGIS dg = new DialogImportRadPVGIS(imp);

            imp.ImportedSite.Assign(curSite);

            if (dg.ShowDialog() == DialogResult.OK)
            {
                curSite.Assign(imp.ImportedSite);
                this.propertyGridControlSite.BeginUpdate();
                // The reference is unchanged after Assign, so clearing it first makes the grid
                // rebind and show the imported values.
                this.propertyGridControlSite.SelectedObject = null;
                this.propertyGridControlSite.SelectedObject = this.curSite;
                this.propertyGridControlSite.EndUpdate();

                // The imported site may carry a different Measure, so the unit choice and the
                // radiation mask follow it.
                this.radioGroupUnit.SelectedIndex = this.curSite.Measure - 1;
            }
        }
    }
}
