using System;
using LorlaRel.NDK;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
using Microsoft.SqlServer.Types;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using Variant = Borland.Vcl.Variant;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlOgisAdoNet")]
	public class TGIS_LayerSqlOgisAdoNet
		: TGIS_LayerSqlOgisAbstract
	{
		#region protected

			/// <summary>
			///   Append new table with default params for SQL layers.
			/// </summary>
			/// <param name="_id">
			///   cursor id
			/// </param>
			/// <param name="_table">
			///   name of table
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void sqlTableAppend( [In] int _id, [In] string _table )
			{
				// The statement for a cursor is prepared once. Later calls with the same _id reuse
				// it and skip macroAppendParams, so parameter setup belongs here and not in
				// callers.
				if ( !( this.oGisDB.sqlTablePrepared( ( int ) ( _id ) ) ) )
				{
					this.oGisDB.sqlTableAppend( ( int ) ( _id ) ,  this.prepareAppendParams( _table ) );
					this.macroAppendParams( _table );
				}
			}

			/// <summary>
			///   Opens table in update mode.
			/// </summary>
			/// <param name="_id">
			///   cursor id
			/// </param>
			/// <param name="_table">
			///   name of table
			/// </param>
			/// <param name="_uidCol">
			///   UID column name
			/// </param>
			/// <param name="_uidVal">
			///   UID value
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void sqlTableOpenWrite( [In] int _id, [In] string _table, [In] string _uidCol, [In] int _uidVal )
			{
				// Preparation happens only on the first call for a cursor, but the UID field below
				// is set on every call. Reopening the same cursor for another record changes only
				// the UID value.
				if ( !( this.oGisDB.sqlTablePrepared( ( int ) ( ( int ) ( _id ) ) ) ) )
				{
					this.oGisDB.sqlTableOpenWrite( ( int ) ( _id ) ,  this.prepareUpdateParams( _table, _uidCol ) );
					this.macroAppendParams( _table );
				}
				this.oGisDB.sqlTableSetField( _id , _uidCol , _uidVal , 1 );
			}

			/// <summary>
			///   Returns prepared uid colum name for queries.
			/// </summary>
			/// <param name="_cursor">
			///   query cursor if any
			/// </param>
			/// <returns>
			///   uid name
			/// </returns>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override string sqlQueryNameGEOUID( [In] int _cursor )
			{
				// A negative fixGEOUID means the UID column name has not been resolved yet. The
				// database picks one of the two candidate names once, and the index is kept, so
				// _cursor matters only on the first call. For example, if it returns 1, every
				// later call yields getCmdGEOUID(1).
				if ( this.fixGEOUID < 0 )
				{
					this.fixGEOUID = this.oGisDB.sqlQueryNameGEOUID( this.getCmdGEOUID( 0 ) , this.getCmdGEOUID( 1 ) , _cursor );
				}
				string Result = this.getCmdGEOUID( ( int ) ( this.fixGEOUID ) );
				return Result;
			}

			/// <summary>
			///   Returns uid value for queries.
			/// </summary>
			/// <param name="_cursor">
			///   query cursor
			/// </param>
			/// <returns>
			///   uid value
			/// </returns>

			[MethodImpl(MethodImplOptions.NoInlining)][return: Variant]protected internal override object sqlQueryGetGEOUID( [In] int _cursor )
			{
				// Uses the name resolved above, so the first query fixes the UID column for every
				// cursor of this layer.
				object Result = this.oGisDB.sqlQueryGetGEOUID( this.sqlQueryNameGEOUID( _cursor ) , _cursor );
				return Result;
			}

			/// <summary>
			///   For internal use
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override int bindFieldInternal( [In] string _field, [In] int _cursor )
			{
				int Result = this.oGisDB.sqlBindField( _field , _cursor );
				return Result;
			}

			/// <summary>
			///   Get mapped source field "as is".
			/// </summary>
			/// <param name="_shape">
			///   Shape to take the field value from; if null then current cursor is used
			/// </param>
			/// <param name="_field">
			///   mapped field name
			/// </param>
			/// <param name="_cursor">
			///   query cursor if any
			/// </param>
			/// <returns>
			///   value of a field as specific type
			/// </returns>

			[MethodImpl(MethodImplOptions.NoInlining)][return: Variant]protected internal override object getBindedFieldInternal( [In] object _shape, [In] int _field, [In] int _cursor )
			{
				TGIS_Shape shp = default( TGIS_Shape );
				bool locked = default( bool );
				object Result = null;

				// Anything other than a TGIS_Shape, including null, leaves the result Unassigned.
				Result = Variants.Unassigned();

				shp = _shape as TGIS_Shape;
				if ( shp != null )
				{
					// This call runs only when the shape is editable and macroFetchRecord reports
					// success. It must stay ahead of the cache check below.
					if ( ( ( shp.IsEditable ) ) && ( this.macroFetchRecord( shp.Uid , _cursor ) ) )
					{
						this.oGisDB.sqlGetBindedField( -1 , true , _cursor );
					}
					// The cached shape for this cursor is replaced only when it is missing or
					// holds another Uid. Repeated reads of one shape on one cursor therefore call
					// GetShape only once. locked tells sqlGetBindedField whether the cache was
					// just replaced.
					locked = ( this.cursorSql[ _cursor ].CurrentShape == null || ( this.cursorSql[ _cursor ].CurrentShape.Uid != shp.Uid ) );
					if ( locked )
					{
						this.cursorSql[ _cursor ].CurrentShape = this.GetShape( shp.Uid , _cursor );
					}
					Result =
						 this.oGisDB.sqlGetBindedField( _field , locked , _cursor )
						;
				}
				return Result;
			}

			/// <summary>
			///   Kill itself.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void doDestroy(  )
			{
				// FreeObject takes an object by reference, and a C# ref argument must match the
				// variable's type exactly, hence the local. The cast writes back whatever
				// FreeObject leaves in it. The database object is released before base.doDestroy,
				// so base code must not rely on it.
				object t = this.oGisDB;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref t );
				this.oGisDB = t as TGIS_DbAbstract ;
				base.doDestroy( );
			}

		#endregion protected

		#region public

			/// <summary>
			///   Standard constructor.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]public TGIS_LayerSqlOgisAdoNet(  )
			{
				// Each layer owns its own ADO.NET database object, and doDestroy frees it.
				this.oGisDB = new TGIS_DbAdoNet();
			}

			/// <summary>
			///   Create a new sql empty layer
			/// </summary>
			/// <param name="_path">
			///   path to the layer
			/// </param>
			/// <param name="_extent">
			///   initial extent
			/// </param>
			/// <param name="_type">
			///   shape type
			/// </param>
			/// <param name="_dim">
			///   dimension
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]public override void Build( [In] string _path, [In] TGIS_Extent _extent, [In] TGIS_ShapeType _type, [In] TGIS_DimensionType _dim )
			{
				try
				{
					// base.Build sits in finally so it runs even when sqlBuild throws. The
					// exception still propagates afterwards.
					this.oGisDB.sqlBuild( ( string ) ( _path ) , ( TGIS_Extent ) ( _extent ) , ( TGIS_ShapeType ) ( _type ) , "MSSQLSERVER" , this.Name );
				}
				finally
				{
					base.Build( ( string ) ( _path ) , ( TGIS_Extent ) ( _extent ) , ( TGIS_ShapeType ) ( _type ) , ( TGIS_DimensionType ) ( _dim ) );
				}
			}

			/// <summary>
			///   Check if the supplied path points to current layer.
			/// </summary>
			/// <param name="_path">
			///   path to the layer
			/// </param>
			/// <param name="_newPath">
			///   if the supplied path points to current layer;
			///   then path to signature is updated here
			/// </param>
			/// <returns>
			/// if the supplied path points to current layer
			/// </returns>

			[MethodImpl(MethodImplOptions.NoInlining)]public override bool PreRecognize( [In] string _path, ref string _newPath )
			{
				bool Result = default( bool );
				// Signatures are tried in order and evaluation stops at the first match. _newPath
				// is left as passed in.
				Result =
					( this.oGisDB.PreRecognize( ( string ) ( _path ) , "MICROSOFT SQL SERVER GEOMETRY" , ( int ) ( 4 ) ) )
					 || ( this.oGisDB.PreRecognize( _path , "MICROSOFT SQL SERVER GEOGRAPHY" , ( int ) ( 4 ) ) )
					 || ( this.oGisDB.PreRecognize( _path , "MICROSOFT SQL" , ( int ) ( 4 ) ) ) 
					 || ( this.oGisDB.PreRecognize( _path , "SQL SERVER" , ( int ) ( 4 ) ) )
					 || ( this.oGisDB.PreRecognize( ( string ) ( _path ) , "MICROSOFT SQL" , ( int ) ( 4 ) ) )
					;
				return Result;
			}

			/// <summary>
			///   Ensures the unit is initialized.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]static TGIS_LayerSqlOgisAdoNet(  )
			{
				// Forces the unit's static constructor to run before this class is first used, so
				// unit-level setup is in place.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisLayerSqlOgisAdoNet ).TypeHandle );
			}

		#endregion public

		#region unsafe

			#region ClassFactory
	
				/// <summary>
				/// Metaclass that lets the engine create this layer type through SharedInstance
				/// without naming the type.
				/// </summary>
				[CLSCompliant(false)]
				[ComVisible(false)]
				public class AdoNetLayerClass : TGIS_LayerSqlOgisAbstract.AbstractLayerMetaClass
				{
					#region ClassFactory.methods

						static AdoNetLayerClass(  )
						{
							// SharedInstance is assigned before the outer class is initialised, so
							// code reached from that initialisation already sees a non-null
							// instance.
							AdoNetLayerClass.SharedInstance = ( AdoNetLayerClass ) ( new AdoNetLayerClass(  ) ) ;
							 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_LayerSqlOgisAdoNet ).TypeHandle );
						}

						[MethodImpl(MethodImplOptions.NoInlining)]public AdoNetLayerClass(  )
						{
							// The type recorded here and the type created in CreateAdoNetLayer
							// must stay the same. Change both together.
							this.FInstanceTypeHandle = typeof( TGIS_LayerSqlOgisAdoNet ).TypeHandle;
							this.FClassParent = TGIS_LayerSqlOgisAbstract.AbstractLayerMetaClass.fgi; 
						}


						[MethodImpl(MethodImplOptions.NoInlining)]public override object CreateAdoNetLayer(  )
						{
							object Result = null;
							Result = new TGIS_LayerSqlOgisAdoNet(  ); 
							return Result;
						}
					#endregion ClassFactory.methods

					#region ClassFactory.fields

						public static TGIS_LayerSqlOgisAdoNet.AdoNetLayerClass SharedInstance;

					#endregion ClassFactory.fields

				}
			#endregion ClassFactory

		#endregion unsafe
	}
}
#if GIS_PIXELSTORE2
namespace LorlaRel.NDK
{
	/// <summary>
	/// Unit holder for the SQLite pixel layer. Its work here is registering that format with the
	/// engine.
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerPixelStoreSqlite2")]
	public class Unit_GisLayerPixelStoreSqlite2
	{
		#region protected

