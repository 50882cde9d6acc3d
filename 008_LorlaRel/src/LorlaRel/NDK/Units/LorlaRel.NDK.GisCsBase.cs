namespace LorlaRel.NDK.Units
{
	#pragma warning disable 1591

	using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public sealed partial class GisCsBase
	{
		#if !SILVERLIGHT
		[MethodImpl(MethodImplOptions.NoInlining)]
		#endif
		internal static void ProcessAreaList([In] TGIS_CSAreaList areas)
		{
			AreaCatalog.AreaCatalogHolder holder;
			holder.Areas = areas;
			AddMessages(ref holder);
			PopulateStringTable(ref holder);
			AddYearLabels( ref holder );
			LoadMessages( ref holder );
			RegisterMessages2(ref holder);
			RegisterMessages(ref holder);
		}

		#if !SILVERLIGHT
		[MethodImpl(MethodImplOptions.NoInlining)]
		#endif
		internal static void AddEpsgAreaNames([In] ref AreaNameTable table)
		{
			table.Areas.Add(907024, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907024));
			table.Areas.Add(907025, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907025));
			table.Areas.Add(907026, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907026));
			table.Areas.Add(907027, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907027));
			table.Areas.Add(907028, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907028));
			table.Areas.Add(907029, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907029));
			table.Areas.Add(907030, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907030));
			table.Areas.Add(907031, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907031));
			table.Areas.Add(907032, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907032));
			table.Areas.Add(907033, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907033));
			table.Areas.Add(907034, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907034));
			table.Areas.Add(907035, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907035));
			table.Areas.Add(907036, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907036));
			table.Areas.Add(907037, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907037));
			table.Areas.Add(907038, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907038));
			table.Areas.Add(907039, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907039));
			table.Areas.Add(907040, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907040));
			table.Areas.Add(907041, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907041));
			table.Areas.Add(907042, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907042));
			table.Areas.Add(907043, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907043));
			table.Areas.Add(901044, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_901044));
			table.Areas.Add(907045, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907045));
			table.Areas.Add(907046, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907046));
			table.Areas.Add(907047, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907047));
			table.Areas.Add(907048, GisResource._rsrc(ref GisResource.GIS_RS_EPSG_907048));
		}

		#if !SILVERLIGHT
		[MethodImpl(MethodImplOptions.NoInlining)]
		#endif
		internal static void LoadEpsgAreas([In] TGIS_CSAreaList areas)
		{
			AreaNameTable table;
			table.Areas = areas;
			AddEpsgAreaNames(ref table);
		}
	}

	#pragma warning restore 1591
}
