/*
 * Holds the datasheet of one photovoltaic module as settable properties and derives performance
 * figures from them. Most properties only store a backing field, but some setters have side
 * effects: Manufacturer and Model copy into the owned product label, and Tecnology rewrites gamma
 * and energy gap from a fixed table. A zero standard-condition irradiance or temperature reads
 * back as 1000 or 25, and the temperature-correction methods measure from that reference
 * temperature. Assign copies properties by reflection and Clone builds on it, while ToString feeds
 * a fixed list of values to a formatter.
 */
namespace TalsaFen.Solar.FTVElements 
{
	using System;
	using TalsaFen.Solar.DataBase;

	/// <summary>
	/// Summary description for PVModuleFeature.
	/// </summary>
	[Serializable]
	public class PVModuleFeature 
	{
		#region Private members
		private DbSolarBase.DbSource lDbSrc;
		private int lId;
		private string lManufacturer = "";
		private string lModel = "";
		private string lManufacturerWeb = "";
		private string lCountry = "";
		private string lDataSource = "";
		private string lMarketIn = "";
		private string lMarketOut = "";
		private double lPowerMax;
		private double lPowerTollerance;
		/// <summary>
		/// Default name is Si-Poly, but lGamma and lEGap start at 1.0 and 1.12 rather than the
		/// Si-Poly row, because only the Tecnology setter applies the table.
		/// </summary>
		private string lTecnology = "Si-Poly";
		private double lGamma = 1.0;
		private double lEGap = 1.12;
		private int lNCellsInSerie;
		private int lNCellsInParall;
		private double lGRadSTC;
		private double lTempSTC;
		private double lVMpower;
		private double lIMpower;
		private double lVOpenCirc;
		private double lIShortCirc;
		private double lIShortCircTVariation;
		private double lVOpenCircTVariation;
		private double lPowerMaxTVariation;
		private double lLength;
		private double lWidth;
		private double lDepth;
		private double lWeight;
		private double lAreaModule;
		private double lPriceUnit;
		private string lFrameMaterial = "";
		private string lCoverMaterial = "";
		private string lConnections = "";
		/// <summary>
		/// Owned label whose Producer and Model are overwritten by the Manufacturer and Model
		/// setters; the instance itself is never replaced, so changes a caller makes through Label
		/// persist until those setters run again.
		/// </summary>
		private ProductLabel lLabel = new ProductLabel();
		#endregion

		public void Assign(PVModuleFeature m) 
		{
			if(m != null) 
			{
				// Walks this object's public properties and reads the same-named property from m.
				// Read-only ones such as Label, Gamma or FillFactor make SetValue throw, and the
				// catch skips them, so only properties with setters are copied. Null values are
				// skipped too, so a null string in m leaves this object's string unchanged.
				foreach(System.Reflection.PropertyInfo p in this.GetType().GetProperties()) 
				{
					if(p.PropertyType.IsPublic) 
					{
						try 
						{
							object val = m.GetType().GetProperty(p.Name).GetValue(m, null);
							if(val != null) 
							{
								p.SetValue(this, val, null);
							}
						} 
						catch(Exception) 
						{
							continue;
						}
					}
				}
			}
		}

		public PVModuleFeature Clone() 
		{
			// Starts from field defaults; Assign then overwrites the copyable properties, and the
			// label follows through the Manufacturer and Model setters.
			PVModuleFeature m = new PVModuleFeature();
			if(m != null) 
			{
				m.Assign(this);
			}
			return m;
		}

		#region Public properties
		/// <summary>
		/// The database which this dbelement was taken from.
		/// </summary>
		public TalsaFen.Solar.DataBase.DbSolarBase.DbSource DbSrc 
		{
			get 
			{
				return lDbSrc;
			}
			set 
			{
				lDbSrc = value;
			}
		}

		public int Id 
		{
			get 
			{
				return lId;
			}
			set 
			{
				lId = value;
			}
		}

