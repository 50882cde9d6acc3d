/*
 * Binds managed code to a creatable COM object. The Guid on the class is its class identifier, so
 * `new GWTableClass()` has COM create that object, and the runtime forwards every call below to
 * it; no member has a managed body. Strings cross as BSTRs, and object arguments and results cross
 * as VARIANTs or IUnknown pointers. Each member carries the dispatch ID that late-bound callers
 * use. The value and text getters take only a column index, so whichever row they read is held
 * inside the COM object rather than passed in.
 */
namespace GWXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the object only through the interfaces listed after the colon. FCanCreate records that
    /// the type library marks the class creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("42384EE2-1814-11D3-B3C7-004033280B14")]
    public class GWTableClass : IGWTable, GWTable
    {
        /// <summary>
        /// Every member here must stay virtual extern with InternalCall and the Runtime code type,
        /// because a ComImport class may not have method bodies and the runtime supplies the call
        /// into COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern int addNew();
        /// <summary>
        /// The three column strings are marshaled as BSTRs. The hexadecimal DispIds mix with
        /// decimal ones, so 0x12 here is 18 and colDescription's 0x11 is 17.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern int addColumn([MarshalAs(UnmanagedType.BStr), In] string colType, [MarshalAs(UnmanagedType.BStr), In] string colName, [MarshalAs(UnmanagedType.BStr), In] string colDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern int colCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern string colDescription([In] int ColIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern string colName([In] int ColIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern string colType([In] int ColIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern int IndexOf([MarshalAs(UnmanagedType.BStr), In] string colName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int getIndex();
        /// <summary>
        /// The result is a raw IUnknown wrapped as object, so the caller must cast it to the COM
        /// interface it expects; casting to an interface the object lacks throws
        /// InvalidCastException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object getTable([In] int ColIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern string getText([In] int ColIndex);
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT, so the managed type depends on what
        /// the VARIANT held; for example, VT_BSTR arrives as string and VT_I4 as int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern object getValue([In] int ColIndex);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MoveFirst();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern int moveLast();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MoveNext();
        /// <summary>
        /// Each argument is packed into a VARIANT from its runtime type, and passing null sends an
        /// empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern int move([In, MarshalAs(UnmanagedType.Struct)] object var1, [In, MarshalAs(UnmanagedType.Struct)] object var2, [MarshalAs(UnmanagedType.Struct), In] object var3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void remove();
        /// <summary>
        /// The value comes first and the column index second, so the arguments are in the opposite
        /// order from what a reader of getValue might expect.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int setValue([MarshalAs(UnmanagedType.Struct), In] object value, [In] int ColIndex);
        /// <summary>
        /// All three arguments are plain 32-bit integers. Like remove, sort returns void, so it
        /// gives the caller no status value, unlike the int-returning members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void sort([In] int ColIndex, [In] int Asc, [In] int Dist);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int rowCount();
    }
}
