using System;

namespace PVDesign
{
	static class Program
	{
		/// <summary>
		/// Start of the program: the main window builds the application object itself when it
		/// loads.
		/// </summary>
		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			SplashScreen splash = new SplashScreen(false);
			System.Windows.Forms.Application.Run(new MainApplicationWindow(splash));
		}
	}
}
