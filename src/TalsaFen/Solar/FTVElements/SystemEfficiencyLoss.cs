#region using directives

using System;

using TalsaFen.Windows;

using TalsaFen.Solar.PVSolvers;

#endregion

namespace TalsaFen.Solar.FTVElements
{
    /// <summary>
    /// Global efficiency loss factor.
    /// Accounting for energy losses due to temperature variations, module quality, 
	/// levels of irradiation, soiling, etc.
    /// </summary>
	[Serializable()]
	public class SystemEfficiencyLoss
    
	{
		private double lEfficiencyTemperature = 0.95;
		/// <summary>
		/// Efficiency due to temperature of panel derived from formula
		/// T = 25 + I *2.0E-2 * (NOCT - 20) where NOCT = temperature of nominal operating cells
		/// </summary>
        public double EfficiencyTemperature
		{
            get{return this.lEfficiencyTemperature;}
            // Efficiency is clamped to 0..1.
            set{this.lEfficiencyTemperature=Math.Max(0,Math.Min(1.0,value));}
		}

		///<summary>
		/// Loss due to temperature of panel
		///</summary>
		public double TemperatureLoss
		{
			// Loss is the percentage complement, e.g. efficiency 0.95 gives 5.00.
			get{return Math.Round((1-this.EfficiencyTemperature)*100.0,2);}
			// Inverse conversion rounded to 4 decimals; 5.5 becomes 0.945, and values outside
			// 0..100 are clamped by the efficiency setter.
			set{this.EfficiencyTemperature = Math.Round(1.0 -value/100.0,4);}
		}

		private double lEfficiencyMismatch=0.95;
		/// <summary>
		/// Efficiency loss due to module quality
		/// </summary>
		public double EfficiencyMismatch
		{
			get{return this.lEfficiencyMismatch;}
			set{this.lEfficiencyMismatch = Math.Max(0,Math.Min(1.0,value));}
		}

		/// <summary>
		/// Loss due to module quality
		/// </summary>
		public double MismatchLoss
		{
			get{return Math.Round((1-this.EfficiencyMismatch)*100.0,2);}
			set{this.EfficiencyMismatch = Math.Round(1.0 -value/100.0,4);}
		}

		private double lEfficiencyResistivity=0.96;
		/// <summary>
		/// Efficiency loss due to resistance of components
		/// </summary>
		public double EfficiencyResistivity
		{
			get{return this.lEfficiencyResistivity;}
			set{this.lEfficiencyResistivity = Math.Max(0,Math.Min(1.0,value));}
		}

		/// <summary>
		/// Loss due to resistance of components
		/// </summary>
		public double ResistivityLoss
		{
			get{return Math.Round((1-this.EfficiencyResistivity)*100.0,2);}
			set{this.EfficiencyResistivity = Math.Round(1.0 -value/100.0,4);}
		}

		private double lEfficiencyOther= 0.98;
		/// <summary>
		/// Efficiency loss due to other reason
		/// </summary>
		public double EfficiencyOther
		{
			get{return this.lEfficiencyOther;}
			set{this.lEfficiencyOther= Math.Max(0,Math.Min(1.0,value));}
		}

		/// <summary>
		/// Loss efficiency due to reason
		/// </summary>
		public double OtherLoss
		{
			get{return Math.Round((1-this.EfficiencyOther)*100.0,2);}
			set{this.EfficiencyOther = Math.Round(1.0 -value/100.0,4);}
		}

		/// <summary>
		/// Assign the losses from object b to the current one.
		/// </summary>
		/// <param name="b">Source of the value.</param>
		public void Assign(SystemEfficiencyLoss b)
		{
			// Copies through the setters, so values are clamped again.
			this.EfficiencyTemperature= b.EfficiencyTemperature;
			this.EfficiencyMismatch= b.EfficiencyMismatch;
			this.EfficiencyResistivity= b.EfficiencyResistivity;
			this.EfficiencyOther = b.EfficiencyOther;
		}
	}
}
