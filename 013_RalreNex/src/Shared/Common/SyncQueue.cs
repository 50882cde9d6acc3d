using System.Collections.Generic;

namespace RalreNex.Shared.Common
{
	/// <summary>
	/// Provides thread safe collection with queue features.
	/// </summary>
	public class SyncQueue<T>
	{
		private LinkedList<T> m_innerList = new LinkedList<T>();
		private object m_syncRoot = new object();

		/// <summary>
		/// The members lock this same object, so callers can lock it to make several calls atomic.
		/// </summary>
		public object SyncRoot
		{
			get { return m_syncRoot; }
		}

		public int Count
		{
			get
			{
				using (LockManager.Lock(m_syncRoot))
				{
					return m_innerList.Count;
				}
			}
		}

		public void Enqueue(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				m_innerList.AddLast(item);
			}
		}

		/// <summary>
		/// Puts the item at the head, so it is dequeued before the items already waiting.
		/// </summary>
		public void EnqueueFirst(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				m_innerList.AddFirst(item);
			}
		}

		/// <summary>
		/// Dequeue on an empty queue throws InvalidOperationException, like Queue&lt;T&gt;.
		/// </summary>
		public T Dequeue()
		{
			using (LockManager.Lock(m_syncRoot))
			{
				if (m_innerList.Count == 0)
				{
					throw new System.InvalidOperationException();
				}
				T item = m_innerList.First.Value;
				m_innerList.RemoveFirst();
				return item;
			}
		}

		public bool Contains(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				return m_innerList.Contains(item);
			}
		}

		public bool Remove(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				return m_innerList.Remove(item);
			}
		}

		public void Clear()
		{
			using (LockManager.Lock(m_syncRoot))
			{
				m_innerList.Clear();
			}
		}
	}
}
