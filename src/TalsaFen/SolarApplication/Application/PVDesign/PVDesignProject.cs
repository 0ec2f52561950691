using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using TalsaFen.SolarApplication.Controls.CAD;

using TalsaFen.Memory;

using TalsaFen.Solar;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Solar.ElectricNormative.Cable;
using TalsaFen.Solar.Load;
using TalsaFen.Solar.FTVElements;

using DevExpress.XtraPrinting.Preview;

namespace TalsaFen.SolarApplication.Application.PVDesign
{
	//*****************************************************************************
	/// <summary>
	/// Class for a project that use SolarDesign aplication
	/// </summary>
	//*****************************************************************************
	[Serializable()]
	public class PVDesignProject:PVProject
	{
		#region STATIC ATTRIBUTES

		/// <summary>
		/// File names inside the working folder; they must match between ExecuteSave and
		/// ExecuteOpen.
		/// </summary>
		protected static string FILE_SYSTEMLAYOUT    = "Layout.bcd";
        protected static string FILE_SYSTEMELECTRIC  = "Electric.bcd";
		protected static string FILE_ELECTRICLOADS   = "ElectricLoads.bin";

		#endregion

		#region ATTRUBITES
		
		//---------------------------------------------------
		// CAD INFORMATION
		private LayoutCADPageControl    lSystemLayout   = null;
        private ElectricCADPageControl  lSystemElectric = null;

		//---------------------------------------------------
		// SITE'S INFORMATION
		private CableNormManager        lCableNorm      = null;

		//---------------------------------------------------
		// DATA INFORMATION
		private ElectricLoadManager      lElectricLoads   = null;

		#endregion

		#region CONSTRUCTOR (0)
		/// <summary>
		/// Init a with a PVSystemGrid
		/// </summary>
		public PVDesignProject(PVApplication app, PVSystem sys):
			base(app,sys,ProjectType.Design_GridConnected)
			
		{	
			// build's work spaces
			Init(true);
		}
		
		/// <summary>
		/// Init a with a PVSystemGrid
		/// </summary>
		public PVDesignProject(PVApplication app, PVSystem sys, bool runCadApps):
			base(app,sys,ProjectType.Design_GridConnected)
			
		{	
			// build's work spaces
			Init(runCadApps);
		}

		/// <summary>
		/// build's inital workspace
		/// </summary>
		private void Init(bool runCadApps)
		{
			// With runCadApps false no views, cable norm or loads are created, and every property
			// below returns null.
			if( runCadApps )
			{
				//-------------------------------
				// init a System Grid  Layoout
				this.Event(PVApplicationNotifications.OpenProgress, 0, NStepProgressOpen);
				lSystemLayout  = new LayoutCADPageControl(Apps);

				//-----------------------------
				// init a System Grid electric
				this.Event(PVApplicationNotifications.OpenProgress, 0, NStepProgressOpen);
				lSystemElectric = new ElectricCADPageControl(Apps);

				//----------------------------
				// init a cable nom
				lCableNorm = new CableNormManager(((PVDesignApplication)Apps).DbNormCableDataPath); 	

				//----------------------------
				// init electric loads
				lElectricLoads = new ElectricLoadManager();
			}
		}
		#endregion

        #region METHODS

		/// <summary>
		/// Close project and the viewers attached 
		/// </summary>
		public override void Close()
		{
			//----------------------------------
			// close onlys allocated documents
			if ( lSystemLayout != null){ lSystemLayout.Close(); }
			// Either view may be null when the project was built without the CAD applications.
			if ( lSystemElectric  != null){ lSystemElectric.Close(); }
			//----------------------------------
			// close normal membership
			base.Close ();
		}
		
		#endregion
		
		#region PROPERTIES
		/// <summary>
		/// get the Layout View
		/// </summary>
		public LayoutCADPageControl SystemLayout
		{
			get{ return lSystemLayout;}
		}

		/// <summary>
		/// get the Electrical Scheme View
		/// </summary>
		public ElectricCADPageControl SystemElectric
		{
			get{ return lSystemElectric;}
		}

		/// <summary>
		/// Obtiene los Sombreados para trazado panoramico
		/// </summary>
		public PanoramicShades SitePanoramicShades
		{
			// Assumes the system has at least one observation shade and that the first one is an
			// ObservationShades.
			get{ return ((ObservationShades)this.System.ListObservationShades[0]).Panoramic;}
		}

		
		/// <summary>
		/// Obtiene datos necesarios para el Diseño 
		/// </summary>
		public CableNormManager CableNorm
		{
			get{ return lCableNorm;}
		}
		
		/// <summary>
		/// Obtiene datos necesarios para el Diseño 
		/// </summary>
		public ElectricLoadManager ElectricLoads
		{
			get{ return lElectricLoads;}
			set{ lElectricLoads=value;}
		}
		/// <summary>
		/// Obtiene la extencsión asociada al tipo de proyecto
		/// </summary>
		public override string FileExt
		{
			get{ return ".bsp";}
		}
		
