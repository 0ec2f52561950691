/*
 * Handles the tax and incentive part of the economic page. Control events copy the user's choices
 * into Project.Economic and Project.Incentives, and UpdateIncentiveRates then refreshes the rate
 * boxes and error providers from those objects. The scheme chosen in radioGroupDM (index 0
 * DM_2011, 1 DM_2012, 2 NONE) decides which tab page and controls are shown, through the matching
 * InitIncentives_ method and ShowIncentivesControls. A real change of scheme resets
 * Project.Incentives, reloads its data through LoadIncentives and recomputes the rates. The
 * control's own Enabled flag is set to false around selection changes made in code, so handlers
 * that test this.Enabled skip their questions, warnings and some writes.
 */
using System;
using TalsaFen.Solar.Application;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.Windows;

using TalsaFen.SolarApplication.Application;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Forms;
using System.Globalization;

namespace TalsaFen.SolarApplication.Controls
{
	public partial class EconomicPageControl : UserControl
	{
		#region Metodi privati varii

		/// <summary>
		/// Restituisco l'indice della radio selezionata rispetto
		/// alla stringa di carico delle impostazioni
		/// </summary>
		/// <param name="subjStr">Stringa di carico delle impostazioni della radio</param>
		/// <returns>Indice della radio selezionata</returns>
		private int GetIndexTaxSubject(string subjStr)
		{
			// Stays -1 when no item's value equals the trimmed string. For example, " 9.2 "
			// matches an item whose Value is "9.2". subjStr must not be null, since Trim is called
			// on it.
			int radioIndex = -1;
			int index = 0;
			foreach (RadioGroupItem item in radioGroupTaxSubject.Properties.Items)
			{
				// This is plain string equality against each item's Value, so the item values must
				// be strings.
				if ( subjStr.Trim() == (string)item.Value )
				{
					radioIndex = index;
					break;
				}

				index++;
			}

			return radioIndex;
		}

		#endregion Fine metodi privati

		#region Eventi controlli dei dati fiscali

		private void radioGroupTaxSubject_SelectedIndexChanged(object sender, EventArgs e)
		{
			RadioGroup rG = sender as RadioGroup;

			int index = rG.SelectedIndex;
			// Tag is set at the end of this handler. So after one handled selection, every later
			// one passes true to UpdateTaxSettings, while the first passes false.
			bool isLoad = (rG.Tag != null);
			if (index != -1)
			{
				Project.Economic.TaxResponsibleSubject = (string)rG.Properties.Items[index].Value;
				// The separate-site box is usable only for the subject value "9.2". Any other
				// value disables it but leaves its Checked state as it is.
				this.checkEditTaxSeparateSite.Enabled = ((string)rG.Properties.Items[index].Value == "9.2");
				this.UpdateTaxSettings(isLoad);
				rG.Tag = (string)rG.Properties.Items[index].Value;
			}
		}

		/// <summary>
		/// No selection is stored as None; index 0 is IRPEF and index 1 IRES, the order in which
		/// the combo is filled.
		/// </summary>
		private void comboBoxEditTypeTax_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (comboBoxEditTypeTax.SelectedIndex == -1)
            {
                Project.Economic.TaxType = TypeTax.None;
                return;
            }

			Project.Economic.TaxType = (comboBoxEditTypeTax.SelectedIndex == 0) ? TypeTax.IRPEF : TypeTax.IRES;
		}

		private void checkEditTaxSeparateSite_CheckedChanged(object sender, EventArgs e)
		{
			// This is compared before the project value is overwritten. It is true when the box
			// now differs from the stored flag, and false when the stored flag already matched, as
			// when the project was written before the box was set.
			bool isLoad = (Project.Economic.TaxSeparateSite != this.checkEditTaxSeparateSite.Checked);
			Project.Economic.TaxSeparateSite = this.checkEditTaxSeparateSite.Checked;
			this.UpdateTaxSettings(isLoad);
		}

		private void comboBoxEditOnIncentive_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 turns tax on incentives off and leaves TaxIncentiveOnEnergyPut untouched.
			// Index 1 turns it on with the flag false, and index 2 with the flag true. An index of
			// -1 also turns it on, with the flag false.
			if (this.comboBoxEditOnIncentive.SelectedIndex == 0)
			{
				Project.Economic.TaxOnIncentive = false;
				return;
			}

