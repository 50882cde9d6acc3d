/*
 * Declares the managed view of the OLE DB command text interface, letting .NET code set a
 * provider's command string and execute it for a rowset; each method returns its HRESULT as an int
 * rather than throwing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
   /// <summary>
   /// OLE DB command text interface.
   /// </summary>
   [ComImport]
   [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
   [Guid( "0C733A27-2A1C-11CE-ADE5-00AA0044773D" )]
   public interface ICommandText
   {
      /// <summary>
      /// Keep this member order, since COM interop binds members by position to the interface's
      /// vtable.
      /// </summary>
      [MethodImpl( MethodImplOptions.PreserveSig )]
      [return: HRESULT]
      int Cancel() ;

      /// <summary>
      /// pcRowsAffected is a raw pointer so callers can pass IntPtr.Zero when no row count is
      /// wanted.
      /// </summary>
      [MethodImpl( MethodImplOptions.PreserveSig )]
      [return: HRESULT]
      int Execute
         (
            [In] [MarshalAs( UnmanagedType.IUnknown )] object punkOuter,
            [MarshalAs( UnmanagedType.LPStruct )] Guid riid,
            ref DBPARAMS pParams,
            IntPtr pcRowsAffected,
            [MarshalAs( UnmanagedType.IUnknown )] out object ppRowset
         ) ;

      [MethodImpl( MethodImplOptions.PreserveSig )]
      [return: HRESULT]
      int GetDBSession
         (
            [MarshalAs( UnmanagedType.LPStruct )] Guid riid,
            [MarshalAs( UnmanagedType.IUnknown )] out object ppSession
         ) ;

      /// <summary>
      /// The provider allocates the returned string; the caller frees it.
      /// </summary>
      [MethodImpl( MethodImplOptions.PreserveSig )]
      [return: HRESULT]
      int GetCommandText
         (
            ref Guid pguidDialect,
            out IntPtr ppwszCommand
         ) ;

      /// <summary>
      /// pwszCommand must point to a null-terminated Unicode string.
      /// </summary>
      [MethodImpl( MethodImplOptions.PreserveSig )]
      [return: HRESULT]
      int SetCommandText
         (
            [MarshalAs( UnmanagedType.LPStruct )] Guid guidDialect,
            IntPtr pwszCommand
         ) ;
   }
}
