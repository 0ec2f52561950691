using System;
using System.Drawing;

namespace TalsaFen.Windows {
  /// <summary>
  /// Zusammenfassung für SecureFont.
  /// </summary>
  public class SecureFont {
    /// <summary>
    /// returns a font object with the choosen parameters or, if theren´s an error,
    /// with some default values
    /// </summary>
    /// <param name="familyName"></param>
    /// <param name="emSize"></param>
    /// <param name="style"></param>
    /// <returns></returns>
    public static Font New(string familyName, float emSize, FontStyle style) {
      // use Times New Roman if the given font is not available on the system (e.g. on WinXP the
      // font "Scriptina" may be missing, which can be choosen in the font dialogs options)
      Font ret = null;
      Boolean OK = true;
      try {
        // Font throws for sizes that are not positive and finite, or for a style the family lacks.
        ret = new Font(familyName, emSize, style);
        OK = true;
      }
      catch (Exception) {
        OK = false;
      }
      if (!OK)  // exception occured
      {
        try {
          // The fallbacks ignore the requested style and use Regular, but keep the same size.
          ret = new Font("Times New Roman", emSize, FontStyle.Regular);
          OK = true;
        }
        catch (Exception) {
          OK = false;
        }
      }
      if (!OK)  // second exception occured
      {
        try {
          ret = new Font("Microsoft Sans Serif", emSize, FontStyle.Regular);
          OK = true;
        }
        catch (Exception) {
          OK = false;
        }
      }
      if (!OK)  // third exception occured
      {
        try {
          ret = new Font("Segoe UI", emSize, FontStyle.Regular);
          OK = true;
        }
        catch (Exception) {
          OK = false;
        }
      }
      // If every attempt throws, for instance because emSize is invalid, null is returned and
      // callers must check for it.
      if (!OK)
        ret = null;
      return ret;
    }
  }
}
