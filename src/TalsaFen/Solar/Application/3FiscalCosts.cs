/*
 * Plain serializable records for economic inputs: recurring costs, one-off costs tied to a year,
 * and energy sale rate bands. The Period, Duration and Year setters raise any value below 1 to 1,
 * so these counts are never zero or negative, while amounts, rates and band limits are stored
 * unchecked. Both cost records render their fields through PVDataFormatter, closed with End(); the
 * rate band has no text form of its own.
 */
using System;

namespace TalsaFen.Solar.Application
{
   [Serializable]
    public class PeriodicCost
    {
       private string aDescription = "";
       private int aPeriod = 1;
       private int aDuration = 1;
       private double aAmount = 0;
                   
       public string Description
       {
           get { return aDescription; }
           set { aDescription = value;  }
       }       
       public int Period
       {
           get { return aPeriod; }
           // A value below 1 is stored as 1, so Period = 0 or Period = -3 both read back as 1;
           // Duration and FixCost.Year follow the same rule.
           set { aPeriod = (value >= 1) ? value : 1;}
       }
       public int Duration
       {
           get { return aDuration; }
           set { aDuration = (value >= 1) ? value : 1; }
       }
       public double Amount
       {
           get { return aAmount; }
           set { aAmount = value; }
       }
       public override string ToString()
       {
           // The formatter is given this record, then receives each field in a fixed order and is
           // closed with End() before its text is read.
           PVDataFormatter format = new PVDataFormatter(this);
           format.Add("Description", Description);
           format.Add("Period", Period);
           format.Add("Duration", Duration);           
           format.Add("Amount", Amount);
           format.End();
           return format.ToString();
       }
    }
   [Serializable]
   public class FixCost
   {
       private string aDescription = "";
       private int aYear = 1;       
       private double aAmount = 0;

       public string Description
       {
           get { return aDescription; }
           set { aDescription = value; }
       }       
       public int Year
       {
           get { return aYear; }
           set { aYear = (value >= 1) ? value : 1; }
       }      
       public double Amount
       {
           get { return aAmount; }
           set { aAmount = value; }
       }
       public override string ToString()
       {
           PVDataFormatter format = new PVDataFormatter(this);
           format.Add("Description", Description);
           format.Add("Year", Year);           
           format.Add("Amount", Amount);
           format.End();
           return format.ToString();
       }
   }   
  [Serializable]
  public class EnergySalesRateBand
  {
      private double aEnergyYeldFrom = 0;
      private double aEnergyYeldTo = 0;
      private double aRate = 0;
      private string aDescription = "";

      /// <summary>
      /// Values are stored as given, with no check that efrom is below eto or that the rate is
      /// positive.
      /// </summary>
      public EnergySalesRateBand(string desc,double efrom,double eto,double erate)
      {
          aDescription = desc;
          aEnergyYeldFrom = efrom;
          aEnergyYeldTo = eto;
          aRate = erate;
      }      
      public string Description
      {
          get { return aDescription; }
          set { aDescription = value;  }
      }      
      public double EnergyYeldFrom
      {
          get { return aEnergyYeldFrom; }
          set { aEnergyYeldFrom = value; }
      }
      public double EnergyYeldTo
      {
          get { return aEnergyYeldTo; }
          set { aEnergyYeldTo = value; }
      }
      public double Rate
      {
          get { return aRate; }
          set { aRate = value; }
      }
  }  
}
