/*
 * Reads PVGIS radiation exports into a Site. The base class holds the source label and the Site
 * instance that importers fill, and the PVGIS importer overrides both Import entry points. Each
 * entry point turns its input into a list of lines and hands it to ImportPVGISData with a mode
 * flag. That method finds the header row holding the Hh and D/G columns, reads the thirteen rows
 * below it as monthly global and diffuse values, then parses latitude and longitude from fixed
 * rows whose layout depends on the mode. Parse problems are caught and reported as a false return.
 */
using System;
using System.Collections;
using TalsaFen.Utilities;

namespace TalsaFen.Solar.Radiaction
{
	/// <summary>
	/// Summary description for Import_Radiactions.
	/// </summary>
	public class ImportRadiactions
	{
		/// <summary>Label of radiactions source</summary>
		public static string Radiactions_Source_PVGIS = "PVGIS";
		/// <summary>Label of radiactions source</summary>
		public static string Radiactions_Source_NASA = "NASA";
        /// <summary>Label of radiactions source</summary>
        public static string Radiactions_Source_Meteonorm = "Meteonorm";
		/// <summary>Label of radiactions source</summary>
		public static string Radiactions_Source_RETScreen = "RETScreen";
        /// <summary>Label of radiactions source</summary>
        public static string Radiactions_Source_HelioClim = "HelioClim";
		/// <summary>Source data description</summary>
		protected string Description;
		/// <summary>Internal site</summary>
		protected Site CurSite = new Site();		

		/// <summary>Normal constructor</summary>
		public ImportRadiactions(string desc)
		{
			// ImportPVGISData copies this label into the Site's SourceData.
			Description = desc;
		}

		/// <summary>Imported site</summary>
		public Site ImportedSite
		{
			// Returns the same Site instance the importer writes to, so it also holds any values
			// stored before a failed import returned false.
			get { return CurSite; }
		}

		/// <summary>Import radiactions data from input string</summary>
		public virtual bool Import(string bufferData) { return false; }
		/// <summary>Import radiactions data from input list</summary>
		public virtual bool Import(ArrayList listData) { return false; }
	}

	/// <summary>Import from PVGIS site.</summary>
	public class ImportRadiactionsPVGIS : ImportRadiactions
	{
		/// <summary>Line Geographics file PVGIS</summary>
		private static int ROW_Geographics_Clip = 2;
		/// <summary>Line Latitude file PVGIS</summary>
		private static int ROW_Latitude_File    = 0;
		/// <summary>Line Longitude file PVGIS</summary>
		private static int ROW_Longitude_File   = 1;
		/// <summary>String identify Hglobal file PVGIS</summary>
		private static string TAG_HGLOBAL       = "Hh";
		/// <summary>String identify Diffuse file PVGIS</summary>
		private static string TAG_DG            = "D/G";

		/// <summary>Normal constructor</summary>
		public ImportRadiactionsPVGIS() : base(Radiactions_Source_PVGIS)
		{ }

		/// <summary>Remove white space</summary>
		public static string StripWhiteSpace( string s )
		{
			// Collapses each run of whitespace to its first character, kept as is: "a  \t b"
			// becomes "a b", while a run that starts with a tab leaves a single tab.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			bool lastSpace = false;
			
			foreach( char c in s )
			{
				if( ! char.IsWhiteSpace( c ) || ! lastSpace )
				{
					sb.Append( c );
					lastSpace = char.IsWhiteSpace( c );
				}
			}
			return sb.ToString();
		}

		/// <summary>Find row of header radiactions</summary>
		private int FindHeaderRadiactionsRow(ArrayList listData)
		{
			int iRet = -1;
			int index = 0;
			foreach (string str in listData)
			{
				// A header qualifies when exactly two of its space-separated tokens equal the
				// tags, so the first such row wins and -1 means none was found.
				string line = StripWhiteSpace(str).Trim();
				string[] names = line.Split(' ');
				int tags = 0;
				foreach (string name in names)
					if (name == TAG_HGLOBAL || name == TAG_DG)
						tags++;

				if (tags == 2)
				{
					iRet = index;
					break;
				}

				index++;
			}
			return iRet;
		}

