/*
 * Serializes a shape record whose layout depends on ObjectType and IsCompressed. After the header,
 * type and flags, it writes a width for most object types. Origin and bounds follow, either as
 * 16-bit offsets from Anchor together with the full anchor, or as absolute 32-bit values. A style
 * byte comes last, with a second style byte for some types.
 */
using Borland.Vcl;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class ShapeRecord : BaseRecord
{
	[CLSCompliant(false), ComVisible(false)]
	public class ShapeRecordFactory : BaseRecord.BaseRecordFactory
	{
		public static ShapeRecordFactory Instance = new ShapeRecord.ShapeRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShapeRecordFactory()
		{
			FInstanceTypeHandle = typeof(ShapeRecord).TypeHandle;
			FClassParent = BaseRecord.BaseRecordFactory.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ShapeRecordFactory()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ShapeRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new ShapeRecord();
			return obj;
		}
	}

	public ushort Width;

	public Borland.Vcl.TPoint Origin;

	public Borland.Vcl.TPoint Anchor;

	public byte Style;

	public byte ExtraStyle;

	public bool IsFlagged;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Write([In] RecordWriter a)
	{
		this.WriteHeader(a);
		a.WriteInt32(this.RecordType);
		if (!this.IsFlagged)
		{
			a.WriteInt32((int)base.Flags);
		}
		else
		{
			// IsFlagged sets bit 31 in the value written but leaves the stored Flags unchanged, so
			// Flags 5 is written as 0x80000005.
			a.WriteInt32((int)(base.Flags | 2147483648u));
		}
		if (this.ObjectType != 7 && this.ObjectType != 8)
		{
			// Width is written for every object type except 7 and 8. A ushort of 40000 keeps its
			// bits and is stored as -25536.
			a.WriteInt16((short)this.Width);
		}
		if (this.IsCompressed())
		{
			// In compressed form Origin is stored as an offset from Anchor, so Anchor is written
			// after it in full.
			a.WriteInt16((short)(this.Origin.X - this.Anchor.X));
			a.WriteInt16((short)(this.Origin.Y - this.Anchor.Y));
			a.WriteInt32(this.Anchor.X);
			a.WriteInt32(this.Anchor.Y);
		}
		else
		{
			a.WriteInt32(this.Origin.X);
			a.WriteInt32(this.Origin.Y);
		}
		if (this.IsCompressed())
		{
			a.WriteInt16((short)(this.Bounds.XMin - this.Anchor.X));
			a.WriteInt16((short)(this.Bounds.YMin - this.Anchor.Y));
			a.WriteInt16((short)(this.Bounds.XMax - this.Anchor.X));
			a.WriteInt16((short)(this.Bounds.YMax - this.Anchor.Y));
		}
		else
		{
			a.WriteInt32(this.Bounds.XMin);
			a.WriteInt32(this.Bounds.YMin);
			a.WriteInt32(this.Bounds.XMax);
			a.WriteInt32(this.Bounds.YMax);
		}
		a.WriteByte(this.Style);
		// ExtraStyle is written only for object types 13, 14, 46 and 47.
		if (this.ObjectType == 14 || this.ObjectType == 13 || this.ObjectType == 47 || this.ObjectType == 46)
		{
			a.WriteByte(this.ExtraStyle);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static ShapeRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ShapeRecord()
	{
	}
}
