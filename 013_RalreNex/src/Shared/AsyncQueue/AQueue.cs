using System.Threading;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.AsyncQueue
{
	/// <summary>
	/// Asynchronous queue class.
	/// </summary>
	public class AQueue<T> where T : class
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">Queue name.</param>
		/// <param name="queueProcessor">Queue item processor.</param>
		public AQueue(string name, IAQueueItemProcessor<T> queueProcessor)
		{
			m_name = name;
			m_queueProcessor = queueProcessor;
		}

		/// <summary>
		/// Queue name.
		/// </summary>
		public string Name
		{
			get { return m_name; }
		}

		/// <summary>
		/// Start queue processing.
		/// </summary>
		public void StartQueue()
		{
			using (LockManager.Lock(m_syncObject))
			{
				// Any running worker is stopped first so at most one thread and one inner queue
				// exist.
				StopQueue();

				try
				{
					m_started = true;
					m_innerQueue = new SyncQueue<T>();
					m_workThread = new Thread(processQueue);
					m_workThread.Name = m_name;
					m_workThread.Start();
				}
				catch
				{
					StopQueue();
					throw;
				}
			}
		}

		/// <summary>
		/// Stop queue processing.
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
					// Stop thread.
					if (m_workThread != null)
					{
						// Null is the stop marker. It goes to the tail, so items already queued
						// are processed before the worker exits.
						m_innerQueue.Enqueue(null);

						// Wait some more time for termination.
						System.DateTime startTime = System.DateTime.Now;
						// Polls every 10 ms up to C_WAIT_STOP_QUEUE; on timeout the references are
						// dropped whether or not the thread ended.
						while (m_workThread.IsAlive && System.DateTime.Now - startTime < Constants.C_WAIT_STOP_QUEUE)
						{
							Thread.Sleep(10);
						}
					}
				}
				catch
				{
				}
				finally
				{
					// Cleanup.
					m_started = false;
					m_innerQueue = null;
					m_workThread = null;
				}
			}
		}

		/// <summary>
		/// Stop queue processing.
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
					// Stop thread.
					if (m_workThread != null)
					{
						// Clear and marker happen under the queue lock so no item can land between
						// them; only the marker remains.
						using (LockManager.Lock(m_innerQueue.SyncRoot))
						{
							m_innerQueue.Clear();
							m_innerQueue.Enqueue(null);
						}

						// Wait some more time for termination.
						System.DateTime startTime = System.DateTime.Now;
						while (m_workThread.IsAlive && System.DateTime.Now - startTime < Constants.C_WAIT_STOP_QUEUE_FORCE)
						{
							Thread.Sleep(10);
						}
					}
				}
				catch
				{
				}
				finally
				{
					// Cleanup.
					m_started = false;
					m_innerQueue = null;
					m_workThread = null;
				}
			}
		}

		/// <summary>
		/// Clear pending entries for processing.
		/// </summary>
		public void ClearPendingData()
		{
			// Before start or after stop, these members do nothing; Contains returns false.
			if (m_innerQueue == null)
			{
				return;
			}

			m_innerQueue.Clear();
		}

		/// <summary>
		/// Queue new item for processing.
		/// </summary>
		public void EnqueueItem(T item)
		{
			if (m_innerQueue == null)
			{
				return;
			}

			// A null item acts as the stop marker and ends the worker.
			m_innerQueue.Enqueue(item);
		}

		/// <summary>
		/// Check item presence in queue.
		/// </summary>
		public bool Contains(T item)
		{
			if (m_innerQueue == null)
			{
				return false;
			}

			return m_innerQueue.Contains(item);
		}

		/// <summary>
		/// Remove item from queue.
		/// </summary>
		public void Remove(T item)
		{
			if (m_innerQueue == null)
			{
				return;
			}

			m_innerQueue.Remove(item);
		}

		#region Helpers

		private void processQueue()
		{
			while (true)
			{
				try
				{
					// Polls every 2 ms instead of blocking on the queue.
					while (m_started && m_workThread == Thread.CurrentThread && m_innerQueue != null && m_innerQueue.Count == 0)
					{
						Thread.Sleep(2);
					}

					// A worker that is no longer the current one exits without touching the queue.
					if (m_workThread != Thread.CurrentThread)
					{
						break;
					}

					if (!m_started)
					{
                        // Pending items are dropped when the queue is no longer started.
                        ClearPendingData();
                        break;
					}

					T queueItem = m_innerQueue.Dequeue();
					if (queueItem == null)
					{
						m_started = false;
						break;
					}

					// Processor exceptions are swallowed so one failing item does not end the
					// worker.
					try
					{
						if (m_queueProcessor != null)
						{
							m_queueProcessor.Process(queueItem);
						}
					}
					catch
					{
					}
				}
				catch
				{
				}
			}
		}

		#endregion

		#region Private Members

		protected SyncQueue<T> m_innerQueue;
		private Thread m_workThread;
		private IAQueueItemProcessor<T> m_queueProcessor;
		private bool m_started;
		private string m_name;
		private object m_syncObject = new object();

		#endregion
	}
}
