/*
 * Declares the managed view of a COM coordinate projection object so .NET code can call it: the
 * runtime wraps the native object and forwards every member call to it, since no member has a
 * managed body. Callers read identifying values such as EPSG, WKT and the validity info, set
 * numeric projection parameters, and convert points through the Project and Unproject family. That
 * family works in 2D or 3D and either returns a result or rewrites the argument by reference.
 * Strings cross as BSTRs, and point and extent objects cross as COM interface pointers.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// The Guid must match the identifier the native side registers, or casting the COM object to
    /// this interface fails. Because the interface is ComImport, its members map to COM slots in
    /// declaration order, so reordering, inserting or removing members here shifts every later call
    /// to the wrong slot.
    /// </summary>
    [ComImport()]
    [Guid("2BA374C2-407D-4012-A8DD-A20A54E8EFBA")]
    [TypeLibType(4160)]
    public interface IXGIS_CSProjMurdoch_II : IXBaseObject
    {
        //- Interface PrideRa.IXGIS_CSProjMurdoch_II ----

        [DispId(100000301)]
        int DelphiObj
        {
            // No setter is declared, so managed code cannot assign this value through the
            // property.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(0x40)]
            [DispId(100000301)]
            get;
        }

        /// <summary>
        /// Both arguments are [In] and passed by value, so nothing is copied back to the caller
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        [TypeLibFunc(0x40)]
        void AttachDelphiObj([In] int _obj, [In] bool _own);

        [DispId(0x12d)]
        string Description
        {
            // BStr return marshaling turns the COM-allocated string into a managed string and
            // releases the native copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x12d)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x12e)]
        int EPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x12e)]
            get;
        }

        [DispId(0x12f)]
        int MasterEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x12f)]
            get;
        }

        [DispId(0x130)]
        string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x130)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes an EPSG code and a WKT string as [In] values; the string is marshaled as a BSTR
        /// for the duration of the call and nothing is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x191)]
        void Create_([In] int _epsg, [In, MarshalAs(UnmanagedType.BStr)] string _wkt);
        /// <summary>
        /// Unlike Project3D, the point travels by reference in both directions. After the call, the
        /// caller's variable holds whatever interface pointer the native side leaves there, which
        /// need not be the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x193)]
        void Project3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// Mirrors Project3D_Ref in the reverse direction, with the same by-reference rule for the
        /// caller's variable.
        /// </summary>
        [DispId(0x194)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In, Out, MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        /// <summary>
        /// The input goes in only and the result comes back as a separate interface reference; 2D
        /// conversion has no by-reference form declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x195)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x196)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x197)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x198)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In, MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);

        [DispId(0x199)]
        bool IsRevertible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x199)]
            get;
        }

        /// <summary>
        /// DispId 410 is decimal for 0x19A, so it sits in sequence between IsRevertible at 0x199
        /// and IsSpheroid at 0x19B.
        /// </summary>
        [DispId(410)]
        bool IsEllipsoid
        {
            [DispId(410)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x19b)]
        bool IsSpheroid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x19b)]
            get;
        }

        [DispId(0x19c)]
        bool IsGrid
        {
            [DispId(0x19c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x19d)]
        XGIS_Extent ValidityExtent
        {
            // The extent comes back through interface marshaling as an XGIS_Extent reference, and
            // no setter is declared.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x19d)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x19e)]
        XGIS_Point ValidityOrigin
        {
            [DispId(0x19e)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is distinct from Description: it has its own DispId, 0x19F against 0x12D, so the
        /// two getters reach different native members.
        /// </summary>
        [DispId(0x19f)]
        string Description_
        {
            [DispId(0x19f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Exposed as a plain int with no setter, so managed code can read it but cannot reset it
        /// through this interface.
        /// </summary>
        [DispId(0x1a0)]
        int Error
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1a0)]
            get;
        }

        /// <summary>
        /// From here to XYPlaneRotation, every parameter is a read/write property whose DispIds run
        /// consecutively from 0x1A4 to 0x1B6, and every setter argument is [In] only.
        /// </summary>
        [DispId(0x1a4)]
        double CentralMeridian
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1a4)]
            get;
            [param: In]
            [DispId(0x1a4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1a5)]
        double LatitudeOfOrigin
        {
            [DispId(0x1a5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x1a5)]
            set;
        }

        [DispId(0x1a6)]
        double FalseEasting
        {
            [DispId(0x1a6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(0x1a6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1a7)]
        double FalseNorthing
        {
            [DispId(0x1a7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x1a7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x1a8)]
        double StandardParallel_1
        {
            [DispId(0x1a8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x1a8)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1a9)]
        double StandardParallel_2
        {
            [DispId(0x1a9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x1a9)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1aa)]
        double PseudoStandardParallel_1
        {
            [DispId(0x1aa)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1aa)]
            [param: In]
            set;
        }

        /// <summary>
        /// Zone is the only integer among these parameters; all the others are doubles.
        /// </summary>
        [DispId(0x1ab)]
        int Zone
        {
            [DispId(0x1ab)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1ab)]
            set;
        }

        [DispId(0x1ac)]
        double ScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1ac)]
            get;
            [param: In]
            [DispId(0x1ac)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1ad)]
        double LongitudeOfCenter
        {
            [DispId(0x1ad)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(0x1ad)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 430 is decimal for 0x1AE, continuing the run after LongitudeOfCenter at 0x1AD and before
        /// Azimuth at 0x1AF.
        /// </summary>
        [DispId(430)]
        double LatitudeOfCenter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            get;
            [param: In]
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1af)]
        double Azimuth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1af)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1af)]
            [param: In]
            set;
        }

        [DispId(0x1b0)]
        double LongitudeOfPoint_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1b0)]
            get;
            [DispId(0x1b0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x1b1)]
        double LatitudeOfPoint_1
        {
            // The setter is declared before the getter here. Accessor order fixes slot order for a
            // ComImport interface, so swapping them would send each call to the other's slot.
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1b1)]
            set;
            [DispId(0x1b1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x1b2)]
        double LongitudeOfPoint_2
        {
            [DispId(0x1b2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1b2)]
            set;
        }

        [DispId(0x1b3)]
        double LatitudeOfPoint_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1b3)]
            get;
            [DispId(0x1b3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x1b4)]
        double XScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1b4)]
            get;
            [DispId(0x1b4)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x1b5)]
        double YScale
        {
            // This uses the same setter-first order as LatitudeOfPoint_1; keep it as written for
            // the same slot reason.
            [DispId(0x1b5)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [DispId(0x1b5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// XYPlaneRotation is the last member, so new members added after it leave every existing
        /// slot where it is.
        /// </summary>
        [DispId(0x1b6)]
        double XYPlaneRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x1b6)]
            get;
            [param: In]
            [DispId(0x1b6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