		public string Manufacturer 
		{
			get 
			{
				return lManufacturer;
			}
			set 
			{
				lManufacturer = value;
				lLabel.Producer = lManufacturer;
			}
		}

		public string Model 
		{
			get 
			{
				return lModel;
			}
			set 
			{
				lModel = value;
				lLabel.Model = lModel;
			}
		}

		public ProductLabel Label 
		{
			get 
			{
				return lLabel;
			}
		}

		public string ManufacturerWeb 
		{
			get 
			{
				return lManufacturerWeb;
			}
			set 
			{
				lManufacturerWeb = value;
			}
		}

		public string Country 
		{
			get 
			{
				return lCountry;
			}
			set 
			{
				lCountry = value;
			}
		}

		public string DataSource 
		{
			get 
			{
				return lDataSource;
			}
			set 
			{
				lDataSource = value;
			}
		}

		public string MarketIn 
		{
			get 
			{
				return lMarketIn;
			}
			set 
			{
				lMarketIn = value;
			}
		}

		public string MarketOut 
		{
			get 
			{
				return lMarketOut;
			}
			set 
			{
				lMarketOut = value;
			}
		}

		public double PowerMax 
		{
			get 
			{
				return lPowerMax;
			}
			set 
			{
				lPowerMax = value;
			}
		}

		public double PowerTollerance 
		{
			get 
			{
				return lPowerTollerance;
			}
			set 
			{
				lPowerTollerance = value;
			}
		}

		public string Tecnology 
		{
			get 
			{
				return lTecnology;
			}
			set 
			{
				lTecnology = value;
				// Setting the technology also resets Gamma and EnergyGap. CIGS gets the initial
				// EnergyGap of 1.12, and unknown names get Gamma 1.0 and a gap of 1.12.
				switch(lTecnology) 
				{
					case "Si-Poly":
						lGamma = 1.35;
						lEGap = 1.12;
						break;
					case "Si-Mono":
						lGamma = 1.3;
						lEGap = 1.12;
						break;
					case "a-Si:H single":
						lGamma = 1.4;
						lEGap = 1.7;
						break;
					case "a-Si:H tripple":
						lGamma = 4.2;
						lEGap = 1.7;
						break;
					case "a-Si:H tandem":
						lGamma = 2.8;
						lEGap = 1.7;
						break;
					case "CIS":
						lGamma = 1.5;
						lEGap = 1.03;
						break;
					case "CIGS":
						lGamma = 1.5;
						lEGap = 1.12;
						break;
					case "CdTe":
						lGamma = 1.5;
						lEGap = 1.5;
						break;
					case "HIT":
						lGamma = 1.5;
						lEGap = 1.12;
						break;
					case "AsGa":
						lGamma = 1.3;
						lEGap = 1.43;
						break;
					default:
						lGamma = 1.0;
						lEGap = 1.12;
						break;
				}
			}
		}

		public double Gamma 
		{
			get 
			{
				return lGamma;
			}
		}

		public double EnergyGap 
		{
			get 
			{
				return lEGap;
			}
		}

		public int NCellsInSerie 
		{
			get 
			{
				return lNCellsInSerie;
			}
			set 
			{
				lNCellsInSerie = value;
			}
		}

		public int NCellsInParallel 
		{
			get 
			{
				return lNCellsInParall;
			}
			set 
			{
				lNCellsInParall = value;
			}
		}

		public double GRadSTC 
		{
			get 
			{
				// A stored zero means unset and reads as 1000, so zero irradiance can't be
				// represented; any other value is returned as given.
				return (lGRadSTC != 0) ? lGRadSTC : 1000.0;
			}
			set 
			{
				lGRadSTC = value;
			}
		}

		public double TempSTC 
		{
			get 
			{
				// Same rule as GRadSTC: zero reads as 25, the reference that every
				// temperature-correction method subtracts from its input.
				return (lTempSTC != 0) ? lTempSTC : 25.0;
			}
			set 
			{
				lTempSTC = value;
			}
		}

