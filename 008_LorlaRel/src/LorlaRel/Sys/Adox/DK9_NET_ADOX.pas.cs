/*
 * Declares COM interfaces that the runtime binds to existing COM objects, three in
 * LorlaRel.Sys.Adox and two in LorlaRel.Sys.Dao, and turns off the missing-XML-comment warning for
 * them. Each interface is ComImport and dual, so a call goes to the vtable slot given by the
 * member's position. That means members must keep their declared order and signatures. Values
 * typed object travel as OLE variants, and UInt32 values marked TOleEnum carry raw enumeration
 * codes.
 */
#pragma warning disable 1591

namespace LorlaRel.Sys.Adox
{
    /// <summary>
    /// The Guid gives the interface identifier the runtime asks a COM object for when casting to
    /// this interface, so it must stay exactly as written.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("00000613-0000-0010-8000-00AA006D2EA4")]
    [System.Runtime.InteropServices.ComImport]
    public interface View
    {
        /// <summary>
        /// Get_Command, Set_Command and _Set_Command are plain methods rather than a property, and
        /// their order fixes three consecutive vtable slots. Moving one would send calls to the
        /// wrong slot.
        /// </summary>
        [return: Borland.Vcl.OleVariant]
        object Get_Command();

        void Set_Command([Borland.Vcl.OleVariant] object pVal);

        /// <summary>
        /// Takes an IDispatch reference rather than a variant, so the caller hands over the object
        /// itself instead of a variant that wraps it.
        /// </summary>
        void _Set_Command([System.Runtime.InteropServices.In] Borland.Vcl.IDispatch pVal);

        /// <summary>
        /// Browsable(false) only hides the property from design-time property grids and has no
        /// effect on calls at run time.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        System.String Name { get; }

