/*
 * Runs a splash screen on its own thread. Derived classes override MakeSplashScreen and
 * CloseSplashScreen, and both run on that thread. The thread pumps messages until Close signals
 * the shared wait handle.
 */
using System.Threading;
using System.Windows.Forms;

namespace TalsaFen.Windows
{
    public class SplashScreenBase 
    {
        private Thread splashThread;
        /// <summary>
        /// Static, so all instances share one auto-reset event, and a single Set releases one
        /// waiting splash thread.
        /// </summary>
        private static EventWaitHandle wh = new EventWaitHandle(false, EventResetMode.AutoReset);

        public SplashScreenBase(bool start)
        {
            splashThread = new Thread(new ThreadStart(SplashScreenStart));

            if (start)
                Start();
        }

        public void Close()
        {
            wh.Set();
        }

        public void Start()
        {
            if (splashThread.ThreadState == ThreadState.Unstarted)
                splashThread.Start();
        }

        public virtual void MakeSplashScreen()
        {
        }

        public virtual void CloseSplashScreen()
        {
        }

        private void SplashScreenStart()
        {
            MakeSplashScreen();
            // Polls every 100 ms and calls DoEvents in between, so windows created on this thread
            // keep handling messages until Close is called.
            while (!wh.WaitOne(100, false))
            {
                Application.DoEvents();
            }
            CloseSplashScreen();
        }

    }
}