			/// <summary>
			///   Auto register layers.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static void SelfRegisterLayer( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self ) 
			{
				// Reading PixelStoreLayerClass.SharedInstance runs that class's static constructor
				// first, so the reference passed here is non-null. The layer is registered under
				// "Sqlite2Pixel" for files ending in ".sqlite". The numeric type, format and
				// operation values are passed unchanged.
				LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer( "Sqlite2Pixel" , "Sqlite format [sqlite] - PIXEL" ,              ( TGIS_LayerAbstract.LayerClassRef ) ( TGIS_LayerPixelStoreSqlite2.PixelStoreLayerClass.SharedInstance ) ,              ".sqlite" ,               ( TGIS_RegisteredLayerType ) ( ( byte ) ( 0x1 ) ) ,               ( TGIS_RegisteredFormatType ) ( ( byte ) ( 0x1 ) ) , (TGIS_RegisteredOperations) 0x16 , true );
			}
		#endregion protected

		#region public

			/// <summary>
			/// The members from here to Dispatch only forward to TObjectHelper with this instance
			/// or Self.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]public void Free(  ) 
			{
				Borland.Delphi.TObjectHelper.Free( this );
			}

			/// <summary>
			///   Returns the class type of an instance.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)][return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]public Borland.Delphi.fz ClassType(  )
			{
				Borland.Delphi.fz Result = default( Borland.Delphi.fz );
				Result = Borland.Delphi.TObjectHelper.ClassType( this );
				return Result;
			}

