/*
 * Stores named presets of panel protection settings in a user database table, "PanelSchemes". Each
 * row holds a Description, an IsDC flag set by whether the object is exactly a PanelSchemeDC, and
 * the object serialized to a string. PanelSchemeDC and PanelSchemeAC carry the boolean flags, and
 * GetProfile/SetProfile copy those flags from and to a matching PV panel element. Every database
 * method opens a DbUser on the stored file name, runs one query or write, and closes it. The
 * methods do nothing and return their fallback when no file name was given.
 */
using System;
using System.Collections;

namespace TalsaFen.Solar.FTVElements
{
	#region Class Predefinite
	/// <summary>
	/// Classe base per descrizione riquadro DC e AC
	/// </summary>
	[Serializable]
	public class PanelScheme
	{
		/// <summary>
		/// Column names in the PanelSchemes table. Description and IsDC identify a row, and
		/// DataScheme holds the serialized scheme.
		/// </summary>
		public const string FIELD_DESC = "Description";
		protected const string FIELD_ISDC = "IsDC";
		protected const string FIELD_DATA = "DataScheme";

		/// <summary>
		/// Left empty by the parameterless constructor. In that case Find, Remove, Rename and
		/// SaveToDb return false, FindThisScheme returns null and Descriptions returns an empty
		/// list, all without opening a database.
		/// </summary>
		private string dbUsrFileName = "";
		private string lDescription = "";
		

		public PanelScheme()
		{
		}

		public PanelScheme(string dbfName)
		{
			this.dbUsrFileName = dbfName;
		}

		public string Description
		{
			get {return lDescription;}
			set {lDescription = value;}
		}

		/// <summary>
		/// Copies the public-typed properties of this object's runtime type from sp by name, using
		/// reflection. Values that are null on sp are skipped. Description is included because it
		/// is a public property, but the file name field is not.
		/// </summary>
		public void Assign(PanelScheme sp)
		{
			if (sp != null)
			{
				System.Reflection.PropertyInfo[] pr = this.GetType().GetProperties();
				object v;
				foreach (System.Reflection.PropertyInfo p in this.GetType().GetProperties())
				{
					// IsPublic is tested on the property's type, not on the property itself.
					if (p.PropertyType.IsPublic)
					{
						string name = p.Name;
						try
						{
							// If sp lacks the property, GetProperty returns null and the call
							// throws. A read-only target makes SetValue throw. Both cases are
							// swallowed by the empty catch, and that property is left unchanged.
							v = sp.GetType().GetProperty(name).GetValue(sp, null);
							if (v != null)
							{
								p.SetValue(this, v, null);
							}
						}

						catch (Exception)
						{
						}
					}
				}
			}
		}

		public virtual void GetProfile(PVElement p)
		{

		}

		public virtual void SetProfile(PVElement p)
		{
		}

		public virtual void Default()
		{

		}

		/// <summary>
		/// Builds the row filter for this description and type, doubling single quotes. For
		/// example, desc "Tetto 'A'" on a PanelSchemeDC gives "Description='Tetto ''A''' AND
		/// IsDC=True".
		/// </summary>
		private string QuerySelectScheme(string desc)
		{
			// This is an exact type comparison, so only a PanelSchemeDC itself counts as DC.
			bool IsDC = (GetType() == typeof(PanelSchemeDC));
			return PanelScheme.FIELD_DESC + "='" + desc.Replace("'", "''") +
				"' AND " + PanelScheme.FIELD_ISDC + "=" + IsDC.ToString();
		}

		public bool Find(string desc)
		{
			bool result = false;
			if (dbUsrFileName.Length > 0)
			{
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				result = dbUsr.Find("PanelSchemes", QuerySelectScheme(desc));
				dbUsr.Close();
			}
			return result;
		}

		/// <summary>
		/// Looks for a stored row of the same DC/AC kind whose DataScheme text equals this object's
		/// current serialization, and returns that row's Description. It returns null when no row
		/// matches.
		/// </summary>
		public string FindThisScheme()
		{
			string result = null;
			if (dbUsrFileName.Length > 0)
			{
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				bool IsDC = (GetType() == typeof(PanelSchemeDC));
				string desc = PanelScheme.FIELD_DATA + "='" + TalsaFen.IO.Serializer.SerializeToString(this).Replace("'", "''") + 
							  "' AND " + PanelScheme.FIELD_ISDC + "=" + IsDC.ToString();
				ArrayList arr = dbUsr.QueryList("PanelSchemes", PanelScheme.FIELD_DESC, desc, null, false);
				if (arr.Count > 0)
				{
					result = (string) arr[0];
				}
				dbUsr.Close();
			}
			return result;
		}

		public bool Remove(string desc)
		{
			bool result = false;
			if (dbUsrFileName.Length > 0)
			{
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				result = dbUsr.Remove("PanelSchemes", QuerySelectScheme(desc));
				dbUsr.Close();
			}
			return result;
		}

