/*
 * Draws a panel's wiring diagram by showing, hiding and swapping the images of the picture editors
 * laid out in InitializeComponent. Setting Panel builds a DC or AC scheme from a PVElement, fills
 * it with GetProfile and passes it to Scheme, which hands it to ShowScheme. ShowScheme reads the
 * scheme's flags and sets each editor, so the same control can be reused for successive elements.
 */
using System;
using DevExpress.XtraEditors;
using TalsaFen.Solar.FTVElements;
using System.Drawing;
using TalsaFen.SolarApplication.Properties;

namespace TalsaFen.SolarApplication.Controls
{ 
    public partial class PanelSchemeViewControl : DevExpress.XtraEditors.XtraUserControl
    {
        public PanelSchemeViewControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A null scheme hides the whole control. Otherwise the control is made visible and every
        /// editor's visibility is set anew.
        /// </summary>
        private  void ShowScheme(PanelScheme sch)
        {
            if (sch!=null)
            {
                this.Visible = true;
                // The check is for the exact type, so anything that is not exactly PanelSchemeDC
                // goes to the else branch. There it is cast to PanelSchemeAC, and that cast throws
                // InvalidCastException for any other type.
                if (sch.GetType() == typeof(PanelSchemeDC))
                {
                    PanelSchemeDC schamcontrol = (PanelSchemeDC)sch;
                    pictureEditFuseIn1.Visible = schamcontrol.UseFuseString;
                    pictureEditFuseIn2.Visible = schamcontrol.UseFuseString;
                    pictureEditFuseIn3.Visible = schamcontrol.UseFuseString;

                    pictureEditDiodeIn1.Visible = schamcontrol.UseDiodeString;
                    pictureEditDiodeIn2.Visible = schamcontrol.UseDiodeString;
                    pictureEditDiodeIn3.Visible = schamcontrol.UseDiodeString;

                    // The three input editors share one flag. A breaker wins over a switch, so
                    // with UseBreakerString false and UseSwitchString true all three are shown
                    // with Sch_Switch.
                    var b = schamcontrol.UseBreakerString || schamcontrol.UseSwitchString;
                    pictureEditIn1.Visible = b;
                    pictureEditIn2.Visible = b;
                    pictureEditIn3.Visible = b;
                    // Images are replaced only when the editors are shown. Hidden editors keep
                    // whatever image they had before.
                    if (b)
                    {
                        pictureEditIn1.Image = schamcontrol.UseBreakerString ? Resources.Sch_Breaker : Resources.Sch_Switch;
                        pictureEditIn2.Image = schamcontrol.UseBreakerString ? Resources.Sch_Breaker : Resources.Sch_Switch;
                        pictureEditIn3.Image = schamcontrol.UseBreakerString ? Resources.Sch_Breaker : Resources.Sch_Switch;
                    }

                    var c = schamcontrol.UseBreakerOutput || schamcontrol.UseSwitchOutput;
                    this.pictureEditOut.Visible = c;
                    if (c)
                    {
                        pictureEditOut.Image = schamcontrol.UseBreakerOutput ? Resources.Sch_Breaker : Resources.Sch_Switch;
                    }
                    pictureEditDischarger.Visible = schamcontrol.UseDischargerPanel;
                    pictureEditFuseDischarger.Visible = schamcontrol.UseFuseOnDischarger;
                }
                else
                {
                    // AC schemes have no string fuses or diodes, and no discharger fuse either, so
                    // those editors are always hidden here.
                    PanelSchemeAC schamcontrol = (PanelSchemeAC)sch;
                    pictureEditFuseIn1.Visible = false;
                    pictureEditFuseIn2.Visible = false;
                    pictureEditFuseIn3.Visible = false;

                    pictureEditDiodeIn1.Visible = false;
                    pictureEditDiodeIn2.Visible = false;
                    pictureEditDiodeIn3.Visible = false;

                    var b = schamcontrol.UseBreakerInput || schamcontrol.UseSwitchInput;
                    pictureEditIn1.Visible = b;
                    pictureEditIn2.Visible = b;
                    pictureEditIn3.Visible = b;
                    if (b)
                    {
                        pictureEditIn1.Image = schamcontrol.UseBreakerInput ? Resources.Sch_Breaker : Resources.Sch_Switch;
                        pictureEditIn2.Image = schamcontrol.UseBreakerInput ? Resources.Sch_Breaker : Resources.Sch_Switch;
                        pictureEditIn3.Image = schamcontrol.UseBreakerInput ? Resources.Sch_Breaker : Resources.Sch_Switch;
                    }

                    var c = schamcontrol.UseBreakerOutput || schamcontrol.UseSwitchOutput;
                    this.pictureEditOut.Visible = c;
                    if (c)
                    {
                        pictureEditOut.Image = schamcontrol.UseBreakerOutput ? Resources.Sch_Breaker : Resources.Sch_Switch;
                    }
                    pictureEditDischarger.Visible = schamcontrol.UseDischargerPanel;
                    pictureEditFuseDischarger.Visible = false;
                }
            }
            else
            {
                // Only the control itself is hidden. The children keep their last visibility and
                // images until a non-null scheme is shown.
                base.Visible = false;
            }
        }

        /// <summary>
        /// This property is write-only. Assigning a value redraws the diagram at once.
        /// </summary>
        public PanelScheme Scheme
        {
            set
            {
                ShowScheme(value);
            }
        }
        public PVElement Panel
        {
            set
            {
                // A null value throws at el.Type. To hide the control, assign null to Scheme
                // instead.
                PVElement el = value;
                // An Inverter element gets a DC scheme, and every other element type gets an AC
                // one. GetProfile must fill the flags before the scheme is assigned.
                PanelScheme sch = (PanelScheme)(el.Type != PVElementType.Inverter ? new PanelSchemeAC() : (PanelScheme)new PanelSchemeDC());
                sch.GetProfile(el);
                this.Scheme = sch;
            }
        }
    }
}
