/*
 * Runs one calculation nAsync times on thread-pool threads, passing each run its index and the
 * shared user data, then combines the results under a lock. Calculate blocks until the last run
 * signals the event. Each run uses the callback when one is given, otherwise ThreadCalc.
 * ThreadResult combines the results, by default into a double sum that Initialize resets. The
 * counter, data and result are instance fields, so overlapping Calculate calls on one instance
 * would share them.
 */
using System.Threading;
using System.Runtime.CompilerServices;

namespace TalsaFen.Utilities
{
  public class ParallelCalc
  {
    object result;
    object thisLock                               = new object();
    AutoResetEvent asyncOpsAreDone                = new AutoResetEvent(false);
    int numAsyncOps                               = 0;
    event NotifyParallelCalcCallback OnParallelCalc;

    object userData                               = null;
    double defVal                                 = 0.0;

    public ParallelCalc()
    {
      OnParallelCalc = null;
    }

    public ParallelCalc(NotifyParallelCalcCallback calcCallback)
    {
      OnParallelCalc += calcCallback;
    }

    protected virtual object ThreadCalc(object state, object data)
    {
      return 0.0;
    }

    /// <summary>
    /// The cast requires a boxed double, so the callback or ThreadCalc must return one unless this
    /// is overridden. Example: runs returning 1.0, 2.0 and 3.0 give 6.0 whatever order they finish
    /// in.
    /// </summary>
    protected virtual object ThreadResult(object val, object data)
    {
      defVal += (double)val;
      return defVal;
    }

    protected virtual void Initialize()
    {
      defVal = 0.0;
    }

    void WorkBehind(object state)
    {
      object ret;
      if (OnParallelCalc == null) ret  = ThreadCalc(state, userData);
      else ret                         = OnParallelCalc(state, userData);

      // The lock makes ThreadResult and the counter check atomic, so the result is complete when
      // the event fires.
      lock (thisLock)
      {
        result                   = ThreadResult(ret, userData);

        // If this is the last asynchronous operation to complete,
        // signal the main thread.
        if (Interlocked.Decrement(ref numAsyncOps) == 0)
        asyncOpsAreDone.Set();
      }
    }
 
    public object Calculate(int nAsync, object data)
    {
      // Set the counter to the number of asynchronous operations.
      asyncOpsAreDone.Reset();
      // The counter is set before any work is queued, so it cannot reach zero early.
      numAsyncOps                 = nAsync;
      userData                    = data;

      Initialize();

      // Enqueue the requests
      for (int i = 0; i < nAsync; i++)
      {
        ThreadPool.QueueUserWorkItem(new WaitCallback(WorkBehind), i);
      }
 
      // Wait until all the asynchronous operations have completed
      if (nAsync > 0) asyncOpsAreDone.WaitOne();
      return result;
    }
 
    public object Calculate(int nAsync)
    {
       return Calculate(nAsync, null);
    }
  }
}
