/*
 * Serializes a text label record in a fixed order. After the shared header come the type, flags,
 * angle, height and spacing, then six font and layout bytes, the anchor point, rotation, opacity,
 * bounds and priority. The widths of the anchor, the rotation and the bounds depend on
 * IsCompressed, which is checked separately for each of these fields.
 */
using Borland.Vcl;
using Borland.Vcl.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class LabelRecord : BaseRecord
{
	[CLSCompliant(false), ComVisible(false)]
	public class LabelRecordFactory : BaseRecord.BaseRecordFactory
	{
		public static LabelRecordFactory Instance = new LabelRecord.LabelRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LabelRecordFactory()
		{
			FInstanceTypeHandle = typeof(LabelRecord).TypeHandle;
			FClassParent = BaseRecord.BaseRecordFactory.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static LabelRecordFactory()
		{
			RuntimeHelpers.RunClassConstructor(typeof(LabelRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new LabelRecord();
			return obj;
		}
	}

	public short Angle;

	public int Height;

	public short Spacing;

	public byte FontStyle;

	public byte FontWeight;

	public byte FontCharset;

	public byte Orientation;

	public byte Kerning;

	public byte Tracking;

	public int AnchorX;

	public int AnchorY;

	public int Rotation;

	public byte Opacity;

	public byte Priority;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Write([In] RecordWriter a)
	{
		this.WriteHeader(a);
		a.WriteInt32(this.RecordType);
		// Flags and Height are cut to 16 bits. A Height of 70000 is written as 4464, and Flags
		// 0x00010005 is written as 5.
		a.WriteInt16((short)base.Flags);
		a.WriteInt16(this.Angle);
		a.WriteInt16((short)this.Height);
		a.WriteInt16(this.Spacing);
		a.WriteByte(this.FontStyle);
		a.WriteByte(this.FontWeight);
		a.WriteByte(this.FontCharset);
		a.WriteByte(this.Orientation);
		a.WriteByte(this.Kerning);
		a.WriteByte(this.Tracking);
		a.WritePoint(Borland.Vcl.Units.Types.Point(this.AnchorX, this.AnchorY), this.IsCompressed());
		// Compressed records store the rotation in 16 bits and uncompressed ones in the full 32
		// bits. This follows the same flag that sets the width of the anchor and the bounds.
		if (this.IsCompressed())
		{
			a.WriteInt16((short)this.Rotation);
		}
		else
		{
			a.WriteInt32(this.Rotation);
		}
		a.WriteByte(this.Opacity);
		a.WriteBounds(this.Bounds, this.IsCompressed());
		a.WriteByte(this.Priority);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static LabelRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LabelRecord()
	{
	}
}