			/// <summary>
			///   Returns the name of a class.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static string ClassName( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self )
			{
				string Result = null;
				Result = Borland.Delphi.TObjectHelper.ClassName( Self );
				return Result;
			}

			/// <summary>
			///   Compares the class name of an object to a specified string.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static bool ClassNameIs( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self,  [In] string Name )
			{
				bool Result = default( bool );
				Result = Borland.Delphi.TObjectHelper.ClassNameIs( Self , ( string ) ( Name ) );
				return Result;
			}

			/// <summary>
			///   Returns the type of the immediate ancestor of a class.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)][return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]public static Borland.Delphi.fz ClassParent( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self )
			{
				Borland.Delphi.fz Result = default( Borland.Delphi.fz );
				Result = Borland.Delphi.TObjectHelper.ClassParent( Self );
				return Result;
			}

			/// <summary>
			///   Returns class metadata given the instances virtual method table
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static Type ClassInfo( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self )
			{
				System.Type Result = default( System.Type );
				Result = Borland.Delphi.TObjectHelper.ClassInfo( Self );
				return Result;
			}

			/// <summary>
			///   Determines whether the class inherits from the specified class.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static bool InheritsFrom( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self,  Borland.Delphi.fz AClass )
			{
				bool Result = default( bool );
				Result = Borland.Delphi.TObjectHelper.InheritsFrom( Self , AClass );
				return Result;
			}

