/*
 * Displays one ElectricComponent as a read-only label, a button whose image follows the component
 * type, optional code labels and an optional verification icon with a tooltip. Setting EComponent
 * picks the image and calls UpdateEComponent, which refreshes the text, the visibility of each
 * part, the code and the verification state. The ShowCode, ShowVerify and ShowModify flags are
 * only stored and take effect on the next UpdateEComponent, so set them before EComponent or
 * refresh afterwards. Clicking the button passes the current component to ModifyElectricComponent
 * and then redraws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalsaFen.SolarApplication.Properties;
using TalsaFen.Solar.Electric;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class EditElectricComponentControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised only when a component is set; the display is refreshed after the handler returns,
        /// so the handler may change the component in place.
        /// </summary>
        public event NotifyEditElectricComponentControl ModifyElectricComponent;

        ElectricComponent m_EComponent;
        bool m_ShowVerify;
        /// <summary>
        /// The modify button and the code labels are shown by default; the verification icon is
        /// not.
        /// </summary>
        bool m_ShowModify = true;
        bool m_ShowCode = true;

        public EditElectricComponentControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Switch image is reused for Switch, AllSwitch and Null types. An unmatched type or a
        /// null component clears the image.
        /// </summary>
        private void ImageButton(ElectricComponent e)
        {
            Image img = null;
            if (e != null)
            {
                if (e.Type() == ElectricType.Breaker) img = Resources.Breaker;
                else if (e.Type() == ElectricType.Cable) img = Resources.Cable;
                else if (e.Type() == ElectricType.Switch) img = Resources.Switch;
                else if (e.Type() == ElectricType.AllSwitch) img = Resources.Switch;
                else if (e.Type() == ElectricType.Diode) img = Resources.Diodo;
                else if (e.Type() == ElectricType.Discharger) img = Resources.Discharger;
                else if (e.Type() == ElectricType.Fuse) img = Resources.Fusibile;
                else if (e.Type() == ElectricType.Null) img = Resources.Switch;
                else if (e.Type() == ElectricType.Transformer) img = Resources.Transformer;
                else if (e.Type() == ElectricType.InterfaceGroup) img = Resources.InterfaceGroup;
                else img = null;
            }
            simpleButtonEComponent.Image = img;
        }
        /// <summary>
        /// The icon is visible only when ShowVerify is on and the component is verifiable. A result
        /// other than the three handled ones leaves the previous image and tooltip in place. Extra
        /// verify info is appended after a colon and a newline, so "X" with info "Y" becomes
        /// "X:\nY".
        /// </summary>
        private void CheckVerify()
        {
            if (ShowVerify)
            {

                pictureEditVerify.Visible = (EComponent != null && EComponent.Verifiable());

                if ((EComponent != null) && (EComponent.Verifiable()))
                {
                    // Without a PLabel no verification is run, and the neutral icon is shown
                    // instead.
                    if (!EComponent.PLabel().IsEmpty())
                    {
                        VerifyResults er = EComponent.ElectricVerify();
                        if (er == VerifyResults.ResultOkOptimal)
                        {
                            pictureEditVerify.Image = Resources.Box_Green;
                            pictureEditVerify.ToolTip = Messages.TEXT_ECResultVerifyOk;
                        }
                        else if (er == VerifyResults.ResultOkWarning)
                        {
                            pictureEditVerify.Image = Resources.Box_Orange;
                            pictureEditVerify.ToolTip = Messages.TEXT_ECResultVerifyOkWarning;
                        }
                        else if (er == VerifyResults.ResultNo)
                        {
                            pictureEditVerify.Image = Resources.Box_Red;
                            pictureEditVerify.ToolTip = Messages.TEXT_ECResultVerifyError;
                        }

                        string s = EComponent.ElectricVerifyInfo().Trim();
                        if (s.Length > 0)
                            pictureEditVerify.ToolTip = pictureEditVerify.ToolTip + ":\n" + s;
                    }
                    else
                    {
                        pictureEditVerify.Image = Resources.Verify_Null;
                        pictureEditVerify.ToolTip = Messages.TEXT_ECResultVerifyNone;
                    }
                }
            }
            else pictureEditVerify.Visible = false;


        }

        #region Visible

        public bool ShowCode
        {
            get { return m_ShowCode; }
            set { m_ShowCode = value; }
        }
        public bool ShowVerify
        {
            get { return m_ShowVerify; }
            set { m_ShowVerify = value; }
        }
        public bool ShowModify
        {
            get { return m_ShowModify; }
            set { m_ShowModify = value; }
        }
        #endregion

        public ElectricComponent EComponent
        {
            get { return m_EComponent; }
            set
            {
                m_EComponent = value;
                ImageButton(m_EComponent);
                UpdateEComponent();
            }
        }

        public void UpdateEComponent()
        {
            // Disables the whole control when there is no component.
            base.Enabled = EComponent != null;


            textEditEComponent.Text = EComponent == null ? "" : EComponent.Label();
            simpleButtonEComponent.Visible = ShowModify;

            // The code labels appear only for a positive code with ShowCode on.
            bool b = (EComponent != null) && ShowCode &&
                      (EComponent.GetCode() > 0);

            labelControlCode.Visible = b;
            labelControlShowCode.Visible = b;
            // Enabled is read back here, and it is also false when a parent is disabled, so the
            // code text can be blank even when a component is set.
            labelControlShowCode.Text = (Enabled == false) || (EComponent == null) ? "" : EComponent.GetCompleteCodeInstance(EComponent.GetInstances());

            CheckVerify();
        }

        #region Evento Click sul button

        private void simpleButtonEComponent_Click(object sender, EventArgs e)
        {
            if (ModifyElectricComponent != null)
                if (EComponent != null)
                {
                    ModifyElectricComponent(this, EComponent);
                    UpdateEComponent();
                }
        }
        #endregion
    }
}
