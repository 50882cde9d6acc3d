/*
 * Declares an IUnknown-based COM interface, identified by its GUID, through which managed code
 * calls three methods on a COM object.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;


#pragma warning disable 169   // disable unused method warning
#pragma warning disable 109   // disable new overrides warning

namespace Borland.Vcl
{
#pragma warning disable 0108
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("51372AEC-CAE7-11CF-BE81-00AA00A2FA25")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectControl
	{
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from Activate is thrown as a managed exception.
		/// </summary>
		void	Activate();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void	Deactivate();
		/// <summary>
		/// PreserveSig makes CanBePooled return its LongBool directly; the HRESULT is not turned
		/// into an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		Borland.Delphi.LongBool CanBePooled();
	}

#pragma warning restore 0108


}
