/*
 * The control edits a PV project's customer, designer, contract, site, loss, inverter power ratio
 * and temperature settings. The constructor keeps the project, builds an OutputResults from it and
 * fills the voltage, connection and intervention lists. It then binds most editors to properties
 * of the project's Customer, Designer, Properties and System objects. Voltage type, connection
 * type, intervention and shade loss are kept in step by event handlers instead, which turn combo
 * text into types through PVProjectProperties helpers. PageUpdate refreshes the supply voltage
 * binding and combo texts from the current project, and changes to the loss editors ask the owning
 * application to refresh its project summary.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWizard;
using DevExpress.Utils;
using TalsaFen.SolarApplication.Controls;


namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public partial class PropertiesDesignPageControl : UserControl
    {
        /// <summary>
        /// Progetto
        /// </summary>
        private PVProject Project;

        /// <summary>
        /// Risultati
        /// </summary>
        private OutputResults Result;

        /// <summary>
        /// Needs a non-null project, because the constructor reads p.Customer, p.Designer,
        /// p.Properties and p.System straight away.
        /// </summary>
        public PropertiesDesignPageControl(PVProject p)        
        {           
            Project = p;
            Result = new OutputResults(Project);
            // Creates every child editor, so it must run before any of the editor setup below.
            InitializeComponent();
            userPropertiesControl.Project = Project;
            
           // Tipologia di tensione
            comboBoxPropVoltageType.Properties.Items.Add(Messages.TEXT_LowVoltage);
            // The selection handlers pass the chosen item's text back to PVProjectProperties
            // converters, so these strings are what those converters receive.
            comboBoxPropVoltageType.Properties.Items.Add(Messages.TEXT_MediumVoltage);

            comboBoxConnectionType.Properties.Items.Add(Messages.TEXT_Mono);
            comboBoxConnectionType.Properties.Items.Add(Messages.TEXT_Tri);       
            
            comboBoxEditIntervention.Properties.Items.Add(Messages.TEXT_NewBuild);
            comboBoxEditIntervention.Properties.Items.Add(Messages.TEXT_Expansion);
            comboBoxEditIntervention.Properties.Items.Add(Messages.TEXT_Remake);

            // These bindings use the default update mode, so the Customer object gets the value
            // when the editor validates, usually when focus leaves it, not on every keystroke.
            textCustomName.DataBindings.Add("EditValue", Project.Customer, "Name");
            textCustomSurname.DataBindings.Add("EditValue", Project.Customer, "Surname");
            textCustomCompany.DataBindings.Add("EditValue", Project.Customer, "Company");
            textCustomCF.DataBindings.Add("EditValue", Project.Customer, "CF");
            textCustomPIVA.DataBindings.Add("EditValue", Project.Customer, "PIVA");
            textCustomStreet.DataBindings.Add("EditValue", Project.Customer, "Street");
            textCustomCity.DataBindings.Add("EditValue", Project.Customer, "City");
            textCustomProv.DataBindings.Add("EditValue", Project.Customer, "Prov");
            textCustomZipCode.DataBindings.Add("EditValue", Project.Customer, "ZipCode"); 
            textCustomPhone.DataBindings.Add("EditValue", Project.Customer, "Phone");
            textCustomFax.DataBindings.Add("EditValue", Project.Customer, "Fax");
            textCustomMobile.DataBindings.Add("EditValue", Project.Customer, "Mobile");
            textCustomEMail.DataBindings.Add("EditValue", Project.Customer, "EMail");

            textCustomBirthCity.DataBindings.Add("EditValue", Project.Customer, "BirthCity");
            // Date editors are bound through DateTime and the memo through Text, rather than
            // through EditValue like the text boxes.
            dateEditCustomBirthDate.DataBindings.Add("DateTime", Project.Customer, "BirthDate");           
            memoCustomNotes.DataBindings.Add("Text", Project.Customer, "Notes");
           
            textDesignerTitle.DataBindings.Add("EditValue", Project.Designer, "Title");
            textDesignerName.DataBindings.Add("EditValue", Project.Designer, "Name");
            textDesignerSurname.DataBindings.Add("EditValue", Project.Designer, "Surname");
            textDesignerCompany.DataBindings.Add("EditValue", Project.Designer, "Company");
            textDesignerCF.DataBindings.Add("EditValue", Project.Designer, "CF");
            textDesignerPIVA.DataBindings.Add("EditValue", Project.Designer, "PIVA");
            textDesignerStreet.DataBindings.Add("EditValue", Project.Designer, "Street");
            textDesignerCity.DataBindings.Add("EditValue", Project.Designer, "City");
            textDesignerProv.DataBindings.Add("EditValue", Project.Designer, "Prov");
            textDesignerZipCode.DataBindings.Add("EditValue", Project.Designer, "ZipCode");      
            textDesignerPhone.DataBindings.Add("EditValue", Project.Designer, "Phone");
            textDesignerFax.DataBindings.Add("EditValue", Project.Designer, "Fax");
            textDesignerEMail.DataBindings.Add("EditValue", Project.Designer, "EMail");
            textBirthCity.DataBindings.Add("EditValue", Project.Designer, "BirthCity");
            textEditProfOrder.DataBindings.Add("EditValue", Project.Designer, "ProfOrder");
            textEditProfOrderCode.DataBindings.Add("EditValue", Project.Designer, "ProfOrderCode");
            dateEditBirthDate.DataBindings.Add("DateTime", Project.Designer, "BirthDate");

            textPropPrjName.DataBindings.Add("Text", Project.Properties, "ProjectName");
            textPropPrjCode.DataBindings.Add("Text", Project.Properties, "ProjectCode");
            dateEditStartProjectDate.DataBindings.Add("DateTime", Project.Properties, "StartProjectDate");
            dateEditExhibitProjectDate.DataBindings.Add("DateTime", Project.Properties, "ExhibitProjectDate");
            dateEditStartExertionDate.DataBindings.Add("DateTime", Project.Properties, "StartExertionDate");


            // Spin editors are bound through their Value property, so the binding converts between
            // the editor's value and the model property.
            spinEditPRatioMin.DataBindings.Add("Value", Project.Properties.InverterPRatio, "Min");
            spinEditPRatioMax.DataBindings.Add("Value", Project.Properties.InverterPRatio, "Max");
            spinEditLossTemperature.DataBindings.Add("Value", Project.System.Efficiency, "TemperatureLoss");
            spinEditLossMismatch.DataBindings.Add("Value", Project.System.Efficiency, "MismatchLoss");
            spinEditLossResistivity.DataBindings.Add("Value", Project.System.Efficiency, "ResistivityLoss");
            // Shade loss is not bound. It is copied once here and later written back only by
            // spinEditLoss_EditValueChanged while the shade loss is user defined, or reset by
            // checkEditCalcLossShade_CheckedChanged.
            spinEditLossShade.EditValue = Project.System.ShadeLoss;
            spinEditLossOther.DataBindings.Add("Value", Project.System.Efficiency, "OtherLoss");
            // The check box is the inverse of EfficencyShadeUserDefined: checked means the shade
            // loss is calculated, unchecked means the user enters it.
            checkEditCalcLossShade.Checked = ! Project.System.EfficencyShadeUserDefined;
            spinEditCableMaxDownVoltage.DataBindings.Add("Value", Project.Properties, "CableMaxDownVoltage");
            spinEditEnergyRiduction.DataBindings.Add("Value", Project.Properties, "EnergyRiduction");

            checkEditUseSysTemperature.DataBindings.Add("Checked", Project.System, "UseSysTemperature"); 
            spinEditTMin.DataBindings.Add("Value", Project.System, "TMinSys");
            spinEditTMax.DataBindings.Add("Value", Project.System, "TMaxSys");

            textSystemDescription.DataBindings.Add("EditValue", Project.Properties, "SystemDescription");
            textSystemAddress.DataBindings.Add("EditValue", Project.Properties, "SystemStreet");
            textSystemCity.DataBindings.Add("EditValue", Project.Properties, "SystemCity");
            textSystemProv.DataBindings.Add("EditValue", Project.Properties, "SystemProv");
            textSystemCAP.DataBindings.Add("EditValue", Project.Properties, "SystemCAP");
            textSystemLandRegisterPage.DataBindings.Add("EditValue", Project.Properties, "SystemLandRegisterPage");
            textSystemLandRegisterSection.DataBindings.Add("EditValue", Project.Properties, "SystemLandRegisterSection");

            // No items are added to this combo here; it shows and writes whatever
            // InstallationStructure holds.
            comboBoxEditInstallationStructure.DataBindings.Add("EditValue", Project.Properties, "InstallationStructure");

            textSystemElectricManager.DataBindings.Add("EditValue", Project.Properties, "SystemElectricManager");
            textSystemElectricPOD.DataBindings.Add("EditValue", Project.Properties, "SystemElectricPOD");
            textSystemElectricClientCode.DataBindings.Add("EditValue", Project.Properties, "SystemElectricClientCode");
            textPropPowerSupply.DataBindings.Add("EditValue", Project.Properties, "PowerSupply");
            // Intervention is shown as text, not bound.
            // comboBoxEditIntervention_SelectedIndexChanged turns the selected text back into the
            // enum.
            comboBoxEditIntervention.Text = PVProjectProperties.StringInterventionType(Project.Properties.Intervention);
            checkEditIsObligate.DataBindings.Add("Checked", Project.Properties, "IsObligate");
            textEditObligate.DataBindings.Add("EditValue", Project.Properties, "Obligate");
            checkEditSystemMeasurementFromManager.DataBindings.Add("Checked", Project.Properties, "SystemMeasurementFromManager");
            spinEditCabDistanceMB.DataBindings.Add("Value", Project.Properties, "CabDistanceMB");
            spinEditCabDistanceAM.DataBindings.Add("Value", Project.Properties, "CabDistanceAM");

        }

        /// <summary>
        /// Call whenever the page is shown again, so the voltage fields and combos reflect the
        /// project's current state.
        /// </summary>
        public void PageUpdate()
        {
            ContractErrorProvider.ClearErrors();
            // Clearing first is required, because adding a second binding for EditValue on the
            // same control throws. Rebinding also reads the current VoltageSupply again.
            textPropVoltageSupply.DataBindings.Clear();
            textPropVoltageSupply.DataBindings.Add("EditValue", Project.Properties, "VoltageSupply");
            // If the text matches a list item, setting it can raise the selection handlers, which
            // write the type back into both Properties and System.
            comboBoxPropVoltageType.Text = PVProjectProperties.StringVoltageTipology(Project.Properties.VoltageType);
            comboBoxConnectionType.Text = PVProjectProperties.StringConnectionTipology(Project.Properties.ConnectionType);
        }

        #region COMPONENT TIPOLOGY
        private void comboBoxPropVoltageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the selected text to a voltage type and copies it into System as well, so
            // the properties page and the system model agree.
            Project.Properties.VoltageType = PVProjectProperties.TypeVoltageTipology(((ComboBoxEdit)sender).EditValue.ToString());
            Project.System.VoltageType = Project.Properties.VoltageType;
        }

        private void comboBoxConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as voltage type: Properties gets the converted connection type, then
            // System gets the same value.
            Project.Properties.ConnectionType = PVProjectProperties.TypeConnectionTipology(((ComboBoxEdit)sender).EditValue.ToString());
            Project.System.ConnectionType = Project.Properties.ConnectionType;
        }

        private void textPropVoltageSupply_EditValueChanged(object sender, EventArgs e)
        {
            // The binding only updates Properties.VoltageSupply. This pushes the edited value into
            // System as well.
            Project.System.VoltageSupply = (double)textPropVoltageSupply.EditValue;
        }
        #endregion

        #region CONTRACT
        private void checkEditIsObligate_CheckedChanged(object sender, EventArgs e)
        {
            // The obligation text can only be edited while the obligation box is checked.
            textEditObligate.Enabled = (this.checkEditIsObligate.Checked);
        }

        private void comboBoxEditIntervention_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the chosen text back into the intervention type through the same helper family
            // used to display it in the constructor.
            Project.Properties.Intervention=PVProjectProperties.TypeInterventionType(((ComboBoxEdit)sender).EditValue.ToString());
        }
        #endregion
        #region EFFICIENCY

        /// <summary>
        /// One handler serves several loss editors and tells them apart by reference.
        /// SpinEdit.Value is decimal, so each branch casts to double.
        /// </summary>
        private void spinEditLoss_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit spinEdit = sender as SpinEdit;
            if(spinEdit == spinEditLossTemperature)
            {
                Project.System.Efficiency.TemperatureLoss = (double)spinEdit.Value;
            }
            else if (spinEdit == spinEditLossResistivity)
            {
                Project.System.Efficiency.ResistivityLoss = (double)spinEdit.Value;
            }
            else if (spinEdit == spinEditLossMismatch)
            {
                Project.System.Efficiency.MismatchLoss = (double)spinEdit.Value;
            }
            else if (spinEdit == spinEditLossOther)
            {
                Project.System.Efficiency.OtherLoss = (double)spinEdit.Value;
            }
            else if (spinEdit == spinEditLossShade)
            {
                // ShadeLoss is only written while it is user defined. When the editor is cleared
                // because the loss is calculated, the stored value is left alone.
                if(Project.System.EfficencyShadeUserDefined)
                    Project.System.ShadeLoss =(double)spinEdit.Value;
            }
            // Runs for any sender, including one that matched no branch, so the summary reflects
            // the latest efficiency figures.
            Project.OwnerApplication.UpdateProjectSummary();

        }

        #endregion
        #region INVERTER
        /// <summary>
        /// Caps the minimum ratio at 100. For example, entering 120 cancels the change and the
        /// editor keeps its previous value, while 100 is accepted.
        /// </summary>
        private void spinEditPRatioMin_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // double.Parse uses the current culture to read the new value's text.
            double tmp = double.Parse(e.NewValue.ToString());
            if (tmp > 100)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The maximum ratio must be at least 100. For example, 95 is rejected and 100 or 110 are
        /// accepted, so min and max always sit on opposite sides of 100.
        /// </summary>
        private void spinEditPRatioMax_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            double tmp = double.Parse(e.NewValue.ToString());
            if (tmp < 100)
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region 
        private void checkEditUseSysTemperature_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag as soon as the box changes, rather than waiting for the binding to
            // update on validation.
            Project.System.UseSysTemperature = checkEditUseSysTemperature.Checked;
        }

        private void checkEditCalcLossShade_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditCalcLossShade.Checked == true)
            {
                // The flag is cleared before the editor is nulled. If clearing the editor raises
                // spinEditLoss_EditValueChanged, the handler then skips ShadeLoss instead of
                // overwriting it.
                Project.System.EfficencyShadeUserDefined = false;
                spinEditLossShade.EditValue = null;
                spinEditLossShade.Enabled = false;
            }
            else
            {
                spinEditLossShade.Enabled = true;
                // The flag is set before the stored value is restored, so the loss handler accepts
                // the restored value and writes the same ShadeLoss back.
                Project.System.EfficencyShadeUserDefined = true;
                spinEditLossShade.EditValue = Project.System.ShadeLoss; 
            }
        }
        #endregion
    }
}
