using System;

namespace TalsaFen.MivaRia
{
    /// <summary>
    /// Hill-climbing maximum search: steps right with a three-point window until the slope changes
    /// sign, then re-grids that window with the same step count.
    /// </summary>
    public class MaxFunction
    {
        public event NotifyMathFunctionCallback OnFunction;

        double lEps = 0.00001;

        public MaxFunction()
        {
        }

        public MaxFunction(double eps)
        {
            lEps = eps;
        }

        bool PtMax(double[] x, double[] y)
        {
            // True when the slopes on either side of the middle point differ in sign, so a peak
            // lies between x[0] and x[2].
            return (Math.Sign((y[1] - y[0]) / (x[1] - x[0])) != Math.Sign((y[2] - y[1]) / (x[2] - x[1])));
        }

        bool EndLoop(double[] x, double[] y)
        {
            bool bRes = false;
            // точки лежат в коридоре < eps 
            bRes = Math.Abs(y[1] - y[0]) < lEps && Math.Abs(y[1] - y[2]) < lEps;            
            return bRes;
        }

        void InitParams(double x0, double x1, int nstep, ref double[] x, ref double[] y, ref double lx, object data)
        {
            // Example: x0=0, x1=9, nstep=3 gives lx=3 and points 0, 3, 6.
            lx = (x1 - x0) / nstep;
            x[0] = x0;
            x[1] = x0 + lx;
            x[2] = x0 + 2 * lx;
            y[0] = OnFunction(x[0], data);
            y[1] = OnFunction(x[1], data);
            y[2] = OnFunction(x[2], data);

        }
        //
        // Summary: Поиск максимума унимодальной функции (высокая скорость поиска - может неправильно работать) :
        // Returns:
        //     аргумент, в котором найден максимум
        public double Max(double x0, double x1, int nstep, object data)
        {
            double dRes = 0.0;
            // Returns 0.0 without calling OnFunction when nstep < 3 or the range is empty or
            // reversed.
            if (nstep >= 3 && x1 > x0)
            {
                double lx = 0.0;
                double[] x = new double[3] {0,0,0};
                double[] y = new double[3] {0,0,0};   
                // инициализация точек
                InitParams(x0, x1, nstep, ref x, ref y, ref lx, data);            

                while (!EndLoop(x, y))
                {
                    if (!PtMax(x, y))
                    {
                        // No slope change up to past x1: the function is monotone here, so the
                        // maximum lies at an end of the range.
                        if (x[0] >= x1 - lx / 2)
                            return (y[1] > y[0]) ? x1 : x0;
                        x[0] = x[1];
                        y[0] = y[1];
                        x[1] = x[2];
                        y[1] = y[2];
                        // The window may walk past x1, and stops once its left point reaches x1.
                        x[2] += lx;
                        y[2] = OnFunction(x[2], data);
                    }
                    else
                    {
                        // Re-gridding [x[0], x[2]] shrinks lx by a factor of nstep, e.g. from 3 to
                        // 2 when nstep=3.
                        x0 = x[0];
                        x1 = x[2];
                        InitParams(x0, x1, nstep, ref x, ref y, ref lx, data);
                    }
                }
                dRes = x[1];
            }
            return dRes;
        }
    }
}
