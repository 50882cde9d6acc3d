/*
 * Manages the unmanaged memory that binds one column to an array of rows for OCI calls, one
 * fixed-size data slot and one indicator per row. A binding is built with its owning query, has
 * its type, length and row count fields set, and then AllocateBuffers sizes and allocates the
 * memory. The Set* methods fill one row at a time: each writes the value into the row's slot and
 * marks the indicator not-null, and SetIndicator(row, true) marks it null instead. Geometry and
 * LOB columns keep per-row pointers to OCI objects or descriptors, which FreeBuffers releases
 * before the arrays themselves, and doDestroy calls it.
 */
using System;


using HWND = System.IntPtr;

using Borland.Delphi;
using Borland.Vcl;
using LorlaRel.NDK;
using Borland.Vcl.Units;


using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Data.Common ;
using LorlaRel.NDK.Units;
using Math = System.Math;
namespace OciBuffers
{
	internal class OciArrayBinding : LorlaRel.NDK.TGIS_BaseObjectDisposable
	{
		/// <summary>
		/// Name of the bound column; the constructor starts it empty.
		/// </summary>
		protected internal string ColumnName ;

		/// <summary>
		/// Selects the element size in AllocateBuffers and the per-type handling in SetIndicator
		/// and FreeBuffers.
		/// </summary>
		protected internal OciTypes.OciDataType DataType ;

		protected internal OciTypes.OciDataType NativeDataType ;

		/// <summary>
		/// Base of the per-row value array; row a starts at DataBuffer + a * ElementSize.
		/// </summary>
		protected internal nint DataBuffer ;

		/// <summary>
		/// Bytes per row slot, set by AllocateBuffers from DataType; pointer size for shape and LOB
		/// columns.
		/// </summary>
		protected internal int ElementSize ;

		/// <summary>
		/// Maximum string length in characters; AllocateBuffers adds one byte for the terminator.
		/// </summary>
		protected internal int MaxLength ;

		/// <summary>
		/// Number of rows the buffers hold; it must be set before AllocateBuffers, which reads it
		/// for every size.
		/// </summary>
		protected internal int RowCount ;

		/// <summary>
		/// Per-row null indicators: 16-bit values for scalar types, or pointers to indicator
		/// structs for shape and LOB columns.
		/// </summary>
		protected internal nint IndicatorBuffer ;

		protected internal int IndicatorSize ;

		protected internal bool IsActive ;

		/// <summary>
		/// While this is gisDataTypeUnknown, as the constructor leaves it, AllocateBuffers
		/// allocates nothing.
		/// </summary>
		protected internal LorlaRel.NDK.TGIS_DataType GisDataType ;

		protected internal bool IsBound ;

		/// <summary>
		/// Owning query, which supplies the connection handles and the error handle used for every
		/// OCI call.
		/// </summary>
		protected internal OciDataAccess.OciQuery Column ;

