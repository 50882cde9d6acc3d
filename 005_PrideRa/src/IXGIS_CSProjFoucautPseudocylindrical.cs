/*
 * Declares a managed view of a COM object that exposes projection calls between two-dimensional
 * and three-dimensional points, read-only descriptive values and a set of readable and writable
 * numeric parameters. No member has a managed body: ComImport together with MethodImpl
 * InternalCall makes the runtime forward each call to the underlying COM object. Because the
 * interface is dual, a call goes either through the vtable or through IDispatch using the DispId
 * values. Every member carries new and so hides a same-named member inherited through
 * IXBaseObject. COM interop does not carry interface inheritance into the vtable layout, so the
 * declaration order here sets slot positions and must match the COM type exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
    /// <summary>
    /// The Guid binds this interface to that COM IID, so casting a COM object to it succeeds only
    /// if the object answers QueryInterface for that IID. The flags mark it as callable both
    /// through the vtable and through IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2A91CD83-21C2-407D-849B-26CD4AC292D3")]
    public interface IXGIS_CSProjFoucautPseudocylindrical : IXBaseObject
    {
        /// <summary>
        /// The property and its getter carry the same DispId, and both must equal the value in the
        /// COM type library, or late-bound calls reach a different member.
        /// </summary>
        [DispId(100000301)]
        new int DelphiObj
        {
            // FNonBrowsable only hides the member from type-library browsers; it stays callable
            // from code.
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100000301)]
            get;
        }

        /// <summary>
        /// Both arguments are passed in only. In a COM interface the bool is marshalled by default
        /// as a VARIANT_BOOL, not as a four-byte Win32 BOOL.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100000302)]
        new void AttachDelphiObj([In] int _obj, [In] bool _own);
        
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy;
        /// a null BSTR becomes a null string.
        /// </summary>
        [DispId(301)]
        new string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// EPSG and MasterEPSG are plain int reads, and what their values mean is decided by the
        /// COM object.
        /// </summary>
        [DispId(302)]
        new int EPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(302)]
            get;
        }

        [DispId(303)]
        new int MasterEPSG
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
        }

        [DispId(304)]
        new string WKT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(304)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The string crosses as a BSTR and the int by value. Neither argument is written back, so
        /// any outcome of the call must be read afterwards through the object's properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        new void Create_([In] int _epsg, [In] [MarshalAs(UnmanagedType.BStr)] string _wkt);
        
        /// <summary>
        /// With ref plus In and Out, the interface pointer goes in and whatever pointer the callee
        /// writes back replaces the caller's variable. After the call, _coords may therefore refer
        /// to a different object than before.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        new void Project3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        new void Unproject3D_Ref([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XGIS_Point3D _coords);
        
        /// <summary>
        /// Unlike the _Ref variants, the argument goes in only and the result comes back as a
        /// separate interface reference, so the caller's variable is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new XGIS_Point Project([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new XGIS_Point Unproject([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new XGIS_Point3D Project3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new XGIS_Point3D Unproject3D([In] [MarshalAs(UnmanagedType.Interface)] XGIS_Point3D _coords);
        
        /// <summary>
        /// Bool getters are marshalled from VARIANT_BOOL, so any nonzero native value reads as
        /// true.
        /// </summary>
        [DispId(409)]
        new bool IsRevertible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(409)]
            get;
        }

        [DispId(410)]
        new bool IsEllipsoid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(410)]
            get;
        }

        [DispId(411)]
        new bool IsSpheroid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(411)]
            get;
        }

        [DispId(412)]
        new bool IsGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(412)]
            get;
        }

        /// <summary>
        /// Each read is a separate call into the COM object that returns an interface reference.
        /// The managed side caches nothing, so repeated reads repeat the call.
        /// </summary>
        [DispId(413)]
        new XGIS_Extent ValidityExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(413)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(414)]
        new XGIS_Point ValidityOrigin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(414)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(415)]
        new string Description_
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(415)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(416)]
        new int Error
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(416)]
            get;
        }

        /// <summary>
        /// Getter and setter share DispId 420; through IDispatch they are told apart only by the
        /// property-get or property-put invoke flag, so the two ids must stay identical.
        /// </summary>
        [DispId(420)]
        new double CentralMeridian
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            get;
            // [param: In] applies to the setter's implicit value parameter; the double is copied
            // in and nothing flows back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [param: In]
            set;
        }

        [DispId(421)]
        new double LatitudeOfOrigin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(421)]
            [param: In]
            set;
        }

        [DispId(422)]
        new double FalseEasting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(422)]
            [param: In]
            set;
        }

        [DispId(423)]
        new double FalseNorthing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(423)]
            [param: In]
            set;
        }

        [DispId(424)]
        new double StandardParallel_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(424)]
            [param: In]
            set;
        }

        [DispId(425)]
        new double StandardParallel_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(425)]
            [param: In]
            set;
        }

        [DispId(426)]
        new double PseudoStandardParallel_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(426)]
            [param: In]
            set;
        }

        /// <summary>
        /// Zone is the only read-write int among these parameters, so a caller holding a fractional
        /// value must convert it before assigning.
        /// </summary>
        [DispId(427)]
        new int Zone
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(427)]
            [param: In]
            set;
        }

        [DispId(428)]
        new double ScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(428)]
            [param: In]
            set;
        }

        [DispId(429)]
        new double LongitudeOfCenter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(429)]
            [param: In]
            set;
        }

        [DispId(430)]
        new double LatitudeOfCenter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(430)]
            [param: In]
            set;
        }

        [DispId(431)]
        new double Azimuth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [param: In]
            set;
        }

        [DispId(432)]
        new double LongitudeOfPoint_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(432)]
            [param: In]
            set;
        }

        [DispId(433)]
        new double LatitudeOfPoint_1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(433)]
            [param: In]
            set;
        }

        [DispId(434)]
        new double LongitudeOfPoint_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(434)]
            [param: In]
            set;
        }

        [DispId(435)]
        new double LatitudeOfPoint_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(435)]
            [param: In]
            set;
        }

        [DispId(436)]
        new double XScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(436)]
            [param: In]
            set;
        }

        [DispId(437)]
        new double YScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(437)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is the last declared member and therefore occupies the final vtable slot here.
        /// Members added to the COM type must be appended after it in the same order to keep the
        /// slots aligned.
        /// </summary>
        [DispId(438)]
        new double XYPlaneRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(438)]
            [param: In]
            set;
        }
    }
}
