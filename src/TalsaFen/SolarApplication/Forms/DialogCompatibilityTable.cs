/*
 * Hosts a compatibility schema between an inverter and a module inside panelBack. Either part
 * passed as null can be picked through its select button. The button opens the application's
 * inverter or module dialog, hands the choice to the schema control and restarts it. Callers read
 * SelectedFieldSize after the dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Forms
{
	public partial class DialogCompatibilityTable : BaseDialog
	{
		CompatibilitySchemaControl compatibilityControl = null;
		PVApplication App = null;

		public DialogCompatibilityTable(PVApplication app, PVInverterFeature i, PVModuleFeature m, 
			Solar.InverterPowerDimensioningRange dr, PVSystem sys)
			: base()
		{
			App = app;
		
			InitializeComponent();

			// A select button is shown only for a part passed as null, so a supplied inverter or
			// module stays fixed.
			simpleButtonInverterModify.Visible = i == null;
			simpleButtonModuleModify.Visible = m == null;

			textEditInverter.Text = i == null ? "" : i.Label.ToString();
			textEditModule.Text = m == null ? "" : m.Label.ToString();
		
			// Created after InitializeComponent so that panelBack exists when the control attaches
			// to it.
			compatibilityControl = new CompatibilitySchemaControl(i, m, dr, sys);
			
			compatibilityControl.SetParentPanel(panelBack);
		}

		public Solar.PVFieldSize SelectedFieldSize
		{
			get
			{
				return compatibilityControl.SelectedFieldSize;
			}
		}

		public bool ShowButtons
		{
			set
			{
				panelControlButtons.Visible = value;
			}
		}

		private void simpleButtonInverterModify_Click(object sender, EventArgs e)
		{
			if (App.InverterDialog.ShowDialog() == DialogResult.OK)
			{
				// Restart follows the assignment so the schema is rebuilt with the new inverter;
				// cancelling the picker changes nothing.
				compatibilityControl.Inverter = App.InverterDialog.SelectedInverter;
				compatibilityControl.Restart();

				textEditInverter.Text = App.InverterDialog.SelectedInverter.Label.ToString();
			}
		}
		private void simpleButtonModuleModify_Click(object sender, EventArgs e)
		{
			if (App.ModuleDialog.ShowDialog() == DialogResult.OK)
			{
				compatibilityControl.Module = App.ModuleDialog.SelectedModule;
				compatibilityControl.Restart();

				textEditModule.Text = App.ModuleDialog.SelectedModule.Label.ToString();
			}
		}
	}
}