			/// <summary>
			///   Returns a pointer to the published method or dynamic method of the class that has the name specified by Name.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static MemberInfo MethodAddress( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self,  
				[In] string AName )
			{
				MemberInfo Result = default( MemberInfo );
				Result = Borland.Delphi.TObjectHelper.MethodAddress( Self , ( string ) ( AName ) );
				return Result;
			}

			/// <summary>
			///   Returns the name of the published method or dynamic method of the class whose entry point is the one specified in the Code parameter.
			/// </summary>

			[Borland.Delphi.TMethodAttribute(4u)][MethodImpl(MethodImplOptions.NoInlining)]public static string MethodName( LorlaRel.NDK.Unit_GisLayerPixelStoreSqlite2.UnitClass Self,  
				MemberInfo ACode )
			{
				string Result = null;
				Result = Borland.Delphi.TObjectHelper.MethodName( Self , ACode );
				return Result;
			}

			/// <summary>
			///   Returns a reference to the data field of an object that has the name specified by Name.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]public object FieldAddress( [In] string AName )
			{
				object Result = null;
				Result = Borland.Delphi.TObjectHelper.FieldAddress( this , ( string ) ( AName ) );
				return Result;
			}

			/// <summary>
			///   Directs Windows messages to the appropriate message-handling method.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]public void Dispatch( ref object Message )
			{
				Borland.Delphi.TObjectHelper.Dispatch( this , ref Message );
			}

