/*
 * Runs items through a processor on thread-pool threads, one at a time and in arrival order.
 * StartQueue creates a fresh synchronized queue. EnqueueItem adds to that queue and, when no drain
 * is running, schedules processQueue, which drains the queue until it is empty. Two monitors
 * divide the work: m_syncObject guards the queue reference for the public methods, and
 * m_syncProcess guards the m_procesing flag so that only one drain loop runs. Nothing is accepted
 * until StartQueue has been called, and StopQueue or StopForce set the queue back to null.
 */
using System;
using System.Collections.Generic;
using RalreNex.Shared.Common;
using System.Threading;
using System.Collections;

namespace RalreNex.Shared.AsyncQueue
{
    public class WQueue<T> where T:class
    {
        /// <summary>
        /// Null before StartQueue and after a stop; every public method treats null as stopped, so
        /// enqueues are dropped and Contains returns false.
        /// </summary>
        private Queue m_innerQueue;
        private IAQueueItemProcessor<T> m_queueProcessor;
        private bool m_procesing;
        private object m_syncObject = new object();
        private object m_syncProcess = new object();

        /// <summary>
        /// A null processor is allowed: processQueue then dequeues items without handing them
        /// anywhere.
        /// </summary>
        public WQueue(IAQueueItemProcessor<T> queueProcessor)
        {
            m_queueProcessor = queueProcessor;
        }

        public void StartQueue()
        {
            using (LockManager.Lock(m_syncObject))
            {
                // Any earlier queue is dropped first; the monitor is re-entrant, so StopQueue can
                // take m_syncObject again here, and it waits for a running drain to finish.
                StopQueue();
                try 
                {
                    m_innerQueue = Queue.Synchronized(new Queue());
                }
                catch
                {
                    StopQueue();
                    throw;
                }
            }
        }

        /// <summary>
        /// Stops queue waiting for pending data
        /// </summary>
        public void StopQueue()
        {
            using (LockManager.Lock(m_syncObject))
            {
                if (m_innerQueue == null)
                {
                    return;
                }
                try
                {
                    try
                    {
                        // Holding m_syncObject blocks new enqueues while this loop waits;
                        // processQueue never takes that lock, so the running drain can empty the
                        // queue and clear the flag.
                        while (m_procesing)
                        {
                            Thread.Sleep(10);
                        }
                    }
                    catch { }
                }
                finally
                {
                    m_innerQueue = null;
                }
            }
        }

        /// <summary>
        /// Stops queue without waiting for pending data
        /// </summary>
        public void StopForce()
        {
            using (LockManager.Lock(m_syncObject))
            {
                if (m_innerQueue == null)
                {
                    return;
                }
                try
                {
                    try
                    {
                        // Clearing first makes the drain loop see Count 0 after its current item,
                        // so the wait below lasts about one Process call.
                        m_innerQueue.Clear();
                        while (m_procesing)
                        {
                            Thread.Sleep(10);
                        }
                    }
                    catch { }
                }
                finally
                {
                    m_innerQueue = null;
                }
            }
        }

        /// <summary>
        /// Clears queue without stopping queue
        /// </summary>
        public void ClearPendingData()
        {
            using (LockManager.Lock(m_syncObject))
            {
                if (m_innerQueue == null)
                {
                    return;
                }
                m_innerQueue.Clear();
            }
        }

        public void EnqueueItem(T item)
        {
            using (LockManager.Lock(m_syncObject))
            {
                if (m_innerQueue == null)
                {
                    return;
                }
                m_innerQueue.Enqueue(item);

                // If a drain is already running, its loop re-reads Count and picks up this item,
                // so no second work item is queued.
                using (LockManager.Lock(m_syncProcess))
                {
                    if (!m_procesing)
                    {
                        ThreadPool.QueueUserWorkItem(processQueue);
                    }
                }
            }
        }

        public bool Contains(T item)
        {
            using (LockManager.Lock(m_syncObject))
            {
                if (m_innerQueue == null)
                {
                    return false;
                }
                return m_innerQueue.Contains(item);
            }
        }

        private void processQueue(object state)
        {
            using (LockManager.Lock(m_syncProcess))
            {
                // A work item that starts while another drain runs returns at once, which keeps
                // items processed one at a time.
                if (m_procesing)
                {
                    return;
                }
                m_procesing = true;
            }
            try
            {
                // A worker that starts after the queue was stopped finds no queue and ends.
                Queue queue = m_innerQueue;
                while (queue != null && queue.Count > 0)
                {
                    T item = (T)queue.Dequeue();
                    // EnqueueItem does not reject null, and a null entry ends this pass; items
                    // behind it stay queued until the next enqueue starts a new worker.
                    if (item == null)
                    {
                        break;
                    }
                    // Exceptions from Process are swallowed so that one failing item does not stop
                    // the items after it.
                    try
                    {
                        if (m_queueProcessor != null)
                        {
                            m_queueProcessor.Process(item);
                        }
                    }
                    catch { }
                }
            }
            finally
            {
                using (LockManager.Lock(m_syncProcess))
                {
                    m_procesing = false;
                }
            }
        }
    }
}
