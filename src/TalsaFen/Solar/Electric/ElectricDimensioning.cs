using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	/// <summary>
	/// Dimensionamento automatico dei componenti elettrici di un impianto: per ogni componente
	/// dei quadri DC, dei quadri AC e della rete sceglie, nella tabella del database utente del
	/// suo tipo, un modello che supera la verifica elettrica.
	/// </summary>
	public class ElectricDimensioning
	{
		#region Settings

		/// <summary>
		/// Impostazioni di un tipo di componente: attivo, produttori preferiti (in ordine di
		/// preferenza) e, se non vuoto, l'unico produttore ammesso.
		/// </summary>
		[Serializable]
		public class ElectricDimData
		{
			public bool Active = true;
			[XmlArrayItem(typeof(string))]
			public ArrayList Manufacturers = new ArrayList();
			public string OneManufacturer = "";
		}

		/// <summary>
		/// Impostazioni del dimensionamento (salvate nel registry come XML).
		/// </summary>
		[Serializable]
		public class ElectricDimSettings
		{
			public bool net = true;
			public bool panelac = true;
			public bool paneldc = true;
			/// <summary>Sceglie il componente verificato di taglia minore.</summary>
			public bool optVerify = true;
			/// <summary>Sceglie secondo l'ordine dei produttori preferiti.</summary>
			public bool optManufacturer = false;
			/// <summary>Svuota i componenti non verificati per cui non c'e' soluzione.</summary>
			public bool clearNotVerified = false;
			/// <summary>Ridimensiona i componenti gia' verificati.</summary>
			public bool dimVerified = false;
			/// <summary>Ridimensiona i componenti non verificati.</summary>
			public bool dimNotVerified = true;
			/// <summary>Dimensiona i componenti non definiti.</summary>
			public bool dimEmpty = true;
			public ElectricDimData breaker = new ElectricDimData();
			public ElectricDimData eswitch = new ElectricDimData();
			public ElectricDimData fuse = new ElectricDimData();
			public ElectricDimData diode = new ElectricDimData();
			public ElectricDimData discharger = new ElectricDimData();
			public ElectricDimData transformer = new ElectricDimData();
			public ElectricDimData interfaceGroup = new ElectricDimData();
		}

		#endregion

		private string dbUserPath;
		private ElectricDimSettings settings = new ElectricDimSettings();
		private Hashtable dbs = new Hashtable();
		private Hashtable tables = new Hashtable();

		public ElectricDimensioning(string dbUserDataPath)
		{
			dbUserPath = dbUserDataPath;
		}

		public ElectricDimSettings Settings
		{
			get { return settings; }
			set { settings = value; }
		}

		#region Component settings

		public bool ActiveDiode { get { return settings.diode.Active; } set { settings.diode.Active = value; } }
		public bool ActiveFuse { get { return settings.fuse.Active; } set { settings.fuse.Active = value; } }
		public bool ActiveBreaker { get { return settings.breaker.Active; } set { settings.breaker.Active = value; } }
		public bool ActiveDischarger { get { return settings.discharger.Active; } set { settings.discharger.Active = value; } }
		public bool ActiveSwitch { get { return settings.eswitch.Active; } set { settings.eswitch.Active = value; } }
		public bool ActiveInterfaceGroup { get { return settings.interfaceGroup.Active; } set { settings.interfaceGroup.Active = value; } }
		public bool ActiveTransformer { get { return settings.transformer.Active; } set { settings.transformer.Active = value; } }

		public string OneDiodeManufacturer { get { return settings.diode.OneManufacturer; } set { settings.diode.OneManufacturer = value; } }
		public string OneFuseManufacturer { get { return settings.fuse.OneManufacturer; } set { settings.fuse.OneManufacturer = value; } }
		public string OneBreakerManufacturer { get { return settings.breaker.OneManufacturer; } set { settings.breaker.OneManufacturer = value; } }
		public string OneDischargerManufacturer { get { return settings.discharger.OneManufacturer; } set { settings.discharger.OneManufacturer = value; } }
		public string OneSwitchManufacturer { get { return settings.eswitch.OneManufacturer; } set { settings.eswitch.OneManufacturer = value; } }
		public string OneInterfaceGroupManufacturer { get { return settings.interfaceGroup.OneManufacturer; } set { settings.interfaceGroup.OneManufacturer = value; } }
		public string OneTransformerManufacturer { get { return settings.transformer.OneManufacturer; } set { settings.transformer.OneManufacturer = value; } }

		public ArrayList ManufacturersDiode { get { return settings.diode.Manufacturers; } }
		public ArrayList ManufacturersFuse { get { return settings.fuse.Manufacturers; } }
		public ArrayList ManufacturersBreaker { get { return settings.breaker.Manufacturers; } }
		public ArrayList ManufacturersDischarger { get { return settings.discharger.Manufacturers; } }
		public ArrayList ManufacturersSwitch { get { return settings.eswitch.Manufacturers; } }
		public ArrayList ManufacturersInterfaceGroup { get { return settings.interfaceGroup.Manufacturers; } }
		public ArrayList ManufacturersTransformer { get { return settings.transformer.Manufacturers; } }

		#endregion

		#region Databases

		public DbDiode DbDiode { get { return (DbDiode)GetDb(ElectricType.Diode); } }
		public DbFuse DbFuse { get { return (DbFuse)GetDb(ElectricType.Fuse); } }
		public DbBreaker DbBreaker { get { return (DbBreaker)GetDb(ElectricType.Breaker); } }
		public DbDischarger DbDischarger { get { return (DbDischarger)GetDb(ElectricType.Discharger); } }
		public DbSwitch DbSwitch { get { return (DbSwitch)GetDb(ElectricType.Switch); } }
		public DbInterfaceGroup DbInterfaceGroup { get { return (DbInterfaceGroup)GetDb(ElectricType.InterfaceGroup); } }
		public DbTransformer DbTransformer { get { return (DbTransformer)GetDb(ElectricType.Transformer); } }

		/// <summary>
		/// Table of the component type, opened on first use; null for types not dimensioned.
		/// </summary>
		private DbElectricComponent GetDb(ElectricType t)
		{
			DbElectricComponent db = (DbElectricComponent)dbs[t];
			if (db == null)
			{
				switch (t)
				{
					case ElectricType.Diode: db = new DbDiode(dbUserPath); break;
					case ElectricType.Fuse: db = new DbFuse(dbUserPath); break;
					case ElectricType.Breaker: db = new DbBreaker(dbUserPath); break;
					case ElectricType.Discharger: db = new DbDischarger(dbUserPath); break;
					case ElectricType.Switch: db = new DbSwitch(dbUserPath); break;
					case ElectricType.InterfaceGroup: db = new DbInterfaceGroup(dbUserPath); break;
					case ElectricType.Transformer: db = new DbTransformer(dbUserPath); break;
				}
				if (db != null) dbs[t] = db;
			}
			return db;
		}

		private ElectricDimData GetData(ElectricType t)
		{
			switch (t)
			{
				case ElectricType.Diode: return settings.diode;
				case ElectricType.Fuse: return settings.fuse;
				case ElectricType.Breaker: return settings.breaker;
				case ElectricType.Discharger: return settings.discharger;
				case ElectricType.Switch: return settings.eswitch;
				case ElectricType.InterfaceGroup: return settings.interfaceGroup;
				case ElectricType.Transformer: return settings.transformer;
			}
			return null;
		}

		/// <summary>
		/// Rows of the component type, read once and kept until ResetData, ordered as the table
		/// asks (diodes, fuses and breakers by current).
		/// </summary>
		private DataSet GetTable(ElectricType t, DbElectricComponent db)
		{
			DataSet data = (DataSet)tables[t];
			if (data == null)
			{
				data = db.GetDataSet(db.FilterView, db.GetCheckedListSortString(), null);
				tables[t] = data;
			}
			return data;
		}

		/// <summary>
		/// Forgets the rows read and closes the tables.
		/// </summary>
		public void ResetData()
		{
			tables.Clear();
			foreach (DbElectricComponent db in dbs.Values)
				db.Close();
			dbs.Clear();
		}

		#endregion

		/// <summary>
		/// Dimensions the components of the chosen parts of the system: DC panels, AC panels, net.
		/// </summary>
		public void DimensioningSystem(PVSystem sys, bool net, bool panelAC, bool panelDC)
		{
			ArrayList comps = new ArrayList();
			if (panelDC)
			{
				foreach (PVPanelDC p in sys.ListDCPanels)
					comps = p.ListEComponents(comps);
			}
			PVSystemGrid grid = sys as PVSystemGrid;
			if (grid != null)
			{
				if (panelAC)
				{
					foreach (PVPanelAC p in grid.ListACPanels)
						comps = p.ListEComponents(comps);
				}
				if (net)
					comps = grid.Net.ListEComponents(comps);
			}
			foreach (ElectricComponent e in comps)
				DimensioningComponent(e);
		}

		/// <summary>
		/// Chooses the component's model if the settings ask for it. Returns true when a model
		/// was assigned.
		/// </summary>
		public bool DimensioningComponent(ElectricComponent e)
		{
			ElectricDimData data = GetData(e.Type());
			if (data == null || !data.Active)
				return false;
			bool verified = false;
			if (e.IsUndefined())
			{
				if (!settings.dimEmpty) return false;
			}
			else
			{
				verified = e.ElectricVerify() != VerifyResults.ResultNo;
				if (verified ? !settings.dimVerified : !settings.dimNotVerified) return false;
			}
			DbElectricComponent db = GetDb(e.Type());
			DataSet ds = GetTable(e.Type(), db);
			DataTable tab = (ds.Tables.Count > 0) ? ds.Tables[0] : null;
			int id = ChooseSolution(db.CheckedList(e, tab, false), tab, data);
			if (id != -1)
				return db.AssignElectric(ds, id, e);
			if (!verified && settings.clearNotVerified)
				e.Clear();
			return false;
		}

		/// <summary>
		/// Among the verified rows (in table order) keeps the one of the only manufacturer, or of
		/// the preferred manufacturers: with optManufacturer the first in the preference order,
		/// otherwise the first in table order. -1 when none fits.
		/// </summary>
		private int ChooseSolution(ArrayList ids, DataTable tab, ElectricDimData data)
		{
			int best = -1;
			int bestRank = int.MaxValue;
			if (tab == null)
				return best;
			foreach (DataRow row in tab.Rows)
			{
				int id = (int)row[DbElectricComponent.FIELD_ID];
				if (ids.IndexOf(id) == -1)
					continue;
				string man = Convert.ToString(row[DbUser.FIELD_MANUFACTURER]).Trim();
				int rank = 0;
				if (data.OneManufacturer != null && data.OneManufacturer.Length > 0)
				{
					if (man != data.OneManufacturer) continue;
				}
				else if (data.Manufacturers.Count > 0)
				{
					rank = data.Manufacturers.IndexOf(man);
					if (rank == -1) continue;
					if (!settings.optManufacturer) rank = 0;
				}
				if (rank < bestRank)
				{
					best = id;
					bestRank = rank;
				}
			}
			return best;
		}
	}
}
