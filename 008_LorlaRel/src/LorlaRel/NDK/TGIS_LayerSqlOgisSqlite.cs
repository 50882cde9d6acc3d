//==============================================================================
// TGIS_LayerSqlOgisSqlite
//==============================================================================

using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

using LorlaRel.NDK;

namespace LorlaRel.NDK
{
    /// <summary>
    /// Exposes SQLite files as vector layers by passing every table, query and build call to a
    /// TGIS_DbSqlite engine that the constructor creates and doDestroy frees. On write paths, an
    /// append or update command is built only while the engine reports the table id as unprepared.
    /// On read paths, fields are bound on a cursor, and the cursor's current shape is reloaded when
    /// a different Uid is asked for. The GEOUID column name is resolved once and kept in fixGEOUID.
    /// The nested metaclass lets the layer registry create instances of this layer.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlOgisSqlite")]
    public class TGIS_LayerSqlOgisSqlite : TGIS_LayerSqlOgisAbstract
    {

        #region protected methods
        /// <summary>
        /// The append command is built only while the engine reports id _id as unprepared; after
        /// that an empty string is passed, so the command text is not rebuilt for each appended
        /// record.
        /// </summary>
        protected internal override void sqlTableAppend(int _id, string _table)
        {
            if (!this.oGisDB.sqlTablePrepared(_id))
            {
                this.oGisDB.sqlTableAppend(_id, prepareAppendCommand(_table ));
            }
            else
            {
                this.oGisDB.sqlTableAppend(_id, "");
            }
        }

        protected internal override void sqlTableOpenWrite(int _id, string _table, string _uidCol, int _uidVal)
        {
            if (!this.oGisDB.sqlTablePrepared(_id))
            {
                this.oGisDB.sqlTableOpenWrite(_id, prepareUpdateCommand(_table, _uidCol));
            }
            else
            {
                this.oGisDB.sqlTableOpenWrite(_id, "");
            }
            // This runs after either branch, so the key column _uidCol is always set to _uidVal on
            // the row opened for write.
            this.oGisDB.sqlTableSetField(_id, _uidCol, _uidVal, 1);
        }

        protected internal override string sqlQueryNameGEOUID(int _cursor)
        {
            string result;
            // A negative fixGEOUID means the name is not yet resolved, so the engine picks between
            // candidate names 0 and 1 using this cursor. The chosen index is kept for the whole
            // layer, so later calls on any cursor skip the query; if the engine returns 1, every
            // later call returns getCmdGEOUID(1).
            if (fixGEOUID < 0)
            {
                fixGEOUID = oGisDB.sqlQueryNameGEOUID(getCmdGEOUID(0), getCmdGEOUID(1), _cursor);
            }
            result = getCmdGEOUID(fixGEOUID);
            return result;
        }

        protected internal override object sqlQueryGetGEOUID(int _cursor)
        {
            object result;
            result = oGisDB.sqlQueryGetGEOUID(sqlQueryNameGEOUID(_cursor), _cursor);
            return result;
        }

        protected internal override int bindFieldInternal(string _field, int _cursor)
        {
            int result;
            result = oGisDB.sqlBindField(_field, _cursor);
            return result;

        }

        protected internal override object getBindedFieldInternal(object _shape, int _field, int _cursor)
        {
            object result;
            TGIS_Shape shp;
            bool needsFetch;
            // This stays Unassigned when _shape is not a TGIS_Shape.
            result = Borland.Vcl.Units.Variants.Unassigned();
            shp = _shape as TGIS_Shape;
            if (shp != null)
            {
                // For an editable shape where macroFetchRecord returns true, the engine is first
                // called with field -1 and a forced fetch, before the requested field is read.
                if (shp.IsEditable && macroFetchRecord(shp.Uid, _cursor))
                {
                    oGisDB.sqlGetBindedField(-1, true, _cursor);
                }
                // Example: the cursor holds Uid 5 and Uid 7 is requested, so needsFetch is true,
                // shape 7 is loaded into the cursor and true is passed to the engine; a second
                // read of Uid 7 then passes false.
                needsFetch = (cursorSql[_cursor].CurrentShape == null) ||
                    (cursorSql[_cursor].CurrentShape.Uid != shp.Uid);
                if (needsFetch)
                {
                    cursorSql[_cursor].CurrentShape = this.GetShape(shp.Uid, _cursor);
                }
                result = oGisDB.sqlGetBindedField(_field, needsFetch, _cursor);
            }
            return result;
        }

