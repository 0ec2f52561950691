/*
 * Holds the economic inputs of a solar-system evaluation: energy figures, costs, financing terms,
 * incentives, price indexes, grid tariff components and tax settings, as get/set properties over
 * private fields whose initializers supply the defaults. Only a few members do more than store a
 * value: MaintenanceSystem adds a percentage charge to the fixed and periodic cost lists,
 * FinancingNInstallment clamps to 1..12, and the SalesRate and TaxResponsibleSubject getters
 * repair null values. The constructor fills three default sales-rate bands. The whole object is
 * written and read with BinaryFormatter through the static SaveToFileBin and LoadFromFileBin,
 * InitDataCompatibility resets tariff defaults for the version string "1.0", and ToString lists
 * the values through PVDataFormatter.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TalsaFen.Solar.Application
{
	/// <summary>
	/// Marks the class for binary serialization, so BinaryFormatter writes and restores every
	/// instance field, private ones included. Every object reachable from those fields (list
	/// entries, NetContract, EconomicChartParam) must also be serializable, or saving fails with a
	/// SerializationException.
	/// </summary>
	[ Serializable() ]	
	public class EconomicData: TalsaFen.IO.Serializer
	{
      /// <summary>
      /// Each field below backs one public property, and its initial value is the default a new
      /// object starts with. InitDataCompatibility also resets the tariff group to these same
      /// values.
      /// </summary>
      private double aPower;

      private double aPowerSupply = 3;

      private double aEnergyProduction;
      private double aEnergyWearOut;
      private double aEnergyWearOutInc;
      private double aEnergySelfConsuming;
      private double aEnergyRiduction = 0.5;

      private double aSystemCost;
      private double aCapitalContribution;

      private bool aNetLinkCostRate;

	  private double aInterestYear = 6.00;
      private int aFinancingPeriod = 12;
      /// <summary>
      /// The FinancingNInstallment setter keeps this in the range 1 to 12. TextFinancingInstallment
      /// has label text only for 1, 2, 3, 4 and 12.
      /// </summary>
      private int aFinancingNInstallment = 1;

      private int aEvaluationPeriod = 20;
      private double aFinancingAmount;
      private double aMaintenanceSystemPerc;

      /// <summary>
      /// Read by MaintenanceSystem, which casts each entry of the first list to FixCost and each
      /// entry of the second to PeriodicCost. An entry of any other type makes that getter throw
      /// InvalidCastException.
      /// </summary>
      private ArrayList listMaintenanceFix = new ArrayList();
      private ArrayList listMaintenancePeriodic = new ArrayList();

      private double aEnergyIncentive;
      private double aEnergyIncentiveToNet;
      private double aEnergyIncentiveSelfConsuming;
      private int aIncentivePeriod = 20;

      private int aStartYear;

      private double aPurchaseEnergyCost = 0.15;
      private double aSellingEnergyPrice = 0.0098;

      private double aISTATIndex = 2.00;
      private double aDevaluationEnergyIndex = 6.00;
      private double aUpdateIndex = 4.00;

      private double aZonalPrice = 0.12;
      /// <summary>
      /// Several tariff values below come in BT and MT pairs, and this flag is stored alongside
      /// them. Nothing in this class chooses one value of a pair.
      /// </summary>
      private bool aNetTypeBt = true;
      private NetContract aSaleContract;
      private double aEnergyIncreaseBT = 10.8;
      private double aEnergyIncreaseMT = 5.1;
      private double aCTRComponent = 0.00326;
      private double aCTRIncreaseBT = 9.9;
      private double aCTRIncreaseMT = 4.2;
      private double aTransComponent = 0.000256;
      private double aMeasureComponentBT = 26.82;
      private double aMeasureComponentMT = 298.78;
      private double aAdminCost = 0.5;
      private double aMaxAdminCost = 3500;
      private double aValueServiceExchange = 0.047;
      private double aCabDistanceMB;
      private double aCabDistanceAM;

      private string aTaxResponsibleSubject = "";
      private bool aTaxSeparateSite;
      private bool aTaxSeparateAccounting;
      private bool aTaxOnIncentive;
      private bool aTaxIncentiveOnEnergyPut = true;
      private bool aTaxOnSale;
      private TypeTax aTaxType;
      private bool aTaxIrapSubject;
      private bool aTaxDepreciationCheck;
      private double aTaxDepreciationSystem = 100;
      private double aTaxIRPEF = 27;
      private double aTaxIRES = 27.5;
      private double aTaxIRAP = 3.9;
      private double aTaxDepreciation = 9;

      /// <summary>
      /// The constructor fills this with three default bands through InitSaleRate, and the
      /// SalesRate getter rebuilds them if the list is set to null.
      /// </summary>
      private ArrayList listSalesRate;
      private int aOptionSalesRate;
      /// <summary>
      /// Starts null and is filled only through the ChartParams setter, yet ToString calls
      /// ChartParams.ToString() directly.
      /// </summary>
      private EconomicChartParam aChartParams;

      private bool aCreditManagement;
	  
      /// <summary>
      /// Only the exact string "1.0" triggers a reset, and any other version leaves every value as
      /// loaded. The values written match the field initializers, so after the call the tariff
      /// components, zonal price, grid type, administration costs and OptionSalesRate hold their
      /// defaults, whatever was stored.
      /// </summary>
      public void InitDataCompatibility(string fileVersion)
      {
        if (fileVersion == "1.0")
        {
          OptionSalesRate = 0; 
          ZonalPrice = 0.12;
          NetTypeBt = true;
          EnergyIncreaseBT = 10.8;
          EnergyIncreaseMT = 5.1;
          CTRComponent = 0.00326;
          CTRIncreaseBT = 9.9;
          CTRIncreaseMT = 4.2;
          TransComponent = 0.000256;
          MeasureComponentBT = 26.82;
          MeasureComponentMT = 298.78;
          AdminCost = 0.5;
          MaxAdminCost = 3500;
          TaxResponsibleSubject = "";
        }
      }


      /// <summary>
      /// Field initializers run first, then InitSaleRate replaces listSalesRate with the default
      /// bands, so a new object never has a null rate list.
      /// </summary>
      public EconomicData(){
        InitSaleRate();
      }

      /// <summary>
      /// Builds a fresh list, stores it in listSalesRate and returns it, which lets the SalesRate
      /// getter repair the field and return the result in one call. The bands are adjacent, each
      /// starting at the previous band's upper bound (0 to 3750, 3750 to 25000, 25000 to 2000000),
      /// and each has an empty first text argument.
      /// </summary>
      private ArrayList InitSaleRate()
      {
        listSalesRate = new ArrayList();
        listSalesRate.Add( new EnergySalesRateBand("", 0.0, 3750.00, 0.1027 ) );
        listSalesRate.Add( new EnergySalesRateBand("", 3750.00, 25000.00, 0.0924 ) );
        listSalesRate.Add( new EnergySalesRateBand("", 25000.00, 2000000.00, 0.0783 ) );

	    return listSalesRate;
      }


      public double Power{ 
        get{
          return aPower;
        }
        set{
          aPower = value;
        }
      }

      
      public double PowerSupply{
	  get{
		return aPowerSupply;
	    }
	    set{
		  aPowerSupply = value;
	    }
      }

      public double EnergyProduction{
        get{
          return aEnergyProduction;
        }
        set{
          aEnergyProduction = value;
        }
      }

      public double EnergyWearOut{
        get{
          return aEnergyWearOut;
        }
        set{
          aEnergyWearOut = value;
        }
      }

      public double EnergyWearOutInc{
        get{
          return aEnergyWearOutInc;
        }
        set{
          aEnergyWearOutInc = value;
        }
      }

      public double EnergySelfConsuming{
        get{
          return aEnergySelfConsuming;
        }
        set{
          aEnergySelfConsuming = value;
        }
      }

      public double EnergyRiduction{
	  get{
	    return aEnergyRiduction;
	  }
      set{
        aEnergyRiduction = value;
      }
      }

      public double InterestYear{
        get{
          return aInterestYear;
        }
        set{
          aInterestYear = value;
        }
      }

      public int FinancingPeriod{
        get{
          return aFinancingPeriod;
        }
        set{
          aFinancingPeriod = value;
        }
      }

      /// <summary>
      /// The setter clamps first to at most 12 and then to at least 1, so setting 0 stores 1,
      /// setting 30 stores 12 and setting 6 stores 6. The getter also maps anything below 1 to 1,
      /// so a value that reaches the field without the setter is still read as at least 1.
      /// </summary>
      public int FinancingNInstallment{
        get{
          if( aFinancingNInstallment < 1 ) return 1;
          return aFinancingNInstallment;
        }
        set{
          int a1 = (value > 12 ) ? 12 : value;
          a1 = (a1 < 1 ) ? 1 : a1;
          aFinancingNInstallment = a1;
        }
      }

      public int EvaluationPeriod{
        get{
          return aEvaluationPeriod;
        }
        set{
          aEvaluationPeriod = value;
        }
      }

      public double SystemCost{
        get{
          return aSystemCost;
        }
        set{
          aSystemCost = value;
        }
      }

      public double CapitalContribution{
        get{
          return aCapitalContribution;
        }
        set{
          aCapitalContribution = value;
        }
      }

      public double FinancingAmount{
        get{
          return aFinancingAmount;
        }
        set{
          aFinancingAmount = value;
        }
      }

      public double MaintenanceSystemPerc{
        get{
          return aMaintenanceSystemPerc;
        }
        set{
		  aMaintenanceSystemPerc = value;
        }
      }

      /// <summary>
      /// Read-only total maintenance cost over the evaluation period, recomputed from three parts
      /// on every read. Changing EvaluationPeriod, SystemCost, the percentage or either list
      /// changes the result at once.
      /// </summary>
      public double MaintenanceSystem{
        get{
		  // The percentage part is a yearly share of the system cost multiplied by the number of
		  // years. With period 20, cost 10000 and percentage 1.5, this gives 20 * 10000 * 1.5 /
		  // 100 = 3000.
		  double val = this.EvaluationPeriod * this.SystemCost * this.MaintenanceSystemPerc / 100.0d;
		  // A fixed cost counts once, and only if its Year is not after the evaluation period.
		  // With period 20, a cost in year 20 is added and one in year 21 is not.
		  foreach(FixCost aCost in MaintenanceFix ){
		    if( aCost.Year <= this.EvaluationPeriod ) val+= aCost.Amount;
		  }
          foreach (PeriodicCost aCost in MaintenancePeriodic)
          {
            // Each periodic cost is added once for every whole Period that fits in its own
            // Duration, with the fraction dropped by Truncate. A duration of 20 and a period of 3
            // add the amount 6 times.
            val += aCost.Amount * System.Math.Truncate( (double)( aCost.Duration / aCost.Period ) );
          }
		  return val;
        }
      }

      public bool NetLinkCostRate{
        get{
		  return aNetLinkCostRate;
		}
        set{
          aNetLinkCostRate = value;
        }
      }
	
      /// <summary>
      /// Like MaintenanceFix below, this returns the live list rather than a copy and has no
      /// setter. Callers add and remove entries directly, and MaintenanceSystem sees the change on
      /// its next read.
      /// </summary>
      public ArrayList MaintenancePeriodic{
        get{
          return listMaintenancePeriodic;
        }
      }
	
      public ArrayList MaintenanceFix{
        get{
          return listMaintenanceFix;
        }
      }

      public double EnergyIncentive{
        get{
          return aEnergyIncentive;
        }
        set{
          aEnergyIncentive = value;
        }
      }
	
      public double EnergyIncentiveToNet{
        get{
          return aEnergyIncentiveToNet;
        }
        set{
          aEnergyIncentiveToNet = value;
        }
      }
	
      public double EnergyIncentiveSelfConsuming{
        get{
          return aEnergyIncentiveSelfConsuming;
        }
        set{
          aEnergyIncentiveSelfConsuming = value;
        }
      }
	
      public int IncentivePeriod{
        get{
          return aIncentivePeriod;
        }
        set{
          aIncentivePeriod = value;
        }
      }

      public double PurchaseEnergyCost{
        get{
          return aPurchaseEnergyCost;
        }
        set{
          aPurchaseEnergyCost = value;
        }
      }
	
      public double SellingEnergyPrice{
        get{
          return aSellingEnergyPrice;
        }
        set{
          aSellingEnergyPrice = value;
        }
      }

      public double ISTATIndex{
        get{
          return aISTATIndex;
        }
        set{
          aISTATIndex = value;
        }
      }
	
      public double DevaluationEnergyIndex{
        get{
          return aDevaluationEnergyIndex;
        }
        set{
          aDevaluationEnergyIndex = value;
        }
      }
	
      public double UpdateIndex{
        get{
          return aUpdateIndex;
        }
        set{
          aUpdateIndex = value;
        }
      }
	
      public int StartYear{
        get{
          return aStartYear;
        }
        set{
          aStartYear = value;
        }
      }

      public double CabDistanceMB{
        get{
          return aCabDistanceMB;
        }
        set{
          aCabDistanceMB = value;
        }
      }
	
      public double CabDistanceAM{
        get{
          return aCabDistanceAM;
        }
        set{
          aCabDistanceAM = value;
        }
      }

      public bool NetTypeBt{
        get{
          return aNetTypeBt;
        }
        set{
          aNetTypeBt = value;
        }
      }
	
      public NetContract SaleContract{
        get{
          return aSaleContract;
        }
        set{
          aSaleContract = value;
        }
      }	

      /// <summary>
      /// The setter can store null, in which case the getter writes "" back into the field and
      /// returns it. Readers, ToString included, never receive null from here.
      /// </summary>
      public string TaxResponsibleSubject{
        get{
          if( aTaxResponsibleSubject == null ) return aTaxResponsibleSubject = "";
          return aTaxResponsibleSubject;
        }
        set{
          aTaxResponsibleSubject = value;
        }
      }	
	
      public bool TaxSeparateAccounting{
        get{
          return aTaxSeparateAccounting;
        }
        set{
          aTaxSeparateAccounting = value;
        }
      }	
      
      public bool TaxSeparateSite{
        get{
          return aTaxSeparateSite;
        }
        set{
          aTaxSeparateSite = value;
        }
      }	

      public bool TaxOnIncentive{
        get{
          return aTaxOnIncentive;
        }
        set{
          aTaxOnIncentive = value;
        }
      }	

      public bool TaxIncentiveOnEnergyPut{
        get{
          return aTaxIncentiveOnEnergyPut;
        }
        set{
          aTaxIncentiveOnEnergyPut = value;
        }
      }	
	
      public bool TaxOnSale{
        get{
          return aTaxOnSale;
        }
        set{
          aTaxOnSale = value;
        }
      }	
	
      public TypeTax TaxType{
        get{
          return aTaxType;
        }
        set{
          aTaxType = value;
        }
      }	

      public bool TaxIrapSubject{
        get{
          return aTaxIrapSubject;
        }
        set{
          aTaxIrapSubject = value;
        }
      }	

      public bool TaxDepreciationCheck{
        get{
          return aTaxDepreciationCheck;
        }
        set{
          aTaxDepreciationCheck = value;
        }
      }	

      public double TaxDepreciationSystem{
        get{
          return aTaxDepreciationSystem;
        }
        set{
          aTaxDepreciationSystem = value;
        }
      }	

      public double TaxIRPEF{
        get{
          return aTaxIRPEF;
        }
        set{
          aTaxIRPEF = value;
        }
      }	

      public double TaxIRES{
        get{
          return aTaxIRES;
        }
        set{
          aTaxIRES = value;
        }
      }	

      public double TaxIRAP{
        get{
          return aTaxIRAP;
        }
	    set{
          aTaxIRAP = value;
	    }
      }

      public double TaxDepreciation{
        get{
          return aTaxDepreciation;
        }
        set{
          aTaxDepreciation = value;
        }
      }	
	
      public int OptionSalesRate{
        get{
          return aOptionSalesRate;
        }
        set{
          aOptionSalesRate = value;
        }
      }
	
      /// <summary>
      /// If the list has been set to null, the getter calls InitSaleRate, which restores the three
      /// default bands in the field and returns them. The setter accepts any list, null included.
      /// </summary>
      public ArrayList SalesRate{
        get{
          if( listSalesRate == null ) return InitSaleRate();
          return listSalesRate;
        }
        set{
          listSalesRate = value;
        }
      }
	
      public double ZonalPrice{
	      get{
		    return aZonalPrice;
		  }
          set{
            aZonalPrice = value;
          }
      }
	
      public double MaxAdminCost{
	      get{
		    return aMaxAdminCost;
		  }
          set{
            aMaxAdminCost = value;
          }
      }
	
      public bool CreditManagement{
	      get{
		    return aCreditManagement;
		  }
          set{
            aCreditManagement = value;
          }
      }
	
      public double ValueServiceExchange{
	      get{
		    return aValueServiceExchange;
		  }
          set{
            aValueServiceExchange = value;
          }
      }
	
      public double AdminCost{
	      get{
		    return aAdminCost;
		  }
          set{
            aAdminCost = value;
          }
      }
	
      public double MeasureComponentMT{
	      get{
		    return aMeasureComponentMT;
		  }
          set{
            aMeasureComponentMT = value;
          }
      }
	
      public double MeasureComponentBT{
	      get{
		    return aMeasureComponentBT;
		  }
          set{
            aMeasureComponentBT = value;
          }
      }
	
      public double TransComponent{
	      get{
		    return aTransComponent;
		  }
          set{
            aTransComponent = value;
          }
      }
	
      public double CTRIncreaseMT{
	      get{
		    return aCTRIncreaseMT;
		  }
          set{
            aCTRIncreaseMT = value;
          }
      }
	
      public double CTRIncreaseBT{
	      get{
		    return aCTRIncreaseBT;
		  }
          set{
            aCTRIncreaseBT = value;
          }
      }
	
      public double CTRComponent{
	      get{
		    return aCTRComponent;
		  }
          set{
            aCTRComponent = value;
          }
      }
	
      public double EnergyIncreaseBT{
	      get{
		    return aEnergyIncreaseBT;
		  }
          set{
            aEnergyIncreaseBT = value;
          }
      }
	
      public double EnergyIncreaseMT{
	      get{
		    return aEnergyIncreaseMT;
		  }
          set{
            aEnergyIncreaseMT = value;
          }
      }
	
      public EconomicChartParam ChartParams{
	      get{
            return aChartParams;
		  }
          set{
            aChartParams = value;
          }
      }

      /// <summary>
      /// Maps an installments-per-year count to its localized label from Resource, with cases for
      /// 1, 2, 3, 4 and 12. Any other value, for example 6, yields an empty string.
      /// </summary>
      public static string TextFinancingInstallment(int nInst)
      {
        string text = "";
        switch (nInst)
        {
          case 1:
          text = Resource.Text_Annual;
          break;
          case 2:
          text = Resource.Text_Sixmonth;
          break;
          case 3:
          text = Resource.Text_Fourmonth;
          break;
          case 4:
          text = Resource.Text_Threemonth;
          break;
          case 12:
          text = Resource.Text_Monthly;
          break;
        }
        return text;
      }

      /// <summary>
      /// Returns true once the whole object graph is written. FileMode.Create replaces any existing
      /// file of that name, and FileShare.None blocks other opens of the file during the write.
      /// </summary>
      public static bool SaveToFileBin(EconomicData eco, string fName)
      {
        bool retVal = false;
        // The stream is opened before the try block, so a failure to create the file reaches the
        // caller as an exception rather than a false result.
        Stream openFileStream = new FileStream(fName, FileMode.Create, FileAccess.Write, FileShare.None);
        try
        {
          IFormatter formatter = new BinaryFormatter();
          formatter.Serialize(openFileStream, eco);
          retVal = true;
        }
        catch (SerializationException)
        {
          // Only SerializationException becomes a false result; any other exception from Serialize
          // propagates after the finally block closes the stream.
          retVal = false;
        }
        finally
        {
          // Closing in finally releases the file on both success and failure. Since
          // FileMode.Create has already created or emptied the file, a failed write leaves that
          // file behind.
          openFileStream.Close();
        }
        return retVal;
      }

      /// <summary>
      /// eco is replaced only when deserialization succeeds; on a SerializationException it keeps
      /// the reference passed in and the method returns false. FileMode.Open throws before the try
      /// block if the file does not exist.
      /// </summary>
      public static bool LoadFromFileBin(ref EconomicData eco, string fName)
      {
        bool retVal = false;
        FileStream serFile = new FileStream(fName, FileMode.Open);
        try
        {
          BinaryFormatter formatter = new BinaryFormatter();
          // The binder is set before Deserialize so that it takes part in resolving each stored
          // type name to a type.
          formatter.Binder = new TalsaFen.IO.ProgramTypesBinder();
          // BinaryFormatter does not run the constructor or the field initializers, so every value
          // comes from the file. A file whose root object is another type makes the cast throw
          // InvalidCastException, which is not caught here.
          eco = (EconomicData)formatter.Deserialize(serFile);
          retVal = true;
        }
        catch (SerializationException)
        {
          retVal = false;
        }
        finally
        {
          serFile.Close();
        }
        return retVal;
      }

      /// <summary>
      /// Collects label and value pairs in a PVDataFormatter created for this object, calls End
      /// after the last pair and returns the formatter's text. SystemCost and CapitalContribution
      /// are preformatted with "{0:n2}", two decimals with group separators, so 12345.6 becomes
      /// "12,345.60" under an English culture.
      /// </summary>
      public override string ToString()
	{
	  PVDataFormatter df = new PVDataFormatter(this);
	  df.Add( "EnergyProduction", EnergyProduction);
	  df.Add( "EnergyWearOut", EnergyWearOut);
	  df.Add( "EnergyWearOutInc", EnergyWearOutInc);
	  df.Add( "EnergySelfConsuming", EnergySelfConsuming);
	  df.Add( "EnergyRiduction", EnergyRiduction);
	  df.Add( "InterestYear", InterestYear);
	  df.Add( "FinancingPeriod", FinancingPeriod);
	  df.Add( "EvaluationPeriod", EvaluationPeriod);
	  df.Add( "SystemCost", string.Format( "{0:n2}",SystemCost));
		df.Add( "CapitalContribution", string.Format( "{0:n2}",CapitalContribution));
		df.Add( "NetLinkCostRate", NetLinkCostRate);
		df.Add( "FinancingAmount", FinancingAmount);

        // The installment count is shown as its label from TextFinancingInstallment, so a count
        // without a label appears as an empty string.
        df.Add("FinancingNInstallment", TextFinancingInstallment( FinancingNInstallment ) );
		df.Add( "MaintenanceSystemPerc", MaintenanceSystemPerc);
		// Reading this property runs the full maintenance computation, so the printed total
		// reflects both lists as they are at this moment.
		df.Add( "MaintenanceSystem", MaintenanceSystem);

		  df.Add( "EnergyIncentive", EnergyIncentive);
		  df.Add( "EnergyIncentiveToNet", EnergyIncentiveToNet);
		  df.Add( "EnergyIncentiveSelfConsuming", EnergyIncentiveSelfConsuming);
		  df.Add( "IncentivePeriod", IncentivePeriod);
		  df.Add( "PurchaseEnergyCost", PurchaseEnergyCost);
		  df.Add( "SellingEnergyPrice", SellingEnergyPrice);
		  df.Add( "ISTATIndex", ISTATIndex);
		  df.Add( "UpdateIndex", UpdateIndex);
		  df.Add( "DevaluationEnergyIndex", DevaluationEnergyIndex);
		  df.Add( "StartYear", StartYear);
        df.Add("SaleContract", SaleContract);
        df.Add("TaxResponsibleSubject", TaxResponsibleSubject);
        df.Add("TaxOnIncentive", TaxOnIncentive);
        df.Add("TaxIncentiveOnEnergyPut", TaxIncentiveOnEnergyPut);
        df.Add("TaxOnSale", TaxOnSale);
        df.Add("TaxType", TaxType);
        df.Add("TaxIrapSubject", TaxIrapSubject);
        df.Add("TaxSeparateAccounting", TaxSeparateAccounting);
        df.Add("TaxSeparateSite", TaxSeparateSite);
        // The depreciation settings are listed under "TaxSynking" keys rather than their property
        // names, so anything reading this output must use those keys.
        df.Add("TaxSynking", TaxDepreciation);
        df.Add("TaxSynkingSystem", TaxDepreciationSystem);
        df.Add("TaxIRAP", TaxIRAP);
        df.Add("TaxIRES", TaxIRES);
        df.Add("TaxIRPEF", TaxIRPEF);
        df.Add("TaxSynkingCheck", TaxDepreciationCheck);
        df.Add("OptionSalesRate", OptionSalesRate);
        df.Add("ZonalPrice", ZonalPrice);
        df.Add("EnergyIncreaseBT", EnergyIncreaseBT);
        df.Add("EnergyIncreaseMT", EnergyIncreaseMT);
        df.Add("CTRComponent", CTRComponent);
        df.Add("CTRIncreaseBT", CTRIncreaseBT);
        df.Add("CTRIncreaseMT", CTRIncreaseMT);
        df.Add("TransComponent", TransComponent);
        df.Add("MeasureComponentBT", MeasureComponentBT);
        df.Add("MeasureComponentMT", MeasureComponentMT);
        df.Add("AdminCost", AdminCost);
        df.Add("MaxAdminCost", MaxAdminCost);
        // ChartParams must be non-null here, because its ToString is called directly.
        df.Add("ChartParams", ChartParams.ToString() );
        // True is printed as Resource.Text_MonetaryPayoff and false as
        // Resource.Text_CreditManagement.
        df.Add("CreditManagement", ( CreditManagement )? Resource.Text_MonetaryPayoff: Resource.Text_CreditManagement );
        df.Add("ValueServiceExchange", ValueServiceExchange);

        // The maintenance lists are reported only as whether they have any entries; their amounts
        // appear only inside the MaintenanceSystem total.
        df.Add("MaintenanceFix", ( listMaintenanceFix.Count > 0 ) );
        df.Add("MaintenancePeriodic", ( listMaintenancePeriodic.Count > 0 ) );
        df.End();
		 
		  return df.ToString();	    
      }



    }
}
