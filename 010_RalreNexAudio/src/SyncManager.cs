/*
 * Runs a delegate on the thread that owns the shared SyncControl when called from another thread,
 * and runs it inline otherwise. ExecuteSync posts the delegate and polls until it finishes or a
 * timeout passes, then rethrows any exception the delegate raised. ExecuteAsync posts the delegate
 * and returns at once, discarding exceptions. SyncControl is static, so one setting governs every
 * caller.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace RalreNex.Audio
{
    public static class SyncManager
    {
        /// <summary>
        /// Public, static and writable, so a change here affects every later ExecuteSync wait.
        /// </summary>
        public static TimeSpan C_INVOKE_WAIT_TIMEOUT = new TimeSpan(0, 0, 5);
        private static Control m_syncControl;


        public static Control SyncControl
        {
            get { return m_syncControl; }
            set { m_syncControl = value; }
        }


        public static void ExecuteSync(ThreadStart method)
        {
            // Marshalling happens only when the control is set, not disposed, has a handle and
            // belongs to another thread. Otherwise, including when the control is null, the method
            // runs on the calling thread.
            if (m_syncControl != null && !m_syncControl.IsDisposed && m_syncControl.IsHandleCreated && m_syncControl.InvokeRequired)
            {
                bool finished = false;
                DateTime startWait = DateTime.Now;
                Exception ex = null;

                // BeginInvoke is used so the wait below can be bounded. The delegate stores any
                // exception and sets finished when it is done.
                m_syncControl.BeginInvoke(new ThreadStart(delegate
                {
                    try
                    {
                        method();
                    }
                    catch (Exception ex1)
                    {
                        ex = ex1;
                    }
                    finished = true;
                }));

                // Polls every 2 ms. With the default 5 s timeout, the wait gives up after about 5
                // seconds, and the posted delegate may still run later on the owning thread.
                while (!finished && (DateTime.Now - startWait) < C_INVOKE_WAIT_TIMEOUT)
                    Thread.Sleep(2);

                if (!finished)
                    throw new Exception("Invoke lock detected");
                else if (ex != null)
                    throw ex;
            }
            else
                try
                {
                    method();
                }
                catch { throw; }
        }


        public static void ExecuteAsync(ThreadStart method)
        {
            // Uses the same checks as ExecuteSync, but does not wait for the posted delegate.
            // Exceptions are discarded on both paths, so the caller never sees a failure.
            if (m_syncControl != null && !m_syncControl.IsDisposed && m_syncControl.IsHandleCreated && m_syncControl.InvokeRequired)
            {
                m_syncControl.BeginInvoke(new ThreadStart(delegate
                {
                    try
                    {
                        method();
                    }
                    catch { }
                }));
            }
            else
                try
                {
                    method();
                }
                catch { }
        }
    }
}
