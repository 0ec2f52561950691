/*
 * Describes an electric consumption: the energy used by one device in each hour of a 24-hour day,
 * scaled by NDevices, with week-day and month masks that decide which days of the year it runs.
 * Hourly values are stored in kWh. When Unit is Min, SetHourWear takes minutes of operation at
 * Power and GetHourWear returns minutes again. Daily, monthly and yearly totals are built by
 * testing each day of a 365-day year against the masks, using SolarIncidence for month boundaries.
 */
using System;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Radiaction;

namespace TalsaFen.Solar.Load
{
   [Serializable]
   public class ElectricLoad : TalsaFen.Memory.NamedObject
    {
      public const int HOUR_DAY = 24;
      public const int DAY_WEEK = 7;
      public const int DAY_YEAR = 365;
      public const int WEEK_YEAR = 52;
      public const int MONTHS = 12;

      private double lPower;
      private int lNDevices = 1;
      private LoadUnit lUnit;

      private DbSolarBase.DbSource lDbSrc = DbSolarBase.DbSource.User;
      
      /// <summary>
      /// One kWh value per hour, indexed 0 to 23; hourWear methods ignore any hour outside that
      /// range.
      /// </summary>
      private double[] energyWearHour = new double[HOUR_DAY];
      private bool[] wearWeek = new bool[DAY_WEEK];
      private bool[] wearMonth = new bool[MONTHS];

      public ElectricLoad(string name) : base(name) { Init(); }
      public ElectricLoad() : base("") { Init(); }
      private void Init()
      {
          ClearHourWear();
          SetAllWeek(true);
          SetAllMonths(true);
      }

      public double Power { 
        get { return lPower; } 
        set { lPower = value;}
      }
      public int NDevices
      {
          get { return lNDevices; }
          // Negative device counts are stored as 0, which sets every daily total to 0.
          set { lNDevices = Math.Max(value,0); }
      }
      public LoadUnit Unit
      {
          get { return lUnit; }
          set { lUnit = value; }
      }
      public bool[] WearWeek
      {
          get { return wearWeek; }
          set { wearWeek = value; }
      }
      public bool[] WearMonth
      {
        get { return wearMonth; }
        set { wearMonth = value; }
      }      
      public DbSolarBase.DbSource DbSrc
      {
          get { return lDbSrc; }
          set { lDbSrc = value; }
      }
      //Methods***************************************************************************      
            
