/*
 * Holds both a Switch and a Breaker built for the same owner and insertion, and uses
 * ActiveProtection to select which of them is in effect. ActiveElectric returns the selected
 * component, or null when None is set. Assign copies another protection into the existing
 * components, and AddToString writes only the selected component's fields, under a prefix.
 */
using System;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Electric.Cables;

namespace TalsaFen.Solar.Electric
{
 [Serializable]   
 public class Protection
    {
     private PVElement m_Owner = null;
     private ElectricInsertion m_Insertion = ElectricInsertion.In;
     private ElectricType m_ActiveProtection  = ElectricType.None;
     private Switch m_Switch = null;
     private Breaker m_Breaker = null;

     public Protection(PVElement owner, ElectricInsertion ins)
     {
         m_Owner = owner;
         m_Insertion = ins;
         // The factory result is cast directly, so the factory must return a Switch for
         // ElectricType.Switch and a Breaker for ElectricType.Breaker.
         m_Switch = (Switch)ElectricComponent.NewElectricComponent(ElectricType.Switch, owner, ins);
         m_Breaker = (Breaker)ElectricComponent.NewElectricComponent(ElectricType.Breaker, owner, ins);
     }     
     public PVElement GetOwner()
     {
         return m_Owner;
     }
     public ElectricInsertion GetInsertion()
     {
         return m_Insertion;
     }
     public Switch Switch
     {
         get { return m_Switch; }
     }
     public Breaker Breaker
     {
         get { return m_Breaker; }
     }
     /// <summary>
     /// The two existing components copy p's values in place instead of taking its instances. The
     /// owner comes from the argument, not from p, and a null p leaves everything unchanged.
     /// </summary>
     public virtual void Assign(Protection p,PVElement owner)
     {
         if (p != null)
         {
             m_Owner = owner;
             this.m_Insertion = p.GetInsertion();            
             this.m_Switch.Assign(p.Switch,owner);            
             this.m_Breaker.Assign(p.Breaker,owner);
             this.ActiveProtection = p.ActiveProtection;
         }
     }

     //ActiveProtection
     public virtual ElectricType ActiveProtection
     {
         get { return m_ActiveProtection; }
         set { 
                // Only None, Switch and Breaker are accepted; any other ElectricType is ignored
                // and the previous selection stays.
                switch (value)
                {
                   case ElectricType.None   :      
                   case ElectricType.Switch :                                                 
                   case ElectricType.Breaker:   m_ActiveProtection = value;
                                                break; 
                }                                                 
             }
     }  
     //ActiveElectric          
     public virtual ElectricComponent ActiveElectric //Aunque puede no ser activo
     {
         get
         {
             if (ActiveProtection == ElectricType.Switch)
                 return m_Switch;
             else if (ActiveProtection == ElectricType.Breaker)
                 return m_Breaker;
             else return null;
         }
     }
     /// <summary>
     /// The prefixes "SwNext_" and "BrNext_" keep these fields apart from the owner's own fields of
     /// the same name; with None nothing is added.
     /// </summary>
     public void AddToString(PVDataFormatter format)
     {
       switch (ActiveProtection)
       {
           case ElectricType.Switch:
               format.Add(PVDataFormatter.PrefixFields(Switch.ToString(), "SwNext_"));
               break;
           case ElectricType.Breaker:
               format.Add(PVDataFormatter.PrefixFields(Breaker.ToString(), "BrNext_"));
               break;
       }        
     }
   }
}
