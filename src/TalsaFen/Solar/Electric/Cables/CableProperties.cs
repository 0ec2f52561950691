/*
 * Holds the settings of a cable as simple properties with defaults: normative, insulation,
 * installation, arrangement, type, conductor and circuit counts, cross sections and temperature,
 * plus a Cable feature object. Assign and Compare walk the public properties by reflection, so a
 * new public property is copied and compared without changing either method. Feature is handled by
 * Cable's own Assign and Compare instead. GetIndexSection maps the current Section onto the
 * position of the same value in COMMON_SECTIONS.
 */
using System;
using TalsaFen.Solar.ElectricNormative.Cable;
using System.Windows.Forms;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.ElectricNormative;

namespace TalsaFen.Solar.Electric.Cables
{
  /// <summary>
  /// Serializable, so every field here, including the Cable in m_Feature, belongs to the serialized
  /// form.
  /// </summary>
  [Serializable ]
  public class CableProperties
  {
    #region Fields (13)

    /// <summary>
    /// Cross sections in ascending order. GetIndexSection returns positions in this array, e.g. 2.5
    /// is at 1 and 4 is at 2.
    /// </summary>
    public static double[] COMMON_SECTIONS = { 
        1.5,2.5,4,6,10,16,25,35,50,70,95,120,150,185,240,300
    };

    private TalsaFen.Solar.ElectricNormative.Cable.InsulationMaterial m_Insulation;
    private TalsaFen.Solar.ElectricNormative.Cable.CableInstallation m_Installation = TalsaFen.Solar.ElectricNormative.Cable.CableInstallation.CbIn_None;
    private TalsaFen.Solar.ElectricNormative.Cable.CableArrangementType m_Arrangement = TalsaFen.Solar.ElectricNormative.Cable.CableArrangementType.Arr_None;
    private NormativeCableType m_Normative = NormativeCableType.NONE;
    /// <summary>
    /// The 2.5 and 4 defaults are both in COMMON_SECTIONS, so a new object gets index 1 from
    /// GetIndexSection.
    /// </summary>
    private double m_Section = 2.500000;
    private double m_SectionPE = 4.000000;
    private double m_SectionNeutral = 4.000000;
    private TalsaFen.Solar.ElectricNormative.Cable.CableType m_Type;
    private int m_NConductor = 2;
    private int m_NCircuit = 1;
    private int m_NPhaseConductors = 1;
    /// <summary>
    /// Has no initializer, so it starts at 0, just as m_Insulation and m_Type start at their enum
    /// value 0.
    /// </summary>
    private int m_NPEConductors;
    private int m_NNeutralConductors = 1;
    private double m_Temperatue = 30.000000;
    /// <summary>
    /// Each instance owns its own Cable, and Assign copies into it through Cable.Assign rather than
    /// replacing it.
    /// </summary>
    private Cable m_Feature = new Cable(null, ElectricInsertion.Null);

    #endregion Fields
    #region Methods (4)

    /// <summary>
    /// Returns the position of Section in COMMON_SECTIONS by exact double equality, or -1 when
    /// absent. For example, 6 gives 3 and 5.5 gives -1.
    /// </summary>
    public int GetIndexSection()
    {
        int idx = -1;
        for (int i = 0; i < COMMON_SECTIONS.Length; i++)
        {
            if (COMMON_SECTIONS[i] == Section)
            {
                idx = i;
                break;
            }
        }
        return idx;
    }
    // Public Methods (4) 

