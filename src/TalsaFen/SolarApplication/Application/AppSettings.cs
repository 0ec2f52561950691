/*
 * Loads and saves the application settings held in the AppSettings record selected by ID=1. That
 * record holds the designer's personal and professional details, the CableMaxDownVoltage value,
 * the inverter power ratio range and the system efficiency losses. The constructor runs a scan
 * with that filter, and ScanCallback copies each column into the cached objects. Save writes those
 * same objects back as a list of column assignments. A second group of properties never touches
 * the database and instead reads or writes values kept by a Registry built from the owning
 * application.
 */
namespace TalsaFen.SolarApplication.Application
{
	using System;
	using System.Data.OleDb;
	using TalsaFen.Solar.DataBase;
	using TalsaFen.Solar;
	using TalsaFen.Solar.FTVElements;
	using TalsaFen.Utilities;

	/// <summary>
	/// Keeps the settings in memory between load and save: setting a property writes nothing, so
	/// callers change the objects or values and must call Save to persist them.
	/// </summary>
	public class AppSettings : DbUser
	{
        /// <summary>
        /// Column names of the AppSettings table; ScanCallback and Save must use the same constant
        /// for a value so it is read from and written to the same column.
        /// </summary>
        private		const	string			FIELD_ID						= "ID";
        private		const	string			FIELD_DESTITLE					= "DesTitle";
        private		const	string			FIELD_DESNAME					= "DesName";
        private		const	string			FIELD_DESSURNAME				= "DesSurName";
        private		const	string			FIELD_DESSTREET					= "DesStreet";
        private		const	string			FIELD_DESCITY					= "DesCity";
        private		const	string			FIELD_DESPROV					= "DesProv";
        private		const	string			FIELD_DESZIPCODE				= "DesZipCode";
        private		const	string			FIELD_DESPHONE					= "DesPhone";
        private		const	string			FIELD_DESFAX					= "DesFax";
        private		const	string			FIELD_DESEMAIL					= "DesEMail";
        private		const	string			FIELD_DESCOMPANY				= "DesCompany";
        private		const	string			FIELD_DESCF						= "DesCF";
        private		const	string			FIELD_DESPIVA					= "DesPIVA";
        private		const	string			FIELD_DESBIRTHDATE				= "DesBirthDate";
        private		const	string			FIELD_DESBIRTHCITY				= "DesBirthCity";
        private		const	string			FIELD_DESLOGO					= "DesLogo";
        private		const	string			FIELD_DESPROFORDER				= "DesProfOrder";
        private		const	string			FIELD_DESPROFORDERCODE			= "DesProfOrderCode";
        private		const	string			FIELD_CABLEMAXDOWNVOLTAGE		= "CableMaxDownVoltage";
        private		const	string			FIELD_INVERTERPRATIOMIN			= "InverterPRatioMin";
        private		const	string			FIELD_INVERTERPRATIOMAX			= "InverterPRatioMax";
        private		const	string			FIELD_TEMPERATURELOSS			= "TemperatureLoss";
        private		const	string			FIELD_MISMATCHLOSS				= "MismatchLoss";
        private		const	string			FIELD_RESISTIVITYLOSS			= "ResistivityLoss";
        private		const	string			FIELD_OTHERLOSS					= "OtherLoss";

        /// <summary>
        /// Filter shared by the constructor's scan and by Save, so both work on the record whose ID
        /// column is 1.
        /// </summary>
        private		const	string			QUERY_FIELD						= FIELD_ID + "=1";

		/// <summary>
		/// These objects are created up front. If the scan matches no record or the callback stops
		/// early, the properties start as non-null objects holding whatever was assigned so far.
		/// </summary>
		private		Designer				lAppDesigner					= new Designer();
		private		double					lCableMaxDownVoltage;
	    private     InverterPowerDimensioningRange	lInverterPRatio	    = new InverterPowerDimensioningRange();
		private		SystemEfficiencyLoss	lEfficiencyLoss					= new SystemEfficiencyLoss();
		/// <summary>
		/// Backs the registry-backed properties at the end of the class; Save never writes these
		/// values.
		/// </summary>
		private		Registry				lReg;


		//=========================================================================================
		public AppSettings(PVApplication app, string dbUsrFileName) : base (dbUsrFileName)
		{
			// Built from the application independently of the database record; only the
			// registry-backed properties use it.
			lReg = new Registry(app);
			// Reads all columns ("*") of the record matching ID=1 through the base class scan,
			// with ScanCallback receiving the reader to copy the values out.
			Scan("AppSettings","*",QUERY_FIELD,null,false, new NotifyDBScanCallback(ScanCallback), null);
		}

