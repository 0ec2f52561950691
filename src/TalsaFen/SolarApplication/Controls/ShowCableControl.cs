/*
 * A WinForms panel that shows the values a selection of PVCable objects has in common and, for a
 * single cable, its computed results with warning icons. UpdateShowCable is the entry point. It
 * merges the selection into a copy of the first cable and fills the length, area and conductor
 * boxes from that copy. For a one-cable list it also calls ShowDimensioningCable, then picks the
 * length layout through VisibleLength. Project must be set first, because both methods read the
 * norm and project properties from it. InitializeComponent builds every control from the resource
 * manager.
 */
using System;
using System.Collections;
using TalsaFen.SolarApplication.Application.PVDesign;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Controls
{
    /// <summary>
    /// This panel shows the common length, area and conductor values of the selected cables, plus
    /// computed results when exactly one cable is selected.
    /// </summary>
    public class ShowCableControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing field for Project. UpdateShowCable checks it for null, and ShowDimensioningCable
        /// then reads Project without a check of its own.
        /// </summary>
        private PVDesignProject lProject;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private DevExpress.XtraEditors.LabelControl labelControlLenNegative;
        private DevExpress.XtraEditors.TextEdit textEditLenNegative;
        private DevExpress.XtraEditors.TextEdit textEditNPositiveCond;
        private DevExpress.XtraEditors.TextEdit textEditArea;
        private DevExpress.XtraEditors.LabelControl labelControlNPositiveCond;
        private DevExpress.XtraEditors.LabelControl labelControlArea;
        private DevExpress.XtraEditors.LabelControl labelControlLenPositive;
        private DevExpress.XtraEditors.TextEdit textEditLenPositive;
        private DevExpress.XtraEditors.TextEdit textEditDropVoltage;
        private DevExpress.XtraEditors.TextEdit textEditDissipatePower;
        private DevExpress.XtraEditors.TextEdit textEditAdmissibleCurrent;
        private DevExpress.XtraEditors.PictureEdit pictureEditCurrentWarning;
        private DevExpress.XtraEditors.PictureEdit pictureEditDropVoltageWarning;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// These three labels take the place of the matching result boxes when a value is missing.
        /// labelCAdmNotCalc also gets its text from the admissible-current status code.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelCAdmNotCalc;
        private DevExpress.XtraEditors.LabelControl labelPowNotCalc;
        private DevExpress.XtraEditors.LabelControl labelBdNotCalc;

        public ShowCableControl()
        {
            // Every control field is created here, so no other member may run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// This must be set before UpdateShowCable. With no project, UpdateShowCable leaves the
        /// panel unchanged.
        /// </summary>
        public PVDesignProject Project
        {
            get
            {
                return this.lProject;
            }
            set
            {
                this.lProject = value;
            }
        }

        /// <summary>
        /// When both lengths are equal, only one length box is shown, under the generic length
        /// label.
        /// </summary>
        private void VisibleLength(bool same)
        {
            labelControlLenNegative.Visible = !same;
            textEditLenNegative.Visible = !same;
            labelControlLenPositive.Text = (same) ? Messages.TEXT_Lenght : Messages.TEXT_LenghtPositive;
        }

        // Compila le caselle di testo con i parametri di un conduttore
        private void ShowDimensioningCable(PVCable cable)
        {
            if (cable != null)
            {
                // The admissible current depends on the project's cable norm, so the same cable
                // can show different results under another norm.
                double iAdm = cable.GetAdmissibleCurrent(Project.CableNorm);
                double power = cable.DissipatePower;
                double drop = cable.DropVoltage;

                // The current box uses a sign test, while power and drop test for NORESULT. A
                // negative code other than NORESULT therefore also hides the current box.
                textEditAdmissibleCurrent.Visible = iAdm > 0;
                labelCAdmNotCalc.Visible = iAdm <= 0;
                textEditDissipatePower.Visible = (power != PVCable.NORESULT);
                labelPowNotCalc.Visible = (power == PVCable.NORESULT);
                textEditDropVoltage.Visible = (drop != PVCable.NORESULT);
                labelBdNotCalc.Visible = (drop == PVCable.NORESULT);
                // The group is hidden only when all three results are NORESULT. Any computed value
                // keeps it visible.
                if ((iAdm == PVCable.NORESULT) && (power == PVCable.NORESULT) && (drop == PVCable.NORESULT))
                {
                    groupBoxResults.Visible = false;
                }
                else
                {
                    groupBoxResults.Visible = true;
                }
                // Non-positive status codes leave the box empty, so only a real current is ever
                // displayed.
                textEditAdmissibleCurrent.EditValue = (iAdm <= 0) ? "" : iAdm.ToString();
                // The power is rounded to two decimals for display, so 12.3456 is shown as 12.35.
                textEditDissipatePower.EditValue = (power == PVCable.NORESULT) ? "" : Math.Round(power, 2).ToString();
                textEditDropVoltage.EditValue = (drop == PVCable.NORESULT) ? "" : drop.ToString();
                if (iAdm > 0)
                {
                    // The warning compares the cable current with the norm capacity for the
                    // cable's properties, not with iAdm.
                    double ic = Project.CableNorm.Capacity(cable.Properties);
                    // The test is strict: a current of 20 against a capacity of 20 shows no
                    // warning, while 20.01 does.
                    pictureEditCurrentWarning.Visible = cable.Current > ic ? true : false;
                }
                else
                {
                    // A non-positive admissible current is a status code: 0 means the section is
                    // not admissible, -2 means the type is not admissible, and NORESULT means it
                    // is not computable. Each of these raises the current warning.
                    if (iAdm == 0)
                    {
                        // A negative code other than -2 or NORESULT changes no text, so the label
                        // keeps the text set by the previous cable.
                        labelCAdmNotCalc.Text = Messages.TEXT_SectionNotAdmissible;
                    }
                    else if (iAdm == -2)
                    {
                        labelCAdmNotCalc.Text = Messages.TEXT_TypeNotAdmissible;
                    }
                    else if (iAdm == PVCable.NORESULT)
                    {
                        labelCAdmNotCalc.Text = Messages.TEXT_NotComputable;
                    }
                    pictureEditCurrentWarning.Visible = true;
                }
                if (drop != PVCable.NORESULT)
                {
                    double d = Project.Properties.CableMaxDownVoltage;
                    // The test is strict, as for the current: a drop equal to CableMaxDownVoltage
                    // raises no warning.
                    pictureEditDropVoltageWarning.Visible = cable.DropVoltage > d ? true : false;
                }
                else
                {
                    // A drop that cannot be computed is flagged like one over the project maximum.
                    pictureEditDropVoltageWarning.Visible = true;
                }
            }
        }

        /// <summary>
        /// cList is read before the project check, so a null list throws even when no project is
        /// set. Every element must be a PVCable, or the cast in Assign or in the foreach throws.
        /// </summary>
        public void UpdateShowCable(ArrayList cList)
        {
            // With one cable, the copy is compared with its own source and always matches, and
            // this flag bypasses the non-null test.
            bool oneCable = cList.Count == 1;
            if (lProject != null)
            {
                labelControlLenNegative.Visible = false;
                textEditLenNegative.Visible = false;
                // Reset to the single-length layout first. The final layout is chosen only after
                // all cables have been merged.
                VisibleLength(true);
                // Work on a copy so that zeroing disagreeing fields never changes the first
                // selected cable. The list must not be empty, because index 0 is read.
                PVCable pCable = new PVCable();
                // The first cable's values seed the merge, so the first iteration always agrees
                // with itself.
                pCable.Assign((PVCable)cList[0]);
                // These boxes are set to an empty string, not null, so the non-null test passes on
                // the first iteration. textEditNPositiveCond is not reset here.
                textEditLenNegative.EditValue = "";
                textEditLenPositive.EditValue = "";
                textEditArea.EditValue = "";
                // Each cable is compared with the running copy. When a field differs, it is reset
                // to 0 and its box cleared. The non-null check then keeps the box empty for the
                // remaining cables, so a box shows a value only if every selected cable agrees.
                foreach (PVCable cable in cList)
                {
                    // Worked example: for lengths 5, 7, 5, the second cable zeroes the copy and
                    // nulls the box. On the third pass 0 differs from 5, so the box stays empty.
                    // For 5, 7, 0, the third value equals the zeroed copy, but the null box still
                    // keeps it empty.
                    if ((pCable.LengthMinus == cable.LengthMinus) && ((textEditLenNegative.EditValue != null) || oneCable))
                    {
                        // The comparison uses unrounded values. Lengths of 12.344 and 12.341
                        // therefore empty the box even though both round to 12.34.
                        double ln = Math.Round(pCable.LengthMinus, 2);
                        textEditLenNegative.EditValue = ln.ToString();
                    }
                    else
                    {
                        pCable.LengthMinus = 0;
                        textEditLenNegative.EditValue = null;
                    }
                    if ((pCable.LengthPlus == cable.LengthPlus) && ((textEditLenPositive.EditValue != null) || oneCable))
                    {
                        double ln = Math.Round(pCable.LengthPlus, 2);
                        textEditLenPositive.EditValue = ln.ToString();
                    }
                    else
                    {
                        pCable.LengthPlus = 0;
                        textEditLenPositive.EditValue = null;
                    }
                    if ((pCable.Area == cable.Area) && ((textEditArea.EditValue != null) || oneCable))
                    {
                        // Area is assigned as a number rather than a string, so the editor's mask
                        // from the resources formats it.
                        textEditArea.EditValue = pCable.Area;
                    }
                    else
                    {
                        pCable.Area = 0;
                        textEditArea.EditValue = null;
                    }
                    if ((pCable.NPhaseConductors == cable.NPhaseConductors) && ((textEditNPositiveCond.Text != null) || oneCable))
                    {
                        // The conductor count uses Text rather than EditValue, unlike the other
                        // boxes.
                        textEditNPositiveCond.Text = pCable.NPhaseConductors.ToString();
                    }
                    else
                    {
                        pCable.NPhaseConductors = 0;
                        textEditNPositiveCond.Text = null;
                    }
                    // Results are shown only for a single cable. ShowDimensioningCable can still
                    // hide the group again.
                    groupBoxResults.Visible = (cList.Count == 1);
                    if ((cList.Count == 1))
                    {
                        // The results come from the list element itself, not from the merged copy,
                        // so they reflect the cable's own values.
                        ShowDimensioningCable(cable);
                    }
                }
                // This runs after the loop on the merged copy, so any length that differed across
                // cables is already 0 when the copy is checked.
                VisibleLength(pCable.IsSameLength());
            }
        } // UpdateShowCable

        protected override void Dispose(bool disposing)
        {
            // Only disposing calls release the component container. Finalizer calls go straight to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates each control, then applies its size, position and text from resources keyed by
        /// its name. All value and result boxes are made read-only. BeginInit/EndInit and
        /// Suspend/ResumeLayout bracket the setup so that layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowCableControl));
            groupBoxResults = new System.Windows.Forms.GroupBox();
            textEditDropVoltage = new DevExpress.XtraEditors.TextEdit();
            textEditDissipatePower = new DevExpress.XtraEditors.TextEdit();
            textEditAdmissibleCurrent = new DevExpress.XtraEditors.TextEdit();
            pictureEditCurrentWarning = new DevExpress.XtraEditors.PictureEdit();
            pictureEditDropVoltageWarning = new DevExpress.XtraEditors.PictureEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelCAdmNotCalc = new DevExpress.XtraEditors.LabelControl();
            labelPowNotCalc = new DevExpress.XtraEditors.LabelControl();
            labelBdNotCalc = new DevExpress.XtraEditors.LabelControl();
            labelControlLenNegative = new DevExpress.XtraEditors.LabelControl();
            textEditLenNegative = new DevExpress.XtraEditors.TextEdit();
            textEditNPositiveCond = new DevExpress.XtraEditors.TextEdit();
            textEditArea = new DevExpress.XtraEditors.TextEdit();
            labelControlNPositiveCond = new DevExpress.XtraEditors.LabelControl();
            labelControlArea = new DevExpress.XtraEditors.LabelControl();
            labelControlLenPositive = new DevExpress.XtraEditors.LabelControl();
            textEditLenPositive = new DevExpress.XtraEditors.TextEdit();
            groupBoxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditDropVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDissipatePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditAdmissibleCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditCurrentWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditDropVoltageWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditLenNegative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditNPositiveCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditLenPositive.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupBoxResults
            // 
            groupBoxResults.Controls.Add(textEditDropVoltage);
            groupBoxResults.Controls.Add(textEditDissipatePower);
            groupBoxResults.Controls.Add(textEditAdmissibleCurrent);
            groupBoxResults.Controls.Add(pictureEditCurrentWarning);
            groupBoxResults.Controls.Add(pictureEditDropVoltageWarning);
            groupBoxResults.Controls.Add(labelControl2);
            groupBoxResults.Controls.Add(labelControl1);
            groupBoxResults.Controls.Add(labelControl4);
            groupBoxResults.Controls.Add(labelCAdmNotCalc);
            groupBoxResults.Controls.Add(labelPowNotCalc);
            groupBoxResults.Controls.Add(labelBdNotCalc);
            resources.ApplyResources(groupBoxResults, "groupBoxResults");
            groupBoxResults.Name = "groupBoxResults";
            groupBoxResults.TabStop = false;
            // 
            // textEditDropVoltage
            // 
            resources.ApplyResources(textEditDropVoltage, "textEditDropVoltage");
            textEditDropVoltage.EnterMoveNextControl = true;
            textEditDropVoltage.Name = "textEditDropVoltage";
            textEditDropVoltage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDropVoltage.Properties.Appearance.BackColor")));
            textEditDropVoltage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditDropVoltage.Properties.Appearance.ForeColor")));
            textEditDropVoltage.Properties.Appearance.Options.UseBackColor = true;
            textEditDropVoltage.Properties.Appearance.Options.UseForeColor = true;
            textEditDropVoltage.Properties.Appearance.Options.UseTextOptions = true;
            textEditDropVoltage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditDropVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditDropVoltage.Properties.Mask.EditMask = resources.GetString("textEditDropVoltage.Properties.Mask.EditMask");
            textEditDropVoltage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDropVoltage.Properties.Mask.MaskType")));
            textEditDropVoltage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDropVoltage.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditDropVoltage.Properties.ReadOnly = true;
            // 
            // textEditDissipatePower
            // 
            resources.ApplyResources(textEditDissipatePower, "textEditDissipatePower");
            textEditDissipatePower.EnterMoveNextControl = true;
            textEditDissipatePower.Name = "textEditDissipatePower";
            textEditDissipatePower.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDissipatePower.Properties.Appearance.BackColor")));
            textEditDissipatePower.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditDissipatePower.Properties.Appearance.ForeColor")));
            textEditDissipatePower.Properties.Appearance.Options.UseBackColor = true;
            textEditDissipatePower.Properties.Appearance.Options.UseForeColor = true;
            textEditDissipatePower.Properties.Appearance.Options.UseTextOptions = true;
            textEditDissipatePower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditDissipatePower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditDissipatePower.Properties.Mask.EditMask = resources.GetString("textEditDissipatePower.Properties.Mask.EditMask");
            textEditDissipatePower.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDissipatePower.Properties.Mask.MaskType")));
            textEditDissipatePower.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDissipatePower.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditDissipatePower.Properties.ReadOnly = true;
            // 
            // textEditAdmissibleCurrent
            // 
            resources.ApplyResources(textEditAdmissibleCurrent, "textEditAdmissibleCurrent");
            textEditAdmissibleCurrent.EnterMoveNextControl = true;
            textEditAdmissibleCurrent.Name = "textEditAdmissibleCurrent";
            textEditAdmissibleCurrent.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditAdmissibleCurrent.Properties.Appearance.BackColor")));
            textEditAdmissibleCurrent.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditAdmissibleCurrent.Properties.Appearance.ForeColor")));
            textEditAdmissibleCurrent.Properties.Appearance.Options.UseBackColor = true;
            textEditAdmissibleCurrent.Properties.Appearance.Options.UseForeColor = true;
            textEditAdmissibleCurrent.Properties.Appearance.Options.UseTextOptions = true;
            textEditAdmissibleCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditAdmissibleCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditAdmissibleCurrent.Properties.Mask.EditMask = resources.GetString("textEditAdmissibleCurrent.Properties.Mask.EditMask");
            textEditAdmissibleCurrent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAdmissibleCurrent.Properties.Mask.MaskType")));
            textEditAdmissibleCurrent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAdmissibleCurrent.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditAdmissibleCurrent.Properties.ReadOnly = true;
            // 
            // pictureEditCurrentWarning
            // 
            resources.ApplyResources(pictureEditCurrentWarning, "pictureEditCurrentWarning");
            pictureEditCurrentWarning.Name = "pictureEditCurrentWarning";
            pictureEditCurrentWarning.Properties.AllowFocused = false;
            pictureEditCurrentWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditCurrentWarning.Properties.Appearance.BackColor")));
            pictureEditCurrentWarning.Properties.Appearance.Options.UseBackColor = true;
            pictureEditCurrentWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditDropVoltageWarning
            // 
            resources.ApplyResources(pictureEditDropVoltageWarning, "pictureEditDropVoltageWarning");
            pictureEditDropVoltageWarning.Name = "pictureEditDropVoltageWarning";
            pictureEditDropVoltageWarning.Properties.AllowFocused = false;
            pictureEditDropVoltageWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditDropVoltageWarning.Properties.Appearance.BackColor")));
            pictureEditDropVoltageWarning.Properties.Appearance.Options.UseBackColor = true;
            pictureEditDropVoltageWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // labelCAdmNotCalc
            // 
            labelCAdmNotCalc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCAdmNotCalc.Appearance.ForeColor")));
            resources.ApplyResources(labelCAdmNotCalc, "labelCAdmNotCalc");
            labelCAdmNotCalc.Name = "labelCAdmNotCalc";
            // 
            // labelPowNotCalc
            // 
            labelPowNotCalc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelPowNotCalc.Appearance.ForeColor")));
            resources.ApplyResources(labelPowNotCalc, "labelPowNotCalc");
            labelPowNotCalc.Name = "labelPowNotCalc";
            // 
            // labelBdNotCalc
            // 
            labelBdNotCalc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelBdNotCalc.Appearance.ForeColor")));
            resources.ApplyResources(labelBdNotCalc, "labelBdNotCalc");
            labelBdNotCalc.Name = "labelBdNotCalc";
            // 
            // labelControlLenNegative
            // 
            resources.ApplyResources(labelControlLenNegative, "labelControlLenNegative");
            labelControlLenNegative.Name = "labelControlLenNegative";
            // 
            // textEditLenNegative
            // 
            textEditLenNegative.EnterMoveNextControl = true;
            resources.ApplyResources(textEditLenNegative, "textEditLenNegative");
            textEditLenNegative.Name = "textEditLenNegative";
            textEditLenNegative.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLenNegative.Properties.Appearance.BackColor")));
            textEditLenNegative.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLenNegative.Properties.Appearance.ForeColor")));
            textEditLenNegative.Properties.Appearance.Options.UseBackColor = true;
            textEditLenNegative.Properties.Appearance.Options.UseForeColor = true;
            textEditLenNegative.Properties.Appearance.Options.UseTextOptions = true;
            textEditLenNegative.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditLenNegative.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditLenNegative.Properties.Mask.EditMask = resources.GetString("textEditLenNegative.Properties.Mask.EditMask");
            textEditLenNegative.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLenNegative.Properties.Mask.MaskType")));
            textEditLenNegative.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditLenNegative.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditLenNegative.Properties.ReadOnly = true;
            // 
            // textEditNPositiveCond
            // 
            textEditNPositiveCond.EnterMoveNextControl = true;
            resources.ApplyResources(textEditNPositiveCond, "textEditNPositiveCond");
            textEditNPositiveCond.Name = "textEditNPositiveCond";
            textEditNPositiveCond.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditNPositiveCond.Properties.Appearance.BackColor")));
            textEditNPositiveCond.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditNPositiveCond.Properties.Appearance.ForeColor")));
            textEditNPositiveCond.Properties.Appearance.Options.UseBackColor = true;
            textEditNPositiveCond.Properties.Appearance.Options.UseForeColor = true;
            textEditNPositiveCond.Properties.Appearance.Options.UseTextOptions = true;
            textEditNPositiveCond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditNPositiveCond.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditNPositiveCond.Properties.ReadOnly = true;
            // 
            // textEditArea
            // 
            textEditArea.EnterMoveNextControl = true;
            resources.ApplyResources(textEditArea, "textEditArea");
            textEditArea.Name = "textEditArea";
            textEditArea.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditArea.Properties.Appearance.BackColor")));
            textEditArea.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditArea.Properties.Appearance.ForeColor")));
            textEditArea.Properties.Appearance.Options.UseBackColor = true;
            textEditArea.Properties.Appearance.Options.UseForeColor = true;
            textEditArea.Properties.Appearance.Options.UseTextOptions = true;
            textEditArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditArea.Properties.Mask.EditMask = resources.GetString("textEditArea.Properties.Mask.EditMask");
            textEditArea.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditArea.Properties.Mask.MaskType")));
            textEditArea.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditArea.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditArea.Properties.ReadOnly = true;
            // 
            // labelControlNPositiveCond
            // 
            resources.ApplyResources(labelControlNPositiveCond, "labelControlNPositiveCond");
            labelControlNPositiveCond.Name = "labelControlNPositiveCond";
            // 
            // labelControlArea
            // 
            resources.ApplyResources(labelControlArea, "labelControlArea");
            labelControlArea.Name = "labelControlArea";
            // 
            // labelControlLenPositive
            // 
            resources.ApplyResources(labelControlLenPositive, "labelControlLenPositive");
            labelControlLenPositive.Name = "labelControlLenPositive";
            // 
            // textEditLenPositive
            // 
            textEditLenPositive.EnterMoveNextControl = true;
            resources.ApplyResources(textEditLenPositive, "textEditLenPositive");
            textEditLenPositive.Name = "textEditLenPositive";
            textEditLenPositive.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLenPositive.Properties.Appearance.BackColor")));
            textEditLenPositive.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLenPositive.Properties.Appearance.ForeColor")));
            textEditLenPositive.Properties.Appearance.Options.UseBackColor = true;
            textEditLenPositive.Properties.Appearance.Options.UseForeColor = true;
            textEditLenPositive.Properties.Appearance.Options.UseTextOptions = true;
            textEditLenPositive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditLenPositive.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditLenPositive.Properties.Mask.EditMask = resources.GetString("textEditLenPositive.Properties.Mask.EditMask");
            textEditLenPositive.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLenPositive.Properties.Mask.MaskType")));
            textEditLenPositive.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditLenPositive.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditLenPositive.Properties.ReadOnly = true;
            // 
            // ShowCableControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(textEditNPositiveCond);
            Controls.Add(textEditLenNegative);
            Controls.Add(labelControlNPositiveCond);
            Controls.Add(textEditArea);
            Controls.Add(labelControlLenNegative);
            Controls.Add(groupBoxResults);
            Controls.Add(labelControlArea);
            Controls.Add(textEditLenPositive);
            Controls.Add(labelControlLenPositive);
            Name = "ShowCableControl";
            groupBoxResults.ResumeLayout(false);
            groupBoxResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditDropVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDissipatePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditAdmissibleCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditCurrentWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditDropVoltageWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditLenNegative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditNPositiveCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditLenPositive.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
