/*
 * Runs an action through ThreadUtil.QueueUserWorkItem as soon as it is constructed. The caller can
 * then block in Finish until the action ends, and any exception the action raised is rethrown
 * wrapped in a new one.
 */
using System;
using System.Diagnostics.Contracts;
using System.Threading;

namespace Base
{
	/// <summary>
	/// Allows running work on another thread and waiting for it
	/// </summary>
	public class AwaitableBackgroundWork
	{
	    private readonly ManualResetEvent _mre = new ManualResetEvent(false);
	    private Exception _ex;

	    public static AwaitableBackgroundWork Start(Action ac)
        {
            return new AwaitableBackgroundWork(ac);
        } 

	    private AwaitableBackgroundWork(Action ac)
	    {
	        ThreadUtil.QueueUserWorkItem(_ =>
	        {
	            try
	            {
                    ac();
	            }
	            catch (Exception e)
	            {
	                _ex = e;
	            }
	            finally
	            {
	                // Set in finally so Finish wakes whether the action returned or threw.
	                _mre.Set();
	            }
	        });
	    }

	    public void Finish()
	    {
	        // already awaited maybe
            _mre.WaitOne();
	        if (_ex != null)
	        {
	            throw new Exception("background work item failed", _ex);
	        }
	    }
	}
}
