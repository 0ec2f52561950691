/*
 * Makes a remotable object that passes each CallSlave request to the handler attached to
 * ev_SlaveCall and returns that handler's kResponse; with no handler attached the call throws
 * NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Imaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

using TalsaFen.IO;

namespace TalsaFen.Remote
{
    public class cTransfer : MarshalByRefObject
    {
        public delegate kResponse del_SlaveCall(kAction k_Action);

        public event del_SlaveCall ev_SlaveCall;

        public kResponse CallSlave(kAction k_Action)
        {
            return ev_SlaveCall(k_Action);
        }

        /// <summary>
        /// Returning null gives this remoting object an unlimited lease, so it is not released
        /// while clients still hold proxies to it.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            return null;
        }
    }
}
