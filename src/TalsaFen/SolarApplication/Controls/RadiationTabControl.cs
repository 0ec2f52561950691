/*
 * Shows one site's solar data: a monthly radiation grid, yearly totals, coordinates, temperature
 * editors bound to the site, a radiation chart and a sun-path chart. Setting CurrentSite is the
 * only refresh path; it refills every control and hands the site to the chart series. The unit
 * radio buttons and the two near-location combos react by reassigning CurrentSite, so a redraw
 * always runs through that setter. canLockNearLocations stays false during a refresh so the combo
 * guard in comboBoxNearLocation_EditValueChanging does not cancel values the setter itself writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalsaFen.Solar.Radiaction;
using TalsaFen.SolarApplication.Application;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;

namespace TalsaFen.SolarApplication.Controls
{
	public partial class RadiationTabControl : UserControl
	{
		private PVApplication App;
		private Site curSite = null;
		/// <summary>
		/// Set false at the start of each refresh and true at its end; while it is false,
		/// comboBoxNearLocation_EditValueChanging lets any value through.
		/// </summary>
		private bool canLockNearLocations = false;
		/// <summary>
		/// Built with no site; the CurrentSite setter copies each new non-null site into its Site
		/// property.
		/// </summary>
		private SiteRadiaction calc = new SiteRadiaction((Site)null);
		/// <summary>
		/// One grid row. Values are stored as strings, and the setter parses them back with
		/// double.Parse to build the year row.
		/// </summary>
		private class RecordRadiation
		{
			private string monthGlobal;
			private string monthDiffuse;
			private string month;

			public RecordRadiation(string month)
			{
				this.month = month;
			}

			public string Month
			{
				get { return month; }
				set { month = value; }
			}

			public string Global
			{
				get { return monthGlobal; }
				set { monthGlobal = value; }
			}

			public string Diffuse
			{
				get { return monthDiffuse; }
				set { monthDiffuse = value; }
			}

		}
		#region Radiation Atribute
		/// <summary>
		/// Holds 13 rows: indices 0 to 11 are January to December and index 12 is the year row. The
		/// setter finds rows by position, so this order must not change.
		/// </summary>
		System.Collections.ArrayList radiactionTable = new System.Collections.ArrayList();
		#endregion
		#region Radiation serie
		GraphControl GraphRad;
		private SerieRadiationSite<ChartControl> RadDirect;
		private SerieRadiationSite<ChartControl> RadDiffuse;
		#endregion

		#region SunPosition Attribute
		GraphControl GraphSunPos;
		private SerieSunPositionSite<ChartControl> June21;
		private SerieSunPositionSite<ChartControl> March21;
		private SerieSunPositionSite<ChartControl> December21;

		#endregion
		/// <summary>
		/// When edit is false the temperature editors are read-only. The chart series are created
		/// with a null site and get data only once CurrentSite is assigned.
		/// </summary>
		public RadiationTabControl(PVApplication app, bool edit)
		{
			App = app;

			InitializeComponent();

			//the spinEdits of temperature are editable only in edit mode
			spinEditTmax.Properties.ReadOnly = !edit;
			spinEditTmin.Properties.ReadOnly = !edit;

			//the datasource of RadiactionTable
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_January));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_February));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_March));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_April));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_May));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_June));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_July));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_August));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_September));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_October));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_November));
			radiactionTable.Add(new RecordRadiation(Messages.TEXT_December));
		    radiactionTable.Add(new RecordRadiation(Messages.TEXT_Year));
			gridControlRadiations.DataSource = radiactionTable;

			// Columns 0 to 2 are captioned as month, global and diffuse.
			gridViewRadiation.Columns[0].Caption = Messages.TEXT_Month;
			gridViewRadiation.Columns[1].Caption = Messages.TEXT_Global;
			gridViewRadiation.Columns[2].Caption = Messages.TEXT_Diffuse;

			//the label
			this.labelLocation.Text = "";

			#region Radiaction chart
			GraphRad = new GraphControl(panelGraph);
			GraphRad.Maker.AxisXTitle = Messages.TEXT_Month;
			GraphRad.Maker.AxisYTitle = Messages.TEXT_Radiaction;
			GraphRad.Maker.ShowLegend = true;


			// Both radiation series draw on the same chart maker. TypeOut is set on each refresh
			// to match the chosen unit.
			RadDirect = new SerieRadiationSite<ChartControl>(null, RadiationType.Direct, GraphRad.Maker);
			RadDirect.Name = Messages.TEXT_Direct_m;

			RadDiffuse = new SerieRadiationSite<ChartControl>(null, RadiationType.Diffuse, GraphRad.Maker);
			RadDiffuse.Name = Messages.TEXT_Diffuse_m;

			#endregion

			#region SunPosition chart
			GraphSunPos = new GraphControl(panelSunPos);
			GraphSunPos.Maker.AxisXTitle = Messages.TEXT_Azimuth + " [°]";
			GraphSunPos.Maker.AxisYTitle = Messages.TEXT_Elevation + " [°]";
			GraphSunPos.Maker.ShowLegend = true;

			June21 = new SerieSunPositionSite<ChartControl>(null, 21, 6, GraphSunPos.Maker);
			June21.Name = Messages.TEXT_Day_21June;

			March21 = new SerieSunPositionSite<ChartControl>(null, 21, 3, GraphSunPos.Maker);
			March21.Name = Messages.TEXT_Day_20March;

			December21 = new SerieSunPositionSite<ChartControl>(null, 21, 12, GraphSunPos.Maker);
			December21.Name = Messages.TEXT_Day_21December;
			#endregion

		}
		/// <summary>
		/// A null panel hides the control and detaches it. Otherwise the control fills the given
		/// panel and is shown.
		/// </summary>
		public void SetParentPanel(Panel panel)
		{
			if (panel != null)
			{
				Parent = panel;
				Dock = DockStyle.Fill;
				Visible = true;
			}
			else
			{
				Visible = false;
				Parent = null;
			}
		}
		public DevExpress.XtraTab.TabHeaderLocation HeaderLocation
		{
			set
			{
				xtraTabControlRad.HeaderLocation = value;
			}
		}
		/// <summary>
		/// A null value is stored, but nothing else changes, so the controls keep showing the
		/// previous site.
		/// </summary>
		public Site CurrentSite
		{
			get
			{
				return curSite;
			}
			set
			{
				curSite = value;
				if (curSite != null)
				{
					canLockNearLocations = false;
					calc.Site = curSite;
					// The old binding is removed first, because WinForms throws when a second
					// binding targets the same property. This assumes the EditValue binding is the
					// only one in the collection.
					if (spinEditTmax.DataBindings.Count > 0)
					{
						spinEditTmax.DataBindings.RemoveAt(0);
					}
					spinEditTmax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", curSite, "TMax"));
					if (spinEditTmin.DataBindings.Count > 0)
					{
						spinEditTmin.DataBindings.RemoveAt(0);
					}
					spinEditTmin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", curSite, "TMin"));

					try
					{
						int i;

						gridViewRadiation.BeginUpdate();

						// i is the month number (1 to 12) and the row index is i - 1. In monthly
						// mode the daily value is multiplied by MonthDays(i). For example, 5.2
						// becomes 161.2 if MonthDays returns 31.
						for (i = 1; i <= 12; i++)
						{
							RecordRadiation record = (RecordRadiation)radiactionTable[i - 1];

							if (radioButtonKWhMonth.Checked)
							{
								double val = curSite.MonthGlobalRadiaction(i) * TalsaFen.Solar.Radiaction.SolarIncidence.MonthDays(i);
								record.Global = val.ToString();
								val = curSite.MonthDiffuseRadiaction(i) * TalsaFen.Solar.Radiaction.SolarIncidence.MonthDays(i);
								record.Diffuse = val.ToString();
							}
							else
							{
								record.Global = curSite.MonthGlobalRadiaction(i).ToString();
								record.Diffuse = curSite.MonthDiffuseRadiaction(i).ToString();
							}
								
						}

						// The year row is the mean of the twelve rows, rounded to 2 decimals, in
						// both units. For example, monthly globals summing to 60 give 5.
						RecordRadiation record1 = (RecordRadiation)radiactionTable[12];

						double tempAcum = 0;
						double tempAcum2 = 0;
						for (int i1 = 0; i1 < 12; i1++)
						{
							RecordRadiation record2 = (RecordRadiation)radiactionTable[i1];
							tempAcum = tempAcum + double.Parse(record2.Global);
							tempAcum2 = tempAcum2 + double.Parse(record2.Diffuse);
						}

						record1.Global = Math.Round((tempAcum / 12), 2).ToString();
						record1.Diffuse = Math.Round((tempAcum2 / 12), 2).ToString();

					}
					finally
					{
						// Runs in finally, so a parse failure above cannot leave the grid stuck in
						// update mode.
						gridViewRadiation.EndUpdate();
					}

					this.labelLocation.Text = curSite.LocationName.ToUpper();
					textEditLatitude.EditValue = Math.Round(curSite.Latitude, 3).ToString();
					textEditLongitude.EditValue = Math.Round(curSite.Longitude, 3).ToString();
					textEditHeight.EditValue = curSite.Height.ToString();
					textEditGlobal.EditValue = curSite.YearGlobal.ToString();
					textEditDiffuse.EditValue = curSite.YearDiffuse.ToString();
					textEditDirect.EditValue = curSite.YearDirect.ToString();
					textEditTableSource.EditValue = curSite.TableName;
					// The near-location group is shown only for sites built from different sites.
					groupBoxRefLocation.Visible = curSite.IsFromDifferentSites;
					comboBoxFirstNearLocation.EditValue = curSite.FirstDifferentSite;
					comboBoxSecondNearLocation.EditValue = curSite.SecondDifferentSite;
					// If the database has no current table (an empty string), the site's own table
					// is selected first. Both combos then get the same list of 10 near sites.
					if (curSite.IsFromDifferentSites && curSite.TableName != "")
					{
						if (App.RadiactionsDB.GetCurrentRadiactionTable() == "")
						{
							App.RadiactionsDB.SetRadiactionTable(curSite.TableName);
						}
						UnknownSite aux = new UnknownSite(curSite.LocationName, App.RadiactionsDB.GetCurrentRadiactionTable(), App.RadiactionsDB);
						System.Collections.ArrayList nearUnknowSites = aux.NearSites(10);
						comboBoxFirstNearLocation.Properties.Items.Clear();
						comboBoxFirstNearLocation.Properties.Items.AddRange(nearUnknowSites);
						comboBoxSecondNearLocation.Properties.Items.Clear();
						comboBoxSecondNearLocation.Properties.Items.AddRange(nearUnknowSites);
						
					}
					// TMin and TMax both being 0 is treated as missing temperature data: the
					// warning icon appears and both editors turn pale.
					if (curSite.TMin == 0 && curSite.TMax == 0)
					{
						spinEditTmax.EditValue = 0;
						spinEditTmin.EditValue = 0;
						pictureEditTempWarning.Visible = true;
						spinEditTmax.BackColor = Color.PaleGoldenrod;
						spinEditTmin.BackColor = Color.PaleGoldenrod;

					}
					else
					{
						pictureEditTempWarning.Visible = false;
						spinEditTmax.BackColor = Color.White;
						spinEditTmin.BackColor = Color.White;
					}

					// TypeOut 0 is used with the per-day unit and 1 with the per-month unit. The
					// chart title and Y axis follow the same choice.
					if (radioButtonKWhDay.Checked)
					{
						GraphRad.Maker.Title = Messages.TEXT_RadiactionMedDay + " - " + curSite.LocationName.ToUpper();
						GraphRad.Maker.AxisYTitle = Messages.TEXT_RadiactionKWhDay;
						RadDiffuse.TypeOut = 0;
						RadDirect.TypeOut = 0;
					}
					else
					{
						GraphRad.Maker.Title = Messages.TEXT_RadiactionMedMonth + " - " + curSite.LocationName.ToUpper();
						GraphRad.Maker.AxisYTitle = Messages.TEXT_RadiactionKWhMonth;
						RadDiffuse.TypeOut = 1;
						RadDirect.TypeOut = 1;
					}
					RadDiffuse.CurrentSite = curSite;
					RadDirect.CurrentSite = curSite;

                    GraphSunPos.Maker.Title = Messages.TEXT_SolarOrbit + " - " + curSite.LocationName.ToUpper();
					June21.CurrentSite = curSite;
					March21.CurrentSite = curSite;
					December21.CurrentSite = curSite;
					// The guard against duplicate near locations switches on only after the combos
					// have been refilled.
					canLockNearLocations = true;
				}
			}
		}
        #region EventHandlers

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being unchecked. Each
        /// call rebuilds the display in the unit now selected.
        /// </summary>
        private void radioButtonUnit_CheckedChanged(object sender, EventArgs e)
		{
			CurrentSite = curSite;
		}

		/// <summary>
		/// Runs only when the picked name differs from the stored first site. It builds an
		/// UnknownSite from the new first site and the existing second one, passes curSite with its
		/// country, table and measure to Assign, then reassigns CurrentSite to redraw.
		/// </summary>
		private void comboBoxFirstNearLocation_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (curSite != null && curSite.FirstDifferentSite != comboBoxFirstNearLocation.Text)
			{
				UnknownSite site = new UnknownSite(curSite.LocationName, App.RadiactionsDB.GetCurrentRadiactionTable(), App.RadiactionsDB, comboBoxFirstNearLocation.Text, curSite.SecondDifferentSite);
				site.Assign(curSite, curSite.LocationCountry, curSite.TableName, curSite.Measure);
				CurrentSite = curSite;
			}
		}
		/// <summary>
		/// Mirrors the first-combo handler: the existing first site is kept and the newly picked
		/// second site is used.
		/// </summary>
		private void comboBoxSecondNearLocation_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (curSite != null && curSite.SecondDifferentSite != comboBoxSecondNearLocation.Text)
			{
				UnknownSite site = new UnknownSite(curSite.LocationName, App.RadiactionsDB.GetCurrentRadiactionTable(), App.RadiactionsDB, curSite.FirstDifferentSite, comboBoxSecondNearLocation.Text);
				site.Assign(curSite, curSite.LocationCountry, curSite.TableName, curSite.Measure);
				CurrentSite = curSite;
			}
		}
		/// <summary>
		/// Once the lock is on, this cancels changing either combo to a name already stored as the
		/// first or second near site. It applies only when both the old and new values are
		/// non-null.
		/// </summary>
		private void comboBoxNearLocation_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (e.OldValue != null && e.NewValue != null && canLockNearLocations)
			{
				if (e.NewValue.ToString() == curSite.FirstDifferentSite || e.NewValue.ToString() == curSite.SecondDifferentSite)
				{
					e.Cancel = true;
				}
			}
		}
        #endregion
	}
}
