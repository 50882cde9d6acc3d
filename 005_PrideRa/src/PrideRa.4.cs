/*
 * Declares COM interop interfaces for four components: a GPS NMEA receiver control that reports
 * position, speed and satellites and also has windowed-control properties, a grid array, a project
 * importer, and a settings store that reads and writes typed named values under layer sections.
 * Each interface is ComImport with a fixed Guid and no managed bodies, so every call goes through
 * the runtime to the native object. The default interface type is dual, so vtable slots follow
 * declaration order, and reordering or inserting members would misroute early-bound calls. Every
 * interface derives from IXBaseObject and declares AttachDelphiObj at the same DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrideRa
{
	/// <summary>
	/// 4160 is TypeLibTypeFlags.FDispatchable (4096) plus FDual (64): members can be called by
	/// DispId through IDispatch or through the vtable.
	/// </summary>
	[ComImport]
	[TypeLibType((short)4160)]
	[Guid("BDF55526-4FFF-40A9-AE56-4FB04F7BFDFC")]
	public interface IXGIS_GpsNmea : IXBaseObject
	{
		/// <summary>
		/// TypeLibFunc 64 is FHidden, so type-library browsers do not list this member; its DispId
		/// shares the 1000003xx range with AttachDelphiObj.
		/// </summary>
		[DispId(100000301)]
		int DelphiObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(100000301)]
			[TypeLibFunc((short)64)]
			get;

		}
		/// <summary>
		/// _obj crosses as a 32-bit int, so any value passed must fit in 32 bits; bool parameters
		/// in these interfaces marshal as VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// One DispId covers both accessors, so late-bound callers tell get from put only by the
		/// invoke kind.
		/// </summary>
		[DispId(301)]
		bool Active
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(301)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(301)]
			[param: In]
			set;
		}

		/// <summary>
		/// No setter is declared on Longitude or the position values that follow it through
		/// PositionPrec, so managed code can only read them.
		/// </summary>
		[DispId(302)]
		double Longitude
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(302)]
			get;
		}

		[DispId(303)]
		double Latitude
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(303)]
			get;
		}

		[DispId(304)]
		double Speed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(304)]
			get;
		}

		[DispId(305)]
		double Course
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(305)]
			get;
		}

		[DispId(306)]
		double Altitude
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(306)]
			get;
		}

		[DispId(307)]
		int Satellites
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(307)]
			get;
		}

		/// <summary>
		/// Unsigned, unlike the other numeric settings here, so negative values cannot be assigned.
		/// </summary>
		[DispId(308)]
		uint Timeout
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(308)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(308)]
			[param: In]
			set;
		}

		/// <summary>
		/// Com and BaudRate are plain ints with no range checks on the managed side; whatever is
		/// assigned is passed straight to the native object.
		/// </summary>
		[DispId(309)]
		int Com
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(309)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(309)]
			[param: In]
			set;
		}

		[DispId(310)]
		int BaudRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(310)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(310)]
			[param: In]
			set;
		}

		/// <summary>
		/// The COM DATE value is converted to System.DateTime by the marshaler.
		/// </summary>
		[DispId(311)]
		DateTime PositionTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(311)]
			get;
		}

		[DispId(312)]
		double PositionPrec
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(312)]
			get;
		}

		/// <summary>
		/// Same get/set shape as the expanded properties, written on one line.
		/// </summary>
		[DispId(313)]
		XAlign Align { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(313)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(313)] [param: In] set; }

		[DispId(315)]
		XBevelCut BevelInner { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(315)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(315)] [param: In] set; }

		[DispId(316)]
		XBevelCut BevelOuter { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(316)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(316)] [param: In] set; }

		[DispId(317)]
		XBorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(317)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(317)] [param: In] set; }

		/// <summary>
		/// -501 is the standard OLE back-color DispId; the uint holds the raw OLE_COLOR value
		/// unchanged.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(-501)]
		uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-501)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-501)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(318)]
		bool Ctl3D
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(318)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(318)]
			[param: In]
			set;
		}

		/// <summary>
		/// -514 is the standard OLE Enabled DispId, so hosts can find it by that id.
		/// </summary>
		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-514)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-514)]
			[param: In]
			set;
		}

		[DispId(323)]
		bool FullRepaint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(323)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(323)]
			[param: In]
			set;
		}

		/// <summary>
		/// A C# property cannot carry both a by-value put and a by-reference putref, so Font is
		/// exposed as three methods sharing DispId -512.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		[return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_Font();

		/// <summary>
		/// let_Font is the by-value property put: the font is passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		void let_Font([In] [MarshalAs(UnmanagedType.Interface)] stdole.StdFont _retval);

		/// <summary>
		/// set_Font is the by-reference putref, hence the ref parameter; it shares DispId -512 with
		/// let_Font.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		void set_Font([In] [MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont _retval);

		[DispId(324)]
		bool Locked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(324)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(324)]
			[param: In]
			set;
		}

		/// <summary>
		/// Hidden like the other TypeLibFunc 64 members; it is still readable and writable from
		/// managed code.
		/// </summary>
		[DispId(325)]
		bool ParentColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((short)64)]
			[DispId(325)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((short)64)]
			[DispId(325)]
			[param: In]
			set;
		}

		[DispId(326)]
		bool ParentCtl3D
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((short)64)]
			[DispId(326)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(326)]
			[TypeLibFunc((short)64)]
			[param: In]
			set;
		}

		[DispId(327)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(327)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(327)]
			[param: In]
			set;
		}

		[DispId(328)]
		bool DoubleBuffered
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(328)]
			[TypeLibFunc((short)64)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((short)64)]
			[DispId(328)]
			[param: In]
			set;
		}

		[DispId(329)]
		bool AlignDisabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((short)64)]
			[DispId(329)]
			get;
		}

		[DispId(330)]
		int VisibleDockClientCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(330)]
			[TypeLibFunc((short)64)]
			get;
		}

		/// <summary>
		/// Returns the flags as a plain int; no meaning is attached to the bits on the managed
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(331)]
		int DrawTextBiDiModeFlagsReadingOnly();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(332)]
		void InitiateAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(333)]
		bool IsRightToLeft();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(334)]
		bool UseRightToLeftReading();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(335)]
		bool UseRightToLeftScrollBar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(337)]
		void SetSubComponent([In] bool _isSubComponent);

		/// <summary>
		/// Both parse methods take the input as a BSTR; neither returns a value, so results can
		/// only be read through the properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(338)]
		void ParseMessage([In] [MarshalAs(UnmanagedType.BStr)] string _message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(339)]
		void ParseText([In] [MarshalAs(UnmanagedType.BStr)] string _text);

		/// <summary>
		/// -552 is the standard OLE AboutBox DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
	/// <summary>
	/// A single SetUp call supplies both dimensions in one step.
	/// </summary>
	[ComImport]
	[Guid("93B81C4D-F58B-4FB8-BEEF-7056DE636583")]
	[TypeLibType((short)4160)]
	public interface IXGIS_GridArray : IXBaseObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// Both counts are signed ints; no bounds are checked before the call crosses to the native
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(301)]
		void SetUp([In] int _rows, [In] int _columns);
	}
	/// <summary>
	/// Exposes two path-based calls: a check and the import itself.
	/// </summary>
	[ComImport]
	[Guid("8C025BDA-B18D-4E4F-972B-2CA62A4E3356")]
	[TypeLibType((short)4160)]
	public interface IXGIS_ImportProject : IXBaseObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(302)]
		void Import([In] [MarshalAs(UnmanagedType.BStr)] string _path);

		/// <summary>
		/// Takes the same BSTR path as Import and returns a VARIANT_BOOL, so a caller can test a
		/// path before importing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(303)]
		bool IsSupported([In] [MarshalAs(UnmanagedType.BStr)] string _path);
	}
	/// <summary>
	/// Read methods take a name and a default; Write methods take a name, a value and a default, so
	/// each typed pair has matching signatures.
	/// </summary>
	[ComImport]
	[Guid("8C523408-FEF2-481A-A603-9F23AFCB4EDA")]
	[TypeLibType((short)4160)]
	public interface IXGIS_Ini : IXBaseObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		[DispId(100000302)]
		void AttachDelphiObj([In] int _obj, [In] bool _own);

		/// <summary>
		/// The trailing underscore keeps the name apart from C# conventions; it takes a layer and a
		/// path together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(301)]
		void Create_([In] [MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _layer, [In] [MarshalAs(UnmanagedType.BStr)] string _path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(302)]
		void Reread();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(303)]
		void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(304)]
		void SetLayer([In] [MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value);

		/// <summary>
		/// SetSection, SetSubSection and SetGroupSection return a bool instead of throwing, so
		/// callers must check that result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(305)]
		bool SetSection([In] int _index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(306)]
		void ClearSections();

		/// <summary>
		/// Bitmaps travel as stdole.StdPicture interface pointers both in and out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(309)]
		[return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdPicture ReadBitmap([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(310)]
		void WriteBitmap([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture _value, [In] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(311)]
		bool ReadBoolean([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] bool _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(312)]
		void WriteBoolean([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] bool _value, [In] bool _default);

		/// <summary>
		/// Colors are raw OLE_COLOR uint values in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(313)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint ReadColor([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [ComAliasName("stdole.OLE_COLOR")] uint _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(314)]
		void WriteColor([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [ComAliasName("stdole.OLE_COLOR")] uint _value, [In] [ComAliasName("stdole.OLE_COLOR")] uint _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(319)]
		int ReadFontCharSet([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] int _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(320)]
		void WriteFontCharSet([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] int _value, [In] int _default);

		/// <summary>
		/// Integers and font charsets use the same int shape with separate DispIds, so a charset is
		/// not read through ReadInteger.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(321)]
		int ReadInteger([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] int _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(322)]
		void WriteInteger([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] int _value, [In] int _default);

		/// <summary>
		/// Floats are doubles; DispIds jump from 322 to 335 here, and each member keeps its own
		/// fixed id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(335)]
		double ReadFloat([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] double _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(336)]
		void WriteFloat([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] double _value, [In] double _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(337)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReadString([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [MarshalAs(UnmanagedType.BStr)] string _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(338)]
		void WriteString([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [MarshalAs(UnmanagedType.BStr)] string _value, [In] [MarshalAs(UnmanagedType.BStr)] string _default);

		/// <summary>
		/// The list is passed by ref with In and Out, so the native side may replace the reference
		/// the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(341)]
		void ReadZone([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref XStringList _list);

		/// <summary>
		/// Unlike ReadZone, WriteZone takes its lists by value, so the caller's references are not
		/// changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(342)]
		void WriteZone([In] [MarshalAs(UnmanagedType.BStr)] string _name, [In] [MarshalAs(UnmanagedType.Interface)] XStringList _list, [In] [MarshalAs(UnmanagedType.Interface)] XStringList _default);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(347)]
		void SetSubLayer([In] [MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(348)]
		bool SetSubSection([In] int _index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(349)]
		bool SetGroupSection([In] int _index);

		/// <summary>
		/// Unlock and Lock are separate calls with no parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(350)]
		void Unlock();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(351)]
		void SetGroup([In] [MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(352)]
		void Lock();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(353)]
		void ClearSave();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(354)]
		void ClearSubSections();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(355)]
		void ClearGroups();

		/// <summary>
		/// Takes the sub-layer object together with two int indexes, _layerNo and _subLayer, passed
		/// as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(359)]
		void AddSubLayer([In] [MarshalAs(UnmanagedType.Interface)] IXGIS_LayerAbstract _value, [In] int _layerNo, [In] int _subLayer);
	}
}
