/*
 * Runs periodic protection-key checks on a background, below-normal-priority thread through the
 * given HaspLockControl. ThreadTask checks once; if that passes, it sleeps CheckTime milliseconds
 * between further checks. Any failed check calls Application.Exit. End stops the loop by setting
 * endTask and interrupting the sleep.
 */
using System.Threading;
using System.Windows.Forms;

namespace TalsaFen.Utilities.Hasp
{
    public class HaspLockControlThread
    {
        #region Private Member Variables

        private Thread      lockThread;
        private HaspLockControl m_Lock;
        private int keyProd;
        /// <summary>
        /// Shared between the worker thread and callers of End, and tested by the loop after each
        /// sleep.
        /// </summary>
        private bool endTask = false;
        /// <summary>
        /// Milliseconds between checks. The loop reads it before every sleep, so a change applies
        /// from the next interval.
        /// </summary>
        private int m_CheckTime = 5000;
        private bool m_StopOnFirstError = false;
        private Form ownerForm = null;

        #endregion

        #region Constructors/Destructors

        public HaspLockControlThread(HaspLockControl aLockControl, bool autoStart, Form owner)
        {
            m_Lock = aLockControl;
            ownerForm = owner;

            lockThread = new Thread(new ThreadStart(ThreadTask));
            // As a background thread it does not keep the process alive once the foreground
            // threads finish.
            lockThread.IsBackground = true;
            lockThread.Priority     = ThreadPriority.BelowNormal;
            lockThread.Name         = "Hasp Lock Control";

            if (autoStart)
                lockThread.Start();
        }

        /// <summary>
        /// The finalizer also stops the loop, in case the object is collected while the thread
        /// runs.
        /// </summary>
        ~HaspLockControlThread()
        {
            End();
        }
        #endregion

        #region Properties

        public int CheckTime
        {
            get { return m_CheckTime; }
            set { m_CheckTime = value;  }
        }

        #endregion

        #region Public Functions

        public void End ()
        {
            endTask = true;
            lockThread.Interrupt();
        }

        /// <summary>
        /// Use only when autoStart was false: calling Thread.Start on a thread that has already
        /// started throws ThreadStateException.
        /// </summary>
        public void Start()
        {
            lockThread.Start();
        }

        public Thread Thread
        {
            get { return lockThread; }
        }

        public bool StopOnFirstError
        {
            get { return m_StopOnFirstError; }
            set { m_StopOnFirstError = value;  }
        }

        #endregion

        #region Private Functions

        private void ThreadTask()
        {
            // A failed first check skips the loop entirely and closes the application.
            if (m_Lock.Check(m_StopOnFirstError, ownerForm))
            {
                while (!endTask)
                {
                    try
                    {
                        // Interrupt wakes this sleep with ThreadInterruptedException. If End is
                        // called during a check instead, the interrupt stays pending and fires at
                        // the next Sleep.
                        Thread.Sleep(m_CheckTime);
                    }
                    catch (ThreadInterruptedException)
                    {
                        endTask = true;
                    }

                    if (!endTask)
                    {
                        bool Ok;
                        if (Ok = m_Lock.Check(m_StopOnFirstError, ownerForm))
                        {
                        }
                        else
                        {
                            endTask = true;
                            // Exit closes the application's message loops; this thread then ends
                            // because endTask is true.
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                }
            }
            else
            {
                endTask = true;
                System.Windows.Forms.Application.Exit();
            }                
        }

        #endregion
    }
}
