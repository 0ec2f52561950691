/*
 * Opens, saves and describes a photovoltaic design project on top of FileProject, which receives
 * FILEPSWD as its password. The constructor registers ExecuteSave and ExecuteOpen as callbacks.
 * Base Open, Save and SaveAs call them with a work directory, and they write or read one file per
 * part: project info, customer, designer, economic data, properties, user properties, incentives
 * and system. Open, Save and SaveAs raise a start and an end progress event, and the callbacks
 * raise one tick per part. The openModeTemplate flag, lNoName and projectCurFileVersion carry
 * state between these calls. The class also derives economic inputs, incentive rates and grid
 * connection defaults from the system's DC power.
 */
using System;
using System.Collections.Generic;

using TalsaFen.IO;
using TalsaFen.Solar;
using TalsaFen.Solar.Application;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PVSolvers;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Application
{
	/// <summary>
	/// Apps is marked NonSerialized, so serializing a project skips the owning application
	/// reference.
	/// </summary>
	[Serializable]
	public class PVProject : FileProject
	{
		// VARIABLES ----------------------------------------------

		#region DATA FIELDS
		// ***DATAFIELDS A---Z				
		protected bool		lNoName	= true;			// indica se è una nuovo progetto
		/// <summary>
		/// True only while OpenAsTemplate runs base.Open, so that ExecuteOpen skips customer,
		/// designer, properties, user properties and incentives.
		/// </summary>
		protected bool		openModeTemplate;		// indica se il file viene aperto come template

        /// <summary>
        /// Each name is appended directly to the work directory string, so the directory handed to
        /// the callbacks must already end with a path separator.
        /// </summary>
        public static String FILE_PRJINFO	= "ProjectInfo.xml";
        protected static String FILE_CUSTOMER	= "Customer.xml";
        protected static String FILE_DESIGNER	= "Designer.xml";
        protected static String FILE_SYSTEM		= "System.bin";
        protected static String FILE_ECONOMIC	= "Economic.xml";
        /// <summary>
        /// ExecuteSave writes only the binary economic file. Economic.xml is only read, as a
        /// fallback, when Economic.bin is absent.
        /// </summary>
        protected static String FILE_ECONOMIC_BIN = "Economic.bin";
        protected static String FILE_PROPERTIES = "Properties.xml";
        protected static String FILE_INCENTIVES = "Incentives.xml";
        protected static String FILE_USERPROPERTIES = "UserProperties.xml";
      
		/// <summary>
		/// These name the base class status codes for callers of Open. ExecuteOpen itself reports
		/// 9, 10 and 11, and ExecuteSave reports 8.
		/// </summary>
		public const int OPEN_EXEC_SUCCESS		= FileProject.STATUS_OK;
		public const int OPEN_EXEC_INVALID_PSWD	= FileProject.STATUS_DECOMPRESSION_ERROR;	// a wrong password shows only as a failed unzip
		public const int OPEN_EXEC_INVALID		= FileProject.STATUS_OPEN_ERROR;
		public const int OPEN_EXEC_FORMAT		= FileProject.STATUS_UNKNOW_FORMAT;

		public static String FILEPSWD			= "_BSPSWD090705ED_";
		/// <summary>
		/// Written into ProjectInfo on every save. On open, pvpi.CheckVersion(FILEVERSION) decides
		/// whether the remaining files are read at all.
		/// </summary>
		public static String FILEVERSION		= "2.0";		//versione da aggiornare ogni volta che si implementano delle modifiche sul file
                                                                // cambiato costo dell'energia per gli impianti con P > 100 kW
		private String projectCurFileVersion	= FILEVERSION;		//versione del file letto

		/// <summary>
		/// Set once in the constructor and exposed read-only through TypeProject.
		/// </summary>
		private ProjectType typePrj;

		[NonSerialized]
		protected PVApplication	Apps;
		
		/// <summary>
		/// Supplied by the constructor and replaced through ref by PVSystem.LoadFromFile on open.
		/// Most members dereference it without a null check.
		/// </summary>
		private PVSystem			projectSystem;
		private Customer			projectCustomer		= new Customer();
		private Designer			projectDesigner		= new Designer();
		private EconomicData		projectEconomicData	= new EconomicData();
		private PVProjectProperties	projectProperties	= new PVProjectProperties();

		/// <summary>
		/// May be null, either because creation failed in Init or because an opened file has no
		/// incentives file. Each use in this class checks for null first.
		/// </summary>
		private PVIncentives		projectIncentives;

		private UserProperties		projectUserProperties	= new UserProperties();

		#endregion
		
		//EVENT
		//-------------------------------------------------------------------------------------------------------------

		#region EVENT
		//delegates for event handling

        private NotifyPVApplicationCallback h = null;
		/// <summary>
		/// Both accessors use a lock-free compare-and-swap loop. If another thread changes h
		/// between the read and CompareExchange, the loop retries with the new value, so no
		/// concurrent subscription is lost.
		/// </summary>
		public event
        NotifyPVApplicationCallback ProjectEvents
		{
			add		//inizializza gestore eventi
			{
                NotifyPVApplicationCallback cur_h;
                NotifyPVApplicationCallback prev_h = h;
				do {
					cur_h = prev_h;
					// Delegate.Combine returns a new delegate and returns value itself when cur_h
					// is null, so the first subscriber needs no special case.
					NotifyPVApplicationCallback new_h = (NotifyPVApplicationCallback) global::System.Delegate.Combine(cur_h, value);
                    prev_h = global::System.Threading.Interlocked.CompareExchange(ref h, new_h, cur_h);
				} while (prev_h != cur_h);
			}
			remove	//distrugge il gestore
			{
                NotifyPVApplicationCallback cur_h;
                NotifyPVApplicationCallback prev_h = h;
				do {
					cur_h = prev_h;
					// Removing the last handler yields null, after which Event returns false
					// without invoking anything.
					NotifyPVApplicationCallback new_h = (NotifyPVApplicationCallback) global::System.Delegate.Remove(cur_h, value);
                    prev_h = global::System.Threading.Interlocked.CompareExchange(ref h, new_h, cur_h);
				} while (prev_h != cur_h);
			}
		}
		#endregion

		// COSTRUTTORE DISTRUTTORE ---------------------------------------
		//-------------------------------------------------------------------------------------------------------------
		
		public PVProject(PVApplication app, PVSystem sys, ProjectType t) : base(FILEPSWD)
		{
			// Apps must be assigned before Init runs, because DefaultSettings and NewPVIncentives
			// both go through it.
			Apps			= app;
			projectSystem	= sys;
			typePrj			= t;
			Init();
		}
		
		/// <summary>
		/// distruttore per eliminare il generatore eventi
		/// </summary>
		~PVProject()
		{
			// Clears the handler list when the project is finalized.
			h = null;
		}
		
		//-------------------------------------------------------------------------------------------------------------

		/// <summary>
		/// inizializza la classe e registra i gestori di apertura e salvataggio
		/// </summary>
		private void Init()
		{
			openModeTemplate= false;

			// The base class invokes these with a file name, a work directory and a ref status
			// while it opens or saves. ExitSaveFile is asked before an existing file is
			// overwritten.
			OnSaveFile		+= new CustomExecuteCallback(ExecuteSave);
			OnOpenFile		+= new CustomExecuteCallback(ExecuteOpen);
			OnSaveFileExist	+= new NotifyFileCallback(ExitSaveFile);
			
			// Defaults are applied only when the base New() reports 0.
			if (New() == 0)	//valori di default
			{					
				ProjectFileName		= Messages.TEXT_Untitled + FileExt;	// "Untitled" titolo progetto non salvato			
				// A failure to create incentives leaves the field null instead of aborting
				// construction. Later code treats null as "no incentives".
				try
				{
					projectIncentives = Apps.NewPVIncentives(new Registry(Apps).PrgmDirectory);
				}
				catch (Exception)
				{
					projectIncentives = null;
				}

				DefaultSettings();
			}
		}

		/// <summary>
		/// default project settings like app setting
		/// </summary>
		private void DefaultSettings()
		{
            // Reads stored user defaults from the user data path. appS is closed at the end of the
            // method.
            AppSettings appS = new AppSettings(this.OwnerApplication, Apps.DbUserDataPath);

			// designer
			this.Designer.Assign(appS.AppDesigner);

			// user properties
            UserPropertiesDB uP = new UserPropertiesDB(Apps.DbUserDataPath);
            // The current object is passed in and the returned object replaces it after the cast.
            projectUserProperties = (UserProperties) uP.GetUserProperties(projectUserProperties);
            uP.Close();

			// project properties
			projectProperties.InverterPRatio.Assign(appS.InverterPRatio);

			// default values system
			this.System.Efficiency.Assign(appS.EfficiencyLoss);
            projectProperties.CableMaxDownVoltage	= appS.CableMaxDownVoltage;

            // temperature system
            this.System.UseSysTemperature   = appS.SysTemperature;
            this.System.TMinSys             = appS.TMinSys;
            this.System.TMaxSys             = appS.TMaxSys;

            appS.Close();
        }
        
        /// <summary>
        /// compatibility settings
        /// </summary>
        private void CompatibilitySettings()
        {
            // FileVersion holds the version read from the opened file. Only "1.0" files get their
            // wear-out values copied from properties into economic data and their system
            // temperature limits reset to the PVSystem defaults.
            if (this.FileVersion == "1.0")
            {
                // compatibilty economic data
                this.Economic.EnergyWearOut	    = this.Properties.EnergyWearOut;
                this.Economic.EnergyWearOutInc	= this.Properties.EnergyWearOutInc;
                this.Economic.InitDataCompatibility(this.FileVersion);

                this.System.TMaxSys				= PVSystem.TMAXSYS_DEFAULT;
                this.System.TMinSys				= PVSystem.TMINSYS_DEFAULT;
            }
        }
		
		/// <summary>
		/// compara con oggetto
		/// </summary>
		public bool CompareTo(String objText)
		{
			// Returns true only when every part of the project formats to exactly the same text as
			// objText.
			return ToString() == objText;
		}
		
		/// <summary>
		/// verifica se l'evento è attivato e lo richiama
		/// </summary>
		protected bool Event(PVApplicationNotifications notify, Object param1, Object param2, Object param3)
		{
			// Returns false when nobody is subscribed. With several subscribers, the result is the
			// return value of the last handler invoked.
			return (h != null ? h(notify, param1, param2, param3) : false);
		}
		
		protected bool Event(PVApplicationNotifications notify, Object param1, Object param2)
		{
			// Missing parameters are passed as boxed zeros.
			return Event(notify, param1, param2, 0);
		}
		
		protected bool	Event(PVApplicationNotifications notify)
		{
			return Event(notify, 0, 0);
		}
		
		// PROPERTIES =========================================
		#region PROPERTIES

		/// <summary>
		/// true se il progetto non è ancora stato salvato
		/// </summary>
		public bool NoName
		{
			get 
			{
				return this.lNoName;
			}
		}
		
		/// <summary>
		/// versione progetto corrente
		/// </summary>
		public String FileVersion
		{
			get
			{
				// Starts as FILEVERSION. It becomes the version read from ProjectInfo after a
				// successful version check, and FILEVERSION again after a successful save.
				return this.projectCurFileVersion;
			}
		}

		public PVApplication	OwnerApplication
		{
			get { return Apps;}
		}

		public PVIncentives Incentives
		{
			get { return projectIncentives;}
		}

		public UserProperties UsrProperties
		{
			get { return projectUserProperties;}
		}

		#endregion
		
		/// <summary>
		/// chiude il progetto corrente
		/// </summary>
		public override void Close()
		{
			// The base class closes first, and subscribers are notified afterwards.
			base.Close();

			Event(PVApplicationNotifications.ClosedProject);
		}

		public override string ToString()
		{
			
			// Builds the text in a fixed order: version, customer, designer, economic data,
			// properties, user properties, incentives if present, and system last.
			PVDataFormatter formatter = new PVDataFormatter(this);
			formatter.Add("FileVersion", FileVersion);
			formatter.Add(this.projectCustomer.ToString());
			formatter.Add(this.projectDesigner.ToString());
            formatter.Add(this.projectEconomicData.ToString());
			formatter.Add(this.projectProperties.ToString());
			formatter.Add(this.projectUserProperties.ToString());
			if(projectIncentives != null)
			{
				formatter.Add(this.projectIncentives.ToString());
			}
			formatter.Add(this.projectSystem.ToString());
			formatter.End();
			return formatter.ToString();
		}

        public void UpdateEconomicData(EconomicData eData)
        {
            if (eData != null)
            {
                // DC power is divided by 1000, so a system reporting 4500 passes 4.5 here.
                eData.Power             = this.System.PowerDC / 1000.0;
                eData.PowerSupply       = this.Properties.PowerSupply;
                eData.EnergyRiduction   = this.Properties.EnergyRiduction;
                eData.StartYear         = this.Properties.StartExertionDate.Year;
                eData.EvaluationPeriod  = this.Properties.EvaluationPeriod;
                eData.EnergyProduction  = this.System.EnergyYieldAnnual;

                eData.EnergyIncentive             = this.IncentiveQuote;
                eData.EnergyIncentiveToNet        = this.IncentiveToNetQuote;
                eData.EnergyIncentiveSelfConsuming= this.IncentiveSelfConsumingQuote;

                eData.CabDistanceAM     = this.Properties.CabDistanceAM;
                eData.CabDistanceMB     = this.Properties.CabDistanceMB;

                // True only for BT voltage. A missing incentives object gives NetContract.None on
                // the next line.
                eData.NetTypeBt         = (this.Properties.VoltageType == VoltageTipology.BT);
                eData.SaleContract      = (this.Incentives != null ? this.Incentives.ContractType : NetContract.None);
            }
        }

        /// <summary>
        /// returns the tariff incentive rate
        /// </summary>
        public double IncentiveQuote
        {
            get
            {
                // The rate stays 0.0 when there is no system or no incentives. Otherwise the
                // incentives object computes it from DC power.
                double rate = 0.0;
                if(this.System != null && this.Incentives != null)
                {
                    rate = this.Incentives.CompleteRate(this.System.PowerDC );
                }
                return rate;
            }
        }

        /// <summary>
        /// returns the tariff incentive rate
        /// </summary>
        public double IncentiveToNetQuote
        {
            get
            {
                // Same fallback to 0.0 as IncentiveQuote, using the to-net rate.
                double rate = 0.0;
                if(this.System != null && this.Incentives != null)
                {
                    rate = this.Incentives.CompleteToNetRate(this.System.PowerDC );
                }
                return rate;
            }
        }

        /// <summary>
        /// returns the tariff incentive rate
        /// </summary>
        public double IncentiveSelfConsumingQuote
        {
            get
            {
                // Same fallback to 0.0 as IncentiveQuote, using the self-consumption rate.
                double rate = 0.0;
                if(this.System != null && this.Incentives != null)
                {
                    rate = this.Incentives.CompleteSelfConsumingRate(this.System.PowerDC );
                }
                return rate;
            }
        }
		
		//-------------------------------------------------------------------------------------------------------------

		/// <summary>
		/// numero di step utilizzati per l'evento Open
		/// </summary>
		public virtual int NStepProgressOpen
		{
			get 
			{
				// Passed as the total along with every open progress event. ExecuteOpen raises up
				// to eight ticks.
				return 8;
			}
		}
        
		/// <summary>
		/// numero di step utilizzati per l'evento Save
		/// </summary>
		public virtual int NStepProgressSave
		{
			get 
			{
				// ExecuteSave raises exactly eight ticks, one after each part.
				return (8 + 0);
			}
		}
		
		//-------------------------------------------------------------------------------------------------------------

		/// <summary>
		/// apre il file di progetto
		/// </summary>
		public override int Open(String FileName)
		{
            int status = 0;
			// A second argument of 1 marks the start, 2 the end, and 0 each intermediate tick
			// raised by ExecuteOpen.
			Event(PVApplicationNotifications.OpenProgress, 1, this.NStepProgressOpen);	//segnala inizio caricamneto progressbar
			// base.Open drives ExecuteOpen through the registered callback and returns the status
			// it produced.
			status = base.Open(FileName);
			// Only a successful open is recorded in the most-recent list.
			if(status == 0)
			{
                MostRecent mru = new MostRecent(Apps.DbUserDataPath);
                mru.AddMostRecent(this);
				mru.Close();
			}

            // Runs after base.Open, using the version that ExecuteOpen stored.
            this.CompatibilitySettings();

            if (projectIncentives != null)
            {
                // Incentives are re-initialised with the start date read from the project
                // properties.
                projectIncentives.InitRead ( this.Properties.StartExertionDate, new Registry(Apps).PrgmDirectory );
            }

			Event(PVApplicationNotifications.OpenProgress, 2, this.NStepProgressOpen);	//segnala fine caricamneto progressbar
			return status;
		}
		
		/// <summary>
		///  apertura file come template
		/// </summary>
		public int OpenAsTemplate(string FileName)
		{
			Event(PVApplicationNotifications.OpenProgress, 1, this.NStepProgressOpen);	//segnala inizio caricamneto progressbar

			// Raising the flag only around base.Open makes ExecuteOpen load just the economic data
			// and the system.
			openModeTemplate= true;
			int status = base.Open(FileName);
			openModeTemplate= false;

			// A template keeps the system layout but loses its cables, shading observations and
			// site.
			this.System.CablesReset();
			this.System.ListObservationShades.Reset();

			// dati di sito non vengono caricati dal template

			this.System.LocationSite= null;

			// rinomina progetto
			ProjectFileName		= Messages.TEXT_Untitled + FileExt;	// "Untitled" titolo progetto non salvato			
            // The template skipped designer and user properties, so they are refilled from the
            // application settings. AutoConfigure then derives grid settings from the template's
            // DC power.
            DefaultSettings();
            AutoConfigure(this.System.PowerDC);

			Event(PVApplicationNotifications.OpenProgress, 2, this.NStepProgressOpen);	//segnala fine caricamneto progressbar
			return status;			

		}

		/// <summary>
		/// salva il file di progetto
		/// </summary>
		public override int Save()
		{
            int status = 0;
			// Same start and end bracketing as Open, sized by NStepProgressSave.
			Event(PVApplicationNotifications.SaveProgress, 1, this.NStepProgressSave);	//segnala inizio caricamneto progressbar
			status = base.Save();
			// The most-recent list is updated only when the save succeeded.
			if(status == 0)
			{
				MostRecent mru = new MostRecent(Apps.DbUserDataPath);
                mru.AddMostRecent(this);
				mru.Close();
			}

			Event(PVApplicationNotifications.SaveProgress, 2, this.NStepProgressSave);	//segnala fine caricamneto progressbar
			return status;
		}
		
		/// <summary>
		/// save come...
		/// </summary>
		public override int SaveAs(String FileName)
		{
            int status = 0;
			Event(PVApplicationNotifications.SaveProgress, 1, this.NStepProgressSave);	//segnala inizio caricamneto progressbar
			// base.SaveAs writes through ExecuteSave like Save, then the most-recent list is
			// updated on success.
			status = base.SaveAs(FileName);
			if(status == 0)
			{
				MostRecent mru = new MostRecent(Apps.DbUserDataPath);
                mru.AddMostRecent(this);
				mru.Close();
			}

			Event(PVApplicationNotifications.SaveProgress, 2, this.NStepProgressSave);	//segnala fine caricamneto progressbar
			return status;
		}
		
		/// <summary>
		/// salva il file progetto
		/// </summary>
		public virtual void ExecuteSave(String fileName,
									  String workDirectory,
									  ref int status)
		{
			bool endStatus	= true;
			
			try
			{
				// The chained && short-circuits. Once one part fails, the later parts are not
				// written, but their progress ticks still fire, so the bar still reaches its end.
				endStatus = endStatus && SaveInfo(workDirectory + FILE_PRJINFO		);		//salva le info del salvataggio
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo

				endStatus = endStatus && projectCustomer.SaveToFile(workDirectory + FILE_CUSTOMER	);
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo

				endStatus = endStatus && projectDesigner.SaveToFile(workDirectory + FILE_DESIGNER	);
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo

                 // Economic data is always saved in binary form, which is what ExecuteOpen prefers
                 // when reading.
                 endStatus = endStatus && EconomicData.SaveToFileBin(projectEconomicData, workDirectory + FILE_ECONOMIC_BIN);
                Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);  //segnala caricamneto progressbar progressivo

                endStatus = endStatus && projectProperties.SaveToFile(workDirectory + FILE_PROPERTIES);
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo
 				
                endStatus = endStatus && projectUserProperties.SaveToFile( workDirectory + FILE_USERPROPERTIES);
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo

				// Without incentives nothing is written, and ExecuteOpen then clears incentives
				// when it finds no such file.
				if(projectIncentives != null)
				{
					endStatus = endStatus && projectIncentives.SaveToFile(workDirectory + FILE_INCENTIVES);
				}
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo

				//il solver non viene salvato con il sistema
				PVSolver solver	= projectSystem.Solver;
				projectSystem.Solver	= null;
				endStatus = endStatus && PVSystem.SaveToFile(projectSystem, workDirectory + FILE_SYSTEM);
				projectSystem.Solver	= solver;
				Event(PVApplicationNotifications.SaveProgress, 0, this.NStepProgressSave);		//segnala caricamneto progressbar progressivo
				
				//aggiorna flag per override del file
				status = (endStatus ? 0 : 8);
				if(status == 0)
				{
					// After a successful save, the project counts as named and its version as
					// current.
					lNoName					= false;
					projectCurFileVersion	= FILEVERSION;
				}
			}
			catch(Exception )
			{
				// Any exception, including one from SaveInfo, maps to the same 8 as a failed
				// write.
				status = 8;
			}			
		}
		
		/// <summary>
		/// apri il file da caricare
		/// </summary>
		protected virtual void ExecuteOpen(String fileName,
										   String workDirectory,
										   ref int status)
		{
			bool endStatus	= true;
			Object obj		= null;

			try
			{
				PVProjectInfo pvpi = new PVProjectInfo();
				// Project info is read first. If it fails, nothing else is loaded and status
				// becomes 10.
				endStatus = endStatus && LoadInfo(workDirectory + FILE_PRJINFO, ref pvpi);
				Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);	
        		
				//carica le informazioni del progetto
				if(endStatus)
				{
					// A failed version check skips every other file and gives status 11.
					if(pvpi.CheckVersion(FILEVERSION))
					{
						projectCurFileVersion = pvpi.FileVersion;
						
						if(!openModeTemplate)
						{
							obj = projectCustomer;
							endStatus = endStatus && projectCustomer.LoadFromFile(ref obj, workDirectory + FILE_CUSTOMER);
							projectCustomer = (Customer)obj;
						}
						Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);

						if(!openModeTemplate)
						{
							obj = projectDesigner;
							endStatus = endStatus && projectDesigner.LoadFromFile(ref obj,workDirectory + FILE_DESIGNER);
							projectDesigner = (Designer)obj;
						}
						Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);

                        // controllo esistenza del file binario, nel caso c'è stato aggiornamento struttura
                        // dati e quindi il file XML non è compatibile
                        if (global::System.IO.File.Exists(workDirectory + FILE_ECONOMIC_BIN) == true)
                        {
                            endStatus = endStatus && EconomicData.LoadFromFileBin(
                                ref this.projectEconomicData, workDirectory + FILE_ECONOMIC_BIN);
                            Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);	
                        }
                        else
                        {
                            obj				= projectEconomicData;
                            endStatus		= endStatus && projectEconomicData.LoadFromFile(ref obj, workDirectory + FILE_ECONOMIC);
                            projectEconomicData	= (EconomicData)obj;
                        }

                        if(!openModeTemplate)
						{
							obj = projectProperties;
							endStatus = endStatus && projectProperties.LoadFromFile(ref obj, workDirectory + FILE_PROPERTIES);
							projectProperties = (PVProjectProperties)obj;
						}
						Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);
 						
						if(!openModeTemplate)
						{
							// User properties are loaded in place rather than through a
							// replaceable ref object.
							endStatus = endStatus && projectUserProperties.LoadFromFile(workDirectory + FILE_USERPROPERTIES);
 						}
						Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);

						if(!openModeTemplate)
						{
							// Without an incentives file, the project's incentives are cleared. If
							// incentives were never created, they are created before loading.
							if(global::System.IO.File.Exists(workDirectory + FILE_INCENTIVES))
							{
								if(projectIncentives == null)
								{
									projectIncentives = Apps.NewPVIncentives(new Registry(Apps).PrgmDirectory);
								}
								obj = projectIncentives; 
								endStatus = endStatus && projectIncentives.LoadFromFile(ref obj, workDirectory + FILE_INCENTIVES);
								projectIncentives = (PVIncentives)obj;
							}
							else
							{
								projectIncentives = null;
							}
						}

						Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);

						// The system object is replaced through the ref argument.
						endStatus = endStatus && PVSystem.LoadFromFile(ref projectSystem, workDirectory + FILE_SYSTEM);
						Event(PVApplicationNotifications.OpenProgress, 0, this.NStepProgressOpen);

						if(endStatus)
						{
							// The solver is not stored with the system, so a new one from the
							// application is attached after a successful load.
							projectSystem.Solver = OwnerApplication.NewSolver();
						}

						status = endStatus ? 0 : 9;
						if(status == 0)
						{
							// A template open stays unnamed, so a later Save does not target the
							// template file.
							lNoName = (openModeTemplate ? true : false);
						}
					}
					else
					{
						status = 11;	    
					}
				}
				else
				{
					status = 10;	    
				}
            }
			catch(Exception)
			{
				// Any exception during loading gives the generic failure status 9.
				status = 9;	    
			}
			return;
		}
		
		/// <summary>
		/// chiede se sovrascrivere il file
		/// </summary>
		protected virtual void ExitSaveFile(String fileName, ref bool goOn)
		{
			// goOn takes the user's answer from the overwrite confirmation dialog.
			if(MessageWin.Confirm(Messages.QUESTION_FileExists, fileName))
				goOn = true;
			else
				goOn = false;		    
		}
		

		/// <summary>
		/// salvo le informazioni di salvataggio su un file
		/// </summary>
		protected bool	SaveInfo(String fileName)
		{
			PVProjectInfo pvpi	= new PVProjectInfo();

			//informazioni file
			pvpi.FileVersion		= PVProject.FILEVERSION;
			// Application name, version and revision; for example, version 3 and revision 5 give
			// the name followed by " 3.5".
			pvpi.ApplicationVersion = Apps.ApplicationName + " " + Apps.Version + "." + Apps.Revision;
			pvpi.ApplicationClass	= Apps.GetType().Name;
			pvpi.ProjectClass		= this.GetType().Name;
			// Requires System.Solver to be non-null. Otherwise the exception ends ExecuteSave with
			// status 8.
			pvpi.SolverClss			= this.System.Solver.GetType().Name;
			pvpi.SystemClass		= this.System.GetType().Name;

			//informazioni progetto
			pvpi.ProjectName		= this.Properties.ProjectName;
			pvpi.ProjectCode		= this.Properties.ProjectCode;
			// Customer and designer are stored as "Name SurName" joined by a single space.
			pvpi.CustomerName		= this.Customer.Name+" "+Customer.SurName;
			pvpi.Designer			= this.Designer.Name+" "+this.Designer.SurName;
						
			return pvpi.SaveToFile(fileName);
		}
		
		/// <summary>
		/// leggo le informazioni di salvataggio da un file
		/// </summary>
		static public bool LoadInfo(String fileName, ref PVProjectInfo info)
		{
			Object obj	= null;
			bool endStatus = true;

			obj = info;
			// LoadFromFile may hand back a different object through obj, which then replaces info.
			endStatus = info.LoadFromFile(ref obj, fileName);
			info = (PVProjectInfo)obj;
			return endStatus;
		}
		
		// PROPERTIES --------------------------------------------
		public Customer	Customer
		{
			get { return projectCustomer;	}
		}
		
		public Designer	Designer
		{
			get { return projectDesigner;}
		}
		
		public Site	LocationSite
		{
			get { return projectSystem.LocationSite;}
		}
		
		public PVSystem	System
		{
			get { return projectSystem;}
			set { projectSystem = value; }
		}
		
		public EconomicData	Economic
		{
			get { return projectEconomicData;}
		}
		
		public PVProjectProperties Properties
		{
			get { return projectProperties;}
		}
		
		public ProjectType	TypeProject
		{
			get { return typePrj; }
		}
		
		public virtual string	FileExt
		{
			// Subclasses override this. Init and OpenAsTemplate append it to the untitled project
			// name.
			get { return ".";}
		}
		
		public bool ExistPVField
		{
			get 
			{ 
				bool exist  = false;
				if(this.System != null)
				{
					// A PV field exists once the system has at least one string. A null system
					// gives false.
					exist = (this.System.NStrings > 0);
				}
				return exist; 
			}
		}
		
		public bool ExistSite
		{
			// A site counts only when it exists and its YearGlobal is non-zero.
			get { return (this.System.LocationSite != null && this.System.LocationSite.YearGlobal != 0.0); }
		}
		
		public bool ExistSolver
		{
			get { return (this.System.Solver != null); }
		}
		
		/// <summary>
		/// indica se può valutare la scheda di energia
		/// </summary>
		public bool CanMakeEconomicEvaluation
		{
			get 
			{ 
				bool can = false;
				// ExistPVField is checked first and is false for a null system, so the later
				// checks never dereference null. A DC power of exactly 0 still passes.
				if(ExistPVField && ExistSite && ExistSolver && this.System.PowerDC >= 0)
				{
					can = true;
				}
				return can;
			}
		}
		
		/// <summary>
		/// indica se esistono pannelli collegati a pannelli
		/// </summary>
		public bool ExistPanelToPanel
		{
			get 
			{ 
				bool exist  = false;
				if(this.System != null && this.System.NPanels > 0)
				{
					// Scans every panel without stopping early. The result is true if any panel's
					// LinkTo is itself a PanelDC.
					for(int i = 0; i < this.System.NPanels; i++)
					{
						if(this.System.GetPanelDC(i).LinkTo.Type == PVElementType.PanelDC)
						{
							exist = true;
						}
					}
				}
				return exist; 
			}
		}

		#region AUTO CONFIGURE VARIABLE

		/// <summary>
		/// configure automatic connection based on nominal power value
		/// </summary>
		public virtual void ToNetConfigure(double power, out ConnectionTipology con, out VoltageTipology vt, out double v)
		{
			// Power up to 6000 gives single-phase BT at 230. Above 6000 and up to 50000 gives
			// three-phase BT at 400. Anything higher gives three-phase MT at 20000. For example,
			// 6000 gives Mono, 6001 gives Tri BT, and 50001 gives MT.
			if(power <= 6000)
			{
				con	= ConnectionTipology.Mono;
				vt	= VoltageTipology.BT;
				v	= 230.0;

			}
			else if(power > 6000 && power <= 50000)
			{
				con	= ConnectionTipology.Tri;
				vt	= VoltageTipology.BT;
				v	= 400.0;
			}
			else
			{
				con	= ConnectionTipology.Tri;
				vt	= VoltageTipology.MT;
				v	= 20000.0;
			}

		}

		/// <summary>
		/// configure automatic
		/// </summary>
		public void AutoConfigure(double power)
		{
            ConnectionTipology con;
            VoltageTipology    vt;
            double             v;

            // Subclasses can override ToNetConfigure to change these thresholds.
            this.ToNetConfigure(power, out con, out vt, out v);

            // Each setting is written to both Properties and System so the two stay in agreement.
            this.Properties.ConnectionType	= con;
            this.System.ConnectionType		= con;

            this.Properties.VoltageType		= vt;
            this.System.VoltageType			= vt;

            // The net settings that follow cast System to PVSystemGrid, so another system type
            // throws InvalidCastException. The conversion group is enabled only for MT.
            // CounterMeasureLink is 1 only above 100000, so 120000 gives 1 and 100000 gives 0.
            this.Properties.VoltageSupply	= v;
            this.System.VoltageSupply		= v;

            ((PVSystemGrid)this.System).Net.ConversionGroup	= (this.Properties.VoltageType == VoltageTipology.MT);
            ((PVSystemGrid)this.System).Net.CounterMeasureLink	= (power > 100000 ? 1 : 0);

			// Phases are assigned last, once connection type and voltage are set.
			this.System.AssignDefaultPhases();
		}

		#endregion
	}
}
