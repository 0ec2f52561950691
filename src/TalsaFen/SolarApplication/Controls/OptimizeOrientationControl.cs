/*
 * A user control that, for one site and the months checked in a list, lets the user pick a panel
 * tilt and azimuth, then shows the global radiation on that plane, the best value of the other
 * angle, the percent loss against it, and a marker on each of two charts. The Tilt and Azimuth
 * setters do the full work: they call SiteRadiactionMT.CalculateMonth, read RadiactionsPlane right
 * after, then fill labels, spin edits and series. The spin-edit handlers only move the markers,
 * the calculate button reruns both setters, and the set-optimal button writes the optima into the
 * spin edits. The calculator, the two optima and listMonths are shared across all of these, so
 * call order decides which values each result uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using TalsaFen.Solar.Radiaction;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class OptimizeOrientationControl : UserControl
    {
        #region Builder_Destructors
        /// <summary>
        /// Order matters: Site before the series take aSite, aTilt and aAzimuth before the series
        /// read Tilt and Azimuth, the series before the setters draw on them, and both optima
        /// before the setters read OptTilt and OptAzimuth.
        /// </summary>
        public OptimizeOrientationControl(Site s, double iniTilt, bool lockTilt, double iniAzimuth, bool lockAzimuth) 
        {
            // Must run first: Months reads checkedListBoxMonths, and the GraphControls below are
            // built on the designer's panels.
            InitializeComponent();
            // Инициализация параметров
            Site = s;
            // Fields are set directly because the setters would draw on series that do not exist
            // yet.
            aTilt = iniTilt;
            aAzimuth = iniAzimuth;

            // Графики угла наклона
            GraphTiltRadiation = new GraphControl (panelGrInclination);
            // Months is read here, so the series gets listMonths filled from the check states set
            // by the designer.
            SerieTilt = new SerieInclinationSite<ChartControl>(aSite, Months, Azimuth, GraphTiltRadiation.Maker);
            // The marker shares SerieTilt's chart maker and gets no point until the Tilt setter
            // runs below.
            SeriePointTilt = new SerieOnePoint<ChartControl>(GraphTiltRadiation.Maker);

            // Графики азимута
            GraphAzimuthRadiation = new GraphControl(panelGrOrientation);
            SerieAzimuth = new SerieOrientationSite<ChartControl>(aSite, Months, Tilt, GraphAzimuthRadiation.Maker);
            SeriePointAzimuth = new SerieOnePoint<ChartControl>(GraphAzimuthRadiation.Maker);

            // Рассчет начального значения
            OptTilt = Math.Round(Calc.OptimalInclination(iniAzimuth, Months, 0.0, 90.0),1); 
            // The search ranges 0..90 and -180..180 match the spin edits' designer limits, so a
            // rounded optimum can later be written into them by the set-optimal button.
            OptAzimuth = Math.Round(Calc.OptimalOrientation(iniTilt, Months, -180.0,180.0),1); 
            // Runs the full setter: labels, spin edit, optimal azimuth, loss and marker. Its loss
            // uses the OptTilt computed just above.
            Tilt = iniTilt;
            // Runs after Tilt, so its loss uses the OptAzimuth that the Tilt setter has just
            // recomputed from the rounded initial tilt.
            Azimuth = iniAzimuth;

            // Инициализация списка месяцев
            for (int i=1; i<=12; i++)
                listMonths.Add(i);

            // Блокировка полей
            this.spinEditTilt.Enabled = !lockTilt;
            // simpleButtonsSetOptimal checks Enabled, so a locked angle keeps its initial value.
            this.spinEditAzimuth.Enabled = !lockAzimuth;
        }
        #endregion
        // Поля
        ArrayList listMonths = new ArrayList();
        /// <summary>
        /// False while a setter writes the spin edit, so the EditValueChanged handler neither
        /// overwrites the rounded field with the spin value nor recalculates a second time.
        /// </summary>
        private bool editTrachTilt = true;
        /// <summary>
        /// Same role as editTrachTilt, for spinEditAzimuth and the Azimuth setter.
        /// </summary>
        private bool editTrachAzimuth = true;

        #region Свойства
        // Объект для расчета
        private Site aSite;
        /// <summary>
        /// Each CalculateMonth call replaces RadiactionsPlane, so a reading is only good until the
        /// next call.
        /// </summary>
        private SiteRadiactionMT Calc;
        /// <summary>
        /// Write-only; assigning it does not rerun the setters, so labels, losses and markers keep
        /// their values until Tilt or Azimuth is assigned again.
        /// </summary>
        public Site Site 
        {
            set
            {
                aSite = value;
                // A fresh calculator per site; the series keep the Site they were given in the
                // constructor.
                Calc = new SiteRadiactionMT(aSite);
            }
        }
        // Контрол графиков величены наклонной поверхности от угла наклона
        private GraphControl GraphTiltRadiation;
        private SerieInclinationSite<ChartControl> SerieTilt;
        private SerieOnePoint<ChartControl> SeriePointTilt;

        // Контрол графиков величены наклонной поверхности от азимута
        private GraphControl GraphAzimuthRadiation;
        private SerieOrientationSite<ChartControl> SerieAzimuth;
        private SerieOnePoint<ChartControl> SeriePointAzimuth;

        // Свойства
        private double aTilt;
        /// <summary>
        /// After a spin edit the handler stores the spin value without rounding, so the getter can
        /// return a value the setter never rounded.
        /// </summary>
        public double Tilt
        {
            get { return aTilt; }
            // The value is rounded to one decimal with Math.Round's default to-even rule, e.g.
            // 12.25 becomes 12.2.
            set
            {
                // Позиционируем курсор в положение ожидания
                this.Cursor = Cursors.WaitCursor;

                // Задаем переменную отключающую включение данного вызова
                this.editTrachTilt = false;

                // Округляем иници значения
                this.aTilt = Math.Round(value,1);

                //Расчет необходимых величин
                Calc.CalculateMonth(Months, Tilt, Azimuth);
                // inRadiation is Global for the current angles over the checked months;
                // outRadiation is the percent loss shown in textLossTilt.
                double inRadiation, outRadiation;

                // Read before the second CalculateMonth below, which overwrites RadiactionsPlane.
                SiteRadiaction.Radiaction rad = Calc.RadiactionsPlane;
                inRadiation = rad.Global;

                // Значение фактического угла наклона
                labelValTilt.Text = Tilt.ToString() + "° :";
                // Raises EditValueChanged; editTrachTilt is false here, so the handler skips.
                spinEditTilt.EditValue = Tilt;

                // Расчет оптимального значения азимута
                OptAzimuth = Math.Round(Calc.OptimalOrientation(Tilt, Months, -180.0, 180.0), 1);
                // ToString uses the current culture, so the decimal separator follows the user's
                // locale.
                textOpAzimuth.Text = OptAzimuth.ToString() + "°";
                // Needs OptTilt already computed; the constructor and the calc button keep that
                // order.
                Calc.CalculateMonth(Months, OptTilt, Azimuth);

                // Расчет потерь
                outRadiation = Math.Round((inRadiation - Calc.RadiactionsPlane.Global) / Calc.RadiactionsPlane.Global * 100, 1);
                // Percent of the current Global against the recomputed one, e.g. 950 against 1000
                // gives -5.0, so a shortfall shows as negative. A zero recomputed Global gives
                // Infinity or NaN in double arithmetic, not an exception.
                textLossTilt.Text = outRadiation.ToString() + "%";

                // Отрисовка графика азимута
                SerieAzimuth.Inclination = Tilt;
                // The azimuth chart's series gets the new tilt, and the tilt chart's marker moves
                // to (Tilt, inRadiation), e.g. x = 30.0.
                SeriePointTilt.SetPoint(Tilt, inRadiation);

                // Задаем переменную включающую данную функцию
                this.editTrachTilt = true;

                // Возвращаем курсор в обычное положение
                this.Cursor = Cursors.Default;
            } // PROPERTY SET
        } // PROPERTY TILT

        /// <summary>
        /// Rounded by the Azimuth setter; the spin handler writes it unrounded.
        /// </summary>
        private double aAzimuth;
        /// <summary>
        /// Mirrors Tilt with the roles swapped: it recomputes OptTilt and measures the loss against
        /// OptAzimuth.
        /// </summary>
        public double Azimuth
        {
            get { return aAzimuth; }
            set
            {
                this.Cursor = Cursors.WaitCursor;

                // Same guard as in the Tilt setter.
                this.editTrachAzimuth = false;

                // Same to-even rounding as Tilt, e.g. -45.36 becomes -45.4.
                aAzimuth = Math.Round(value, 1);

                //Расчет необходимых величин
                Calc.CalculateMonth(Months, Tilt, Azimuth);
                double inRadiation, outRadiation;

                // Read before the second CalculateMonth below replaces RadiactionsPlane.
                SiteRadiaction.Radiaction rad = Calc.RadiactionsPlane;
                inRadiation = rad.Global;

                // Значение фактического азимута
                labelValAzimuth.Text = Azimuth.ToString() + "° :";
                // Raises EditValueChanged; editTrachAzimuth is false, so the handler skips.
                spinEditAzimuth.EditValue = Azimuth;

                // Расчет оптимального значения угла наклона
                OptTilt = Math.Round(Calc.OptimalInclination(Azimuth, Months, 0.0, 90.0), 1);
                // This OptTilt is the one the next Tilt setter run uses for its loss.
                textOpTilt.Text = OptTilt.ToString() + "°";
                // Uses OptAzimuth from the last tilt calculation, not one derived from the new
                // azimuth.
                Calc.CalculateMonth(Months, Tilt, OptAzimuth);

                // Расчет потерь
                outRadiation = Math.Round((inRadiation - Calc.RadiactionsPlane.Global) / Calc.RadiactionsPlane.Global * 100, 1);
                // E.g. a current Global of 900 against 1000 at OptAzimuth shows -10.0%.
                textLossAzimuth.Text = outRadiation.ToString() + "%";

                // Отрисовка графика угла наклона
                SerieTilt.Orientation = Azimuth;
                // The tilt chart's series gets the new azimuth; the azimuth chart's marker moves
                // to (Azimuth, inRadiation).
                SeriePointAzimuth.SetPoint(Azimuth, inRadiation);

                // Re-enabled only after the spin edit was written, so later user edits reach the
                // handler again.
                this.editTrachAzimuth = true;

                this.Cursor = Cursors.Default;
            }
        } // PROPERTY AZIMUTH

        /// <summary>
        /// Written by the constructor, the Tilt setter and the calculate button; read by the
        /// Azimuth setter's loss and the set-optimal button.
        /// </summary>
        private double OptAzimuth;
        /// <summary>
        /// Written by the constructor and the Azimuth setter; read by the Tilt setter's loss and
        /// the set-optimal button.
        /// </summary>
        private double OptTilt;

        /// <summary>
        /// Rebuilds the shared listMonths on every read and returns that same instance, so a list
        /// held from an earlier read changes with the next one. Item index 0 maps to month 1; with
        /// nothing checked the list is empty.
        /// </summary>
        public ArrayList Months
        {
            get
            {
                listMonths.Clear();
                // The designer adds twelve items, so checking only the first and third gives {1,
                // 3}.
                for (int i = 0; i < this.checkedListBoxMonths.ItemCount; i++)
                    if (checkedListBoxMonths.Items[i].CheckState == CheckState.Checked)
                        listMonths.Add(i + 1);
                return listMonths;
            }
        }
        #endregion

        /// <summary>
        /// Null detaches and hides the control; otherwise it fills the given panel.
        /// </summary>
        public void SetParentPanel(Panel panel) 
        {
            if (panel != null)
            {
                this.Parent = panel;
                // Docking after the parent is set makes the control fill that panel.
                this.Dock = DockStyle.Fill;
                this.Visible = true;
            }
            else 
            {
                this.Visible = false;
                this.Parent = null;
            }
        }

        /// <summary>
        /// Hides Control.Refresh only for calls made through this type; a call through a Control
        /// reference still runs the base method.
        /// </summary>
        public new void Refresh()
        {
        }

        #region Обработчики событий
        private void spinEditTilt_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while a setter writes the spin value. Only the field and the marker change
            // here, without rounding; optima and losses wait for the calc button.
            if (editTrachTilt)
            {
                // The decimal spin value is stored unrounded; labelValTilt, textOpAzimuth and
                // textLossTilt keep their earlier values.
                aTilt = (double)spinEditTilt.Value;

                // Uses the months checked at this moment, which may differ from those used for the
                // last optima.
                Calc.CalculateMonth(Months, aTilt, Azimuth);
                double inRadiation;
                inRadiation = Calc.RadiactionsPlane.Global;
                // Отрисовка графика угла наклона
                SeriePointTilt.SetPoint(aTilt, inRadiation); 
            }
        }

        /// <summary>
        /// Mirrors the tilt handler: only aAzimuth and the azimuth chart's marker change.
        /// </summary>
        private void spinEditAzimuth_EditValueChanged(object sender, EventArgs e)
        {
            if (editTrachAzimuth)
            {
                aAzimuth = (double)spinEditAzimuth.Value;

                // Tilt returns aTilt, which may itself be an unrounded spin value.
                Calc.CalculateMonth(Months, Tilt, aAzimuth);
                double inRadiation;
                inRadiation = Calc.RadiactionsPlane.Global;

                // Отрисовка графика азимута
                SeriePointAzimuth.SetPoint(aAzimuth, inRadiation);
            }
        }

        private void simpleButtonCalcOptimize_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Reassigning each property reruns its setter for the current months. Azimuth goes
            // first, so the Tilt setter's loss uses the OptTilt just found. OptAzimuth is found
            // beforehand, so the Azimuth setter's loss uses the current tilt and months.
            OptAzimuth = Math.Round(Calc.OptimalOrientation(Tilt, Months, -180.0, 180.0), 1);
            // The self-assignment runs the setter, which also rounds an azimuth the spin handler
            // stored unrounded.
            Azimuth = Azimuth;
            // The setter recomputes OptAzimuth from the rounded tilt and shows it, so the text can
            // differ slightly from the value found above from the unrounded tilt.
            Tilt = Tilt;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only check states change; nothing is recalculated until a setter or the calculate button
        /// reads Months.
        /// </summary>
        private void simpleButtonYear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxMonths.Items.Count; i++)
                checkedListBoxMonths.Items[i].CheckState = CheckState.Checked;
        }

        private void simpleButtonsSetOptimal_Click(object sender, EventArgs e)
        {
            // Writing Value fires EditValueChanged with the guard on, so the handler updates only
            // the field and the marker.
            if (spinEditTilt.Enabled)
                spinEditTilt.Value = (decimal)OptTilt;

            // The rounded double converts to decimal without leaving the spin edit's -180..180
            // range, because the optimum search uses the same bounds.
            if (spinEditAzimuth.Enabled)
                spinEditAzimuth.Value = (decimal)OptAzimuth;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizeOrientationControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panelGrInclination = new DevExpress.XtraEditors.PanelControl();
            this.panelGrOrientation = new DevExpress.XtraEditors.PanelControl();
            this.labelControlTilt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrientation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelValAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.labelValTilt = new DevExpress.XtraEditors.LabelControl();
            this.labelLossAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.labelLossTilt = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxMonths = new System.Windows.Forms.GroupBox();
            this.simpleButtonYear = new DevExpress.XtraEditors.SimpleButton();
            this.checkedListBoxMonths = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.spinEditTilt = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAzimuth = new DevExpress.XtraEditors.SpinEdit();
            this.textOpTilt = new DevExpress.XtraEditors.TextEdit();
            this.textOpAzimuth = new DevExpress.XtraEditors.TextEdit();
            this.textLossTilt = new DevExpress.XtraEditors.TextEdit();
            this.textLossAzimuth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCalcOptimize = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSetOptimal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrInclination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrOrientation)).BeginInit();
            this.groupBoxMonths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAzimuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOpTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOpAzimuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLossTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLossAzimuth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGrInclination
            // 
            resources.ApplyResources(this.panelGrInclination, "panelGrInclination");
            this.panelGrInclination.Name = "panelGrInclination";
            // 
            // panelGrOrientation
            // 
            resources.ApplyResources(this.panelGrOrientation, "panelGrOrientation");
            this.panelGrOrientation.Name = "panelGrOrientation";
            // 
            // labelControlTilt
            // 
            this.labelControlTilt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTilt.Appearance.Font")));
            this.labelControlTilt.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlTilt.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlTilt, "labelControlTilt");
            this.labelControlTilt.Name = "labelControlTilt";
            // 
            // labelControlOrientation
            // 
            this.labelControlOrientation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOrientation.Appearance.Font")));
            this.labelControlOrientation.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlOrientation.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlOrientation, "labelControlOrientation");
            this.labelControlOrientation.Name = "labelControlOrientation";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelValAzimuth
            // 
            resources.ApplyResources(this.labelValAzimuth, "labelValAzimuth");
            this.labelValAzimuth.Name = "labelValAzimuth";
            // 
            // labelValTilt
            // 
            resources.ApplyResources(this.labelValTilt, "labelValTilt");
            this.labelValTilt.Name = "labelValTilt";
            // 
            // labelLossAzimuth
            // 
            resources.ApplyResources(this.labelLossAzimuth, "labelLossAzimuth");
            this.labelLossAzimuth.Name = "labelLossAzimuth";
            // 
            // labelLossTilt
            // 
            resources.ApplyResources(this.labelLossTilt, "labelLossTilt");
            this.labelLossTilt.Name = "labelLossTilt";
            // 
            // groupBoxMonths
            // 
            this.groupBoxMonths.Controls.Add(this.simpleButtonYear);
            this.groupBoxMonths.Controls.Add(this.checkedListBoxMonths);
            resources.ApplyResources(this.groupBoxMonths, "groupBoxMonths");
            this.groupBoxMonths.Name = "groupBoxMonths";
            this.groupBoxMonths.TabStop = false;
            // 
            // simpleButtonYear
            // 
            resources.ApplyResources(this.simpleButtonYear, "simpleButtonYear");
            this.simpleButtonYear.Name = "simpleButtonYear";
            this.simpleButtonYear.Click += new System.EventHandler(this.simpleButtonYear_Click);
            // 
            // checkedListBoxMonths
            // 
            this.checkedListBoxMonths.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items1")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items2"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items3")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items4"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items5")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items6"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items7")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items8"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items9")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items10"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items11")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items12"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items13")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items14"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items15")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items16"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items17")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items18"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items19")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items20"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items21")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedListBoxMonths.Items22"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedListBoxMonths.Items23"))))});
            resources.ApplyResources(this.checkedListBoxMonths, "checkedListBoxMonths");
            this.checkedListBoxMonths.Name = "checkedListBoxMonths";
            // 
            // spinEditTilt
            // 
            resources.ApplyResources(this.spinEditTilt, "spinEditTilt");
            this.spinEditTilt.Name = "spinEditTilt";
            this.spinEditTilt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditTilt.Properties.Appearance.ForeColor")));
            this.spinEditTilt.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTilt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTilt.Properties.Mask.EditMask = resources.GetString("spinEditTilt.Properties.Mask.EditMask");
            this.spinEditTilt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditTilt.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditTilt.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditTilt.EditValueChanged += new System.EventHandler(this.spinEditTilt_EditValueChanged);
            // 
            // spinEditAzimuth
            // 
            resources.ApplyResources(this.spinEditAzimuth, "spinEditAzimuth");
            this.spinEditAzimuth.Name = "spinEditAzimuth";
            this.spinEditAzimuth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditAzimuth.Properties.Appearance.ForeColor")));
            this.spinEditAzimuth.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditAzimuth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAzimuth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAzimuth.Properties.Mask.EditMask = resources.GetString("spinEditAzimuth.Properties.Mask.EditMask");
            this.spinEditAzimuth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAzimuth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAzimuth.Properties.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.spinEditAzimuth.Properties.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.spinEditAzimuth.EditValueChanged += new System.EventHandler(this.spinEditAzimuth_EditValueChanged);
            // 
            // textOpTilt
            // 
            this.textOpTilt.EnterMoveNextControl = true;
            resources.ApplyResources(this.textOpTilt, "textOpTilt");
            this.textOpTilt.Name = "textOpTilt";
            this.textOpTilt.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textOpTilt.Properties.Appearance.BackColor")));
            this.textOpTilt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textOpTilt.Properties.Appearance.ForeColor")));
            this.textOpTilt.Properties.Appearance.Options.UseBackColor = true;
            this.textOpTilt.Properties.Appearance.Options.UseForeColor = true;
            this.textOpTilt.Properties.Appearance.Options.UseTextOptions = true;
            this.textOpTilt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textOpTilt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textOpTilt.Properties.ReadOnly = true;
            // 
            // textOpAzimuth
            // 
            this.textOpAzimuth.EnterMoveNextControl = true;
            resources.ApplyResources(this.textOpAzimuth, "textOpAzimuth");
            this.textOpAzimuth.Name = "textOpAzimuth";
            this.textOpAzimuth.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textOpAzimuth.Properties.Appearance.BackColor")));
            this.textOpAzimuth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textOpAzimuth.Properties.Appearance.ForeColor")));
            this.textOpAzimuth.Properties.Appearance.Options.UseBackColor = true;
            this.textOpAzimuth.Properties.Appearance.Options.UseForeColor = true;
            this.textOpAzimuth.Properties.Appearance.Options.UseTextOptions = true;
            this.textOpAzimuth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textOpAzimuth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textOpAzimuth.Properties.ReadOnly = true;
            // 
            // textLossTilt
            // 
            this.textLossTilt.EnterMoveNextControl = true;
            resources.ApplyResources(this.textLossTilt, "textLossTilt");
            this.textLossTilt.Name = "textLossTilt";
            this.textLossTilt.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textLossTilt.Properties.Appearance.BackColor")));
            this.textLossTilt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textLossTilt.Properties.Appearance.ForeColor")));
            this.textLossTilt.Properties.Appearance.Options.UseBackColor = true;
            this.textLossTilt.Properties.Appearance.Options.UseForeColor = true;
            this.textLossTilt.Properties.Appearance.Options.UseTextOptions = true;
            this.textLossTilt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textLossTilt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textLossTilt.Properties.ReadOnly = true;
            // 
            // textLossAzimuth
            // 
            this.textLossAzimuth.EnterMoveNextControl = true;
            resources.ApplyResources(this.textLossAzimuth, "textLossAzimuth");
            this.textLossAzimuth.Name = "textLossAzimuth";
            this.textLossAzimuth.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textLossAzimuth.Properties.Appearance.BackColor")));
            this.textLossAzimuth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textLossAzimuth.Properties.Appearance.ForeColor")));
            this.textLossAzimuth.Properties.Appearance.Options.UseBackColor = true;
            this.textLossAzimuth.Properties.Appearance.Options.UseForeColor = true;
            this.textLossAzimuth.Properties.Appearance.Options.UseTextOptions = true;
            this.textLossAzimuth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textLossAzimuth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textLossAzimuth.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // simpleButtonCalcOptimize
            // 
            resources.ApplyResources(this.simpleButtonCalcOptimize, "simpleButtonCalcOptimize");
            this.simpleButtonCalcOptimize.Name = "simpleButtonCalcOptimize";
            toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.simpleButtonCalcOptimize.SuperTip = superToolTip1;
            this.simpleButtonCalcOptimize.Click += new System.EventHandler(this.simpleButtonCalcOptimize_Click);
            // 
            // simpleButtonSetOptimal
            // 
            resources.ApplyResources(this.simpleButtonSetOptimal, "simpleButtonSetOptimal");
            this.simpleButtonSetOptimal.Name = "simpleButtonSetOptimal";
            this.simpleButtonSetOptimal.Click += new System.EventHandler(this.simpleButtonsSetOptimal_Click);
            // 
            // OptimizeOrientationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.simpleButtonSetOptimal);
            this.Controls.Add(this.simpleButtonCalcOptimize);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textLossAzimuth);
            this.Controls.Add(this.textLossTilt);
            this.Controls.Add(this.textOpAzimuth);
            this.Controls.Add(this.textOpTilt);
            this.Controls.Add(this.spinEditAzimuth);
            this.Controls.Add(this.spinEditTilt);
            this.Controls.Add(this.groupBoxMonths);
            this.Controls.Add(this.labelLossAzimuth);
            this.Controls.Add(this.labelLossTilt);
            this.Controls.Add(this.labelValTilt);
            this.Controls.Add(this.labelValAzimuth);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlOrientation);
            this.Controls.Add(this.labelControlTilt);
            this.Controls.Add(this.panelGrOrientation);
            this.Controls.Add(this.panelGrInclination);
            this.Name = "OptimizeOrientationControl";
            ((System.ComponentModel.ISupportInitialize)(this.panelGrInclination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrOrientation)).EndInit();
            this.groupBoxMonths.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAzimuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOpTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOpAzimuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLossTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLossAzimuth.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PanelControl panelGrInclination;
        private PanelControl panelGrOrientation;
        private LabelControl labelControlTilt;
        private LabelControl labelControlOrientation;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelValAzimuth;
        private LabelControl labelValTilt;
        private LabelControl labelLossAzimuth;
        private LabelControl labelLossTilt;
        private GroupBox groupBoxMonths;
        /// <summary>
        /// Twelve items; item index i becomes month i + 1 in Months.
        /// </summary>
        private CheckedListBoxControl checkedListBoxMonths;
        private SimpleButton simpleButtonYear;
        /// <summary>
        /// The designer sets a maximum of 90; tilt optima are searched in 0..90.
        /// </summary>
        private SpinEdit spinEditTilt;
        /// <summary>
        /// The designer limits it to -180..180, the same range as the azimuth optimum search.
        /// </summary>
        private SpinEdit spinEditAzimuth;
        /// <summary>
        /// Read-only displays: the Azimuth setter fills textOpTilt and the Tilt setter fills
        /// textOpAzimuth.
        /// </summary>
        private TextEdit textOpTilt;
        private TextEdit textOpAzimuth;
        /// <summary>
        /// Read-only percent losses written by the Tilt and Azimuth setters respectively.
        /// </summary>
        private TextEdit textLossTilt;
        private TextEdit textLossAzimuth;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        /// <summary>
        /// Reruns both setters for the current months and angles.
        /// </summary>
        private SimpleButton simpleButtonCalcOptimize;
        /// <summary>
        /// Copies OptTilt and OptAzimuth into whichever spin edits are enabled.
        /// </summary>
        private SimpleButton simpleButtonSetOptimal;
    }
}
