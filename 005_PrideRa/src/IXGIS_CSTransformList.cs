namespace PrideRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// VBA Interface for storing transformations.
    /// </summary>
    /// <guid>{7C7E57C5-BEE1-41B3-AF64-1035AA9FDE60}</guid>
    [ComImport()]
    [Guid("7C7E57C5-BEE1-41B3-AF64-1035AA9FDE60")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXGIS_CSTransformList : PrideRa.IXBaseObject
    {
        /// <summary>
        /// Returns a pointer to the Delphi (LorlaRel) object.
        /// </summary>
        /// <value>Integer</value>
        [DispId(100000301)]
        int DelphiObj
        {
			// The list interface uses the same hidden DelphiObj and AttachDelphiObj pair as the
			// transform interfaces. Init, Clear and Count follow DispIds 301 to 303, and DispIds
			// 304 and 305 are unused. Because the interface is dual, adding a member between
			// existing ones shifts the vtable.
			[DispId(100000301)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
		/// <summary>
		/// The _own flag decides whether the wrapper takes over the native list's lifetime.
		/// Attaching a handle that is not a list leaves every later call undefined.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(100000302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDelphiObj(
                        [In()] int _obj, 
                        [In()] bool _own);
        
        /// <summary>
        /// Init EPSG dictionaries.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init();
        
        /// <summary>
        /// Clear all added informations (leaves only default system)
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Returns number of all registered coordinate systems and transformations.
        /// </summary>
        /// <returns>Integer</returns>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Adds dependence between main coordinate system given in EPSG/GeoTIFF standard and alias name.
        /// </summary>
        /// <param name="_epsg">system/transformation number</param>
        /// <param name="_wkt">Well-Known Text</param>
        /// <param name="_master">master system/transformation number</param>
        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAlias(
                        [In()] int _epsg, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string _wkt, 
                        [In()] int _master);
        
        /// <summary>
        /// Adds dependences as alias to main coordinate system given in EPSG/GeoTIFF standard.
        /// </summary>
        /// <param name="_epsg">number of alias system/transformation</param>
        /// <param name="_master">number of master system/transformation</param>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Alias(
                        [In()] int _epsg, 
                        [In()] int _master);
    }
}
