namespace RalreNex.Shared.Reporting
{
    using System;
    using System.IO;
    using System.Data;

    /// <summary>
    /// Column description in the report table.
    /// </summary>
    public class ReportDataColumn
    {
        #region Declaration
        /// <summary>
        /// Column name.
        /// </summary>
        string m_name;

        /// <summary>
        /// Type(<see cref="ReportColumnTypes"/>).
        /// </summary>
        ReportColumnTypes m_type;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of the column description.
        /// </summary>
        /// <param name="name">
        /// Column name.
        /// </param>
        /// <param name="type">
        /// Column type(<see cref="ReportColumnTypes"/>).
        /// </param>
        public ReportDataColumn(string name, ReportColumnTypes type)
        {
            m_name = name;
            m_type = type;
        }

        /// <summary>
        /// Column description creation based on the ADO.NET column description.
        /// </summary>
        /// <param name="column">
        /// ADO.NET column description.
        /// </param>
        public ReportDataColumn(DataColumn column)
        {
            m_name = column.ColumnName;
            m_type = GetReportTypeFromSystemType(column.DataType);
        }

        /// <summary>
        /// Column description creation from serialized data.
        /// </summary>
        /// <param name="reader">
        /// Reader used to deserialize data.
        /// </param>
        public ReportDataColumn(System.IO.BinaryReader reader)
        {
            Deserialize(reader);
        }
        #endregion

        #region Static
        /// <summary>
        /// Converts system type into the report column type(<see cref="ReportColumnTypes"/>).
        /// </summary>
        /// <param name="type">
        /// System type.
        /// <returns>
        /// Report column type.
        /// </returns>
        /// </param>
        public static ReportColumnTypes GetReportTypeFromSystemType(Type type)
        {
            if (type == typeof(Boolean))
            {
                return ReportColumnTypes.Boolean;
            }
            if (type == typeof(Int32))
            {
                return ReportColumnTypes.Integer;
            }
            if (type == typeof(Int16))
            {
                return ReportColumnTypes.Short;
            }
            if (type == typeof(Int64))
            {
                return ReportColumnTypes.Long;
            }
            if (type == typeof(Byte))
            {
                return ReportColumnTypes.Byte;
            }
            if (type == typeof(String))
            {
                return ReportColumnTypes.String;
            }
            if (type == typeof(Double))
            {
                return ReportColumnTypes.Double;
            }
            if (type == typeof(Single))
            {
                return ReportColumnTypes.Double;
            }
            if (type == typeof(DateTime))
            {
                return ReportColumnTypes.Datetime;
            }
            if (type == typeof(TimeSpan))
            {
                return ReportColumnTypes.TimeSpan;
            }
            if (type == typeof(Guid))
            {
                return ReportColumnTypes.Guid;
            }
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                GetReportTypeFromSystemType(elementType);
                return ReportColumnTypes.Array;
            }
            throw new Exception("Report Error: Unknown data type");
        }

        /// <summary>
        /// Converts report column type(<see cref="ReportColumnTypes"/>) into the system type.
        /// </summary>
        /// <param name="type">
        /// Report column type(<see cref="ReportColumnTypes"/>).
        /// </param>
        /// <returns>
        /// System type.
        /// </returns>
        public static Type GetSystemTypeFromReportType(ReportColumnTypes type)
        {
            switch (type)
            {
                case ReportColumnTypes.Boolean:
                {
                    return typeof(Boolean);
                }
                case ReportColumnTypes.Integer:
                {
                    return typeof(Int32);
                }
                case ReportColumnTypes.Short:
                {
                    return typeof(Int16);
                }
                case ReportColumnTypes.Long:
                {
                    return typeof(Int64);
                }
                case ReportColumnTypes.Byte:
                {
                    return typeof(Byte);
                }
                case ReportColumnTypes.String:
                {
                    return typeof(String);
                }
                case ReportColumnTypes.Array:
                {
                    return typeof(System.Array);
                }
                case ReportColumnTypes.Double:
                {
                    return typeof(Double);
                }
                case ReportColumnTypes.Datetime:
                {
                    return typeof(DateTime);
                }
                case ReportColumnTypes.TimeSpan:
                {
                    return typeof(TimeSpan);
                }
                case ReportColumnTypes.Guid:
                {
                    return typeof(Guid);
                }
                default:
                {
                    throw new Exception("Report Error: Unknown data type");
                }
            }
        }

