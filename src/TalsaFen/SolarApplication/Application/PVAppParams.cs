/*
 * Holds settings as public fields with defaults: file names for four databases, three optional
 * assemblies plus a key string, per-database flags, a registry root, a build type and the main
 * form. Only UseTemporaryNames computes anything.
 */
namespace TalsaFen.SolarApplication.Application
{
using System.Windows.Forms;
using System.Reflection;
using static TalsaFen.Utilities.RegistryAccess;


public class PVAppParams
{
	public Assembly AssemblyDbModuleCripto   = null;
	public Assembly AssemblyDbInverterCripto = null;
	public Assembly AssemblyDbRadiactionCripto = null;

	public string CriptoKey      = "";
	public string DbModules      = "Modules.db";
	public string DbInverters    = "Inverters.db";
	public string DbRadiactions  = "Radiactions_IT.db";
	public string DbElectricLoads= "LoadProfiles.db";

	public bool   DelDbModulesWhenClose   = false;
	public bool   DelDbInvertersWhenClose = false;
	public bool   DelDbRadiactionsWhenClose = false;

	private bool l_UseTemporaryNames = true;
	public bool UseTemporaryNames
		{
		set { l_UseTemporaryNames = value;}
		get 
			{ 
			// Reports false whenever all three assemblies are null, whatever was set. If any one
			// is loaded, it returns the stored value, which defaults to true.
			if((AssemblyDbModuleCripto==null)&&
				(AssemblyDbInverterCripto==null)&&
				(AssemblyDbRadiactionCripto==null))
				return false;
			return l_UseTemporaryNames;
			}
		}


	public string CodeUpdate= "";
	public bool   UserDbModules   = true;
	public bool   UserDbInverters = true;

	public bool	  DbExclusiveShareModules   = false;
	public bool	  DbExclusiveShareInverters = false;

	public HKey RegistryHKey = HKey.Current;

	public TypeOfBuild Build;

	public Form MainForm;
}
}
