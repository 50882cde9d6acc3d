namespace RalreNex.Shared.AsyncQueue
{
	/// <summary>
	/// Asynchronous queue that can also put an item ahead of those already waiting.
	/// </summary>
	public class AQueue2<T> : AQueue<T> where T : class
	{
		public AQueue2(string name, IAQueueItemProcessor<T> queueProcessor)
			: base(name, queueProcessor)
		{
		}

		/// <summary>
		/// Queue item for processing before the pending ones.
		/// </summary>
		public void EnqueueItemForce(T item)
		{
			if (m_innerQueue == null)
			{
				return;
			}

			m_innerQueue.EnqueueFirst(item);
		}
	}
}
