namespace TalsaFen.SolarApplication
{
	using System;

	using TalsaFen.Solar;
	using TalsaFen.Solar.FTVElements;
	using TalsaFen.Solar.Radiaction;
	using TalsaFen.SolarApplication.Application;

	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	
	/// <summary>
	/// Base class of a function drawn as a serie of a chart.
	/// </summary>
	public class GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		DevExpress.XtraCharts.Native.Chart dxChart;
		/// <summary>Serie of chart.</summary>
		protected Series functionSerie;
		/// <summary>Index serie.</summary>
		int iSerie = -1;
		/// <summary>Step of serie.</summary>
		double lStep = 1.0;
		/// <summary>Type graph.</summary>
		GraphType lType;
		/// <summary>Maximum of graph.</summary>
		double lMaxX = 0;
		/// <summary>Minimum of graph.</summary>
		double lMinX = 0;
		/// <summary>Graph maker.</summary>
		protected GraphMaker<Chart> Maker;
		
		/// <summary>Constructor.</summary>
		public GraphFunctionBase()
		{
		}
		
		/// <summary>Constructor.</summary>
		/// <param name="m">Reference to graph maker.</param>
		public GraphFunctionBase( GraphMaker<Chart> m )
		{
			Maker = m;
			// The chart is taken from the maker's control, so the maker must already be bound to
			// one.
			dxChart = Maker.Control.Chart;
			// The function registers with the maker before the serie lookup, so the maker can
			// assign IndexSerie during AddFunction. Without that, the index stays -1 and no serie
			// is bound.
			Maker.AddFunction( "", this );
			// With an index of -1, functionSerie stays null. Visible, Name and Type tolerate that,
			// but ShowSerieLabel does not.
			if ( IndexSerie != -1 )
			{
				functionSerie = dxChart.Series[ IndexSerie ];
			}
		}
		
		/// <summary>Method that calculate function of graph.</summary>
		public virtual double Function( double x )
		{
			return 0.0;
		}
		
		/// <summary>Method that calculate the argument (only for point type serie).</summary>
		public virtual double Argument( double x )
		{
			return x;
		}
		
		/// <summary>Return and set minimum coordinates x of serie.</summary>
		public double MinX
		{
			get
			{
				return lMinX;
			}
			set
			{
				lMinX = value;
			}
		}
		
		/// <summary>Return and set maximum coordinates x of serie.</summary>
		public double MaxX
		{
			get
			{
				return lMaxX;
			}
			set
			{
				lMaxX = value;
			}
		}
		
		/// <summary>Return and set step coordinates x of serie.</summary>
		public double Step
		{
			get
			{
				return lStep;
			}
			set
			{
				lStep = value;
			}
		}
		
		/// <summary>Return and set index of serie that show the curve.</summary>
		public int IndexSerie
		{
			get
			{
				return iSerie;
			}
			set
			{
				iSerie = value;
			}
		}
		
		/// <summary>Return and set visibility property of serie.</summary>
		public bool Visible
		{
			get
			{
				bool A = false;
				
				if ( functionSerie != null )
				{
					A = functionSerie.Visible;
				}
				
				return A;
			}
			set
			{
				if ( functionSerie != null )
				{
					functionSerie.Visible = value;
				}
			}
		}

		/// <summary>Return and set type graph.</summary>
		public GraphType Type
		{
			get
			{
				return lType;
			}
			set
			{
				lType = value;
				if ( Maker != null )
				{
					// Setting Type re-applies the chart view to the serie, so derived constructors
					// set it after the serie exists.
					Maker.SetType( lType, functionSerie );
				}
			}
		}
		
		/// <summary>Return and set flag for visible serie label.</summary>
		public bool ShowSerieLabel
		{
			get
			{
				// There is no null check here, so this throws if no serie was bound in the
				// constructor.
				return functionSerie.Label.Visible;
			}
			set
			{
				functionSerie.Label.Visible = value;
			}
		}
		
		/// <summary>Method that up to date serie points.</summary>
		public bool Update()
		{
			bool R = false;
			
			if ( Maker != null )
			{
				// This returns false when there is no maker, for example after using the
				// parameterless constructor.
				R = Maker.UpdateFunction( this );
			}
			
			return R;
		}
		
