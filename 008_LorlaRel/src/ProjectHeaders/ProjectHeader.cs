/*
 * Holds a single Title string. Its static constructor makes sure the GisImportProject unit's class
 * constructor has run before the struct is first used.
 */
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace ProjectHeaders
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
	internal struct ProjectHeader
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ProjectHeader()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisImportProject).TypeHandle);
		}
		
		public string Title;
	}
}
