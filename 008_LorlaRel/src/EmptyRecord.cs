/*
 * Defines a record whose Write sends nothing at all, not even the header, to the RecordWriter. Its
 * nested factory creates fresh instances and chains to the base class info.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class EmptyRecord : FeatureRecordBase
{
	[CLSCompliant(false), ComVisible(false)]
	public class EmptyRecordFactory : FeatureRecordBase.RecordClassInfo
	{
		public static EmptyRecordFactory Instance = new EmptyRecord.EmptyRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmptyRecordFactory()
		{
			FInstanceTypeHandle = typeof(EmptyRecord).TypeHandle;
			FClassParent = FeatureRecordBase.RecordClassInfo.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static EmptyRecordFactory()
		{
			// Once the factory type is initialized, EmptyRecord's static constructor has run too,
			// and through it GisFileTAB's.
			RuntimeHelpers.RunClassConstructor(typeof(EmptyRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new EmptyRecord();
			return obj;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Write([In] RecordWriter a)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static EmptyRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public EmptyRecord()
	{
	}
}
