/*
 * Declares managed views of a native COM component's interfaces, events and enumerations so .NET
 * code can call into it and receive its callbacks. Each interface is marked ComImport with a fixed
 * GUID, so the runtime matches it to the native interface by that GUID and makes every call
 * itself; no managed code implements these members. Values cross the boundary as BSTR strings,
 * VARIANTs and raw IUnknown pointers, so several members hand back a bare object that the caller
 * must cast to the interface it needs. Events arrive through the dispatch-only _IGWControlEvents
 * interface, and the delegates after it copy its method signatures one for one.
 */
namespace GWXLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Describes one object: read-only identity and size values plus four integer display settings
    /// that can be written. Because the interface is InterfaceIsIUnknown, the runtime calls through
    /// the vtable in declared order, and each property accessor takes its own slot. Inserting,
    /// removing or reordering members shifts every later slot, so calls would land on the wrong
    /// native method. The DispId values record the server's dispatch numbers and must stay as
    /// given.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("84BB8F21-FB50-11D2-A754-00C00CB08F5B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IGWObject {
        
        /// <summary>
        /// Each property carries the same DispId on the property and on its accessor, and both must
        /// match the server's number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Type arrives as the underlying int of tagGWX_ObjectType and is not validated, so an
        /// unlisted value such as 5 still comes through as a cast enum value. A switch over it
        /// therefore needs a default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        tagGWX_ObjectType Type {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy. A
        /// null BSTR becomes null, so Acronym can be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Acronym {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// MetricsType is uint rather than int like its neighbours, so values above 2147483647 keep
        /// their magnitude instead of turning negative.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        uint MetricsType {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A C# property cannot have an out parameter, so this getter is a plain method. Both the
        /// return value and paLen are VARIANTs (UnmanagedType.Struct on object), so each arrives as
        /// whatever boxed type the variant held, and the caller must type-test it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Metrics([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object paLen);
        
        /// <summary>
        /// Attributes returns a raw IUnknown wrapped as a runtime callable wrapper. Casting it to
        /// an interface runs QueryInterface, and if the object does not support that interface the
        /// cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        object Attributes {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// nameDbf goes in by value, copied into a BSTR that lasts only for the call. The result is
        /// another IUnknown that the caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object getLinks([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameDbf);
        
        /// <summary>
        /// Length and Square are plain int getters, so the native values pass through with no
        /// scaling or conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int Length {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int Square {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Links returns an IUnknown like getLinks, but takes no name argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        object Links {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Visible, Marked, Contoured and Twinkling are ints rather than bools, so any value
        /// written is passed through unchanged and the getter returns whatever the server holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Visible {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's vtable slot comes straight after the getter's, so get must stay
            // declared before set in each of these properties.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int Marked {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setter arguments are [In] only, so nothing the native side does to the value flows
            // back into the caller's variable.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int Contoured {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int Twinkling {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Converts between integer x, y positions and latitude/longitude doubles or their text form.
    /// The interface has no DispIds and is IUnknown-only, so it can be reached only through a cast
    /// on an existing object, and its three methods must stay in this order. Each native method
    /// returns an HRESULT, and a failure is thrown as an exception, so out values must not be read
    /// after a throw.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BBC4DE60-D974-11D2-A72A-00C00CB08F5B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGWProjection {
        
        /// <summary>
        /// x and y go in by value, and Lat and Lon come back through out doubles, replacing
        /// whatever the caller's variables held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Dev2Geo([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y, out double Lat, out double Lon);
        
        /// <summary>
        /// Works in the opposite direction and returns x and y as ints, so positions come back in
        /// whole units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Geo2Dev([System.Runtime.InteropServices.In()] double Lat, [System.Runtime.InteropServices.In()] double Lon, out int x, out int y);
        
        /// <summary>
        /// Takes the same inputs as Dev2Geo, but both outputs are BSTRs turned into managed
        /// strings, giving the text the native side formats rather than numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Dev2GeoString([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Lat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Lon);
    }
    
    /// <summary>
    /// A separate interface with its own GUID and the same three signatures as IGWProjection under
    /// Acc names. The runtime reaches it by its own QueryInterface, so an object that supports
    /// IGWProjection may still fail this cast with InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EE91F415-4DE1-4789-9516-63DC1845617C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGWProjectionAcc {
        
        /// <summary>
        /// Same parameter directions as Dev2Geo: two ints in, two doubles out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Dev2GeoAcc([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y, out double Lat, out double Lon);
        
        /// <summary>
        /// Same as Geo2Dev: doubles in, int device coordinates out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Geo2DevAcc([System.Runtime.InteropServices.In()] double Lat, [System.Runtime.InteropServices.In()] double Lon, out int x, out int y);
        
        /// <summary>
        /// Both outputs are BSTRs marshaled to managed strings and may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Dev2GeoStringAcc([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Lat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Lon);
    }
    
    /// <summary>
    /// Has no InterfaceTypeAttribute, so the runtime treats it as dual, the ComImport default.
    /// IDispatch's slots come before its own, which follow in declared order. Its DispIds run 13 to
    /// 17 and then 21 and 22, and they must match the server's numbers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("EB64D84A-4BC9-463D-B8FF-69E2220A3B06")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGWRoute {
        
        /// <summary>
        /// A position goes in as two doubles and a BSTR comes back as a managed string, which may
        /// be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPointName([System.Runtime.InteropServices.In()] double Lat, [System.Runtime.InteropServices.In()] double Lon);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePoints();
        
        /// <summary>
        /// All five arguments are input only. Name is copied into a BSTR for the call, PointType
        /// goes as its integer value, and the server sets the allowed range of Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPoint(
                    [System.Runtime.InteropServices.In()] double Lat, 
                    [System.Runtime.InteropServices.In()] double Lon, 
                    [System.Runtime.InteropServices.In()] GWX_RoutePointType PointType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                    [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The int returned here is separate from the HRESULT: a failing HRESULT still throws
        /// instead of appearing in this value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CalculateRoute();
        
        /// <summary>
        /// GetRoute, GetVariants and GetVariantsTable each return a raw IUnknown, so the caller
        /// casts the result to the interface it needs and gets InvalidCastException if the object
        /// lacks it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetRoute();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetVariants();
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetVariantsTable();
    }
    
    /// <summary>
    /// A read-only string list. Item takes no index, so the string it returns depends on state held
    /// inside the COM object, and MoveFirst and MoveNext are the only other calls on this
    /// interface. It is IUnknown-only, so the vtable follows declared order with each property
    /// accessor in its own slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BD885540-EAA1-11D2-A748-00C00CB08F5B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IGWStringList {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int ItemCount {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// MoveFirst and MoveNext return int values from the native method, separate from the
        /// HRESULT, which throws on failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MoveFirst();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MoveNext();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Item {
            // A null BSTR from the server becomes a null string.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// A table with columns addressed by int index. Cells are read and written one at a time with
    /// no row argument, so getValue, getText, setValue and remove act on state already held inside
    /// the object. It is dual by default, like IGWRoute, so both its slot order and its DispIds 1
    /// to 19 must match the server.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("911F84E5-1A4A-11D3-B3C9-004033280B14")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGWTable {
        
        /// <summary>
        /// addNew takes no arguments and returns an int from the native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int addNew();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int colCount();
        
        /// <summary>
        /// colName, colType and colDescription each return a BSTR for one column index. colType is
        /// text, not an enum, so column types have to be compared as strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string colName([System.Runtime.InteropServices.In()] int ColIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string colType([System.Runtime.InteropServices.In()] int ColIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getIndex();
        
        /// <summary>
        /// The cell comes back as a VARIANT boxed into object: a number, a string or another type,
        /// depending on the data. An empty VARIANT arrives as null, so a null check must come
        /// before any cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getValue([System.Runtime.InteropServices.In()] int ColIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MoveFirst();
        
        /// <summary>
        /// moveLast differs in case from MoveFirst and MoveNext, but binding goes by slot and
        /// DispId rather than by name. Renaming a member is therefore harmless, while reordering
        /// members is not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int moveLast();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MoveNext();
        
        /// <summary>
        /// Each argument is marshaled as a VARIANT, so an int, double, string or null may be
        /// passed, and null is sent as an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int move([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object first, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object second, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object third);
        
        /// <summary>
        /// The value comes first and the column index second. Because value is typed object,
        /// calling setValue(2, 5) with the two swapped still compiles and sends the column number
        /// as the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int setValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value, [System.Runtime.InteropServices.In()] int ColIndex);
        
        /// <summary>
        /// Asc and Dist are ints, not bools, so any int is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void sort([System.Runtime.InteropServices.In()] int ColIndex, [System.Runtime.InteropServices.In()] int Asc, [System.Runtime.InteropServices.In()] int Dist);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int rowCount();
        
        /// <summary>
        /// getTable returns an IUnknown for one column index, which the caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object getTable([System.Runtime.InteropServices.In()] int ColIndex);
        
        /// <summary>
        /// getText returns a cell as a BSTR string, while getValue returns the same kind of cell as
        /// a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getText([System.Runtime.InteropServices.In()] int ColIndex);
        
        /// <summary>
        /// remove takes no arguments, so what it removes depends on state inside the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void remove();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string colDescription([System.Runtime.InteropServices.In()] int ColIndex);
        
        /// <summary>
        /// The three strings go in as BSTRs in the order type, name, description. All three are
        /// strings, so passing them in the wrong order still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int addColumn(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string colType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string colName, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string colDescription);
        
        /// <summary>
        /// IndexOf turns a column name into the int index that the ColIndex methods take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IndexOf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string colName);
    }
    
    /// <summary>
    /// The event interface the server calls back on. Because it is InterfaceIsIDispatch, each call
    /// comes through IDispatch::Invoke with these DispIds, so the numbers bind events to handlers
    /// while member order and names do not. The server invokes these members, and client code does
    /// not call them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FA7A5EB1-D402-11D2-A719-00C00CB08F5B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _IGWControlEvents {
        
        /// <summary>
        /// The int values arrive as input, and bHandled is out, so a handler must assign it before
        /// returning and that value goes back to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseAction(
                    [System.Runtime.InteropServices.In()] tagGWX_MouseAction Action, 
                    [System.Runtime.InteropServices.In()] int uMsg, 
                    [System.Runtime.InteropServices.In()] int x, 
                    [System.Runtime.InteropServices.In()] int y, 
                    out int bHandled);
        
        /// <summary>
        /// The device context handle and the four bounds all arrive as 32-bit ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelfDraw(
                    [System.Runtime.InteropServices.In()] int hDC, 
                    [System.Runtime.InteropServices.In()] int left, 
                    [System.Runtime.InteropServices.In()] int top, 
                    [System.Runtime.InteropServices.In()] int right, 
                    [System.Runtime.InteropServices.In()] int bottom);
        
        /// <summary>
        /// The bounds arrive in the order South, West, North, East. For example, (10, 20, 11, 21)
        /// means South 10, West 20, North 11, East 21.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Select([System.Runtime.InteropServices.In()] double South, [System.Runtime.InteropServices.In()] double West, [System.Runtime.InteropServices.In()] double North, [System.Runtime.InteropServices.In()] double East);
        
        /// <summary>
        /// bHandled is out, as in MouseAction, and must be set by the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyboardAction(
                    [System.Runtime.InteropServices.In()] GWX_KeyboardAction Action, 
                    [System.Runtime.InteropServices.In()] int uMsg, 
                    [System.Runtime.InteropServices.In()] int KeyCode, 
                    out int bHandled);
        
        /// <summary>
        /// PercentDone arrives as an int, and CanContinue is out, so the handler must assign it
        /// before returning and the server receives that value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RouteProgress([System.Runtime.InteropServices.In()] int PercentDone, out int CanContinue);
        
        /// <summary>
        /// Each [In, Out] ref argument arrives holding the server's value, and any change the
        /// handler makes is copied back. For example, leaving LineColor untouched returns it as it
        /// came.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawCoordGrid([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int DeltaLat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int DeltaLon, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int LineColor, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int ZOrder);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees. Each one has the same
    /// parameter list as the _IGWControlEvents method named by its suffix, so a handler can be
    /// attached to each event separately.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGWControlEvents_DrawCoordGridEventHandler(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int DeltaLat, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int DeltaLon, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int LineColor, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int ZOrder);
    
    /// <summary>
    /// Matches KeyboardAction, including the out bHandled that the handler must assign.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGWControlEvents_KeyboardActionEventHandler(
                [System.Runtime.InteropServices.In()] GWX_KeyboardAction Action, 
                [System.Runtime.InteropServices.In()] int uMsg, 
                [System.Runtime.InteropServices.In()] int KeyCode, 
                out int bHandled);
    
    /// <summary>
    /// Matches MouseAction, with four int inputs and an out bHandled.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGWControlEvents_MouseActionEventHandler(
                [System.Runtime.InteropServices.In()] tagGWX_MouseAction Action, 
                [System.Runtime.InteropServices.In()] int uMsg, 
                [System.Runtime.InteropServices.In()] int x, 
                [System.Runtime.InteropServices.In()] int y, 
                out int bHandled);
    
    /// <summary>
    /// Matches RouteProgress, where CanContinue must be assigned before the handler returns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGWControlEvents_RouteProgressEventHandler([System.Runtime.InteropServices.In()] int PercentDone, out int CanContinue);
    
    /// <summary>
    /// Matches Select, with the bounds in South, West, North, East order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGWControlEvents_SelectEventHandler([System.Runtime.InteropServices.In()] double South, [System.Runtime.InteropServices.In()] double West, [System.Runtime.InteropServices.In()] double North, [System.Runtime.InteropServices.In()] double East);
    
    /// <summary>
    /// Matches SelfDraw, with the handle and the four bounds as ints.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGWControlEvents_SelfDrawEventHandler(
                [System.Runtime.InteropServices.In()] int hDC, 
                [System.Runtime.InteropServices.In()] int left, 
                [System.Runtime.InteropServices.In()] int top, 
                [System.Runtime.InteropServices.In()] int right, 
                [System.Runtime.InteropServices.In()] int bottom);
    
    /// <summary>
    /// 0 means success and 1 to 4 are distinct failures, so comparing against GWX_DBF2Map_Ok alone
    /// is enough to separate success from failure.
    /// </summary>
    public enum tagGWX_DBF2MapResult {
        
        GWX_DBF2Map_Ok = 0,
        
        GWX_DBF2Map_MapNoAttached = 1,
        
        GWX_DBF2Map_BadStyle = 2,
        
        GWX_DBF2Map_DBFNotFound = 3,
        
        GWX_DBF2Map_ServerError = 4,
    }
    
    /// <summary>
    /// Four values numbered 0 to 3, which cross the boundary as plain ints.
    /// </summary>
    public enum tagGWX_MapType {
        
        GWX_MapTypeChart = 0,
        
        GWX_MapTypeChart1 = 1,
        
        GWX_MapTypePlan = 2,
        
        GWX_MapTypeTopo = 3,
    }
    
    /// <summary>
    /// The values are distinct powers of two from 1 to 64, each using its own bit. The enum has no
    /// [Flags] attribute, so an unlisted value such as 5 (1|4) prints as a number rather than as
    /// names.
    /// </summary>
    public enum tagGWX_MouseAction {
        
        GWX_LButtonDown = 1,
        
        GWX_RButtonDown = 2,
        
        GWX_LButtonUp = 4,
        
        GWX_RButtonUp = 8,
        
        GWX_MouseMove = 16,
        
        GWX_LButtonDblClk = 32,
        
        GWX_RButtonDblClk = 64,
    }
    
    /// <summary>
    /// Named values run from 0 to 3, with GWX_UnknownObject at -1, so code that uses Type as an
    /// array index must handle -1 first.
    /// </summary>
    public enum tagGWX_ObjectType {
        
        GWX_GeoObject = 0,
        
        GWX_DBObject = 1,
        
        GWX_GraphicObject = 2,
        
        GWX_DBConObject = 3,
        
        /// <summary>
        /// The only negative value in this enum.
        /// </summary>
        GWX_UnknownObject = -1,
    }
}
