using System;

namespace TalsaFen.MivaRia {
	/// <summary>
	/// Numerical computation of the derivative of a function at a point using Richardson's method.
	/// <p>
	/// Example (in C#): <br>
	/// double h = 0.2; <br>
	/// double data = something; // for structure passing functio to Derivative's callback <br>
	/// Derivative d = new Derivative(); <br>
	/// d.OnFunction += new Derivative.NotifyFunctionCallback(Func); <br>
	/// double val = d.dFx(x, h, null, out err); <br>
	/// where Func looks like <br>
	/// double Func(double x, object data) { return x*x;}<br>
	/// </p>
	/// </summary>
	public class Derivative	{
		/// <summary>
		/// CON is the factor by which each step shrinks, and CON2 is CON squared for the
		/// extrapolation weights.
		/// </summary>
		private static double CON = 1.4;
		private static double CON2 = 1.96;
		private static double BIG = 1.0e50;
		/// <summary>
		/// At most NTAB step sizes are tried, each costing two callback calls; row and column 0 of
		/// the table are unused.
		/// </summary>
		private static int NTAB = 10;
		private static double SAFE = 2.0;

    public delegate double NotifyFunctionCallback(double x, object data);
    public event NotifyFunctionCallback OnFunction;

		/// <summary>
		/// Numerical Derivative
		/// </summary>
		/// <param name="x">Point of derivative calculation</param>
		/// <param name="h">Search area for derivative</param>
		/// <param name="data">any structure passed to callback function</param>
		/// <param name="err">Calculated error</param>
		/// <returns>The derivative</returns>
		public double dFx(double x, double h, object data, out double err)	{
			double ret = 0;			// returning Differential value
			// OnFunction must have a subscriber before this is called, otherwise invoking it
			// throws.
			double[,] a = new double[ NTAB+1, NTAB+1];
			double fac, errt, errs;
			err = 0;
			// A zero step returns 0 with err 0 and does no evaluation.
			if (h == 0) {
				return 0; 
			}
			double hh = h;
			a[1, 1] = (OnFunction(x+hh, data)-OnFunction(x-hh, data))/(2.0*hh);						// calculate first derivative
			err = BIG;																								// 1.0e50
			for (int i=2; i<=NTAB; i++){																  // successive columns in the tableau
				// With h = 0.2 the steps are 0.2, about 0.143, then about 0.102, and so on.
				hh /= CON;
				a[1, i] = (OnFunction(x + hh, data) - OnFunction(x - hh, data))/(2.0 * hh);			//  try new, smaller step size
				fac = CON2;
				for (int j=2; j<=i; j++) {			                                            // compute extrapolations of various orders, 
					a[j, i] = (a[j-1, i]*fac - a[j-1, i-1])/(fac-1);		                        // the error strategy is to compare each new 
					fac = CON2*fac;                                                             // extrapolation to one order lower, both 
					errt = Math.Abs(a[j, i]-a[j-1, i]);                                         // at the present step size. the result with
					errs = Math.Abs(a[j, i]-a[j-1, i-1]);                                       // the smaller error is retained 
					if (errt < errs) { 				                                            // take the larger of both differences
						errt = errs;
					}
					// The estimate kept is the one with the smallest error seen so far, so ret and
					// err always belong together.
					if (errt <= err){ 
						ret = a[j, i];
						err = errt;			
					}
				}
				if (Math.Abs(a[i, i]-a[i-1, i-1]) >= SAFE*err) {		                          // if higher order is worse by significant factor SAFE, then quit early.
					break;
				}
			}	
			return ret;
		}
	}
}