		/// <summary>
		/// Changes the Description of the rows that match oldDesc for this scheme's DC/AC kind. The
		/// stored data is left as it is.
		/// </summary>
		public bool Rename(string oldDesc, string newDesc)
		{
			bool result = false;
			if (dbUsrFileName.Length > 0)
			{
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				ArrayList arrV = new ArrayList();
				arrV.Add(PanelScheme.FIELD_DESC + "='" + newDesc.Replace("'", "''") + "'");
				result = dbUsr.Update("PanelSchemes", QuerySelectScheme(oldDesc), arrV);
				dbUsr.Close();
			}
			return result;
		}

		/// <summary>
		/// Lists the stored descriptions of this scheme's DC/AC kind only, so DC and AC presets
		/// never mix.
		/// </summary>
		public ArrayList Descriptions()
		{
			ArrayList arr = new ArrayList();
			bool IsDC = (GetType() == typeof(PanelSchemeDC));
			if (dbUsrFileName.Length > 0)
			{
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				string desc = PanelScheme.FIELD_ISDC + "=" + IsDC.ToString();
				arr = dbUsr.QueryList("PanelSchemes", PanelScheme.FIELD_DESC, desc, PanelScheme.FIELD_DESC, false, arr);
				dbUsr.Close();
			}
			return arr;
		}

		/// <summary>
		/// Deserializes the stored data into a new instance of this runtime type, then copies its
		/// properties onto this object with Assign. It returns true only when a row with non-empty
		/// data was found.
		/// </summary>
		public bool LoadFromDb(string desc)
		{
			bool result = false;
			if (dbUsrFileName.Length > 0)
			{
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				ArrayList arr = dbUsr.QueryList("PanelSchemes", PanelScheme.FIELD_DATA, QuerySelectScheme(desc), null, false);
				if (arr.Count > 0)
				{
					string data = (string) arr[0];
					if (data.Length >0)
					{
						PanelScheme p = (PanelScheme) TalsaFen.IO.Serializer.DeserializeFromString(data, this.GetType());
						Assign(p);
						result = true;
					}
				}
				dbUsr.Close();
			}
			return result;
		}

		/// <summary>
		/// Updates the row when this description and kind already exist, and inserts a new row
		/// otherwise. Nothing is written, and the result is false, when serialization yields an
		/// empty string.
		/// </summary>
		public bool SaveToDb(string desc)
		{
			bool result = false;
			if (dbUsrFileName.Length > 0)
			{
				bool IsDC = (GetType() == typeof(PanelSchemeDC));
				TalsaFen.Solar.DataBase.DbUser dbUsr = new TalsaFen.Solar.DataBase.DbUser(dbUsrFileName);
				string cont = TalsaFen.IO.Serializer.SerializeToString(this);
				if (cont.Length>0)
				{
					if (dbUsr.Find("PanelSchemes", QuerySelectScheme(desc)))
					{
						ArrayList arr = new ArrayList();
						arr.Add(PanelScheme.FIELD_DESC + "='" + desc.Replace("'", "''") + "'");
						arr.Add(PanelScheme.FIELD_DATA + "='" + cont.Replace("'", "''") + "'");
						result = dbUsr.Update("PanelSchemes", QuerySelectScheme(desc), arr);
					}
					else
					{
						string flds = PanelScheme.FIELD_DESC + ", " + PanelScheme.FIELD_ISDC + ", " + PanelScheme.FIELD_DATA;
						string vals = "'" + desc.Replace("'", "''") + "'," + IsDC.ToString() + ",'" + cont.Replace("'", "''") + "'";
						result = dbUsr.Insert("PanelSchemes", flds, vals);
					}
				}
				dbUsr.Close();
			}
			return result;
		}
	}

	#endregion Class Predefinite

	#region PanelSchemeDC

	/// <summary>
	/// Summary description for PanelSchemeDC.
	/// </summary>
	[Serializable]
	public class PanelSchemeDC : PanelScheme
	{
		#region Fields

		/// <summary>
		/// These initializers hold the same values that Default assigns.
		/// </summary>
		private bool lUseBreakerString = true;
		private bool lUseSwitchString = false;
		private bool lUseDiodeString = false;
		private bool lUseFuseString = false;
		private bool lUseDischargerPanel = true;
		private bool lUseFuseOnDischarger = false;
		private bool lUseBreakerOutput = true;
		private bool lUseSwitchOutput = false;

		#endregion Fields

		#region Default Constructor

		public PanelSchemeDC()
		{
			// Both constructors call Default, so a new DC scheme always starts from the default
			// flags.
			Default();
		}

		public PanelSchemeDC(string dbfName) : base(dbfName)
		{
			Default();
		}

		#endregion Default Constructor

		#region Properties

