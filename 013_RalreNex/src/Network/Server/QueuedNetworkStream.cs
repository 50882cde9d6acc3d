/*
 * Wraps a NetworkStream so each message, a header buffer followed by a data buffer, can be written
 * in two ways: through an AQueue2 that was given this object as its item processor, or directly on
 * the caller's thread. Process is the only write path. It holds the LockManager lock on the inner
 * stream while writing both buffers, so one message's header and data are not interleaved with
 * bytes from another writer.
 */
namespace RalreNex.Network.Server
{
	#region Usings

	using System;
	using System.Net.Sockets;

	using RalreNex.Shared.AsyncQueue;
	using RalreNex.Shared.Common;

	#endregion

	class QueuedNetworkStream : IAQueueItemProcessor<Byte[][]>, IDisposable
	{
		#region Variables

		private AQueue2<Byte[][]> m_queue;
		private NetworkStream m_innerStream;

		#endregion

		public QueuedNetworkStream(NetworkStream stream)
		{
			m_innerStream = stream;

			// The queue starts in the constructor, so posts are accepted as soon as the object
			// exists.
			m_queue = new AQueue2<Byte[][]>("TcpClient Network Stream", this);
			m_queue.StartQueue();
		}

		public Boolean CanWrite
		{
			get { return (m_innerStream != null && m_innerStream.CanWrite); }
		}

		public void ClearPendingData()
		{
			using (LockManager.Lock(m_queue))
			{
				m_queue.ClearPendingData();
			}
		}

		public void PostMessage(Byte[] header, Byte[] data)
		{
			using (LockManager.Lock(m_queue))
			{
				m_queue.EnqueueItem(new Byte[][] { header, data });
			}
		}

		public void PostMessageFast(Byte[] header, Byte[] data)
		{
			using (LockManager.Lock(m_queue))
			{
				m_queue.EnqueueItemForce(new Byte[][] { header, data });
			}
		}

		public void PostMessageForce(Byte[] header, Byte[] data)
		{
			// Skips the queue and writes synchronously, so an exception from the stream reaches
			// the caller.
			Process(new Byte[][]{ header, data });
		}

		#region IAQueueItemProcessor<byte[][]> Members

		public void Enqueue(byte[][] item)
		{
			throw new Exception("Method is not implemented");
		}

		public void Process(byte[][] item)
		{
			using (LockManager.Lock(m_innerStream))
			{
				foreach (byte[] buffer in item)
				{
					// Null or empty parts are skipped, so a message with null data writes only the
					// header.
					if (buffer != null && buffer.Length > 0)
					{
						m_innerStream.Write(buffer, 0, buffer.Length);
					}
				}
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			try
			{
				// Exceptions from stopping the queue or closing the stream are discarded, so
				// Dispose does not throw.
				m_queue.StopForce();

				m_innerStream.Close();
				m_innerStream.Dispose();
			}
			catch { }
		}

		#endregion
	}
}
