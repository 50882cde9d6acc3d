/*
 * Declares managed views of COM interfaces so .NET code can call objects that live outside the
 * CLR: a shortest-path object, a per-link record, five symbol interfaces with one shared member
 * layout, a symbol list, and a print-template object with indexed settings. Each interface is
 * ComImport with its own GUID and extends IXBaseObject, and every accessor and method is
 * InternalCall. Calls are therefore routed by the runtime's COM interop to the underlying object,
 * not run as managed code. DispIds tie each getter to its setter and name members for late-bound
 * IDispatch callers.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the CLR never supplies an implementation: an instance only appears when a
    /// COM object is cast to this type. The cast runs QueryInterface with the GUID below, and an
    /// object that does not answer to that IID throws InvalidCastException. No
    /// InterfaceTypeAttribute is given, so the interface is treated as dual and early-bound calls
    /// use vtable slots in declaration order. Moving, adding or removing a member here shifts every
    /// later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("F754FF22-DF2E-4B82-9E3E-ED4ADB77B25B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_ShortestPath : IXBaseObject
    {
        
        /// <summary>
        /// Only a getter is declared, so assigning DelphiObj does not compile. The value crosses as
        /// a 32-bit int, and the matching DispId on the property and its getter makes them one
        /// dispatch member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            // TypeLibFuncAttribute records the type-library flags for this accessor. The same
            // value also marks AttachDelphiObj, and in this file only these two kinds of member
            // carry it.
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both arguments are In-only, so nothing is copied back. As a COM interop parameter with
        /// no MarshalAs, the bool goes across as a VARIANT_BOOL. PreserveSig is not set, so a
        /// failing HRESULT from the COM side is thrown as an exception here, as with every member
        /// in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// The layer is passed as an interface pointer of type IXGIS_LayerVector, the same type the
        /// Layer property at DispId 310 hands back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadTheData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IXGIS_LayerVector _layer);
        
        /// <summary>
        /// Takes nothing and returns nothing. Apart from an exception on a failing HRESULT, this
        /// call gives the caller no direct result; anything it changes can only be seen through the
        /// other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateTheData();
        
        /// <summary>
        /// The point crosses as an XGIS_Point interface pointer and the double by value. StopPos
        /// has the identical signature, so the compiler cannot catch the two calls being swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartPos([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _ptg, [System.Runtime.InteropServices.In()] double _prec);
        
        /// <summary>
        /// Same shape as StartPos but a separate member, DispId 306.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopPos([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _ptg, [System.Runtime.InteropServices.In()] double _prec);
        
        /// <summary>
        /// Each get converts the COM BSTR into a new managed string, and each set converts the
        /// managed string into a BSTR for the call. Reading twice therefore gives two distinct
        /// string objects with equal contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        string RoadName
        {
            [System.Runtime.InteropServices.DispIdAttribute(307)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(307)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RoadLength is declared as a string, not a number, and marshals exactly like RoadName.
        /// Any caller that wants to compute with it has to parse the text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(308)]
        string RoadLength
        {
            [System.Runtime.InteropServices.DispIdAttribute(308)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(308)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IndexerName gives the emitted property the name CostModifiers instead of Item, which is
        /// what reflection and other .NET languages see. In C# it is still written as obj[i]. Any
        /// range check on the index happens on the COM side, and a failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(309)]
        [System.Runtime.CompilerServices.IndexerName("CostModifiers")]
        double this[[System.Runtime.InteropServices.In()] int _index]
        {
            [System.Runtime.InteropServices.DispIdAttribute(309)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(309)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only. Each get returns a runtime callable wrapper for the interface the COM object
        /// reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        IXGIS_LayerVector Layer
        {
            [System.Runtime.InteropServices.DispIdAttribute(310)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A read-only 32-bit count; no setter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        int ItemsCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(311)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only. It returns an XGIS_Extent interface, the same type IXGIS_TemplatePrint uses
        /// for its indexed viewer extents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(314)]
        XGIS_Extent Extent
        {
            [System.Runtime.InteropServices.DispIdAttribute(314)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// An int that is both readable and writable, unlike ItemsCount and TotalCost. Validation
        /// of assigned values, if any, is left to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(315)]
        int CompassBlock
        {
            [System.Runtime.InteropServices.DispIdAttribute(315)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(315)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A read-only double, and the highest DispId in this interface at 316.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(316)]
        double TotalCost
        {
            [System.Runtime.InteropServices.DispIdAttribute(316)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Follows the same ComImport pattern as IXGIS_ShortestPath under a different GUID. Every
    /// member after AttachDelphiObj is read-only, so through this interface a link can only be
    /// inspected, not changed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("D5E1ED9C-4422-4116-AF5A-5C39769B8830")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_ShortestPathLink : IXBaseObject
    {
        
        /// <summary>
        /// Same DispId and flags as DelphiObj on IXGIS_ShortestPath. DispIds are scoped to one
        /// interface, so the two do not clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000301)]
        int DelphiObj
        {
            [System.Runtime.InteropServices.DispIdAttribute(100000301)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Identical in signature and DispId to the attach method of the other interfaces in this
        /// file. As with the bool above, the _own flag marshals as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// DispId 301 here and 310 on IXGIS_ShortestPath.Layer both name a property called Layer. A
        /// late-bound caller must use the number that belongs to the interface it actually holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        IXGIS_LayerVector Layer
        {
            [System.Runtime.InteropServices.DispIdAttribute(301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A read-only 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int Uid
        {
            [System.Runtime.InteropServices.DispIdAttribute(302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only BSTR; each read allocates a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(303)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Course is a double while Compass below is an int, under separate DispIds 304 and 305.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        double Course
        {
            [System.Runtime.InteropServices.DispIdAttribute(304)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only int, distinct from the read-write CompassBlock on IXGIS_ShortestPath.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        int Compass
        {
            [System.Runtime.InteropServices.DispIdAttribute(305)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only double; CostModified at DispId 309 is a separate value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        double Cost
        {
            [System.Runtime.InteropServices.DispIdAttribute(306)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId 308 follows 306 here, and the numbers need not be contiguous for dispatch to
        /// work.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(308)]
        double Length
        {
            [System.Runtime.InteropServices.DispIdAttribute(308)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only double, the last member of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(309)]
        double CostModified
        {
            [System.Runtime.InteropServices.DispIdAttribute(309)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// IXGIS_SymbolAbstract and the Cgm, Font, Line and Picture interfaces below declare the same
    /// five members with the same DispIds: 100000302, 301, 303, 304 and 305. Each has its own GUID
    /// and none extends another, so a reference of one type cannot be assigned to another. Each
    /// type needs its own cast, which is checked against that IID alone.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3F2194F5-B758-462C-A72F-7CBA932167B7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_SymbolAbstract : IXBaseObject
    {
        
        /// <summary>
        /// The symbol interfaces declare only the attach method; none of them has a DelphiObj
        /// getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// The managed name carries a trailing underscore. Late-bound callers reach it by DispId
        /// 301 and early-bound ones by its vtable slot, so the name itself is not sent across. The
        /// path string is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);
        
        /// <summary>
        /// Takes nothing and returns nothing; only a failing HRESULT reaches the caller, as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unprepare();
        
        /// <summary>
        /// Same DispId 304 as the other symbol interfaces, but DispId 303 on IXGIS_SymbolList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCache();
        
        /// <summary>
        /// Takes two ints by value and returns nothing. What gets drawn is determined by the object
        /// the call is made on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In()] int _x, [System.Runtime.InteropServices.In()] int _y);
    }
    
    /// <summary>
    /// Same member layout as IXGIS_SymbolAbstract under a different GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("BDBE7CE9-380F-4D91-9D5A-60C2EA9AEC26")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_SymbolCgm : IXBaseObject
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// The same Create_ signature as in every symbol interface in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unprepare();
        
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCache();
        
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In()] int _x, [System.Runtime.InteropServices.In()] int _y);
    }
    
    /// <summary>
    /// Same member layout as IXGIS_SymbolAbstract under a different GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3E1C2B16-BE1A-4363-ADCC-EB569CC88EBB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_SymbolFont : IXBaseObject
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unprepare();
        
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCache();
        
        /// <summary>
        /// Draw keeps DispId 305 in every symbol interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In()] int _x, [System.Runtime.InteropServices.In()] int _y);
    }
    
    /// <summary>
    /// Same member layout as IXGIS_SymbolAbstract under a different GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("B94A87D1-2E24-4986-ACD4-C9C09E290E50")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_SymbolLine : IXBaseObject
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unprepare();
        
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCache();
        
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In()] int _x, [System.Runtime.InteropServices.In()] int _y);
    }
    
    /// <summary>
    /// Shares only the attach method with the symbol interfaces, and the same numbers name
    /// different members. For example, 303 is ClearCache here but Unprepare in
    /// IXGIS_SymbolAbstract, where ClearCache is 304.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("7A0BC27B-2D4A-4914-9238-0A606645E0A5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_SymbolList : IXBaseObject
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// Takes nothing and returns nothing, at DispId 302.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCache();
    }
    
    /// <summary>
    /// Same member layout as IXGIS_SymbolAbstract under a different GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("0FEF5E8A-0A26-483B-93CF-B3F673DC24D3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_SymbolPicture : IXBaseObject
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create_([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _path);
        
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unprepare();
        
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCache();
        
        /// <summary>
        /// The last symbol Draw in this file, with the same two-int signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.In()] int _x, [System.Runtime.InteropServices.In()] int _y);
    }
    
    /// <summary>
    /// Indexed properties are written as explicit get_/set_ method pairs because C# cannot declare
    /// named properties with parameters. SpecialName and a shared DispId let COM and other
    /// languages treat each pair as one indexed property. C# callers call the methods directly, for
    /// example get_Text(0).
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A98DB7D5-85CE-4A45-B4BA-C592E6A35061")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IXGIS_TemplatePrint : IXBaseObject
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(100000302)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachDelphiObj([System.Runtime.InteropServices.In()] int _obj, [System.Runtime.InteropServices.In()] bool _own);
        
        /// <summary>
        /// Takes nothing and returns nothing, at DispId 302.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Declared as a method rather than a property, so every call goes back to the COM object
        /// and returns an XPoint interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XPoint PDFPageSize();
        
        /// <summary>
        /// Paired with set_GIS_ViewerExtent through DispId 306. The index comes first and, in the
        /// setter, the new extent comes last, matching COM property-put order where the value
        /// follows the indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XGIS_Extent get_GIS_ViewerExtent([System.Runtime.InteropServices.In()] int _index);
        
        /// <summary>
        /// The value parameter is named _retval even though it carries the new extent into the
        /// call. It is marshaled as an XGIS_Extent interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GIS_ViewerExtent([System.Runtime.InteropServices.In()] int _index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Extent _retval);
        
        /// <summary>
        /// Paired with set_GIS_ViewerScale through DispId 307. For example, set_GIS_ViewerScale(0,
        /// 2.5) followed by get_GIS_ViewerScale(0) reads index 0 back through that same DispId, and
        /// what it returns is whatever the COM object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_GIS_ViewerScale([System.Runtime.InteropServices.In()] int _index);
        
        /// <summary>
        /// Both the int index and the double value go by value and In-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GIS_ViewerScale([System.Runtime.InteropServices.In()] int _index, [System.Runtime.InteropServices.In()] double _retval);
        
        /// <summary>
        /// Paired with set_Text through DispId 310. The text returns as a BSTR converted into a new
        /// managed string on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Text([System.Runtime.InteropServices.In()] int _index);
        
        /// <summary>
        /// The index comes first and the BSTR value last, as in the other setters of this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Text([System.Runtime.InteropServices.In()] int _index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _retval);
    }
}
