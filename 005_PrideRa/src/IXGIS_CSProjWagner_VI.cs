/*
 * Declares a COM interface that lets .NET code read and set the parameters of a native projection
 * object and convert 2D and 3D points with it. The runtime turns each call into a COM call on the
 * native object, and no managed code implements these members. The members fall into three groups.
 * Setup is done through Create_ or the settable parameter properties. Conversion is done through
 * the Project and Unproject members. The rest is read-only state such as Error and the validity
 * properties. Points, extents and strings cross the boundary as COM interface pointers and BSTRs.
 */
namespace PrideRa 
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport with this Guid binds the interface to the native type's IID. TypeLibType 4160 is
    /// FDispatchable plus FDual, so callers can use the vtable or IDispatch by DispId. Early-bound
    /// calls use slots in declaration order, so inserting, removing or reordering members would
    /// call the wrong native slot.
    /// </summary>
    [ComImport]
    [Guid("091C19C0-215A-4B7C-99FC-CC6C7427F978")]
    [TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjWagner_VI : IXBaseObject
    {
        /// <summary>
        /// TypeLibFunc 64 is FHidden, so this getter and AttachDelphiObj are hidden in the type
        /// library but still callable from .NET. The value returns as a plain 32-bit int with no
        /// marshaling.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            [TypeLibFunc(((short)(64)))]
            [DispId(100000301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The bool parameter uses the COM interop default and crosses as a VARIANT_BOOL.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// Description (301) and Description_ (415) are separate read-only members with distinct
        /// DispIds, so they must not be merged. The interop layer copies each returned BSTR into a
        /// managed string and frees it.
        /// </summary>
        [DispId(301)]
        string Description
        {
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// EPSG and MasterEPSG can only be read. Within this interface, Create_ is the only member
        /// that accepts an EPSG code.
        /// </summary>
        [DispId(302)]
        int EPSG
        {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(303)]
        int MasterEPSG
        {
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(304)]
        string WKT
        {
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both the EPSG code and the WKT text go in on one call. The marshaler allocates a BSTR
        /// for the string for the duration of the call.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In()] int _epsg, [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point is passed as an [In, Out] ref. Whatever interface pointer the native side
        /// writes back replaces the caller's variable, so afterwards the variable may refer to a
        /// different object than the one passed in.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Has the same ref semantics as Project3D_Ref. Project3D and Unproject3D return the result
        /// instead of writing it through the argument.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// The 2D input is in-only and the result comes back as a separate interface reference.
        /// Project3D and Unproject3D follow the same pattern for XGIS_Point3D.
        /// </summary>
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point Project([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point Unproject([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point3D Project3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        XGIS_Point3D Unproject3D([In()] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// These four flags are read-only and cross as VARIANT_BOOL values.
        /// </summary>
        [DispId(409)]
        bool IsRevertible
        {
            [DispId(409)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(410)]
        bool IsEllipsoid
        {
            [DispId(410)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(411)]
        bool IsSpheroid
        {
            [DispId(411)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(412)]
        bool IsGrid
        {
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ValidityExtent and ValidityOrigin return COM interface references rather than value
        /// copies.
        /// </summary>
        [DispId(413)]
        XGIS_Extent ValidityExtent
        {
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(414)]
        XGIS_Point ValidityOrigin
        {
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(415)]
        string Description_
        {
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// None of the conversion methods here return a status. A caller detecting failure has only
        /// this property and the exceptions that interop raises for failing HRESULTs.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Each parameter property from here to the end has a getter and a setter that share one
        /// DispId, running from 420 to 438. [param: In] passes the setter value one way into the
        /// native object. Setters occupy their own vtable slots after their getters, so the
        /// ordering rule applies to them as well.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(421)]
        double LatitudeOfOrigin
        {
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(424)]
        double StandardParallel_1
        {
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(425)]
        double StandardParallel_2
        {
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Zone is the only int among the settable parameters; all the others are doubles.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(428)]
        double ScaleFactor
        {
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(429)]
        double LongitudeOfCenter
        {
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(430)]
        double LatitudeOfCenter
        {
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(431)]
        double Azimuth
        {
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(436)]
        double XScale
        {
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(437)]
        double YScale
        {
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// XYPlaneRotation is the last vtable slot, so any added member goes after it to keep
        /// earlier slots in place.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
