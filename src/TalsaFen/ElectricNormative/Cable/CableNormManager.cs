/*
 * Serves cable capacity figures and installation data for each normative. Each request goes to a
 * per-normative CapacitiesNormCable object, built from the database file given at construction the
 * first time that normative is asked for, and kept for the manager's lifetime. Capacity,
 * description, image and list lookups all resolve the normative through GetNormCable. When that
 * yields nothing they fall back to -1, an empty string, zero or null. The description lists
 * instead open a fresh DbNormCable on the same file for each call and close it before returning.
 */
using System;
using System.Collections;
using System.Drawing;

namespace TalsaFen.ElectricNormative.Cable
{
	
	/// <summary>
	/// CableNormManager.
	/// </summary>
	public class CableNormManager
	{
		#region Fields
		/// <summary>
		/// Number of NormativeCableType members, fixed at construction; it sizes the cache so each
		/// enum member has exactly one slot.
		/// </summary>
		private int nNormCable;
		/// <summary>
		/// Cache indexed by an enum member's position in Enum.GetValues; a null slot means that
		/// normative has not yet produced an object.
		/// </summary>
		private CapacitiesNormCable[] arrayNormCable;
		private string DbNormFileName = "";
		#endregion
		//---------------------------------------------------
		#region Constructors
		public CableNormManager(string dbNormCableFileName)
		{
			nNormCable = Enum.GetValues(typeof(NormativeCableType)).Length;
			arrayNormCable = new CapacitiesNormCable[nNormCable];
			DbNormFileName = dbNormCableFileName;
		}
		//----------------------------------------------
		#endregion
		//------------------------------------------------
		#region Methods
		private CapacitiesNormCable GetNormCable(NormativeCableType typeNorm)
		{//GetNormCable
			CapacitiesNormCable ret = null;
			// NONE never builds a normative object, so every caller sees null and takes its own
			// fallback; UNDEFINED is not excluded here and reaches the factory.
			if(typeNorm != NormativeCableType.NONE)
			{//if
				int index = -1;
				Array aEval = Enum.GetValues(typeof(NormativeCableType));
				for(int i = 0; i < aEval.Length; i ++)
				{//for
					// Matches by name to find the member's position; the loop has no break, but
					// names are unique, so at most one index is set.
					if(Convert.ToString(aEval.GetValue(i)) == typeNorm.ToString())
					{//if
						index = i;
					}//if
				}//for
				if(index != -1)
				{//if
					// Built on the first request and reused afterwards; if the factory returns
					// null the slot stays empty and the factory is tried again on the next call.
					if(arrayNormCable[index] == null)
					{//if
						arrayNormCable[index] = CapacitiesNormCable.NewCapacitiesNormCable(typeNorm, this.DbNormFileName);
					}//if
					ret = arrayNormCable[index];
				}//if
			}//if
			return ret;
		}//GetNormCable
		//-------------------------------------------------
		public virtual double Capacity(CableProperties properties)
		{//Capacity
			// -1 signals that no normative object was found, distinct from the zero that
			// Unel35026.Capacity returns for combinations it does not cover.
			double ret = (-1);
			CapacitiesNormCable ncc = GetNormCable(properties.Normative);
			if(ncc != null)
			{//if
				ret = ncc.Capacity(properties);
			}//if
			return ret;
		}//Capacity
		//------------------------------------------------------
		public string GetNormDescription(NormativeCableType typeNorm)
		{
			// Opens the database for this one lookup and closes it before returning, so nothing is
			// held open between calls.
			DbNormCable db = new DbNormCable(DbNormFileName, typeNorm);
			string ret = db.Description;
			db.Close();
			return ret;
		}