        internal static void WriteValue(BinaryWriter writer, ReportColumnTypes type, object value)
        {
            switch (type)
            {
                case ReportColumnTypes.Boolean:
                    {
                        writer.Write(Convert.ToBoolean(value));
                        break;
                    }
                case ReportColumnTypes.Integer:
                    {
                        writer.Write(Convert.ToInt32(value));
                        break;
                    }
                case ReportColumnTypes.Short:
                    {
                        writer.Write(Convert.ToInt16(value));
                        break;
                    }
                case ReportColumnTypes.Long:
                    {
                        writer.Write(Convert.ToInt64(value));
                        break;
                    }
                case ReportColumnTypes.Byte:
                    {
                        writer.Write(Convert.ToByte(value));
                        break;
                    }
                case ReportColumnTypes.String:
                    {
                        writer.Write(value.ToString());
                        break;
                    }
                case ReportColumnTypes.Array:
                    {
                        System.Array arr = (System.Array)value;
                        ReportColumnTypes arrayType = GetReportTypeFromSystemType(value.GetType().GetElementType());
                        writer.Write((byte)arrayType);
                        writer.Write(arr.Length);
                        foreach (object element in arr)
                        {
                            WriteValue(writer, arrayType, element);
                        }
                        break;
                    }
                case ReportColumnTypes.Double:
                    {
                        writer.Write(Convert.ToDouble(value));
                        break;
                    }
                case ReportColumnTypes.Datetime:
                    {
                        writer.Write(Convert.ToDateTime(value).Ticks);
                        break;
                    }
                case ReportColumnTypes.TimeSpan:
                    {
                        writer.Write(((TimeSpan)value).Ticks);
                        break;
                    }
                case ReportColumnTypes.Guid:
                    {
                        writer.Write(((Guid)value).ToByteArray());
                        break;
                    }
#if DEBUG
                default:
                {
                    break;
                }
#endif
            }
        }

        internal static object ReadValue(BinaryReader reader, ReportColumnTypes type)
        {
            switch (type)
            {
                case ReportColumnTypes.Boolean:
                    {
                        return reader.ReadBoolean();
                    }
                case ReportColumnTypes.Integer:
                    {
                        return reader.ReadInt32();
                    }
                case ReportColumnTypes.Short:
                    {
                        return reader.ReadInt16();
                    }
                case ReportColumnTypes.Long:
                    {
                        return reader.ReadInt64();
                    }
                case ReportColumnTypes.Byte:
                    {
                        return reader.ReadByte();
                    }
                case ReportColumnTypes.String:
                    {
                        return reader.ReadString();
                    }
                case ReportColumnTypes.Array:
                    {
                        ReportColumnTypes arrayType = (ReportColumnTypes)reader.ReadByte();
                        int len = reader.ReadInt32();
                        System.Array arr = System.Array.CreateInstance(GetSystemTypeFromReportType(arrayType), len);
                        for (int i = 0; i < len; i++)
                        {
                            arr.SetValue(ReadValue(reader, arrayType), i);
                        }
                        return arr;
                    }
                case ReportColumnTypes.Double:
                    {
                        return reader.ReadDouble();
                    }
                case ReportColumnTypes.Datetime:
                    {
                        return new DateTime(reader.ReadInt64());
                    }
                case ReportColumnTypes.TimeSpan:
                    {
                        return new TimeSpan(reader.ReadInt64());
                    }
                case ReportColumnTypes.Guid:
                    {
                        return new Guid(reader.ReadBytes(16));
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Column name.
        /// </summary>
        public string Name { get { return m_name; } }

        /// <summary>
        /// Type(<see cref="ReportColumnTypes"/>).
        /// </summary>
        public ReportColumnTypes Type { get { return m_type; } }
        #endregion

        #region Internal
        /// <summary>
        /// Serializes description into thr <paramref name="writer"/>.
        /// </summary>
        /// <param name="writer">
        /// Writer.
        /// </param>
        protected internal virtual void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_type);
            writer.Write(m_name);
        }

        /// <summary>
        /// Deserializes description from the <paramref name="reader"/>.
        /// </summary>
        /// <param name="reader">
        /// Reader.
        /// </param>
        protected internal virtual void Deserialize(BinaryReader reader)
        {
            m_type = (ReportColumnTypes)reader.ReadByte();
            m_name = reader.ReadString();
        }
        #endregion
    }
}
