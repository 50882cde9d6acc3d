/*
 * Wraps a string array that Allocate creates and Copy detaches from other copies. The static
 * constructor first runs GisImportProject's class constructor.
 */
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace StringBuffers
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
	internal struct StringBuffer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static StringBuffer()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisImportProject).TypeHandle);
		}
		
		public string[] Items;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Allocate()
		{
			#region Body
			// Replaces any existing array with ten null entries.
			this.Items = new string[10];
			#endregion
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Copy()
		{
			#region Body
			// Copies of this struct share one array, and cloning gives this copy its own shallow
			// array. Items must be allocated first, because a null array throws here.
			this.Items = (string[])this.Items.Clone();
			#endregion
		}
	}
}
