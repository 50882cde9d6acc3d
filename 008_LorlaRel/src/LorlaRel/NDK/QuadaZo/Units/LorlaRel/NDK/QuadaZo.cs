/*
 * Runs the static constructors of a fixed list of types in a set order, the first time the QuadaZo
 * class is used. QuadaZo's own static constructor calls RuntimeHelpers.RunClassConstructor on each
 * listed type handle in turn: first QuadaZo itself, then three Borland types, then GisBaseObject,
 * then a long run of other Gis types. It ends by calling the empty Touch method. Outside code can
 * call Touch to start all of this at a moment it chooses. The class holds no state, so its only
 * effect is whatever those constructors do.
 */
using LorlaRel.NDK.Units;


namespace LorlaRel.NDK.QuadaZo.Units.LorlaRel.NDK
{
#pragma warning disable 1591

/// <summary>
/// The class has no instance members, so it is used only through its static constructor and Touch.
/// Because it declares an explicit static constructor, C# does not mark it beforefieldinit. The
/// runtime therefore runs that constructor exactly at the first use of the type, such as the first
/// call to Touch, and not earlier at a time of its own choosing. Code that calls Touch can rely on
/// the whole list below having run by the time the call returns.
/// </summary>
public sealed class QuadaZo
{
	/// <summary>
	/// The runtime runs this constructor at most once per application domain. Threads that reach
	/// the type while it is running wait for it to finish. If any listed class constructor throws,
	/// RunClassConstructor throws TypeInitializationException and the entries after it are not run
	/// from here. Every later access to QuadaZo then throws that same exception again for the life
	/// of the domain.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
	static QuadaZo()
	{
		// When this line runs, QuadaZo's own initialization is already in progress on the current
		// thread. The runtime therefore returns from this call without running the static
		// constructor a second time and without blocking. Removing the line changes nothing in the
		// order of the types below. Keeping it first means QuadaZo appears in the list like every
		// other entry.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( QuadaZo ).TypeHandle ) ;
		// RunClassConstructor does nothing for a type whose static constructor has already
		// finished. So this list only fixes the order among types that are not yet initialized
		// when QuadaZo is first used. A type that was used earlier keeps the order in which it was
		// really initialized. Any of these constructors may also start other types itself, ahead
		// of their place here.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( Borland.Delphi.Units.System                        ).TypeHandle ) ;
		// The three Borland entries come before every Gis entry. If one of their static
		// constructors has not run yet, it finishes here before any Gis constructor in this list
		// is started by this method. That holds even when a Gis type's own initialization would
		// not reach the Borland type until later.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( Borland.Vcl.Units.SysUtils                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( Borland.Vcl.Units.Classes                           ).TypeHandle ) ;
		// GisBaseObject is the first Gis type in the list. Its static constructor therefore runs
		// right after the Borland ones and ahead of every other Gis entry, unless something
		// initialized it earlier. Moving this line further down would let the types above it in
		// the new order run first.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisBaseObject                                        ).TypeHandle ) ;
		// Each remaining line repeats the same call for one more type. To add a type, insert a
		// line with its typeof at the point where it has to run relative to its neighbours. A type
		// that is not listed is still initialized by the runtime on its own first use, but not
		// when QuadaZo is touched.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisAddressMatching                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisArcLabel                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisChart                                              ).TypeHandle ) ;
		// The GisControl entries run here like all the others, including those whose names end in
		// WinForm or WFrm. Their static constructors therefore run when QuadaZo is first used,
		// whether or not any instance of those types is ever created.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlAttributes                                  ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlAttributesWinForm                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlCsHelper                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlCsSystemSetupWinForm                       ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlCSSystemWinForm                            ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegend                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegendFNTWinForm                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegendBMPWinForm                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegendGridWizWFrm                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegendSYMWinForm                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegendWinForm                              ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlLegendVectorWizWFrm                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlPrintPreviewWFrm                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlScale                                      ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlFieldFactorWinForm                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisControlVarious                                    ).TypeHandle ) ;
		// GisComputeGcp sits after the GisControl block and before the GisCs block. The list
		// follows no strict alphabetical order, so a new entry should be placed by where it must
		// run, not by its name.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisComputeGcp                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisCsBase                                            ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisCsFactory                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisCsMapInfo                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisCsProjections                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisCsSystems                                         ).TypeHandle ) ;
		// The GisDataSet and GisDb entries run in the order shown, with GisDb before the GisDbAdo,
		// GisDbAdoNet and GisDbOci types. A failure in any one of them stops the entries that
		// follow it from being started here.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisDataSet                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisDb                                                ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisDbAdo                                             ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisDbAdoNet                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisDbOci                                             ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisDefs                                              ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisEditor                                            ).TypeHandle ) ;
		// The GisFile block runs next, from GisFileBMP through GisFileWMS. Each type is started
		// only if the runtime has not already initialized it.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileBMP                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileCADRG                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileDBF                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileDWG                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileFLT                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileGRD                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileJPEG                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileJSON                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFilePixel                                         ).TypeHandle ) ;
		// The four PixelStore entries in this block are started in the order listed,
		// GisFilePixelStore2 first and the Sqlite one last. The same base-then-variant pattern
		// appears again in the GisLayerPixelStore block further down.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFilePixelStore2                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFilePixelStoreAdo2                                ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFilePixelStoreDbx2                               ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFilePixelStoreSqlite2                             ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFilePNG                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileSVG                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileS57                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileSDTS                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileSHP                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileTAB                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileTIFF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisFileWMS                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisGDI                                               ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisGeocoding                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisGeometryFactory                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisGps                                               ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisHtmlLabel                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisHierarchy                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisImportProject                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisIni                                               ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisIniFiles                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLabelsArea                                        ).TypeHandle ) ;
		// The GisLayer block is the longest run in the list, from GisLayerADF through
		// GisLayerGSHHS. It is interrupted by nothing but the Sql and PixelStore sub-groups in the
		// middle.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerADF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerBIL                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerBMP                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerBT                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerCADRG                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerCSV                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerDEM                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerDGN                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerDLG                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerDTED                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerDWG                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerDXF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerE00                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerECW                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerFLT                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerFME                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGDF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGIF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGML                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGPX                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGRD                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerIMG                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerJPG                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerJSON                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerKML                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerLandXML                                      ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerMIF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerMrSID                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerOSM                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixel                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixelUDF                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixelStore                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixelStore2                                  ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixelStoreAdo2                               ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixelStoreDbx2                              ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPixelStoreSqlite2                            ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerPNG                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerS57                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSDTS                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSHP                                          ).TypeHandle ) ;
		// The GisLayerSql family is started in sub-groups: GisLayerSql with its variants, then Gm,
		// then Ogis, then Pgdb. In each sub-group the entry without a suffix comes before its
		// suffixed variants.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSql                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlAdo                                       ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlDbx                                       ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlSqlite                                    ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlAdoNet                                    ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlGm                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlGmAdo                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlGmDbx                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlOgis                                      ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlOgisAdo                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlOgisDbx                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlOgisSqlite                                ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlOgisAdoNet                                ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlPgdb                                      ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlPgdbAdo                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerSqlPgdbDbx                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerTAB                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerTIFF                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerTiger                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerVectorUDF                                    ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerVector                                       ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerVPF                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerWMS                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerWFS                                          ).TypeHandle ) ;
		// GisLayerGDAL, GisLayerOGR and GisLayerGSHHS come at the end of the layer block. Their
		// constructors run after every other GisLayer entry listed above, unless something started
		// them earlier.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGDAL                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerOGR                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisLayerGSHHS                                        ).TypeHandle ) ;
		// The remaining entries run after all layer types, from GisParams through GisZLibNet.
		// Types that are not layers but that some layer constructor reaches on its own are
		// initialized at that earlier point instead.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisParams                                            ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisPixelStore                                        ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisPrinters                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisRegister                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisRegistredLayers                                   ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisResource                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisRTree                                             ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisSharedConnections                                 ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisShortestPath                                      ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisSqlQuery                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisStreams                                           ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisStringFormat                                      ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisSymbol                                            ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisTemplatePrint                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisTopology                                          ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisTriangulation                                     ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisUtils                                             ).TypeHandle ) ;
		// The four GisViewer entries run near the end of the list. Their static constructors
		// therefore come after every GisLayer and GisFile type that was still uninitialized.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisViewer                                            ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisViewerBmp                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisViewerWMF                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisViewerWnd                                         ).TypeHandle ) ;
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisXML                                               ).TypeHandle ) ;
		// GisZLibNet is the last entry. Once this call returns, every type in the list has
		// finished its static constructor, either here or before.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( GisZLibNet                                           ).TypeHandle ) ;
		// Touch has an empty body, and this call happens while QuadaZo is still being initialized.
		// It therefore starts nothing new and only marks the end of the sequence. It runs after
		// every RunClassConstructor call above has returned.
		Touch() ;
	}

	/// <summary>
	/// NoInlining keeps each call to Touch as a real call to this method. A caller that needs the
	/// whole list run at a known point, such as program start, can call Touch once. Later calls
	/// return at once because the static constructor has already finished.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
	public static void Touch()
	{
	}
}

#pragma warning restore 1591
}
