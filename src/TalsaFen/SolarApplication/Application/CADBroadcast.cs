/*
 * Sends project data and commands from the application to a CAD component. Each public method maps
 * to one message id and hands a string payload to SendData. The base class has no transport of its
 * own: its SendData throws, so only the subclasses can actually send. CADBroadcastExe delivers
 * messages to a destination window handle through the Win32 helpers, while CADBroadcastDll calls a
 * function exported by a native library. Most methods turn the int reply into a bool by testing it
 * for nonzero.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Application
{
    public class CADBroadcast
    {
        /// <summary>
        /// Message ids passed as the id argument of SendData. The values run consecutively from
        /// 2125 to 2139, and MSG_SETFOCUS stands apart at 2146.
        /// </summary>
        public const int MSG_CADHWND = 2125;
        public const int MSG_PVSYSTEM = 2126;
        public const int MSG_OPENFILE = 2127;
        public const int MSG_SAVEFILE = 2128;
        public const int MSG_INPUTCOMMAND = 2129;
        public const int MSG_INPUTSTRING = 2130;
        public const int MSG_INPUTPARAMETER = 2131;
        public const int MSG_DRAWINGMODIFIED = 2132;
        public const int MSG_CABLEDATA = 2133;
        public const int MSG_POSTEDPVSYSTEM = 2134;
        public const int MSG_VIEWPVELEMENT_IN_SCHEMA = 2135;
        public const int MSG_VIEWPVELEMENT_IN_CAD = 2136;
        public const int MSG_SAVEWMF = 2137;
        public const int MSG_CGLWINDOWVISIBLE = 2138;
        public const int MSG_CLOSECADPAGE = 2139;
        public const int MSG_SETFOCUS = 2146;

        private PVApplication App;
        /// <summary>
        /// Window handles set once in the constructor. The window transport sends to HWNDDest and
        /// passes HWNDSrc along with every message.
        /// </summary>
        protected IntPtr HWNDDest;
        protected IntPtr HWNDSrc;
        #region Constructor
        public CADBroadcast(PVApplication app, IntPtr hDest, IntPtr hSrc)
        {
            App = app;
            HWNDDest = hDest;
            HWNDSrc = hSrc;
        }
        #endregion
        /// <summary>
        /// Transport hook that every sending method routes through. The base version throws, so any
        /// send on a plain CADBroadcast fails, and a subclass must override it.
        /// </summary>
        protected virtual int SendData(int id, string str)
        {
            throw new Exception("PVDesign Internal Error: SendData");
        }
        #region Methods
        /// <summary>
        /// Serializes the whole project with ToString and sends it as one string. The method is
        /// virtual so that the window transport can add a follow-up notification.
        /// </summary>
        public virtual bool PVSystem()
        {
            bool res = false;
            string str=App.Project.ToString();
            res = SendData(MSG_PVSYSTEM, str) !=0;
            return res;
        }

        public bool OpenFile(string fName)
        {
            bool res = false;
            res = SendData(MSG_OPENFILE, fName) != 0;
            return res;
        }
        public bool SaveFile(string fName)
        {
            bool res = false;
            res = SendData(MSG_SAVEFILE, fName) != 0;
            return res;
        }
        public bool SaveWMF(string fName)
        {
            bool res = false;
            res = SendData(MSG_SAVEWMF, fName) != 0;
            return res;
        }
        /// <summary>
        /// Empty in the base class, so on a plain instance a command is dropped silently instead of
        /// throwing like the other methods.
        /// </summary>
        public virtual void InputCommand(string cmd)
        {
        }
        public bool InputString(String str)
        {
           bool res = false;
           res = SendData(MSG_INPUTSTRING, str) != 0;
           return res;
        }
        public bool InputParameter(string param)
        {
            bool res = false;
            res = SendData(MSG_INPUTPARAMETER, param) != 0;
            return res;
        }
        /// <summary>
        /// Sends an empty payload, so the whole answer is the return value: true when the receiver
        /// replies nonzero.
        /// </summary>
        public bool IsDrawingModified()
        {
            bool res = false;
            res = SendData(MSG_DRAWINGMODIFIED, "") != 0;
            return res;
        }
        /// <summary>
        /// The payload is elem.ToString(), so a null element throws NullReferenceException before
        /// anything is sent.
        /// </summary>
        public bool ShowPVElement(PVElement elem)
        {
            bool res = false;
            res = SendData(MSG_VIEWPVELEMENT_IN_CAD, elem.ToString()) != 0;
            return res;
        }
        public bool ClosePage()
        {
            bool res = false;
            res = SendData(MSG_CLOSECADPAGE, "") != 0;
            return res;
        }
        #endregion

    }
    public class CADBroadcastExe : CADBroadcast
    {
        public CADBroadcastExe(PVApplication app, IntPtr hDest, IntPtr hSrc)
            :base(app, hDest, hSrc)
        {
        }
        #region Methods
        protected override int SendData(int id, string str)
        {
            return Win32.SendMessageWithData(HWNDDest, id, str, HWNDSrc);
        }
        /// <summary>
        /// Sends the project first, then posts MSG_POSTEDPVSYSTEM with no data. The post's result
        /// is ignored, so the returned bool reflects only the send.
        /// </summary>
        public override bool PVSystem()
        {
            bool res=base.PVSystem();
            Win32.PostMessage(HWNDDest, CADBroadcast.MSG_POSTEDPVSYSTEM, IntPtr.Zero, IntPtr.Zero);
            return res;
        }
        /// <summary>
        /// A command containing "#asinc#" in any case has everything up to and including the tag
        /// removed, and the remainder goes through AsyncSendMessageWithData. For example,
        /// "x#ASINC#ZOOM" sends "ZOOM". Untagged commands go through the synchronous send, and the
        /// result of either send is discarded.
        /// </summary>
        public override void InputCommand(string cmd)
        {
            if (cmd == null)
                return;
            String tag = "#asinc#";
            int index = cmd.IndexOf(tag, StringComparison.CurrentCultureIgnoreCase);
            if (index == -1)
            {
                SendData(CADBroadcast.MSG_INPUTCOMMAND, cmd);
                return;
            }

            String cmd2 = cmd.Substring(index + tag.Length);
            Win32.AsyncSendMessageWithData(HWNDDest, MSG_INPUTCOMMAND, cmd2, HWNDSrc);
        }
        #endregion

    }
    public class CADBroadcastDll : CADBroadcast
    {
        /// <summary>
        /// The native entry point receives only the id and the string, so the DLL transport never
        /// passes the two handles.
        /// </summary>
        [DllImport("LayoutDesignDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDSend(int id, string strData);
        public CADBroadcastDll(PVApplication app, IntPtr hDest, IntPtr hSrc)
            : base(app, hDest, hSrc)
        {
        }
        #region Methods
        protected override int SendData(int id, string str)
        {
            return SDSend(id, str);
         
        }
        
        /// <summary>
        /// Strips the tag the same way as the window transport, but sends the remainder through the
        /// same SendData call as untagged commands. Here the tag changes only the text that is
        /// sent.
        /// </summary>
        public override void InputCommand(string cmd)
        {
            if (cmd == null)
                return;
            String tag = "#asinc#";
            int index = cmd.IndexOf(tag, StringComparison.CurrentCultureIgnoreCase);
            if (index == -1)
            {
                SendData(CADBroadcast.MSG_INPUTCOMMAND, cmd);
                return;
            }

            String cmd2 = cmd.Substring(index + tag.Length);
            SendData(MSG_INPUTCOMMAND, cmd2);
        }
        #endregion
    }
}
