using System;
using System.Windows.Forms;

namespace TalsaFen.SolarApplication.Reports
{
	/// <summary>
	/// Small progress window: a message over a bar running from min to max.
	/// </summary>
	public class ProgressWin : Form
	{
		private Label labelMessage;
		private ProgressBar progressBar;

		public ProgressWin(int min, int max)
		{
			InitializeComponent();
			progressBar.Minimum = min;
			// An empty range (max below min) keeps a bar of one step.
			progressBar.Maximum = Math.Max(min, max);
		}

		public string Message
		{
			get { return labelMessage.Text; }
			set { labelMessage.Text = value; labelMessage.Refresh(); }
		}

		public int ProgressValue
		{
			get { return progressBar.Value; }
			set { progressBar.Value = Math.Min(Math.Max(value, progressBar.Minimum), progressBar.Maximum); progressBar.Refresh(); }
		}

		private void InitializeComponent()
		{
			this.labelMessage = new Label();
			this.progressBar = new ProgressBar();
			this.SuspendLayout();
			this.labelMessage.SetBounds(12, 12, 336, 20);
			this.progressBar.SetBounds(12, 40, 336, 20);
			this.ClientSize = new System.Drawing.Size(360, 72);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
