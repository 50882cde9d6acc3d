/*
 * Declares a dual COM interface with file-name-based load and write calls and a getTable call that
 * returns an untyped COM object.
 */
namespace GWXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Member order fixes the vtable slots, so these three members must stay in this order.
    /// </summary>
    [ComImport, Guid("D61686E3-7BD3-11D3-B4A2-004033280B14"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGWGraphics
    {
        [DispId(1)]
        void load([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [DispId(2)]
        void write([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// The IUnknown result must be cast to whichever interface the caller needs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(3)]
        object getTable();
    }
}