        /// <summary>
        /// DateCreated and DateModified are read-only and come back as variants, so callers must
        /// convert them to a date themselves.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.OleVariant]
        object DateCreated
        {
            [return: Borland.Vcl.OleVariant]
            get;
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.OleVariant]
        object DateModified
        {
            [return: Borland.Vcl.OleVariant]
            get;
        }
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("0000061C-0000-0010-8000-00AA006D2EA4")]
    [System.Runtime.InteropServices.ComImport]
    public interface _Column
    {
        [System.ComponentModel.Browsable(false)]
        System.String Name
        {
            get;

            // [In] marks the string as passed only into the COM object, so nothing is marshaled
            // back after the set.
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Attributes, SortOrder and type_ are unsigned integers marked TOleEnum, so callers read
        /// and write raw enumeration codes with no compile-time check of the value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.TOleEnum]
        System.UInt32 Attributes
        {
            [return: Borland.Vcl.TOleEnum]
            get;
            [param: Borland.Vcl.TOleEnum]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        System.Int32 DefinedSize
        {
            get;
            set;
        }

        /// <summary>
        /// NumericScale is a single byte, so it can hold only 0 to 255, while DefinedSize and
        /// Precision are signed 32-bit values.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        System.Byte NumericScale
        {
            get;
            set;
        }

        [System.ComponentModel.Browsable(false)]
        System.Int32 Precision
        {
            get;
            set;
        }

        [System.ComponentModel.Browsable(false)]
        System.String RelatedColumn
        {
            get;

            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.TOleEnum]
        System.UInt32 SortOrder
        {
            [return: Borland.Vcl.TOleEnum]
            get;
            [param: Borland.Vcl.TOleEnum]
            set;
        }

        [Borland.Vcl.TOleEnum]
        [System.ComponentModel.Browsable(false)]
        System.UInt32 type_
        {
            [return: Borland.Vcl.TOleEnum]
            get;
            [param: Borland.Vcl.TOleEnum]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        Properties Properties { get; }

        /// <summary>
        /// ParentCatalog can be set either through this setter or through _Set_ParentCatalog below.
        /// Both take a _Catalog, and each has its own vtable slot.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        _Catalog ParentCatalog
        {
            get;

            [param: System.Runtime.InteropServices.In]
            set;
        }

        void _Set_ParentCatalog([System.Runtime.InteropServices.In] _Catalog ppvObject);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("00000622-0000-0010-8000-00AA006D2EA4")]
    [System.Runtime.InteropServices.ComImport]
    public interface _Key
    {
        [System.ComponentModel.Browsable(false)]
        System.String Name
        {
            get;

            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// DeleteRule and UpdateRule are TOleEnum codes in the same way as type_.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.TOleEnum]
        System.UInt32 DeleteRule
        {
            [return: Borland.Vcl.TOleEnum]
            get;
            [param: Borland.Vcl.TOleEnum]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.TOleEnum]
        System.UInt32 type_
        {
            [return: Borland.Vcl.TOleEnum]
            get;
            [param: Borland.Vcl.TOleEnum]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        System.String RelatedTable
        {
            get;

            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.TOleEnum]
        System.UInt32 UpdateRule
        {
            [return: Borland.Vcl.TOleEnum]
            get;
            [param: Borland.Vcl.TOleEnum]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so the column collection can be read but not replaced through
        /// this interface.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        Columns Columns { get; }
    }
}

namespace LorlaRel.Sys.Dao
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("00000081-0000-0010-8000-00AA006D2EA4")]
    [System.Runtime.InteropServices.ComImport]
    public interface Parameter
    {
        [System.ComponentModel.Browsable(false)]
        Properties Properties { get; }

        [System.ComponentModel.Browsable(false)]
        System.String Name { get; }

        /// <summary>
        /// Value is read and written as an OLE variant, so any assigned object must be
        /// representable as a variant when the call crosses into COM.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.OleVariant]
        object Value
        {
            [return: Borland.Vcl.OleVariant]
            get;

            [param: Borland.Vcl.OleVariant]
            set;
        }

        /// <summary>
        /// Here type_ and Direction are plain Int16 values rather than TOleEnum codes, so they
        /// cross the boundary as 16-bit integers.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        System.Int16 type_
        {
            get;
            set;
        }

        [System.ComponentModel.Browsable(false)]
        System.Int16 Direction
        {
            get;
            set;
        }
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("00000099-0000-0010-8000-00AA006D2EA4")]
    [System.Runtime.InteropServices.ComImport]
    public interface Document
    {
        [System.ComponentModel.Browsable(false)]
        Properties Properties { get; }

        [System.ComponentModel.Browsable(false)]
        System.String Name { get; }

        [System.ComponentModel.Browsable(false)]
        System.String Owner
        {
            get;

            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.ComponentModel.Browsable(false)]
        System.String Container { get; }

        [System.ComponentModel.Browsable(false)]
        System.String UserName
        {
            get;

            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Permissions is writable, while AllPermissions is read-only. Both are 32-bit integers.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        System.Int32 Permissions
        {
            get;
            set;
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.OleVariant]
        object DateCreated
        {
            [return: Borland.Vcl.OleVariant]
            get;
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Vcl.OleVariant]
        object LastUpdated
        {
            [return: Borland.Vcl.OleVariant]
            get;
        }

        [System.ComponentModel.Browsable(false)]
        System.Int32 AllPermissions { get; }

        /// <summary>
        /// CreateProperty returns the Property_ interface from the LorlaRel.Sys.Adox namespace and
        /// takes all four arguments as variants. A caller can pass any value for each, and a wrong
        /// type surfaces only as an error from the COM object.
        /// </summary>
        LorlaRel.Sys.Adox.Property_ CreateProperty([Borland.Vcl.OleVariant] object Name, [Borland.Vcl.OleVariant] object Type_, [Borland.Vcl.OleVariant] object Value, [Borland.Vcl.OleVariant] object DDL);
    }
}

#pragma warning restore 1591
