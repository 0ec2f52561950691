/*
 * Hosts an external design program inside this control and talks to it through window messages.
 * Start launches the program with this control's window handle and the application's handle, name,
 * revision and registry key on the command line, then pumps messages until the child is idle, has
 * exited or has sent HostInitialize. That message supplies the child's windows and creates the
 * CADBroadcast used by PageUpdate and PageClose. Resizing moves the child window to fill the
 * control, and Close or KillProcess end the program.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Controls.CAD
{
    public class CADPageControl : UserControl
    {
        /// <summary>
        /// The child program, started once by Start.
        /// </summary>
        private Process DesignProcess = new Process();
        /// <summary>
        /// appHwnd is the child's top window, resized with this control; cglHwnd is the child-side
        /// control that gets focus and mouse messages. Both stay zero until HostInitialize arrives,
        /// and every method using them checks for zero first.
        /// </summary>
        protected IntPtr appHwnd = (IntPtr) 0;
        protected IntPtr cglHwnd = (IntPtr) 0;
        private System.ComponentModel.IContainer components;

        protected string AppName;
        //values passed by constructor 
        protected string RegName;
        protected PVApplication App;

        protected CADBroadcast lBroadcast;

        /// <summary>
        /// Creates neither the layout nor the child process; App stays null.
        /// </summary>
        public CADPageControl()
        {
        }

        public CADPageControl(PVApplication app, string aName, string rName)
        {
            App = app;
            AppName = aName;
            RegName = rName;
            InitializeComponent();
            // Start runs inside the constructor, so the child is launched and waited for before
            // the constructor returns.
            Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // CADPageControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "CADPageControl";
            Size = new System.Drawing.Size(790, 482);
            SizeChanged += new System.EventHandler(CADPageControl_SizeChanged);
            ResumeLayout(false);
        }

        #endregion

        protected virtual void Start()
        {
            var reg = new Registry(App);
            // Lets OnNotifyMessage see the child's HostInitialize message, which can arrive during
            // the wait below.
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            DesignProcess.StartInfo.FileName = reg.PrgmDirectory + AppName;
            string s;
            // Arguments read: this handle, app handle, quoted name, revision, quoted registry path
            // plus RegName. Reading Handle also creates this control's window, giving the child a
            // target to message.
            s = Handle + " " + App.Handle + " " + "\"" + App.ApplicationName + "\"" +
                " " + App.Revision + " ";
            s = s + "\"" + App.RegistryPath + RegName + "\"";
            DesignProcess.StartInfo.Arguments = s;
            DesignProcess.StartInfo.UseShellExecute = false;
            DesignProcess.StartInfo.CreateNoWindow = true;
            DesignProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            DesignProcess.Start();
            // WaitForInputIdle throws when the process has no message loop or has exited; the
            // catch ends the wait silently.
            try
            {
                // Mono never reports the child idle: its handshake (HostInitialize) ends the wait.
                while (!DesignProcess.WaitForInputIdle(10) && cglHwnd == (IntPtr) 0 && !DesignProcess.HasExited) System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Asks a responding child to close its main window and then releases the Process object;
        /// an unresponsive one is killed. Errors are ignored.
        /// </summary>
        public virtual void Close()
        {
            try
            {
                if (DesignProcess.Responding)
                {
                    DesignProcess.CloseMainWindow();
                    DesignProcess.Close();
                }
                else
                    KillProcess();
            }
            catch (Exception)
            {
                ;
            }
        }

        public CADBroadcast Broadcast
        {
            get { return lBroadcast; }
        }

        /// <summary>
        /// Keeps the child's window filling this control; before HostInitialize there is nothing to
        /// move.
        /// </summary>
        private void CADPageControl_SizeChanged(object sender, EventArgs e)
        {
            if (appHwnd != (IntPtr) 0)
                Win32.MoveWindow(appHwnd, 0, 0, Width, Height, (uint) 1);
        }

        /// <summary>
        /// Regenerates the codes of the project system, whose cast throws unless it is a
        /// PVSystemGrid, then sends it to the child; focus goes to the CAD view whether or not a
        /// broadcast exists.
        /// </summary>
        public void PageUpdate()
        {
            if (Broadcast != null)
            {
                ((PVSystemGrid) App.Project.System).RegenCodes();
                Broadcast.PVSystem();
            }
            FocusCAD();
        }

        public void PageClose()
        {
            if (Broadcast != null)
                Broadcast.ClosePage();
        }

        public void FocusCAD()
        {
            if (cglHwnd != (IntPtr) 0)
            {
                // PostMessage queues the message and returns without waiting for the child.
                Win32.PostMessage(cglHwnd, 0x862, (IntPtr) 0, (IntPtr) 0);
            }
        }

        public void SendMouseWheel(Message m)
        {
            if (cglHwnd != (IntPtr) 0)
            {
                // SendMessage forwards synchronously, so the caller waits until the child has
                // handled the message.
                Win32.SendMessage(cglHwnd, (uint) m.Msg, m.WParam, m.LParam);
            }
        }

        public void KillProcess()
        {
            try
            {
                DesignProcess.Kill();
            }
            catch (Exception)
            {
            }
        }

        #region OnNotifyMessage Test

        const int HostInitialize = 2125;

        private const int SOLAR_COPYDATA = 74;

        /// <summary>
        /// HostInitialize ends the wait loop in Start because it sets cglHwnd while DoEvents is
        /// pumping; it also creates the broadcast channel bound to the child control and this
        /// control's handle.
        /// </summary>
        protected override void OnNotifyMessage(Message m)
        {
            //Check for the host app sending us its handle. 
            if (m.Msg == HostInitialize)
            {
                //Grab the host app and host-side control handles from the registers. 
                appHwnd = m.LParam;
                cglHwnd = m.WParam;

           // Start CADBroadcast
                lBroadcast = new CADBroadcastExe(App,cglHwnd,Handle);
            }
            if (m.Msg == SOLAR_COPYDATA)
            {
                var cds = (Win32.COPYDATASTRUCT) Marshal.PtrToStructure(m.LParam,
                                                                        typeof (Win32.COPYDATASTRUCT));
                Marshal.PtrToStringAnsi(cds.lpData, cds.cbData);
                int n = (int) m.WParam;
            }
            base.OnNotifyMessage(m);
        }

        #endregion
    }
}
