using System;
using System.Drawing;
using System.Windows.Forms;
using TalsaFen.Utilities;
using TalsaFen.SolarApplication.Application;

namespace PVDesign
{
	/// <summary>
	/// Tells that a newer version of the program is available, with its link; the shown version
	/// is stored as the last one advised.
	/// </summary>
	public class DialogUpdate : Form
	{
		private PVApplication app;
		private UpdateCheck.UpdateCheckData data;

		public DialogUpdate(PVApplication app, UpdateCheck.UpdateCheckData data)
		{
			this.app = app;
			this.data = data;

			Text = app.ApplicationName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 140);

			Label labelInfo = new Label();
			// The release in parentheses is added only when DataRelease is not empty.
			labelInfo.Text = "È disponibile la versione " + data.Version + " di " + app.ApplicationName +
				(data.DataRelease != "" ? " (" + data.DataRelease + ")" : "") + ".";
			labelInfo.SetBounds(12, 12, 396, 40);

			LinkLabel linkUpdate = new LinkLabel();
			linkUpdate.Text = data.HttpLink;
			linkUpdate.SetBounds(12, 60, 396, 20);
			linkUpdate.LinkClicked += new LinkLabelLinkClickedEventHandler(linkUpdate_LinkClicked);

			Button buttonOk = new Button();
			buttonOk.Text = "&Ok";
			buttonOk.DialogResult = DialogResult.OK;
			buttonOk.SetBounds(333, 102, 75, 26);

			Controls.AddRange(new Control[] { labelInfo, linkUpdate, buttonOk });
			// Enter and Esc both close with DialogResult.OK.
			AcceptButton = buttonOk;
			CancelButton = buttonOk;
			FormClosed += new FormClosedEventHandler(DialogUpdate_FormClosed);
		}

		private void linkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Any failure opening the link is ignored and the dialog stays open.
			try
			{
				System.Diagnostics.Process.Start(data.HttpLink);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs however the window closes, whether by OK, Esc or the close box, so the shown
		/// version is always stored as the last one advised.
		/// </summary>
		private void DialogUpdate_FormClosed(object sender, FormClosedEventArgs e)
		{
			new Registry(app).LastAdvisedUpdate = data.Version;
		}
	}
}