		/// <summary>Import PVGIS data</summary>
		private bool ImportPVGISData(ArrayList listData, int impMode)
		{
			bool bRet = false;

			CurSite.SourceData = Description;
			CurSite.Unit = Site.MeasurementUnit.Kwh;

			try
			{
				if (listData.Count > 0)
				{
					// A -1 result makes the indexer below throw, and the outer catch turns that
					// into a false return.
					int correcLine = FindHeaderRadiactionsRow(listData);
					string headers = StripWhiteSpace((string) listData[correcLine]).Trim();
					string[] hdr = headers.Split(' ');
					int indHGlobal = -1;
					int indDGlobal = -1;
					int idx = 0;
					// If a tag appears more than once, the last matching column index is kept.
					foreach (string hname in hdr)
					{
						if (hname == TAG_HGLOBAL)
							indHGlobal = idx;
						if (hname == TAG_DG)
							indDGlobal = idx;

						idx++;
					}

					if (indHGlobal != -1 && indDGlobal != -1)
					{
						// Reads the thirteen rows after the header and passes i from 1 to 13 as
						// the month index; fewer rows make the indexer throw into the outer catch.
						for (int i = 1; i <= 13; i++)
						{
							string line = StripWhiteSpace((string) listData[correcLine+i]).Trim();
							string[] data = line.Split(' ');

							// A row whose column count differs from the header stops the loop and
							// leaves the result false.
							if (hdr.Length == data.Length)
							{
								try
								{
									// Hglobal http://re.jrc.ec.europa.eu/pvg_static/docs/tools/mr_comparison_pvgis_ggis.pdf
									double iRad = Tools.ToDouble(data[indHGlobal],0);
									// The global value is divided by 1000 before storing, so an Hh
									// of 4500 is stored as 4.5.
									CurSite.SetMonthGlobalRadiaction(i, iRad / 1000.0);
                        
									double dRad = Tools.ToDouble(data[indDGlobal],0);
									// D/G is the diffuse share of global, so diffuse is the ratio
									// times global over 1000: D/G 0.4 with Hh 4500 gives 1.8.
									CurSite.SetMonthDiffuseRadiaction(i, dRad * iRad / 1000.0);

									bRet = true;
								}
								catch (Exception)
								{
									// A later successful row sets the flag back to true, so after
									// the loop it follows the last row read.
									bRet = false;
								}
							}
							else
							{
								bRet = false;
								break;
							}
						}

						if (bRet == true)
						{
							try
							{
								// In mode 0 both coordinates sit on one row separated by a comma:
								// latitude is the second space token of the first part and
								// longitude the first token of the second part, each converted
								// from sexagesimal and rounded to two decimals.
								if (impMode == 0)
								{
									// http://re.jrc.ec.europa.eu/pvg_static/docs/tools/mr_comparison_pvgis_ggis.pdf
                            
									// Get Latitude
									string lat = StripWhiteSpace((string) listData[ROW_Geographics_Clip]).Trim();
									string[] dataLat = lat.Split(',');

									string latTemp = StripWhiteSpace(dataLat[0]).Trim();
									string[] latitude = latTemp.Split(' ');
									CurSite.Latitude = Math.Round(Tools.SexagesimalToDecimal(latitude[1]), 2);
							
									// Get Longitude
									string longT = StripWhiteSpace(dataLat[1]).Trim();
									string[] longitude = longT.Split(' ');
									CurSite.Longitude = Math.Round(Tools.SexagesimalToDecimal(longitude[0]), 2);
								}
								else
								{
									// http://re.jrc.ec.europa.eu/pvg_static/docs/tools/mr_comparison_pvgis_ggis.pdf
                            
									// Get Latitude
									string lat = StripWhiteSpace((string) listData[ROW_Latitude_File]).Trim();
									// In mode 1 each coordinate has its own row and the value is
									// its second token; row positions count only non-blank lines,
									// because Import(ArrayList) has already removed blank ones.
									string[] latitude = lat.Split(' ');
									CurSite.Latitude = Math.Round(Tools.SexagesimalToDecimal(latitude[1]), 2);
							
									// Get Longitude
									string longT = StripWhiteSpace((string) listData[ROW_Longitude_File]).Trim();
									string[] longitude = longT.Split(' ');
									CurSite.Longitude = Math.Round(Tools.SexagesimalToDecimal(longitude[1]), 2);
								}
							}
							catch (Exception)
							{ bRet = false; }
						}
					} // indHGlobal != -1 and indDGlobal != -1
				} // listdata count > 0 
			}
			catch (Exception)
			{
				bRet = false;
			}

			return bRet;
		}

		/// <summary>Import PVGIS data files</summary>
		public override bool Import(string bufferData)
		{
			ArrayList lst = Tools.ConvertTextToList(bufferData, true);

			return ImportPVGISData(lst, 0);		
		}

		/// <summary>Import PVGIS data strings</summary>
		public override bool Import(ArrayList listData)
		{
			// Walks backwards so RemoveAt does not shift entries not yet visited; tabs become
			// spaces so the space splitting in ImportPVGISData sees the columns, and the caller's
			// list is changed in place.
			for (int i = listData.Count - 1; i >= 0; i--)
			{
				listData[i] = ((string) listData[i]).Replace('\t', ' ');

				if( ((string) listData[i]).Trim().Length == 0)
					listData.RemoveAt(i);
			}

			return ImportPVGISData(listData, 1);				
		}
	}
}
