/*
 * Serves cable current capacities and installation metadata per cable normative. It delegates each
 * query to a CapacitiesNormCable object that is created on first use from the normative database
 * file and then cached for the manager's lifetime. Most queries pass through GetNormCable and
 * return a fallback (-1, 0, "" or null) when the normative is NONE or cannot be resolved. The
 * description and list members instead open a DbNormCable on each call and close it before
 * returning, so their results are never cached.
 */
using System;
using TalsaFen.Solar.Electric.Cables;

using System.Collections;
using System.Drawing;

namespace TalsaFen.Solar.ElectricNormative.Cable
{
	/// <summary>
	/// Summary description for CableNormManager.
	/// </summary>
	public class CableNormManager
	{
		/// <summary>
		/// One slot for each NormativeCableType value, taken from Enum.GetValues at construction.
		/// </summary>
		private int					nNormCable;
		/// <summary>
		/// Lazy cache indexed by the value's position in Enum.GetValues. A slot stays null until
		/// that normative is first requested.
		/// </summary>
		private CapacitiesNormCable[]	arrayNormCable;
		private string					DbNormFileName = "";

		public CableNormManager(string dbNormCableFileName)
		{
			nNormCable = Enum.GetValues(typeof(NormativeCableType)).Length;
			arrayNormCable = new CapacitiesNormCable[nNormCable];
			DbNormFileName = dbNormCableFileName;
		}

		/// <summary>
		/// Returns null for NONE. Otherwise it finds the position of typeNorm among the enum
		/// values, creates the cached object at that slot on first request, and returns the slot.
		/// For example, a value at position 2 fills arrayNormCable[2] once, and later calls reuse
		/// it.
		/// </summary>
		private CapacitiesNormCable GetNormCable(NormativeCableType typeNorm)
		{
			CapacitiesNormCable p = null;
			if (typeNorm != NormativeCableType.NONE)
			{
				int nTypeNorm = -1;
								
				Array array = Enum.GetValues(typeof(NormativeCableType));
				for (int i = 0; i < array.Length; i++)
				{
					// Matches by name. The loop does not stop on a match, so if several positions
					// match, the last one is used.
					if (Convert.ToString(array.GetValue(i)) == typeNorm.ToString())
					{
						nTypeNorm = i;
					}
				}

				if (nTypeNorm != -1)
				{
					if (arrayNormCable[nTypeNorm] == null)
					{
						arrayNormCable[nTypeNorm] = CapacitiesNormCable.NewCapacitiesNormCable(typeNorm, DbNormFileName);
					}
					p = arrayNormCable[nTypeNorm];
				}
			}
			return p;
		}

		/// <summary>
		/// Returns -1 when properties.Normative has no normative object, so callers can tell that
		/// no capacity exists from a computed value.
		/// </summary>
		public virtual double Capacity(CableProperties properties)
		{
			double I = -1;
			CapacitiesNormCable nC = GetNormCable(properties.Normative);
			if (nC != null)
				I = nC.Capacity(properties);
			return I;
		}

		/// <summary>
		/// Opens a new DbNormCable on every call and closes it after reading Description, so
		/// nothing is kept between calls.
		/// </summary>
		public string GetNormDescription(NormativeCableType typeNorm)
		{
			DbNormCable dbNormCable = new DbNormCable(DbNormFileName, typeNorm);
			string descNorm = dbNormCable.Description;
			dbNormCable.Close();
			return descNorm;
		}
		
		public ArrayList NormDescList
		{
			get
			{
				DbNormCable dbNormCable = new DbNormCable(DbNormFileName, NormativeCableType.NONE);
				ArrayList l = dbNormCable.NormDescList;
				dbNormCable.Close();
				return l;
			}
		}

		public ArrayList NormCablesList
		{
			get
			{
				DbNormCable dbNormCable = new DbNormCable(DbNormFileName, NormativeCableType.NONE);
				ArrayList l = dbNormCable.NormCablesList;
				dbNormCable.Close();
				return l;
			}
		}

		public string GetCableInstallationDesc(NormativeCableType typeNorm, CableInstallation ci)
		{
			string strDescInst = "";
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				strDescInst = nC.GetCableInstallationDesc(ci);
			return strDescInst;
		}

		public Bitmap GetCableInstallationImage(NormativeCableType typeNorm, CableInstallation ci)
		{
			Bitmap image = null;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				image = nC.GetCableInstallationImage(ci);
			return image;
		}

		public ArrayList GetInstallationList(NormativeCableType typeNorm, bool uniPolar, bool multiPolar)
		{
			ArrayList ciList = null;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				ciList = nC.InstallationList(uniPolar, multiPolar);
			return ciList;
		}

		public ArrayList GetDescriptionList(NormativeCableType typeNorm, bool uniPolar, bool multiPolar)
		{
			ArrayList strList = null;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				strList = nC.DescriptionList(uniPolar, multiPolar);
			return strList;
		}

		public ArrayList GetImageList(NormativeCableType typeNorm, bool uniPolar, bool multiPolar)
		{
			ArrayList allimgs = null;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				allimgs = nC.ImageList(uniPolar,multiPolar);
			return allimgs;
		}

		public ArrayList GetInsulationList(NormativeCableType typeNorm)
		{
			ArrayList strList = null;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				strList = nC.InsulationList();
			return strList;
		}

		public ArrayList ArrangementList(NormativeCableType typeNorm, CableInstallation cInst, CableType cType)
		{
			ArrayList arrangementList = null;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				arrangementList = nC.ArrangementList(cInst, cType);
			return arrangementList;
		}

		/// <summary>
		/// Scans the arrangement list for the requested type. If several entries match, the last
		/// one wins, and "" is returned when none match or the list is null or empty.
		/// </summary>
		public string GetArrangementDesc(NormativeCableType typeNorm, CableInstallation cInst, CableType cType, CableArrangementType arrange)
		{
			string strDescArrangement = "";

			ArrayList arData = ArrangementList(typeNorm, cInst, cType);
			if (arData != null && arData.Count > 0)
			{
				foreach (CableArrangement rData in arData)
				{
					if (rData.Type == arrange)
						strDescArrangement = rData.Description;				
				}
			}
			return strDescArrangement;
		}

		/// <summary>
		/// Returns 0 when the normative cannot be resolved. GetMaxTemperature below behaves the
		/// same way.
		/// </summary>
		public double GetDefTemperature(NormativeCableType typeNorm)
		{
			double T = 0;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				T = nC.DefTemperature;
			return T;
		}

		public double GetMaxTemperature(NormativeCableType typeNorm, InsulationMaterial m)
		{
			double T = 0;
			CapacitiesNormCable nC = GetNormCable(typeNorm);
			if (nC != null)
				T = nC.GetMaxTemperature(m);
			return T;
		}

	}
}
