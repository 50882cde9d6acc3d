#pragma warning disable 1591

namespace PrideRa
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with a fixed Guid means a cast asks the COM object for this exact interface
	/// identifier. The dual and dispatchable flags let callers use both the vtable and dispatch
	/// numbers, so changing the Guid or reordering members breaks early-bound calls.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("ED9582CA-620D-4F4C-8129-AA5873B6C909")]
	public interface IXGIS_CSProjNellHammer : IXBaseObject
	{															   
		/// <summary>
		/// Read-only Int32 taken from the underlying object; the FHidden flag on its getter keeps
		/// it out of type library browsers without changing how it is called.
		/// </summary>
		[DispId(100000301)]
		System.Int32 DelphiObj
		{
			[DispId(100000301)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}

		/// <summary>
		/// Takes an Int32 and a Boolean, both input-only, and is hidden like DelphiObj. Its
		/// dispatch numbers sit in a separate range from the public members, which start at 301.
		/// </summary>
		[DispId(100000302)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AttachDelphiObj(
			[In]System.Int32 _obj,
			[In]System.Boolean _own
		);
	
		#region Property accessors
		/// <summary>
		/// Text getters marshal their result as a BSTR, which the interop layer turns into a
		/// managed string and frees.
		/// </summary>
		[DispId(301)]
		System.String Description
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get ;
		}
		#endregion
	
		#region Property accessors
		/// <summary>
		/// EPSG and MasterEPSG declare no setter, so managed code cannot assign them through this
		/// interface.
		/// </summary>
		[DispId(302)]
		System.Int32 EPSG
		{
			[DispId(302)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(303)]
		System.Int32 MasterEPSG
		{
			[DispId(303)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(304)]
		System.String WKT
		{
			[DispId(304)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get ;
		}
		#endregion

		/// <summary>
		/// Both arguments are input-only, the string marshalled as a BSTR, and the call returns no
		/// value.
		/// </summary>
		[DispId(401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create_(
			[In]System.Int32 _epsg,
			[In, MarshalAs(UnmanagedType.BStr)]System.String _wkt
		);
	
		/// <summary>
		/// In-place variant: the point goes in, and the ref lets the COM side hand back a point
		/// interface that replaces the caller's reference. Callers should read the variable again
		/// afterwards rather than keep an older alias. Unproject3D_Ref is the reverse counterpart.
		/// </summary>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project3D_Ref(
			[In, Out, MarshalAs(UnmanagedType.Interface)]ref PrideRa.XGIS_Point3D _coords
		);
	
		[DispId(404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Unproject3D_Ref(
			[In, Out, MarshalAs(UnmanagedType.Interface)]ref PrideRa.XGIS_Point3D _coords
		);
	
		/// <summary>
		/// Returning variant: the input is passed in only, and the converted point comes back as a
		/// separate interface reference. Project and Unproject work on XGIS_Point, while Project3D
		/// and Unproject3D below work on XGIS_Point3D.
		/// </summary>
		[DispId(405)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point Project(
			[In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point _coords
		);
	
		[DispId(406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point Unproject(
			[In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point _coords
		);
	
		[DispId(407)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point3D Project3D(
			[In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point3D _coords
		);
	
		[DispId(408)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point3D Unproject3D(
			[In, MarshalAs(UnmanagedType.Interface)]PrideRa.XGIS_Point3D _coords
		);
	
		#region Property accessors
		/// <summary>
		/// The Boolean getters with dispatch numbers 409 to 412 report the object's state as flags;
		/// default COM interface marshalling maps a VARIANT_BOOL to System.Boolean.
		/// </summary>
		[DispId(409)]
		System.Boolean IsRevertible
		{
			[DispId(409)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(410)]
		System.Boolean IsEllipsoid
		{
			[DispId(410)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(411)]
		System.Boolean IsSpheroid
		{
			[DispId(411)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(412)]
		System.Boolean IsGrid
		{
			[DispId(412)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion
	
		#region Property accessors
		/// <summary>
		/// Extent and origin come back as interface references, so each read is a call into the COM
		/// object rather than a stored managed value.
		/// </summary>
		[DispId(413)]
		PrideRa.XGIS_Extent ValidityExtent
		{
			[DispId(413)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(414)]
		PrideRa.XGIS_Point ValidityOrigin
		{
			[DispId(414)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get ;
		}
		#endregion
	
		#region Property accessors
		[DispId(415)]
		System.String Description_
		{
			[DispId(415)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get ;
		}
		#endregion
	
		#region Property accessors
		/// <summary>
		/// Int32 status read from the object; this interface assigns no meaning to particular
		/// values.
		/// </summary>
		[DispId(416)]
		System.Int32 Error
		{
			[DispId(416)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
		}
		#endregion

		#region Property accessors
		/// <summary>
		/// From here the parameters are read-write doubles, except Zone, which is an Int32. Getter
		/// and setter share one dispatch number, as COM property get and put do.
		/// </summary>
		[DispId(420)]
		System.Double CentralMeridian
		{
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			// [param: In] marks the assigned value as flowing only into the COM object; nothing is
			// copied back to the caller.
			[DispId(420)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(421)]
		System.Double LatitudeOfOrigin
		{
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(421)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(422)]
		System.Double FalseEasting
		{
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(422)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(423)]
		System.Double FalseNorthing
		{
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(423)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(424)]
		System.Double StandardParallel_1
		{
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(424)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(425)]
		System.Double StandardParallel_2
		{
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(425)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(426)]
		System.Double PseudoStandardParallel_1
		{
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(426)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		/// <summary>
		/// Zone is the only integer among the settable parameters, so assigning a fractional value
		/// needs an explicit conversion on the managed side.
		/// </summary>
		[DispId(427)]
		System.Int32 Zone
		{
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(427)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(428)]
		System.Double ScaleFactor
		{
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(428)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(429)]
		System.Double LongitudeOfCenter
		{
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(429)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(430)]
		System.Double LatitudeOfCenter
		{
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(430)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(431)]
		System.Double Azimuth
		{
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(431)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(432)]
		System.Double LongitudeOfPoint_1
		{
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(432)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(433)]
		System.Double LatitudeOfPoint_1
		{
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(433)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(434)]
		System.Double LongitudeOfPoint_2
		{
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(434)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(435)]
		System.Double LatitudeOfPoint_2
		{
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(435)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		/// <summary>
		/// XScale, YScale and XYPlaneRotation are settable doubles like the parameters above and
		/// take the last dispatch numbers, 436 to 438.
		/// </summary>
		[DispId(436)]
		System.Double XScale
		{
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(436)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(437)]
		System.Double YScale
		{
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(437)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
		#region Property accessors
		[DispId(438)]
		System.Double XYPlaneRotation
		{
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get ;
			[DispId(438)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set ;
		}
		#endregion
	
	}

}
#pragma warning restore 1591
