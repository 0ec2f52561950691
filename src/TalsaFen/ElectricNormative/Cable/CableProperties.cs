/*
 * Defines the enumerations and the property bag that describe one cable for capacity lookups. A
 * normative calculator such as Unel35026 reads these values and maps Section to a table column
 * through GetIndexSection and COMMON_SECTIONS. Assign and Compare walk the public properties by
 * reflection. Feature is the exception, handled through its own Assign and Compare.
 */
namespace TalsaFen.ElectricNormative.Cable
{
	using System;
	using System.Reflection;

	#region CableProperties
	/// <summary>
	/// Unel35026 tells apart only PVC; every other material there uses the second temperature
	/// column and the second insulation row pair.
	/// </summary>
	public enum InsulationMaterial
	{
		PVC
		,EPR
		,L70
		,L105
		,H70
		,H105
	};
	/// <summary>
	/// Member names appear verbatim in CableArrangement.Installations strings, which would need the
	/// same change if a member were renamed.
	/// </summary>
	public enum CableInstallation
	{
		UNDEFINED
		,CbIn_None
		,CbIn_x0
		,CbIn_x1
		,CbIn_x2
		,CbIn_x3
		,CbIn_x4
		,CbIn_x5
		,CbIn_x6
		,CbIn_x7
		,CbIn_x8
		,CbIn_x9
		,CbIn_x10
		,CbIn_x11
		,CbIn_x12
		,CbIn_Ap1
		,CbIn_Ap2
		,CbIn_Ap3
		,CbIn_Ap3A
		,CbIn_Ap4
		,CbIn_Ap4A
		,CbIn_Ap5
		,CbIn_Ap5A
		,CbIn_Ap11
		,CbIn_Ap11A
		,CbIn_Ap12
		,CbIn_Ap13
		,CbIn_Ap14
		,CbIn_Ap15
		,CbIn_Ap16
		,CbIn_Ap17
		,CbIn_Ap18
		,CbIn_Ap21
		,CbIn_Ap22
		,CbIn_Ap22A
		,CbIn_Ap23
		,CbIn_Ap24
		,CbIn_Ap24A
		,CbIn_Ap25
		,CbIn_Ap31
		,CbIn_Ap32
		,CbIn_Ap33
		,CbIn_Ap33A
		,CbIn_Ap34
		,CbIn_Ap34A
		,CbIn_Ap41
		,CbIn_Ap42
		,CbIn_Ap43
		,CbIn_Ap51
		,CbIn_Ap52
		,CbIn_Ap53
		,CbIn_Ap71
		,CbIn_Ap72
		,CbIn_Ap73
		,CbIn_Ap74
		,CbIn_Ap61
		,CbIn_Ap61U
		,CbIn_Ap61X
	};

	/// <summary>
	/// UNDEFINED and Arr_None differ: only Arr_None makes Unel35026 skip the arrangement factor.
	/// </summary>
	public enum CableArrangementType
	{
		UNDEFINED
		,Arr_None
		,Arr1
		,Arr2
		,Arr3				
		,Arr4
		,Arr5
		,Arr6_N2
		,Arr6_N3
		,Arr6_S2
		,Arr6_S3
		,Arr7_N2
		,Arr7_S2
		,Arr8_N2
		,Arr8_N3
		,Arr8_S2
		,Arr8_S3
		,Arr9_2
		,Arr9_3
		,Arr10
		,Arr11_2
		,Arr11_3
		,Arr12_2
		,Arr12_3
		,Arr13
		,Arr14_2
		,Arr14_3
		,Arr201
		,Arr202
		,Arr203
		,Arr204
	};
	public enum CableType
	{
		UniPolar
		,MultiPolar
	};
	/// <summary>
	/// Values holds one correction factor per number of grouped circuits, read at index count minus
	/// one; Installations names the applicable installations as plain text.
	/// </summary>
	public struct CableArrangement
	{
		public CableArrangementType Type;
		public string Installations;
		public string Description;
		public double[] Values;
	};


	/// <summary>
	/// Enum position indexes CableNormManager's cache, and NONE yields no normative object there.
	/// </summary>
	public enum NormativeCableType
	{
		UNDEFINED
		,NONE
		,UNEL35024_1
		,UNEL35024_2
		,UNEL35026
	};

