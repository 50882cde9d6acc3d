/*
 * Declares a COM interface whose members take and return map, lookup, DBF and file names,
 * latitude/longitude doubles and integer device coordinates. The interface is dual, so each member
 * is reachable both through its vtable slot and through IDispatch by the DispId shown. Strings
 * travel as BSTRs, and out parameters are written by the COM object. Results typed object are
 * IUnknown pointers or VARIANTs, which the caller must cast or unpack. Status-returning loaders
 * report through GWX_Errors, and the mouse and projection settings use the enums alongside it.
 */
namespace GWXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual. With
    /// ComImport, member order fixes the vtable slots, so inserting, removing or reordering members
    /// misroutes early-bound calls even when every DispId stays correct.
    /// </summary>
    [ComImport, Guid("FA7A5EAF-D402-11D2-A719-00C00CB08F5B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGWControl
    {
        /// <summary>
        /// The DispId appears on the property and on both accessors. The setter's string is
        /// marshaled in as a BSTR, and nothing flows back through it.
        /// </summary>
        [DispId(1)]
        string MapName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(1)] set; }
        [DispId(2)]
        double CurScale { [DispId(2)] get; [param: In] [DispId(2)] set; }
        [DispId(3)]
        void SetGeoCenter([In] double Lat, [In] double Lon);
        /// <summary>
        /// Lat and Lon are out doubles that the COM object writes. The caller passes nothing in,
        /// and latitude comes first, as in SetGeoCenter.
        /// </summary>
        [DispId(4)]
        void GetGeoCenter(out double Lat, out double Lon);
        [DispId(5)]
        int InfoTooltip { [DispId(5)] get; [param: In] [DispId(5)] set; }
        [DispId(6)]
        int MapAttached { [DispId(6)] get; }
        [DispId(7)]
        void Overview();
        /// <summary>
        /// The result is a tagGWX_DBF2MapResult structure returned by value from COM, with both the
        /// DBF path and the style sent as BSTRs.
        /// </summary>
        [DispId(8)]
        tagGWX_DBF2MapResult DBF2Map([MarshalAs(UnmanagedType.BStr), In] string DBFPathName, [In, MarshalAs(UnmanagedType.BStr)] string Style);
        [DispId(9)]
        void DeleteDBF([MarshalAs(UnmanagedType.BStr), In] string DBFName);
        [DispId(10)]
        object DBFLoadedList { [return: MarshalAs(UnmanagedType.IUnknown)] [DispId(10)] get; }
        /// <summary>
        /// GetInfo and the other IUnknown-returning members hand back an untyped COM object whose
        /// interface must be obtained by casting; a null pointer from COM arrives as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(11)]
        object GetInfo([In] double Lat, [In] double Lon);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(12)]
        object Search([MarshalAs(UnmanagedType.BStr), In] string Context);
        [DispId(13)]
        int SearchAddress([In, MarshalAs(UnmanagedType.BStr)] string Address, out double Lat, out double Lon);
        /// <summary>
        /// The rectangle is passed as South, West, North, East, whereas getBitmap takes the same
        /// bounds as North, West, South, East. Copying arguments by position between the two calls
        /// swaps north and south.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(14)]
        object GetInfoRect([In] double South, [In] double West, [In] double North, [In] double East);
        [DispId(15)]
        void selectObject([In] int ID, [In] int Select);
        [DispId(18)]
        void Refresh();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x13)]
        object getAliasCodes();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(20)]
        object getAliasAttributes();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x15)]
        object getObject([In] int ID);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x16)]
        string getModulePath();
        [DispId(23)]
        GWX_MouseType mouseLeftType { [DispId(23)] get; [param: In] [DispId(23)] set; }
        [DispId(24)]
        GWX_MouseType mouseRightType { [DispId(24)] get; [param: In] [DispId(24)] set; }
        /// <summary>
        /// The COM object writes all four outputs, and the two frames come back as VARIANTs whose
        /// managed type depends on their contents. The explicit Out on paMetreFrame adds nothing,
        /// since the out keyword already implies it.
        /// </summary>
        [DispId(0x19)]
        void getMapInfo(out tagGWX_MapType TypeMap, out int Scale, [MarshalAs(UnmanagedType.Struct)] out object paGeoFrame, [Out, MarshalAs(UnmanagedType.Struct)] out object paMetreFrame);
        /// <summary>
        /// coord is sent as a VARIANT built from the argument's runtime type, so its shape gets no
        /// compile-time check.
        /// </summary>
        [DispId(0x1a)]
        int getMeasure([MarshalAs(UnmanagedType.Struct), In] object coord);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x1b)]
        object getUnloaderDBF();
        [DispId(0x1c)]
        int showAddress([MarshalAs(UnmanagedType.BStr), In] string Address);
        /// <summary>
        /// paPolygon crosses as a VARIANT, like coord above, and mode is a 32-bit integer passed by
        /// value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x1d)]
        object GetInfoPolygon([In, MarshalAs(UnmanagedType.Struct)] object paPolygon, [In] int mode);
        [DispId(30)]
        void getBitmap([MarshalAs(UnmanagedType.BStr), In] string sFileName, [In] double North, [In] double West, [In] double South, [In] double East, [In] int pixWidth, [In] int pixHeight, [In] int nFontSize);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x1f)]
        object getExplore();
        /// <summary>
        /// The @ only lets set serve as an identifier. The parameter is an int, so the flag is
        /// passed as a number, not a bool.
        /// </summary>
        [DispId(0x21)]
        void exploreApply([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int @set, [MarshalAs(UnmanagedType.BStr), In] string Type);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x22)]
        object getExploreDb();
        [DispId(0x23)]
        void exploreDbApply([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int @set, [MarshalAs(UnmanagedType.BStr), In] string Type);
        [DispId(0x24)]
        void setPassWord([In, MarshalAs(UnmanagedType.BStr)] string pw);
        /// <summary>
        /// Geo2Dev turns doubles into integer x and y. Dev2Geo converts back to doubles, while
        /// Dev2GeoString returns the two values as BSTR strings that must be parsed before reuse.
        /// </summary>
        [DispId(0x25)]
        void Geo2Dev([In] double Lat, [In] double Lon, out int x, out int y);
        [DispId(0x26)]
        void Dev2GeoString([In] int x, [In] int y, [MarshalAs(UnmanagedType.BStr)] out string Lat, [MarshalAs(UnmanagedType.BStr)] out string Lon);
        [DispId(0x27)]
        void Dev2Geo([In] int x, [In] int y, out double Lat, out double Lon);
        [DispId(40)]
        double CurAngle { [DispId(40)] get; [param: In] [DispId(40)] set; }
        [DispId(41)]
        int CoordGrid { [DispId(41)] get; [param: In] [DispId(41)] set; }
        [DispId(42)]
        int SmoothDrawing { [DispId(42)] get; [param: In] [DispId(42)] set; }
        [DispId(43)]
        int ScrollBars { [DispId(43)] get; [param: In] [DispId(43)] set; }
        [DispId(44)]
        int ClientEdge { [DispId(44)] get; [param: In] [DispId(44)] set; }
        [DispId(45)]
        int QuickRedraw { [DispId(45)] get; [param: In] [DispId(45)] set; }
        [DispId(46)]
        GWX_ProjectionType Projection { [DispId(46)] get; [param: In] [DispId(46)] set; }
        [DispId(47)]
        object LoadedMaps { [return: MarshalAs(UnmanagedType.IUnknown)] [DispId(47)] get; }
        /// <summary>
        /// AddMap reports its outcome as a GWX_Errors value instead of throwing. A code the enum
        /// does not name still arrives, because the COM integer is cast without a range check.
        /// </summary>
        [DispId(0x30)]
        GWX_Errors AddMap([In, MarshalAs(UnmanagedType.BStr)] string MapName, [MarshalAs(UnmanagedType.BStr), In] string LookupName);
        [DispId(0x31)]
        void RemoveMap([MarshalAs(UnmanagedType.BStr), In] string MapName);
        [DispId(50)]
        int SetLookup([MarshalAs(UnmanagedType.BStr), In] string LookupName, [MarshalAs(UnmanagedType.BStr), In] string MapName);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x33)]
        object GetAvailableLookups([MarshalAs(UnmanagedType.BStr), In] string MapOrCodifierName);
        /// <summary>
        /// pTable is sent as its IUnknown pointer, so any COM object compiles here. The result is a
        /// GWX_Errors code and needs the same checking as AddMap's.
        /// </summary>
        [DispId(0x34)]
        GWX_Errors Table2Map([MarshalAs(UnmanagedType.BStr), In] string LoadCmd, [In, MarshalAs(UnmanagedType.BStr)] string Style, [In, MarshalAs(UnmanagedType.IUnknown)] object pTable);
        /// <summary>
        /// Both creators return untyped COM objects. The runtime callable wrapper holds a reference
        /// that is released on collection or earlier through Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x35)]
        object CreateGWTable();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x36)]
        object CreateGWRoute([MarshalAs(UnmanagedType.BStr), In] string MapName);
        /// <summary>
        /// ResType is an int passed by value, and the result is a VARIANT, so the managed type of
        /// the returned value depends on what the COM object stores in it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x37)]
        object GetDistancePath([In] double Lat1, [In] double Lon1, [In] double Lat2, [In] double Lon2, [In] int ResType);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x38)]
        string FindNearestAddress([In] double Lat, [In] double Lon);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x39)]
        object getObjectTable([In] int ID);
        /// <summary>
        /// visMode is a BSTR, so the mode is chosen by string content rather than by an enum.
        /// </summary>
        [DispId(0x3a)]
        void setObjectVisibility([In] int ID, [MarshalAs(UnmanagedType.BStr), In] string visMode);
    }
}