			/// <summary>
			///   Ensures the unit is initialized.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]static Unit_GisLayerPixelStoreSqlite2(  )
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisLayerPixelStoreSqlite2 ).TypeHandle );
			}
		#endregion public

		#region unsafe

			#region ClassFactory
	
				[CLSCompliant(false)]
				[ComVisible(false)]
				public class UnitClass : Borland.Delphi.fz
				{
					#region ClassFactory.methods

						static UnitClass(  )
						{
							// SharedInstance exists before the outer unit class is initialised.
							UnitClass.SharedInstance = ( UnitClass ) ( new UnitClass(  ) ) ;
							 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( Unit_GisLayerPixelStoreSqlite2 ).TypeHandle );
						}

						[MethodImpl(MethodImplOptions.NoInlining)]public UnitClass(  )
						{
							this.FInstanceTypeHandle = typeof( Unit_GisLayerPixelStoreSqlite2 ).TypeHandle;;
						}


						[MethodImpl(MethodImplOptions.NoInlining)]public virtual object CreateUnit(  )
						{
							object Result = null;
							Result = new Unit_GisLayerPixelStoreSqlite2(  ); 
							return Result;
						}
					#endregion ClassFactory.methods

					#region ClassFactory.fields

						public static Unit_GisLayerPixelStoreSqlite2.UnitClass SharedInstance;

					#endregion ClassFactory.fields

				}
			#endregion ClassFactory

		#endregion unsafe
	}
}
namespace LorlaRel.NDK
{
	/// <summary>
	///   Layer for reading and writing pixel-based data in Sqlite2 format.
	/// </summary>

	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerPixelStoreSqlite2")]
	public class TGIS_LayerPixelStoreSqlite2
		: TGIS_LayerPixelStoreAbstract2
	{
		#region public

			/// <summary>
			///   Standard constructor.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]public TGIS_LayerPixelStoreSqlite2(  )
			{
				// The layer hands all file work to this SQLite store.
				this.FStore = new TGIS_FilePixelStoreSqlite2(  ) ;
			}

			/// <summary>
			///   Check if the supplied path points to current layer.
			/// </summary>
			/// <param name="_path">
			///   path to the layer
			/// </param>
			/// <param name="_newPath">
			///   if the supplied path points to current layer;
			///   then path to signature is updated here
			/// </param>
			/// <returns>
			///   true if the supplied path points to current layer
			/// </returns>

			[MethodImpl(MethodImplOptions.NoInlining)]public override bool PreRecognize( [In] string _path, ref string _newPath )
			{
				bool Result = default( bool );
				// The answer comes only from the store. _newPath is left as passed in.
				Result = this.Store.Prerecognize( _path );
				return Result;
			}

			/// <summary>
			///   Ensures the unit is initialized.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]static TGIS_LayerPixelStoreSqlite2(  )
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisLayerPixelStoreSqlite2 ).TypeHandle );
			}

		#endregion public

		#region unsafe

			#region ClassFactory
	
				[CLSCompliant(false)]
				[ComVisible(false)]
				public class PixelStoreLayerClass : TGIS_LayerPixelStoreAbstract2.atp
				{
					#region ClassFactory.methods

						static PixelStoreLayerClass(  )
						{
							PixelStoreLayerClass.SharedInstance = ( PixelStoreLayerClass ) ( new PixelStoreLayerClass(  ) ) ;
							 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_LayerPixelStoreSqlite2 ).TypeHandle );
						}

						[MethodImpl(MethodImplOptions.NoInlining)]public PixelStoreLayerClass(  )
						{
							// Must match the type returned by CreatePixelStoreLayer.
							this.FInstanceTypeHandle = typeof( TGIS_LayerPixelStoreSqlite2 ).TypeHandle;
							this.FClassParent = TGIS_LayerPixelStoreAbstract2.atp.fgw; 
						}


						[MethodImpl(MethodImplOptions.NoInlining)]public override object CreatePixelStoreLayer(  )
						{
							object Result = null;
							Result = new TGIS_LayerPixelStoreSqlite2(  ); 
							return Result;
						}
					#endregion ClassFactory.methods

					#region ClassFactory.fields

						public static TGIS_LayerPixelStoreSqlite2.PixelStoreLayerClass SharedInstance;

					#endregion ClassFactory.fields

				}
			#endregion ClassFactory

		#endregion unsafe
	}
}
namespace LorlaRel.NDK
{
	/// <summary>
	///   Flat Pascal based file for handling sqlite image store format.
	/// </summary>

	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisFilePixelStoreSqlite2")]
	public class TGIS_FilePixelStoreSqlite2
		: TGIS_FilePixelStoreAbstract2
	{
		#region protected

			/// <summary>
			///   Gets mapped source cell (in original jpegh).
			/// </summary>
			/// <param name="_name">
			///   name of field name with image to query; if not a memo or blob;
			///   only jpeg type is supported
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override TStream sqlQueryGetCell( [In] string _name )
			{
				TStream Result = null;
				// Every method of this store works on cursor 0, so reads and writes share one
				// cursor.
				Result = this.oGisDB.sqlQueryGetBlob( ( string ) ( _name ) , ( int ) ( 0 ) );
				return Result;
			}

			/// <summary>
			///   Opens table in update mode.
			/// </summary>
			/// <param name="_table">
			///   name of table
			/// </param>
			/// <param name="_filter">
			///   filter clause
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void sqlTableOpenWrite( [In] string _table, [In] string _filter )
			{
				// The update is started with the select command before the write statement is
				// opened on cursor 0. Both commands are built from the same table and filter, so
				// they address the same rows.
				this.oGisDB.sqlUpdateStart( ( string ) ( this.prepareSelectCommand( _table , _filter ) ) , "" );
				this.oGisDB.sqlTableOpenWrite( 0 ,  this.prepareUpdateCommand( _table , _filter ) );
			}

			/// <summary>
			///   Append new table with default params for SQL layers.
			/// </summary>
			/// <param name="_table">
			///   name of table
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void sqlTableAppend( [In] string _table )
			{
				this.oGisDB.sqlTableAppend( 0 ,  this.prepareAppendCommand( _table ) );
			}

			/// <summary>
			///   Sets mapped source cell attribute on the current cursor position.
			///   Position HAS to be set and field SHOULD exists.
			/// </summary>
			/// <param name="_name">
			///   name of field name with image to query
			/// </param>
			/// <param name="_blob">
			///   TStream containing blob data
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void sqlTableSetCell( [In] string _name, [In] TGIS_MemoryStream _blob )
			{
				// The image goes through the geometry setter. The value argument is
				// Variants.Unassigned and the bytes travel in _blob. The cursor must already be
				// positioned.
				this.oGisDB.sqlTableSetGeometry( 0 , _name , Variants.Unassigned() , _blob );
			}

			/// <summary>
			///   Kill itself.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]protected internal override void doDestroy(  )
			{
				// As in the vector layer, the database object is released before base.doDestroy
				// runs.
				object t = this.oGisDB;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref t );
				this.oGisDB = t as TGIS_DbAbstract ;
				base.doDestroy( );
			}

