/*
 * Provides a record type that writes no bytes when serialized. A nested factory creates new
 * instances on request and links back to the base class info through FClassParent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class NoOpRecord : FeatureRecordBase
{
	[CLSCompliant(false), ComVisible(false)]
	public class NoOpRecordFactory : FeatureRecordBase.RecordClassInfo
	{
		public static NoOpRecordFactory Instance = new NoOpRecord.NoOpRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoOpRecordFactory()
		{
			FInstanceTypeHandle = typeof(NoOpRecord).TypeHandle;
			FClassParent = FeatureRecordBase.RecordClassInfo.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static NoOpRecordFactory()
		{
			// Initializing the factory also forces NoOpRecord's static constructor to run, and
			// that in turn runs GisFileTAB's.
			RuntimeHelpers.RunClassConstructor(typeof(NoOpRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new NoOpRecord();
			return obj;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Write([In] RecordWriter a)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static NoOpRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NoOpRecord()
	{
	}
}
