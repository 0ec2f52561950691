using System;
using System.Windows.Forms;

namespace TalsaFen.Windows {
  /// <summary>
  /// Summary description for HourGlass.
  /// </summary>
  public class HourGlass : IDisposable {
    /// <summary>
    /// Meant for a using block: construction shows the wait cursor and Dispose restores it.
    /// </summary>
    public HourGlass() {
      Enabled = true;
    }

    public void Dispose() {
      Enabled = false;
    }

    /// <summary>
    /// Set this property to true to set the cursor to an Hourglass
    /// or to false to restore the cursor to the default Arrow
    /// </summary>
    public static bool Enabled {
      set {
        // The state is global and not counted, so disposing an inner instance also ends an outer
        // one.
        if (value == Application.UseWaitCursor) {
          return;
        }
        Application.UseWaitCursor = value;
        Form frm = Form.ActiveForm;
        if (frm != null) {
          IntPtr h = frm.Handle;
          // WM_SETCURSOR with HTCLIENT updates the cursor at once, without waiting for the mouse
          // to move.
          Win32.SendMessage(frm.Handle, Win32.WM_SETCURSOR, frm.Handle, (IntPtr)1/*HTCLIENT*/);	//force a cursor change immediately
        }
      }
      get {
        return Application.UseWaitCursor;
      }
    }
  }
}
