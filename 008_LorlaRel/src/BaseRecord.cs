/*
 * Adds the RecordType and Flags fields used by the label, region and shape records. Its nested
 * factory's CreateInstance returns a new BaseRecord, and the factory's FClassParent points at the
 * base record class info.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class BaseRecord : FeatureRecordBase
{
	[CLSCompliant(false), ComVisible(false)]
	public class BaseRecordFactory : FeatureRecordBase.RecordClassInfo
	{
		public static BaseRecordFactory Instance = new BaseRecord.BaseRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseRecordFactory()
		{
			FInstanceTypeHandle = typeof(BaseRecord).TypeHandle;
			// Links this factory to the base class info, so the chain of factories follows the
			// same order as the record classes.
			FClassParent = FeatureRecordBase.RecordClassInfo.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static BaseRecordFactory()
		{
			RuntimeHelpers.RunClassConstructor(typeof(BaseRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new BaseRecord();
			return obj;
		}
	}

	public int RecordType;

	public uint Flags;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static BaseRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseRecord()
	{
	}
}
