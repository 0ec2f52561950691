/*
 * Shows the electrical, mechanical and temperature data of one photovoltaic module and lets the
 * user edit it when allowed, along with I-V and P-V curves. The constructor reads the unit choices
 * from Registry, builds four series for each chart and then assigns SelectedModule, whose setter
 * runs ShowDataModule and BindingsData. BindingsData binds most editors directly to properties of
 * the module and fills efficiency, fill factor and area once. It binds the two
 * temperature-variation editors to this control's own properties, which convert between absolute
 * and percent-per-degree units. The unit combos and the length/width editors send changes back
 * through their handlers, which update the unit flags, the registry and the area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using System.Globalization;
using TalsaFen.Solar.DataBase;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class ShowModuleControl : System.Windows.Forms.UserControl
    {
        #region Campi

        private PVApplication app = null;
        private DbModule db = null;
        /// <summary>
        /// Holds the trimmed producer and model of the module on display. BindingsData refreshes
        /// it, and CurProduct exposes it; it is empty strings when no module is shown.
        /// </summary>
        private ProductLabel curProduct = new ProductLabel();
        /// <summary>
        /// Set once by the constructor. When true, the bound editors become writable and the graph
        /// tab is hidden and never refreshed; when false, every editor is read-only and the curves
        /// are drawn.
        /// </summary>
        private bool canEdit = false;

        /// <summary>
        /// Unit flags for the two temperature coefficients: false means absolute per-degree values,
        /// true means percent per degree. They are loaded from Registry and written back whenever
        /// the unit combos change.
        /// </summary>
        private bool vocTVariationPerc = false;
        private bool iscTVariationPerc = false;

        /// <summary>
        /// UpdateGraphs reads series 0 to 3 directly, so this count must stay at least 4 or those
        /// casts throw ArgumentOutOfRangeException.
        /// </summary>
        private Int32 nSeries = 4;
        /// <summary>
        /// Untyped lists, so every use casts back to SerieModuleIV or SerieModulePV of
        /// ChartControl.
        /// </summary>
        private System.Collections.ArrayList SeriesIV = new System.Collections.ArrayList();
        private System.Collections.ArrayList SeriesPV = new System.Collections.ArrayList();

        /// <summary>
        /// The module the temperature-variation properties and the area handler work on.
        /// ShowDataModule(string, string) replaces it with a new object without going through the
        /// setter.
        /// </summary>
        private PVModuleFeature selectedModule = null;

        private GraphControl GraphIV;
        private GraphControl GraphPV;

        #endregion

        #region Proprietà

        public ProductLabel CurProduct
        {
            get { return curProduct; }
        }
        public PVModuleFeature SelectedModule
        {
            get { return selectedModule; }
            // A null value is stored but not displayed, so the editors keep whatever they showed
            // before.
            set
            {
                selectedModule = value;
                if (selectedModule != null)
                {
                    ShowDataModule(selectedModule);
                }
            }
        }

        #endregion

        #region Costruttore

        public ShowModuleControl(PVApplication pvapp, PVModuleFeature module, bool edit)
        {
            // Must come first, because every step below touches the designer controls.
            InitializeComponent();

            app = pvapp;
            db = app.ModulesDB;
            canEdit = edit;

            Registry registry = new Registry(app);
            vocTVariationPerc = registry.VOCTVariationPerc;
            iscTVariationPerc = registry.ISCTVariationPerc;

            // The curves only describe a saved module, so the graph tab is hidden while editing.
            xtraTabPageGraph.PageVisible = !edit;

            GraphIV = new GraphControl(panelIV);
            GraphIV.Maker.AxisXTitle = Messages.TEXT_Voltage;
            GraphIV.Maker.AxisYTitle = Messages.TEXT_Current;
            GraphIV.Maker.ShowLegend = true;
            // The series must exist before SelectedModule is assigned below, because that path can
            // reach UpdateGraphs, which casts SeriesIV[0] to SeriesIV[3].
            for (int i = 0; i < nSeries; i++)
            {
                SeriesIV.Add(new SerieModuleIV<DevExpress.XtraCharts.ChartControl>(null, GraphIV.Maker));
            }
            GraphPV = new GraphControl(panelPV);
            GraphPV.Maker.AxisXTitle = Messages.TEXT_Voltage;
            GraphPV.Maker.AxisYTitle = Messages.TEXT_LoadPower;
            GraphPV.Maker.ShowLegend = true;
            for (int i = 0; i < nSeries; i++)
            {
                SeriesPV.Add(new SerieModulePV<DevExpress.XtraCharts.ChartControl>(null, GraphPV.Maker));
            }

            // The technology choices are loaded before the module is shown, so the bound Tecnology
            // value can appear among them.
            comboBoxEditTecnology.Properties.Items.AddRange(PVModuleFeature.TecnologyList);
            // Going through the property runs ShowDataModule and BindingsData when module is not
            // null.
            SelectedModule = module;
        }
        #endregion

        #region Metodi e funzioni

        /// <summary>
        /// Draws four curves on each chart, one for each irradiance from 1000 down to 400 in steps
        /// of 200. The same module is given to all eight series before each one is recomputed with
        /// Update.
        /// </summary>
        private void UpdateGraphs(PVModuleFeature module)
        {
            //Irradianza
            ((SerieModuleIV<ChartControl>)SeriesIV[0]).Irradiance = 1000;
            ((SerieModuleIV<ChartControl>)SeriesIV[1]).Irradiance = 800;
            ((SerieModuleIV<ChartControl>)SeriesIV[2]).Irradiance = 600;
            ((SerieModuleIV<ChartControl>)SeriesIV[3]).Irradiance = 400;
            ((SerieModulePV<ChartControl>)SeriesPV[0]).Irradiance = 1000;
            ((SerieModulePV<ChartControl>)SeriesPV[1]).Irradiance = 800;
            ((SerieModulePV<ChartControl>)SeriesPV[2]).Irradiance = 600;
            ((SerieModulePV<ChartControl>)SeriesPV[3]).Irradiance = 400;

            for (Int32 i = 0; i < 4; i++)
            {
                ((SerieModuleIV<ChartControl>)SeriesIV[i]).Module = module;
                ((SerieModulePV<ChartControl>)SeriesPV[i]).Module = module;
                ((SerieModuleIV<ChartControl>)SeriesIV[i]).Update();
                ((SerieModulePV<ChartControl>)SeriesPV[i]).Update();
            }
        }

        /// <summary>
        /// Rebinds every editor to the given module, or blanks them for null, and applies the
        /// ReadOnly state from canEdit. Each WinForms binding is cleared before a new one is added,
        /// because adding a second binding for the same EditValue property throws.
        /// </summary>
        private void BindingsData(PVModuleFeature selectedModule)
        {
            if (selectedModule != null)
            {
                // Trim requires the label's Producer and Model to be non-null.
                curProduct.Producer = selectedModule.Label.Producer.Trim();
                curProduct.Model = selectedModule.Label.Model.Trim();
            }
            else
            {
                curProduct.Producer = "";
                curProduct.Model = "";
            }

            // The caption becomes three spaces, the producer, two spaces, a dash, two spaces and
            // the model; with no module it shows only the spaces and the dash.
            groupControlData.Text = "   " + curProduct.Producer + "  -  " + curProduct.Model;

            if (selectedModule != null)
            {
                textEditPmax.DataBindings.Clear();
                textEditPmax.DataBindings.Add(new Binding("EditValue", selectedModule, "PowerMax"));
            }
            else
            {
                textEditPmax.Text = "";
            }
            textEditPmax.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditTollerance.DataBindings.Clear();
                textEditTollerance.DataBindings.Add(new Binding("EditValue", selectedModule, "PowerTollerance"));
            }
            else
            {
                textEditTollerance.Text = "";
            }
            textEditTollerance.Properties.ReadOnly = !canEdit;

            // Efficiency, fill factor and area are copied as values, not bound, so they only
            // refresh when BindingsData runs again (or, for area, when the dimension handler
            // runs).
            if (selectedModule != null)
                textEditEfficiency.EditValue = selectedModule.EfficencyPercentage;
            else
                textEditEfficiency.Text = "";

            if (selectedModule != null)
            {
                textEditVmpp.DataBindings.Clear();
                textEditVmpp.DataBindings.Add(new Binding("EditValue", selectedModule, "VMpower"));
            }
            else
            {
                textEditVmpp.Text = "";
            }
            textEditVmpp.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditImpp.DataBindings.Clear();
                textEditImpp.DataBindings.Add(new Binding("EditValue", selectedModule, "IMpower"));
            }
            else
            {
                textEditImpp.Text = "";
            }
            textEditImpp.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditVopenc.DataBindings.Clear();
                textEditVopenc.DataBindings.Add(new Binding("EditValue", selectedModule, "VOpenCirc"));
            }
            else
            {
                textEditVopenc.Text = "";
            }
            textEditVopenc.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditIshortc.DataBindings.Clear();
                textEditIshortc.DataBindings.Add(new Binding("EditValue", selectedModule, "IShortCirc"));
            }
            else
            {
                textEditIshortc.Text = "";
            }
            textEditIshortc.Properties.ReadOnly = !canEdit;

            // Rounded to one decimal and stored as text, for example 78.46 shows as "78.5".
            if (selectedModule != null)
                textEditFiilFactor.EditValue = Math.Round(selectedModule.FillFactor, 1).ToString();
            else
                textEditFiilFactor.Text = "";

            if (selectedModule != null)
            {
                textEditProducer.DataBindings.Clear();
                textEditProducer.DataBindings.Add(new Binding("EditValue", selectedModule, "Manufacturer"));
            }
            else
            {
                textEditProducer.Text = "";
            }
            textEditProducer.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditModel.DataBindings.Clear();
                textEditModel.DataBindings.Add(new Binding("EditValue", selectedModule, "Model"));
            }
            else
            {
                textEditModel.Text = "";
            }
            textEditModel.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                comboBoxEditTecnology.DataBindings.Clear();
                comboBoxEditTecnology.DataBindings.Add(new Binding("EditValue", selectedModule, "Tecnology"));
            }
            else
            {
                comboBoxEditTecnology.Text = "";
            }
            comboBoxEditTecnology.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                hyperLinkEditWeb.DataBindings.Clear();
                hyperLinkEditWeb.DataBindings.Add(new Binding("EditValue", selectedModule, "ManufacturerWeb"));
            }
            else
            {
                hyperLinkEditWeb.Text = "";
            }
            // The hyperlink gets a visible border only while it is editable.
            hyperLinkEditWeb.BorderStyle = canEdit ? DevExpress.XtraEditors.Controls.BorderStyles.Simple : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            hyperLinkEditWeb.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditCountry.DataBindings.Clear();
                textEditCountry.DataBindings.Add(new Binding("EditValue", selectedModule, "Country"));
            }
            else
            {
                textEditCountry.Text = "";
            }
            textEditCountry.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditVOpenCircTVariation.DataBindings.Clear();
                // Bound to this control, not to the module, so reads and writes go through the
                // VOpenCircTVariation property below and are converted to the selected unit.
                textEditVOpenCircTVariation.DataBindings.Add(new Binding("EditValue", this, "VOpenCircTVariation"));
            }
            else
            {
                textEditVOpenCircTVariation.Text = "";
            }
            textEditVOpenCircTVariation.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditIShortCircTVariation.DataBindings.Clear();
                textEditIShortCircTVariation.DataBindings.Add(new Binding("EditValue", this, "IShortCircTVariation"));
            }
            else
            {
                textEditIShortCircTVariation.Text = "";
            }
            textEditIShortCircTVariation.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditPowerMaxTVariation.DataBindings.Clear();
                textEditPowerMaxTVariation.DataBindings.Add(new Binding("EditValue", selectedModule, "PowerMaxTVariation"));
            }
            else
            {
                textEditPowerMaxTVariation.Text = "";
            }
            textEditPowerMaxTVariation.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditLen.DataBindings.Clear();
                textEditLen.DataBindings.Add(new Binding("EditValue", selectedModule, "Length"));
            }
            else
            {
                textEditLen.Text = "";
            }
            textEditLen.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditWidth.DataBindings.Clear();
                textEditWidth.DataBindings.Add(new Binding("EditValue", selectedModule, "Width"));
            }
            else
            {
                textEditWidth.Text = "";
            }
            textEditWidth.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditDepth.DataBindings.Clear();
                textEditDepth.DataBindings.Add(new Binding("EditValue", selectedModule, "Depth"));
            }
            else
            {
                textEditDepth.Text = "";
            }
            textEditDepth.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditWeight.DataBindings.Clear();
                textEditWeight.DataBindings.Add(new Binding("EditValue", selectedModule, "Weight"));
            }
            else
            {
                textEditWeight.Text = "";
            }
            textEditWeight.Properties.ReadOnly = !canEdit;
            
            if (selectedModule != null)
                textEditArea.EditValue = selectedModule.AreaModule;
            else
                textEditArea.Text = "";
            // Always read-only, since the area is derived from length and width by
            // textEditDimModule_EditValueChanging.
            textEditArea.Properties.ReadOnly = true;

            if (selectedModule != null)
            {
                textEditNParallelCells.DataBindings.Clear();
                textEditNParallelCells.DataBindings.Add(new Binding("EditValue", selectedModule, "NCellsInParallel"));
            }
            else
            {
                textEditNParallelCells.Text = "";
            }
            textEditNParallelCells.Properties.ReadOnly = !canEdit;

            if (selectedModule != null)
            {
                textEditNSeriesCells.DataBindings.Clear();
                textEditNSeriesCells.DataBindings.Add(new Binding("EditValue", selectedModule, "NCellsInSerie"));
            }
            else
            {
                textEditNSeriesCells.Text = "";
            }
            textEditNSeriesCells.Properties.ReadOnly = !canEdit;

            // The unit lists are rebuilt on each call. Setting SelectedIndex can raise
            // SelectedIndexChanged, whose handler refreshes the matching editor and writes the
            // flag back to the registry.
            comboBoxEditVOpenCircTVariationUnit.Properties.Items.Clear();
            comboBoxEditVOpenCircTVariationUnit.Properties.Items.Add("mV/°C");
            comboBoxEditVOpenCircTVariationUnit.Properties.Items.Add("%/°C");
            comboBoxEditVOpenCircTVariationUnit.SelectedIndex = (vocTVariationPerc) ? 1 : 0;

            comboBoxEditIShortCircTVariationUnit.Properties.Items.Clear();
            comboBoxEditIShortCircTVariationUnit.Properties.Items.Add("mA/°C");
            comboBoxEditIShortCircTVariationUnit.Properties.Items.Add("%/°C");
            comboBoxEditIShortCircTVariationUnit.SelectedIndex = (iscTVariationPerc) ? 1 : 0;

            if (selectedModule != null)
            {
                // The total shown is parallel times series cells, for example 1 parallel and 60 in
                // series gives "60".
                Int32 totCells = selectedModule.NCellsInParallel * selectedModule.NCellsInSerie;
                labelControlNCells.Text = totCells.ToString();
            }
            else
            {
                labelControlNCells.Text = "";
            }

            // Curves are recomputed only in view mode, matching the graph tab hidden by the
            // constructor when editing.
            if (!canEdit && selectedModule != null)
            {
                UpdateGraphs(selectedModule);
            }

            // The inner graph tabs are hidden when there is no module to plot.
            xtraTabControlGraph.Visible = (selectedModule != null);
        }

        /// <summary>
        /// Shows the module's open-circuit temperature coefficient either as stored or as percent
        /// per degree. The percent form is 0.1 × stored value ÷ VOpenCirc; for example, −150 with
        /// VOpenCirc 37.5 gives −0.4. Any exception, such as a null selectedModule, yields 0. A
        /// zero VOpenCirc does not throw with doubles and gives infinity or NaN.
        /// </summary>
        public double VOpenCircTVariation
        {
            get
            {
                double value = 0.0;
                try
                {
                    value = selectedModule.VOpenCircTVariation;
                    value = (vocTVariationPerc) ? 0.1 * value / selectedModule.VOpenCirc : value;
                }
                catch (Exception)
                {
                    value = 0.0;
                }
                return value;
            }
            set
            {
                double editValue = value;
                // Inverse of the getter: 10 × −0.4 × 37.5 gives −150 back. This setter has no try,
                // so a null selectedModule throws here.
                editValue = (vocTVariationPerc) ? (10 * editValue * selectedModule.VOpenCirc) : editValue;
                selectedModule.VOpenCircTVariation = editValue;
            }
        }
        /// <summary>
        /// Same conversion for short-circuit current: stored 4 with IShortCirc 8 shows as 0.1 × 4 ÷
        /// 8 = 0.05 in percent mode, and the setter turns 0.05 back into 10 × 0.05 × 8 = 4.
        /// </summary>
        public double IShortCircTVariation
        {
            get
            {
                double value = 0.0;
                try
                {
                    value = selectedModule.IShortCircTVariation;
                    value = (iscTVariationPerc) ? 0.1 * value / selectedModule.IShortCirc : value;
                }
                catch (Exception)
                {
                    value = 0.0;
                }
                return value;
            }
            set
            {
                double editValue = value;
                editValue = (iscTVariationPerc) ? (10 * editValue * selectedModule.IShortCirc) : editValue;
                selectedModule.IShortCircTVariation = editValue;
            }
        }

        /// <summary>
        /// Loads a module by producer and model into a fresh PVModuleFeature and stores it in the
        /// field directly, bypassing the SelectedModule setter. If the lookup fails in edit mode,
        /// the blank object is still bound so the user can fill it in. In view mode, a failure
        /// blanks the editors, but the field keeps the empty object.
        /// </summary>
        public void ShowDataModule(string producer, string model)
        {
            selectedModule = new PVModuleFeature();

            if (app.ModulesDB.AssignModule(producer, model, selectedModule) || canEdit)
            {
                BindingsData(selectedModule);
            }
            else
            {
                BindingsData(null);
            }
        }
        /// <summary>
        /// Only rebinds the editors. selectedModule is not changed, and the temperature-variation
        /// editors and the area handler read that field, not this parameter.
        /// </summary>
        public void ShowDataModule(PVModuleFeature module)
        {
            BindingsData(module);
        }

        #endregion

        #region Gestori Eventi

        /// <summary>
        /// Index 0 selects absolute units and index 1 selects percent. The editor is refreshed
        /// through the converting property before the choice is saved to the registry, so it
        /// redisplays the same stored coefficient in the new unit. An index of −1, as when the list
        /// is emptied, is ignored.
        /// </summary>
        private void comboBoxEditVOpenCircTVariationUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditVOpenCircTVariationUnit.SelectedIndex != -1)
            {
                Registry registry = new Registry(app);
                if (comboBoxEditVOpenCircTVariationUnit.SelectedIndex == 0)
                {
                    vocTVariationPerc = false;
                }
                else if (comboBoxEditVOpenCircTVariationUnit.SelectedIndex == 1)
                {
                    vocTVariationPerc = true;
                }
                textEditVOpenCircTVariation.EditValue = VOpenCircTVariation;
                registry.VOCTVariationPerc = vocTVariationPerc;
            }
        }

        private void comboBoxEditIShortCircTVariationUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditIShortCircTVariationUnit.SelectedIndex != -1)
            {
                // Same flow as the open-circuit handler, but for the short-circuit coefficient and
                // its registry setting.
                Registry registry = new Registry(app);
                if (comboBoxEditIShortCircTVariationUnit.SelectedIndex == 0)
                {
                    iscTVariationPerc = false;
                }
                else if (comboBoxEditIShortCircTVariationUnit.SelectedIndex == 1)
                {
                    iscTVariationPerc = true;
                }
                textEditIShortCircTVariation.EditValue = IShortCircTVariation;
                registry.ISCTVariationPerc = iscTVariationPerc;
            }
        }

        /// <summary>
        /// Shared by the length and width editors to keep the module's area in step as either
        /// dimension is typed. Without a selected module, nothing happens.
        /// </summary>
        private void textEditDimModule_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (selectedModule != null)
            {
                double editValue1 = 0.0;
                double editValue2 = 0.0;
                // The edited dimension comes from the event, so the other one is read from its
                // editor's committed value. That parse uses the default overload, and a null or
                // unparsable value leaves 0.
                if (sender == textEditLen)
                {
                    if (textEditWidth.EditValue != null)
                        Double.TryParse(textEditWidth.EditValue.ToString(), out editValue1);
                }
                else
                {
                    if (textEditLen.EditValue != null)
                        Double.TryParse(textEditLen.EditValue.ToString(), out editValue1);
                }
                // This handler runs before the edited value is committed, so the new dimension
                // comes from e.NewValue and not from the sender. Both dimensions are parsed
                // with the current culture. A failed parse
                // leaves 0, and the area becomes 0.
                Double.TryParse(e.NewValue.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out editValue2);
                // Dimensions are in millimetres and the area in square metres: 1650 × 992 =
                // 1,636,800 mm², which is 1.6368 m².
                selectedModule.AreaModule = editValue1 * editValue2 / 1000000; //mm

                // The read-only area editor is not bound, so it must be refreshed by hand.
                textEditArea.EditValue = selectedModule.AreaModule;
            }
        }

        #endregion
    }
}
