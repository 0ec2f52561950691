/*
 * ArrayList of named shading observations, each pairing a horizon line with panoramic shades. Name
 * lookups return the first match or null, Delete removes that first match, and Reset cuts the list
 * back to its first entry and clears that entry's horizon.
 */
using System;
using System.Collections;

namespace TalsaFen.Solar.Radiaction.Shades
{
 [Serializable]
 public class ObservationShadesList : ArrayList
 {
     public int Add()
     {
         return base.Add(new ObservationShades());
     }   
     public int Add(string name)
     {
         // Duplicate names are not rejected; Get(name) and Delete then act only on the first entry
         // with that name.
         int c = Add();
         Get(c).Name = name;
         
         return c;
     }
     /// <summary>
     /// Returns false when no entry has the name, and also when Remove throws, because the
     /// exception is swallowed.
     /// </summary>
     public bool Delete(string name)
     {
         bool ret = false;
         ObservationShades ss = Get(name);
         if (ss != null)
         {
           try
           {
             Remove(ss);
             ret = true;
           }
           catch (Exception ) {} 
         }
         return ret;               
     }
     public void Reset()
     {        
         // Entries are removed from the end down to index 1, so index 0 survives. Get(0) then
         // needs at least one entry to exist.
         if (Count > 1)
             for (int i = Count - 1; i >= 1; i--)
             {
                 RemoveAt(i);        
             }                 
         Get(0).Horizon.Reset();        
     }
     public ObservationShades Get(int i)
     {
         return (ObservationShades)this[i];
     }
     public ObservationShades Get(string name)
     {
         ObservationShades sh = null;
         foreach (ObservationShades s in this)
         {
             if (s.Name == name)
             {
                 sh = s;
                 break;
             }
         }    
         return sh;
     }
 }
 [Serializable]
 public class ObservationShades 
 {
     private HorizonLine hLine = new HorizonLine();
     private PanoramicShades pShades = new PanoramicShades(); 
     private string lName = "";

     public HorizonLine Horizon
     {
         get { return hLine; }
         set { hLine = value; }
     }
     public PanoramicShades Panoramic
     {
         get { return pShades; }
     }
     public string Name
     {
         get { return lName; }
         set { lName = value; }                      
     }
     public string FormattedContent()
     {
        PVDataFormatter format = new PVDataFormatter(this);                
        format.Add("Name",Name);
        // Only Name and whether the horizon is empty are written; ToString returns just Name,
        // which is what list displays show.
        format.Add("Empty",Horizon.IsEmpty.ToString());                                                           
        format.End();
        return format.ToString();                    
     }     
     public override string ToString()
     {
         return Name;
     }
 }
}