		//=========================================================================================
		private	void ScanCallback(OleDbDataReader reader, object data)
		{
			// If any read throws, the exception is swallowed, so the field that failed and every
			// later one in this method keep their prior values instead of failing construction.
			try
			{
				lAppDesigner.Title		=	DbBase.GetSecureString(reader, FIELD_DESTITLE);
				lAppDesigner.Name		=	DbBase.GetSecureString(reader, FIELD_DESNAME);
				lAppDesigner.SurName	=	DbBase.GetSecureString(reader, FIELD_DESSURNAME);
				lAppDesigner.Street		=	DbBase.GetSecureString(reader, FIELD_DESSTREET);
				lAppDesigner.City		=	DbBase.GetSecureString(reader, FIELD_DESCITY);
				lAppDesigner.Prov		=	DbBase.GetSecureString(reader, FIELD_DESPROV);
				lAppDesigner.ZipCode	=	DbBase.GetSecureString(reader, FIELD_DESZIPCODE);
				lAppDesigner.Phone		=	DbBase.GetSecureString(reader, FIELD_DESPHONE);
				lAppDesigner.Fax		=	DbBase.GetSecureString(reader, FIELD_DESFAX);
				lAppDesigner.EMail		=	DbBase.GetSecureString(reader, FIELD_DESEMAIL);
				lAppDesigner.Company	=	DbBase.GetSecureString(reader, FIELD_DESCOMPANY);
				lAppDesigner.CF			=	DbBase.GetSecureString(reader, FIELD_DESCF);
				lAppDesigner.PIVA		=	DbBase.GetSecureString(reader, FIELD_DESPIVA);
				// The birth date is the only designer field read as a DateTime; Save writes it
				// back using its default string form.
				lAppDesigner.BirthDate	=	DbBase.GetSecureDateTime(reader, FIELD_DESBIRTHDATE);
				lAppDesigner.BirthCity	=	DbBase.GetSecureString(reader, FIELD_DESBIRTHCITY);
				lAppDesigner.ProfOrder	=	DbBase.GetSecureString(reader, FIELD_DESPROFORDER);
				lAppDesigner.ProfOrderCode=	DbBase.GetSecureString(reader, FIELD_DESPROFORDERCODE);

				// Numeric settings are read as doubles; Save writes them back with the invariant
				// culture.
				lCableMaxDownVoltage	=	DbBase.GetSecureDouble(reader, FIELD_CABLEMAXDOWNVOLTAGE);

				// Min and Max come from separate columns and are read independently; nothing here
				// checks that Min does not exceed Max.
				lInverterPRatio.Min	    =	DbBase.GetSecureDouble(reader, FIELD_INVERTERPRATIOMIN);
				lInverterPRatio.Max	    =	DbBase.GetSecureDouble(reader, FIELD_INVERTERPRATIOMAX);

				// The loss components are copied into the existing SystemEfficiencyLoss object, so
				// a reference a caller already holds sees the loaded values.
				lEfficiencyLoss.TemperatureLoss	=	DbBase.GetSecureDouble(reader, FIELD_TEMPERATURELOSS);
				lEfficiencyLoss.MismatchLoss	=	DbBase.GetSecureDouble(reader, FIELD_MISMATCHLOSS);
				lEfficiencyLoss.ResistivityLoss	=	DbBase.GetSecureDouble(reader, FIELD_RESISTIVITYLOSS);
				lEfficiencyLoss.OtherLoss		=	DbBase.GetSecureDouble(reader, FIELD_OTHERLOSS);
			}
			catch (Exception)
			{
			}
		}

