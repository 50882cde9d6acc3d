/*
 * Serializes a region record. It writes the header, type and size, then a block of zero-filled
 * words and bytes that carries IsClosed, and finally the end point and the bounds. When
 * IsCompressed is true, the end point and bounds are 16-bit offsets from Origin, and Origin itself
 * is written in full. Otherwise they are absolute 32-bit values and Origin is not written.
 */
using Borland.Vcl;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class RegionRecord : BaseRecord
{
	[CLSCompliant(false), ComVisible(false)]
	public class RegionRecordFactory : BaseRecord.BaseRecordFactory
	{
		public static RegionRecordFactory Instance = new RegionRecord.RegionRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RegionRecordFactory()
		{
			FInstanceTypeHandle = typeof(RegionRecord).TypeHandle;
			FClassParent = BaseRecord.BaseRecordFactory.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RegionRecordFactory()
		{
			RuntimeHelpers.RunClassConstructor(typeof(RegionRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new RegionRecord();
			return obj;
		}
	}

	public int Size;

	public Borland.Vcl.TPoint Origin;

	public byte IsClosed;

	public int EndX;

	public int EndY;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Write([In] RecordWriter a)
	{
		this.WriteHeader(a);
		a.WriteInt32(this.RecordType);
		a.WriteInt32(this.Size);
		// Three zero Int32s come next, then three zero bytes, IsClosed, and one more zero byte.
		// This block always has the same length, so the fields after it stay at fixed positions.
		a.WriteInt32(0);
		a.WriteInt32(0);
		a.WriteInt32(0);
		a.WriteByte(0);
		a.WriteByte(0);
		a.WriteByte(0);
		a.WriteByte(this.IsClosed);
		a.WriteByte(0);
		if (this.IsCompressed())
		{
			// These values are offsets from Origin: an EndX of 1000 with an Origin.X of 900 is
			// written as 100. A difference outside the 16-bit range wraps without any error.
			a.WriteInt16((short)(this.EndX - this.Origin.X));
			a.WriteInt16((short)(this.EndY - this.Origin.Y));
			a.WriteInt32(this.Origin.X);
			a.WriteInt32(this.Origin.Y);
			a.WriteInt16((short)(this.Bounds.XMin - this.Origin.X));
			a.WriteInt16((short)(this.Bounds.YMin - this.Origin.Y));
			a.WriteInt16((short)(this.Bounds.XMax - this.Origin.X));
			a.WriteInt16((short)(this.Bounds.YMax - this.Origin.Y));
		}
		else
		{
			a.WriteInt32(this.EndX);
			a.WriteInt32(this.EndY);
			a.WriteInt32(this.Bounds.XMin);
			a.WriteInt32(this.Bounds.YMin);
			a.WriteInt32(this.Bounds.XMax);
			a.WriteInt32(this.Bounds.YMax);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static RegionRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RegionRecord()
	{
	}
}