		public double VMpower 
		{
			get 
			{
				return lVMpower;
			}
			set 
			{
				lVMpower = value;
			}
		}

		public double IMpower 
		{
			get 
			{
				return lIMpower;
			}
			set 
			{
				lIMpower = value;
			}
		}

		public double VOpenCirc 
		{
			get 
			{
				return lVOpenCirc;
			}
			set 
			{
				lVOpenCirc = value;
			}
		}

		public double IShortCirc 
		{
			get 
			{
				return lIShortCirc;
			}
			set 
			{
				lIShortCirc = value;
			}
		}

		public double IShortCircTVariation 
		{
			get 
			{
				return lIShortCircTVariation;
			}
			set 
			{
				lIShortCircTVariation = value;
			}
		}

		public double VOpenCircTVariation 
		{
			get 
			{
				return lVOpenCircTVariation;
			}
			set 
			{
				lVOpenCircTVariation = value;
			}
		}

		public double PowerMaxTVariation 
		{
			get 
			{
				return lPowerMaxTVariation;
			}
			set 
			{
				lPowerMaxTVariation = value;
			}
		}

		public double Length 
		{
			get 
			{
				return lLength;
			}
			set 
			{
				lLength = value;
			}
		}

		public double Width 
		{
			get 
			{
				return lWidth;
			}
			set 
			{
				lWidth = value;
			}
		}

		public double Depth 
		{
			get 
			{
				return lDepth;
			}
			set 
			{
				lDepth = value;
			}
		}

		public double Weight 
		{
			get 
			{
				return lWeight;
			}
			set 
			{
				lWeight = value;
			}
		}

		public double AreaModule 
		{
			get 
			{
				// Only the getter rounds: 1.6335 is stored but reads as 1.63, and efficiency,
				// power per area and the completeness check all use the rounded value.
				return System.Math.Round(lAreaModule, 2);
			}
			set 
			{
				lAreaModule = value;
			}
		}

		public double PriceUnit 
		{
			get 
			{
				return lPriceUnit;
			}
			set 
			{
				lPriceUnit = value;
			}
		}

		public string FrameMaterial 
		{
			get 
			{
				return lFrameMaterial;
			}
			set 
			{
				lFrameMaterial = value;
			}
		}

		public string CoverMaterial 
		{
			get 
			{
				return lCoverMaterial;
			}
			set 
			{
				lCoverMaterial = value;
			}
		}

		public string Connections 
		{
			get 
			{
				return lConnections;
			}
			set 
			{
				lConnections = value;
			}
		}

		/// <summary>
		/// Returns true if all *fundamental* properties are set (not zero); false otherwise.
		/// </summary>
		/// <returns></returns>
		public bool IsCompleteVerify() 
		{
			bool res = true;
			// Trim throws if a string was set to null directly; Assign never copies nulls.
			res &= (this.Manufacturer.Trim() != "");
			res &= (this.Model.Trim() != "");
			res &= (this.Tecnology.Trim() != "");
			res &= (this.PowerMax > 0);
			res &= (this.VMpower > 0);
			res &= (this.IMpower > 0);
			res &= (this.IShortCirc > 0);
			res &= (this.VOpenCirc > 0);
			// Temperature coefficients may be negative, so these three checks only require a
			// nonzero value.
			res &= (System.Math.Abs(this.IShortCircTVariation) > 0);
			res &= (System.Math.Abs(this.VOpenCircTVariation) > 0);
			res &= (System.Math.Abs(this.PowerMaxTVariation) > 0);
			res &= (this.Length > 0);
			res &= (this.Width > 0);
			res &= (this.AreaModule > 0);
			return res;
		}

