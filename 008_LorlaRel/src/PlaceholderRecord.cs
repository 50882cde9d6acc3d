/*
 * Declares a record type whose Write produces no output, so it adds nothing to the serialized
 * stream. Its nested factory builds new instances and records the base class info as its parent,
 * in the same pattern as the other record factories.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

[CLSCompliant(false), ComVisible(false)]
internal class PlaceholderRecord : FeatureRecordBase
{
	[CLSCompliant(false), ComVisible(false)]
	public class PlaceholderRecordFactory : FeatureRecordBase.RecordClassInfo
	{
		public static PlaceholderRecordFactory Instance = new PlaceholderRecord.PlaceholderRecordFactory();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlaceholderRecordFactory()
		{
			FInstanceTypeHandle = typeof(PlaceholderRecord).TypeHandle;
			FClassParent = FeatureRecordBase.RecordClassInfo.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static PlaceholderRecordFactory()
		{
			// Initializing the factory runs PlaceholderRecord's static constructor, which first
			// runs GisFileTAB's.
			RuntimeHelpers.RunClassConstructor(typeof(PlaceholderRecord).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new Object CreateInstance()
		{
			Object obj = new PlaceholderRecord();
			return obj;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Write([In] RecordWriter a)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static PlaceholderRecord()
	{
		RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileTAB).TypeHandle);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlaceholderRecord()
	{
	}
}
