using System;
using System.Windows.Forms; // messages windows

namespace TalsaFen.Windows {
  /// <summary> Curseur d'attente </summary>
  public class HourGlass : System.IDisposable {
    /// <summary>
    ///  Constructeur
    ///  - ActiveForm s'affiche avec le curseur d'attente (hi-glass)
    /// </summary>
    public HourGlass() {
      // Change cursore and repaint
      HourGlass.Enabled = true;
    }

    /// <summary>
    /// Methode de dispose : libere le curseur pour la ActiveForm
    /// </summary>
    public void Dispose() {
      // Not counted: disposing any instance clears the wait cursor, even if another instance is
      // still alive.
      HourGlass.Enabled = false;
    }

    /// <summary>
    /// Enabled : attribut permettant de mettre ou non le curseur d'attente
    /// - UseWaitCursor n'agit pas sur la form en cours, ActiveForm
    /// </summary>
    public static bool Enabled {
      get { return Application.UseWaitCursor; }
      set {
        // Skipping an unchanged value avoids a needless cursor refresh.
        if (value == Application.UseWaitCursor) return;
        Application.UseWaitCursor = value;
        Form af = Form.ActiveForm;
        if (af == null) {
          return;
        }
        // UseWaitCursor alone waits for the next mouse move on the active form; WM_SETCURSOR with
        // hit test 1 (client area) updates it now.
        Win32.SendMessage(af.Handle, Win32.WM_SETCURSOR, af.Handle, (IntPtr)1);
      }
    }
  }
}
