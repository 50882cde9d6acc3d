namespace RalreNex.Shared.CrossPatch
{
	#region Usings

	using System;
	using System.IO;

	#endregion

	/// <summary>
	/// One station of a cross-patch, named by its id. Its text form is the id, which Parse reads
	/// back.
	/// </summary>
	public class CrossPatchStationDescriptor
	{
		private Guid m_id = Guid.Empty;

		public CrossPatchStationDescriptor()
		{
		}

		public CrossPatchStationDescriptor(CrossPatchStationDescriptor source)
		{
			m_id = source.m_id;
		}

		public CrossPatchStationDescriptor(BinaryReader reader)
		{
			m_id = new Guid(reader.ReadBytes(16));
		}

		public Guid Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		public void Serialize(BinaryWriter writer)
		{
			writer.Write(m_id.ToByteArray());
		}

		/// <summary>
		/// Text that is not an id gives Guid.Empty.
		/// </summary>
		public void Parse(string text)
		{
			Guid.TryParse(text.Trim(), out m_id);
		}

		public override string ToString()
		{
			return m_id.ToString();
		}
	}
}