	[Serializable]
	public class CableProperties
	{
		#region Fields
		/// <summary>
		/// NONE by default, so a fresh instance gets a capacity of -1 from CableNormManager until a
		/// normative is set.
		/// </summary>
		private NormativeCableType m_Normative = NormativeCableType.NONE;		
		private InsulationMaterial m_Insulation;
		private CableInstallation m_Installation = CableInstallation.CbIn_None;		
		private CableArrangementType m_Arrangement = CableArrangementType.Arr_None;		
		private CableType m_Type;
		/// <summary>
		/// 2.5 is an entry of COMMON_SECTIONS, so GetIndexSection returns 1 for a fresh instance.
		/// </summary>
		private double m_Section = 2.5d;
		private double m_SectionPE = 4;
		private double m_SectionNeutral = 4;
		private int m_NConductor = 2;
		private int m_NCircuit = 1;
		/// <summary>
		/// Unel35026 multiplies the tabulated capacity by this count, so a value of 2 doubles the
		/// result.
		/// </summary>
		private int m_NPhaseConductors = 1;
		private int m_NPEConductors = 0;
		private int m_NNeutralConductors = 1;
		/// <summary>
		/// Ambient temperature for the temperature correction; Unel35026 clamps it and finds a
		/// factor only for multiples of 5 from 10 upward.
		/// </summary>
		private double m_Temperatue = 30;
		/// <summary>
		/// Each instance owns its own Feature object; Assign copies into it rather than replacing
		/// the reference.
		/// </summary>
		private TalsaFen.Solar.Electric.Cable m_Feature = new TalsaFen.Solar.Electric.Cable();
		#endregion 
		//-------------------------------------------
		#region Properties
		public NormativeCableType Normative
		{
			set { m_Normative = value; }
			get { return m_Normative; }
		}
		public InsulationMaterial Insulation
		{
			set { m_Insulation = value; }
			get { return m_Insulation; }
		}
		public CableInstallation Installation
		{
			set { m_Installation = value; }
			get { return m_Installation; }
		}
		public CableArrangementType Arrangement
		{
			set { m_Arrangement = value; }
			get { return m_Arrangement; }
		}
		public CableType Type
		{
			set { m_Type = value; }
			get { return m_Type; }
		}
		public double Section
		{
			set { m_Section = value; }
			get { return m_Section; }
		}
		public double SectionPE
		{
			set { m_SectionPE = value; }
			get { return m_SectionPE; }
		}
		public double SectionNeutral
		{
			set { m_SectionNeutral = value; }
			get { return m_SectionNeutral; }
		}
		public int NConductor
		{
			set { m_NConductor = value; }
			get { return m_NConductor; }
		}
		public int NCircuit
		{
			set { m_NCircuit = value; }
			get { return m_NCircuit; }
		}
		public int NPhaseConductors
		{
			set { m_NPhaseConductors = value; }
			get { return m_NPhaseConductors; }
		}
		public int NPEConductors
		{
			set { m_NPEConductors = value; }
			get { return m_NPEConductors; }
		}
		public int NNeutralConductors
		{
			set { m_NNeutralConductors = value; }
			get { return m_NNeutralConductors; }
		}
		public double Temperatue
		{
			set { m_Temperatue = value; }
			get { return m_Temperatue; }
		}
		public TalsaFen.Solar.Electric.Cable Feature
		{
			set { m_Feature = value; }
			get { return m_Feature; }
		}
		#endregion 
		//---------------------------------------------
		#region Costruttore
		public CableProperties()
		{	//CableProperties			
		}	//CableProperties		
		#endregion 
		//----------------------------------------------
		#region Metodi
		public int GetIndexSection()
		{	//GetIndexSection
			int ret = -1;
			// Exact equality on doubles: the section must equal a listed value, e.g. 2.5 gives 1
			// while 3.0 gives -1.
			for(int i = 0; i < COMMON_SECTIONS.Length; i++)
			{	//for
				if(COMMON_SECTIONS[i] == this.Section)
				{	//if
					ret = i;
					break;
				}	//if
			}	//for
			return ret;
		}	//GetIndexSection		
		//--------------------------------------------------------------
		public virtual void Assign(CableProperties p)
		{	//Assign
			if(p != null)
			{	//if
				// Uses this instance's runtime type, so properties added by a subclass are
				// included; each one is looked up on p by name.
				PropertyInfo[] pList = this.GetType().GetProperties();
				foreach (PropertyInfo pInfo in pList)
				{	//foreach
					if(pInfo.PropertyType.IsPublic)
					{	//if
						string pName = pInfo.Name;
						// Feature refers to a mutable object, so it is copied member by member
						// through its own Assign instead of sharing p's instance.
						if(pName != "Feature")
						{	//if
							object tmp = p.GetType().GetProperty(pInfo.Name).GetValue(p, null);				
							pInfo.SetValue(this, tmp, null);
						}	//if
						else
						{	//else
							this.Feature.Assign(p.Feature);
						}	//else
					}	//if
				}	//foreach
			}	//if
		}	//Assign
		//-------------------------------------------------
		public virtual bool Compare(CableProperties p)
		{	//Compare
			bool ret = true;
			// A null argument compares unequal.
			if(p != null)
			{	//if
				PropertyInfo[] pList = this.GetType().GetProperties();
				foreach (PropertyInfo pInfo in pList)
				{	//foreach
					if(pInfo.PropertyType.IsPublic)
					{	//if
						string pName = pInfo.Name;
						if(pName != "Feature")
						{	//if
							object object1 = p.GetType().GetProperty(pInfo.Name).GetValue(p, null);				
							object object2 = this.GetType().GetProperty(pInfo.Name).GetValue(this, null);				
							// Values are compared by their ToString text, so doubles match when
							// their default formatting matches; one mismatch keeps ret false for
							// the rest of the loop.
							ret = ret && object1.ToString() == object2.ToString();
						}	//if
						else
						{	//else
							ret = ret && this.Feature.Compare(p.Feature);
						}	//else
					}	//if
				}	//foreach
			}	//if
			else
				ret = false;
			return ret;
		}	//Compare	
		//------------------------------------------------
		public static double[] COMMON_SECTIONS = 
		{
			1.5,
			2.5,
			4.0,
			6.0,
			10.0,
			16.0,
			25.0,
			35.0,
			50.0,
			70.0,
			95.0,
			120.0,
			150.0,
			185.0,
			240.0,
			300.0
		};
		#endregion 
	} 
	#endregion CableProperties
}