      public void Copy(ElectricLoad load)
      {
          Unit = load.Unit;
          NDevices = load.NDevices;
          Power = load.Power;
          for (int n = 0; n < HOUR_DAY; n++)          
              this.energyWearHour[n] = load.GetHourWearKWh(n);          
          for (int n = 0; n < DAY_WEEK; n++)          
              WearWeek[n] = load.WearWeek[n];          
          for (int n = 0; n < MONTHS; n++)          
              WearMonth[n] = load.WearMonth[n];       
      }      
      /// <summary>
      /// Stores Power in every hour, i.e. a full hour at rated power, in kWh terms.
      /// </summary>
      public void SetAllHours()
      {
          for (int n = 0; n < HOUR_DAY; n++)          
              energyWearHour[n] = Power;          
      }      
      /// <summary>
      /// day is 1-based; values outside 1 to 7 are ignored.
      /// </summary>
      public void SetDayWeek(int day, bool active)
      {
          if (day >= 1 && day <= DAY_WEEK)          
              wearWeek[day-1] = active;          
      }      
      public void SetAllWeek(bool active)
      {
          for (int n = 0; n < wearWeek.Length; n++)          
              wearWeek[n] = active;          
      }      
      /// <summary>
      /// SetWeekDay(true) ends with days 1 to 5 on and days 6 and 7 off; false gives the reverse.
      /// </summary>
      public void SetWeekDay (bool active)
      {
          SetAllWeek(false);
          SetFestiveWeek(!active);          
      }      
      /// <summary>
      /// Days 6 and 7 (indices 5 and 6) take active and the other five days take the opposite
      /// value.
      /// </summary>
      public void SetFestiveWeek(bool active)
      {
          SetAllWeek(!active);          
          wearWeek[5] = active;
          wearWeek[6] = active;          
      }      
      public void SetMonthYear(int month, bool active)
      {
          if (month >= 1 && month <= MONTHS)
              wearMonth[month-1] = active;          
      }      
      public void SetAllMonths(bool active)
      {
          for (int n = 0; n < wearMonth.Length; n++)          
              wearMonth[n] = active;          
      }      
      public void SetWinterMonths(bool active)
      {
          // Each season helper sets its three months to active and all other months to the
          // opposite value; this one uses months 1 to 3, and spring, summer and fall use 4 to 6, 7
          // to 9 and 10 to 12.
          SetAllMonths(!active);
          wearMonth[0] = active;
          wearMonth[1] = active;
          wearMonth[2] = active;          
      }      
      public void SetSpringMonths(bool active)
      {
          SetAllMonths(!active);
          wearMonth[3] = active;
          wearMonth[4] = active;
          wearMonth[5] = active;          
      }      
      public void SetSummerMonths(bool active)
      {
          SetAllMonths(!active);
          wearMonth[6] = active;
          wearMonth[7] = active;
          wearMonth[8] = active;          
      }      
      public void SetFallMonths(bool active)
      {
          SetAllMonths(!active);
          wearMonth[9] = active;
          wearMonth[10] = active;
          wearMonth[11] = active;
      }      
      private double ConvertToKWh(double val)
      {
          // Minutes are clamped to 0 to 60 and turned into energy as Power × minutes / 60: Power 2
          // with 30 minutes stores 1. A Power of zero or less stores 0.
          if (Unit == LoadUnit.Min)          
              return  (Power > 0) ? ((Power*Math.Max(0,Math.Min(val,60)))/60) : 0;                        
          else return val;
      }      
      public double GetHourWear(int hour)
      {
          // Inverse of ConvertToKWh: 60 × kWh / Power, so a stored 1 with Power 2 reads back as 30
          // minutes. The result is 0 when Power is not positive.
          if (Unit == LoadUnit.Min)
              return (hour >= 0 && hour < HOUR_DAY && Power > 0) ? ((60*energyWearHour[hour])/Power) : 0;
          else
              return GetHourWearKWh(hour);
      }      
      public double GetHourWearKWh(int hour)
      {
          return (hour >= 0 && hour < HOUR_DAY) ? energyWearHour[hour] : 0;                          
      }      
      public void ClearHourWear()
      {
          for (int n = 0; n < energyWearHour.Length; n++)
              energyWearHour[n] = 0;          
      }      
      public void SetHourWear(int hour, double val)
      {
          if (hour >= 0 && hour < HOUR_DAY)
          {                         
              energyWearHour[hour] = ConvertToKWh(val);
          }
      }      
      public bool IsWearOutDay(int day)
      {
          bool wear = false;
          if (day >= 1 && day <= DAY_YEAR)
          {
              // MonthFromDay is used as a 1-based month, matching the 1-based months in the other
              // helpers.
              int month = SolarIncidence.MonthFromDay(day);
              if (wearMonth[month - 1])
              {
                  // The weekday is the day of the year modulo 7, with 0 mapped to 7: day 15 gives
                  // 1 and day 14 gives 7. Day 1 of the year therefore always counts as weekday 1.
                  double rest = Math.Floor((double)day / 7);
                  int weekday = day - (int)rest*7;
                  if (weekday == 0)
                      weekday = 7;
                  wear = wearWeek[weekday - 1];
              }
          }
          return wear;
      }      
      public double GetDayWear(int day)      
      {
          return (IsWearOutDay(day)) ? DayWearOut : 0;
      }      
      public double GetMonthWearOut(int month)
      {
          double wear = 0;
          if (month >= 1 && month <= MONTHS)
          {
              int startDay = 1;
              for (int n = 1; n < month; n++)
                  startDay += SolarIncidence.MonthDays(n);
              // The month runs from startDay through startDay + its length - 1; for month 3,
              // startDay is 1 plus the lengths of months 1 and 2.
              int spanDay = startDay + SolarIncidence.MonthDays(month) - 1;
              for (int n = startDay; n <= spanDay; n++)
                  wear += GetDayWear(n);
          }
          return wear;
      }
      public double DayWearOut
      {
          get
          {
              double wear = 0;
              foreach (double ewear in energyWearHour)
              {                  
                  double w = ewear;
                  wear += w;                  
              }
              // The daily total is the hourly sum times NDevices, rounded to two decimals before
              // it is added into month and year totals.
              return System.Math.Round(wear * NDevices,2);
          }
      }     
      public double YearWearOut
      {
          get
          {
              double wear = 0;
              for (int n = 1; n <= DAY_YEAR; n++)              
                  wear += GetDayWear(n);              
              // Days are added using their already rounded values, and the yearly sum is rounded
              // again.
              return System.Math.Round(wear,2);
          }
      }        
    }
}
