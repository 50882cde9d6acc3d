/*
 * Keeps three running 64-bit counts (received, sent, rejected) for one counter id and stores them
 * as a fixed binary record. Increment raises any mix of the counts for one packet. Reset zeroes
 * them but keeps the id, and the reader constructor restores a record written by Serialize.
 */
using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Statistics
{
	/// <summary>
	/// Received, sent and rejected IP packet counts of one counter id.
	/// </summary>
	public class IPPacketCounter : ISerializableObject
	{
		public IPPacketCounter(int id)
		{
			m_id = id;
		}

		public IPPacketCounter(BinaryReader reader)
		{
			Deserialize(reader);
		}

		public int Id
		{
			get { return m_id; }
		}

		public long Received
		{
			get { return m_received; }
		}

		public long Sent
		{
			get { return m_sent; }
		}

		public long Rejected
		{
			get { return m_rejected; }
		}

		public void Reset()
		{
			m_received = 0;
			m_sent = 0;
			m_rejected = 0;
		}

		/// <summary>
		/// Adds one to each count whose flag is set.
		/// </summary>
		public void Increment(bool received, bool sent, bool rejected)
		{
			if (received) m_received++;
			if (sent) m_sent++;
			if (rejected) m_rejected++;
		}

		public void Serialize(BinaryWriter writer)
		{
			writer.Write(m_id);
			writer.Write(m_received);
			writer.Write(m_sent);
			writer.Write(m_rejected);
		}

		public void Deserialize(BinaryReader reader)
		{
			// Reads an Int32 id, then three Int64 counts, which is the 28-byte layout Serialize
			// writes; changing either side alone breaks stored records.
			m_id = reader.ReadInt32();
			m_received = reader.ReadInt64();
			m_sent = reader.ReadInt64();
			m_rejected = reader.ReadInt64();
		}

		private int m_id;
		private long m_received;
		private long m_sent;
		private long m_rejected;
	}
}
