using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.DataBase;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Controls
{
    /// <summary>
    /// Inverter data sheet: the twin of ShowModuleControl for the inverter database. In view mode
    /// the efficiency curve is drawn; in edit mode every field and curve point can be typed.
    /// </summary>
    public partial class ShowInverterControl : System.Windows.Forms.UserControl
    {
        #region Campi

        private PVApplication app = null;
        private DbInverter db = null;
        private ProductLabel curProduct = new ProductLabel();
        private bool canEdit = false;
        private PVInverterFeature selectedInverter = null;
        /// <summary>
        /// Set while BindingsData fills the curve editors, so textEditCurve_EditValueChanged does
        /// not write the values being loaded back into the inverter.
        /// </summary>
        private bool loadingCurve = false;

        private GraphControl GraphEfficency;
        private SerieInverterEfficency<ChartControl> SerieEfficency;

        #endregion

        #region Proprietà

        public ProductLabel CurProduct
        {
            get { return curProduct; }
        }
        public PVInverterFeature SelectedInverter
        {
            get { return selectedInverter; }
            set
            {
                selectedInverter = value;
                if (selectedInverter != null)
                {
                    ShowDataInverter(selectedInverter);
                }
            }
        }

        #endregion

        #region Costruttore

        public ShowInverterControl(PVApplication pvapp, PVInverterFeature inverter, bool edit)
        {
            InitializeComponent();

            app = pvapp;
            db = app.InvertersDB;
            canEdit = edit;

            // The graph tab is hidden in edit mode because the efficiency curve is drawn only in
            // view mode.
            xtraTabPageGraph.PageVisible = !edit;

            GraphEfficency = new GraphControl(panelEfficency);
            GraphEfficency.Maker.AxisXTitle = Messages.TEXT_PowerKW;
            GraphEfficency.Maker.AxisYTitle = Messages.TEXT_Efficiency;
            GraphEfficency.Maker.ShowLegend = true;
            SerieEfficency = new SerieInverterEfficency<ChartControl>(null, GraphEfficency.Maker);

            comboBoxEditTypeAC.Properties.Items.AddRange(PVInverterFeature.TypeACList);
            comboBoxEditFrequencyAC.Properties.Items.AddRange(PVInverterFeature.FrequencyList);
            comboBoxEditInputOpModeDC.Properties.Items.AddRange(PVInverterFeature.InputOpModeDCList);
            comboBoxEditBheaviourAtMaxDCPower.Properties.Items.AddRange(PVInverterFeature.BheaviourList);
            comboBoxEditBheaviourOutMPPWindow.Properties.Items.AddRange(PVInverterFeature.BheaviourList);
            // Assigned last: the setter binds the combo editors and updates the series, so their
            // item lists and SerieEfficency must already exist.
            SelectedInverter = inverter;
        }
        #endregion

        #region Metodi e funzioni

        private void BindingsData(PVInverterFeature inverter)
        {
            if (inverter != null)
            {
                curProduct.Producer = inverter.Label.Producer.Trim();
                curProduct.Model = inverter.Label.Model.Trim();
            }
            else
            {
                curProduct.Producer = "";
                curProduct.Model = "";
            }
            groupControlData.Text = "   " + curProduct.Producer + "  -  " + curProduct.Model;

            // Each editor's Tag holds the name of the inverter property it shows.
            foreach (BaseEdit edit in boundEdits)
            {
                // Old bindings are cleared first, because adding a second binding to the same
                // property throws and the old one would keep pointing at the previous inverter.
                edit.DataBindings.Clear();
                if (inverter != null)
                    edit.DataBindings.Add(new Binding(edit is CheckEdit ? "Checked" : "EditValue", inverter, (string)edit.Tag));
                else if (!(edit is CheckEdit))
                    edit.Text = "";
                edit.Properties.ReadOnly = !canEdit;
            }
            hyperLinkEditWeb.BorderStyle = canEdit ? DevExpress.XtraEditors.Controls.BorderStyles.Simple : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // Without this flag each EditValue assignment below would fire the change handler and
            // store a half-loaded point, such as a new x with the old y.
            loadingCurve = true;
            for (int i = 0; i < PVInverterFeature.MaxEfficiencyPoints; i++)
            {
                // With no inverter, every curve point shows as 0, 0.
                double x = 0, y = 0;
                if (inverter != null)
                    inverter.GetEfficiencyPoint(i, ref x, ref y);
                textEditCurveX[i].EditValue = x;
                textEditCurveY[i].EditValue = y;
                textEditCurveX[i].Properties.ReadOnly = !canEdit;
                textEditCurveY[i].Properties.ReadOnly = !canEdit;
            }
            loadingCurve = false;

            // The curve is drawn only in view mode, as for the module curves.
            if (!canEdit && inverter != null)
            {
                // In edit mode the series is left on whatever inverter it last drew.
                SerieEfficency.Inverter = inverter;
                SerieEfficency.Update();
            }
        }

        public void ShowDataInverter(string producer, string model)
        {
            // A fresh inverter is filled by AssignInverter; in edit mode blank fields are bound
            // even when the lookup fails, so a new inverter can be entered.
            selectedInverter = new PVInverterFeature();

            if (db.AssignInverter(producer, model, selectedInverter) || canEdit)
            {
                BindingsData(selectedInverter);
            }
            else
            {
                BindingsData(null);
            }
        }
        public void ShowDataInverter(PVInverterFeature inverter)
        {
            BindingsData(inverter);
        }

        #endregion

        #region Gestori Eventi

        private void textEditCurve_EditValueChanged(object sender, EventArgs e)
        {
            if (selectedInverter == null || !canEdit || loadingCurve)
                return;
            // Each curve editor's Tag holds its point index as an int, shared by the X and Y
            // editor of that point.
            int i = (int)((Control)sender).Tag;
            double x, y;
            // A failed parse leaves 0, so an empty or unreadable entry stores 0 for that
            // coordinate.
            Double.TryParse(Convert.ToString(textEditCurveX[i].EditValue), out x);
            Double.TryParse(Convert.ToString(textEditCurveY[i].EditValue), out y);
            selectedInverter.SetEfficiencyPoint(i, x, y);
        }

        #endregion
    }
}