		public ArrayList NormDescList
		{//NormDescList
			get
			{//get
				// Opened with NONE since no single normative is selected; the database is opened
				// and closed on every read of this property, so keep the result when it is needed
				// repeatedly.
				DbNormCable db = new DbNormCable(DbNormFileName, NormativeCableType.NONE);
				ArrayList ret = db.NormDescList;
				db.Close();
				return ret;
			}//get
		}//NormDescList
		public ArrayList NormCablesList
		{//NormCablesList
			get
			{//get
				DbNormCable db = new DbNormCable(DbNormFileName, NormativeCableType.NONE);
				ArrayList ret = db.NormCablesList;
				db.Close();
				return ret;
			}//get
		}//NormCablesList
		//-------------------------------------------
		public string GetCableInstallationDesc(NormativeCableType typeNorm, CableInstallation ci)
		{//GetCableInstallationDesc
			// Empty string, not null, when the normative cannot be resolved.
			string ret = "";
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.GetCableInstallationDesc(ci);
			}//if
			return ret;
		}//GetCableInstallationDesc
		/*-----------------------------------------------------*/
		/*-----------------------------------------------------*/
		public Bitmap GetCableInstallationImage(NormativeCableType typeNorm, CableInstallation ci)
		{//GetCableInstallationImage
			Bitmap ret = null;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.GetCableInstallationImage(ci);
			}//if
			return ret;
		}//GetCableInstallationImage
		/*-----------------------------------------------------*/
		public ArrayList GetInstallationList(NormativeCableType typeNorm, bool uniPolar, bool multiPolar)
		{
			// Null, not an empty list, when the normative cannot be resolved, so callers must
			// check before iterating; the list getters below follow the same rule.
			ArrayList ret = null;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{
				ret = ncable.InstallationList(uniPolar, multiPolar);
			} 
			return ret;
		}
		/*-----------------------------------------------------*/
		/*-----------------------------------------------------*/
		public ArrayList GetDescriptionList(NormativeCableType typeNorm, bool uniPolar, bool multiPolar)
		{//GetDescriptionList
			ArrayList ret = null;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.DescriptionList(uniPolar, multiPolar);
			}//if
			return ret;
		}//GetDescriptionList
		/*-----------------------------------------------------*/
		/*-----------------------------------------------------*/
		public ArrayList GetImageList(NormativeCableType typeNorm, bool uniPolar, bool multiPolar)
		{//GetImageList
			ArrayList ret = null;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.ImageList(uniPolar, multiPolar);
			}//if
			return ret;
		}//GetImageList
		/*-----------------------------------------------------*/
		/*-----------------------------------------------------*/
		public ArrayList GetInsulationList(NormativeCableType typeNorm)
		{//GetInsulationList
			ArrayList ret = null;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.InsulationList();
			}//if
			return ret;
		}//GetInsulationList

		//--------------------------------------------------
		public ArrayList ArrangementList(NormativeCableType typeNorm, CableInstallation cInst, CableType cType)
		{//ArrangementList
			ArrayList ret = null;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.ArrangementList(cInst, cType);
			}//if
			return ret;
		}//ArrangementList
		//------------------------------------------------
		public string GetArrangementDesc(NormativeCableType typeNorm, CableInstallation cInst, CableType cType, CableArrangementType arrange)
		{//GetArrangementDesc
			string ret = "";
			// Arrangements come from the normative's own table; for Unel35026 the installation
			// argument does not narrow them, only the cable type does.
			ArrayList ar = this.ArrangementList(typeNorm, cInst, cType);
			if(ar != null && ar.Count > 0)
			{//if
				// Each element is unboxed as a CableArrangement struct; the last entry whose Type
				// matches wins, and no match leaves the empty string.
				foreach(CableArrangement a in ar)
				{//foreach
					if(a.Type == arrange)
						ret = a.Description;
				}//foreach
			}//if
			return ret;
		}///GetArrangementDesc
		//---------------------------------------------
		public double GetDefTemperature(NormativeCableType typeNorm)
		{//GetDefTemperature
			// Zero when the normative cannot be resolved; Unel35026 reports 20 here.
			double ret = 0;
			CapacitiesNormCable ncable = this.GetNormCable(typeNorm);
			if(ncable != null)
			{//if
				ret = ncable.DefTemperature;
			}//if
			return ret;
		}//GetDefTemperature
		#endregion
		//---------------------------------------------------------
	}
}
