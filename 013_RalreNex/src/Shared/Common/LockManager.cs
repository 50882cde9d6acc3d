/*
 * Provides two locking tools keyed by object. Lock wraps Monitor with a timeout and returns a
 * disposable LockItem for using blocks. BeginRead/EndRead and BeginWrite/EndWrite form a polling
 * reader-writer lock. The reader-writer state for each object is a LockInfo in m_locks, created on
 * first use by getLockInfo and changed only while m_locks itself is held through Lock. A waiting
 * Begin call re-checks every 2 ms and throws once Constants.C_LOCK_WAIT_TIMEOUT has passed; the
 * same timeout bounds Monitor.TryEnter in LockItem. Each Begin call needs a matching End call
 * before the object's count returns to zero.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace RalreNex.Shared.Common
{
    /// <summary>
    /// Managing of locks on objects
    /// </summary>
    public static class LockManager
    {
        /// <summary>
        /// Keys are compared with the objects' own Equals and GetHashCode; an entry stays in the
        /// dictionary after its count returns to zero and is reused on the next call.
        /// </summary>
        private static Dictionary<object, LockInfo> m_locks = new Dictionary<object, LockInfo>();

        /// <summary>
        /// Start read block for object
        /// </summary>
        /// <param name="obj">Object</param>
        public static void BeginRead(object obj)
        {
            DateTime start = DateTime.Now;
            while (true)
            {
                using (Lock(m_locks))
                {
                    LockInfo info = getLockInfo(obj);
                    // Readers are admitted only in the Empty or Read state, or when the calling
                    // thread already holds the write lock. In WaitWrite and AllowWrite new readers
                    // keep polling, so a pending writer is not held off by a stream of new
                    // readers.
                    switch (info.State)
                    {
                        case LockState.Empty:
                            info.State = LockState.Read;
                            info.LockCount = 1;
                            return;
                        case LockState.Read:
                            info.LockCount++;
                            return;
                        case LockState.Write:
                            if (info.WriteThread == Thread.CurrentThread)
                            {
                                info.LockCount++;
                                return;
                            }
                            break;
                    }
                }
                // The timeout is measured from the first attempt, so it bounds the total wait
                // rather than each retry.
                if ((DateTime.Now - start) > Constants.C_LOCK_WAIT_TIMEOUT)
                {
                    throw new Exception("Deadlock detected on object " + obj.GetType().FullName);
                }
                Thread.Sleep(2);
            }
        }
        /// <summary>
        /// Start write block for object
        /// </summary>
        /// <param name="obj">Object</param>
        public static void BeginWrite(object obj)
        {
            DateTime start = DateTime.Now;
            while (true)
            {
                using (Lock(m_locks))
                {
                    LockInfo info = getLockInfo(obj);
                    // Example: one reader holds (Read, 1). BeginWrite sets WaitWrite and keeps
                    // polling. When that reader calls EndRead, the count reaches 0 and the state
                    // becomes AllowWrite. On its next pass the writer takes the lock as (Write,
                    // 1).
                    switch (info.State)
                    {
                        case LockState.Empty:
                        case LockState.AllowWrite:
                            info.State = LockState.Write;
                            info.WriteThread = Thread.CurrentThread;
                            info.LockCount = 1;
                            return;
                        case LockState.Read:
                            info.State = LockState.WaitWrite;
                            break;
                        case LockState.Write:
                            // Re-entrant: the owning thread may nest writes, and each nested
                            // BeginWrite needs its own EndWrite.
                            if (info.WriteThread == Thread.CurrentThread)
                            {
                                info.LockCount++;
                                return;
                            }
                            break;
                    }
                }
                if ((DateTime.Now - start) > Constants.C_LOCK_WAIT_TIMEOUT)
                {
                    throw new Exception("Deadlock detected on object " + obj.GetType().FullName);
                }
                Thread.Sleep(2);
            }
        }
        /// <summary>
        /// End read block for object
        /// </summary>
        /// <param name="obj">Object</param>
        public static void EndRead(object obj)
        {
            using (Lock(m_locks))
            {
                LockInfo info = getLockInfo(obj);
                // The Write case handles a read taken by the writing thread inside its own write
                // lock, which BeginRead counts on the same LockCount.
                switch (info.State)
                {
                    case LockState.Read:
                        info.LockCount--;
                        if (info.LockCount == 0)
                        {
                            info.State = LockState.Empty;
                        }
                        return;
                    case LockState.WaitWrite:
                        info.LockCount--;
                        if (info.LockCount == 0)
                        {
                            info.State = LockState.AllowWrite;
                        }
                        return;
                    case LockState.Write:
                        info.LockCount--;
                        if (info.LockCount == 0)
                        {
                            info.State = LockState.Empty;
                            info.WriteThread = null;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// End write block for object
        /// </summary>
        /// <param name="obj">Object</param>
        public static void EndWrite(object obj)
        {
            using (Lock(m_locks))
            {
                LockInfo info = getLockInfo(obj);
                // Only the Write state is changed; in any other state this call does nothing.
                switch (info.State)
                {
                    case LockState.Write:
                        info.LockCount--;
                        if (info.LockCount == 0)
                        {
                            info.State = LockState.Empty;
                            info.WriteThread = null;
                        }
                        break;
                };
            }
        }
        /// <summary>
        /// LockCount counts readers in the Read and WaitWrite states, and nested acquisitions by
        /// WriteThread in the Write state.
        /// </summary>
        private class LockInfo
        {
            public LockState State;
            public int LockCount;
            public System.Threading.Thread WriteThread;
        }
        /// <summary>
        /// Transitions: Empty goes to Read or Write; Read goes to WaitWrite when a writer arrives;
        /// WaitWrite goes to AllowWrite when the last reader leaves; AllowWrite goes to Write for
        /// the next writer; Write goes to Empty when its count reaches zero.
        /// </summary>
        private enum LockState
        {
            Empty,
            Read,
            WaitWrite,
            AllowWrite,
            Write
        }
        /// <summary>
        /// Class for locking object
        /// </summary>
        public class LockItem : IDisposable
        {
            private object m_obj;
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="obj">Object to lock</param>
            public LockItem(object obj)
            {
                // A null object takes no lock, and this item's Dispose then does nothing.
                if (obj != null)
                {
                    // Monitor is re-entrant, so a thread that already holds obj enters again at
                    // once; each entry needs its own Dispose.
                    if (!Monitor.TryEnter(obj, Constants.C_LOCK_WAIT_TIMEOUT))
                    {
                        throw new Exception("Deadlock detected on object " + obj.GetType().FullName);
                    }

                    m_obj = obj;
                }
            }

            /// <summary>
            /// Runs only if Dispose was never called, since Dispose suppresses finalization.
            /// </summary>
            ~LockItem()
            {
                if (m_obj != null)
                {
                    try
                    {
                        System.Threading.Monitor.Exit(m_obj);
                    }
                    catch { }
                    m_obj = null;
                }
            }

            public void Dispose()
            {
                GC.SuppressFinalize(this);

                // m_obj is cleared after Exit, so a second Dispose does not exit the monitor
                // again.
                if (m_obj != null)
                {
                    try
                    {
                        System.Threading.Monitor.Exit(m_obj);
                    }
                    catch { }
                    m_obj = null;
                }
            }
        }
        /// <summary>
        /// Lock object
        /// </summary>
        /// <param name="obj">Object to lock</param>
        /// <returns>LockItem</returns>
        public static LockItem Lock(object obj)
        {
            return new LockItem(obj);
        }

        /// <summary>
        /// Callers must hold the lock on m_locks because Dictionary does not support concurrent
        /// writes; all four Begin/End methods call this inside Lock(m_locks).
        /// </summary>
        private static LockInfo getLockInfo(object obj)
        {
            LockInfo info;
            if (!m_locks.TryGetValue(obj, out info))
            {
                info = new LockInfo();
                m_locks.Add(obj, info);
            }
            return info;
        }
    }
}