		public override int NStepProgressOpen
		{
			// Three extra steps, one each for the layout, electric and loads files; Init also
			// raises two OpenProgress steps.
			get{ return base.NStepProgressOpen + 3;}
		}		
		public override int NStepProgressSave
		{
			get{ return base.NStepProgressSave + 3;}
		}
		#endregion
		
		#region OVERRIDE METHODS and PROPERTIES
		//=========================================================
		// ExecuteSave()
		//=========================================================
		/// <summary>
		/// Saves all file necessaries to REBUILD THIS PROJECT
		/// </summary>
		/// <param name="fileName">FileName ofhold the header file for this project</param>
		/// <param name="workDirectory">Temporal Work while project are open</param>
		public override void ExecuteSave(string fileName, string workDirectory, ref int status)
		{
			((PVSystemGrid)System).RegenCodes();
			// The base save runs first and fills status; the CAD and load files are written only
			// when it reports 0.
			base.ExecuteSave (fileName, workDirectory, ref status);
			
			if ( status == 0 )
			{
				// Exact type test: subclasses of PVSystemGrid are not cleaned.
				if( this.System.GetType() == typeof(PVSystemGrid) )
				{
					((PVSystem)(PVSystemGrid)System).Clean();
				}

				//Guarda los datos del CadApplication
				bool flag = true;
				if ( SystemLayout != null )
				{
					// File names are appended straight to workDirectory, so it has to end with a
					// path separator.
					flag = flag && SystemLayout.Broadcast.SaveFile(workDirectory + FILE_SYSTEMLAYOUT);
					Event(PVApplicationNotifications.SaveProgress, 0, NStepProgressSave);
				}
				else flag = false;
				if ( SystemElectric != null && flag)
				{
					// The flag chain stops at the first failure: once a step fails, the later
					// files are neither written nor counted in the progress bar.
					flag = flag && SystemElectric.Broadcast.SaveFile(workDirectory + FILE_SYSTEMELECTRIC);
					Event(PVApplicationNotifications.SaveProgress, 0, NStepProgressSave);
				}
                else flag = false;
				if ( ElectricLoads != null && flag)
				{
					// The loads are written through the NamedObjectManager serializer, not the CAD
					// broadcast, so their file is .bin instead of .bcd.
					flag = flag && NamedObjectManager.SaveToFile(ElectricLoads,workDirectory + FILE_ELECTRICLOADS);	
					Event(PVApplicationNotifications.SaveProgress, 0, NStepProgressSave);
				}
                else flag = false;

				status  = flag ?  0 : 8;
				// A failed write marks the project as unnamed so the next save has to ask for a
				// new location instead of overwriting the broken one.
				if( status == 8 ) lNoName = true;

			}			
		}		
		
		//........................................................
		/// <summary>
		/// Open all files thar describe this project
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="workDirectory"></param>
		/// <param name="status"></param>
		protected override void ExecuteOpen(string fileName,string workDirectory, ref int status)
		{
			base.ExecuteOpen (fileName, workDirectory, ref status);
			if ( status == 0 )
			{
				bool flag = true;

				// When runCadApps was false these controls are null, so opening always ends with
				// status 9.
				if ( SystemLayout != null && SystemLayout.Broadcast != null )
				{
					// In template mode the CAD files are not read, but the progress step is still
					// raised so the step count stays consistent.
					if (!openModeTemplate)
						flag = flag && SystemLayout.Broadcast.OpenFile(workDirectory + FILE_SYSTEMLAYOUT);
					Event(PVApplicationNotifications.OpenProgress, 0, NStepProgressOpen);
				}
				else flag = false;
				if ( SystemElectric != null && SystemElectric.Broadcast != null && flag)
				{
					if (!openModeTemplate)
						flag = flag && SystemElectric.Broadcast.OpenFile(workDirectory + FILE_SYSTEMELECTRIC);
					Event(PVApplicationNotifications.OpenProgress, 0, NStepProgressOpen);
				}
                else flag = false;
				if ( ElectricLoads != null && flag)
				{
					NamedObjectManager objetc = ElectricLoads;
					// LoadFromFile may replace the object through the ref argument, so the result
					// is cast back and assigned to ElectricLoads; a failed cast leaves it null.
					flag = flag && NamedObjectManager.LoadFromFile(ref objetc,workDirectory + FILE_ELECTRICLOADS);
					Event(PVApplicationNotifications.OpenProgress, 0, NStepProgressOpen);
					ElectricLoads = objetc as ElectricLoadManager;
				}
                else flag = false;
				
				status  = flag ?  0 : 9;
				// A failed read marks the project as unnamed and returns before Clean, leaving the
				// partly loaded system as it is.
				if( status == 9 ){ lNoName = true; return;}

				//----------------------------------------
				// Forzamos que cada device tenga su code
				if( status == 0 && this.System.GetType() == typeof(PVSystemGrid) )
				{
					((PVSystem)(PVSystemGrid)System).Clean();
				}
			}
		}
		

		#endregion
	}
}
