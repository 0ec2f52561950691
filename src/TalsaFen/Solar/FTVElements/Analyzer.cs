/*
 * Holds the PVSystem given at construction and reports whether it has multiple orientations.
 */
using TalsaFen.Solar.ElectricNormative;
using TalsaFen.Solar.Electric.Cables;
using System.Windows.Forms;

namespace TalsaFen.Solar.FTVElements
{
  public class Analyzer
  {
    #region Fields (1)

    private PVSystem system;

    #endregion Fields

    #region Constructors (1)

    public Analyzer(PVSystem sys)
    {
      system = sys;
    }

    #endregion Constructors


    #region Properties (2)

    public PVSystem System
    {
      get { return system; }
    }
    public bool IsMultipleOrientation
      {
      get
      {
        // A null system counts as a single orientation, so the property returns false instead of
        // throwing.
        if ((System == null) || (!System.MultipleOrientations))
          return false;
        return true;
      }
    }

    #endregion Properties



  }
} // End namepace
