/*
 * Connects a SQL-backed GIS layer to a SQLite database object, created in the constructor and held
 * in oGisDB, and forwards table writes, geometry reads, unique-id lookups and bound-field reads to
 * it. A write opens or appends a row, sets fields and geometry, then posts. A read fills a
 * reusable shape kept per cursor from the geometry bytes the database returns. A nested descriptor
 * creates layer instances, and a unit-level method registers the layer under a fixed key with the
 * ".sqlite3" extension and read, append, write and edit operations.
 */
#pragma warning disable 1998

namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Borland.Delphi;
    using LorlaRel.NDK;
    using LorlaRel.NDK.Units;
    using Variant = Borland.Vcl.Variant;


    #region ./GisLayerSqlSqlite.pas

    /// <summary>
    /// Layer for GIS Database.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlSqlite")]
    public class TGIS_LayerSqlSqlite : TGIS_LayerSqlAbstract
    {
        #region public
     
        /// <summary>
        /// Commits the row that sqlTableAppend or sqlTableOpenWrite began for this id.
        /// </summary>
        protected internal override void sqlTablePost([In]int _id)
        {
            oGisDB.sqlTablePost(_id);
        }
        
        protected internal override void sqlTableAppend([In]int _id,
                             [In]string _table)
        {
            // The append command text is built only when the database has no prepared statement
            // for this id; otherwise an empty string is passed so the prepared one is reused.
            if (!oGisDB.sqlTablePrepared(_id))
                oGisDB.sqlTableAppend(_id, prepareAppendCommand(_table));
            else
                oGisDB.sqlTableAppend(_id, "");
        }
        
        protected internal override void sqlTableOpenWrite([In]int _id,
                             [In]string _table, [In]string _uidCol, [In]int _uidVal)
        {
            // Same reuse rule as append: the update command is built from the table and uid column
            // only when nothing is prepared for this id yet.
            if (!oGisDB.sqlTablePrepared(_id))
                oGisDB.sqlTableOpenWrite(_id,
                                         prepareUpdateCommand(_table, _uidCol)
                                        );
            else
                oGisDB.sqlTableOpenWrite(_id, "");


            // After the command is opened, the uid column is set to _uidVal, which ties the write
            // to the row with that uid.
            oGisDB.sqlTableSetField(_id, _uidCol, _uidVal, 1);
        }
        
        // write to Table
        protected internal override void sqlTableSetGeometry([In]int _id,
                                    [In]string _name,
                                    [In]TGIS_Shape _shp)
        {            
            // ExportToVAR fills this variant with the shape's geometry, which is handed to the
            // database as the value for column _name.
            object       v = null;
            _shp.ExportToVAR(ref v);
            oGisDB.sqlTableSetGeometry(_id, _name, v, null);
            // Resetting to Unassigned leaves the local no longer holding the exported geometry.
            v = Variants.Unassigned();
        }
        
        protected internal override void sqlQueryGetGeometry([In]int _uid,
                                  [In]TGIS_ShapeType _shapetype,
                                  [In]int _cursor,
                                  [In]TGIS_DimensionType _dim)
        {
            // Fetches the raw geometry bytes for this cursor, using the geometry column name from
            // getCmdGEOMETRY.
            TGIS_Bytes geom_ptr = oGisDB.sqlQueryGetGeomPtr(getCmdGEOMETRY(), "", _cursor);

            try
            {
                // A cursor keeps one reusable shape object per shape type, and a shape is built
                // only when the cursor holds none. An unsupported shape type leaves CurrentShape null.
                if (cursorSql[_cursor].CurrentShape == null)
                {
                    switch (_shapetype)
                    {
                        case TGIS_ShapeType.gisShapeTypePoint:
                            // Recreate refills the cursor's existing point shape from geom_ptr
                            // with this uid, this layer and the dimension, so no new shape is
                            // allocated; each case below follows the same pattern with its own
                            // shape.
                            cursorSql[_cursor].PointShape.Recreate(null,
                                                                    geom_ptr,
                                                                    true,
                                                                    _uid,
                                                                    this,
                                                                    _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].PointShape;
                            break;

                        case TGIS_ShapeType.gisShapeTypeMultiPoint:
                            cursorSql[_cursor].MultiPointShape.Recreate(null,
                                                                         geom_ptr,
                                                                         true,
                                                                         _uid,
                                                                         this,
                                                                         _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].MultiPointShape;
                            break;

                        case TGIS_ShapeType.gisShapeTypeArc:
                            cursorSql[_cursor].ArcShape.Recreate(null,
                                                                  geom_ptr,
                                                                  true,
                                                                  _uid,
                                                                  this,
                                                                  _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].ArcShape;
                            break;

                        case TGIS_ShapeType.gisShapeTypePolygon:
                            cursorSql[_cursor].PolygonShape.Recreate(null,
                                                                      geom_ptr,
                                                                      true,
                                                                      _uid,
                                                                      this,
                                                                      _dim);
                            cursorSql[_cursor].CurrentShape = cursorSql[_cursor].PolygonShape;
                            break;

                        default:
                            cursorSql[_cursor].CurrentShape = null;
                            break;
                    }
                }
            }
            finally
            {
                // Runs even when Recreate throws, so the geometry read is always unprepared.
                oGisDB.sqlQueryUnPrepareGetGeom();
            }
        }
        
        [return: Variant]
        protected internal override object sqlQueryGetGEOUID([In]int _cursor)
        {
            // The column name comes from sqlQueryNameGEOUID, which resolves it once and then
            // reuses the cached choice.
            object res = oGisDB.sqlQueryGetGEOUID(sqlQueryNameGEOUID(_cursor), _cursor);

            return res;
        }
        
        protected internal override string sqlQueryNameGEOUID([In]int _cursor)
        {
            // fixGEOUID below zero means not yet resolved; the database picks between the two
            // candidate names getCmdGEOUID(0) and getCmdGEOUID(1). If it returns 1, this and every
            // later call return getCmdGEOUID(1) without asking the database again.
            if (fixGEOUID < 0)
                fixGEOUID = oGisDB.sqlQueryNameGEOUID(getCmdGEOUID(0), getCmdGEOUID(1), _cursor);

            string res = getCmdGEOUID(fixGEOUID);

            return res;
        }
        
        protected internal override int bindFieldInternal([In]string _field,
                                [In]int _cursor)
        {
            // The returned index is what getBindedFieldInternal later receives as _field.
            int res = oGisDB.sqlBindField(_field, _cursor);

            return res;
        }
        
        [return: Variant]
        protected internal override object getBindedFieldInternal([In]object _shape,
                                                      [In]int _field,
                                                      [In]int _cursor)
        {
            // Stays Unassigned and is returned as is when _shape is null or not a TGIS_Shape.
            object result = Variants.Unassigned();
            bool need_read;
            
            TGIS_Shape shp = _shape as TGIS_Shape;
            if(shp != null) {
              // For an editable shape whose record macroFetchRecord reports as fetched,
              // sqlGetBindedField is first called with index -1 and the reread flag set.
              if (shp.IsEditable)
                  if (macroFetchRecord(shp.Uid, _cursor))
                      oGisDB.sqlGetBindedField(-1, true, _cursor);
  
              // A reread happens only when the cursor holds no shape or one with another uid.
              // Reading three fields of shape 12 in a row loads the shape once: the first call
              // passes need_read true, the next two pass false.
              need_read = (cursorSql[_cursor].CurrentShape == null) || (cursorSql[_cursor].CurrentShape.Uid != shp.Uid);
              if (need_read)
                  cursorSql[_cursor].CurrentShape = GetShape(shp.Uid, _cursor);
  
              result = oGisDB.sqlGetBindedField(_field, need_read, _cursor);
            }
            return result;
        }
        
        protected internal override void doDestroy()
        {
            // FreeObject takes a ref object, so the field is copied to a local and the result is
            // cast back before the base cleanup runs.
            object db = oGisDB;
            LorlaRel.NDK.Units.GisDefs.FreeObject(ref db);
            oGisDB = db as TGIS_DbAbstract;
            base.doDestroy();
        }

        public TGIS_LayerSqlSqlite()
        {
            // Each layer owns its own SQLite database object, which doDestroy frees.
            oGisDB = new TGIS_DbSqlite();
        }

        public override void Build([In]string _path,
                                   [In]TGIS_Extent _extent,
                                   [In]TGIS_ShapeType _type,
                                   [In]TGIS_DimensionType _dim)
        {
            try
            {
                // base.Build sits in finally, so it runs even when the database build throws; the
                // exception still propagates afterwards.
                oGisDB.sqlBuild(_path, _extent, _type, Resources2.Messages.Get(509544), Name);
            }
            finally
            {
                base.Build(_path, _extent, _type, _dim);
            }
        }

        public override bool PreRecognize([In]string _path,
                                          ref string _newPath)
        {
            // _newPath is left unchanged; recognition depends only on the database's check of
            // _path.
            bool res = oGisDB.PreRecognize(_path, Resources2.Messages.Get(509560), 3);

            return res;
        }
        #endregion 

        [ComVisible(false), CLSCompliant(false)]
        public class LayerMetaclass : TGIS_LayerSqlAbstract.ClassDescriptor
        {
            /// <summary>
            /// One shared descriptor is created by the static constructor; new hides the parent
            /// descriptor's Instance.
            /// </summary>
            public static new LayerMetaclass Instance;

            public LayerMetaclass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerSqlSqlite).TypeHandle;
                // Links this descriptor to the abstract SQL layer's descriptor as its parent.
                FClassParent = TGIS_LayerSqlAbstract.ClassDescriptor.Instance;
            }

            static LayerMetaclass()
            {
                Instance = new LayerMetaclass();
            }

            public override object CreateInstance()
            {
                // Factory through which the registered descriptor creates layers.
                return new TGIS_LayerSqlSqlite();
            }
        }
    }
    
    [TUnitName("LorlaRel.NDK.GisLayerSqlSqlite")]
    public class Unit_GisLayerSqlSqlite
    {
        [ComVisible(false), CLSCompliant(false)]
        public class UnitMetaclass : Borland.Delphi.fz
        {
            /// <summary>
            /// Single shared unit descriptor, created by the static constructor below.
            /// </summary>
            public static UnitMetaclass Instance;

            public UnitMetaclass()
            {
                FInstanceTypeHandle = typeof(Unit_GisLayerSqlSqlite).TypeHandle;
            }

            static UnitMetaclass()
            {
                Instance = new UnitMetaclass();
            }

            public virtual object CreateInstance()
            {
                return new Unit_GisLayerSqlSqlite();
            }
        }

    
        [TMethodAttribute(4u)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelfRegisterLayer(UnitMetaclass Self)
        {
            // Registers under the fixed key "HPSQLITE" with a display description and the
            // ".sqlite3" extension, passing LayerMetaclass.Instance so the registry can create
            // TGIS_LayerSqlSqlite layers as an SQL layer type for any format.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(
                  "HPSQLITE",
                  @"SQLite3 Storage (v.2.x.x.x., v.3.x.x)",
                  TGIS_LayerSqlSqlite.LayerMetaclass.Instance,
                  ".sqlite3",
                  TGIS_RegisteredLayerType.SQL,
                  TGIS_RegisteredFormatType.Any,
                  TGIS_RegisteredOperations.Read
               | TGIS_RegisteredOperations.Append
               | TGIS_RegisteredOperations.Write
               | TGIS_RegisteredOperations.Edit
               | TGIS_RegisteredOperations.Write,
                  true
               );
        }
    }
    #endregion 
}
#pragma warning restore 1998
