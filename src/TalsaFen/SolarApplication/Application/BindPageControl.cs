/*
 * Hosts one page user control inside a panel and forwards page calls to it. Assigning PageControl
 * docks the control to fill the panel and shows it, and Unbind hides and detaches it. PageCommand
 * and PageUpdate call public methods of the same name found by reflection, so any control type
 * that declares them takes part.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TalsaFen.Solar;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.SolarApplication.Properties;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Application
{
	public class BindPageControl
	{
		UserControl lPageControl;
		Panel lPanel;

		public BindPageControl(UserControl c, Panel p)
		{
			// The panel must be stored before PageControl is set, because the setter parents the
			// control to lPanel.
			lPanel = p;
			PageControl = c;
		}

		public UserControl PageControl
		{
			get { return lPageControl; }
			set
			{
				lPageControl = value; 
				if (lPageControl != null)
				{
					lPageControl.Parent = lPanel;
					lPageControl.Dock = DockStyle.Fill;
					lPageControl.Visible = true;
				}
			}
		}

		/// <summary>
		/// Keeps the reference after detaching, so later PageCommand, PageUpdate or PageClose calls
		/// still reach the control.
		/// </summary>
		public void Unbind()
		{
			if (lPageControl != null)
			{
				String typename = lPageControl.GetType().Name;
				lPageControl.Visible = false;
				lPageControl.Parent = null;
			}
		}

		/// <summary>
		/// Returns true whenever a public PageCommand method was found and invoked, whatever that
		/// method itself returns.
		/// </summary>
		public bool PageCommand(string cmd)
		{
			bool result = false;

			if (lPageControl != null)
			{
				// find the PageCommand function
				Type t = lPageControl.GetType();
				MethodInfo[] mi = t.GetMethods();
				MethodInfo f = t.GetMethod("PageCommand");

				// invoke the PageCommand
				if (f != null)
				{
					Object[] oo = new Object[] { cmd };
					object pc = f.Invoke(lPageControl, oo);
					result = true;
				}

			}
			return result;
		}

		public void PageUpdate()
		{
			if (lPageControl != null)
			{
				DateTime st = DateTime.Now;

				// find the PageUpdate function
				Type t = lPageControl.GetType();
				MethodInfo[] mi = t.GetMethods();
				MethodInfo f = t.GetMethod("PageUpdate");

				// invoke the PageUpdate
				if (f != null)
					f.Invoke(lPageControl, null);

				double ms = DateTime.Now.Subtract(st).TotalMilliseconds;
			}
		}

		public void PageClose()
		{
			if (lPageControl != null)
			{
				string classname = lPageControl.GetType().Name;

				if (classname == "LayoutCADPageControl")
					(lPageControl as LayoutCADPageControl).PageClose();
				else if (classname == "ElectricCADPageControl")
					(lPageControl as ElectricCADPageControl).PageClose();
			}
		}
	}
}