		#endregion protected

		#region public

			/// <summary>
			///   Standard constructor.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]public TGIS_FilePixelStoreSqlite2(  )
			{
				// Each store owns its own SQLite database object, and doDestroy frees it.
				this.oGisDB = new TGIS_DbSqlite() ;
			}

			/// <summary>
			///   Standard constructor that also initialize pixel store for the
			///   specified file.
			/// </summary>
			/// <param name="_path">
			///   file to be opened
			/// </param>
			/// <param name="_ext">
			///   initial extent
			/// </param>
			/// <param name="_width">
			///   initial image width
			/// </param>
			/// <param name="_height">
			///   initial image height
			/// </param>
			/// <param name="_compression">
			///   compression type requested
			/// </param>
			/// <param name="_subformat">
			///   sub type of store
			/// </param>
			/// <param name="_dpi">
			///   Dpi resolution
			/// </param>
			/// <param name="_cs">
			///   coordinate system of the store
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]public TGIS_FilePixelStoreSqlite2( [In] string _path, [In] TGIS_Extent _ext, [In] int _width, [In] int _height, [In] int _compression, [In] int _subformat, [In] int _dpi, [In] TGIS_CSCoordinateSystem _cs ) : 
					base( _path ,  _ext ,  _width ,  _height ,  _compression ,  _subformat ,  _dpi ,  _cs )
			{
				// The base constructor has already run with the same arguments. oGisDB is set
				// before doCreateForWrite so that call can reach the database object.
				this.oGisDB = new TGIS_DbSqlite() ;
				this.doCreateForWrite( ( string ) ( _path ) , ( TGIS_Extent ) ( _ext ) , ( int ) ( _width ) , ( int ) ( _height ) , ( int ) ( _compression ) , ( int ) ( _subformat ) , ( int ) ( _dpi ) , ( TGIS_CSCoordinateSystem ) ( _cs ) );
			}

			/// <summary>
			///   Standard constructor for the specified file and size.
			/// </summary>
			/// <param name="_path">
			///   file to be opened
			/// </param>
			/// <param name="_ext">
			///   initial extent
			/// </param>
			/// <param name="_width">
			///   initial image width
			/// </param>
			/// <param name="_height">
			///   initial image height
			/// </param>

			[MethodImpl(MethodImplOptions.NoInlining)]public TGIS_FilePixelStoreSqlite2( [In] string _path, [In] TGIS_Extent _ext, [In] int _width, [In] int _height ) : 
					base( _path ,  _ext ,  _width ,  _height )
			{
				this.oGisDB = new TGIS_DbSqlite() ;
			}

			/// <summary>
			///   Check if the supplied path points to current layer.
			/// </summary>
			/// <param name="_path">
			///   path to the layer
			/// </param>
			/// <returns>
			///   true if the supplied path points to current layer
			/// </returns>

			[MethodImpl(MethodImplOptions.NoInlining)]public override bool Prerecognize( [In] string _path )
			{
				bool Result = default( bool );

				// Only the result code 3 counts as a match. Every other code gives false.
				Result =
					 this.doPrerecognize( _path ) == 3
					;
				return Result;
			}

			/// <summary>
			///   Ensures the unit is initialized.
			/// </summary>

			[MethodImpl(MethodImplOptions.NoInlining)]static TGIS_FilePixelStoreSqlite2(  )
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisFilePixelStoreSqlite2 ).TypeHandle );
			}

		#endregion public

		#region unsafe

			#region ClassFactory
	
				[CLSCompliant(false)]
				[ComVisible(false)]
				public class FilePixelStoreClass : TGIS_FilePixelStoreAbstract2.atr
				{
					#region ClassFactory.methods

						static FilePixelStoreClass(  )
						{
							FilePixelStoreClass.SharedInstance = ( FilePixelStoreClass ) ( new FilePixelStoreClass(  ) ) ;
							 System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TGIS_FilePixelStoreSqlite2 ).TypeHandle );
						}

						[MethodImpl(MethodImplOptions.NoInlining)]public FilePixelStoreClass(  )
						{
							// Keep in step with the type built by the three Create methods below.
							this.FInstanceTypeHandle = typeof( TGIS_FilePixelStoreSqlite2 ).TypeHandle;
							this.FClassParent = TGIS_FilePixelStoreAbstract2.atr.fha; 
						}


						[MethodImpl(MethodImplOptions.NoInlining)]public override object CreateFileStore(  )
						{
							object Result = null;
							Result = new TGIS_FilePixelStoreSqlite2(  ); 
							return Result;
						}

						[MethodImpl(MethodImplOptions.NoInlining)]public override object CreateFileStoreFull( [In] string _path,  [In] TGIS_Extent _ext,  [In] int _width,  [In] int _height,  [In] int _compression,  [In] int _subformat,  [In] int _dpi,  [In] TGIS_CSCoordinateSystem _cs )
						{
							object Result = null;
							// Each factory method maps to the constructor with the same
							// parameters. Only this one also creates the file for writing.
							Result = new TGIS_FilePixelStoreSqlite2( _path , _ext , _width , _height , _compression , _subformat , _dpi , _cs ); 
							return Result;
						}

						[MethodImpl(MethodImplOptions.NoInlining)]public override object CreateFileStoreSized( [In] string _path,  [In] TGIS_Extent _ext,  [In] int _width,  [In] int _height )
						{
							object Result = null;
							Result = new TGIS_FilePixelStoreSqlite2( _path , _ext , _width , _height ); 
							return Result;
						}
					#endregion ClassFactory.methods

					#region ClassFactory.fields

						public static TGIS_FilePixelStoreSqlite2.FilePixelStoreClass SharedInstance;

					#endregion ClassFactory.fields

				}
			#endregion ClassFactory

		#endregion unsafe
	}
}
#endif
