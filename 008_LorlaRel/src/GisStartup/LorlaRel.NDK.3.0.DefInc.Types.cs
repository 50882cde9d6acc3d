/*
 * Declares a sequential struct whose own type initializer forces GisXML's static initialization to
 * run.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Vcl;
using LorlaRel.NDK.Units;

namespace GisStartup
{
	#pragma warning disable 169
	#pragma warning disable 414
	#pragma warning disable 219
	#pragma warning disable 109
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	internal struct StartupGuard
	{
		public int Marker;
		/// <summary>
		/// RunClassConstructor runs GisXML's static constructor at most once, so repeated
		/// triggering costs nothing.
		/// </summary>
		static StartupGuard() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisXML).TypeHandle); }
	}
}
