/*
 * Specialises the base application for the PVSmart product by deciding which concrete system and
 * project classes are created. New projects go through NewProjectInstance, which picks a grid or
 * standalone system through NewSystemInstance and wraps it in a PVSmartProject. Reopened projects
 * go through openProjectInstance, driven by flags on the saved preview. FieldManager then reaches
 * into the current project, which it expects to be a PVSmartProject.
 */
#region Using directives

using System;
using System.Windows.Forms;

using TalsaFen.Utilities;

using TalsaFen.Windows;
using TalsaFen.Solar;
using TalsaFen.Solar.PVSolvers;
using TalsaFen.Solar.FTVElements;

#endregion

namespace TalsaFen.SolarApplication.Application.PVSmart
{
	[Serializable]
	public class PVSmartApplication : TalsaFen.SolarApplication.Application.PVApplication
	{
		public static string PVAPPLICATIONNAME     = "SolarWork PVSmart";
		public static string PVAPPLICATIONREGISTRY = @"Software\TalsaFen\BlueSol\PVSmart\1.0";
	
		#region Inizializzazione di oggetti interni alla classe
		public PVSmartApplication(ApplicationInit init) : base(init)
		{}
		#endregion

		#region Override Method
	    /// <summary>
	    /// Matches the exact Type, so a subclass of PVSystemGrid or PVSystemStandalone falls
	    /// through to a plain PVSystem.
	    /// </summary>
	    public override PVSystem NewSystemInstance(Type classPVSystem, TalsaFen.Solar.PVSolvers.PVSolver solver)
	    {
	        if (classPVSystem == typeof(PVSystemGrid))
	            return new PVSystemGrid(solver);
	        else if (classPVSystem == typeof(PVSystemStandalone))
	            return new PVSystemStandalone(solver);
	        else
	            return new PVSystem(solver);
	    }
        
	    public override PVProject NewProjectInstance(ProjectType type, TalsaFen.Solar.PVSolvers.PVSolver solver)
	    {
	        PVProject p = null;
	        
	        // Only the two Smart project types are handled; any other value leaves p null, and
	        // null is returned.
	        switch (type)
	        {
	            case ProjectType.Smart_GridConnected:
	                p = new PVSmartProject(this, NewSystemInstance(typeof(PVSystemGrid), solver));
	                break;
	            
	            case ProjectType.Smart_Standalone:
	                p = new PVSmartProject(this, NewSystemInstance(typeof(PVSystemStandalone), solver));
	                break;
	        }
	        return p;
	    }

		/// <summary>
		/// Torna un istanza concreta del progetto specificio per l'applicazione
		/// definita da questo layer.
		/// <param name="preview">Riassunto projetto</param>
		/// <returns>Torna null se non identifica il progetto.</returns>
		/// </summary>
		protected override PVProject openProjectInstance(PVProjectInfoPreview preview)
		{
			PVProject p = null;
			if (preview.IsSmartProject)
			{
				// Both checks run in turn, so a preview that reports both grid and standalone ends
				// with the standalone project; the system is created with a null solver here.
				if (preview.IsSystemGrid)
				{
					p = new PVSmartProject(this, NewSystemInstance(typeof(PVSystemGrid), null));
				}
				if (preview.IsSystemStandalone)
				{
					p = new PVSmartProject(this, NewSystemInstance(typeof(PVSystemStandalone), null));
				}
			}
			return p;
		}

		public TalsaFen.Solar.PVFieldManager FieldManager
		{
			get
			{
				if (Project == null) return null;
				// The cast throws if the current project is not a PVSmartProject.
				return ((PVSmartProject)Project).FieldManager;
			}
		}
		#endregion
	}
}
