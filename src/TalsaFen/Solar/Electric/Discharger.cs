/*
 * Electric component that is checked against the panel that owns it. With a DC panel owner, its
 * Voltage must exceed 1.25 times the panel's MaxVoltageSTC. With an AC panel owner, its VoltageAC
 * must exceed the panel Voltage. With no owner or any other owner type, verification gives
 * ResultNo and the info text is empty. Caption labels the component's own properties from
 * resources and passes other names to the base class.
 */
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
 [Serializable]
 public class Discharger : ElectricComponent
    {
     private DischargerCategory m_DisCategory = DischargerCategory.I;
     private double m_VoltageAC = 0;

     public Discharger(PVElement owner, ElectricInsertion ins) : base(ElectricType.Discharger, owner,ins) {}

     public override void Default()
     {
         base.Default();
         m_DisCategory = DischargerCategory.I;
         m_VoltageAC = 0;
     }
     //DisCategory
     public DischargerCategory DisCategory
     {
         get { return m_DisCategory; }
         set { m_DisCategory = value; }
     }
     //VoltageAC
     public double VoltageAC
     {
         get { return m_VoltageAC; }
         set { m_VoltageAC = value; }
     }
     //ElectricInfo       
     public override string ElectricVerifyInfo()
     {
         string sInfo = "";
         if (GetOwner() != null)
         {
             if (GetOwner().Type == PVElementType.PanelDC)
             {
                 // The resource template holds %vnom% and %voc% markers, which are replaced by the
                 // rated voltage and the panel's STC maximum, each formatted to two decimals.
                 string map = Resource.Electric_InfoDischargerDC;
                 PVPanelDC p = (PVPanelDC) GetOwner();
                 string str1 = string.Format("{0:n2}",Voltage);
                 string str2 = string.Format("{0:n2}",p.MaxVoltageSTC);
                 sInfo = map.Replace("%vnom%", str1).Replace("%voc%", str2);
             }
             else if (GetOwner().Type == PVElementType.PanelAC)
             {
                 // AC owners use the base class text unchanged.
                 sInfo = base.ElectricVerifyInfo();
             }
         }
         return sInfo;
     }
     //ElectricVerify
     public override VerifyResults ElectricVerify()
     {
         VerifyResults ret = VerifyResults.ResultNo;
         if (GetOwner() != null)
         {
             if (GetOwner().Type == PVElementType.PanelDC)
             {                 
                 PVPanelDC po = (PVPanelDC) GetOwner();
                 double vMax = po.MaxVoltageSTC;
                 // The comparison is strict. With MaxVoltageSTC = 800 the threshold is 1000, so
                 // Voltage = 1000 gives ResultNo and 1000.1 gives ResultOkOptimal.
                 ret = (vMax * 1.25 < Voltage) ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
             }
             else if (GetOwner().Type == PVElementType.PanelAC)
             {                 
                 PVPanelAC po = (PVPanelAC) GetOwner();
                 double vMax = po.Voltage;
                 // The factor 1.0 means VoltageAC must be strictly above the panel voltage: 230
                 // against 230 fails, 231 passes.
                 ret = (vMax*1.0 < VoltageAC) ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
             }
         }
         return ret;
     } 
     public override string Caption(string propName)
     {
         string caption = "";
         switch (propName)
         {
             case "DisCategory":     caption = Resource.Electric_DisCategory;            
                                     break;
             case "Current":         caption = Resource.Electric_DisCurrent;
                                     break;                                     
             case "Voltage":         caption = Resource.Electric_VoltageDC;
                                     break;                                     
             case "VoltageAC":       caption = Resource.Electric_VoltageAC;            
                                     break;
         }
         // Names not handled in the switch, including any base property, take the base caption.
         if (caption == "")
             caption = base.Caption(propName);
         return caption;
     }     
     public override string Description()
     {
         return Resource.Electric_Discharger;
     }
     public override string ToString()
     {

         PVDataFormatter format = new PVDataFormatter();
         format.Add(base.ToString());
         format.Add("DisCategory", this.DisCategory);
         format.Add("VoltageAC", this.VoltageAC);     
         
         return format.ToString();
     }     
 }
}