        protected internal override void doDestroy()
        {
            {
                // FreeObject takes a ref object, so the engine goes through a local, and whatever
                // FreeObject leaves there is written back to oGisDB before the base teardown runs.
                object TempObj = this.oGisDB;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref TempObj);
                this.oGisDB = TempObj as TGIS_DbAbstract;
            }
            base.doDestroy();
        }

        #endregion
        /// <summary>
        ///   Layer's constructor.
        /// </summary>
        public TGIS_LayerSqlOgisSqlite()
        {
            // Each layer owns its own engine, which doDestroy frees.
            this.oGisDB = new TGIS_DbSqlite();
        }

        /// <summary>
        ///   Create an empty layer.
        /// </summary>
        /// <param name="_path">
        ///   new path to layer if path is empty string then layer will build up
        ///   to path given in layer creator
        /// </param>
        /// <param name="_extent">
        ///   extent of a new layer
        /// </param>
        /// <param name="_type">
        ///   type of a new layer
        /// </param>
        /// <param name="_dim">
        ///   dimensions of a new layer
        /// </param>
        public override void Build(string _path, TGIS_Extent _extent, TGIS_ShapeType _type, TGIS_DimensionType _dim)
        {
            // base.Build sits in finally, so it still runs when sqlBuild throws; the exception
            // then carries on to the caller.
            try
            {
                this.oGisDB.sqlBuild(_path, _extent, _type, "Spatialite", this.Name);
            }
            finally
            {
                base.Build(_path, _extent, _type, _dim);
            }
        }

        /// <summary>
        ///   Open method to verify accessibility of file path
        /// </summary>
        /// <param name="_path">
        ///   path to data file
        /// </param>
        /// <param name="_newPath">
        ///   redirected path
        /// </param>
        public override bool PreRecognize(string _path, ref string _newPath)
        {
            bool result;
            // Five extensions are tried in order, stopping at the first match; _newPath is never
            // assigned here, so the caller's value comes back unchanged.
            result = this.oGisDB.PreRecognize(_path, "sqlite", 3) || 
                     this.oGisDB.PreRecognize(_path, "db3", 3) || 
                     this.oGisDB.PreRecognize(_path, "sqlite3", 3) ||
                     this.oGisDB.PreRecognize(_path, "db", 3) ||
                     this.oGisDB.PreRecognize(_path, "spatialite", 3);

            return result;
        }



        // =============================================================
        #region IBridgedGisLayerSqlOgisSqlite
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class SqliteLayerMetaClass
        : LorlaRel.NDK.TGIS_LayerSqlOgisAbstract.AbstractLayerMetaClass
        {
            /// <summary>
            /// This is the shared instance that Unit_GisLayerSqlOgisSqlite hands to the layer
            /// registry.
            /// </summary>
            public static TGIS_LayerSqlOgisSqlite.SqliteLayerMetaClass SqliteLayerInstance = new TGIS_LayerSqlOgisSqlite.SqliteLayerMetaClass();

            public SqliteLayerMetaClass()
                : base()
            {
                // Ties the metaclass to this layer type and records the abstract layer metaclass
                // as its parent.
                this.FInstanceTypeHandle = typeof(TGIS_LayerSqlOgisSqlite).TypeHandle;
                FClassParent = TGIS_LayerSqlOgisAbstract.AbstractLayerMetaClass.fgi;
            }

            /// <summary>
            /// Each call creates a new layer with its own engine.
            /// </summary>
            public override object CreateInstance() { object obj = new TGIS_LayerSqlOgisSqlite(); return obj; }
        }
        #endregion
    }
}
