using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using TalsaFen.Windows;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Controls
{
	/// <summary>
	/// List of the most recent projects on the start page, newest first, from the MostRecent
	/// table of the user database. A double click or Enter opens the project (OpenProject event),
	/// Delete takes it off the list.
	/// </summary>
	public class MostRecentControl : UserControl
	{
		const int MAX_SHOWN = 20;

		private PVApplication app = null;
		private ListView listView;

		public event MostRecentProjectCallback OpenProject;

		public MostRecentControl()
		{
			listView = new ListView();
			listView.Dock = DockStyle.Fill;
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.MultiSelect = false;
			listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			listView.Columns.Add("Progetti recenti", 260);
			listView.Columns.Add("Descrizione", 220);
			listView.Columns.Add("Ultima modifica", 140);
			listView.ItemActivate += new EventHandler(listView_ItemActivate);
			listView.KeyDown += new KeyEventHandler(listView_KeyDown);
			Controls.Add(listView);
		}

		public PVApplication App
		{
			get { return app; }
			set { app = value; }
		}

		/// <summary>
		/// Reads the list again from the user database of the application.
		/// </summary>
		public void UpdateList(PVApplication app)
		{
			this.app = app;
			MostRecent mostRecent = new MostRecent(app.DbUserDataPath);
			ArrayList files = mostRecent.RecentProjectFileName();
			ArrayList descriptions = mostRecent.RecentDescription();
			ArrayList lastModified = mostRecent.RecentLastModified();
			mostRecent.Close();

			listView.BeginUpdate();
			listView.Items.Clear();
			for (int i = files.Count - 1; i >= 0 && listView.Items.Count < MAX_SHOWN; i--)
			{
				string fName = (string)files[i];
				ListViewItem item = new ListViewItem(Path.GetFileName(fName));
				item.SubItems.Add(Convert.ToString(descriptions[i]));
				item.SubItems.Add(Convert.ToString(lastModified[i]));
				item.Tag = fName;
				item.ToolTipText = fName;
				listView.Items.Add(item);
			}
			listView.EndUpdate();
		}

		/// <summary>
		/// Asks to take off the list the shown projects whose file no longer exists.
		/// </summary>
		public void CheckMostRecentFiles(PVApplication app)
		{
			MostRecent mostRecent = new MostRecent(app.DbUserDataPath);
			mostRecent.CheckMostRecent(MAX_SHOWN);
			mostRecent.Close();
			UpdateList(app);
		}

		/// <summary>
		/// Opens the newest project of the list.
		/// </summary>
		public void OpenLast()
		{
			if (listView.Items.Count > 0)
				Open((string)listView.Items[0].Tag);
		}

		private void Open(string fName)
		{
			if (OpenProject != null)
				OpenProject(fName);
		}

		private void listView_ItemActivate(object sender, EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
				Open((string)listView.SelectedItems[0].Tag);
		}

		private void listView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && listView.SelectedItems.Count > 0 && app != null)
			{
				if (MessageWin.Confirm(Messages.QUESTION_RemoveMostRecentProject))
				{
					MostRecent mostRecent = new MostRecent(app.DbUserDataPath);
					mostRecent.RemoveMostRecent((string)listView.SelectedItems[0].Tag);
					mostRecent.Close();
					UpdateList(app);
				}
			}
		}
	}
}
