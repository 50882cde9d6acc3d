/*
 * Declares a COM interface that lets managed code drive an unmanaged projection object. Through
 * it, code reads identifiers and text definitions, converts 2D and 3D points forward and back,
 * queries capability flags and extents, and reads or writes numeric projection parameters. No
 * member has a managed body; the runtime forwards each call to the COM object under the dispatch
 * identifier in its DispId attribute. Points and extents cross the boundary as COM interface
 * pointers and strings as BSTRs, so callers work with PrideRa wrapper types rather than plain
 * values.
 */
namespace PrideRa
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// ComImport marks this as an existing COM type, and the Guid must match that type's interface
	/// identifier or casting a COM object to this interface fails. The TypeLibType value records
	/// the FDual (64) and FDispatchable (4096) flags. Members are laid out in declaration order
	/// after the inherited ones, so reordering or inserting members would make calls land on the
	/// wrong slot.
	/// </summary>
	[ComImport]
	[Guid("FA922BEF-F6A3-4B56-8DC3-C39F11F2AA9D")]
	[TypeLibType((short)4160)]
	public interface IXGIS_CSProjPolarStereographic_C : PrideRa.IXBaseObject
	{
		#region Instance properties

		/// <summary>
		/// TypeLibFunc value 64 is FHidden, so this getter and AttachDelphiObj are hidden from
		/// type-library browsers. The value is a plain 32-bit integer, not an interface pointer.
		/// </summary>
		[DispId(100000301)]
		System.Int32 DelphiObj { [DispId(100000301), TypeLibFunc((short)64), MethodImpl(MethodImplOptions.InternalCall)] get; }

		#endregion
		#region Instance methods

		/// <summary>
		/// Takes a 32-bit integer and a boolean, both passed into the object only. Like DelphiObj,
		/// it carries the hidden flag.
		/// </summary>
		[DispId(100000302), TypeLibFunc((short)64), MethodImpl(MethodImplOptions.InternalCall)]
		void AttachDelphiObj(
			[In] System.Int32 _obj, 
			[In] System.Boolean _own);

		#endregion
		#region Instance properties

		/// <summary>
		/// Read-only BSTR property; the marshaller converts the returned BSTR into a managed string
		/// and frees the native copy.
		/// </summary>
		[DispId(301)]
		System.String Description 
		{ 
			[DispId(301), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] 
			get; 
		}

		/// <summary>
		/// EPSG and MasterEPSG are getter-only integers under separate dispatch ids 302 and 303.
		/// Because neither has a setter, Create_ is the only member here that accepts an EPSG code.
		/// </summary>
		[DispId(302)]
		System.Int32 EPSG { [DispId(302), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(303)]
		System.Int32 MasterEPSG { [DispId(303), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(304)]
		System.String WKT 
		{ 
			[DispId(304), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] 
			get; 
		}

		#endregion
		#region Instance methods

		/// <summary>
		/// Takes an integer code and a BSTR definition in one call. Both parameters are In only, so
		/// the object cannot hand values back through them.
		/// </summary>
		[DispId(401), MethodImpl(MethodImplOptions.InternalCall)]
		void Create_(
			[In] System.Int32 _epsg, 
			[In, MarshalAs(UnmanagedType.BStr)] System.String _wkt);

		/// <summary>
		/// The point is passed by reference with In and Out, so the callee receives it and may
		/// store a different interface pointer into the caller's variable. After the call, that
		/// variable holds whatever the callee returned.
		/// </summary>
		[DispId(403), MethodImpl(MethodImplOptions.InternalCall)]
		void Project3D_Ref(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

		/// <summary>
		/// Same by-reference in/out contract as Project3D_Ref, under dispatch id 404.
		/// </summary>
		[DispId(404), MethodImpl(MethodImplOptions.InternalCall)]
		void Unproject3D_Ref(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref PrideRa.XGIS_Point3D _coords);

		/// <summary>
		/// Unlike the _Ref forms, Project, Unproject, Project3D and Unproject3D take the point In
		/// only and return a separate interface reference, leaving the caller's variable unchanged.
		/// </summary>
		[DispId(405), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point Project(
			[In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

		[DispId(406), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point Unproject(
			[In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point _coords);

		[DispId(407), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point3D Project3D(
			[In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

		[DispId(408), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		PrideRa.XGIS_Point3D Unproject3D(
			[In, MarshalAs(UnmanagedType.Interface)] PrideRa.XGIS_Point3D _coords);

		#endregion
		#region Instance properties

		[DispId(409)]
		System.Boolean IsRevertible { [DispId(409), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(410)]
		System.Boolean IsEllipsoid { [DispId(410), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(411)]
		System.Boolean IsSpheroid { [DispId(411), MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(412)]
		System.Boolean IsGrid { [DispId(412), MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// ValidityExtent and ValidityOrigin come back as COM interface pointers wrapped as PrideRa
		/// types, and each read is a separate COM call.
		/// </summary>
		[DispId(413)]
		PrideRa.XGIS_Extent ValidityExtent 
		{ 
			[DispId(413), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] 
			get; 
		}

		[DispId(414)]
		PrideRa.XGIS_Point ValidityOrigin 
		{ 
			[DispId(414), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] 
			get; 
		}

		/// <summary>
		/// Distinct from Description: this getter has its own name and dispatch id 415, while
		/// Description uses 301.
		/// </summary>
		[DispId(415)]
		System.String Description_ 
		{ 
			[DispId(415), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] 
			get; 
		}

		[DispId(416)]
		System.Int32 Error { [DispId(416), MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Each projection parameter from here down is a read-write property whose getter and
		/// setter share one dispatch id, forming the propget/propput pair of a single COM property.
		/// </summary>
		[DispId(420)]
		System.Double CentralMeridian 
		{ 
			[DispId(420), MethodImpl(MethodImplOptions.InternalCall)] get; 
			// The In attribute marks the setter's value as passed to the object only; the new
			// value goes across and nothing returns through it.
			[param: In]
			[DispId(420), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(421)]
		System.Double LatitudeOfOrigin 
		{ 
			[DispId(421), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(421), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(422)]
		System.Double FalseEasting 
		{ 
			[DispId(422), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(422), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(423)]
		System.Double FalseNorthing 
		{ 
			[DispId(423), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(423), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(424)]
		System.Double StandardParallel_1 
		{ 
			[DispId(424), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(424), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(425)]
		System.Double StandardParallel_2 
		{ 
			[DispId(425), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(425), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(426)]
		System.Double PseudoStandardParallel_1 
		{ 
			[DispId(426), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(426), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		/// <summary>
		/// Zone is the only integer among the settable parameters; all the others are doubles.
		/// </summary>
		[DispId(427)]
		System.Int32 Zone 
		{ 
			[DispId(427), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(427), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(428)]
		System.Double ScaleFactor 
		{ 
			[DispId(428), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(428), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(429)]
		System.Double LongitudeOfCenter 
		{ 
			[DispId(429), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(429), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(430)]
		System.Double LatitudeOfCenter 
		{ 
			[DispId(430), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(430), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(431)]
		System.Double Azimuth 
		{ 
			[DispId(431), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(431), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(432)]
		System.Double LongitudeOfPoint_1 
		{ 
			[DispId(432), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(432), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(433)]
		System.Double LatitudeOfPoint_1 
		{ 
			[DispId(433), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(433), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(434)]
		System.Double LongitudeOfPoint_2 
		{ 
			[DispId(434), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(434), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(435)]
		System.Double LatitudeOfPoint_2 
		{ 
			[DispId(435), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(435), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(436)]
		System.Double XScale 
		{ 
			[DispId(436), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(436), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		[DispId(437)]
		System.Double YScale 
		{ 
			[DispId(437), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(437), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		/// <summary>
		/// Last settable parameter. Dispatch ids 420 through 438 run without gaps across the
		/// nineteen settable parameters.
		/// </summary>
		[DispId(438)]
		System.Double XYPlaneRotation 
		{ 
			[DispId(438), MethodImpl(MethodImplOptions.InternalCall)] get; 
			[param: In]
			[DispId(438), MethodImpl(MethodImplOptions.InternalCall)] set; 
		}

		#endregion
	}
}