		public bool UseBreakerString
		{
			get {return lUseBreakerString;}
			set {lUseBreakerString = value;}
		}
		public bool UseSwitchString
		{
			get {return lUseSwitchString;}
			set {lUseSwitchString = value;}
		}
		public bool UseDiodeString
		{
			get {return lUseDiodeString;}
			set {lUseDiodeString = value;}
		}
		public bool UseFuseString
		{
			get {return lUseFuseString;}
			set {lUseFuseString = value;}
		}
		public bool UseDischargerPanel
		{
			get {return lUseDischargerPanel;}
			set {lUseDischargerPanel = value;}
		}
		public bool UseFuseOnDischarger
		{
			get {return lUseFuseOnDischarger;}
			set {lUseFuseOnDischarger = value;}
		}
		public bool UseBreakerOutput
		{
			get {return lUseBreakerOutput;}
			set {lUseBreakerOutput = value;}
		}
		public bool UseSwitchOutput
		{
			get {return lUseSwitchOutput;}
			set {lUseSwitchOutput = value;}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Reads the flags from a PanelDC element. Elements of any other type are ignored, which
		/// keeps the cast from throwing.
		/// </summary>
		public override void GetProfile(PVElement p)
		{
			if (p.Type == PVElementType.PanelDC)
			{
				PVPanelDC pDC = (PVPanelDC) p;
				UseBreakerOutput = pDC.UseBreakerOutput;
				UseBreakerString = pDC.UseBreakerString;
				UseDiodeString = pDC.UseDiodeString;
				UseDischargerPanel = pDC.UseDischargerPanel;
				UseFuseOnDischarger = pDC.UseFuseOnDischarger;
				UseFuseString = pDC.UseFuseString;
				UseSwitchOutput = pDC.UseSwitchOutput;
				UseSwitchString = pDC.UseSwitchString;
			}
		}

		/// <summary>
		/// Writes the flags onto a PanelDC element, the reverse of GetProfile. Elements of any
		/// other type are left untouched.
		/// </summary>
		public override void SetProfile(PVElement p)
		{
			if(p.Type == PVElementType.PanelDC)
			{
				PVPanelDC pDC = (PVPanelDC) p;
				pDC.UseBreakerOutput = UseBreakerOutput;
				pDC.UseBreakerString = UseBreakerString;
				pDC.UseDiodeString = UseDiodeString;
				pDC.UseDischargerPanel = UseDischargerPanel;
				pDC.UseFuseOnDischarger = UseFuseOnDischarger;
				pDC.UseFuseString = UseFuseString;
				pDC.UseSwitchOutput = UseSwitchOutput;
				pDC.UseSwitchString = UseSwitchString;
			}
		}

		public override void Default()
		{
			UseBreakerOutput = true;
			UseBreakerString = true;
			UseDiodeString = false;
			UseDischargerPanel = true;
			UseFuseOnDischarger = false;
			UseFuseString = false;
			UseSwitchOutput = false;
			UseSwitchString = false;
		}

		#endregion Methods
	}

	#endregion PanelSchemeDC

	#region PanelSchemeAC
	/// <summary>
	/// Summary description for PanelSchemeAC.
	/// </summary>
	[Serializable]
	public class PanelSchemeAC : PanelScheme
	{
		#region Fields
		/// <summary>
		/// Initial values equal those set by Default.
		/// </summary>
		private bool lUseBreakerOutput = true;
		private bool lUseSwitchOutput = false;
		private bool lUseBreakerInput = true;
		private bool lUseSwitchInput = false;
		private bool lUseDischargerPanel = false;
		#endregion Fields

		#region Default Constructor

		/// <summary>
		/// Neither constructor calls Default. The field initializers already give the same values.
		/// </summary>
		public PanelSchemeAC()
		{
		}

		public PanelSchemeAC(string dbfName) : base(dbfName)
		{
		}
		#endregion Default Constructor

		#region Properties

		public bool UseBreakerOutput
		{
			get {return lUseBreakerOutput;}
			set {lUseBreakerOutput = value;}
		}
		public bool UseSwitchOutput
		{
			get {return lUseSwitchOutput;}
			set {lUseSwitchOutput = value;}
		}
		public bool UseBreakerInput
		{
			get {return lUseBreakerInput;}
			set {lUseBreakerInput = value;}

		}
		public bool UseSwitchInput
		{
			get {return lUseSwitchInput;}
			set {lUseSwitchInput = value;}
		}
		public bool UseDischargerPanel
		{
			get {return lUseDischargerPanel;}
			set {lUseDischargerPanel = value;}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Writes the flags onto a PanelAC element and ignores other types. There is no GetProfile
		/// override here, so the inherited empty one leaves these flags unchanged when reading from
		/// an element.
		/// </summary>
		public override void SetProfile(PVElement p)
		{
			if(p.Type == PVElementType.PanelAC)
			{
				PVPanelAC pAC = (PVPanelAC) p;
				pAC.UseBreakerOutput = UseBreakerOutput;
				pAC.UseSwitchOutput = UseSwitchOutput;
				pAC.UseBreakerInput = UseBreakerInput;
				pAC.UseSwitchInput = UseSwitchInput;
				pAC.UseDischargerPanel = UseDischargerPanel;
			}
		}

		public override void Default()
		{
			UseBreakerOutput = true;
			UseSwitchOutput = false;
			UseBreakerInput = true;
			UseSwitchInput = false;
			UseDischargerPanel = false;
		}

		#endregion Methods
	}
	#endregion PanelSchemeAC
}
