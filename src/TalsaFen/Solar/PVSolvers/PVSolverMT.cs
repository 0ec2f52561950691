/*
 * Solver variant that computes the annual energy yield by running the twelve monthly yield
 * calculations through ParallelCalc, each callback receiving a zero-based index. Each monthly call
 * builds its own SiteRadiactionMT from the system location.
 */
using System;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Utilities;

namespace TalsaFen.Solar.PVSolvers
{
 public class PVSolverMT : PVSolver
    {
     public override double EnergyYieldAnnual
     {
         get
         {     
             // clear, because it is a sum on the year
             System.ClearStringYields();
             ParallelCalc pCalc = new ParallelCalc(
                 new NotifyParallelCalcCallback(CallBack_EnergyYieldAnnual_ThreadCalc));
             return (double)pCalc.Calculate(12);                      
         }
     }
     private Object CallBack_EnergyYieldAnnual_ThreadCalc(Object state, Object data)
     {
         // The zero-based state 0 to 11 becomes month 1 to 12.
         return EnergyYieldMonth((int)state+1);
     }     
     protected override double EnergyYieldMonth(int month,HorizonLine horizon)
     {         
        // A new radiation object is built for each call, so concurrent monthly calls do not share
        // one.
        SiteRadiactionMT siteRadiaction = new SiteRadiactionMT(System.LocationSite);
        return EnergyYieldMonthBySiteRadiaction(month, horizon, siteRadiaction);
     }
     public override double GetEnergyYield(PVElement elem)
     {           
         return base.GetEnergyYield(elem);
     }     
  }       
}
