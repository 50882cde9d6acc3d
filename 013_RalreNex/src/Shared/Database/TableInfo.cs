/*
 * Holds a table's name and its ordered ColumnInfo list, and writes them to and reads them from a
 * binary stream. Serialize writes the name, an Int16 column count, then each column in list order.
 * Deserialize reads that same sequence back, so the two must change together.
 */
using System;
using System.IO;
using System.Collections.Generic;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Database
{
    /// <summary>
    /// Container class to store database table information.
    /// </summary>

    #region TableInfo

    public class TableInfo : ISerializableObject
    {
		#region Public Members

		/// <summary>
		/// Table name.
		/// </summary>
		public string TableName
		{
			get { return m_tableName; }
			set { m_tableName = value; }
		}

		/// <summary>
		/// All columns of this table.
		/// </summary>
		public List<ColumnInfo> Columns
		{
			// Returns the live list, so callers add or remove columns on it directly.
			get { return m_columns; }
		}

		#endregion

		#region Overrides

		public void Serialize(BinaryWriter writer)
		{
			// Table name.
			writer.Write(m_tableName);

			// Columns.
			writer.Write((Int16)m_columns.Count);
			foreach (ColumnInfo columnInfo in m_columns)
			{
				columnInfo.Serialize(writer);
			}
		}

		public void Deserialize(BinaryReader reader)
		{
			// Table name.
			m_tableName = reader.ReadString();

			// Columns.
			int columnCount = reader.ReadInt16();

			// Existing columns are dropped first, so reading into a reused object replaces the
			// list rather than appending to it.
			m_columns.Clear();
			for (int i = 0; i < columnCount; i++)
			{
				ColumnInfo newColumn = new ColumnInfo();
				newColumn.Deserialize(reader);

				m_columns.Add(newColumn);
			}
		}

		#endregion

		#region Private Members

		private string m_tableName = string.Empty;
        private List<ColumnInfo> m_columns = new List<ColumnInfo>();

		#endregion
	}

    #endregion
}
