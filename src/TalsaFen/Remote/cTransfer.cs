/*
 * Passes a kAction through to the handler subscribed to ev_SlaveCall and returns its kResponse to
 * the caller.
 */
using System;

namespace TalsaFen.Remote {
  public class cTransfer : MarshalByRefObject {
    public delegate kResponse del_SlaveCall(kAction k_Action);
    public event del_SlaveCall ev_SlaveCall;

    public kResponse CallSlave(kAction k_Action) {
      return ev_SlaveCall(k_Action);
    }
    public override object InitializeLifetimeService() {
      // A null lease keeps this remoted object alive indefinitely instead of expiring after idle
      // time.
      return null;
    }
  }
}
