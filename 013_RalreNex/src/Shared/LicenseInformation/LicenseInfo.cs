/*
 * Carries license state and round-trips it through a binary stream. The reader constructor and
 * Clone both build an instance through Deserialize. Only the file-exists flag, the expiration
 * ticks and the owner are written, in that order; m_maxDate is not stored and always comes from
 * its initializer.
 */
using System;
using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.LicenseInformation
{
	/// <summary>
	/// Contains license properties.
	/// </summary>
	public class LicenseInfo : ISerializableObject, ICloneable
	{
		public LicenseInfo()
		{
		}

		public LicenseInfo(BinaryReader reader)
		{
			Deserialize(reader);
		}

		/// <summary>
		/// Returns true if license exists and not expired.
		/// </summary>
		public bool Licensed
		{
			// True when no expiration was set (MinValue) or when the expiration lies after the
			// fixed m_maxDate cutoff; the current clock is not consulted.
			get { return m_expirationDate == DateTime.MinValue || m_expirationDate > m_maxDate; }
		}

		/// <summary>
		/// Returns true if license file was found.
		/// </summary>
		public bool LicenseFileExists
		{
			get { return m_licenseFileExists; }
			set { m_licenseFileExists = value; }
		}

		/// <summary>
		/// Returns license expiration date.
		/// </summary>
		public DateTime ExpirationDate
		{
			get { return m_expirationDate; }
			set { m_expirationDate = value; }
		}

		/// <summary>
		/// Returns license owner name.
		/// </summary>
		public string LicenseOwner
		{
			get { return m_licenseOwner; }
			set { m_licenseOwner = value; }
		}

		public void Serialize(BinaryWriter writer)
		{
			writer.Write(m_licenseFileExists);
			// Only the ticks are stored, so the DateTimeKind is not kept and reads back as
			// Unspecified.
			writer.Write(m_expirationDate.Ticks);
			writer.Write(m_licenseOwner);
		}

		public void Deserialize(BinaryReader reader)
		{
			m_licenseFileExists = reader.ReadBoolean();
			m_expirationDate = new DateTime(reader.ReadInt64());
			m_licenseOwner = reader.ReadString();
		}
		/// <summary>
		/// Copies by writing this instance to a memory stream, rewinding it and reading a new
		/// LicenseInfo from it.
		/// </summary>
		public object Clone()
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				BinaryWriter writer = new BinaryWriter(memoryStream);
				Serialize(writer);

				memoryStream.Seek(0, SeekOrigin.Begin);
				BinaryReader reader = new BinaryReader(memoryStream);
				return new LicenseInfo(reader);
			}
		}
		
		#region Private Members

		private bool m_licenseFileExists;
		private DateTime m_maxDate = new DateTime(2020, 1, 1);
		private DateTime m_expirationDate = DateTime.MinValue;
		private string m_licenseOwner = string.Empty;

		#endregion
	}
}
