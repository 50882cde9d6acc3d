/*
 * Declares a COM interface that lets managed code drive a native projection object. Read-only
 * properties report identifiers, text, capability flags and validity data. Four methods convert 2D
 * and 3D points forward and back, and two more do the 3D conversion by reference. A block of
 * settable properties exposes the projection parameters. Every member is InternalCall with no
 * managed body, so the runtime forwards each call to the COM object, marshalling strings and point
 * objects as each member's MarshalAs attribute directs.
 */
namespace PrideRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM type, so the Guid must match
    /// the native registration exactly. TypeLibType 4160 is FDual plus FDispatchable, so calls can
    /// go through the vtable or through IDispatch by the DispId numbers below. On the vtable path,
    /// slots follow declaration order, so reordering members here would send calls to the wrong
    /// native methods.
    /// </summary>
    [ComImport()]
    [Guid("8D0347DB-D6FB-4C0A-AF27-19258D98D9D6")]
    [TypeLibType(((short)(4160)))]
    public interface IXGIS_CSProjNicolosiGlobular : IXBaseObject
    {
        
        /// <summary>
        /// This read-only integer sits at DispId 100000301, far from the 3xx and 4xx ranges the
        /// other members use. TypeLibFunc 64 is FHidden, so type-library browsers do not list it.
        /// </summary>
        [DispId(100000301)]
        int DelphiObj
        {
            // The accessor repeats the DispId and the hidden flag so the getter itself maps to the
            // same dispatch entry as the property.
            [DispId(100000301)]
            [TypeLibFunc(((short)(64)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is a hidden companion to DelphiObj. Both arguments are marked In and the method
        /// returns void, so the caller gets nothing back from the call itself.
        /// </summary>
        [DispId(100000302)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj([In()] int _obj, [In()] bool _own);
        
        /// <summary>
        /// The value arrives from the native side as a BSTR, which the interop layer converts to a
        /// managed string and frees; a null BSTR becomes null.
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
        /// EPSG, MasterEPSG and WKT under DispIds 302 to 304 have getters only, so managed code
        /// cannot assign them.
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

        /// <summary>
        /// Like Description, this is returned as a BSTR and converted to a managed string.
        /// </summary>
        [DispId(304)]
        string WKT
        {
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The string goes across as a BSTR the interop layer allocates for the call. The two
        /// parameter types mirror EPSG and WKT.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create_([In()] int _epsg, [In(), MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// The point is passed by ref as an interface, so the native side receives the caller's
        /// object and may return a different one. After the call, the caller's variable can refer
        /// to another object than the one passed in.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project3D_Ref([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// This is the reverse direction of Project3D_Ref, with the same by-ref contract on the
        /// caller's variable.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unproject3D_Ref([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// In this value-returning form, the argument is marked In only and the result comes back
        /// as a separate interface reference. The caller's variable is never reassigned by this
        /// call.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Project([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        /// <summary>
        /// This is the reverse of Project, under the same in-then-return contract.
        /// </summary>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point Unproject([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);

        /// <summary>
        /// These are the 3D counterparts of Project and Unproject. Unlike Project3D_Ref and
        /// Unproject3D_Ref, they leave the caller's variable pointing at the object it passed.
        /// </summary>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Project3D([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XGIS_Point3D Unproject3D([In(), MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Four read-only boolean flags occupy DispIds 409 to 412. For COM interfaces a bool is
        /// marshalled by default as VARIANT_BOOL and converted to a managed bool.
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
        /// ValidityExtent and ValidityOrigin come back as interface references, which the runtime
        /// wraps as COM objects rather than copying into managed values.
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
        
        /// <summary>
        /// This property is distinct from Description despite the similar name. IDispatch callers
        /// reach it only through DispId 415, not 301.
        /// </summary>
        [DispId(415)]
        string Description_
        {
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This read-only integer is exposed under DispId 416, beside the descriptive properties
        /// rather than among the settable parameters.
        /// </summary>
        [DispId(416)]
        int Error
        {
            [DispId(416)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The settable parameters start here. Each property from DispId 420 to 438 has a getter
        /// and a setter sharing one DispId, as IDispatch expects for a property get/put pair. Every
        /// one is a double except Zone.
        /// </summary>
        [DispId(420)]
        double CentralMeridian
        {
            [DispId(420)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // In on the setter's value marks it as sent to the native side only, with nothing
            // copied back.
            [DispId(420)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(421)]
        double LatitudeOfOrigin
        {
            [DispId(421)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(421)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(422)]
        double FalseEasting
        {
            [DispId(422)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(422)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(423)]
        double FalseNorthing
        {
            [DispId(423)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(423)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(424)]
        double StandardParallel_1
        {
            [DispId(424)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(424)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(425)]
        double StandardParallel_2
        {
            [DispId(425)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(425)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(426)]
        double PseudoStandardParallel_1
        {
            [DispId(426)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(426)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Zone is the only integer in the parameter block, so a caller holding a double must
        /// convert it explicitly before assigning.
        /// </summary>
        [DispId(427)]
        int Zone
        {
            [DispId(427)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(427)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(428)]
        double ScaleFactor
        {
            [DispId(428)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(428)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(429)]
        double LongitudeOfCenter
        {
            [DispId(429)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(429)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(430)]
        double LatitudeOfCenter
        {
            [DispId(430)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(430)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(431)]
        double Azimuth
        {
            [DispId(431)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(431)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(432)]
        double LongitudeOfPoint_1
        {
            [DispId(432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(432)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(433)]
        double LatitudeOfPoint_1
        {
            [DispId(433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(433)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(434)]
        double LongitudeOfPoint_2
        {
            [DispId(434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(434)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(435)]
        double LatitudeOfPoint_2
        {
            [DispId(435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(435)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(436)]
        double XScale
        {
            [DispId(436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(436)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(437)]
        double YScale
        {
            [DispId(437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(437)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This ends the contiguous parameter run at DispId 438, with its getter and setter sharing
        /// that ID like the properties before it.
        /// </summary>
        [DispId(438)]
        double XYPlaneRotation
        {
            [DispId(438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(438)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
	}
}