		/// <summary>
		/// Per-row byte arrays for LOB columns, filled by SetVariant and written out by
		/// WriteLobData.
		/// </summary>
		protected internal byte[][] Values ;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal unsafe void AllocateBuffers(
			)
		{
			// Sizes ElementSize from DataType, then allocates a zeroed data array and an indicator
			// array in which every row starts out null. Shape and LOB columns then replace these
			// with per-row pointer arrays to OCI objects or descriptors.
			OciStructs.BindPointers sdoObject = new OciStructs.BindPointers();
			sdoObject.Initialize();
			if (GisDataType != LorlaRel.NDK.TGIS_DataType.gisDataTypeUnknown)
			{
				switch (DataType)
				{
					case OciTypes.OciDataType.gisFieldTypeString :
						// The extra byte holds the terminator, so MaxLength 30 gives a 31-byte
						// slot; a length below 1 still gets 2 bytes, room for one character plus
						// the terminator.
						if (MaxLength >= 1)
						{
							ElementSize = MaxLength + 1 ;
						}
						else
						{
							ElementSize = 2 ;
						}
						break;

					case OciTypes.OciDataType.gisFieldTypeWideString :
						ElementSize = 2 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeSmallInt :
						ElementSize = 2 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeNumber :
						ElementSize = 4 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeFloat :
						ElementSize = 8 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeDate :
						ElementSize = 7 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeBoolean :
						ElementSize = 4 ;
						break;

					// Shape, BLOB and RAW slots are sized later as pointers, so no value array is
					// allocated for them here.
					case OciTypes.OciDataType.gisFieldTypeOCIBLOB :
					case OciTypes.OciDataType.gisFieldTypeOCIRAW :
						ElementSize = 0 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeShape :
						ElementSize = 0 ;
						break;

					case OciTypes.OciDataType.gisFieldTypeLargeInt :
						ElementSize = 22 ;
						break;
				}

				if (ElementSize > 0)
				{
					// Example: a Float column with 100 rows gets 8 * 100 = 800 zeroed bytes.
					DataBuffer = Marshal.AllocHGlobal(ElementSize * RowCount) ;
					LorlaRel.NDK.Units.GisDbOci.FillNativeMemory(DataBuffer, ElementSize * RowCount, 0) ;
				}

				// Scalar indicators are 16-bit, one per row, and SetIndicator addresses them as
				// row * 2.
				IndicatorSize = 2 ;
				if (RowCount > 1)
				{
					IndicatorBuffer = Marshal.AllocHGlobal(2 * RowCount) ;
					// Filling every byte with 255 makes each 16-bit indicator 0xFFFF, which is -1,
					// so all rows start null until a setter clears them.
					LorlaRel.NDK.Units.GisDbOci.FillNativeMemory(IndicatorBuffer, 2 * RowCount, 255) ;
				}
				else
				{
					// With zero, one or a negative row count, a single 2-byte indicator is
					// allocated and set to -1.
					IndicatorBuffer = Marshal.AllocHGlobal(2) ;
					Marshal.WriteInt16(IndicatorBuffer, ( short )( - 1 )) ;
				}

				IsBound = true ;
				// Each shape row gets its own BindPointers struct and SdoGeometryIndicator struct
				// in unmanaged memory, and both arrays hold pointers to them.
				if (DataType == OciTypes.OciDataType.gisFieldTypeShape)
				{
					DataBuffer = Marshal.AllocHGlobal(sizeof(nint) * RowCount) ;
					// The 2-byte indicator array allocated above is released and replaced by one
					// pointer per row.
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(IndicatorBuffer))
					{
						Marshal.FreeHGlobal(IndicatorBuffer) ;
					}

					IndicatorBuffer = Marshal.AllocHGlobal(sizeof(nint) * RowCount) ;
					ElementSize = sizeof(nint) ;
					IndicatorSize = sizeof(nint) ;
					for ( int I = 0; I <= RowCount - 1; I++ )
					{
						nint ptrCInfo = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + I * ElementSize ) ;
						nint ptrInd = ( System.IntPtr )( ( int )( System.IntPtr )IndicatorBuffer + I * IndicatorSize ) ;
						Marshal.WriteIntPtr(ptrCInfo, Marshal.AllocHGlobal(Marshal.SizeOf(typeof(OciStructs.BindPointers)))) ;
						Marshal.WriteIntPtr(ptrInd, Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Native.SdoGeometryIndicator)))) ;
						// The struct is read back into managed form so OCIObjectNew can store the
						// new object handles in its ElemInfo and Ordinates fields, and it is then
						// written back to the same memory.
						sdoObject = ( OciStructs.BindPointers )Marshal.PtrToStructure(Marshal.ReadIntPtr(ptrCInfo), typeof(OciStructs.BindPointers)) ;
						sdoObject.EnsureArrays();
						LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIObjectNew(
							Column.Connection.envHandle, Column.Connection.errorHandle, Column.Connection.serviceHandle, 247,
							Column.Connection.secondCursor, System.IntPtr.Zero, 10, 0,
							ref sdoObject.ElemInfo), Column.ErrorHandle) ;
						LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIObjectNew(Column.Connection.envHandle,
							Column.Connection.errorHandle, Column.Connection.serviceHandle, 247, Column.Connection.thirdCursor,
							System.IntPtr.Zero, 10, 0, ref sdoObject.Ordinates), Column.ErrorHandle) ;
						Marshal.StructureToPtr(sdoObject, Marshal.ReadIntPtr(ptrCInfo), true) ;
					}

				}
				else if (DataType == OciTypes.OciDataType.gisFieldTypeOCIBLOB ||
					DataType == OciTypes.OciDataType.gisFieldTypeOCIRAW)
				{
					// Each LOB row slot holds a descriptor pointer from OCIDescriptorAlloc, and
					// Values is resized to give each row a byte-array holder.
					DataBuffer = Marshal.AllocHGlobal(sizeof(nint) * RowCount) ;
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(IndicatorBuffer))
					{
						Marshal.FreeHGlobal(IndicatorBuffer) ;
					}

					IndicatorBuffer = Marshal.AllocHGlobal(sizeof(nint) * RowCount) ;
					ElementSize = sizeof(nint) ;
					IndicatorSize = sizeof(nint) ;
					Array.Resize(ref Values, Math.Max(RowCount, 0)) ;
					for ( int I = 0; I <= RowCount - 1; I++ )
					{
						nint ptrFieldPtr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + I * ElementSize ) ;
						nint lobLocator = System.IntPtr.Zero;
						LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIDescriptorAlloc(Column.Connection.envHandle,
							ref lobLocator, ( uint )50, 0, System.IntPtr.Zero), Column.ErrorHandle);
						Marshal.WriteIntPtr(ptrFieldPtr, lobLocator) ;
					}

				}
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal void FreeBuffers(
			)
		{
			// Releases what AllocateBuffers created, in reverse: first the per-row OCI objects or
			// descriptors and the per-row structs, then the data and indicator arrays, and finally
			// IsBound is cleared.
			OciStructs.BindPointers sdoObject = new OciStructs.BindPointers();
			sdoObject.Initialize();
			if (DataType == OciTypes.OciDataType.gisFieldTypeShape)
			{
				for ( int I = 0; I <= RowCount - 1; I++ )
				{
					nint ptrObject = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + I * ElementSize ) ;
					nint ptrInd = ( System.IntPtr )( ( int )( System.IntPtr )IndicatorBuffer + I * IndicatorSize ) ;
					// The row's struct is read to get the two OCI object handles created in
					// AllocateBuffers; each is freed only if assigned.
					sdoObject = ( OciStructs.BindPointers )Marshal.PtrToStructure(Marshal.ReadIntPtr(ptrObject), typeof(OciStructs.BindPointers)) ;
					sdoObject.EnsureArrays();
					nint handle = sdoObject.ElemInfo;
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(handle))
					{
						LorlaRel.NDK.Units.GisDbOci.OCIObjectFree(Column.Connection.envHandle, Column.Connection.errorHandle, handle,
							1) ;
					}

					handle = sdoObject.Ordinates;
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(handle))
					{
						LorlaRel.NDK.Units.GisDbOci.OCIObjectFree(Column.Connection.envHandle, Column.Connection.errorHandle, handle,
							1) ;
					}

					// The struct and indicator memory themselves are freed last, after the OCI
					// objects they point to.
					handle = Marshal.ReadIntPtr(ptrObject);
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(handle))
					{
						Marshal.FreeHGlobal(handle) ;
					}

					handle = Marshal.ReadIntPtr(ptrInd);
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(handle))
					{
						Marshal.FreeHGlobal(handle) ;
					}

				}

			}
			else if (DataType == OciTypes.OciDataType.gisFieldTypeOCIBLOB ||
				DataType == OciTypes.OciDataType.gisFieldTypeOCIRAW)
			{
				for ( int I = 0; I <= RowCount - 1; I++ )
				{
					nint ptrFieldPtr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + I * ElementSize ) ;
					nint lobLocator = Marshal.ReadIntPtr(ptrFieldPtr);
					if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(lobLocator))
					{
						LorlaRel.NDK.Units.GisDbOci.OCIDescriptorFree(lobLocator, 50u) ;
					}

				}

			}

			// Each array is freed only if assigned, so a binding whose GisDataType stayed unknown
			// frees nothing.
			if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(DataBuffer))
			{
				Marshal.FreeHGlobal(DataBuffer) ;
			}

			if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(IndicatorBuffer))
			{
				Marshal.FreeHGlobal(IndicatorBuffer) ;
			}

			IsBound = false ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void doDestroy(
			)
		{
			// Native buffers and OCI objects are released before the base class tears down the
			// rest.
			FreeBuffers() ;
			base.doDestroy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OciArrayBinding(
			[In] OciDataAccess.OciQuery a
		)
		{
			// Only resets fields; RowCount, DataType, GisDataType and MaxLength still have to be
			// set before AllocateBuffers is useful.
			ColumnName = "" ;
			DataType = OciTypes.OciDataType.gisFieldTypeUnknown ;
			NativeDataType = OciTypes.OciDataType.gisFieldTypeUnknown ;
			DataBuffer = System.IntPtr.Zero ;
			ElementSize = 0 ;
			MaxLength = 0 ;
			IndicatorBuffer = System.IntPtr.Zero ;
			IsActive = true ;
			GisDataType = LorlaRel.NDK.TGIS_DataType.gisDataTypeUnknown ;
			IsBound = false ;
			Column = a;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetString(
			[In] int a,
			[In] string b
		)
		{
			int I;
			// Writes a string into row a as a terminated ANSI byte string cut to fit the slot, or
			// marks the row null when the string is null or empty.
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(b))
			{
				// The count is capped at ElementSize - 1 to leave room for the terminator: with
				// ElementSize 11, a 15-character string copies 10 bytes and the terminator goes at
				// offset 10.
				I = b?.Length ?? 0;
				if (I > ElementSize - 1)
				{
					I = ElementSize - 1 ;
				}

				// The string goes through a Unicode-to-ANSI round trip and then into a temporary
				// native buffer, which the finally block frees even if the copy throws.
				nint buf = Marshal.StringToHGlobalAnsi(Borland.Delphi.Units.System.AnsiToUnicode(Borland.Delphi.Units.System.UnicodeToAnsi(b))) ;
				try
				{
					LorlaRel.NDK.Units.GisDbOci.CopyNativeMemory(buf, ptr, ( uint )I) ;
				}
				finally
				{
					LorlaRel.NDK.Units.GisDbOci.FreeNativeString(buf) ;
				}

				Marshal.WriteByte(ptr, I, ( byte )0) ;
				SetIndicator(a, false) ;
			}
			else
			{
				SetIndicator(a, true) ;
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetInt32(
			[In] int a,
			[In] int b
		)
		{
			// Writes a 4-byte integer, matching the 4-byte slots of Number columns.
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			Marshal.WriteInt32(ptr, b) ;
			SetIndicator(a, false) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetInt16(
			[In] int a,
			[In] short b
		)
		{
			// Writes a 2-byte integer, matching the SmallInt slot size.
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			Marshal.WriteInt16(ptr, b) ;
			SetIndicator(a, false) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetInt64(
			[In] int a,
			[In] long b
		)
		{
			// Converts the value into OCI number format straight inside the row's 22-byte LargeInt
			// slot, not as raw 8-byte binary.
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			long i = b;
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromInt(Column.ErrorHandle, ref i, 8u,
				2u, ptr), Column.ErrorHandle);
			SetIndicator(a, false) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDouble(
			[In] int a,
			[In] double b
		)
		{
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			// The double is stored as its raw 64-bit pattern in the 8-byte Float slot.
			Marshal.WriteInt64(ptr, BitConverter.DoubleToInt64Bits(b)) ;
			SetIndicator(a, false) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDateTime(
			[In] int a,
			[In] Borland.Delphi.TDateTime b
		)
		{
			ushort year = default; ushort month = default; ushort day = default; ushort hour = default; ushort minute = default; ushort second = default; ushort msec = default;
			// Encodes the value as the 7-byte OCI date layout: century + 100, year-in-century +
			// 100, month, day, and hour, minute and second each plus 1.
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			byte[] oraDate = new byte[8];
			Borland.Vcl.Units.SysUtils.DecodeDate(b, ref year, ref month, ref day) ;
			Borland.Vcl.Units.SysUtils.DecodeTime(b, ref hour, ref minute, ref second, ref msec) ;
			// A year value of 1234 gives 12 + 100 = 112 and 34 + 100 = 134; an hour of 13 is
			// stored as 14. Milliseconds are decoded but not stored.
			oraDate[0] = ( byte )( year / 100 + 100 ) ;
			oraDate[1] = ( byte )( year % 100 + 100 ) ;
			oraDate[2] = ( byte )month;
			oraDate[3] = ( byte )day;
			oraDate[4] = ( byte )( hour + 1 ) ;
			oraDate[5] = ( byte )( minute + 1 ) ;
			oraDate[6] = ( byte )( second + 1 ) ;
			Marshal.Copy(oraDate, 0, ptr, 7) ;
			SetIndicator(a, false) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetBoolean(
			[In] int a,
			[In] bool b
		)
		{
			int I;
			nint ptr = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
			// True is stored as 1 and false as 0 in the 4-byte slot.
			I = b ? 1 : 0 ;
			Marshal.WriteInt32(ptr, I) ;
			SetIndicator(a, false) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIndicator(
			[In] int a,
			[In] bool b
		)
		{
			// Sets row a's 16-bit indicator to -1 for null or 0 for not-null; on null it also
			// clears the data slot for string, integer, float and date types.
			long I; nint buf;
			if (b)
			{
				buf = ( System.IntPtr )( ( int )( System.IntPtr )IndicatorBuffer + ( a << 1 ) ) ;
				I = - 1;
				Marshal.WriteInt16(buf, ( short )I) ;
				I = 0;
				// Clearing the slot sets a string's first byte to zero, so it reads as empty, and
				// sets numeric and date slots to zero.
				buf = ( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize ) ;
				switch (DataType)
				{
					case OciTypes.OciDataType.gisFieldTypeString :
						Marshal.WriteByte(buf, ( byte )I) ;
						break;

					case OciTypes.OciDataType.gisFieldTypeSmallInt :
						Marshal.WriteInt16(buf, ( short )I) ;
						break;

					case OciTypes.OciDataType.gisFieldTypeNumber :
						Marshal.WriteInt32(buf, ( int )I) ;
						break;

					case OciTypes.OciDataType.gisFieldTypeFloat :
						Marshal.WriteInt64(buf, I) ;
						break;

					case OciTypes.OciDataType.gisFieldTypeDate :
						LorlaRel.NDK.Units.GisDbOci.FillNativeMemory(buf, ElementSize, 0) ;
						break;
				}
			}
			else
			{
				buf = ( System.IntPtr )( ( int )( System.IntPtr )IndicatorBuffer + ( a << 1 ) ) ;
				I = 0;
				Marshal.WriteInt16(buf, ( short )I) ;
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetGeometry(
			[In] int a,
			[In] object b
		)
		{
			// Fills row a's geometry struct and its indicator struct from a TGIS_SdoGeometry, then
			// writes both back into their unmanaged memory. Any other argument, including null,
			// leaves the row unchanged.
			LorlaRel.NDK.TGIS_SdoGeometry geometry; int I;
			OciStructs.BindPointers sdoObject = new OciStructs.BindPointers();
			sdoObject.Initialize();
			nint ptrSdo; nint ptrInd; long intValue; double realValue; int collSize = default; ElemStructs.ElemInfoStruct number = new ElemStructs.ElemInfoStruct();
			number.Initialize();
			if ((b == null) || !(b is LorlaRel.NDK.TGIS_SdoGeometry))
			{
				return ;
			}

			ptrSdo = Marshal.ReadIntPtr(( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize )) ;
			sdoObject = ( OciStructs.BindPointers )Marshal.PtrToStructure(ptrSdo, typeof(OciStructs.BindPointers)) ;
			sdoObject.EnsureArrays();
			ptrInd = Marshal.ReadIntPtr(( System.IntPtr )( ( int )( System.IntPtr )IndicatorBuffer + a * IndicatorSize )) ;
			Native.SdoGeometryIndicator indicator = ( Native.SdoGeometryIndicator )Marshal.PtrToStructure(ptrInd, typeof(Native.SdoGeometryIndicator)) ;
			geometry = ( LorlaRel.NDK.TGIS_SdoGeometry )b;
			// In OCI indicators 0 means present and -1 means null.
			indicator.Major = 0;
			indicator.Minor = 0;
			// A non-positive SRID is bound as null; otherwise it is converted into the struct's
			// OCI number bytes.
			if (geometry.Srid <= 0)
			{
				indicator.Build = - 1;
			}
			else
			{
				indicator.Build = 0;
				intValue = geometry.Srid;
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromInt(Column.ErrorHandle, ref intValue, 4u,
					2u, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(sdoObject.Srid.Bytes, 0)), Column.ErrorHandle);
			}

			// A point geometry fills the point X and Y attributes and marks the element-info and
			// ordinate arrays as present.
			if (geometry.HasPoint)
			{
				indicator.Details.Atomic = 0;
				indicator.Details.X = 0;
				indicator.Details.Y = 0;
				indicator.Details.Z = 0;
				indicator.Flags = - 1;
				indicator.Reserved = - 1;
				realValue = geometry.Point.X;
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromReal(Column.ErrorHandle, ref realValue, 8u,
					LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(sdoObject.Point.X.Bytes, 0)), Column.ErrorHandle);
				realValue = geometry.Point.Y;
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromReal(Column.ErrorHandle, ref realValue, 8u,
					LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(sdoObject.Point.Y.Bytes, 0)), Column.ErrorHandle);
				// The thousands digit of GType gives the dimension: GType 2001 gives 2, so Z is
				// marked null; 3001 gives 3, so Z is written.
				if ((geometry.GType / 1000) == 2)
				{
					indicator.Details.Z = - 1;
				}
				else
				{
					realValue = geometry.Point.Z;
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromReal(Column.ErrorHandle, ref realValue, 8u,
						LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(sdoObject.Point.Z.Bytes, 0)), Column.ErrorHandle);
					indicator.Details.Z = 0;
				}

			}
			else
			{
				// For a non-point geometry the point attribute is marked null, and the two
				// collections are refilled.
				indicator.Details.Atomic = - 1;
				indicator.Flags = 0;
				indicator.Reserved = 0;
				// Each collection is trimmed by its current size so it is empty before the append
				// loops, which keeps elements left from an earlier row value out of the result.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCICollSize(Column.Connection.envHandle,
					Column.Connection.errorHandle, sdoObject.ElemInfo, ref collSize), Column.ErrorHandle);
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCICollTrim(Column.Connection.envHandle,
					Column.Connection.errorHandle, collSize, sdoObject.ElemInfo), Column.ErrorHandle);
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCICollSize(Column.Connection.envHandle,
					Column.Connection.errorHandle, sdoObject.Ordinates, ref collSize), Column.ErrorHandle);
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCICollTrim(Column.Connection.envHandle,
					Column.Connection.errorHandle, collSize, sdoObject.Ordinates), Column.ErrorHandle);
				for ( I = 0; I <= geometry.ElemInfoLen - 1; I++ )
				{
					// One scratch number buffer is reused: each value is converted into it and
					// then appended, so the collection takes its own copy before the next
					// conversion overwrites it.
					intValue = geometry.ElemInfo[I];
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromInt(Column.Connection.errorHandle,
						ref intValue, 4u, 2u, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(number.Bytes, 0)), Column.ErrorHandle);
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCICollAppend(Column.Connection.envHandle,
						Column.Connection.errorHandle, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(number.Bytes, 0), System.IntPtr.Zero,
						sdoObject.ElemInfo), Column.ErrorHandle);
				}

				for ( I = 0; I <= geometry.CoordsLen - 1; I++ )
				{
					realValue = geometry.Coords[I];
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromReal(Column.Connection.errorHandle,
						ref realValue, 8u, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(number.Bytes, 0)), Column.ErrorHandle);
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCICollAppend(Column.Connection.envHandle,
						Column.Connection.errorHandle, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(number.Bytes, 0), System.IntPtr.Zero,
						sdoObject.Ordinates), Column.ErrorHandle);
				}

			}

			// GType is written on every path, points included, before both structs are copied back
			// to unmanaged memory.
			intValue = geometry.GType;
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCINumberFromInt(Column.Connection.errorHandle,
				ref intValue, 4u, 2u, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(sdoObject.GType.Bytes, 0)), Column.ErrorHandle);
			Marshal.StructureToPtr(sdoObject, ptrSdo, true) ;
			Marshal.StructureToPtr(indicator, ptrInd, true) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetVariant(
			[In] int a,
			[In] [Borland.Vcl.Variant] object _value
		)
		{
			// Only stores the row's bytes in Values; they reach the database when WriteLobData
			// runs for that row.
			Values[a] = (byte[])VariantHelper.op_Implicit(_value) ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteLobData(
			[In] int a
		)
		{
			uint length; uint offset;
			// Writes Values[a] into row a's LOB locator. This happens only when the locator is
			// initialized, and it then replaces the LOB content completely.
			nint ptrFieldPtr = Marshal.ReadIntPtr(( System.IntPtr )( ( int )( System.IntPtr )DataBuffer + a * ElementSize )) ;
			uint fieldLen;
			int isInitialized = default;
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCILobLocatorIsInit(
				Column.Connection.envHandle, Column.Connection.errorHandle, ptrFieldPtr, ref isInitialized), Column.ErrorHandle);
			if (isInitialized != 0)
			{
				// Trimming to zero first makes the write a full replacement, so a shorter array
				// leaves no old bytes behind.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCILobTrim(Column.Connection.serviceHandle, Column.ErrorHandle,
					ptrFieldPtr, 0u), Column.ErrorHandle);
				// LOB offsets in OCI are 1-based, so the write starts at the first byte.
				offset = 1;
				byte[] data = Values[a];
				fieldLen = data != null ? ( uint )data.Length : 0;
				length = fieldLen;
				// A null or empty array leaves the LOB trimmed to empty without calling
				// OCILobWrite.
				if (length > 0)
				{
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCILobWrite(Column.Connection.serviceHandle,
						Column.ErrorHandle, ptrFieldPtr, ref fieldLen, offset, LorlaRel.NDK.Units.GisDbOci.GetPinnedElementAddress(Values[a], 0),
						length, 0, System.IntPtr.Zero, System.IntPtr.Zero, 0, 1), Column.ErrorHandle);
				}

			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static OciArrayBinding(
		)
		{
			// Runs the GisDbOci static constructor so its static state is ready before any binding
			// is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDbOci).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ClassFactory : LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo
		{
			/// <summary>
			/// Single shared factory, created by the static constructor below.
			/// </summary>
			public static OciBuffers.OciArrayBinding.ClassFactory Instance ;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ClassFactory(
			)
			{
				FInstanceTypeHandle = typeof(OciBuffers.OciArrayBinding).TypeHandle;
				FClassParent = LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static ClassFactory(
			)
			{
				Instance = new OciBuffers.OciArrayBinding.ClassFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(OciBuffers.OciArrayBinding).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object CreateInstance(
				[In] OciDataAccess.OciQuery a
			)
			{
				// Returns a new binding for the given query, with all fields at their constructor
				// defaults.
				object result = new OciBuffers.OciArrayBinding( a ) ;
				return result;
			}

		}

	}
}
