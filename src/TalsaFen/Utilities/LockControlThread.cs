/*
 * Runs LockControl.ChkKey periodically on a below-normal-priority background thread and reports
 * each outcome through events. The thread sleeps CheckTime milliseconds, then checks. On success
 * it raises OnLockKeyFound and then OnLockCheck with the found KeyNum; on failure it raises only
 * OnLockCheck, with -1. Both events are raised on that thread, so WinForms handlers must marshal
 * back to the UI thread. End stops the loop by setting a flag and interrupting the sleep.
 */
using System.Windows.Forms;
using System.Threading;

namespace TalsaFen.Utilities
{
    //############ LOCK THREAD ################
    public class LockControlThread
    {
        #region Private Data

        private Thread lockThread;
        private LockControl m_Lock;
        private bool endTask;
        private int keyProd;
        public delegate void NotifyLockCallback(int keyProd, bool checkOk);
        public event NotifyLockCallback OnLockCheck;
        public event NotifyLockCallback OnLockKeyFound;
        #endregion

        #region Public Data

        /// <summary>
        /// Milliseconds between checks; it is read before each sleep, so a new value takes effect
        /// on the next cycle.
        /// </summary>
        private int m_CheckTime = 5000;

        #endregion

        #region Public Methods

        /// <summary>
        /// With autoStart false the thread waits for Start; calling Start after an automatic start
        /// throws ThreadStateException.
        /// </summary>
        public LockControlThread(LockControl aLockControl, bool autoStart)
        {
            this.m_Lock = aLockControl;
            lockThread = new Thread(new ThreadStart(this.ThreadTask));
            lockThread.IsBackground = true;
            lockThread.Priority = ThreadPriority.BelowNormal;
            lockThread.Name = "Lock Control";
            if (autoStart) lockThread.Start();
        }
        ~LockControlThread()
        {
            End();
        }

        #endregion

        #region Private Methods

        /// <summary> Calculation thread task</summary>
        private void ThreadTask()
        {
            while (!endTask)
            {
                try
                {
                    System.Threading.Thread.Sleep(m_CheckTime);
                }
                catch (System.Threading.ThreadInterruptedException)
                {
                    // An interrupt, as sent by End, ends the loop without a final check.
                    endTask = true;
                }
                if (!endTask)
                {
                    bool check;

                    check = m_Lock.ChkKey(ref keyProd);
                    if (check)
                    {
                        if (OnLockKeyFound != null) OnLockKeyFound(keyProd, true);
                    }
                    else
                        keyProd = -1;
                    if (OnLockCheck != null) OnLockCheck(keyProd, check);
                }
            }
        }

        #endregion

        #region Public Properties

        public int CheckTime
        {
            get
            {
                return m_CheckTime;
            }
            set
            {
                m_CheckTime = value;
            }
        }
        #endregion

        #region Public Methods

        public void End()
        {
            endTask = true;
            lockThread.Interrupt();
        }
        #endregion

        public void Start()
        {
            lockThread.Start();
        }
        public Thread Thread
        {
            get
            {
                return lockThread;
            }
        }
    }
}
