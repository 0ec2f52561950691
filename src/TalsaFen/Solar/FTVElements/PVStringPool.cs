using System;

namespace TalsaFen.Solar.FTVElements
{
	///<summary>
	///	the string pool element 
	///</summary>
	[Serializable]
	public class PVStringPool : PVString
	{
		#region private attribute
		/// <summary>
		/// number of strings of which the class is representative.
		/// </summary>
		private int lStrings;
		#endregion

		#region constructor
		///<summary>
		///	constructor
		///</summary>
		public PVStringPool(string name, PVSystem sys, int nstr)
			: base(name, sys)
		{
			// The constructor stores nstr unchanged; only the setter clamps it to at least 1.
			lStrings = nstr;
		}
		#endregion

		#region public members
		///<summary>
		///	number of strings
		///</summary>
		public override int NStrings
		{
			get
			{
				return lStrings;
			}
			set
			{
				// Fewer than one string is raised to 1, so totals never drop to zero through this
				// setter.
				lStrings = Math.Max(value, 1);
			}
		}
		///<summary>
		///	global area
		///</summary>
		public override double Area
		{
			get
			{
				// Single-string values from the base class are multiplied by the number of
				// identical strings.
				return base.Area * NStrings;
			}
		}
		///<summary>
		///	global power @ trigger
		///</summary>
		public override double Power
		{
			get
			{
				return NStrings * base.Power;
			}
		}
		/// <summary>
		/// max current
		/// </summary>
		public override double MaxCurrent
		{
			get
			{
				return NStrings * base.MaxCurrent;
			}
		}
		/// <summary>
		/// current at max power point
		/// </summary>
		public override double MpptCurrent
		{
			get
			{
				return NStrings * base.MpptCurrent;
			}
		}
		/// <summary>
		/// max power for max temperature
		/// </summary>
		public override double PowerMax
		{
			get
			{
				return NStrings * base.PowerMax;
			}
		}
		#endregion
	}
}