		/// <summary>
		/// Fill factor.
		/// </summary>
		public double FillFactor 
		{
			get 
			{
				// Result is a percentage: VMpower 30, IMpower 8, VOpenCirc 37 and IShortCirc 8.5
				// give 100 * 240 / 314.5 = 76.3. All-zero electrical data gives 0/0, which is
				// turned into 0.
				double Res = 100 * (this.VMpower * this.IMpower) / (this.VOpenCirc * this.IShortCirc);
				if(double.IsNaN(Res)) Res = 0;
				return Res;
			}
		}

		/// <summary>
		/// Efficency [0..1].
		/// </summary>
		public double Efficency 
		{
			get 
			{
				// Divides by area times a fixed 1000 rather than GRadSTC, so the result is a
				// fraction: 250 W over 1.63 m² gives 250 / 1630 = 0.153. Zero area yields 0
				// instead of infinity or NaN.
				double Res = this.PowerMax / (this.AreaModule * 1000);
				if(double.IsNaN(Res) || double.IsInfinity(Res)) Res = 0;
				return Res;
			}
		}

		/// <summary>
		/// String type of Efficency.
		/// </summary>
		public string EfficencyPercentage 
		{
			get 
			{
				double Eff = this.Efficency;
				if(Eff != 0) 
				{
					// Scales to percent with one decimal, 0.153 becoming "15.3" in the current
					// culture's number format; zero efficiency gives an empty string rather than
					// "0".
					return System.Math.Round(Eff * 100, 1).ToString();
				}
				return "";
			}
		}

		/// <summary>
		/// PowerMaxArea.
		/// </summary>
		public double PowerMaxArea 
		{
			get 
			{ 
				double res = 0;
				try 
				{
					// Watts per square metre with one decimal: 250 / 1.63 gives 153.4.
					res = System.Math.Round(this.PowerMax / this.AreaModule, 1);
				} 
				catch(Exception) 
				{
				}
				return res;
			}
		}

		/// <summary>
		/// ResistanceSerie.
		/// </summary>
		public double ResistanceSerie 
		{
			get 
			{
				// Returned as a constant, like ResistanceShunt and SaturationCurrent, whatever the
				// stored module data or technology.
				return 0.23;
			}
		}

		/// <summary>
		/// ResistanceShunt.
		/// </summary>
		public double ResistanceShunt 
		{
			get 
			{
				return 150.0;
			}
		}