		/// <summary>Return and set serie name.</summary>
		public string Name
		{
			get
			{
				string S = "";
				if ( functionSerie != null )
				{
					S = functionSerie.Name;
				}
				return S;
			}
			set
			{
				if ( functionSerie != null )
				{
					functionSerie.Name = value;
				}
			}
		}		
		
	}
	
	/// <summary>Class that define a serie with only one point.</summary>
	public class SerieOnePoint<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		double lx, ly;
		
		/// <summary>Constructor.</summary>
		/// <param name="m">Graph maker.</param>
		public SerieOnePoint( GraphMaker<Chart> m ) : base( m )
		{
			Step = 1.0;
			Type = GraphType.Points;
		}
		
		/// <summary>Method that set coordinates of point.</summary>
		/// <param name="x">Coordinate x.</param>
		/// <param name="y">Coordinate y.</param>
		public void SetPoint( double x, double y )
		{
			lx = x;
			ly = y;
			// MinX and MaxX are both set to x, so the serie spans a single point.
			MinX = x;
			MaxX = x;
			Update();
		}
		
		/// <summary>Method that return coordinates of point.</summary>
		/// <param name="x">Coordinate x.</param>
		/// <param name="y">Coordinate y.</param>
		public void GetPoint( ref double x, ref double y )
		{
			x = lx;
			y = ly;
		}
		
		/// <summary>Method that calculate function of object.</summary>
		/// <param name="x">Value to be calculate function.</param>
		public override double Function( double x )
		{
			// Exact equality is used, so only the stored x returns ly and every other argument
			// returns 0.
			if ( x == lx )
			{
				return ly;
			}
			return 0;
		}
		
	}
	
	/// <summary>Class that define a serie to disegn characteristic.</summary>
	public class SerieModuleIV<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to module.</summary>
		PVModuleFeature lModule = null;
		/// <summary>Behaviour of module.</summary>
		OneDiodeBehavior behavior;
		/// <summary>Cell temperature [C].</summary>
		double _T = 0;
		/// <summary>Irradiance [W/m^2].</summary>
		double _G = 1000.0;
		
		/// <summary>Constructor.</summary>
		/// <param name="m">Reference to module.</param>
		/// <param name="gm">Reference to graph maker.</param>
		public SerieModuleIV( PVModuleFeature m, GraphMaker<Chart> gm ) : base( gm )
		{
			lModule = m;
			behavior = new OneDiodeBehavior( lModule );
			Step = 1.0;
			MinX = 0.0;
			// Setting Temperature here derives MaxX and Step from the module's open-circuit
			// voltage. MinX must already be 0 before this line.
			Temperature = 25.0;
			Type = GraphType.Spline;
		}
		
		/// <summary>Return and set temperature cell.</summary>
		public double Temperature
		{
			get
			{
				return _T;
			}
			set
			{
				_T = value;
				if ( lModule != null )
				{
					MaxX = lModule.TVOpenCirc( Temperature );
					// This gives 20 intervals from 0 to the open-circuit voltage. For example, 40
					// V gives a step of 2 V.
					Step = ( MaxX - MinX ) / 20.0;
				}
			}
		}
		
		/// <summary>Return and set irradiance.</summary>
		public double Irradiance
		{
			get
			{
				return _G;
			}
			set
			{
				_G = value;
			}
		}
		
		/// <summary>Set reference of module.</summary>
		public PVModuleFeature Module
		{
			set
			{
				lModule = value;
				behavior.Module = lModule;
				// Re-assigning the temperature recomputes the voltage range for the new module.
				Temperature = _T;
			}
		}
		
		/// <summary>Method that calculate current of module for voltage.</summary>
		/// <param name="x">Voltage [V].</param>
		public override double Function( double x )
		{
			if ( lModule != null )
			{
				return behavior.Current( x, Temperature, Irradiance );
			}
			return 0.0;
		}
		
	}
	
	/// <summary>Class that define a serie to disegn characteristic.</summary>
	public class SerieModulePV<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to module.</summary>
		PVModuleFeature lModule = null;
		/// <summary>Behaviour of module.</summary>
		OneDiodeBehavior behavior;
		/// <summary>Cell temperature [C].</summary>
		double _T = 0;
		/// <summary>Irradiance [W/m^2].</summary>
		double _G = 1000.0;
		
		/// <summary>Constructor.</summary>
		/// <param name="m">Reference to module.</param>
		/// <param name="gm">Reference to graph maker.</param>
		public SerieModulePV( PVModuleFeature m, GraphMaker<Chart> gm ) : base( gm )
		{
			lModule = m;
			behavior = new OneDiodeBehavior( lModule );
			Step = 1.0;
			MinX = 0.0;
			// As in SerieModuleIV, this sets the range from 0 up to the open-circuit voltage at 25
			// °C.
			Temperature = 25.0;
			Type = GraphType.Spline;
		}
		
		/// <summary>Return and set temperature cell.</summary>
		public double Temperature
		{
			get
			{
				return _T;
			}
			set
			{
				_T = value;
				if ( lModule != null )
				{
					MaxX = lModule.TVOpenCirc( Temperature );
					Step = ( MaxX - MinX ) / 20.0;
				}
			}
		}
		
		/// <summary>Return and set irradiance.</summary>
		public double Irradiance
		{
			get
			{
				return _G;
			}
			set
			{
				_G = value;
			}
		}
		
		/// <summary>Set reference of module.</summary>
		public PVModuleFeature Module
		{
			set
			{
				lModule = value;
				behavior.Module = lModule;
				Temperature = _T;
			}
		}
		
		/// <summary>Method that calculate power of module for voltage.</summary>
		/// <param name="x">Voltage [V].</param>
		public override double Function( double x )
		{
			if ( lModule != null )
			{
				return behavior.Power( x, Temperature, Irradiance );
			}
			return 0.0;
		}
		
	}
	
	/// <summary>Class that define a serie to disegn characteristic.</summary>
	public class SerieInverterEfficency<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to current inverter.</summary>
		PVInverterFeature lInverter = null;
		
		/// <summary>Constructor.</summary>
		/// <param name="i">Reference to inverter.</param>
		/// <param name="gm">Reference to graph maker.</param>
		public SerieInverterEfficency( PVInverterFeature i, GraphMaker<Chart> gm ) : base( gm )
		{
			lInverter = i;
			MinX = 0.0;
			// The Inverter setter sets MaxX to the number of efficiency points minus 1, or to 0
			// without an inverter.
			Inverter = i;
			Step = 1.0;
			Type = GraphType.Spline;
			( (SplineSeriesView)functionSerie.View ).LineMarkerOptions.Visible = true;
			( (SplineSeriesView)functionSerie.View ).LineMarkerOptions.BorderColor = System.Drawing.Color.Black;
			( (SplineSeriesView)functionSerie.View ).LineMarkerOptions.Color = System.Drawing.Color.Goldenrod;
		}
		
		/// <summary>Set inverter.</summary>
		public PVInverterFeature Inverter
		{
			set
			{
				lInverter = value;
				if ( lInverter != null )
				{
					// The x values are point indexes. For example, 10 efficiency points give
					// indexes 0 to 9.
					MaxX = lInverter.NEfficiencyPoints - 1;
				} else {
					MaxX = 0.0;
				}
			}
		}
		
		/// <summary>Method that calculate efficency of the inverter for power in input.</summary>
		public override double Function( double x )
		{
			double A = 0.0;
			double P = 0.0;
			
			if ( lInverter != null )
			{
				// The point is read with P first and A second, so the efficiency value comes back
				// in A.
				lInverter.GetEfficiencyPoint( (int) x, ref P, ref A );
			}
			
			return A;
		}
		
		/// <summary>Method that return the power in input for index.</summary>
		public override double Argument( double x )
		{
			double A = 0.0;
			double P = 0.0;
			
			if ( lInverter != null )
			{
				// The argument order is swapped here, so the input power comes back in A.
				lInverter.GetEfficiencyPoint( (int) x, ref A, ref P );
			}
			
			return A;
		}
		
	}
	
	
	/// <summary>Class that define a serie to disegn radiaction.</summary>
	public class SerieRadiationSite<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to site.</summary>
		Site lSite = null;
		/// <summary>Reference to site radiaction.</summary>
		SiteRadiaction calc = new SiteRadiaction( null );
		RadiationType type;
		int lTypeOut = 0;
		double azimuth = +0;
		double tilt = 0;
		
		/// <summary>Constructor.</summary>
		/// <param name="s">Site.</param>
		public SerieRadiationSite( Site s, RadiationType t, GraphMaker<Chart> m ) : base( m )
		{
			type = t;
			MinX = 1;
			MaxX = 12;
			Step = 1.0;
			Type = GraphType.BarsStacked;
			ShowSerieLabel = true;
			// CurrentSite is set last because its setter calls Update, which needs the range and
			// type above.
			CurrentSite = s;
		}
		
		/// <summary>Return and set site.</summary>
		public Site CurrentSite
		{
			set
			{
				lSite = value;
				if ( lSite != null )
				{
					calc.Site = lSite;
					Update();
				}
			}
		}
	
		/// <summary>Return and set type output: 0-W*h/day/m^2; 1-W*h/month/m^2.</summary>
		public int TypeOut
		{
			set
			{
				lTypeOut = value;
			}
		}

		/// <summary>Return and set azimuth in degree.</summary>
		public double Azimuth
		{
			set
			{
				azimuth = value;
			}
		}
	
		/// <summary>Return and set tilt in degree.</summary>
		public double Tilt
		{
			set
			{
				tilt = value;
			}
		}
		
		/// <summary>Method that calculate radiation for month.</summary>
		public override double Function( double x )
		{
			int n = (int) x;
			double R = 0;
			
			if ( lSite != null )
			{
				calc.CalculateMonth( n, tilt, azimuth );
				switch ( type )
				{
					case RadiationType.Diffuse:
						R = calc.RadiactionsPlane.Diffuse;
						break;
					case RadiationType.Direct:
						R = calc.RadiactionsPlane.Direct;
						break;
					case RadiationType.Reflect:
						R = calc.RadiactionsPlane.Reflect;
						break;
					case RadiationType.Global:
						R = calc.RadiactionsPlane.Global;
						break;
				}
			}
			
			if ( lTypeOut == 1 )
			{
				// For monthly output, the daily value is multiplied by the days in month n.
				R *= SolarIncidence.MonthDays( n );
			}
			
			// Values are rounded to 2 decimals for the bar labels.
			return Math.Round( R, 2 );
		}
		
		/// <summary>Method that return the argument of the serie.</summary>
		public override double Argument( double x )
		{
			return base.Argument( x );
		}
		
	}
	
	/// <summary>Class that define a serie of sun inclination along the months.</summary>
	public class SerieInclinationSite<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to site.</summary>
		Site lSite = null;
		/// <summary>List of months [Site.Months].</summary>
		System.Collections.ArrayList lMonths;
		/// <summary>Site orientation [Deg].</summary>
		double lOrientation;
		/// <summary>Reference to site radiaction.</summary>
		SiteRadiaction calc;
		
		/// <summary>Constructor.</summary>
		/// <param name="s">Site.</param>
		/// <param name="o">Orientation panel.</param>
		/// <param name="months">List of months class.</param>
		public SerieInclinationSite( Site s, System.Collections.ArrayList months, double o, GraphMaker<Chart> m ) : base( m )
		{
			MinX = 0.0;
			MaxX = +90.0;
			Step = 10.0;
			Type = GraphType.Spline;
			lMonths = months;
			lOrientation = o;
			CurrentSite = s;
		}
		
		/// <summary>Set site.</summary>
		public Site CurrentSite
		{
			set
			{
				lSite = value;
				// The calculator is created only once, with the first site; later sites are
				// assigned to it.
				if ( calc == null )
				{
					calc = new SiteRadiaction( lSite );
				} else {
					calc.Site = lSite;
				}
				Update();
			}
		}
		
		/// <summary>Return and set months list.</summary>
		public System.Collections.ArrayList Months
		{
			set
			{
				lMonths = value;
				Update();
			}
		}
		
		/// <summary>Return and set orientation.</summary>
		public double Orientation
		{
			set
			{
				lOrientation = value;
				Update();
			}
		}
		
		/// <summary>Method that calculate global radiation for inclination.</summary>
		public override double Function( double x )
		{
			double R = 0.0;
			
			if ( lSite != null )
			{
				// Here x is the tilt in degrees, stepping 0 to 90 by 10, with the orientation held
				// fixed.
				calc.CalculateMonth( lMonths, x, lOrientation );
				R = calc.RadiactionsPlane.Global;
			}
			
			return R;
		}
		
	}
	
	/// <summary>Class that define a serie of panel orientation.</summary>
	public class SerieOrientationSite<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to site.</summary>
		Site lSite = null;
		/// <summary>List of months [Site.Months].</summary>
		System.Collections.ArrayList lMonths;
		/// <summary>Site inclination [Deg].</summary>
		double lInclination;
		/// <summary>Reference to site radiaction.</summary>
		SiteRadiaction calc;
		
		/// <summary>Constructor.</summary>
		/// <param name="s">Site.</param>
		/// <param name="i">Inclination.</param>
		/// <param name="months">List of months.</param>
		public SerieOrientationSite( Site s, System.Collections.ArrayList months, double i, GraphMaker<Chart> m ) : base( m )
		{
			MinX = -180.0;
			MaxX = +180.0;
			Step = 20.0;
			Type = GraphType.Spline;
			lMonths = months;
			lInclination = i;
			CurrentSite = s;
		}
		
		/// <summary>Set site.</summary>
		public Site CurrentSite
		{
			set
			{
				lSite = value;
				if ( calc == null )
				{
					calc = new SiteRadiaction( lSite );
				} else {
					calc.Site = lSite;
				}
				Update();
			}
		}
		
		/// <summary>Return and set months list.</summary>
		public System.Collections.ArrayList Months
		{
			set
			{
				lMonths = value;
				Update();
			}
		}
		
		/// <summary>Return and set inclination.</summary>
		public double Inclination
		{
			set
			{
				lInclination = value;
				Update();
			}
		}
		
		/// <summary>Method that calculate global radiation for panel orientation.</summary>
		public override double Function( double x )
		{
			double R = 0.0;
			
			if ( lSite != null )
			{
				// Here x is the orientation in degrees, stepping -180 to 180 by 20, with the
				// inclination held fixed.
				calc.CalculateMonth( lMonths, lInclination, x );
				R = calc.RadiactionsPlane.Global;
			}
			
			return R;
		}
		
	}
	
	/// <summary>Class that define a serie of sun inclination along the hour.</summary>
	public class SerieSunPositionSite<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to site.</summary>
		Site lSite = null;
		/// <summary>Day.</summary>
		int lDay;
		/// <summary>Month.</summary>
		int lMonth;
		/// <summary>Reference to calculate function.</summary>
		SolarIncidence sun;
		
		/// <summary>Constructor.</summary>
		/// <param name="s">Site.</param>
		/// <param name="day">Day.</param>
		/// <param name="month">Month.</param>
		public SerieSunPositionSite( Site s, int day, int month, GraphMaker<Chart> m ) : base( m )
		{
			lDay = day;
			lMonth = month;
			// The axes are fixed at azimuth ±150 and elevation 0 to 90, so the sun path keeps the
			// same scale on every day.
			m.XYDiagram.AxisX.Range.Auto = false;
			m.XYDiagram.AxisX.Range.MinValue = -150;
			m.XYDiagram.AxisX.Range.MaxValue = +150;
			m.XYDiagram.AxisY.Range.Auto = false;
			m.XYDiagram.AxisY.Range.MinValue = 0;
			m.XYDiagram.AxisY.Range.MaxValue = 90;
			MinX = 0.0;
			MaxX = 0.0;
			Step = 1.0;
			Type = GraphType.Spline;
			CurrentSite = s;
		}
		
		/// <summary>Set site.</summary>
		public Site CurrentSite
		{
			set
			{
				lSite = value;
				if ( lSite != null )
				{
					sun = new SolarIncidence( lSite.Latitude, lSite.Longitude, lSite.TimeZone );
					MinX = sun.SunriseTime( lDay, lMonth );
					MaxX = sun.SunsetTime( lDay, lMonth );
					// The day from sunrise to sunset is split into 32 intervals. For example, 6 to
					// 18 gives a step of 0.375 hours.
					Step = ( MaxX - MinX ) / 32.0;
					Update();
				}
			}
		}
		
		/// <summary>Method that return inclination angle of sun.</summary>
		public override double Function( double x )
		{
			double R = 0.0;
			
			if ( lSite != null )
			{
				// Each point plots elevation against azimuth at time x, so x is time and never
				// appears on an axis.
				R = sun.ElevationAngle( lDay, lMonth, x );
			}

			return R;
		}

		/// <summary>Method that return azimut angle of sun.</summary>
		public override double Argument( double x )
		{
			double R = 0.0;
			
			if ( lSite != null )
			{
				R = sun.AzimutAngle( lDay, lMonth, x );
			}

			return R;
		}

	}
	
	/// <summary>Class that define a serie of loss for shading for months.</summary>
	public class SerieMonthShadeLoss<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to system.</summary>
		PVSystem system;
		
		/// <summary>Constructor.</summary>
		/// <param name="s">System.</param>
		/// <param name="m">Reference to graph maker.</param>
		public SerieMonthShadeLoss( PVSystem s, GraphMaker<Chart> m ) : base( m )
		{
			system = s;
			MinX = 1;
			MaxX = 12;
			Step = 1.0;
			Type = GraphType.Bars;
			functionSerie.Label.Visible = true;
		}
		
		/// <summary>Set field system.</summary>
		public PVSystem System
		{
			set
			{
				system = value;
				Update();
			}
		}
		
		/// <summary>Method that return shading loss for month.</summary>
		public override double Function( double x )
		{
			int Index = (int) x;
			double R = 0;
			
			if ( system != null )
			{
				if ( system.Solver != null )
				{
					// The month efficiency is turned into a loss percentage. For example, 0.97
					// gives 3.
					R = Math.Round( ( 1 - system.Solver.RadiactionEfficencyMonth( Index ) ) * 100, 2 );
				}
			}
			
			return R;
		}
		
	}
	
	/// <summary>Class that define a serie of energy production for months.</summary>
	public class SerieEnergyMonthProduction<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Reference to system.</summary>
		PVSystem system;
		
		/// <summary>Constructor.</summary>
		/// <param name="s">System.</param>
		/// <param name="m">Reference to graph maker.</param>
		public SerieEnergyMonthProduction( PVSystem s, GraphMaker<Chart> m ) : base( m )
		{
			system = s;
			MinX = 1;
			MaxX = 12;
			Step = 1.0;
			Type = GraphType.Bars;
			functionSerie.Label.Visible = true;
		}
		
		/// <summary>Set field system.</summary>
		public PVSystem System
		{
			set
			{
				system = value;
				Update();
			}
		}
		
		/// <summary>Method that return energy production for month.</summary>
		public override double Function( double x )
		{
			int Index = (int) x;
			double R = 0;
			
			if ( system != null )
			{
				R = Math.Round( system.EnergyYieldMonth( Index ), 2 );
			}
			
			return R;
		}
		
	}
	
	/// <summary>Class that define a serie of Cash Flow.</summary>
	public class SerieInvestmentReturn<Chart> : GraphFunctionBase<Chart> where Chart : IChartContainer
	{
		/// <summary>Economic data of project.</summary>
		TalsaFen.Solar.Application.EconomicData Data;
		
		PVEconomicCalculation Calc;
		PVProject project;
		
		/// <summary>Constructor.</summary>
		/// <param name="p">Project.</param>
		/// <param name="m">Reference to graph maker.</param>
		public SerieInvestmentReturn( PVProject p, GraphMaker<Chart> m ) : base( m )
		{
			project = p;
			if ( project != null )
			{
				Data = project.Economic;
				Calc = new PVEconomicCalculation( project );
			}

			MinX = 1;
			// Without a project, the range is the single year 1.
			if ( Data != null )
			{
				MaxX = Data.EvaluationPeriod;
			} else {
				MaxX = 1;
			}
			Step = 1.0;
			Type = GraphType.Bars;
		}
		
		/// <summary>Set project.</summary>
		public PVProject Project
		{
			set
			{
				project = value;
				if ( project != null )
				{
					Data = project.Economic;
					Calc = new PVEconomicCalculation( project );
					// This reads Data.EvaluationPeriod without a null check, unlike the
					// constructor.
					MaxX = Data.EvaluationPeriod;
				}
				Update();
			}
		}
		
		/// <summary>Method that return the cash flow increase for year.</summary>
		public override double Function( double x )
		{
			int Index = (int) x;
			double R = 0;
			
			if ( Calc != null )
			{
				// Index is the year, from 1 to the evaluation period.
				R = Calc.CashFlowIncrease( Index );
			}
			
			return R;
		}

		/// <summary>Method that return the year for index.</summary>
		public override double Argument( double x )
		{
			return x;
		}
		
	}
	
}
