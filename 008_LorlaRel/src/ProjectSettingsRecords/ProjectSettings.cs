using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace ProjectSettingsRecords
{
	/// <summary>
	/// Settings record of strings only. The static constructor initialises GisImportProject before
	/// the record is first used.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
	internal struct ProjectSettings
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ProjectSettings()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisImportProject).TypeHandle);
		}
		
		public string Name;
		
		public string Description;
		
		public string Author;
		
		public string Version;
		
		public string Copyright;
		
		public string License;
		
		public string Organization;
		
		public string Website;
		
		public string Url;
	}
}
