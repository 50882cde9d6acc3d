/*
 * Groups descriptive metadata strings, such as name, author, version, dates, category and tags,
 * with one TGIS_ShapeType value. The layout is sequential with 8-byte packing, and the static
 * constructor runs the GisImportProject unit's class constructor first.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using LorlaRel.NDK;
namespace ProjectRecords
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
	internal struct LoadMode
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static LoadMode()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisImportProject).TypeHandle);
		}
		
		public string Name;
		
		public string Description;
		
		public string Author;
		
		public string Version;
		
		/// <summary>
		/// The only field that is not a string.
		/// </summary>
		public LorlaRel.NDK.TGIS_ShapeType ShapeType;
		
		public string Copyright;
		
		public string Subject;
		
		public string Notes;
		
		public string Url;
		
		public string Website;
		
		public string Contact;
		
		public string Created;
		
		public string Modified;
		
		public string Category;
		
		public string Tags;
		
		public string Comments;
	}
}
