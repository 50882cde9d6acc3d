/*
 * Holds a service's reported state, message, license serial number and assembly version. It
 * supports a binary round trip, a locked copy from another instance and value equality. Serialize
 * and Deserialize use the same order: the flag, two strings, then the four version parts as Int32.
 */
using System;
using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Status
{
    public class StateInfo : ISerializableObject, IEquatable<StateInfo>
    {
		#region Public Methods

		/// <summary>
		/// Update internal data by source object.
		/// </summary>
		public void Update(StateInfo source)
		{
			// Both objects are locked, so the four fields are copied as one consistent snapshot
			// while either side may be serialized or updated.
			using (LockManager.Lock(this))
			{
				using (LockManager.Lock(source))
				{
					m_active = source.m_active;
					m_message = source.m_message;
					m_serialNumber = source.m_serialNumber;
					m_version = source.m_version;
				}
			}
		}

		#endregion

		#region Public Members

		/// <summary>
		/// Service state.
		/// </summary>
		public bool Active
		{
			get { return m_active; }
			set { m_active = value; }
		}

		/// <summary>
		/// System message from service.
		/// </summary>
		public string Message
		{
			get { return m_message; }
			set { m_message = value; }
		}

		/// <summary>
		/// License key serial number.
		/// </summary>
		public string SerialNumber
		{
			get { return m_serialNumber; }
			set { m_serialNumber = value; }
		}

		/// <summary>
		/// Assembly version.
		/// </summary>
		public Version Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		#endregion

		#region Overrides

		public void Serialize(BinaryWriter writer)
		{
			using (LockManager.Lock(this))
			{
				writer.Write(m_active);
				writer.Write(m_message);
				writer.Write(m_serialNumber);
				// All four parts are written. A Version built with only major and minor reports -1
				// for Build and Revision, and the Version constructor rejects negative parts when
				// they are read back, so all four should be set.
				writer.Write(m_version.Major);
				writer.Write(m_version.Minor);
				writer.Write(m_version.Build);
				writer.Write(m_version.Revision);
			}
		}

		public void Deserialize(BinaryReader reader)
		{
			using (LockManager.Lock(this))
			{
				m_active = reader.ReadBoolean();
				m_message = reader.ReadString();
				m_serialNumber = reader.ReadString();
				m_version = new Version(reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32());
			}
		}

		#endregion

		#region Private Members

		private bool m_active;
		private string m_message = string.Empty;
		private string m_serialNumber = string.Empty;
		private Version m_version = new Version(0, 0, 0, 0);

		#endregion

		#region IEquatable<StateInfo> Members

		/// <summary>
		/// Compares all four fields, the Version by value; other must not be null.
		/// </summary>
		public bool Equals(StateInfo other)
		{
			return m_active == other.m_active &&
				m_message == other.m_message &&
				m_version.Equals(other.m_version) && m_serialNumber == other.m_serialNumber;
		}

		#endregion
	}
}
