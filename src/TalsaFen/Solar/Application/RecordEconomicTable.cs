/*
 * Holds one year's row of an economic table as text fields, each exposed through a plain get/set
 * property, so every value enters and leaves as a string and no arithmetic happens here. GetData
 * and SetData reach those properties by name through reflection, which lets a caller read or write
 * a column chosen at run time instead of calling a fixed property. ToString passes every property
 * name and value, in a fixed order, to a PVDataFormatter bound to this record and returns the
 * formatter's text.
 */
namespace TalsaFen.Solar.Application
{
	public class RecordEconomicTable
	{
	
      /// <summary>
      /// Set only by the constructor or the Year property; unlike the other fields it has no
      /// default, so it holds whatever the caller passed, null included.
      /// </summary>
      private string year;
      /// <summary>
      /// Defaults are text, not numbers: this first group starts as "0.00" and the fields below as
      /// "0", and GetData returns that text unchanged until something writes a new value.
      /// </summary>
      private string yearProduction = "0.00";
      private string yearToNet = "0.00";
      private string yearProductionWearOut = "0.00";
      private string yearWearOut = "0.00";
      private string yearSelfConsuming = "0.00";
      private string yearFromNet = "0.00";
      private string yearIncentive = "0";
      private string yearGlobalProfit = "0";

      private string yearExchangeProfit = "0";
      private string yearIncentiveToNetProfit = "0";
      private string yearIncentiveSelfConsumingProfit = "0";
      private string yearIncentiveProductionProfit = "0";
      private string yearExchangeSurplus = "0";
      private string yearEnergyCTRProfit = "0";
      private string yearEnergySaveCost = "0";
      private string yearEnergyCost = "0";
      private string yearEnergySaleTotal = "0";
      private string yearMaintenance = "0";
      private string yearPickUpCost = "0";
      private string yearSinking = "0";
      private string yearFinancing = "0";
      private string yearFinancingCapital = "0";
      private string yearFinancingInterest = "0";
      private string yearGrossProfit = "0";
      private string yearTaxTotal = "0";
      private string yearTaxableIRPEF_IRES = "0";
      private string yearTaxIRPEF_IRES = "0";
      private string yearTaxableIRAP = "0";
      private string yearTaxIRAP = "0";
      private string yearNetProfit = "0";
      private string yearCashFlow = "0";
      private string yearCashFlowCum = "0";
      private string yearVAN = "0";


	  /// <summary>
	  /// Only the year label is taken here; every other column keeps its field default until set
	  /// through its property or SetData.
	  /// </summary>
	  public RecordEconomicTable( string y ){
	    year = y;
	  }

      /// <summary>
      /// Scans the public properties of the runtime type and returns the string form of the one
      /// whose name matches exactly, case included; a name that matches nothing returns an empty
      /// string. Example: on a fresh record GetData("YearVAN") returns "0", while
      /// GetData("yearVAN") returns "".
      /// </summary>
      public string GetData(string propertyName){
		  string retVal = "";
          foreach (System.Reflection.PropertyInfo pri in this.GetType().GetProperties()) {
              // Every property declared here is a string, which is a public type, so this type
              // test passes for all of them and only the name decides.
              if (pri.PropertyType.IsPublic && propertyName == pri.Name) {
                  object val = this.GetType().GetProperty(pri.Name).GetValue(this, null);
                  // The loop does not stop at the match, but each name is declared once in this
                  // class, so at most one assignment happens.
                  retVal = val.ToString();
              }
          }
		  return retVal;
      }
      /// <summary>
      /// Writes val into the property named propertyName, matched the same way as in GetData; an
      /// unknown name is ignored without error. Example: SetData("YearNetProfit", "1250.40") makes
      /// GetData("YearNetProfit") return "1250.40".
      /// </summary>
      public void SetData(string propertyName, string val){
        foreach (System.Reflection.PropertyInfo pri in this.GetType().GetProperties())
        {
            if (pri.PropertyType.IsPublic && propertyName == pri.Name)
            {
                object par = this.GetType().GetProperty(pri.Name).GetValue(this, null); 
                // A property is written only when its current value is not null, so a field
                // holding null, such as Year after the constructor got null, is left unchanged
                // here and must be set through its property instead.
                if (par != null)
                {
                    // Passing the string straight to SetValue works because every property
                    // declared here is a string; no conversion or parsing is done.
                    pri.SetValue(this, val, null);
                }
            }
        }
      }




	  /// <summary>
	  /// These accessors only pass values through, with no checks or formatting, so any string,
	  /// including non-numeric text or null, is stored as given.
	  /// </summary>
	  public string Year{
        get{return year;}
        set{year = value;}
      }
      public string YearProduction{
        get{return yearProduction;}
        set{yearProduction = value;}
      }
      public string YearToNet{
        get{return yearToNet;}
        set{yearToNet = value;}
      }
      public string YearWearOut{
        get{return yearWearOut;}
        set{yearWearOut = value;}
      }
      public string YearSelfConsuming{
        get{return yearSelfConsuming;}
        set{yearSelfConsuming = value;}
      }
      public string YearFromNet{
        get{return yearFromNet;}
        set{yearFromNet = value;}
      }
      public string YearIncentive{
        get{return yearIncentive;}
        set{yearIncentive = value;}
      }
      public string YearGlobalProfit{
        get{return yearGlobalProfit;}
        set{yearGlobalProfit = value;}
      }

