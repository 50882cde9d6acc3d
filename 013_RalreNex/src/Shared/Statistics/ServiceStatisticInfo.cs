using System;
using System.IO;
using System.Collections.Generic;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Statistics
{
	/// <summary>
	/// Statistic information for master and slave services.
	/// </summary>
	public class ServiceStatisticInfo : ISerializableObject
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ServiceStatisticInfo(Guid masterId)
		{
			// StartTime is the construction time until Reset is called.
			m_masterId = masterId;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public ServiceStatisticInfo(BinaryReader reader)
		{
			Deserialize(reader);
		}

		/// <summary>
		/// Service instance id.
		/// </summary>
		public Guid MasterId
		{
			get { return m_masterId; }
		}

		/// <summary>
		/// Time of last reset.
		/// </summary>
		public DateTime StartTime
		{
			get { return m_startTime; }
		}

		/// <summary>
		/// IP packet counters.
		/// </summary>
		public SortedList<int, IPPacketCounter> IPPacketCounters
		{
			// Returns the live list, not a copy.
			get { return m_ipPacketCounters; }
		}

		/// <summary>
		/// Reset all data.
		/// </summary>
		public void Reset()
		{
			using (LockManager.Lock(this))
			{
				// Counters are zeroed but stay registered; the start time becomes now.
				foreach (IPPacketCounter ipPacketCounter in m_ipPacketCounters.Values)
				{
					ipPacketCounter.Reset();
				}

				m_startTime = DateTime.Now;
			}
		}

		/// <summary>
		/// Register data for specified counter.
		/// </summary>
		public void RegisterCounter(int counterId)
		{
			using (LockManager.Lock(this))
			{
				// Registering an existing id is a no-op, so its counts are kept.
				if (!m_ipPacketCounters.ContainsKey(counterId))
				{
					m_ipPacketCounters.Add(counterId, new IPPacketCounter(counterId));
				}
			}
		}

		/// <summary>
		/// Unregister data for specified counter.
		/// </summary>
		public void UnregisterCounter(int counterId)
		{
			using (LockManager.Lock(this))
			{
				m_ipPacketCounters.Remove(counterId);
			}
		}

		/// <summary>
		/// Increment packet counters by counter id.
		/// </summary>
		/// <param name="counterId">Counter id.</param>
		/// <param name="received">Received packet count.</param>
		/// <param name="sent">Sent packet count.</param>
		/// <param name="rejected">Rejected packet count.</param>
		public void IncrementIPPacketCounter(int counterId, bool received, bool sent, bool rejected)
		{
			IPPacketCounter ipPacketCounter;
			using (LockManager.Lock(this))
			{
				// Increments for unregistered ids are ignored.
				if (m_ipPacketCounters.TryGetValue(counterId, out ipPacketCounter))
				{
					ipPacketCounter.Increment(received, sent, rejected);
				}
			}
		}

		#region Overrides

		public void Serialize(BinaryWriter writer)
		{
			using (LockManager.Lock(this))
			{
				// Guid is written as 16 raw bytes; Deserialize reads back exactly 16.
				writer.Write(m_masterId.ToByteArray());
				writer.Write(m_startTime.Ticks);

				// Int32 count, then counters in ascending id order because the list is sorted.
				writer.Write(m_ipPacketCounters.Count);
				foreach (IPPacketCounter ipPacketCounter in m_ipPacketCounters.Values)
				{
					ipPacketCounter.Serialize(writer);
				}
			}
		}

		public void Deserialize(BinaryReader reader)
		{
			using (LockManager.Lock(this))
			{
				m_masterId = new Guid(reader.ReadBytes(16));
				m_startTime = new DateTime(reader.ReadInt64());

				int count = reader.ReadInt32();
				// Cleared first so reading replaces the registered counters rather than merging
				// them.
				m_ipPacketCounters.Clear();
				for (int i = 0; i < count; i++)
				{
					IPPacketCounter ipPacketCounter = new IPPacketCounter(reader);
					// SortedList.Add throws on a duplicate id in the stream.
					m_ipPacketCounters.Add(ipPacketCounter.Id, ipPacketCounter);
				}
			}
		}

		#endregion

		#region Private Members

		private Guid m_masterId;
		private DateTime m_startTime = DateTime.Now;
		private SortedList<int, IPPacketCounter> m_ipPacketCounters = new SortedList<int, IPPacketCounter>();

		#endregion
	}
}
