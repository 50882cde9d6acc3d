/*
 * Exposes a COM interface through which managed code creates and drops table indexes, passing
 * index IDs, column descriptions and property sets as raw pointers.
 */
using System; 
using System.Runtime.InteropServices;
using Borland.Vcl;

namespace Borland.Vcl
{	
	[ComImport,
	GuidAttribute("0C733A68-2A1C-11CE-ADE5-00AA0044773D"),
	InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIndexDefinition
	{
		/// <summary>
		/// PreserveSig hands back the HRESULT as an int instead of throwing; declaration order
		/// fixes vtable slots.
		/// </summary>
		[PreserveSig]
		int CreateIndex
		(
			ref DBID pTableID,
			IntPtr pIndexID,
			UInt32 cIndexColumnDescs,
			IntPtr rgIndexColumnDescs,
			UInt32 cPropertySets,
			IntPtr rgPropertySets,
			IntPtr ppIndexID
		);

		[PreserveSig]
		int DropIndex(
			ref DBID TableID,
			IntPtr   pIndexID
		);
	};
}