      public string YearExchangeProfit{
        get{return yearExchangeProfit;}
        set{yearExchangeProfit = value;}
      }
      public string YearExchangeSurplus{
        get{return yearExchangeSurplus;}
        set{yearExchangeSurplus = value;}
      }
      public string YearEnergyCTRProfit{
        get{return yearEnergyCTRProfit;}
        set{yearEnergyCTRProfit = value;}
      }
      public string YearEnergySaveCost{
        get{return yearEnergySaveCost;}
        set{yearEnergySaveCost = value;}
      }
      public string YearIncentiveToNetProfit{
        get{return yearIncentiveToNetProfit;}
        set{yearIncentiveToNetProfit = value;}
      }
      public string YearIncentiveSelfConsumingProfit{
        get{return yearIncentiveSelfConsumingProfit;}
        set{yearIncentiveSelfConsumingProfit = value;}
      }
      public string YearIncentiveProductionProfit{
        get{return yearIncentiveProductionProfit;}
        set{yearIncentiveProductionProfit = value;}
      }
      public string YearEnergyCost{
        get{return yearEnergyCost;}
        set{yearEnergyCost = value;}
      }
      public string YearEnergySaleTotal{
        get{return yearEnergySaleTotal;}
        set{yearEnergySaleTotal = value;}
      }
      public string YearMaintenance{
        get{return yearMaintenance;}
        set{yearMaintenance = value;}
      }
      public string YearPickUpCost{
        get{return yearPickUpCost;}
        set{yearPickUpCost = value;}
      }
      public string YearSinking{
        get{return yearSinking;}
        set{yearSinking = value;}
      }
      public string YearFinancing{
        get{return yearFinancing;}
        set{yearFinancing = value;}
      }
      public string YearFinancingCapital{
        get{return yearFinancingCapital;}
        set{yearFinancingCapital = value;}
      }
      public string YearFinancingInterest{
        get{return yearFinancingInterest;}
        set{yearFinancingInterest = value;}
      }
      public string YearGrossProfit{
        get{return yearGrossProfit;}
        set{yearGrossProfit = value;}
      }
      public string YearTaxTotal{
        get{return yearTaxTotal;}
        set{yearTaxTotal = value;}
      }
      public string YearTaxableIRPEF_IRES{
        get{return yearTaxableIRPEF_IRES;}
        set{yearTaxableIRPEF_IRES = value;}
      }
      public string YearTaxIRPEF_IRES{
        get{return yearTaxIRPEF_IRES;}
        set{yearTaxIRPEF_IRES = value;}
      }
      public string YearTaxableIRAP{
        get{return yearTaxableIRAP;}
        set{yearTaxableIRAP = value;}
      }
      public string YearTaxIRAP{
        get{return yearTaxIRAP;}
        set{yearTaxIRAP = value;}
      }
      public string YearNetProfit{
        get{return yearNetProfit;}
        set{yearNetProfit = value;}
      }
      public string YearCashFlow{
        get{return yearCashFlow;}
        set{yearCashFlow = value;}
      }
      public string YearCashFlowCum{
        get{return yearCashFlowCum;}
        set{yearCashFlowCum = value;}
      }
      public string YearVAN{
        get{return yearVAN;}
        set{yearVAN = value;}
      }


      /// <summary>
      /// Every property is added as a name and value pair; the order of these Add calls, not the
      /// declaration order, fixes the order of entries, so a new property only appears in the
      /// output once it gets its own Add here.
      /// </summary>
      public override string ToString(){
	    PVDataFormatter df = new PVDataFormatter(this);
		  df.Add("Year", Year);
		  df.Add("YearProduction", YearProduction);
		  df.Add("YearToNet", YearToNet);
		  df.Add("YearWearOut", YearWearOut);

		  df.Add("YearGlobalProfit", YearGlobalProfit);
		  df.Add("YearIncentiveToNetProfit", YearIncentiveToNetProfit);
		  df.Add("YearIncentiveSelfConsumingProfit", YearIncentiveSelfConsumingProfit);
		  df.Add("YearIncentiveProductionProfit", YearIncentiveProductionProfit);

		  df.Add("YearSelfConsuming", YearSelfConsuming);
		  df.Add("YearFromNet", YearFromNet);
		  df.Add("YearIncentive", YearIncentive);
		  df.Add("YearEnergyCost", YearEnergyCost);
		  df.Add("YearEnergyCTRProfit", YearEnergyCTRProfit);
		  df.Add("YearExchangeProfit", YearExchangeProfit);
		  df.Add("YearExchangeSurplus", YearExchangeSurplus);
		  df.Add("YearEnergySaveCost", YearEnergySaveCost);
		  df.Add("YearEnergySaleTotal", YearEnergySaleTotal);
		  df.Add("YearMaintenance", YearMaintenance);
		  df.Add("YearSinking", YearSinking);
		  df.Add("YearFinancing", YearFinancing);
		  df.Add("YearFinancingCapital", YearFinancingCapital);
		  df.Add("YearFinancingInterest", YearFinancingInterest);
		  df.Add("YearNetProfit", YearNetProfit);
		  df.Add("YearCashFlow", YearCashFlow);
		  df.Add("YearCashFlowCum", YearCashFlowCum);
		  df.Add("YearVAN", YearVAN);

		  df.Add("YearGrossProfit", YearGrossProfit);
		  df.Add("YearPickUpCost", YearPickUpCost);
		  df.Add("YearTaxTotal", YearTaxTotal);
		  df.Add("YearTaxableIRPEF_IRES", YearTaxableIRPEF_IRES);
		  df.Add("YearTaxIRPEF_IRES", YearTaxIRPEF_IRES);
		  df.Add("YearTaxableIRAP", YearTaxableIRAP);
		  df.Add("YearTaxIRAP", YearTaxIRAP);
		  // End runs after the last Add and before the formatter's text is read.
		  df.End();
		 
		  return df.ToString();	      
      }
	
	}
}
