/*
 * Builds a small borderless window centred on screen that shows the application name in large bold
 * type and stays out of the taskbar. MakeSplashScreen creates and shows the window, and
 * CloseSplashScreen closes and disposes that same window, so it needs MakeSplashScreen to have run
 * first.
 */
using System.Drawing;
using System.Windows.Forms;
using TalsaFen.Windows;
using TalsaFen.SolarApplication.Application.PVDesign;

namespace PVDesign
{
	/// <summary>
	/// Splash window of the program, shown on the splash thread of SplashScreenBase while the
	/// program starts, until Close.
	/// </summary>
	public class SplashScreen : SplashScreenBase
	{
		/// <summary>
		/// Set by MakeSplashScreen and used by CloseSplashScreen, so both overrides work on the
		/// same window.
		/// </summary>
		private Form splashForm;

		public SplashScreen(bool start) : base(start)
		{
		}

		public override void MakeSplashScreen()
		{
			splashForm = new Form();
			splashForm.FormBorderStyle = FormBorderStyle.None;
			splashForm.StartPosition = FormStartPosition.CenterScreen;
			splashForm.ShowInTaskbar = false;
			splashForm.Size = new Size(400, 120);
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Font = new Font(FontFamily.GenericSansSerif, 16F, FontStyle.Bold);
			label.Text = PVDesignApplication.PVAPPLICATIONNAME;
			splashForm.Controls.Add(label);
			// Show returns at once instead of waiting for the window to close.
			splashForm.Show();
		}

		public override void CloseSplashScreen()
		{
			splashForm.Close();
			splashForm.Dispose();
		}
	}
}