			Project.Economic.TaxOnIncentive = true;
			Project.Economic.TaxIncentiveOnEnergyPut = (this.comboBoxEditOnIncentive.SelectedIndex == 2);
		}

		#endregion Fine eventi

		#region Eventi controlli di gestione degli incentivi

		/// <summary>
		/// Does nothing when Project.Incentives is null. Otherwise it rebuilds the system-type
		/// list, then, only for a positive DC power, checks the contract and bonus and fills the
		/// rate boxes through UpdateViewRates. With zero or negative power it blanks four rate
		/// boxes instead.
		/// </summary>
		private void UpdateIncentiveRates()
		{
			if (Project.Incentives != null)
			{
				// Potenza dell'impianto
				this.textEditSystemPower.Text = result.Power;

				// Tipo di impianto
				this.comboBoxEditSystemType.Properties.Items.Clear();
				// The list is cleared first and refilled in this fixed order, so repeated calls
				// never pile up duplicate entries.
				this.comboBoxEditSystemType.Properties.Items.Add(Messages.TEXT_SystemOnBuilding);
				this.comboBoxEditSystemType.Properties.Items.Add(Messages.TEXT_InnovativeSystem);
				this.comboBoxEditSystemType.Properties.Items.Add(Messages.TEXT_OtherSystem);

				if (Project.System.PowerDC > 0)
				{
					// Verifico il contratto di cessione
					if (Project.System.PowerDC > Project.Incentives.MaxNetMeteringPower * 1000)
					{
						// PowerDC is compared with the kW limit times 1000, so it is taken in
						// watts. With a limit of 20, a 25000 W system under Metering gets the
						// error, which quotes the limit as 20 kW. Any other contract clears it.
						if (Project.Incentives.ContractType == NetContract.Metering)
						{							
							string error = Messages.MSG_NoNetMeetering + " " + Project.Incentives.MaxNetMeteringPower + " " + Messages.TEXT_KW;
							this.ContractErrorProvider.SetError(this.comboBoxEditContract, error);
						}
						else
							this.ContractErrorProvider.ClearErrors();
					}
					else
						this.ContractErrorProvider.ClearErrors();

					// Verifico il bonus selezionato
					if (SelectedBonus() == BonusTypology.AutoProducing)
						this.BonusTypeErrorProvider.ClearErrors();
					else
					{
						// Each branch clears the bonus errors. The SelectedBonus calls still
						// matter, because under DM_2011 each one rewrites Project.Incentives.Bonus
						// and the bonus check box caption through SetBonusPercentge.
						if ( SelectedBonus() == BonusTypology.AmiantusReplace)
						{
							this.BonusTypeErrorProvider.ClearErrors();
						}
						else
						{
							this.BonusTypeErrorProvider.ClearErrors();
						}
					}

					// Aggiorno le tariffe
					UpdateViewRates();
				}
				else
				{
					this.textEditRate.Text = "";
					this.textEditRateSelfConsuming.Text = "";
					this.textEditRateBonusEnergy.Text = "";
					this.textEditRateTotal.Text = "";
				}
			}
		}

		/// <summary>
		/// Fills the rate boxes for the active scheme at the current DC power. DM_2011 writes text,
		/// DM_2012 sets editor values and also moves the semester combo, and NONE shows only the
		/// fixed NoneRate. Any other scheme value changes nothing. Project.Incentives must not be
		/// null here.
		/// </summary>
		private void UpdateViewRates()
		{
            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                this.textEditRate.Text = Project.Incentives.BaseRate(Project.System.PowerDC).ToString();
                this.textEditRateBonusDM2011.Text = Project.Incentives.BonusRate(Project.System.PowerDC).ToString();
                this.textEditRateBonusEnergy.Text = Project.Incentives.BonusEnergyRate(Project.System.PowerDC).ToString();
                this.textEditRateTotal.Text = Project.Incentives.CompleteRate(Project.System.PowerDC).ToString();
            }
            else if (Project.Incentives.CurIncDM == IncentivesDM.DM_2012)
            {                
                // Semester is 1-based and the combo index is 0-based, so semester 2 selects the
                // second entry. A changed index fires comboBoxEditSemester_SelectedIndexChanged,
                // which reloads data and calls UpdateIncentiveRates again. The index then already
                // matches, so the nested call stops there.
                comboBoxEditSemester.SelectedIndex = Project.Incentives.Semester - 1;

                textEditRate.EditValue = Project.Incentives.BaseToNetRate(Project.System.PowerDC);
                textEditRateSelfConsuming.EditValue = Project.Incentives.BaseSelfConsumingRate(Project.System.PowerDC);
                textEditRateOmniTotal.EditValue = Project.Incentives.CompleteToNetRate(Project.System.PowerDC);
                textEditRateSelfConsumingTotal.EditValue = Project.Incentives.CompleteSelfConsumingRate(Project.System.PowerDC);
            }
            else if (Project.Incentives.CurIncDM == IncentivesDM.NONE)
            {
                textEditRate.EditValue = Project.Incentives.NoneRate;
            }
		}

		/// <summary>
		/// Reads incentive data for the date shown in the date editor, from the program directory
		/// that Registry reports for the owning application. It runs after a real scheme change and
		/// after a semester change.
		/// </summary>
		public void LoadIncentives()
		{
			Registry reg = new Registry(Project.OwnerApplication);
			Project.Incentives.InitRead(this.dateEditStartExertionDate.DateTime, reg.PrgmDirectory);
		}

		/// <summary>
		/// Shows the controls DM_2011 uses and puts the stored integration type and bonus back into
		/// them. A Sales contract is not kept under this scheme and becomes Metering, while
		/// InitIncentives_DM2012 forces Sales.
		/// </summary>
		private void InitIncentives_DM2011()
		{
			comboBoxEditSystemType.SelectedIndex = -1;

			ShowIncentivesControls(true, false, false, true, true);            

			labelControlRate.Text = Messages.TEXT_RateBase;
            labelControlSystemType.Text = Messages.TEXT_Category;
            comboBoxEditSystemType.Text = PVIncentives.StringIntegrationTipology(Project.Incentives.IntegrationType);

			if (Project.Incentives.ContractType == NetContract.Sales)
                Project.Incentives.ContractType = NetContract.Metering;

            // Stores the same Bonus value again, mainly to refresh the bonus check box caption.
            SetBonusPercentge(Project.Incentives.Bonus);
		}

		private void InitIncentives_DM2012()
		{
            ShowIncentivesControls(true, true, true, true, false);

            labelControlRate.Text = Messages.TEXT_RateOmni;
            labelControlSystemType.Text = Messages.TEXT_Category;

			this.comboBoxEditSystemType.Text = PVIncentives.StringIntegrationTipology(Project.Incentives.IntegrationType);

			// DM_2012 always uses Sales. The stored contract is overwritten, and
			// ShowIncentivesControls keeps the contract combo hidden.
			Project.Incentives.ContractType = NetContract.Sales;

            // EuroAndAmiantus checks both boxes, so each box is on for its own bonus or for the
            // combined one. checkEditComponentsUEAndAmiantus_CheckedChanged holds the reverse
            // mapping.
            this.checkEditComponentsUE.Checked = (Project.Incentives.BonusType == BonusTypology.EuroProduction) || (Project.Incentives.BonusType == BonusTypology.EuroAndAmiantus);
            this.checkEditReplaceEternit.Checked = (Project.Incentives.BonusType == BonusTypology.AmiantusReplace) || (Project.Incentives.BonusType == BonusTypology.EuroAndAmiantus);            

			// The reduction is offered only for DC power above 12000 and up to 20000 W. For
			// example, 15000 enables it, while 12000 or 25000 disable and uncheck it whatever
			// RateReduction holds. When the box is unchecked with the control enabled,
			// checkEditReduction_CheckedChanged stores false.
			bool reductionEnabled = ((Project.System.PowerDC > 12 * 1000) && (Project.System.PowerDC <= 20 * 1000));
			this.checkEditReduction.Enabled = reductionEnabled;
			this.checkEditReduction.Checked = reductionEnabled && Project.Incentives.RateReduction;
		}

        /// <summary>
        /// With no decree, only a production rate applies. The three rate flags are fixed, the
        /// reduction is turned off, and only the rate and contract controls are shown.
        /// </summary>
        private void InitIncentives_NONE()
        {
            Project.Incentives.RateProduction = true;
            Project.Incentives.RateToNet = false;
            Project.Incentives.RateSelfConsuming = false;
            Project.Incentives.RateReduction = false;

            ShowIncentivesControls(false, false, false, false, true);

            // The box is checked for any contract except Sales. Its handler enables the contract
            // combo only while it is checked, and forces Sales when it is unchecked.
            checkEditEnableSalesContract.Checked = (Project.Incentives.ContractType != NetContract.Sales);

            UpdateViewRates();
        }

        /// <summary>
        /// Each flag shows or hides a label with its editor, and for the first two also the button
        /// that opens DialogIncentives. The contract combo is re-enabled on every call, undoing a
        /// disable by checkEditEnableSalesContract or EnableIncentivesControl.
        /// </summary>
        private void ShowIncentivesControls(bool production, bool selfConsuming, bool semester, bool sysType, bool contract)
        {
            labelControlRate.Visible = production;
            textEditRate.Visible = production;
            simpleButtonRates.Visible = production;

            labelControlSelfConsuming.Visible = selfConsuming;
            textEditRateSelfConsuming.Visible = selfConsuming;
            simpleButtonSelfConsuming.Visible = selfConsuming;

			labelControlSemester.Visible = semester;
			comboBoxEditSemester.Visible = semester;

            labelControlSystemType.Visible = sysType;
            comboBoxEditSystemType.Visible = sysType;

            labelControlContract.Visible = contract;
            comboBoxEditContract.Visible = contract;
            comboBoxEditContract.Enabled = true;
        }

		/// <summary>
		/// Maps the current bonus choice to a BonusTypology. Under DM_2011 it reads the radio index
		/// and, as a side effect, stores the matching amount through SetBonusPercentge. Under
		/// DM_2012 only the EU components box counts, so AmiantusReplace and EuroAndAmiantus are
		/// never returned there. Other schemes give None without touching Bonus.
		/// </summary>
		private BonusTypology SelectedBonus()
		{
            BonusTypology bonus = BonusTypology.None;

            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                int index = this.radioGroupBonusDM2011.SelectedIndex;
                switch (index)
                {
                    case 0:
                        bonus = BonusTypology.IndustrialArea;
                        SetBonusPercentge(5);
                        break;
                    case 1:
                        bonus = BonusTypology.PublicLocalInstitute;
                        SetBonusPercentge(5);
                        break;
                    case 2:
                        bonus = BonusTypology.AmiantusReplace;
                        // This is stored as 0.05 rather than a percentage like 5 or 10.
                        // SetBonusPercentge words it as a euro-per-kWh increase only when
                        // BonusType is already AmiantusReplace.
                        SetBonusPercentge(0.05);
                        break;
                    case 3:
                        bonus = BonusTypology.EuroProduction;
                        SetBonusPercentge(10);
                        break;
                    // Covers -1 (no radio selected) and any index past 3, resetting the amount to
                    // 0.
                    default:
                        bonus = BonusTypology.None;
                        SetBonusPercentge(0);
                        break;
                }
            }

            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2012)
            {
                if (this.checkEditComponentsUE.Checked == false)
                    return BonusTypology.None;

                return BonusTypology.EuroProduction;            
            }

            return bonus;
		}

        /// <summary>
        /// Always stores the value in Bonus. Under DM_2011 it also rewrites the caption, adding the
        /// amount only when it is positive and the box is checked. With AmiantusReplace, 0.05 is
        /// shown with the euro/kWh unit; otherwise 10 is shown as "10%".
        /// </summary>
        private void SetBonusPercentge(double bonusPerc)
        {
			Project.Incentives.Bonus = bonusPerc;
            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                if ((bonusPerc > 0) && this.checkEditBonusDM2011.Checked)
                {
                    if (Project.Incentives.BonusType == BonusTypology.AmiantusReplace)
						this.checkEditBonusDM2011.Text = Messages.TEXT_IncreaseBounusRateOf + " " + bonusPerc + " " + Messages.TEXT_EUROKWH;
					else
						this.checkEditBonusDM2011.Text = Messages.TEXT_IncreaseBounusRatePerc + " " + bonusPerc + "%";
                }
                else
                {
                    this.checkEditBonusDM2011.Text = Messages.TEXT_IncreaseBounusRate;
                }
            }
        }

		/// <summary>
		/// Reverses SelectedBonus for DM_2011: each known bonus selects its radio and None clears
		/// the selection. Any other value, such as EuroAndAmiantus, leaves the radio as it is.
		/// Under other schemes nothing happens.
		/// </summary>
		private void CheckBonus(BonusTypology bonus)
		{
            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                if (bonus == BonusTypology.IndustrialArea)
                    this.radioGroupBonusDM2011.SelectedIndex = 0;
                else if (bonus == BonusTypology.PublicLocalInstitute)
                    this.radioGroupBonusDM2011.SelectedIndex = 1;
                else if (bonus == BonusTypology.AmiantusReplace)
                    this.radioGroupBonusDM2011.SelectedIndex = 2;
                else if (bonus == BonusTypology.EuroProduction)
                    this.radioGroupBonusDM2011.SelectedIndex = 3;
                else if (bonus == BonusTypology.None)
                    this.radioGroupBonusDM2011.SelectedIndex = -1;
            }
		}

		private bool CheckEfficiencyBonus()
		{
			// True for any innovative system, or for an on-building system that IsSmallSystem
			// accepts at the DC power in kW. For example, 5000 W is passed as 5.0.
			return ((Project.Incentives.IsSmallSystem(Project.System.PowerDC / 1000.0) && 
                     (Project.Incentives.IntegrationType == IntegrationTipology.OnBuilding)) ||
                     (Project.Incentives.IntegrationType == IntegrationTipology.Innovative));	
		}

		/// <summary>
		/// Under DM_2011, enables or disables each option against the integration type, power and
		/// special uses; under other schemes it does nothing. Unchecking a box here can fire that
		/// box's CheckedChanged handler.
		/// </summary>
		private void CheckCompatibilityOption()
		{
            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                // Controllo compatibilità rendimento
                if (CheckEfficiencyBonus())
                    this.checkEditEfficiencyBonus.Enabled = true;
                else
                {
                    this.checkEditEfficiencyBonus.Checked = false;
                    this.checkEditEfficiencyBonus.Enabled = false;
                }

                // Controllo compatibilità bonus area industriale
                this.radioGroupBonusDM2011.Properties.Items[0].Enabled = (Project.Incentives.IntegrationType == IntegrationTipology.Other) ? true : false;
                // The special uses box follows the same rule as the industrial-area bonus: it is
                // available only for integration type Other.
                this.checkEditSpecialUses_2011.Enabled = (Project.Incentives.IntegrationType == IntegrationTipology.Other) ? true : false;

                // Controllo compatibilità bonus P.A.
                this.radioGroupBonusDM2011.Properties.Items[1].Enabled = Project.Incentives.IsSmallSystem(Project.System.PowerDC / 1000);

                // Controllo compatibilità bonus eternit
                this.radioGroupBonusDM2011.Properties.Items[2].Enabled = (Project.Incentives.IntegrationType == IntegrationTipology.OnBuilding);

                // Controllo l'impiego dei componenti europei
                if (((Project.Incentives.IntegrationType == IntegrationTipology.Innovative) || Project.Incentives.SpecialUses))
                {
                    // Innovative systems or special uses exclude the productivity bonus. The radio
                    // selection is cleared before the box is unchecked and disabled.
                    CheckBonus(BonusTypology.None);
                    this.checkEditBonusDM2011.Checked = false;
                    this.checkEditBonusDM2011.Enabled = false;
                }
                else
                {
                    this.checkEditBonusDM2011.Enabled = true;
                }
            }		
		}

		/// <summary>
		/// Uses the same index order as radioGroupDM_SelectedIndexChanged, and an unknown scheme
		/// clears the selection. A changed index fires that handler.
		/// </summary>
		private void EnableCurDM(IncentivesDM dmDate)
		{
			if (dmDate == IncentivesDM.DM_2011)
				this.radioGroupDM.SelectedIndex = 0;
            else if (dmDate == IncentivesDM.DM_2012)
				this.radioGroupDM.SelectedIndex = 1;
            else if (dmDate == IncentivesDM.NONE)
                this.radioGroupDM.SelectedIndex = 2;
            else
                this.radioGroupDM.SelectedIndex = -1;
		}

		#endregion Fine eventi gestione degli incentivi

		#region Eventi Controlli DM2011

		/// <summary>
		/// Under DM_2011, checking this box unchecks the efficiency bonus, and the efficiency
		/// handler likewise unchecks this one. Unchecking this box zeroes the amount and clears the
		/// radio. When it is checked with a radio chosen, the bonus type comes from SelectedBonus.
		/// Rates are refreshed in every case.
		/// </summary>
		private void checkEditBonus_CheckedChanged(object sender, EventArgs e)
		{
			CheckEdit check = (CheckEdit) sender;

            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                this.groupBoxBonus2011.Enabled = check.Checked;

                if (check.Checked == false)
                    SetBonusPercentge(0);

                if (this.checkEditEfficiencyBonus.Checked)
                    this.checkEditEfficiencyBonus.Checked = !check.Checked;
            }

            // This part runs under every scheme, but CheckBonus itself acts only under DM_2011.
            if (check.Checked)
            {
                if (this.radioGroupBonusDM2011.SelectedIndex != -1)
                    Project.Incentives.BonusType = this.SelectedBonus();
            }
            else
				CheckBonus(BonusTypology.None);

			UpdateIncentiveRates();
		}

		/// <summary>
		/// Enables the efficiency group and stores the flag, then turns the productivity bonus off
		/// if it was on. The energy bonus percentage shown is read back from Project.Incentives
		/// after the flag is stored.
		/// </summary>
		private void checkEditEfficiencyBonus_CheckedChanged(object sender, EventArgs e)
		{
			CheckEdit check = (CheckEdit) sender;

			this.groupBoxEfficiencyBonus.Enabled = check.Checked;
			Project.Incentives.EfficiencyBonus = check.Checked;

			// Verifico se è selezionato il bonus produttività
			if (this.checkEditBonusDM2011.Enabled && this.checkEditBonusDM2011.Checked)
				this.checkEditBonusDM2011.Checked = !check.Checked;

			this.textEditPercentageRateBonusEnergy.EditValue = Project.Incentives.BonusEnergyRatePercentage;

			UpdateIncentiveRates();
		}

		private void checkEditSpecialUses_CheckedChanged(object sender, EventArgs e)
		{
            // Each scheme's tab has its own special uses box, so the active one is read. Under
            // NONE the stored value is left alone, but compatibility and rates are still
            // refreshed.
            if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
                Project.Incentives.SpecialUses = checkEditSpecialUses_2011.Checked;
            else if (Project.Incentives.CurIncDM == IncentivesDM.DM_2012)
                Project.Incentives.SpecialUses = checkEditSpecialUses_2012.Checked;

            CheckCompatibilityOption();
			UpdateIncentiveRates();
		}
		#endregion Fine eventi DM2011

		#region Eventi controlli DM2012

		private void textEditEfficiencyRate_EditValueChanged(object sender, EventArgs e)
		{
			double efficiencyRate = 0.0;
			// A value that does not parse with the current culture leaves efficiencyRate at 0, so
			// an empty or partial entry stores 0. EditValue must not be null, since ToString is
			// called on it.
			double.TryParse(this.textEditEfficiencyRate.EditValue.ToString(), out efficiencyRate);

			Project.Incentives.EfficiencyRate = efficiencyRate;
			this.textEditPercentageRateBonusEnergy.EditValue = Project.Incentives.BonusEnergyRatePercentage;

			UpdateIncentiveRates();
		}

		#endregion Fine eventi DM2012

		#region Eventi comuni del gestore degli incentivi

		private void comboBoxEditContract_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (((ComboBoxEdit)sender).SelectedIndex != -1)
			{
                // The contract is parsed from the displayed text and copied into Project.Economic,
                // so both hold the same value.
                Project.Incentives.ContractType = PVIncentives.TypeContractTipology(((ComboBoxEdit)sender).EditValue.ToString());
                Project.Economic.SaleContract = Project.Incentives.ContractType;
                // Credit management applies only to Metering. Its combo shows index 1 when
                // CreditManagement is true and 0 when false, and it is cleared for any other
                // contract.
                this.comboBoxEditCreditManagement.Enabled = Project.Economic.SaleContract == NetContract.Metering;
                if (this.comboBoxEditCreditManagement.Enabled)
                    this.comboBoxEditCreditManagement.SelectedIndex = Project.Economic.CreditManagement ? 1 : 0;
                else
                    this.comboBoxEditCreditManagement.SelectedIndex = -1;

				CheckCompatibilityOption();
				UpdateIncentiveRates();				
			}
		}

		private void comboBoxEditSystemType_SelectedIndexChanged(object sender, EventArgs e)
		{
            // A null EditValue, as after the selection is cleared, is ignored. The active scheme
            // is passed to the parser together with the text.
            if (((ComboBoxEdit)sender).EditValue != null)
            {
                Project.Incentives.IntegrationType = PVIncentives.TypeIntegrationTipology(((ComboBoxEdit)sender).EditValue.ToString(), 
                                                                                            Project.Incentives.CurIncDM);
                if (Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
                    this.radioGroupBonusDM2011.SelectedIndex = -1;

                CheckCompatibilityOption();
                UpdateIncentiveRates();
            }
		}

		private void simpleButtonRates_Click(object sender, EventArgs e)
		{
			// The third argument is false here and true in the self-consuming handler. Rates are
			// redrawn only when the dialog returns OK.
			DialogIncentives f = new DialogIncentives(Project.OwnerApplication, Project.Incentives, false);
			if (f.ShowDialog() == DialogResult.OK)
			{
				UpdateIncentiveRates();
			}
		}

		private void simpleButtonSelfConsuming_Click(object sender, EventArgs e)
		{
			DialogIncentives f = new DialogIncentives(Project.OwnerApplication, Project.Incentives, true);
			if (f.ShowDialog() == DialogResult.OK)
			{
				UpdateIncentiveRates();
			}
		}

		/// <summary>
		/// Switches the scheme. Choosing DM_2011 while the start date falls under DM_2012, or the
		/// reverse, asks for confirmation. On refusal, the radio goes back to the date's scheme and
		/// this handler runs again with the control disabled. An accepted change resets the
		/// incentives, sets up the tab and controls, reloads data and refreshes rates. Reselecting
		/// the current scheme only re-initialises the controls.
		/// </summary>
		private void radioGroupDM_SelectedIndexChanged(object sender, EventArgs e)
		{
			int radioIndex = this.radioGroupDM.SelectedIndex;
			bool isDifferent = false;

			if (radioIndex == -1)
				return;

			// Compares the new index with the stored scheme. Index 1 while CurIncDM is DM_2011 or
			// NONE counts as a change; index 1 while it is already DM_2012 does not.
			if ((radioIndex != -1) && 
				(((radioIndex == 0) && ((Project.Incentives.CurIncDM == IncentivesDM.DM_2012) || Project.Incentives.CurIncDM == IncentivesDM.NONE)) ||
				((radioIndex == 1) && ((Project.Incentives.CurIncDM == IncentivesDM.DM_2011) || Project.Incentives.CurIncDM == IncentivesDM.NONE)) ||
                ((radioIndex == 2) && ((Project.Incentives.CurIncDM == IncentivesDM.DM_2011) || Project.Incentives.CurIncDM == IncentivesDM.DM_2012))))
            {
                IncentivesDM dmCur = PVIncentives.IncentivesDMByDate(Project.Properties.StartExertionDate);
                // Choosing NONE, or any change made while the control is disabled, skips the
                // confirmation.
                if (this.Enabled && (radioIndex != 2))
                {
                    if ((radioIndex == 0) && (dmCur == IncentivesDM.DM_2012) || (radioIndex == 1) && (dmCur == IncentivesDM.DM_2011))
                    {
                        if (MessageWin.Confirm(Messages.QUESTION_ModifyDMIncentives) == false)
                        {
                            // Disabling the control makes the nested runs skip both the question
                            // and the DM_2012 warning.
                            this.Enabled = false;

                            if (dmCur == IncentivesDM.DM_2011)
                                this.radioGroupDM.SelectedIndex = 0;
                            else if (dmCur == IncentivesDM.DM_2012)
                                this.radioGroupDM.SelectedIndex = 1;
                            else
                                this.radioGroupDM.SelectedIndex = 2;

                            radioGroupDM_SelectedIndexChanged(sender, e);
                            this.Enabled = true;

                            return;
                        }
                    }
                }

				isDifferent = true;
                // The reset comes before the new CurIncDM is set and before the Init method runs,
                // so initialisation works on freshly reset values.
                Project.Incentives.Reset(this.dateEditStartExertionDate.DateTime);
            }

			if (radioIndex == 0)
			{
				this.xtraTabControlDM.SelectedTabPage = this.xtraTabPageDM_2011;
                Project.Incentives.CurIncDM = IncentivesDM.DM_2011;
                InitIncentives_DM2011();                
			}
			else if (radioIndex == 1)
			{
				this.xtraTabControlDM.SelectedTabPage = this.xtraTabPageDM_2012;
                Project.Incentives.CurIncDM = IncentivesDM.DM_2012;
                InitIncentives_DM2012();                                
                if (this.Enabled)
                    MessageWin.Warning(Messages.MSG_DM2012Warning);
            }
            else if (radioIndex == 2)
            {
                this.xtraTabControlDM.SelectedTabPage = this.xtraTabPageNONE;
                Project.Incentives.CurIncDM = IncentivesDM.NONE;
                InitIncentives_NONE();
            }

			// Loading runs only after a real change, once CurIncDM and the controls are set for
			// the new scheme.
			if (isDifferent)
				this.LoadIncentives();

			CheckCompatibilityOption();

			if (isDifferent)
				UpdateIncentiveRates();
		}

		/// <summary>
		/// Runs before the new date is accepted. The value is parsed with the current culture and,
		/// failing that, with the invariant one. A null value or a failed round-trip parse cancels
		/// the edit. If the date falls under the other decree, neither being NONE, the user
		/// confirms the switch or the edit is cancelled.
		/// </summary>
		private void dateEditStartExertionDate_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// If both parses fail, dateTime ends as DateTime.MinValue from the failed TryParse,
			// not as Now.
			DateTime dateTime = DateTime.Now;

            if (e.NewValue != null)
            {
                try
                {
                    dateTime = DateTime.Parse(e.NewValue.ToString());
                }
                catch (Exception)
                {
                    DateTime.TryParse(e.NewValue.ToString(), CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None, out dateTime);
                }

                if (DateTime.TryParse(dateTime.ToString(), out dateTime))
                {
                    IncentivesDM dmDate = PVIncentives.IncentivesDMByDate(dateTime);
                    // For example, with DM_2011 active and a date that IncentivesDMByDate maps to
                    // DM_2012, the question appears. A date that maps to NONE never asks.
                    if (this.Enabled && (Project.Incentives.CurIncDM != IncentivesDM.NONE) && (dmDate != IncentivesDM.NONE) && (Project.Incentives.CurIncDM != dmDate))
                    {
                        if (MessageWin.Confirm(Messages.QUESTION_ModifyDMIncentives))
                        {
                            // The radio is moved with the control disabled, so
                            // radioGroupDM_SelectedIndexChanged switches the scheme without asking
                            // the same question twice.
                            this.Enabled = false;
                            if (dmDate == IncentivesDM.DM_2011)
                                this.radioGroupDM.SelectedIndex = 0;
                            else if (dmDate == IncentivesDM.DM_2012)
                                this.radioGroupDM.SelectedIndex = 1;
                            else
                                this.radioGroupDM.SelectedIndex = 2;
                            this.Enabled = true;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }

                    // With the control enabled again, the warning appears here after an accepted
                    // switch to DM_2012, and on any accepted date edit while DM_2012 is active.
                    if (this.Enabled && (Project.Incentives.CurIncDM == IncentivesDM.DM_2012))
                        MessageWin.Warning(Messages.MSG_DM2012Warning);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
		}        

		private void checkEditRate_CheckedChanged(object sender, EventArgs e)
		{
			CheckEdit check = (CheckEdit)sender;

			// The handler is shared by three boxes and tells them apart by sender; each NONE rate
			// box is editable only while its own box is checked.
			if (check == this.checkEditRateProduction)
				this.textEditRateProductionNone.Enabled = check.Checked;
			else if (check == this.checkEditRateToNet)
				this.textEditRateToNetNone.Enabled = check.Checked;
			else if (check == this.checkEditRateSelfConsuming)
				this.textEditRateSelfConsumingNone.Enabled = check.Checked;
		}

        private void checkEditComponentsUEAndAmiantus_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Enabled && (Project.Incentives.CurIncDM == IncentivesDM.DM_2012))
            {
                // The two boxes together select one of four bonus types: EU only gives
                // EuroProduction, asbestos only AmiantusReplace, both EuroAndAmiantus, and neither
                // None. This is skipped while the control is disabled, so changes made in code do
                // not write BonusType.
                if (this.checkEditComponentsUE.Checked && (this.checkEditReplaceEternit.Checked == false))
                    Project.Incentives.BonusType = BonusTypology.EuroProduction;
                else if ((this.checkEditComponentsUE.Checked == false) && this.checkEditReplaceEternit.Checked)
                    Project.Incentives.BonusType = BonusTypology.AmiantusReplace;
                else if (this.checkEditComponentsUE.Checked && this.checkEditReplaceEternit.Checked)
                    Project.Incentives.BonusType = BonusTypology.EuroAndAmiantus;
                else
                    Project.Incentives.BonusType = BonusTypology.None;

                this.UpdateIncentiveRates();
            }
        }

		private void checkEditReduction_CheckedChanged(object sender, EventArgs e)
		{
            // RateReduction is stored only under DM_2012 with the control enabled. Unchecks made
            // while switching schemes with the control disabled therefore leave it unchanged.
            if (this.Enabled && Project.Incentives.CurIncDM == IncentivesDM.DM_2012)
            {
                Project.Incentives.RateReduction = checkEditReduction.Checked;
                UpdateIncentiveRates();
            }			
		}

		private void dateEditStartExertionDate_EditValueChanged(object sender, EventArgs e)
		{
			// This runs only for an edit the Changing handler did not cancel. The date goes to
			// both the project properties and the incentives before the rates are refreshed.
			Project.Properties.StartExertionDate = this.dateEditStartExertionDate.DateTime;
			Project.Incentives.StartExertionDate = this.dateEditStartExertionDate.DateTime;
			UpdateIncentiveRates();
		}

		private void comboBoxEditSemester_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (((comboBoxEditSemester.SelectedIndex != -1) && (Project.Incentives.CurIncDM == IncentivesDM.DM_2012)))
            {
				// Stores the 1-based semester and then reloads the data, because the rates depend
				// on the semester's data.
				Project.Incentives.Semester = comboBoxEditSemester.SelectedIndex + 1;
				LoadIncentives();
				UpdateIncentiveRates();
			}
		}

        private void checkEditEnableSalesContract_CheckedChanged(object sender, EventArgs e)
        {
            // Outside NONE this box has no effect. Under NONE, unchecking it forces a Sales
            // contract and locks the contract combo.
            if (Project.Incentives.CurIncDM == IncentivesDM.NONE)
            {
                if (!checkEditEnableSalesContract.Checked)
                {
                    Project.Incentives.ContractType = NetContract.Sales;                    
                }
                comboBoxEditContract.Enabled = checkEditEnableSalesContract.Checked;                
            }
        }

        private void EnableIncentivesControl(bool enable)
        {
            // Enabling selects the first contract and leaves the system type selection as it is.
            // Disabling clears both selections and disables the incentive editors, including the
            // whole DM tab control.
            this.comboBoxEditContract.SelectedIndex = (enable ? 0 : -1);
            this.comboBoxEditContract.Enabled = enable;

            if (!enable)
                this.comboBoxEditSystemType.SelectedIndex = (enable ? 0 : -1);

            this.comboBoxEditSystemType.Enabled = enable;
            this.simpleButtonRates.Enabled = enable;
            this.xtraTabControlDM.Enabled = enable;

            this.checkEditEfficiencyBonus.Enabled = enable;
            this.groupBoxEfficiencyBonus.Enabled= enable;

            this.textEditRateTotal.Enabled = enable;
        }

		#endregion Fine eventi del gestore degli incentivi
	}
}
