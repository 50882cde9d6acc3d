using System;
using System.Collections.Generic;

namespace RalreNex.Shared.Common
{
	/// <summary>
	/// Provides thread safe collection with stack features.
	/// </summary>
	public class SyncStack<T>
	{
		#region Public Properties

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

		#endregion
		
		#region Public Methods

		/// <summary>
		/// Push item into the top of the stack.
		/// </summary>
		public void Push(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				// The end of the list is the top of the stack.
				m_innerList.Add(item);
			}
		}

		/// <summary>
		/// Move item from its current position to top of the stack.
		/// </summary>
		internal void MoveTop(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				// Only the first occurrence is removed; an item not yet present is simply pushed.
				if (m_innerList.Contains(item))
				{
					m_innerList.Remove(item);
				}
				m_innerList.Add(item);
			}
		}

		/// <summary>
		/// Remove item from the top of the stack.
		/// </summary>
		public T Pop()
		{
			using (LockManager.Lock(m_syncRoot))
			{
				// Pop on an empty stack throws InvalidOperationException, like Stack<T>.
				if (m_innerList.Count == 0)
				{
					throw new InvalidOperationException();
				}
				T item = m_innerList[m_innerList.Count - 1];
				m_innerList.RemoveAt(m_innerList.Count - 1);
				return item;

			}
		}

		/// <summary>
		/// Returns true if item is contained.
		/// </summary>
		public bool Contains(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				return m_innerList.Contains(item);
			}
		}

		/// <summary>
		/// Removes first occurrence of item in list.
		/// </summary>
		public bool Remove(T item)
		{
			using (LockManager.Lock(m_syncRoot))
			{
				return m_innerList.Remove(item);
			}
		}

		/// <summary>
		/// Clear all data.
		/// </summary>
		public void Clear()
		{
			using (LockManager.Lock(m_syncRoot))
			{
				m_innerList.Clear();
			}
		}

		#endregion

		#region Private Members

		private List<T> m_innerList = new List<T>();
		private object m_syncRoot = new object();

		#endregion
	}
}
