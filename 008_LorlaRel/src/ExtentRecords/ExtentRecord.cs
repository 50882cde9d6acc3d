/*
 * Holds an entry's name, caption, path, enabled flag and minimum and maximum scale, laid out
 * sequentially with 8-byte packing. Its static constructor first runs the GisImportProject unit's
 * class constructor.
 */
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace ExtentRecords
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
	internal struct ExtentRecord
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ExtentRecord()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisImportProject).TypeHandle);
		}
		
		public string Name;
		
		public string Caption;
		
		public string Path;
		
		public bool Enabled;
		
		public double MinScale;
		
		public double MaxScale;
	}
}
