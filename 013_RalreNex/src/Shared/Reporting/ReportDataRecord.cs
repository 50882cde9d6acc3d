/*
 * Holds one row of report data as an object array aligned by index with its recordset's Columns.
 * The row can be filled from explicit values, a DataRow, an IDataReader or a binary stream. Values
 * are looked up by column name, and a name outside the bound columns is handed to the recordset's
 * OnUnboundData. The record implements ICustomTypeDescriptor, so data binding sees each bound and
 * unbound column as a read-only property whose value comes back through the name indexer. The
 * binary form is a null bitmap followed by the non-null values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;

namespace RalreNex.Shared.Reporting
{
    public class ReportDataRecord : ICustomTypeDescriptor
    {
        /// <summary>
        /// Exposes one column as a property named after the column and typed as object; writes and
        /// resets do nothing.
        /// </summary>
        private class ReportColumnPropertyDescriptor : PropertyDescriptor
        {
            private ReportDataColumn m_column;

            public ReportColumnPropertyDescriptor(ReportDataColumn column)
                : base(column.Name, new Attribute[0])
            {
                m_column = column;
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override Type ComponentType
            {
                get { return typeof(ReportDataRecord); }
            }

            public override object GetValue(object component)
            {
                if (component is ReportDataRecord)
                    return (component as ReportDataRecord)[m_column.Name];
                return null;
            }

            public override bool IsReadOnly
            {
                get { return true; }
            }

            public override Type PropertyType
            {
                get { return typeof(object); }
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }

        private ReportRecordset m_recordset;
        private object[] m_values;

        public ReportDataRecord(ReportRecordset recordset, params object[] values)
        {
            m_recordset = recordset;
            m_values = new object[recordset.Columns.Length];
            // Extra values are dropped and missing ones stay null; with three columns, values (a,
            // b) give [a, b, null].
            for (int i = 0; i < m_recordset.Columns.Length; i++)
            {
                if (i < values.Length)
                    m_values[i] = values[i];
            }
        }

        public ReportDataRecord(ReportRecordset recordset, DataRow row)
        {
            m_recordset = recordset;
            m_values = new object[recordset.Columns.Length];
            // Values are copied by column name, not position, so the source row may order its
            // columns differently or carry extra ones.
            for (int i = 0; i < recordset.Columns.Length; i++)
                m_values[i] = row[recordset.Columns[i].Name];
        }

        public ReportDataRecord(ReportRecordset recordset, IDataReader reader)
        {
            m_recordset = recordset;
            m_values = new object[recordset.Columns.Length];
            for (int i = 0; i < recordset.Columns.Length; i++)
                m_values[i] = reader[recordset.Columns[i].Name];
        }

        public ReportDataRecord(ReportRecordset recordset, BinaryReader reader)
        {
            m_recordset = recordset;
            m_values = new object[recordset.Columns.Length];
            // Deserialize fills the array sized just above and sizes its null mask from the same
            // column count, so the recordset's columns must match those used when writing.
            Deserialize(reader);
        }

        public ReportRecordset Recordset
        {
            get { return m_recordset; }
        }

        public object[] Values
        {
            get { return m_values; }
        }

        public object this[string name]
        {
            get
            {
                // Linear search by name with case-sensitive ordinal comparison; the first matching
                // column wins.
                for (int i = 0; i < m_recordset.Columns.Length; i++)
                {
                    if (m_recordset.Columns[i].Name == name)
                        return m_values[i];
                }
                return m_recordset.OnUnboundData(this, name);
            }
            // Names that match no bound column are silently ignored by the setter.
            set
            {
                for (int i = 0; i < m_recordset.Columns.Length; i++)
                {
                    if (m_recordset.Columns[i].Name == name)
                    {
                        m_values[i] = value;
                        return;
                    }
                }
            }
        }

        protected internal virtual void Serialize(BinaryWriter writer)
        {
            // The mask holds one bit per column, rounded up to whole bytes. With 10 columns the
            // mask is 2 bytes, and a null in column 9 sets bit 1 of byte 1.
            int maskLen = (m_recordset.Columns.Length + 7) / 8;
            byte[] nullsMask = new byte[maskLen];
            for (int i = 0; i < m_recordset.Columns.Length; i++)
            {
                if (m_values[i] == null || m_values[i] is DBNull)
                    nullsMask[i / 8] |= (byte)(1 << (i % 8));
            }
            writer.Write(nullsMask);
            for (int i = 0; i < m_recordset.Columns.Length; i++)
            {
                // Only non-null values are written, each in its column's Type, so a reader needs
                // the same column list to know what follows the mask.
                if (m_values[i] != null && !(m_values[i] is DBNull))
                    ReportDataColumn.WriteValue(writer, m_recordset.Columns[i].Type, m_values[i]);
            }
        }

        protected internal virtual void Deserialize(BinaryReader reader)
        {
            int maskLen = (m_recordset.Columns.Length + 7) / 8;
            byte[] nullsMask = reader.ReadBytes(maskLen);
            for (int i = 0; i < m_recordset.Columns.Length; i++)
            {
                if ((nullsMask[i / 8] & (1 << (i % 8))) != 0)
                    m_values[i] = DBNull.Value;
                else
                    m_values[i] = ReportDataColumn.ReadValue(reader, m_recordset.Columns[i].Type);
            }
        }

        #region ICustomTypeDescriptor

        /// <summary>
        /// These descriptor members defer to the standard TypeDescriptor for this type; only the
        /// properties are customised.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(GetType());
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(GetType());
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this.GetType());
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(GetType());
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(GetType());
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(GetType());
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(GetType(), editorBaseType);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(GetType(), attributes);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(GetType());
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Returns the same full set whether or not attributes are given.
            if (attributes == null)
                return GetProperties();
            return GetProperties();
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Descriptors are built anew on each call, bound columns first and then the
            // recordset's UnboundColumns.
            List<PropertyDescriptor> propDesc = new List<PropertyDescriptor>();
            foreach (ReportDataColumn column in m_recordset.Columns)
                propDesc.Add(new ReportColumnPropertyDescriptor(column));
            foreach (ReportDataColumn column in m_recordset.UnboundColumns)
                propDesc.Add(new ReportColumnPropertyDescriptor(column));
            return new PropertyDescriptorCollection(propDesc.ToArray());
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every column property belongs to the record itself.
            return this;
        }

        #endregion
    }

}
