/*
 * Declares the managed view of a COM object that projects 2D and 3D points forward and back and
 * describes its coordinate system by EPSG code, WKT text, validity extent and origin, and flags.
 * Every member is marked InternalCall and carries a DispId, so the runtime forwards each call to
 * the COM object behind the wrapper and no managed code runs. The interface holds no state of its
 * own: all getters, setters and projection calls reach the same native object. Because the
 * interface is ComImport with a fixed Guid, casting a runtime-callable wrapper to it makes the
 * runtime query the object for that interface id. A cast fails with InvalidCastException if the
 * object does not answer to that id. The managed side enforces no call order among the members.
 */
namespace PrideRa 
{
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Dispatch interface for XGIS_CSProjGallOrthographic Class.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("5692AD1F-C11E-4090-9A85-F1279D97206E")]
  [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
  public interface IXGIS_CSProjGallOrthographic : IXBaseObject {
    
      /// <summary>
      /// The new modifier hides the IXBaseObject member of the same name. A call made through a
      /// variable of this interface type therefore binds to this declaration and its dispatch id.
      /// The value is a read-only 32-bit integer marshaled as I4, and no setter is declared here.
      /// </summary>
      [System.Runtime.InteropServices.DispId(100000301)]
      new int DelphiObj {
          // The getter repeats the property's dispatch id, so late-bound and early-bound reads
          // reach the same entry. FRestricted marks the accessor in the type library as not meant
          // for macro or scripting callers, which typically hide it.
          [System.Runtime.InteropServices.DispId(100000301)]
          [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// Both parameters are In only, so nothing is written back to the caller. The bool travels as
      /// VARIANT_BOOL, the 16-bit COM boolean in which true is -1 and false is 0. As with
      /// DelphiObj, new hides the base interface's member, and FRestricted hides the method from
      /// scripting hosts that honour the flag. The method returns nothing, so the call itself gives
      /// no confirmation.
      /// </summary>
      [System.Runtime.InteropServices.DispId(100000302)]
      [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      new void AttachDelphiObj([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int _obj, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool _own);
      
      /// <summary>
      /// Description.
      /// </summary>
      [System.Runtime.InteropServices.DispId(301)]
      string Description {
          // The text comes back as a BSTR. The interop marshaler turns the returned BSTR into a
          // managed string and releases the native buffer, so callers hold an ordinary string with
          // no native memory to free. No setter exists, so the description cannot be changed
          // through this interface.
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [System.Runtime.InteropServices.DispId(301)]
          get;
      }
      
      /// <summary>
      /// Projection EPSG code.
      /// </summary>
      [System.Runtime.InteropServices.DispId(302)]
      int EPSG {
          // The EPSG code is read-only here. Within this interface, the only member that accepts
          // an EPSG code is Create_, and no member changes it afterwards.
          [System.Runtime.InteropServices.DispId(302)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// EPSG code.
      /// </summary>
      [System.Runtime.InteropServices.DispId(303)]
      int MasterEPSG {
          // MasterEPSG has its own dispatch id, 303, next to EPSG's 302. The two are separate
          // entries, both read-only 32-bit integers, and nothing here ties one value to the other.
          [System.Runtime.InteropServices.DispId(303)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// Well Known Text.
      /// </summary>
      [System.Runtime.InteropServices.DispId(304)]
      string WKT {
          // Like Description, the WKT text is marshaled as a BSTR and copied into a managed
          // string. The property has no setter; the only member here that takes WKT text is
          // Create_.
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [System.Runtime.InteropServices.DispId(304)]
          get;
      }
      
      /// <summary>
      /// Both arguments are In only: a 32-bit code marshaled as I4 and a string marshaled as a
      /// BSTR. The void return means the call reports no outcome by value. A caller wanting a
      /// status has Error, the only status value this interface exposes, or an exception raised by
      /// the interop layer if the native call fails with an error result. The trailing underscore
      /// is part of the name as declared.
      /// </summary>
      [System.Runtime.InteropServices.DispId(401)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void Create_([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int _epsg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _wkt);
      
      /// <summary>
      /// The In plus Out ref contract passes the caller's reference in and copies whatever
      /// interface pointer the native side leaves in that slot back into the caller's variable.
      /// After the call, the variable may refer to a different object than before. The native side
      /// decides whether the original object is changed in place or replaced, so read the result
      /// from the variable after the call, not from other references to the old object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(403)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void Project3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// This has the same ref contract as Project3D_Ref, under its own dispatch id, 404. Code
      /// holding a second reference to the point passed in cannot rely on that reference showing
      /// the result. Only the variable passed by ref is guaranteed to be updated by the marshaler.
      /// </summary>
      [System.Runtime.InteropServices.DispId(404)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void Unproject3D_Ref([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref XGIS_Point3D _coords);
      
      /// <summary>
      /// In this return-valued form the argument is In only, so the caller's variable is not
      /// reassigned. The result arrives as a separate interface reference marshaled as Interface.
      /// This form and Unproject work on XGIS_Point; the members with a 3D suffix take XGIS_Point3D
      /// instead.
      /// </summary>
      [System.Runtime.InteropServices.DispId(405)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      XGIS_Point Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
      
      /// <summary>
      /// Unproject has the same shape as Project under dispatch id 406: one In point in, one point
      /// reference out. Neither the input nor the returned point is checked on the managed side.
      /// Any failure surfaces from the native object, either through Error or as an interop
      /// exception.
      /// </summary>
      [System.Runtime.InteropServices.DispId(406)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      XGIS_Point Unproject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point _coords);
      
      /// <summary>
      /// This is the return-valued twin of Project3D_Ref for XGIS_Point3D. Use it when the input
      /// variable must keep referring to the original object, because only the returned reference
      /// carries the result.
      /// </summary>
      [System.Runtime.InteropServices.DispId(407)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      XGIS_Point3D Project3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
      
      /// <summary>
      /// Unproject3D matches Unproject3D_Ref in purpose but returns the result instead of writing
      /// it back through a ref. Callers choose between the two signatures, not between two
      /// behaviours the managed side can tell apart.
      /// </summary>
      [System.Runtime.InteropServices.DispId(408)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      XGIS_Point3D Unproject3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _coords);
      
      /// <summary>
      /// If true the projection is revertible.
      /// </summary>
      [System.Runtime.InteropServices.DispId(409)]
      bool IsRevertible {
          // The flag is read as VARIANT_BOOL and converted to a managed bool by the marshaler.
          // Only a getter is declared, so the flag reflects the native object's state and cannot
          // be forced from here.
          [System.Runtime.InteropServices.DispId(409)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// If true the datum is a Ellipsoid.
      /// </summary>
      [System.Runtime.InteropServices.DispId(410)]
      bool IsEllipsoid {
          // IsEllipsoid, IsSpheroid and IsGrid are three independent read-only flags, each with
          // its own dispatch id. Nothing in this interface makes them mutually exclusive or
          // guarantees that one of them is true.
          [System.Runtime.InteropServices.DispId(410)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// If true the datum is a Spheroid.
      /// </summary>
      [System.Runtime.InteropServices.DispId(411)]
      bool IsSpheroid {
          // The spheroid flag is read the same way as the ellipsoid flag. Code that branches on
          // the datum kind should test each flag it needs, not infer one from another.
          [System.Runtime.InteropServices.DispId(411)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// If true the datum is a Grid.
      /// </summary>
      [System.Runtime.InteropServices.DispId(412)]
      bool IsGrid {
          // The grid flag has dispatch id 412 and is read-only. As with the other flags, its value
          // comes straight from the native object on each read, so two reads can differ if the
          // native state changes between them.
          [System.Runtime.InteropServices.DispId(412)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// Validity extent.
      /// </summary>
      [System.Runtime.InteropServices.DispId(413)]
      XGIS_Extent ValidityExtent {
          // The extent is returned as an interface reference. No setter exists, so the property
          // itself cannot be given a different extent object. Whether changes made to the returned
          // object reach the native projection is not decided by this declaration.
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [System.Runtime.InteropServices.DispId(413)]
          get;
      }
      
      /// <summary>
      /// Validity origin.
      /// </summary>
      [System.Runtime.InteropServices.DispId(414)]
      XGIS_Point ValidityOrigin {
          // The origin comes back as an XGIS_Point, the same interface type that Project and
          // Unproject take and return. Like the extent, it is read-only at the property level.
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [System.Runtime.InteropServices.DispId(414)]
          get;
      }
      
      /// <summary>
      /// Alias of Description.
      /// </summary>
      [System.Runtime.InteropServices.DispId(415)]
      string Description_ {
          // Description_ carries dispatch id 415, distinct from Description's 301. The two are
          // therefore separate entries in the dispatch table, and a late-bound caller that
          // resolves by name or id reaches this one independently.
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [System.Runtime.InteropServices.DispId(415)]
          get;
      }
      
      /// <summary>
      /// Error code.
      /// </summary>
      [System.Runtime.InteropServices.DispId(416)]
      int Error {
          // Error is a plain 32-bit value. No other member here returns a status, so this is the
          // only place in this interface to read an error state after Create_ or a projection
          // call. This interface gives the codes no meaning.
          [System.Runtime.InteropServices.DispId(416)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(420)]
      double CentralMeridian {
          // The getter returns a 64-bit double marshaled as R8, so the value crosses the boundary
          // unchanged in bits. Units and valid range are not stated by this declaration.
          [System.Runtime.InteropServices.DispId(420)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The setter's implicit value parameter is targeted with the param: attribute prefix,
          // since C# gives it no declared name. It is In only and marshaled as R8, so the double
          // flows one way, to the native object.
          [System.Runtime.InteropServices.DispId(420)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(421)]
      double LatitudeOfOrigin {
          // Attribute order on an accessor carries no meaning in C#. Here the DispId is listed
          // before the return marshaling, while Description's getter lists them the other way
          // round, and both bind the same way.
          [System.Runtime.InteropServices.DispId(421)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // As with every settable parameter here, assignment goes straight to the native object.
          // Any validation or rejection of the value happens on the native side, not in managed
          // code.
          [System.Runtime.InteropServices.DispId(421)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(422)]
      double FalseEasting {
          // The false easting is read back as R8. A read after a write returns whatever the native
          // object now holds, which this interface does not promise is the value written.
          [System.Runtime.InteropServices.DispId(422)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The setter follows the same one-way R8 pattern as the other double parameters, with
          // the value marked In under dispatch id 422.
          [System.Runtime.InteropServices.DispId(422)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(423)]
      double FalseNorthing {
          // The false northing getter pairs with the setter below under one dispatch id, 423.
          // Late-bound callers distinguish reading from writing by the property-get and
          // property-put invoke kinds, not by the id.
          [System.Runtime.InteropServices.DispId(423)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The value written is a double marshaled as R8. No conversion or scaling is applied by
          // the managed declaration.
          [System.Runtime.InteropServices.DispId(423)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(424)]
      double StandardParallel_1 {
          // Two standard parallels are exposed as separate properties, _1 and _2, each with its
          // own dispatch id, 424 and 425.
          [System.Runtime.InteropServices.DispId(424)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // Setting the first standard parallel does not touch the second through this interface;
          // each property maps to its own dispatch entry.
          [System.Runtime.InteropServices.DispId(424)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(425)]
      double StandardParallel_2 {
          // The second standard parallel is read as R8 under id 425.
          [System.Runtime.InteropServices.DispId(425)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The second standard parallel's setter follows the same In, R8 pattern as the first.
          [System.Runtime.InteropServices.DispId(425)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(426)]
      double PseudoStandardParallel_1 {
          // Only one pseudo standard parallel, numbered _1, is declared in this interface.
          [System.Runtime.InteropServices.DispId(426)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // Writes to the pseudo standard parallel go to dispatch id 426 as an In double.
          [System.Runtime.InteropServices.DispId(426)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(427)]
      int Zone {
          // Zone is the only projection parameter here typed as a 32-bit integer, marshaled as I4
          // instead of R8.
          [System.Runtime.InteropServices.DispId(427)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // Because the setter takes an int, a double must be cast before assignment, and a C#
          // cast truncates toward zero: (int)33.7 becomes 33 and (int)-33.7 becomes -33. A cast
          // from a double outside the int range gives an unspecified value in unchecked code, so
          // range-check such values first.
          [System.Runtime.InteropServices.DispId(427)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(428)]
      double ScaleFactor {
          // The scale factor is read as R8 like the other double parameters. No default value is
          // fixed by this declaration.
          [System.Runtime.InteropServices.DispId(428)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The scale factor's setter sends an In double under dispatch id 428.
          [System.Runtime.InteropServices.DispId(428)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(429)]
      double LongitudeOfCenter {
          // LongitudeOfCenter and LatitudeOfCenter form a pair under ids 429 and 430. They are
          // separate properties from CentralMeridian and LatitudeOfOrigin, each with its own
          // entry.
          [System.Runtime.InteropServices.DispId(429)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // Writes to the longitude of center use the same one-way R8 marshaling as the other
          // double setters.
          [System.Runtime.InteropServices.DispId(429)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(430)]
      double LatitudeOfCenter {
          // The latitude of center getter uses dispatch id 430.
          [System.Runtime.InteropServices.DispId(430)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The latitude of center setter shares id 430 with its getter.
          [System.Runtime.InteropServices.DispId(430)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(431)]
      double Azimuth {
          // Azimuth is a double under dispatch id 431. Its unit is not stated by this declaration.
          [System.Runtime.InteropServices.DispId(431)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The azimuth setter sends its value In only, so nothing comes back from the assignment.
          [System.Runtime.InteropServices.DispId(431)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(432)]
      double LongitudeOfPoint_1 {
          // Two reference points are exposed as four doubles: longitude and latitude for point 1
          // and for point 2, under ids 432 to 435.
          [System.Runtime.InteropServices.DispId(432)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // Each coordinate is written separately. A caller moving point 1 makes two assignments,
          // and the native object may observe the state between them.
          [System.Runtime.InteropServices.DispId(432)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(433)]
      double LatitudeOfPoint_1 {
          // The latitude of point 1 is read as R8 under id 433.
          [System.Runtime.InteropServices.DispId(433)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The latitude of point 1 setter shares id 433 with its getter.
          [System.Runtime.InteropServices.DispId(433)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(434)]
      double LongitudeOfPoint_2 {
          // The longitude of point 2 is read under id 434, following the same layout as point 1.
          [System.Runtime.InteropServices.DispId(434)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The longitude of point 2 setter shares id 434 and sends an In double.
          [System.Runtime.InteropServices.DispId(434)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(435)]
      double LatitudeOfPoint_2 {
          // The latitude of point 2, under id 435, completes the second reference point.
          [System.Runtime.InteropServices.DispId(435)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The latitude of point 2 setter sends an In double under id 435.
          [System.Runtime.InteropServices.DispId(435)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(436)]
      double XScale {
          // XScale and YScale are independent doubles under ids 436 and 437. Setting one does not
          // change the other through this interface.
          [System.Runtime.InteropServices.DispId(436)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The XScale setter marshals the value as R8 and sends it one way.
          [System.Runtime.InteropServices.DispId(436)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(437)]
      double YScale {
          // The YScale getter reads its own dispatch entry, 437.
          [System.Runtime.InteropServices.DispId(437)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // The YScale setter follows the same pattern as XScale's.
          [System.Runtime.InteropServices.DispId(437)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
      
      /// <summary>
      /// Projection parameter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(438)]
      double XYPlaneRotation {
          // XYPlaneRotation, under id 438, is the last parameter and has the highest dispatch id
          // in the interface. Its unit is not stated here.
          [System.Runtime.InteropServices.DispId(438)]
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          // Like every other parameter setter, this passes an In R8 value with no return. Whether
          // the new rotation takes effect in later Project or Unproject calls is decided by the
          // native object.
          [System.Runtime.InteropServices.DispId(438)]
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
          set;
      }
  }
}
