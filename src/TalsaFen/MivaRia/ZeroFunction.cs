/*
 * Finds a root of the function supplied through OnFunction, using either the secant method or
 * Newton's method with a numeric derivative from Derivative. Both stop when |f(x)| is at most Eps
 * or after MAXITERACTIONS steps. They return the last estimate even if it has not converged.
 * OnFunction must have a subscriber before either method is called.
 */
using System;
using System.Runtime.CompilerServices;

namespace TalsaFen.MivaRia
{
  public class ZeroFunction
  {
    public event NotifyMathFunctionCallback OnFunction;
    static private int MAXITERACTIONS = 100;

    private double lEps               = 0.0001;
    public double Eps
    {
      get
      {
        return lEps;
      }
      set
      {
        lEps = value;
      }
    }

    /// <summary>
    /// step starts at 2 because the two start points count as iterations. If f(x1) equals f(x0),
    /// the division gives an infinite or NaN estimate.
    /// </summary>
    public double Secant(double x0, double x1, object data)
    {
      double xsucc                    = x1;
      int    step                     = 2;
      while (Math.Abs(OnFunction(x1, data)) > Eps && 
             step <= MAXITERACTIONS)
      {
        xsucc                         = x1 - 
          (OnFunction(x1, data) * (x1 - x0) / (OnFunction(x1, data) - OnFunction(x0, data)));
        x0                            = x1;
        x1                            = xsucc;
        step                          +=1;
      }
      return xsucc;
    }

    /// <summary>
    /// The derivative is estimated by Derivative.dFx with 0.1 as its second argument. It reaches
    /// OnFunction through the F wrapper, which is subscribed on a new Derivative at each call.
    /// </summary>
    public double Newton(double x0, object data)
    {
      Derivative deriv                = new Derivative();
      double stepEps;

      deriv.OnFunction                += new TalsaFen.MivaRia.Derivative.NotifyFunctionCallback(F);

      double xsucc                    = x0;
      int    step                     = 1;

      while (Math.Abs(OnFunction(xsucc, data)) > Eps && 
             step <= MAXITERACTIONS)
      {
        xsucc                        -= OnFunction(xsucc, data) / deriv.dFx(xsucc, 0.1, data, out stepEps);
        step                         +=1;
      }

      return xsucc;
    }

    private double F(double x, object data)
    {
      return OnFunction(x, data);
    }
  }
}