		/// <summary>
		/// SaturationCurrent.
		/// </summary>
		public double SaturationCurrent 
		{
			get 
			{
				return 8.2e-05;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// OpenCircVoltage at TemplIn.
		/// </summary>
		public double TVOpenCirc(double t) 
		{
			double dTemp = t - this.TempSTC;
			// Coefficient is in thousandths of a volt per degree: VOpenCirc 37, coefficient -120
			// and t = -10 give dTemp -35 and 37 + 4.2 = 41.2.
			return this.VOpenCirc + this.VOpenCircTVariation * dTemp / 1000;
		}

		/// <summary>
		/// Short-Circuit Current at TempIn.
		/// </summary>
		public double TIShortCirc(double t) 
		{
			double dTemp = t - this.TempSTC;
			return this.IShortCirc + this.IShortCircTVariation * dTemp / 1000;
		}

		/// <summary>
		/// Voltage of Powermax at TempIn.
		/// </summary>
		public double TVMpower(double t) 
		{
			double dTemp = t - this.TempSTC;
			// Shifts the max-power voltage by the open-circuit voltage coefficient, since the
			// module stores no separate coefficient for VMpower.
			return this.VMpower + this.VOpenCircTVariation * dTemp / 1000;
		}

		/// <summary>
		/// Current of PowerMax at TempIn.
		/// </summary>
		public double TIMpower(double t) 
		{
			// Derived rather than corrected directly, so corrected current times corrected voltage
			// equals TPowerMax; a zero TVMpower makes the result infinite or NaN.
			return this.TPowerMax(t) / TVMpower(t);
		}

		/// <summary>
		/// PowerMax at TempIn.
		/// </summary>
		public double TPowerMax(double t) 
		{
			double dTemp = t - this.TempSTC;
			// Coefficient is in percent per degree: PowerMax 250, coefficient -0.45 and t = 65
			// give dTemp 40 and 250 * (1 - 0.18) = 205.
			return this.PowerMax * (1 + this.PowerMaxTVariation * dTemp / 100);
		}

		/// <summary>
		/// FillFactor at TempIn.
		/// </summary>
		public double TFillFactor(double t) 
		{
			// Unlike FillFactor, this is a plain ratio, not a percentage.
			return TVMpower(t) * TIMpower(t) / (TIShortCirc(t) * TVOpenCirc(t));
		}

		/// <summary>
		/// TFillFactorIdeal.
		/// </summary>
		public double TFillFactorIdeal(double t) 
		{
			// Converts the Celsius input to kelvin for the thermal voltage.
			double T = t + 273.15;
			int nCell = this.NCellsInSerie;
			// Normalizes the per-cell open-circuit voltage against the thermal voltage k*T/q; it
			// uses VOpenCirc at standard conditions, not TVOpenCirc(t), and a zero NCellsInSerie
			// divides by zero.
			double V0C1 = (PVConstants.eCharge * this.VOpenCirc) / (nCell * PVConstants.kBolzman * T);
			// Empirical ideal fill factor from the normalized voltage; for any positive input it
			// is a ratio below 1, like TFillFactor.
			return (V0C1 - Math.Log(V0C1 + 0.72)) / (V0C1 + 1);
		}

		/// <summary>
		/// Returns a string representation for the specified PVmodule.
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{
			// Entries are added in this fixed order, and End is called before ToString reads the
			// formatted text.
			PVDataFormatter formatter = new PVDataFormatter(this);
			formatter.Add("Manufacturer", this.Manufacturer);
			formatter.Add("ManufacturerWeb", this.ManufacturerWeb);
			formatter.Add("Country", this.Country);
			formatter.Add("Model", this.Model);
			formatter.Add("PowerMax", this.PowerMax);
			formatter.Add("PowerTollerance", this.PowerTollerance);
			formatter.Add("VMpower", this.VMpower);
			formatter.Add("IMpower", this.IMpower);
			formatter.Add("VOpenCirc", this.VOpenCirc);
			formatter.Add("IShortCirc", this.IShortCirc);
			formatter.Add("PowerMaxTVariation", this.PowerMaxTVariation);
			formatter.Add("IShortCircTVariation", this.IShortCircTVariation);
			formatter.Add("VOpenCircTVariation", this.VOpenCircTVariation);
			formatter.Add("Width", this.Width);
			formatter.Add("Length", this.Length);
			formatter.Add("Depth", this.Depth);
			formatter.Add("Weight", this.Weight);
			formatter.Add("AreaModule", this.AreaModule);
			formatter.Add("Tecnology", this.Tecnology);
			formatter.Add("FillFactor", Math.Round(this.FillFactor, 1));
			formatter.Add("PowerMaxArea", this.PowerMaxArea);
			// Efficency is a fraction, so rounding to one decimal turns 0.153 into 0.2; the
			// EfficencyPercentage entry carries the finer 15.3.
			formatter.Add("Efficency", Math.Round(this.Efficency, 1));
			formatter.Add("EfficencyPercentage", this.EfficencyPercentage);
			formatter.End();
			return formatter.ToString();
		}
		#endregion

		/// <summary>
		/// Lists exactly the ten names the Tecnology setter has table rows for; any other name
		/// falls to Gamma 1.0 and gap 1.12. The array is public and its elements can be replaced by
		/// callers.
		/// </summary>
		public static string[] TecnologyList = new string[] 
		{
			"Si-Poly", 
			"Si-Mono", 
			"a-Si:H single", 
			"a-Si:H tripple", 
			"a-Si:H tandem", 
			"CIS", 
			"CIGS", 
			"CdTe", 
			"HIT", 
			"AsGa"
		};
	}
}
