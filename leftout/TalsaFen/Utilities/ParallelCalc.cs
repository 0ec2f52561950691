/*
 * Runs one calculation nAsync times in parallel on the thread pool and folds the results into one
 * value. Each work item gets its index as state plus the shared user data. It computes with the
 * constructor's callback or, if none was given, ThreadCalc, then merges through ThreadResult under
 * a lock. Calculate sets a counter that each item decrements, and the last item signals the event
 * Calculate waits on.
 */
using System.Threading;

namespace TalsaFen.Utilities
{
    public class ParallelCalc
    {
        #region variables

        public delegate object NotifyParallelCalcCallback(object state, object data);
        private event NotifyParallelCalcCallback OnParallelCalc;

        private object thisLock = new object();
        private AutoResetEvent asyncOpsAreDone = new AutoResetEvent(false);
        private int numAsyncOps;

        private object result;
        private object userData;
        private double defVal;
        #endregion

        #region ctor

        public ParallelCalc()
        {
            OnParallelCalc = null;
        }
        public ParallelCalc(NotifyParallelCalcCallback calcCallback)
        {
            OnParallelCalc += calcCallback;
        }
        #endregion

        #region virtual methods

        protected virtual object ThreadCalc(object state, object data)
        {
            return 0.0;
        }
        protected virtual object ThreadResult(object val, object data)
        {
            // The default merge unboxes val as a double, so values must be boxed doubles or this
            // throws InvalidCastException; three items returning 1.0 give 3.0.
            defVal += (double)val;
            return defVal;
        }
        protected virtual void Initialize()
        {
            defVal = 0.0;
        }

        #endregion

        #region private methods

        private void WorkBehind(object state)
        {
            object val;

            if (OnParallelCalc == null)
            {
                val = ThreadCalc(state, userData);
            }
            else
            {
                val = OnParallelCalc(state, userData);
            }
            lock (thisLock)
            {
                result = ThreadResult(val, userData);
                // Only the item that brings the count to zero sets the event, releasing the
                // WaitOne in Calculate.
                if (Interlocked.Decrement(ref numAsyncOps) == 0)
                    asyncOpsAreDone.Set();
            }
        }

        #endregion

        #region public methods

        public object Calculate(int nAsync, object data)
        {
            asyncOpsAreDone.Reset();
            numAsyncOps = nAsync;
            userData = data;

            Initialize();

            for (int i = 0; i < nAsync; i++)
                ThreadPool.QueueUserWorkItem(new WaitCallback(WorkBehind), i);

            // With nAsync of zero or less nothing is queued or awaited, and the result left by the
            // previous call, or null on the first call, is returned.
            if (nAsync > 0) asyncOpsAreDone.WaitOne();

            return result;
        }

        public object Calculate(int nAsync)
        {
            return Calculate(nAsync, null);
        }

        #endregion
    }
}
