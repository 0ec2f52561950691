using System.Drawing;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application.PVDesign;

namespace PVDesign
{
	/// <summary>
	/// "About" window: name, version and licence key of the program.
	/// </summary>
	public class About : Form
	{
		public About(PVDesignApplication app)
		{
			Text = "Informazioni su " + app.ApplicationName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(380, 150);

			Label labelName = new Label();
			labelName.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
			labelName.Text = app.ApplicationName;
			labelName.SetBounds(12, 12, 356, 26);

			Label labelVersion = new Label();
			labelVersion.Text = "Versione " + app.FullVersion;
			labelVersion.SetBounds(12, 44, 356, 20);

			Label labelKey = new Label();
			// With no key the label stays, empty, keeping the layout fixed.
			labelKey.Text = app.ApplicationKey != "" ? "Chiave " + app.ApplicationKey : "";
			labelKey.SetBounds(12, 68, 356, 20);

			Button buttonOk = new Button();
			buttonOk.Text = "&Ok";
			buttonOk.DialogResult = DialogResult.OK;
			buttonOk.SetBounds(293, 112, 75, 26);

			Controls.AddRange(new Control[] { labelName, labelVersion, labelKey, buttonOk });
			// OK is both accept and cancel button, so Enter and Esc each close the window with
			// DialogResult.OK.
			AcceptButton = buttonOk;
			CancelButton = buttonOk;
		}
	}
}
