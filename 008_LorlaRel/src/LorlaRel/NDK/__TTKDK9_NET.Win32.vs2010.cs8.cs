/*
 * Registers a SQL Server vector layer with the GIS layer registry and implements the layer's SQL
 * hooks by handing each one to a TGIS_DbAdoNet helper held in oGisDB. The unit class's static
 * constructor does the registration under "sqlado_net" with the provider name
 * "System.Data.SqlClient". It passes the layer metaclass, whose CreateInstance builds layers on
 * demand. Each layer creates its helper in its constructor and frees it in doDestroy before the
 * base teardown. Write hooks prepare a statement only while the helper reports the id unprepared,
 * and read hooks fetch geometry and field values per cursor, caching the current shape in
 * cursorSql.
 */
using System;

using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Types;
using System.Web.UI;
using NDKSync = System.Object;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlAdoNet")]
	public class Unit_GisLayerSqlAdoNet
	{
		[CLSCompliant(false), ComVisible(false)]
		public class UnitMetaclass
            : Borland.Delphi.fz
		{
			/// <summary>
			/// The field initializer runs before the static constructor body, so Instance exists,
			/// with its type handle set, by the time the unit class constructor is forced below.
			/// </summary>
			public static UnitMetaclass Instance = new Unit_GisLayerSqlAdoNet.UnitMetaclass();
			
			public UnitMetaclass()
			{
				FInstanceTypeHandle = typeof(Unit_GisLayerSqlAdoNet).TypeHandle;
			}

			static UnitMetaclass()
			{
				// Forcing the unit class constructor means touching the metaclass alone is enough
				// to get the layer registered.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerSqlAdoNet).TypeHandle);
			}

			public virtual Object CreateInstance()
			{
				Object result = new Unit_GisLayerSqlAdoNet();
				return result;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static void SelfRegisterLayer(Unit_GisLayerSqlAdoNet.UnitMetaclass Self)
		{
			// Passes the key, description, the layer metaclass as factory, the provider name, the
			// SQL layer type, any format type, an operations flag set cast from an integer, and
			// true.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("sqlado_net", "ADO.NET SQL Driver", LorlaRel.NDK.TGIS_LayerSqlAdoNet.LayerMetaclass.Instance, "System.Data.SqlClient", LorlaRel.NDK.TGIS_RegisteredLayerType.SQL, LorlaRel.NDK.TGIS_RegisteredFormatType.Any, (LorlaRel.NDK.TGIS_RegisteredOperations)278, true);
		}
        /// <summary>
        /// Free and the introspection methods that follow all forward to
        /// Borland.Delphi.TObjectHelper, passing either this or the metaclass Self unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public Borland.Delphi.fz ClassType()
        {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4)]
        public static string ClassName(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4)]
        public static bool ClassNameIs(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self, string Name)
        {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public static Borland.Delphi.fz ClassParent(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4)]
        public static Type ClassInfo(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4)]
        public static bool InheritsFrom(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self, Borland.Delphi.fz AClass)
        {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4)]
        public static MemberInfo MethodAddress(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self, string AName)
        {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MethodName(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass Self, MemberInfo ACode)
        {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object FieldAddress(string AName)
        {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
		static Unit_GisLayerSqlAdoNet()
		{
			// Registration runs first, and only then is the GisLayerSqlAdoNet units class
			// constructor forced.
			LorlaRel.NDK.Unit_GisLayerSqlAdoNet.SelfRegisterLayer(LorlaRel.NDK.Unit_GisLayerSqlAdoNet.UnitMetaclass.Instance);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerSqlAdoNet).TypeHandle);
		}
		public Unit_GisLayerSqlAdoNet()
		{
		}
	}
	
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlAdoNet")]
	public class TGIS_LayerSqlAdoNet
		: LorlaRel.NDK.TGIS_LayerSqlAbstract
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void sqlTablePost(int _id)
		{
			// Pairs with sqlTableAppend or sqlTableOpenWrite, which must have set up the statement
			// for the same _id.
			oGisDB.sqlTablePost(_id);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void sqlTableAppend(int _id, string _table)
		{
			// When the helper already reports _id as prepared, nothing is redone, so later appends
			// with that id reuse the parameters from the first call.
			if (!oGisDB.sqlTablePrepared(_id))
			{
				oGisDB.sqlTableAppend(_id, this.prepareAppendParams(_table));
                // macroAppendParams runs after the helper holds the statement, in the same order
                // as in sqlTableOpenWrite.
                macroAppendParams(_table);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void sqlTableOpenWrite(int _id, string _table, string _uidCol, int _uidVal)
		{
			if (!oGisDB.sqlTablePrepared(_id))
			{
				oGisDB.sqlTableOpenWrite(_id, prepareUpdateParams(_table, _uidCol));
                macroAppendParams(_table);
			}
			// The UID field is set on every call, prepared or not, so each write targets the row
			// with _uidVal.
			oGisDB.sqlTableSetField(_id, _uidCol, (object)_uidVal, 1);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void sqlTableSetGeometry(int _id, string _name, LorlaRel.NDK.TGIS_Shape _shp)
		{
			object wrap_var;
			{ object ev_shp = null;
				// The shape is exported into an object, and the helper receives that object with a
				// null memory stream, so the geometry goes as the exported value, not as a stream.
				_shp.ExportToVAR(ref ev_shp);
				wrap_var = ev_shp;
			}
			oGisDB.sqlTableSetGeometry(_id, _name, wrap_var, (TGIS_MemoryStream)null);
			// Clears the local reference once the helper has taken the value.
			wrap_var = null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void sqlQueryGetGeometry(int _uid, LorlaRel.NDK.TGIS_ShapeType _shapetype, int _cursor, LorlaRel.NDK.TGIS_DimensionType _dim)
		{	
			// Geometry bytes come from the column named by getCmdGEOMETRY, with an empty second
			// argument, for the given cursor.
			TGIS_Bytes geo = oGisDB.sqlQueryGetGeomPtr(this.getCmdGEOMETRY(), "", _cursor);
            try
            {
                // A shape already cached on the cursor is kept; only when CurrentShape is null is
                // one of the four reusable shape objects recreated from the bytes.
                if (cursorSql[_cursor].CurrentShape == null)
                    switch (_shapetype)
                    {
                        case LorlaRel.NDK.TGIS_ShapeType.gisShapeTypePoint:
                            cursorSql[_cursor].PointShape.Recreate((TGIS_Shape)null, geo, true, _uid, (TGIS_LayerVector)this, _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].PointShape;
                            break;
                        case LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeMultiPoint:
                            cursorSql[_cursor].MultiPointShape.Recreate((TGIS_Shape)null, geo, true, _uid, (TGIS_LayerVector)this, _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].MultiPointShape;
                            break;
                        case LorlaRel.NDK.TGIS_ShapeType.gisShapeTypeArc:
                            cursorSql[_cursor].ArcShape.Recreate((TGIS_Shape)null, geo, true, _uid, (TGIS_LayerVector)this, _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].ArcShape;
                            break;
                        case LorlaRel.NDK.TGIS_ShapeType.gisShapeTypePolygon:
                            cursorSql[_cursor].PolygonShape.Recreate((TGIS_Shape)null, geo, true, _uid, (TGIS_LayerVector)this, _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].PolygonShape;
                            break;
                        // Any other shape type leaves CurrentShape null. Example: a
                        // gisShapeTypePolygon row recreates PolygonShape with _uid and _dim and
                        // makes it CurrentShape.
                        default:
                            cursorSql[_cursor].CurrentShape = null;
                            break;
                    }
            }
            finally
            {
                // Runs even when Recreate throws, so the geometry fetch is always released.
                oGisDB.sqlQueryUnPrepareGetGeom();
            }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return: Borland.Vcl.Variant]
		protected internal override object sqlQueryGetGEOUID(int _cursor)
		{
			// The column name comes from sqlQueryNameGEOUID, so the first call here also resolves
			// fixGEOUID.
			object result = oGisDB.sqlQueryGetGEOUID(this.sqlQueryNameGEOUID(_cursor), _cursor);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override string sqlQueryNameGEOUID(int _cursor)
		{
			// A negative fixGEOUID means unresolved; the helper picks between candidate names 0
			// and 1 once, and the index is kept on the layer for all later calls on any cursor.
			// Example: if the helper returns 1, every later call returns getCmdGEOUID(1) without
			// asking again.
			if (fixGEOUID < 0)
			{
                fixGEOUID = oGisDB.sqlQueryNameGEOUID(this.getCmdGEOUID(0), this.getCmdGEOUID(1), _cursor);
			}
			string result = this.getCmdGEOUID(fixGEOUID);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override int bindFieldInternal(string _field, int _cursor)
		{
			int result = oGisDB.sqlBindField(_field, _cursor);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return: Borland.Vcl.Variant]
		protected internal override object getBindedFieldInternal(object _shape, int _field, int _cursor)
		{
			LorlaRel.NDK.TGIS_Shape shp;
			bool reload;
			// Input that is not a TGIS_Shape, including null, yields Unassigned.
			object result = Borland.Vcl.Units.Variants.Unassigned();
			shp = _shape as LorlaRel.NDK.TGIS_Shape;
			if (shp != null)
			{
				// For editable shapes macroFetchRecord is tried first, and when it returns true
				// the helper is called with field -1 and true before the normal read.
				if (shp.IsEditable)
				{
					if (macroFetchRecord(shp.Uid, _cursor))
					{
						oGisDB.sqlGetBindedField(-1, true, _cursor);
					}
				}
				// reload is true when the cursor has no cached shape or holds a different Uid.
				// Example: cached Uid 7 and requested Uid 9 give true, so GetShape reloads, and
				// true is passed on to the field read.
				reload = cursorSql[_cursor].CurrentShape == null
						 || cursorSql[_cursor].CurrentShape.Uid != shp.Uid;
				if (reload)
				{
					cursorSql[_cursor].CurrentShape = GetShape(shp.Uid, _cursor);
				}
				result = oGisDB.sqlGetBindedField(_field, reload, _cursor);
			}
			return result;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal override void doDestroy()
        {
            // FreeObject takes a ref object, so the field passes through a local and is written
            // back; the cast leaves oGisDB null if the result is not a TGIS_DbAbstract.
            object wrap_oGisDB = oGisDB;
            LorlaRel.NDK.Units.GisDefs.FreeObject(ref wrap_oGisDB);
            oGisDB = wrap_oGisDB as TGIS_DbAbstract;
            // The helper is freed before the base teardown runs.
            base.doDestroy();
        }
        [CLSCompliant(false), ComVisible(false)]
        public class LayerMetaclass : LorlaRel.NDK.TGIS_LayerSqlAbstract.ClassDescriptor
        {
            /// <summary>
            /// This instance is the factory handed to the registry in SelfRegisterLayer.
            /// </summary>
            public static LayerMetaclass Instance = new TGIS_LayerSqlAdoNet.LayerMetaclass();

            public LayerMetaclass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerSqlAdoNet).TypeHandle;
                // Linking FClassParent to the abstract SQL layer descriptor lets parent-class
                // queries walk up to the base layer.
                FClassParent = TGIS_LayerSqlAbstract.ClassDescriptor.Instance;
            }

            static LayerMetaclass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_LayerSqlAdoNet).TypeHandle);
            }

            public override Object CreateInstance()
            {
                Object result = new TGIS_LayerSqlAdoNet();
                return result;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TGIS_LayerSqlAdoNet()
		{
            // Each layer owns its own helper, which doDestroy frees.
            oGisDB = new TGIS_DbAdoNet();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Build(string _path, LorlaRel.NDK.TGIS_Extent _extent, LorlaRel.NDK.TGIS_ShapeType _type, LorlaRel.NDK.TGIS_DimensionType _dim)
		{
            try
            {
			    // base.Build runs in the finally, so it runs even if sqlBuild throws, and that
			    // exception still propagates.
			    oGisDB.sqlBuild(_path, _extent, _type, "System.Data.SqlClient", Name);
            }
            finally
            {
                base.Build(_path, _extent, _type, _dim);
            }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool PreRecognize(string _path, ref string _newPath)
		{
			// _newPath is left unchanged; the result depends only on the helper, given the path,
			// the provider name and 4.
			bool result = oGisDB.PreRecognize(_path, "System.Data.SqlClient", 4);
			return result;
		}

		static TGIS_LayerSqlAdoNet()
		{
			// Touching the layer type also forces the GisLayerSqlAdoNet units class constructor.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerSqlAdoNet).TypeHandle);
		}
	}

}
