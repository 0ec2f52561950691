using System;
using System.Collections;
using System.Data.OleDb;
using TalsaFen.Utilities;

namespace TalsaFen.Solar.ElectricNormative.Cable
{
	/// <summary>
	/// Database of the cable standards (NormCables.db):
	/// Normatives(ID, Normative, Description) lists the standards, Normative holding the
	/// NormativeCableType name; Installations(ID, Normative, Installation, Description, CableType,
	/// Image) lists each standard's installations, Installation holding the CableInstallation name,
	/// CableType the cable types it admits ("UniPolar", "MultiPolar" or both) and Image a picture
	/// (null when there is none). Lists come in ID order.
	/// </summary>
	public class DbNormCable : DbBase
	{
		public const string TAB_NORMATIVES = "Normatives";
		public const string TAB_INSTALLATIONS = "Installations";

		private NormativeCableType m_Type;

		public DbNormCable(string dbFileName, NormativeCableType t) : base(dbFileName, "")
		{
			m_Type = t;
		}

		/// <summary>
		/// Description of this object's standard, empty when it is not in the database.
		/// </summary>
		public string Description
		{
			get
			{
				ArrayList l = Read(TAB_NORMATIVES, "Description", null, null);
				return l.Count > 0 ? (string)l[0] : "";
			}
		}

		/// <summary>
		/// Descriptions of all the standards, in the same order as NormCablesList.
		/// </summary>
		public ArrayList NormDescList
		{
			get { return QueryList(TAB_NORMATIVES, "Description", null, "ID", false); }
		}

		/// <summary>
		/// NormativeCableType names of all the standards.
		/// </summary>
		public ArrayList NormCablesList
		{
			get { return QueryList(TAB_NORMATIVES, "Normative", null, "ID", false); }
		}

		public string GetInstDescription(CableInstallation ci)
		{
			ArrayList l = Read(TAB_INSTALLATIONS, "Description", null, ci.ToString());
			return l.Count > 0 ? (string)l[0] : "";
		}

		public byte[] GetInstImage(CableInstallation ci)
		{
			ArrayList l = Read(TAB_INSTALLATIONS, "Image", null, ci.ToString());
			return l.Count > 0 ? (byte[])l[0] : null;
		}

		/// <summary>
		/// Installation names admitted by the filter on CableType.
		/// </summary>
		public ArrayList GetInstList(string filter)
		{
			return Read(TAB_INSTALLATIONS, "Installation", filter, null);
		}

		public ArrayList GetDescList(string filter)
		{
			return Read(TAB_INSTALLATIONS, "Description", filter, null);
		}

		/// <summary>
		/// Images (byte[], or null) in the same order as GetInstList.
		/// </summary>
		public ArrayList GetImagesList(string filter)
		{
			return Read(TAB_INSTALLATIONS, "Image", filter, null);
		}

		/// <summary>
		/// Reads one column of the rows of this standard, restricted by an SQL filter and by an
		/// installation name when given.
		/// </summary>
		private ArrayList Read(string table, string field, string filter, string installation)
		{
			ArrayList lst = new ArrayList();
			OleDbDataReader reader = null;
			try
			{
				if (IsOpen())
				{
					string sql = "SELECT " + field + " FROM " + table + " WHERE (Normative=?";
					if (filter != null && filter.Trim().Length > 0)
						sql += " AND (" + filter + ")";
					if (installation != null)
						sql += " AND Installation=?";
					sql += ") ORDER BY ID";
					OleDbCommand cmd = new OleDbCommand(sql, dbConn);
					cmd.Parameters.AddWithValue("?", m_Type.ToString());
					if (installation != null)
						cmd.Parameters.AddWithValue("?", installation);
					reader = cmd.ExecuteReader();
					while (reader.Read())
					{
						object v = reader[0];
						if (v is DBNull)
							lst.Add(field == "Image" ? null : "");
						else if (v is string)
							lst.Add(((string)v).Trim());
						else
							lst.Add(v);
					}
				}
			}
			catch (Exception)
			{
				lst.Clear();
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			return lst;
		}
	}
}
