/*
 * Gives query access to a cable standards table stored in the file DbNormFileName. Each table
 * query opens a DbNormCable for that file and the Type fixed at construction, reads one result and
 * closes it, so no connection is held between calls. NewCapacitiesNormCable picks the subclass for
 * a standard type. The three list queries pass FilterCables to restrict rows by UniPolar and
 * MultiPolar cable type. The virtual members return fallback values until a subclass replaces
 * them.
 */
#region using directives

using System;
using System.Collections;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using TalsaFen.Solar.Electric.Cables;

#endregion

namespace TalsaFen.Solar.ElectricNormative.Cable
{
   /// <summary>
   /// Base for the cable standards tables. Every query opens its own DbNormCable on the file and
   /// closes it before returning. Subclasses supply the capacities, arrangements and insulations.
   /// </summary>
   public class CapacitiesNormCable
   {
      /// <summary>
      /// Set only by the constructor and exposed read-only through Type, which every table query
      /// passes to DbNormCable.
      /// </summary>
      private NormativeCableType m_Type;
      /// <summary>
      /// Read at the moment of each query, so a subclass that changes it affects the next query
      /// that opens the table.
      /// </summary>
      protected string DbNormFileName = "";

      #region Constructors
      public CapacitiesNormCable(NormativeCableType t, string dbFName)
      {
         m_Type = t;
         DbNormFileName = dbFName;
      }
      #endregion

      #region Methods
      public string GetCableInstallationDesc(CableInstallation ci)
      {
          string desc = "";
          DbNormCable dbn = new DbNormCable(DbNormFileName, Type);
          desc = dbn.GetInstDescription(ci);
          dbn.Close();
          return desc;
      }

       /// <summary>
       /// Returns null when the table has no image for the installation.
       /// </summary>
       public Bitmap GetCableInstallationImage(CableInstallation ci)
       {
           Bitmap newImage = null;
           DbNormCable dbn = new DbNormCable(DbNormFileName, Type);
           byte[] bytes = dbn.GetInstImage(ci);
           if (bytes != null)
           {
               // The stream is writable over the same buffer, so the Write call copies the bytes
               // onto themselves and moves the position to the end; resetting the position to 0
               // lets Bitmap read from the start.
               MemoryStream stream = new MemoryStream(bytes, true);
               stream.Write(bytes, 0, bytes.Length);
               stream.Position = 0;
               using (Bitmap source = new Bitmap(stream))
               {
                   // Copying into a new Bitmap gives an image that no longer depends on the
                   // stream, which GDI+ needs kept open for a Bitmap built from a stream; this is
                   // what lets the stream be closed below.
                   newImage = new Bitmap(source);
               }
               stream.Close();
           }
           dbn.Close();
           return newImage;
       }

       /// <summary>
       /// Types other than the three listed give null.
       /// </summary>
       public static CapacitiesNormCable NewCapacitiesNormCable(NormativeCableType nt, string dbFName)
      {
         // Stays null unless one of the three types matches, so callers must check the result
         // before use.
         CapacitiesNormCable ncc = null;
         if (nt == NormativeCableType.UNEL35024_1)
         {
            ncc = new Unel35024_1(dbFName);
         }
         else
         {
            if (nt == NormativeCableType.UNEL35024_2)
            {
               ncc = new Unel35024_2(dbFName);
            }
            else
            {
               if (nt == NormativeCableType.UNEL35026)
               {
                  ncc = new Unel35026(dbFName);
               }
            }
         }
         return ncc;
      }
      #endregion

      #region Properties
      public NormativeCableType Type
      {
         get
         {
            return m_Type;
         }
      }
      #endregion

      /// <summary>
      /// Both flags true give "CableType LIKE'%UniPolar%' OR CableType LIKE'%MultiPolar%'". Both
      /// false give an empty filter.
      /// </summary>
      protected string FilterCables(bool uniPolar,bool multiPolar)
      {
         string filter = "";
         if (uniPolar)
         {
            filter += "CableType LIKE'%" + CableType.UniPolar.ToString() + "%'" ;
         }
         // Testing uniPolar again means " OR " joins the clauses only when both flags are set.
         // With only multiPolar true the filter is the MultiPolar clause alone.
         if (uniPolar)
         {
            if (multiPolar) filter += " OR ";
         }
         if (multiPolar)
         {
            filter += "CableType LIKE'%" + CableType.MultiPolar.ToString() + "%'" ;
         }
         return filter;
      }
      /// <summary>
      /// Opens the table on every read.
      /// </summary>
      public string Description
      {
          get
          {
              string desDb = "";
              DbNormCable dbn = new DbNormCable(DbNormFileName, Type);
              desDb = dbn.Description;
              dbn.Close();
              return desDb;
          }
      }
      public virtual ArrayList InstallationList(bool uniPolar, bool multiPolar)
      {
          DbNormCable dbn = new DbNormCable(DbNormFileName, Type);
          // The filter from the two flags narrows the rows the table returns; the same filter is
          // built for DescriptionList and ImageList, so the three lists select rows the same way.
          ArrayList lst = dbn.GetInstList(FilterCables(uniPolar,multiPolar));
          dbn.Close();
          return lst;
      }
      public virtual ArrayList DescriptionList(bool uniPolar, bool multiPolar)
      {
         DbNormCable dbn = new DbNormCable(DbNormFileName, Type);
         ArrayList lst = dbn.GetDescList(FilterCables(uniPolar,multiPolar));
          dbn.Close();
          return lst;
      }
      public virtual ArrayList ImageList(bool uniPolar, bool multiPolar)
      {
          DbNormCable dbn = new DbNormCable(DbNormFileName, Type);
          ArrayList lst = dbn.GetImagesList(FilterCables(uniPolar,multiPolar));
          dbn.Close();
          return lst;
      }

      /// <summary>
      /// The defaults below (empty lists, 30, 80, 0) hold until a subclass overrides them.
      /// </summary>
      public virtual ArrayList ArrangementList(CableInstallation cInst,CableType cType)
      {
          // A new empty list on each call, so a caller may add to it without touching other
          // results.
          return new ArrayList();
      }
      public virtual ArrayList InsulationList()
      {
          return new ArrayList();
      }
      public virtual double DefTemperature
      {
         get
         {
            return 30;
         }
      }
      public virtual double GetMaxTemperature(InsulationMaterial m)
      {
         return 80;
      }
      public virtual double Capacity(CableProperties properties)
      {
         return 0;
      }
      public virtual int GetProxyCircuit(CableProperties properties)
      {
         // For example, 3 phase conductors in 1 circuit give 2·3 − 2 + 1 = 5.
         return (2 * properties.NPhaseConductors - 2 + properties.NCircuit);
      }
   }
}
