namespace LorlaRel.NDK
{
    #region Initial setting
    using System ;
    using System.Runtime.InteropServices;  // for COM support
    using System.Runtime.CompilerServices;

    #pragma warning disable 1591

    /// <summary>
    ///   Three-dimensional extent rectangle coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct TGIS_Extent3D
	  {
	    /// <summary>
	    ///   X minimum value.
	    /// </summary>
      public double  XMin;

	    /// <summary>
	    ///   Y minimum value.
	    /// </summary>
      public double  YMin;

	    /// <summary>
	    ///   Z minimum value.
	    /// </summary>
      public double  ZMin;

	    /// <summary>
	    ///   X maximum value.
	    /// </summary>
      public double  XMax;

	    /// <summary>
	    ///   Y maximum value.
	    /// </summary>
      public double  YMax;

	    /// <summary>
	    ///   Z maximum value.
	    /// </summary>
      public double  ZMax;

    /// <summary>
    ///   Constructor of Tgis_Extent3D from four integer values.
    /// </summary>
    /// <param name="_xmin">Lower X value.</param>
    /// <param name="_ymin">Lower Y value.</param>
    /// <param name="_xmax">Upper X value.</param>
    /// <param name="_ymax">Upper Y value.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_Extent3D(
        [In] Int32 _xmin,
        [In] Int32 _ymin,
        [In] Int32 _xmax,
        [In] Int32 _ymax
      )
      {
        // Int32 values widen to double without loss, so any integer input is stored exactly.
        // Bounds are not checked or swapped, so XMin may exceed XMax if the caller passes them
        // that way.
        XMin = _xmin;
        YMin = _ymin;
        // A four-value extent is flat: Z collapses to zero at both ends, giving zero depth rather
        // than an unbounded one.
        ZMin = 0;
        XMax = _xmax;
        YMax = _ymax;
        ZMax = 0;
      }

    /// <summary>
    ///   Constructor of Tgis_Extent3D from six integer values.
    /// </summary>
    /// <param name="_xmin">Lower X value.</param>
    /// <param name="_ymin">Lower Y value.</param>
    /// <param name="_zmin">Lower Z value.</param>
    /// <param name="_xmax">Upper X value.</param>
    /// <param name="_ymax">Upper Y value.</param>
    /// <param name="_zmax">Upper Z value.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_Extent3D(
        [In] Int32 _xmin,
        [In] Int32 _ymin,
        [In] Int32 _zmin,
        [In] Int32 _xmax,
        [In] Int32 _ymax,
        [In] Int32 _zmax
      )
      {
        // Arguments are taken as min X, Y, Z then max X, Y, Z, matching the field order that the
        // sequential, 8-byte-packed layout exposes to native callers.
        XMin = _xmin;
        YMin = _ymin;
        ZMin = _zmin;
        XMax = _xmax;
        YMax = _ymax;
        ZMax = _zmax;
      }

    /// <summary>
    ///   Constructor of Tgis_Extent3D from four double values.
    /// </summary>
    /// <param name="_xmin">Lower X value.</param>
    /// <param name="_ymin">Lower Y value.</param>
    /// <param name="_xmax">Upper X value.</param>
    /// <param name="_ymax">Upper Y value.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_Extent3D(
        [In] Double _xmin,
        [In] Double _ymin,
        [In] Double _xmax,
        [In] Double _ymax
      )
      {
        XMin = _xmin;
        YMin = _ymin;
        // Like the integer form, depth defaults to 0..0; NaN or infinite inputs are copied as
        // given.
        ZMin = 0;
        XMax = _xmax;
        YMax = _ymax;
        ZMax = 0;
      }

    /// <summary>
    ///   Constructor of Tgis_Extent3D from six double values.
    /// </summary>
    /// <param name="_xmin">Lower X value.</param>
    /// <param name="_ymin">Lower Y value.</param>
    /// <param name="_zmin">Lower Z value.</param>
    /// <param name="_xmax">Upper X value.</param>
    /// <param name="_ymax">Upper Y value.</param>
    /// <param name="_zmax">Upper Z value.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_Extent3D(
        [In] Double _xmin,
        [In] Double _ymin,
        [In] Double _zmin,
        [In] Double _xmax,
        [In] Double _ymax,
        [In] Double _zmax
      )
      {
        // Values are stored unchanged, with no ordering between minimum and maximum enforced.
        XMin = _xmin;
        YMin = _ymin;
        ZMin = _zmin;
        XMax = _xmax;
        YMax = _ymax;
        ZMax = _zmax;
      }

    /// <summary>
    ///   Ensures that the shared definitions are initialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
      static TGIS_Extent3D()
      {
        // Forces the static constructor of GisDefs to run before any member of this struct is
        // used, so shared definitions are ready even if GisDefs itself was never touched.
        // RunClassConstructor runs it at most once, so repeated struct initializations cost
        // nothing extra.
        RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisDefs ).TypeHandle ) ;
      }
    }
    #pragma warning restore 1591
    #endregion
}
