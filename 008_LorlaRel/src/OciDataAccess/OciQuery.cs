/*
 * Runs one SQL statement through OCI and exposes its result rows by column index. The constructor
 * prepares the statement and reads its kind. FetchNextBatch executes it and, for a query,
 * describes each column and defines a native array buffer per column holding ArraySize rows.
 * SeekRow then fetches into those arrays batch by batch and steps CurrentRow through them, and
 * GetValue, GetBlobStream and GetGeometry decode the slot at CurrentRow of one column. Parameters
 * are created with AddParameter, bound with BindParameterValue and sent by Execute; doDestroy
 * releases descriptors, column and parameter objects, the shared geometry and the statement
 * handle.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Vcl;
using Borland.Vcl.Units;

using LorlaRel.NDK;
using LorlaRel.NDK.Units;

using OracleConnection = Database.Oracle.OracleConnection;
using ColumnBuffer = Native.Oci.ColumnBuffer;
using OciDataType = OciTypes.OciDataType;
using OciArrayBinding = OciBuffers.OciArrayBinding;
using HandleHolder = App.Handles.HandleHolder;
using BindPointers = OciStructs.BindPointers;
using SdoGeometryIndicator = Native.SdoGeometryIndicator;
using Math = System.Math;
using Variant = Borland.Vcl.Variant;

namespace OciDataAccess
{
   internal partial class OciQuery : TGIS_BaseObjectDisposable
   {
      /// <summary>
      /// Variant element type passed to VarArrayCreate when ReadBlobToVariant builds the byte array
      /// for a BLOB value.
      /// </summary>
      private const int VarTypeByte = 17;

      /// <summary>
      /// Supplies the environment, service and error handles that every OCI call here uses, plus
      /// Commit for Execute.
      /// </summary>
      protected internal OracleConnection Connection;
      /// <summary>
      /// Stays IntPtr.Zero when the constructor gets empty SQL; FetchNextBatch and Execute test it
      /// before executing, and doDestroy frees it.
      /// </summary>
      protected internal IntPtr StatementHandle;
      /// <summary>
      /// Copied from the connection in the constructor, so errors from every call here are reported
      /// through the connection's error handle.
      /// </summary>
      protected internal IntPtr ErrorHandle;
      /// <summary>
      /// Mode passed to OCIStmtExecute by FetchNextBatch: 8 by default, reset to 0 by the
      /// constructor for any statement kind other than 1.
      /// </summary>
      protected internal uint ExecuteMode;
      /// <summary>
      /// Statement kind read from the prepared statement; only kind 1 leads FetchNextBatch to
      /// describe and define result columns.
      /// </summary>
      protected internal ushort StatementKind;
      /// <summary>
      /// Created with false, so the list does not own its items; doDestroy frees each ColumnBuffer
      /// itself before freeing the list.
      /// </summary>
      protected internal TObjectList Columns;
      /// <summary>
      /// Non-owning list of bindings from AddParameter; Execute scans it for LOB parameters and
      /// doDestroy frees each entry.
      /// </summary>
      protected internal TObjectList Parameters;
      /// <summary>
      /// Rows per define buffer: every column allocates Length * ArraySize data bytes and one
      /// pointer-sized indicator slot per row, and SeekRow refetches when CurrentRow reaches
      /// ArraySize - 1.
      /// </summary>
      protected internal int ArraySize;
      protected internal int BatchSize;
      protected internal int RowOffset;
      /// <summary>
      /// Number of valid rows in the current fetched batch, set by SeekRow from the fetch status.
      /// </summary>
      protected internal int CachedRow;
      /// <summary>
      /// Row slot that the value readers decode; -1 after FetchNextBatch so the next SeekRow call
      /// fetches before reading.
      /// </summary>
      protected internal int CurrentRow;
      protected internal bool EndOfData;
      /// <summary>
      /// One geometry object reused by every GetGeometry call and freed in doDestroy.
      /// </summary>
      protected internal TGIS_SdoGeometry Geometry;
      /// <summary>
      /// Chooses the execute mode in Execute (32 when true, 0 when false) and whether Execute
      /// writes LOB data per row and commits afterwards.
      /// </summary>
      protected internal bool IsBuffered;

      /// <summary>
      /// Describes result columns by position, starting at 0, until DescribeColumn returns false,
      /// giving each one a unique name and a native define buffer in the same pass.
      /// </summary>
      protected internal void BuildColumns()
      {
         int suffix;
         int position = 0;

         while (true)
         {
            ColumnBuffer column = new ColumnBuffer();

            if (Connection.DescribeColumn(StatementHandle, 4u, position, column))
            {
               string name = column.Text;
               suffix = 1;
               // Name clashes are matched case-insensitively by FindColumnIndex. With a first
               // column ID, a second ID becomes ID plus the string-table separator plus 1; if that
               // also exists, suffix 2 is tried, and so on.
               while (FindColumnIndex(name) >= 0)
               {
                  name = string.Concat(column.Text, StringTable.StringLookup.GetString(581992), Convert.ToString(suffix));
                  suffix++;
               }
               // Text is only rewritten when the loop produced a different name, so unique names
               // keep their described value.
               if (Borland.Delphi.Units.System.gxs(name, column.Text) != 0)
               {
                  column.Text = name;
               }
               // The column must be in Columns before the next iteration so later duplicates see
               // its final name.
               Columns.Add(column);
               AllocateColumnBuffers(column);
            }
            else
            {
               // The buffer created for the position that failed to describe is never added, so it
               // is freed here before leaving the loop.
               object freed = column;
               GisDefs.FreeObject(ref freed);
               break;
            }
            position++;
         }
      }

      /// <summary>
      /// Creates a binding owned by this query and appends it to Parameters, which is the list
      /// Execute and FindParameterIndex scan.
      /// </summary>
      protected internal OciArrayBinding AddParameter()
      {
         OciArrayBinding binding = new OciArrayBinding(this);
         Parameters.Add(binding);
         return binding;
      }

      /// <summary>
      /// Allocates and zero-fills the row arrays for one column, prepares per-kind value storage,
      /// and registers it with OCIDefineByPos so each fetch writes ArraySize rows straight into
      /// native memory.
      /// </summary>
      protected internal unsafe void AllocateColumnBuffers(ColumnBuffer column)
      {
         ushort size;
         int row;
         // Despite the method's name, GetColumnSize yields the external type code handed to
         // OCIDefineByPos, not a byte size.
         ushort sqlType = (ushort)GetColumnSize(column.ValueKind, column.ParameterKind);

         column.DataPointer = Marshal.AllocHGlobal(column.Length * ArraySize);
         // Indicator storage uses a pointer-sized slot per row; readers take an Int16 from the
         // start of each slot, where -1 marks a NULL.
         column.ValuePointer = Marshal.AllocHGlobal(sizeof(IntPtr) * ArraySize);

         GisDbOci.FillNativeMemory(column.DataPointer, column.Length * ArraySize, 0);
         GisDbOci.FillNativeMemory(column.ValuePointer, sizeof(IntPtr) * ArraySize, 0);

         IntPtr define;
         IntPtr lengths = IntPtr.Zero;
         IntPtr valuePointer;
         IntPtr indicators = column.ValuePointer;

         size = column.Length;
         IntPtr descriptor;
         OciDataType dataType = column.ValueKind;

         // Object, Varray and NestedTable (and any kinds between them in the enum) get no value
         // buffer here because OCIDefineObject below supplies the storage.
         if (dataType >= OciDataType.Object && dataType <= OciDataType.NestedTable)
         {
            valuePointer = IntPtr.Zero;
         }
         else if (dataType == OciDataType.Raw || dataType == OciDataType.VarRaw)
         {
            // Raw data starts 2 bytes into the buffer, and a separate 2-byte-per-row array is
            // passed as the length array; for VarRaw the define size grows by those 2 bytes, e.g.
            // Width 100 gives 102.
            valuePointer = (IntPtr)((int)column.DataPointer + 2);
            column.NamePointer = Marshal.AllocHGlobal(2 * ArraySize);
            lengths = column.NamePointer;
            if (column.ValueKind == OciDataType.VarRaw)
            {
               size = (ushort)(column.Width + 2);
            }
         }
         else if (dataType == OciDataType.Blob || dataType == OciDataType.Clob)
         {
            // Each row needs its own LOB locator, allocated now and written into the data buffer
            // at pointer-sized steps so that the fetch fills the locators and doDestroy can free
            // them.
            for (row = 0; row < ArraySize; row++)
            {
               descriptor = IntPtr.Zero;
               GisDbOci.ThrowOciError(GisDbOci.OCIDescriptorAlloc(Connection.envHandle, ref descriptor, 50u, 0, IntPtr.Zero), ErrorHandle);
               Marshal.WriteIntPtr((IntPtr)((int)column.DataPointer + row * sizeof(IntPtr)), descriptor);
            }
            valuePointer = column.DataPointer;
         }
         else if (dataType == OciDataType.BFile || dataType == OciDataType.CFile)
         {
            // Same per-row locator allocation as for Blob and Clob, but with descriptor kind 56,
            // which doDestroy also uses to free these.
            for (row = 0; row < ArraySize; row++)
            {
               descriptor = IntPtr.Zero;
               GisDbOci.ThrowOciError(GisDbOci.OCIDescriptorAlloc(Connection.envHandle, ref descriptor, 56u, 0, IntPtr.Zero), ErrorHandle);
               Marshal.WriteIntPtr((IntPtr)((int)column.DataPointer + row * sizeof(IntPtr)), descriptor);
            }
            valuePointer = column.DataPointer;
         }
         else if (dataType == OciDataType.Opaque)
         {
            // Opaque columns pass neither a value nor an indicator buffer to OCIDefineByPos;
            // OCIDefineObject below receives the indicator argument, which is now zero.
            valuePointer = IntPtr.Zero;
            indicators = IntPtr.Zero;
         }
         else
         {
            valuePointer = column.DataPointer;
         }

         define = IntPtr.Zero;
         GisDbOci.ThrowOciError(GisDbOci.OCIDefineByPos(StatementHandle, ref define, ErrorHandle, (uint)column.Index, valuePointer, size, sqlType, indicators, lengths, IntPtr.Zero, 0u), ErrorHandle);

         OciDataType definedType = column.ValueKind;

         // Object-like kinds need the column's type handle so OCI can build instances into
         // DataPointer; Ref is defined without a type handle or indicators.
         if (definedType == OciDataType.Object || definedType == OciDataType.Varray || definedType == OciDataType.NestedTable || definedType == OciDataType.Opaque)
         {
            GisDbOci.ThrowOciError(GisDbOci.OCIDefineObject(define, ErrorHandle, column.Handle, column.DataPointer, IntPtr.Zero, indicators, IntPtr.Zero), ErrorHandle);
         }
         else if (definedType == OciDataType.Ref)
         {
            GisDbOci.ThrowOciError(GisDbOci.OCIDefineObject(define, ErrorHandle, IntPtr.Zero, column.DataPointer, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero), ErrorHandle);
         }

         // Sets the per-row strides for array fetches: size bytes between values and one pointer
         // between indicator slots, matching the allocations above.
         GisDbOci.ThrowOciError(GisDbOci.OCIDefineArrayOfStruct(define, ErrorHandle, size, (uint)sizeof(IntPtr), 0u, 0u), ErrorHandle);
         // The define handle is kept on the column in ScratchPointer.
         column.ScratchPointer = define;
      }

      /// <summary>
      /// Maps a column or parameter kind to the numeric OCI type code used in define and bind
      /// calls; subType only matters for Float and Long/LongVarChar. For example Float with
      /// BinaryDouble gives 22 and plain Float gives 4; Long with a String subtype gives 5,
      /// otherwise 8. Kinds not listed return 0.
      /// </summary>
      protected internal int GetColumnSize(OciDataType dataType, OciDataType subType)
      {
         int sqlType;

         switch (dataType)
         {
            case OciDataType.String:
            case OciDataType.WideString:
               sqlType = 5;
               break;
            case OciDataType.SmallInt:
            case OciDataType.Integer:
               sqlType = 3;
               break;
            case OciDataType.Float:
               if (subType == OciDataType.BinaryDouble || subType == OciDataType.BinaryFloat)
                  sqlType = 22;
               else
                  sqlType = 4;
               break;
            case OciDataType.DateTime:
               sqlType = 12;
               break;
            case OciDataType.CharZ:
            case OciDataType.NCharZ:
               sqlType = 97;
               break;
            case OciDataType.Long:
            case OciDataType.LongVarChar:
               if (subType == OciDataType.String || subType == OciDataType.WideString || subType == OciDataType.NString || subType == OciDataType.NFixedChar)
                  sqlType = 5;
               else
                  sqlType = 8;
               break;
            case OciDataType.Raw:
               sqlType = 23;
               break;
            case OciDataType.LongRaw:
               sqlType = 24;
               break;
            case OciDataType.Blob:
               sqlType = 113;
               break;
            case OciDataType.Clob:
            case OciDataType.NClob:
               sqlType = 112;
               break;
            case OciDataType.BFile:
               sqlType = 114;
               break;
            case OciDataType.CFile:
               sqlType = 115;
               break;
            case OciDataType.RowId:
               sqlType = 104;
               break;
            case OciDataType.Cursor:
               sqlType = 116;
               break;
            case OciDataType.Object:
            case OciDataType.Opaque:
               sqlType = 108;
               break;
            case OciDataType.Ref:
               sqlType = 110;
               break;
            case OciDataType.Varray:
            case OciDataType.NestedTable:
               sqlType = 108;
               break;
            case OciDataType.Boolean:
               sqlType = 3;
               break;
            case OciDataType.Label:
               sqlType = 106;
               break;
            case OciDataType.Timestamp:
            case OciDataType.TimestampTz:
            case OciDataType.TimestampLtz:
            case OciDataType.IntervalYearToMonth:
            case OciDataType.IntervalDayToSecond:
               // The outer case groups the five timestamp and interval kinds; the inner switch
               // picks each one's code, and 0 is never left in place for them.
               sqlType = 0;
               switch (dataType)
               {
                  case OciDataType.Timestamp:
                     sqlType = 187;
                     break;
                  case OciDataType.TimestampTz:
                     sqlType = 188;
                     break;
                  case OciDataType.TimestampLtz:
                     sqlType = 232;
                     break;
                  case OciDataType.IntervalYearToMonth:
                     sqlType = 189;
                     break;
                  case OciDataType.IntervalDayToSecond:
                     sqlType = 190;
                     break;
               }
               break;
            case OciDataType.VarChar:
               sqlType = 1;
               break;
            case OciDataType.Char:
            case OciDataType.FixedChar:
               sqlType = 5;
               break;
            case OciDataType.VarRaw:
               sqlType = 23;
               break;
            case OciDataType.LargeInt:
            case OciDataType.Decimal:
            case OciDataType.Numeric:
            case OciDataType.Number:
               sqlType = 6;
               break;
            default:
               sqlType = 0;
               break;
         }

         return sqlType;
      }

      [return: Variant]
      protected internal unsafe object ReadColumnValue(ColumnBuffer column)
      {
         HandleHolder value = default(HandleHolder);

         object result = Variants.Unassigned();

         if (GisDefs.AssignedPtr(column.DataPointer) && GisDefs.AssignedPtr(column.ValuePointer))
         {
            value.Handle = (IntPtr)((int)column.DataPointer + CurrentRow * column.Length);
            IntPtr indicator = (IntPtr)((int)column.ValuePointer + CurrentRow * sizeof(IntPtr));

            if (GisDefs.AssignedPtr(indicator) && Marshal.ReadInt16(indicator) == -1)
            {
               result = Variants.Null();
            }
            else
            {
               switch (column.ValueKind)
               {
                  case OciDataType.String:
                  case OciDataType.Char:
                     result = VariantHelper.op_Implicit(GisDbOci.ReadFixedAnsiString(value.Handle, column.Width));
                     break;
                  case OciDataType.Byte:
                     result = VariantHelper.op_Implicit(Marshal.ReadByte(value.Handle));
                     break;
                  case OciDataType.SmallInt:
                     result = VariantHelper.op_Implicit(Marshal.ReadInt16(value.Handle));
                     break;
                  case OciDataType.Integer:
                     result = VariantHelper.op_Implicit(Marshal.ReadInt32(value.Handle));
                     break;
                  case OciDataType.Float:
                     // The 8 bytes are read as an Int64 and reinterpreted bit for bit as a double,
                     // since Float columns are defined with a binary floating type.
                     result = VariantHelper.op_Implicit(BitConverter.Int64BitsToDouble(Marshal.ReadInt64(value.Handle)));
                     break;
                  case OciDataType.Date:
                  case OciDataType.DateTime:
                     result = VariantHelper.op_Implicit(ReadDateTime(ref value));
                     break;
                  case OciDataType.LargeInt:
                     result = VariantHelper.op_Implicit(ReadNumberAsInt64(ref value, this));
                     break;
                  case OciDataType.Long:
                     // Long columns yield text only when their ParameterKind is String; any other
                     // Long comes back as Null.
                     if (column.ParameterKind == OciDataType.String)
                     {
                        result = VariantHelper.op_Implicit(GisDbOci.ReadFixedAnsiString(value.Handle, column.Width));
                     }
                     else
                     {
                        result = Variants.Null();
                     }
                     break;
                  case OciDataType.Blob:
                     // Leaves result Unassigned when the locator is uninitialised or the LOB is
                     // empty, since ReadBlobToVariant only assigns when there is data.
                     ReadBlobToVariant(this, ref value, ref result);
                     break;
                  case OciDataType.Clob:
                     result = VariantHelper.op_Implicit(ReadClobString(this, ref value));
                     break;
                  default:
                     result = Variants.Null();
                     break;
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Binds one parameter by name the first time it is seen (when IsBound is false): maps its
      /// GIS type to an OCI kind, lets the binding allocate its arrays, then binds data and
      /// indicators as arrays with ElementSize strides so Execute can send many rows at once.
      /// </summary>
      protected internal void BindParameterValue(OciArrayBinding binding)
      {
         ushort size;
         int status;
         IntPtr bind;
         IntPtr name;
         int nameLength = 0;

         if (!binding.IsBound)
         {
            // GIS types without a case here leave binding.DataType as it already was.
            switch (binding.GisDataType)
            {
               case TGIS_DataType.gisDataTypeUnknown:
                  binding.DataType = OciDataType.Unknown;
                  break;
               case TGIS_DataType.gisDataTypeString:
                  binding.DataType = OciDataType.String;
                  break;
               case TGIS_DataType.gisDataTypeBoolean:
                  binding.DataType = OciDataType.Boolean;
                  break;
               case TGIS_DataType.gisDataTypeSmallInt:
                  binding.DataType = OciDataType.SmallInt;
                  break;
               case TGIS_DataType.gisDataTypeInteger:
                  binding.DataType = OciDataType.Integer;
                  break;
               case TGIS_DataType.gisDataTypeLargeInt:
                  binding.DataType = OciDataType.LargeInt;
                  break;
               case TGIS_DataType.gisDataTypeFloat:
                  binding.DataType = OciDataType.Float;
                  break;
               case TGIS_DataType.gisDataTypeDateTime:
                  binding.DataType = OciDataType.DateTime;
                  break;
               case TGIS_DataType.gisDataTypeMemo:
                  binding.DataType = OciDataType.Clob;
                  break;
               case TGIS_DataType.gisDataTypeBlob:
                  binding.DataType = OciDataType.Blob;
                  break;
               case TGIS_DataType.gisDataTypeObject:
                  binding.DataType = OciDataType.Object;
                  break;
            }
            binding.AllocateBuffers();
            size = (ushort)GetColumnSize(binding.DataType, binding.NativeDataType);
            bind = IntPtr.Zero;
            // The name is copied to native memory only for the bind call; the finally block frees
            // it even when OCIBindByName fails.
            name = GisDbOci.AllocNativeString(binding.ColumnName, ref nameLength);
            try
            {
               status = GisDbOci.OCIBindByName(StatementHandle, ref bind, ErrorHandle, name, nameLength, binding.DataBuffer, binding.ElementSize, size, binding.IndicatorBuffer, IntPtr.Zero, IntPtr.Zero, 0u, IntPtr.Zero, 0u);
               GisDbOci.ThrowOciError(status, ErrorHandle);
            }
            finally
            {
               GisDbOci.FreeNativeBuffer(name);
            }
            // Object parameters need an extra bind step with the connection's firstCursor value so
            // OCI can marshal the object in DataBuffer.
            if (binding.DataType == OciDataType.Object)
            {
               GisDbOci.ThrowOciError(GisDbOci.OCIBindObject(bind, ErrorHandle, Connection.firstCursor, binding.DataBuffer, IntPtr.Zero, binding.IndicatorBuffer, IntPtr.Zero), ErrorHandle);
            }

            GisDbOci.ThrowOciError(GisDbOci.OCIBindArrayOfStruct(bind, ErrorHandle, (uint)binding.ElementSize, (uint)binding.IndicatorSize, (uint)binding.ElementSize, 0u), ErrorHandle);
         }
      }

      /// <summary>
      /// Releases everything the query holds. LOB and file descriptors are freed first, because
      /// their pointers live in each column's data buffer and are read before the ColumnBuffer
      /// objects are freed.
      /// </summary>
      protected internal override unsafe void doDestroy()
      {
         ColumnBuffer column;
         int index;
         int row;
         IntPtr slot;
         object list;
         object geometry;

         if (Columns != null)
         {
            for (index = 0; index <= Columns.Count - 1; index++)
            {
               column = (ColumnBuffer)Columns[index];
               OciDataType dataType = column.ValueKind;

               // Only kinds in the enum range Blob..CFile hold descriptors; within that range only
               // Blob/Clob (kind 50) and BFile/CFile (kind 56) are actually freed below.
               if (dataType < OciDataType.Blob || dataType > OciDataType.CFile)
               {
                  continue;
               }

               for (row = 0; row <= ArraySize - 1; row++)
               {
                  slot = (IntPtr)((int)column.DataPointer + row * sizeof(IntPtr));
                  OciDataType slotType = column.ValueKind;
                  if (slotType == OciDataType.Blob || slotType == OciDataType.Clob)
                  {
                     GisDbOci.OCIDescriptorFree(Marshal.ReadIntPtr(slot), 50u);
                  }
                  else if (slotType == OciDataType.BFile || slotType == OciDataType.CFile)
                  {
                     GisDbOci.OCIDescriptorFree(Marshal.ReadIntPtr(slot), 56u);
                  }
               }
            }

            // Columns and Parameters do not own their items, so each entry is freed here before
            // the list itself.
            for (index = 0; index <= Columns.Count - 1; index++)
            {
               GisDefs.FreeObjectNotNil(Columns[index]);
            }
            list = Columns;
            GisDefs.FreeObject(ref list);
            // FreeObject works through a reference, so the cleared value is copied back to make
            // Columns null after destruction; Parameters and Geometry follow the same pattern.
            Columns = list as TObjectList;
         }

         if (Parameters != null)
         {
            for (index = 0; index <= Parameters.Count - 1; index++)
            {
               GisDefs.FreeObjectNotNil(Parameters[index]);
            }
            list = Parameters;
            GisDefs.FreeObject(ref list);
            Parameters = list as TObjectList;
         }

         geometry = Geometry;
         GisDefs.FreeObject(ref geometry);
         Geometry = geometry as TGIS_SdoGeometry;

         if (StatementHandle != IntPtr.Zero)
         {
            GisDbOci.OCIHandleFree(StatementHandle, 4u);
            StatementHandle = IntPtr.Zero;
         }

         base.doDestroy();
      }

      /// <summary>
      /// Prepares sql on a new statement handle and records its kind; empty sql skips all OCI work
      /// and sets EndOfData, leaving StatementHandle zero so later execute calls do nothing.
      /// Defaults: 200-row arrays, batch size 100, buffered mode, and an empty reusable geometry.
      /// </summary>
      public OciQuery(OracleConnection connection, string sql)
      {
         Connection = connection;
         ExecuteMode = 8u;
         ErrorHandle = Connection.errorHandle;

         int statementType;
         IntPtr sqlText;
         int sqlLength = 0;

         if (!GisDefs.IsStringEmpty(sql))
         {
            GisDbOci.ThrowOciError(GisDbOci.OCIHandleAlloc(Connection.envHandle, ref StatementHandle, 4u, 0, IntPtr.Zero), ErrorHandle);
            sqlText = GisDbOci.AllocNativeString(sql, ref sqlLength);
            try
            {
               // The native copy of the SQL is only needed for the prepare call and is freed in
               // finally whether or not it succeeds.
               GisDbOci.ThrowOciError(GisDbOci.OCIStmtPrepare(StatementHandle, ErrorHandle, sqlText, (uint)sqlLength, 1u, 0u), ErrorHandle);
            }
            finally
            {
               GisDbOci.FreeNativeBuffer(sqlText);
            }
            statementType = 0;
            GisDbOci.ThrowOciError(GisDbOci.OCIAttrGet(StatementHandle, 4u, ref statementType, IntPtr.Zero, 24u, ErrorHandle), ErrorHandle);
            StatementKind = (ushort)statementType;
            // Any kind other than 1 executes with mode 0 instead of the default 8.
            if (StatementKind != 1)
            {
               ExecuteMode = 0u;
            }
         }
         else
         {
            EndOfData = true;
         }

         Columns = new TObjectList(false);
         Parameters = new TObjectList(false);
         ArraySize = 200;
         BatchSize = 100;
         RowOffset = 0;
         IsBuffered = true;
         Geometry = new TGIS_SdoGeometry();
      }

      /// <summary>
      /// Executes the statement for the given iteration count and, when it succeeds for a kind-1
      /// statement, describes and defines the result columns. CurrentRow is set to -1 so the first
      /// SeekRow fetches. Returns the OCI status, or 0 with EndOfData set when there is no
      /// statement handle.
      /// </summary>
      public int FetchNextBatch(int iterations)
      {
         CurrentRow = -1;
         CachedRow = 0;
         EndOfData = false;
         int result;

         if (GisDefs.AssignedPtr(StatementHandle))
         {
            result = GisDbOci.OCIStmtExecute(Connection.serviceHandle, StatementHandle, ErrorHandle, (uint)iterations, 0u, IntPtr.Zero, IntPtr.Zero, ExecuteMode);
         }
         else
         {
            EndOfData = true;
            return 0;
         }

         if (result == 0 && StatementKind == 1)
         {
            BuildColumns();
         }
         else
         {
            // A failed execute or a non-query statement leaves nothing to fetch, so EndOfData is
            // set and no columns are built.
            EndOfData = true;
         }

         return result;
      }

      /// <summary>
      /// Executes bound parameters for rows iterations. In unbuffered mode, after a successful run
      /// it writes LOB data for every Blob or Clob parameter row by row and then commits the
      /// connection. Returns the OCI status, which stays 0 when there is no statement handle.
      /// </summary>
      public int Execute(int rows)
      {
         OciArrayBinding binding;
         int row;
         int index;
         int result = 0;
         int mode;

         if (IsBuffered)
         {
            mode = 32;
         }
         else
         {
            mode = 0;
         }

         if (GisDefs.AssignedPtr(StatementHandle))
         {
            result = GisDbOci.OCIStmtExecute(Connection.serviceHandle, StatementHandle, ErrorHandle, (uint)rows, 0u, IntPtr.Zero, IntPtr.Zero, (uint)mode);
         }

         if (result == 0 && rows > 0 && !IsBuffered)
         {
            for (row = 0; row <= rows - 1; row++)
            {
               for (index = 0; index <= Parameters.Count - 1; index++)
               {
                  binding = Parameters[index] as OciArrayBinding;
                  OciDataType dataType = binding.DataType;

                  if (dataType != OciDataType.Blob && dataType != OciDataType.Clob)
                  {
                     continue;
                  }
                  binding.WriteLobData(row);
               }
            }
            Connection.Commit();
         }
         return result;
      }

      /// <summary>
      /// Moves to the next result row, fetching a new batch of rows when the cursor is fresh
      /// (CurrentRow &lt; 0) or on the last array slot, otherwise just advancing CurrentRow.
      /// Returns the fetch status, or 0 when no fetch happened.
      /// </summary>
      public int SeekRow(int rows, ushort orientation)
      {
         int rowsFetched = 0;
         int result = 0;

         if (!EndOfData && (CurrentRow < 0 || CurrentRow == ArraySize - 1))
         {
            result = GisDbOci.OCIStmtFetch2(StatementHandle, Connection.errorHandle, (uint)rows, orientation, 0, 0u);
            if (result == 100 || result == 0)
            {
               // Status 100 means fewer rows came back than asked for, so the real count is read
               // from the statement; status 0 means a full batch of rows.
               if (result == 100)
               {
                  GisDbOci.ThrowOciError(GisDbOci.OCIAttrGet(StatementHandle, 4u, ref rowsFetched, IntPtr.Zero, 197u, ErrorHandle), ErrorHandle);
                  CachedRow = rowsFetched;
               }
               else
               {
                  CachedRow = rows;
               }
            }
            else
            {
               // Any other status ends iteration and is raised through ThrowOciError.
               EndOfData = true;
               GisDbOci.ThrowOciError(result, ErrorHandle);
            }
            CurrentRow = 0;
         }
         else
         {
            CurrentRow = CurrentRow + 1;
         }

         // EndOfData is set once the cursor passes the last row of a short batch. With rows 200
         // and 37 fetched, CurrentRow 0..36 are readable and reaching 37 ends the data; a fetch
         // returning 0 rows ends it at once, and a full batch never ends it here.
         EndOfData = CurrentRow == CachedRow && CachedRow != rows;

         return result;
      }

      /// <summary>
      /// Decodes an SDO geometry object at the current row of a column whose ParameterKind is
      /// SpatialGeometry into the shared Geometry. Returns null for a bad index, another column
      /// kind or a NULL object. Every call returns the same instance, so a caller must copy it
      /// before the next call if it needs to keep the values.
      /// </summary>
      public unsafe object GetGeometry(int index)
      {
         BindPointers pointers = default(BindPointers);
         int elemInfoCount = 0;
         int coordCount = 0;
         int exists = 0;
         IntPtr element = IntPtr.Zero;
         double number = 0;

         pointers.Initialize();

         int item;
         ColumnBuffer column;
         object result = null;

         if (index >= 0 && index < Columns.Count)
         {
            column = Columns[index] as ColumnBuffer;
         }
         else
         {
            return result;
         }

         if (GisDefs.AssignedPtr(column.DataPointer) && GisDefs.AssignedPtr(column.ValuePointer) && column.ParameterKind == OciDataType.SpatialGeometry)
         {
            IntPtr data = (IntPtr)((int)column.DataPointer + CurrentRow * column.Length);
            IntPtr indicator = (IntPtr)((int)column.ValuePointer + CurrentRow * sizeof(IntPtr));

            if (!GisDefs.AssignedPtr(indicator) || Marshal.ReadInt16(indicator) != -1)
            {
               // The row slot holds a pointer to the fetched object image, and the indicator slot
               // a pointer to its indicator structure; both are marshalled into managed copies.
               pointers = (BindPointers)Marshal.PtrToStructure(Marshal.ReadIntPtr(data), typeof(BindPointers));
               pointers.EnsureArrays();
               SdoGeometryIndicator indicators = (SdoGeometryIndicator)Marshal.PtrToStructure(Marshal.ReadIntPtr(indicator), typeof(SdoGeometryIndicator));

               // Major -1 marks the whole object as NULL, so result stays null and Geometry keeps
               // the previous values.
               if (indicators.Major != -1)
               {
                  long gtype = 0L;
                  long srid = -1L;

                  // GType defaults to 0 and Srid to -1 when their indicators (Minor and Build) are
                  // not 0, so a missing SRID reads as -1.
                  if (indicators.Minor == 0)
                  {
                     GisDbOci.ThrowOciError(GisDbOci.OCINumberToInt(ErrorHandle, GisDbOci.GetPinnedElementAddress(pointers.GType.Bytes, 0), 8u, 2u, ref gtype), ErrorHandle);
                  }
                  Geometry.GType = (int)gtype;

                  if (indicators.Build == 0)
                  {
                     GisDbOci.ThrowOciError(GisDbOci.OCINumberToInt(ErrorHandle, GisDbOci.GetPinnedElementAddress(pointers.Srid.Bytes, 0), 8u, 2u, ref srid), ErrorHandle);
                  }
                  Geometry.Srid = (int)srid;

                  // The point part is read only when its Atomic, X and Y indicators are all 0; Z
                  // falls back to 0 when its indicator is set, and M is always 0.
                  if (indicators.Details.Atomic == 0 && indicators.Details.X == 0 && indicators.Details.Y == 0)
                  {
                     number = 0;
                     if (indicators.Details.X == 0)
                     {
                        GisDbOci.OCINumberToReal(ErrorHandle, GisDbOci.GetPinnedElementAddress(pointers.Point.X.Bytes, 0), 8u, ref number);
                     }
                     Geometry.Point.X = number;

                     number = 0;
                     if (indicators.Details.Y == 0)
                     {
                        GisDbOci.OCINumberToReal(ErrorHandle, GisDbOci.GetPinnedElementAddress(pointers.Point.Y.Bytes, 0), 8u, ref number);
                     }
                     Geometry.Point.Y = number;

                     if (indicators.Details.Z == 0)
                     {
                        GisDbOci.OCINumberToReal(ErrorHandle, GisDbOci.GetPinnedElementAddress(pointers.Point.Z.Bytes, 0), 8u, ref number);
                        Geometry.Point.Z = number;
                     }
                     else
                     {
                        Geometry.Point.Z = 0;
                     }

                     Geometry.Point.M = 0;
                     Geometry.HasPoint = true;
                  }
                  else
                  {
                     Geometry.HasPoint = false;
                     Geometry.Point = GisDefs.GisPoint3D(0, 0, 0, 0);
                  }

                  IntPtr elementIndicator;

                  // ElemInfo is refilled only when the Flags indicator is 0; otherwise the array
                  // and ElemInfoLen keep the previous row's contents.
                  if (indicators.Flags == 0)
                  {
                     GisDbOci.ThrowOciError(GisDbOci.OCICollSize(Connection.envHandle, ErrorHandle, pointers.ElemInfo, ref elemInfoCount), ErrorHandle);
                     Geometry.ElemInfoLen = elemInfoCount;

                     // Resizing copies the old prefix and then overwrites all elemInfoCount
                     // entries, e.g. a 7-element array shrinks to 3 and all 3 entries are
                     // replaced.
                     int[] elemInfo = new int[Math.Max(elemInfoCount, 0)];
                     if (Geometry.ElemInfo != null)
                     {
                        Array.Copy(Geometry.ElemInfo, elemInfo, Math.Min(Geometry.ElemInfo.Length, elemInfo.Length));
                     }
                     Geometry.ElemInfo = elemInfo;

                     long elemValue = 0L;
                     for (item = 0; item < elemInfoCount; item++)
                     {
                        elementIndicator = IntPtr.Zero;
                        GisDbOci.OCICollGetElem(Connection.envHandle, ErrorHandle, pointers.ElemInfo, item, ref exists, ref element, ref elementIndicator);
                        GisDbOci.OCINumberToInt(ErrorHandle, element, 4u, 0u, ref elemValue);
                        Geometry.ElemInfo[item] = (int)elemValue;
                     }
                  }

                  // Ordinates follow the same rule under the Reserved indicator: resized to
                  // coordCount and filled by converting each collection element to a double.
                  if (indicators.Reserved == 0)
                  {
                     GisDbOci.ThrowOciError(GisDbOci.OCICollSize(Connection.envHandle, ErrorHandle, pointers.Ordinates, ref coordCount), ErrorHandle);
                     Geometry.CoordsLen = coordCount;

                     double[] coords = new double[Math.Max(coordCount, 0)];
                     if (Geometry.Coords != null)
                     {
                        Array.Copy(Geometry.Coords, coords, Math.Min(Geometry.Coords.Length, coords.Length));
                     }
                     Geometry.Coords = coords;

                     for (item = 0; item < coordCount; item++)
                     {
                        elementIndicator = IntPtr.Zero;
                        GisDbOci.OCICollGetElem(Connection.envHandle, ErrorHandle, pointers.Ordinates, item, ref exists, ref element, ref elementIndicator);
                        GisDbOci.OCINumberToReal(ErrorHandle, element, 8u, ref number);
                        Geometry.Coords[item] = number;
                     }
                  }

                  result = Geometry;
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Reads the whole BLOB at the current row of a Blob column into a new memory stream
      /// positioned at 0. A new stream is returned on every path; it stays empty for a bad index, a
      /// non-Blob column, a NULL value, an uninitialised locator or a zero length.
      /// </summary>
      public unsafe TStream GetBlobStream(int index)
      {
         int status = 0;
         uint length = 0;
         byte[] bytes;
         ColumnBuffer column;

         TStream stream = new TMemoryStream();

         if (index >= 0 && index < Columns.Count)
         {
            column = Columns[index] as ColumnBuffer;
         }
         else
         {
            return stream;
         }

         if (GisDefs.AssignedPtr(column.DataPointer) && GisDefs.AssignedPtr(column.ValuePointer) && column.ValueKind == OciDataType.Blob)
         {
            IntPtr data = (IntPtr)((int)column.DataPointer + CurrentRow * column.Length);
            IntPtr indicator = (IntPtr)((int)column.ValuePointer + CurrentRow * sizeof(IntPtr));

            if (!GisDefs.AssignedPtr(indicator) || Marshal.ReadInt16(indicator) != -1)
            {
               uint amount;
               IntPtr locator = Marshal.ReadIntPtr(data);

               GisDbOci.ThrowOciError(GisDbOci.OCILobLocatorIsInit(Connection.envHandle, ErrorHandle, locator, ref status), ErrorHandle);

               if (status != 0)
               {
                  GisDbOci.ThrowOciError(GisDbOci.OCILobGetLength(Connection.serviceHandle, ErrorHandle, locator, ref length), ErrorHandle);
                  if (length > 0)
                  {
                     amount = 0;
                     // The LOB is read into one unmanaged buffer of its full length, copied to a
                     // managed array and written to the stream; the buffer is freed in finally
                     // even if the copy throws.
                     IntPtr buffer = Marshal.AllocHGlobal((int)length);
                     try
                     {
                        status = GisDbOci.OCILobRead(Connection.serviceHandle, ErrorHandle, locator, ref amount, 1u, buffer, length, IntPtr.Zero, IntPtr.Zero, 0, 0);
                        bytes = new byte[(int)length];
                        Marshal.Copy(buffer, bytes, 0, (int)length);
                        stream.WriteBuffer(bytes, (int)length);
                        stream.Position = 0;
                     }
                     finally
                     {
                        Marshal.FreeHGlobal(buffer);
                     }
                  }
               }
            }
         }

         return stream;
      }

      [return: Variant]
      public object GetValue(int index)
      {
         object result;

         if (index >= 0 && index < Columns.Count)
         {
            result = ReadColumnValue(Columns[index] as ColumnBuffer);
         }
         else
         {
            result = Variants.Unassigned();
         }

         return result;
      }

      /// <summary>
      /// Linear, case-insensitive search by column Text; returns the first match, or -1 when there
      /// is none, including when the list is empty.
      /// </summary>
      public int FindColumnIndex(string name)
      {
         int result = -1;

         for (int index = 0; index <= Columns.Count - 1; index++)
         {
            if (SysUtils.CompareText((Columns[index] as ColumnBuffer).Text, name) == 0)
            {
               result = index;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Same case-insensitive first-match search over Parameters by ColumnName, returning -1 when
      /// nothing matches.
      /// </summary>
      public int FindParameterIndex(string name)
      {
         int result = -1;

         for (int index = 0; index <= Parameters.Count - 1; index++)
         {
            if (SysUtils.CompareText((Parameters[index] as OciArrayBinding).ColumnName, name) == 0)
            {
               result = index;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Converts the number stored at the row slot into an 8-byte integer, raising any OCI error
      /// through the query's error handle.
      /// </summary>
      private static long ReadNumberAsInt64(ref HandleHolder value, OciQuery query)
      {
         long result = 0L;

         GisDbOci.ThrowOciError(GisDbOci.OCINumberToInt(query.ErrorHandle, value.Handle, 8u, 2u, ref result), query.ErrorHandle);

         return result;
      }

      /// <summary>
      /// Fills buffer with a byte variant array holding the full BLOB, e.g. length 5 gives bounds
      /// 0..4. Leaves buffer untouched when the locator is uninitialised or the length is 0.
      /// </summary>
      private static void ReadBlobToVariant(OciQuery query, ref HandleHolder value, [Variant] ref object buffer)
      {
         int status = 0;
         uint length = 0;
         uint amount;
         IntPtr locator = Marshal.ReadIntPtr(value.Handle);

         GisDbOci.ThrowOciError(GisDbOci.OCILobLocatorIsInit(query.Connection.envHandle, query.ErrorHandle, locator, ref status), query.ErrorHandle);
         if (status != 0)
         {
            GisDbOci.ThrowOciError(GisDbOci.OCILobGetLength(query.Connection.serviceHandle, query.ErrorHandle, locator, ref length), query.ErrorHandle);
            if (length > 0)
            {
               IntPtr data;
               int[] bounds = new int[2];
               bounds[0] = 0;
               bounds[1] = (int)(length - 1);
               buffer = Variants.VarArrayCreate(bounds, VarTypeByte);

               amount = 0;
               data = Marshal.AllocHGlobal((int)length);
               try
               {
                  status = GisDbOci.OCILobRead(query.Connection.serviceHandle, query.ErrorHandle, locator, ref amount, 1u, data, length, IntPtr.Zero, IntPtr.Zero, 0, 0);
                  GisDefs.VarFromPtr(buffer, data, (int)length);
               }
               finally
               {
                  Marshal.FreeHGlobal(data);
               }
            }
         }
      }

      /// <summary>
      /// Reads a whole CLOB into a string, returning "" when the locator is uninitialised or the
      /// LOB is empty. The string is built from the amount reported back by OCILobRead, not from
      /// the length queried first.
      /// </summary>
      private static string ReadClobString(OciQuery query, ref HandleHolder value)
      {
         string result = "";
         int status = 0;
         uint length = 0;
         IntPtr data;
         uint amount;
         IntPtr locator = Marshal.ReadIntPtr(value.Handle);

         GisDbOci.ThrowOciError(GisDbOci.OCILobLocatorIsInit(query.Connection.envHandle, query.ErrorHandle, locator, ref status), query.ErrorHandle);
         if (status != 0)
         {
            GisDbOci.ThrowOciError(GisDbOci.OCILobGetLength(query.Connection.serviceHandle, query.ErrorHandle, locator, ref length), query.ErrorHandle);
            if (length > 0)
            {
               amount = 0;
               data = Marshal.AllocHGlobal((int)length);
               try
               {
                  status = GisDbOci.OCILobRead(query.Connection.serviceHandle, query.ErrorHandle, locator, ref amount, 1u, data, length, IntPtr.Zero, IntPtr.Zero, 0, 0);
                  result = GisDbOci.ReadFixedAnsiString(data, (int)amount);
               }
               finally
               {
                  Marshal.FreeHGlobal(data);
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Class-info descriptor for OciQuery used by the base-object type system; Instance is the
      /// shared descriptor and CreateInstance builds a query exactly as the constructor does.
      /// </summary>
      [CLSCompliant(false)]
      [ComVisible(false)]
      public class OciQueryFactory : TGIS_BaseObjectDisposable.BaseClassInfo
      {
         public static OciQueryFactory Instance = new OciQueryFactory();

         public OciQueryFactory()
         {
            // Links this descriptor to the OciQuery runtime type and to the base class's
            // descriptor as its parent.
            this.FInstanceTypeHandle = typeof(OciQuery).TypeHandle;
            this.FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
         }

         public virtual object CreateInstance(OracleConnection connection, string sql)
         {
            object query = new OciQuery(connection, sql);
            return query;
         }
      }
   }
}