    public virtual void Assign(CableProperties p)
    {
      // A null source leaves this object unchanged. Properties are listed from this object's
      // runtime type and read from p by name, so p must have every one of them, or GetProperty
      // returns null and the call throws.
      if (p != null)
      {
        System.Reflection.PropertyInfo[] l = this.GetType().GetProperties();
        string PropertyName;
        object property;
        foreach (System.Reflection.PropertyInfo attribute in this.GetType().GetProperties()) 
        {
          // Tests whether the property's type is public and top-level. GetProperties already
          // returns only public properties, and a property whose type is nested fails this test
          // and is skipped.
          if (attribute.PropertyType.IsPublic)
          {
            PropertyName = attribute.Name;
            if (PropertyName != "Feature")
            {
              property = p.GetType().GetProperty(attribute.Name).GetValue(p, null);
              // Every property reaching this line needs a setter, or SetValue throws.
              attribute.SetValue(this, property, null);
            }
            else
            {
              // Feature is not copied by reference: p's Cable is assigned into this object's own
              // Cable.
              this.Feature.Assign(p.Feature);
            }
          }
        }
      }
    }
    /// <summary>
    /// Returns true when p is not null and every public property matches by its ToString text, with
    /// Feature checked by Cable.Compare. For example, Section 2.5 against 2.5 gives "2.5" on both
    /// sides. A null property value throws while no mismatch has yet been found.
    /// </summary>
    public virtual bool Compare(CableProperties p)
    {
      bool esito = true;
      if (p != null)
      {
        System.Reflection.PropertyInfo[] l = this.GetType().GetProperties();
        string PropertyName;
        object p_property;
        object property;
        foreach (System.Reflection.PropertyInfo attribute in this.GetType().GetProperties())
        {
          if (attribute.PropertyType.IsPublic)
          {
            PropertyName = attribute.Name;
            if (PropertyName != "Feature")
            {
              p_property = p.GetType().GetProperty(attribute.Name).GetValue(p, null);
              property = this.GetType().GetProperty(attribute.Name).GetValue(this, null);
              // Once a mismatch sets esito to false, && skips the later ToString and
              // Feature.Compare calls, but the loop still reads each property.
              esito = esito &&
                        p_property.ToString() == property.ToString();
            }
            else
            {
              esito = esito && this.Feature.Compare(p.Feature);
            }
          }
        }
      }
      else
        esito = false;
      return esito;
    }
    // Ctor (1) 

    public CableProperties()
    {
    }

    // Properties (13) 

    public TalsaFen.Solar.ElectricNormative.Cable.NormativeCableType Normative
    {
      get { return m_Normative; }
      set { m_Normative = value; }
    }

    public TalsaFen.Solar.ElectricNormative.Cable.InsulationMaterial Insulation
    {
      get { return m_Insulation; }
      set { m_Insulation = value; }
    }

    public TalsaFen.Solar.ElectricNormative.Cable.CableInstallation Installation
    {
      get { return m_Installation; }
      set { m_Installation = value; }
    }

    public TalsaFen.Solar.ElectricNormative.Cable.CableArrangementType Arrangement
    {
      get { return m_Arrangement; }
      set { m_Arrangement = value; }
    }

    public TalsaFen.Solar.ElectricNormative.Cable.CableType Type
    {
      get { return m_Type; }
      set { m_Type = value; }
    }

    public int NConductor
    {
      get { return m_NConductor; }
      set { m_NConductor = value; }
    }

    public int NCircuit
    {
      get { return m_NCircuit; }
      set { m_NCircuit = value; }
    }

    public int NPhaseConductors
    {
      get { return m_NPhaseConductors; }
      set { m_NPhaseConductors = value; }
    }
    public double Temperatue
    {
      get { return m_Temperatue; }
      set { m_Temperatue = value; }
    }

    /// <summary>
    /// GetIndexSection compares this value exactly, so a computed value such as 2.4999999 finds no
    /// entry.
    /// </summary>
    public double Section
    {
      get { return m_Section; }
      set { m_Section = value; }
    }

    public int NNeutralConductors
    {
      get { return m_NNeutralConductors; }
      set { m_NNeutralConductors = value; }
    }

    public int NPEConductors
    {
      get { return m_NPEConductors; }
      set { m_NPEConductors = value; }
    }

    public double SectionPE
    {
      get { return m_SectionPE; }
      set { m_SectionPE = value; }
    }

    public double SectionNeutral
    {
      get { return m_SectionNeutral; }
      set { m_SectionNeutral = value; }
    }

    /// <summary>
    /// The setter replaces the Cable reference, unlike Assign, which copies into the existing
    /// object.
    /// </summary>
    public Cable Feature
    {
      get { return m_Feature; }
      set { m_Feature = value; }
    }

    #endregion Properties
  }
}
