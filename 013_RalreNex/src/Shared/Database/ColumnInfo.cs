using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Database
{
	/// <summary>
	/// Container class to store table column information.
	/// </summary>
	public class ColumnInfo : ISerializableObject
	{
		#region Public Members

		/// <summary>
		/// Column name.
		/// </summary>
		public string ColumnName
		{
			get { return m_columnName; }
			set { m_columnName = value; }
		}

		/// <summary>
		/// Column data type.
		/// </summary>
		public string DataType
		{
			get { return m_dataType; }
			set { m_dataType = value; }
		}

		/// <summary>
		/// If true, column value must be unique.
		/// </summary>
		public bool IsUnique
		{
			get { return m_isUnique; }
			set { m_isUnique = value; }
		}

		/// <summary>
		/// If true, column value can be null.
		/// </summary>
		public bool AllowNull
		{
			get { return m_allowNull; }
			set { m_allowNull = value; }
		}

		/// <summary>
		/// Column length for supported data types.
		/// </summary>
		public string Size
		{
			get { return m_size; }
			set { m_size = value; }
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Write order must match Deserialize exactly: name, type, unique, allow null, size. There
		/// is no version byte, so adding a field changes the layout for all stored data.
		/// </summary>
		public void Serialize(BinaryWriter writer)
		{
			// BinaryWriter throws on a null string, so all three string properties must be
			// non-null.
			writer.Write(m_columnName);
			writer.Write(m_dataType);
			writer.Write(m_isUnique);
			writer.Write(m_allowNull);
			writer.Write(m_size);
		}

		public void Deserialize(BinaryReader reader)
		{
			m_columnName = reader.ReadString();
			m_dataType = reader.ReadString();
			m_isUnique = reader.ReadBoolean();
			m_allowNull = reader.ReadBoolean();
			m_size = reader.ReadString();
		}

		#endregion

		#region Private Members

		private string m_columnName = string.Empty;
		private string m_dataType = string.Empty;
		private bool m_isUnique = false;
		private bool m_allowNull = false;
		private string m_size = string.Empty;

		#endregion
	}
}