		//=========================================================================================
		public	void Save()
		{
			// Collects one "Column=value" assignment per setting, handed to Update as the fields
			// to set.
			System.Collections.ArrayList fields=new System.Collections.ArrayList();
			// Text values are quoted, and each single quote is doubled so the SQL literal stays
			// well formed: a'b is written as 'a''b'. A null designer string makes Replace throw
			// before Update runs, so every text field must be non-null here.
			fields.Add(FIELD_DESTITLE 				+ "='" + lAppDesigner.Title.Replace("'","''") + "'");
			fields.Add(FIELD_DESNAME 				+ "='" + lAppDesigner.Name.Replace("'","''") + "'");
			fields.Add(FIELD_DESSURNAME 			+ "='" + lAppDesigner.SurName.Replace("'","''") + "'");
			fields.Add(FIELD_DESSTREET 				+ "='" + lAppDesigner.Street.Replace("'","''") + "'");
			fields.Add(FIELD_DESCITY 				+ "='" + lAppDesigner.City.Replace("'","''") + "'");
			fields.Add(FIELD_DESPROV 				+ "='" + lAppDesigner.Prov.Replace("'","''") + "'");
			fields.Add(FIELD_DESZIPCODE 			+ "='" + lAppDesigner.ZipCode.Replace("'","''") + "'");
			fields.Add(FIELD_DESPHONE 				+ "='" + lAppDesigner.Phone.Replace("'","''") + "'");
			fields.Add(FIELD_DESFAX 				+ "='" + lAppDesigner.Fax.Replace("'","''") + "'");
			fields.Add(FIELD_DESEMAIL 				+ "='" + lAppDesigner.EMail.Replace("'","''") + "'");
			fields.Add(FIELD_DESCOMPANY 			+ "='" + lAppDesigner.Company.Replace("'","''") + "'");
			fields.Add(FIELD_DESCF 					+ "='" + lAppDesigner.CF.Replace("'","''") + "'");
			fields.Add(FIELD_DESPIVA 				+ "='" + lAppDesigner.PIVA.Replace("'","''") + "'");
			// The date is not escaped and uses DateTime's current-culture ToString, so the stored
			// text follows the machine's regional settings.
			fields.Add(FIELD_DESBIRTHDATE 			+ "='" + lAppDesigner.BirthDate + "'");
			fields.Add(FIELD_DESBIRTHCITY 			+ "='" + lAppDesigner.BirthCity.Replace("'","''") + "'");
			fields.Add(FIELD_DESPROFORDER 			+ "='" + lAppDesigner.ProfOrder.Replace("'","''") + "'");
			fields.Add(FIELD_DESPROFORDERCODE		+ "='" + lAppDesigner.ProfOrderCode.Replace("'","''") + "'");

			// Doubles are written with the invariant culture, so 0.5 is always written as 0.5
			// in the SQL text.
			fields.Add(FIELD_CABLEMAXDOWNVOLTAGE	+ "="+lCableMaxDownVoltage.ToString(System.Globalization.CultureInfo.InvariantCulture));

			fields.Add(FIELD_INVERTERPRATIOMIN		+ "="+lInverterPRatio.Min.ToString(System.Globalization.CultureInfo.InvariantCulture));
			fields.Add(FIELD_INVERTERPRATIOMAX		+ "="+lInverterPRatio.Max.ToString(System.Globalization.CultureInfo.InvariantCulture));

			// Each loss component goes back to the column ScanCallback reads it from.
			fields.Add(FIELD_TEMPERATURELOSS		+ "="+lEfficiencyLoss.TemperatureLoss.ToString(System.Globalization.CultureInfo.InvariantCulture));
			fields.Add(FIELD_MISMATCHLOSS			+ "="+lEfficiencyLoss.MismatchLoss.ToString(System.Globalization.CultureInfo.InvariantCulture));
			fields.Add(FIELD_RESISTIVITYLOSS		+ "="+lEfficiencyLoss.ResistivityLoss.ToString(System.Globalization.CultureInfo.InvariantCulture));
			fields.Add(FIELD_OTHERLOSS				+ "="+lEfficiencyLoss.OtherLoss.ToString(System.Globalization.CultureInfo.InvariantCulture));

			// Uses the same ID=1 filter as the constructor's scan, so the record written is the
			// one that was loaded.
			Update("AppSettings", QUERY_FIELD,fields);
		}

		#region "Proprietà"
		//=========================================================================================
		public Designer AppDesigner
		{
			// Returns the live object, so edits to its properties are written by the next Save;
			// the setter replaces it, and Save then writes the new object.
			get { return lAppDesigner; }
			set { lAppDesigner = value; }
		}
		
		//=========================================================================================
		public double CableMaxDownVoltage
		{
			get { return lCableMaxDownVoltage; }
			set { lCableMaxDownVoltage = value; }
		}

		//=========================================================================================
		public InverterPowerDimensioningRange InverterPRatio
		{
			get { return lInverterPRatio; }
			set { lInverterPRatio = value; }
		}
		
		//=========================================================================================
		public SystemEfficiencyLoss EfficiencyLoss
		{
			get { return lEfficiencyLoss; }
			set { lEfficiencyLoss = value; }
		}

		//=========================================================================================
		public bool	CheckUpdate
		{
			// This and the following properties pass straight through to lReg and are neither
			// loaded from nor saved to the database.
			get { return lReg.CheckUpdate; }
			set { lReg.CheckUpdate = value; }
		}
		
        //=========================================================================================
		public bool	CheckCurrentUpdate
		{
			get { return lReg.CheckCurrentUpdate; }
			set { lReg.CheckCurrentUpdate = value; }
		}
		
        //=========================================================================================
		public bool	ParallelCalc
		{
            // True only when the registry's solver name equals the PVSolverMT type name; any other
            // stored name, including PVSolver, reads as false.
            get { return lReg.Solver==typeof(TalsaFen.Solar.PVSolvers.PVSolverMT).Name; }
            // Setting true stores the PVSolverMT type name and false stores the PVSolver type
            // name, so the flag selects the solver by class name.
            set { lReg.Solver= value?typeof(TalsaFen.Solar.PVSolvers.PVSolverMT).Name:typeof(TalsaFen.Solar.PVSolvers.PVSolver).Name; }
		}
		
        //=========================================================================================
		public bool	SysTemperature
		{
			get { return lReg.SysTemperature; }
			set { lReg.SysTemperature = value; }
		}
		
        //=========================================================================================
		public double	TMinSys
		{
			// TMinSys and TMaxSys are stored separately in the registry; no ordering between them
			// is enforced here.
			get { return lReg.TMinSys; }
			set { lReg.TMinSys = value; }
		}
		
        //=========================================================================================
		public double	TMaxSys
		{
			get { return lReg.TMaxSys; }
			set { lReg.TMaxSys = value; }
		}
		#endregion
	}
}
