// Bases of the SQL layers (missing from the present files). A layer keeps its shapes in one
// table of a database reached through a TGIS_DbAbstract provider: a uid, the shape type, the
// extent, the geometry as WKB and the attribute fields. The layer's settings file (section
// GENERAL) names the table (DB_RESOURCE), the dialect (DIALECT) and the connection values the
// provider reads.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using Borland.Vcl;
    using LorlaRel.NDK.Units;

    /// <summary>
    /// Shapes are written to and read from one table. SaveData appends rows through table handle 0,
    /// while FindFirst, FindNext and GetShape read through the query cursors in cursorSql. Build,
    /// Open, SaveData and FindFirst call connect first, and connect does its work only once per
    /// instance.
    /// </summary>
    public abstract class TGIS_LayerSqlAbstract : TGIS_LayerVector
    {
        /// <summary>
        ///   Class reference of the SQL layers.
        /// </summary>
        public class ClassDescriptor : TGIS_LayerAbstract.LayerClassRef
        {
            public static ClassDescriptor Instance = new ClassDescriptor();

            public ClassDescriptor()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerSqlAbstract).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }

            /// <summary>
            ///   The described class is abstract: null.
            /// </summary>
            public virtual object CreateInstance()
            {
                return null;
            }
        }

        /// <summary>
        ///   State of a query cursor: the query, the extent it is limited to and the shapes it
        ///   makes anew for each row.
        /// </summary>
        protected internal class SqlCursor
        {
            /// <summary>
            /// The current row's shape is one of the four shapes below, chosen by
            /// sqlQueryGetGeometry. fetchShape clears it before each row and returns it, so the
            /// object a caller gets is reused and rebuilt by the next fetch on the same cursor.
            /// </summary>
            public TGIS_Shape CurrentShape;
            /// <summary>
            /// Each supported type has one preallocated shape. Recreate rebuilds it in place for
            /// each row and sets the dimension passed to it, so the 2D given here is not what the
            /// rows keep.
            /// </summary>
            public TGIS_ShapePoint PointShape = new TGIS_ShapePoint(TGIS_DimensionType.gisDimensionType2D);
            public TGIS_ShapeMultiPoint MultiPointShape = new TGIS_ShapeMultiPoint(TGIS_DimensionType.gisDimensionType2D);
            public TGIS_ShapeArc ArcShape = new TGIS_ShapeArc(TGIS_DimensionType.gisDimensionType2D);
            public TGIS_ShapePolygon PolygonShape = new TGIS_ShapePolygon(TGIS_DimensionType.gisDimensionType2D);
            /// <summary>
            /// FindFirst sets this limit. fetchShape skips a row when GisIsNoWorld holds for the
            /// common extent of the row's extent and this one, but not when GisIsNoWorld holds for
            /// this extent itself, which turns the filter off.
            /// </summary>
            public TGIS_Extent Extent;
            /// <summary>
            /// FindFirst sets this and fetchShape clears it when the rows run out. FindNext and
            /// macroFetchRecord do nothing while it is false.
            /// </summary>
            public bool Active;
        }

        /// <summary>
        /// These are the names of the layer's own columns, used by createTableText, SaveData and
        /// fetchShape. doAddField keeps any column starting with GIS_ out of the layer's fields.
        /// </summary>
        public const string GIS_UID = "GIS_UID";
        public const string GIS_SHAPETYPE = "GIS_SHAPETYPE";
        public const string GIS_XMIN = "GIS_XMIN";
        public const string GIS_YMIN = "GIS_YMIN";
        public const string GIS_XMAX = "GIS_XMAX";
        public const string GIS_YMAX = "GIS_YMAX";
        public const string GIS_GEOMETRY = "GIS_GEOMETRY";

        /// <summary>
        /// Every SQL call goes through this provider, so it must be assigned before connect runs.
        /// </summary>
        protected internal TGIS_DbAbstract oGisDB;
        protected internal int fixGEOUID = -1;
        /// <summary>
        /// There is a single cursor, so 0 is the only _cursor value the methods below can take
        /// without going out of range.
        /// </summary>
        protected internal SqlCursor[] cursorSql = new SqlCursor[] { new SqlCursor() };
        /// <summary>
        /// connect fills this from DB_RESOURCE or from the settings file's name. Until then it is
        /// empty, so createTableText and the queries need connect first.
        /// </summary>
        protected internal string FTable = "";
        protected internal TGIS_DimensionType FDimension = TGIS_DimensionType.gisDimensionType2D;
        /// <summary>
        /// connect reads the GENERAL section into this list and passes it to the provider both for
        /// initialization and for connecting.
        /// </summary>
        private readonly TStringList FSettings = new TStringList();
        /// <summary>
        /// These are the attribute columns the table is known to hold. readStructure fills the list
        /// and Build clears it for a fresh table. SaveData adds a column for each layer field not
        /// in it and records the name, so the ALTER TABLE is not repeated.
        /// </summary>
        private readonly List<string> FTableFields = new List<string>();
        /// <summary>
        /// These are the uids SaveData has posted from this instance; a later SaveData skips them.
        /// </summary>
        private readonly HashSet<int> FSaved = new HashSet<int>();
        /// <summary>
        /// This flag is set only after sqlConnect returns, so a failed connect is tried again on
        /// the next call.
        /// </summary>
        private bool FConnected;

        #region provider calls the layers override

        protected internal abstract void sqlTableAppend(int _id, string _table);

        protected internal abstract void sqlTableOpenWrite(int _id, string _table, string _uidCol, int _uidVal);

        /// <summary>
        /// This is the value of the current row's uid column; fetchShape and macroFetchRecord turn
        /// it into an int with VarToInt32.
        /// </summary>
        protected internal abstract object sqlQueryGetGEOUID(int _cursor);

        protected internal abstract string sqlQueryNameGEOUID(int _cursor);

        protected internal abstract int bindFieldInternal(string _field, int _cursor);

        protected internal abstract object getBindedFieldInternal(object _shape, int _field, int _cursor);

        /// <summary>
        /// It ends the row begun by sqlTableAppend. SaveData calls it once per shape, after all
        /// fields and the geometry are set.
        /// </summary>
        protected internal virtual void sqlTablePost(int _id)
        {
            oGisDB.sqlTablePost(_id);
        }

        /// <summary>
        ///   Writes the shape's geometry (WKB) to the table's geometry field.
        /// </summary>
        protected internal virtual void sqlTableSetGeometry(int _id, string _name, TGIS_Shape _shp)
        {
            // ExportToVAR gives the byte array from ExportToWKB, or null for a shape type other
            // than point, multipoint, arc or polygon.
            object v = null;
            _shp.ExportToVAR(ref v);
            oGisDB.sqlTableSetGeometry(_id, _name, v, null);
        }

        /// <summary>
        ///   Makes the cursor's shape of the current row from its WKB geometry.
        /// </summary>
        protected internal virtual void sqlQueryGetGeometry(int _uid, TGIS_ShapeType _shapetype, int _cursor,
                                                           TGIS_DimensionType _dim)
        {
            // The geometry is fetched before the try, so sqlQueryUnPrepareGetGeom runs in the
            // finally for every outcome after it, early returns included.
            TGIS_Bytes geom = oGisDB.sqlQueryGetGeomPtr(getCmdGEOMETRY(), "", _cursor);
            try
            {
                SqlCursor c = cursorSql[_cursor];
                // A shape already set for this row is kept. fetchShape clears CurrentShape before
                // calling, so each new row is rebuilt.
                if (c.CurrentShape != null)
                    return;
                switch (_shapetype)
                {
                    case TGIS_ShapeType.gisShapeTypePoint: c.CurrentShape = c.PointShape; break;
                    case TGIS_ShapeType.gisShapeTypeMultiPoint: c.CurrentShape = c.MultiPointShape; break;
                    case TGIS_ShapeType.gisShapeTypeArc: c.CurrentShape = c.ArcShape; break;
                    case TGIS_ShapeType.gisShapeTypePolygon: c.CurrentShape = c.PolygonShape; break;
                    // Any other shape type leaves CurrentShape null, which fetchShape treats as a
                    // row to skip.
                    default: return;
                }
                // The chosen cursor shape is rebuilt in place from the bytes, with the row's uid,
                // this layer and the requested dimension.
                c.CurrentShape.Recreate(null, geom, true, _uid, this, _dim);
            }
            finally
            {
                oGisDB.sqlQueryUnPrepareGetGeom();
            }
        }

        #endregion

        #region SQL text

        protected internal string getCmdGEOUID(int _index)
        {
            // Index 0 gives the layer's uid column; any other index gives the plain name UID.
            return _index == 0 ? GIS_UID : "UID";
        }

        protected internal string getCmdGEOMETRY()
        {
            return GIS_GEOMETRY;
        }

        /// <summary>
        ///   The table's columns: the uid, shape type, extent and geometry, then the attribute
        ///   fields.
        /// </summary>
        protected internal List<string> tableColumns()
        {
            // The order is fixed: the seven layer columns first, then each layer field by name.
            // That way insertText and updateText list the columns and their parameters in the same
            // order.
            List<string> result = new List<string> { GIS_UID, GIS_SHAPETYPE, GIS_XMIN, GIS_YMIN, GIS_XMAX, GIS_YMAX, GIS_GEOMETRY };
            foreach (TGIS_FieldInfo fld in Fields)
                result.Add(fld.Name);
            return result;
        }

        private static string insertText(string _table, List<string> _columns, string _prefix)
        {
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (string col in _columns)
            {
                // Each column after the first gets a comma and a space before it. Example: table T
                // with columns GIS_UID and NAME and prefix ':' gives INSERT INTO T (GIS_UID, NAME)
                // VALUES (:GIS_UID, :NAME).
                names.Append(names.Length > 0 ? ", " : "").Append(col);
                values.Append(values.Length > 0 ? ", " : "").Append(_prefix).Append(col);
            }
            return "INSERT INTO " + _table + " (" + names + ") VALUES (" + values + ")";
        }

        private static string updateText(string _table, List<string> _columns, string _uidCol, string _prefix)
        {
            StringBuilder sets = new StringBuilder();
            // The uid column, compared without case, is left out of SET and used in WHERE instead.
            // Example: columns GIS_UID and NAME, uid GIS_UID and prefix '@' give UPDATE T SET NAME
            // = @NAME WHERE GIS_UID = @GIS_UID.
            foreach (string col in _columns)
                if (!string.Equals(col, _uidCol, StringComparison.OrdinalIgnoreCase))
                    sets.Append(sets.Length > 0 ? ", " : "").Append(col).Append(" = ").Append(_prefix).Append(col);
            return "UPDATE " + _table + " SET " + sets + " WHERE " + _uidCol + " = " + _prefix + _uidCol;
        }

        /// <summary>
        ///   INSERT with ':name' parameters (the providers that bind by ':name').
        /// </summary>
        protected internal string prepareAppendCommand(string _table)
        {
            return insertText(_table, tableColumns(), ":");
        }

        protected internal string prepareUpdateCommand(string _table, string _uidCol)
        {
            return updateText(_table, tableColumns(), _uidCol, ":");
        }

        /// <summary>
        ///   INSERT with the provider's parameter prefix (the dialect's: '@', ':' for Oracle).
        /// </summary>
        protected internal string prepareAppendParams(string _table)
        {
            return insertText(_table, tableColumns(), oGisDB.ParameterPrefix);
        }

        protected internal string prepareUpdateParams(string _table, string _uidCol)
        {
            return updateText(_table, tableColumns(), _uidCol, oGisDB.ParameterPrefix);
        }

        /// <summary>
        ///   Creates the parameters of the prepared statement 0, one per column.
        /// </summary>
        protected internal void macroAppendParams(string _table)
        {
            foreach (string col in tableColumns())
            {
                TGIS_DataType type;
                int size = 0;
                // The uid and shape type are integers, the geometry is a blob, and the remaining
                // GIS_ columns (the four extent values) are floats. Only attribute fields carry a
                // size.
                if (col == GIS_UID || col == GIS_SHAPETYPE)
                    type = TGIS_DataType.gisDataTypeInteger;
                else if (col == GIS_GEOMETRY)
                    type = TGIS_DataType.gisDataTypeBlob;
                else if (col.StartsWith("GIS_"))
                    type = TGIS_DataType.gisDataTypeFloat;
                else
                {
                    // Every other column comes from Fields through tableColumns, so FindField
                    // finds it here.
                    TGIS_FieldInfo fld = Fields[FindField(col)];
                    size = fld.Width;
                    // A number with no decimals becomes a large integer, matching the BIGINT or
                    // NUMBER(width) that columnType gives it. Other numbers and unlisted field
                    // types become floats.
                    type = fld.FieldType == TGIS_FieldType.gisFieldTypeString ? TGIS_DataType.gisDataTypeString
                         : fld.FieldType == TGIS_FieldType.gisFieldTypeBoolean ? TGIS_DataType.gisDataTypeBoolean
                         : fld.FieldType == TGIS_FieldType.gisFieldTypeDate ? TGIS_DataType.gisDataTypeDateTime
                         : fld.FieldType == TGIS_FieldType.gisFieldTypeNumber && fld.Decimal == 0 ? TGIS_DataType.gisDataTypeLargeInt
                         : TGIS_DataType.gisDataTypeFloat;
                }
                oGisDB.sqlTableCreateParam(0, col, type, TGIS_SubDataType.gisSubDataTypeUnknown, size);
            }
        }

        /// <summary>
        ///   SQL type of a column in the current dialect.
        /// </summary>
        protected internal string columnType(TGIS_FieldType _type, int _width, int _decimal)
        {
            // Oracle is checked before SQL Server; any other dialect gets the generic type names.
            bool ora = oGisDB.IsOracle;
            bool ms = oGisDB.IsMsSql;
            switch (_type)
            {
                case TGIS_FieldType.gisFieldTypeString:
                    // A width below 1 is raised to 1, so a string field of width 0 gives
                    // VARCHAR(1), or VARCHAR2(1) on Oracle.
                    return (ora ? "VARCHAR2(" : ms ? "NVARCHAR(" : "VARCHAR(") + Math.Max(1, _width) + ")";
                case TGIS_FieldType.gisFieldTypeNumber:
                    if (_decimal == 0)
                        return ora ? "NUMBER(" + Math.Max(1, _width) + ")" : "BIGINT";
                    // Example: width 10 with 2 decimals gives NUMBER(10,2) on Oracle, FLOAT on SQL
                    // Server and DOUBLE elsewhere.
                    return ora ? "NUMBER(" + Math.Max(1, _width) + "," + _decimal + ")" : ms ? "FLOAT" : "DOUBLE";
                case TGIS_FieldType.gisFieldTypeBoolean:
                    return ora ? "NUMBER(1)" : ms ? "BIT" : "BOOLEAN";
                case TGIS_FieldType.gisFieldTypeDate:
                    return ora ? "DATE" : "DATETIME";
                default:
                    return ora ? "BINARY_DOUBLE" : ms ? "FLOAT" : "DOUBLE";
            }
        }

        protected internal string createTableText()
        {
            bool ora = oGisDB.IsOracle;
            bool ms = oGisDB.IsMsSql;
            string coord = ora ? "BINARY_DOUBLE" : ms ? "FLOAT" : "DOUBLE";
            // Only the seven layer columns are created, with GIS_UID as primary key. SaveData adds
            // the attribute columns later through ALTER TABLE.
            return "CREATE TABLE " + FTable + " (" +
                   GIS_UID + (ora ? " NUMBER(10)" : " INTEGER") + " PRIMARY KEY, " +
                   GIS_SHAPETYPE + (ora ? " NUMBER(5)" : " INTEGER") + ", " +
                   GIS_XMIN + " " + coord + ", " + GIS_YMIN + " " + coord + ", " +
                   GIS_XMAX + " " + coord + ", " + GIS_YMAX + " " + coord + ", " +
                   GIS_GEOMETRY + (ms ? " VARBINARY(MAX)" : " BLOB") + ")";
        }

        #endregion

        #region connection

        /// <summary>
        ///   Reads the settings file, hands the provider its dialect and connects.
        /// </summary>
        protected internal void connect()
        {
            if (FConnected)
                return;
            TGIS_Ini ini = new TGIS_Ini(null, Path);
            ini.Section = "GENERAL";
            ini.ReadSectionValues(FSettings);
            // When DB_RESOURCE is empty, the settings file's name without extension, passed
            // through CanonicalSQLName, becomes the table name.
            FTable = FSettings.get_Values("DB_RESOURCE");
            if (GisDefs.IsStringEmpty(FTable))
                FTable = GisDefs.CanonicalSQLName(GisDefs.GetFileNameNoExt(Path));
            TStringList dialect = new TStringList();
            // The dialect reaches the provider in a list of its own. It is stored under the key
            // the message table gives and holds the DIALECT value from the settings.
            dialect.set_Values(Resources2.Messages.GetString(111630), FSettings.get_Values("DIALECT"));
            oGisDB.sqlInitialize(FSettings, dialect);
            oGisDB.sqlConnect(FSettings);
            FConnected = true;
        }

        /// <summary>
        ///   Fields of the table (other than the layer's own columns) become the layer's fields.
        /// </summary>
        private void readStructure()
        {
            // This uses query cursor 0, the same cursor FindFirst opens. The finally closes it
            // even when reading the structure fails.
            oGisDB.sqlQueryOpen("SELECT * FROM " + FTable, 0);
            try
            {
                FTableFields.Clear();
                // The provider reports each column to doAddField and passes along the uid column's
                // name so it can be skipped.
                oGisDB.sqlQueryStructure(FTable, GIS_UID, doAddField);
            }
            finally
            {
                oGisDB.sqlQueryClose(0);
            }
        }

        private void doAddField(string _uidName, string _name, TGIS_FieldType _type, int _width,
                                int _decimal, bool _saved, int _binary)
        {
            // Columns starting with GIS_ (in any case) and the uid column belong to the layer and
            // never become fields.
            if (_name.StartsWith("GIS_", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(_name, _uidName, StringComparison.OrdinalIgnoreCase))
                return;
            // The name is recorded even when the layer already has a field of that name, so
            // SaveData does not add the column again. Only new names are added to the layer.
            FTableFields.Add(_name);
            if (FindField(_name) < 0)
                AddFieldInternal(_name, _type, _width, _decimal);
        }

        /// <summary>
        ///   Creates the layer's table.
        /// </summary>
        public override void Build(string _path, TGIS_Extent _extent, TGIS_ShapeType _type, TGIS_DimensionType _dim)
        {
            // base.Build sets Path, and connect then reads the settings from that path, so this
            // order is needed.
            base.Build(_path, _extent, _type, _dim);
            FDimension = _dim;
            connect();
            oGisDB.sqlTransactRestructStart();
            oGisDB.sqlExec(createTableText());
            oGisDB.sqlTransactRestructCommit();
            // The new table has no attribute columns, so the next SaveData adds one for every
            // layer field.
            FTableFields.Clear();
        }

        /// <summary>
        ///   Connects to the layer's table and reads its fields.
        /// </summary>
        public void Open()
        {
            connect();
            readStructure();
        }

        /// <summary>
        ///   Adds the table columns of new fields and writes the shapes not yet saved.
        /// </summary>
        public void SaveData()
        {
            connect();
            // Column additions are committed in a restructure transaction before any row is
            // written, so the rows' attribute values have columns to go to.
            oGisDB.sqlTransactRestructStart();
            foreach (TGIS_FieldInfo fld in Fields)
                if (!FTableFields.Contains(fld.Name))
                {
                    oGisDB.sqlExec("ALTER TABLE " + FTable + " ADD " + fld.Name + " " +
                                   columnType(fld.FieldType, fld.Width, fld.Decimal));
                    FTableFields.Add(fld.Name);
                }
            oGisDB.sqlTransactRestructCommit();

            oGisDB.sqlTransactUpdateStart();
            try
            {
                foreach (TGIS_Shape shp in Shapes())
                {
                    if (FSaved.Contains(shp.Uid))
                        continue;
                    TGIS_Extent ext = shp.Extent;
                    sqlTableAppend(0, FTable);
                    // The layer's own columns are set with a size of 1, and attribute fields with
                    // their field width.
                    oGisDB.sqlTableSetField(0, GIS_UID, shp.Uid, 1);
                    oGisDB.sqlTableSetField(0, GIS_SHAPETYPE, (int)shp.ShapeType, 1);
                    oGisDB.sqlTableSetField(0, GIS_XMIN, ext.XMin, 1);
                    oGisDB.sqlTableSetField(0, GIS_YMIN, ext.YMin, 1);
                    oGisDB.sqlTableSetField(0, GIS_XMAX, ext.XMax, 1);
                    oGisDB.sqlTableSetField(0, GIS_YMAX, ext.YMax, 1);
                    foreach (TGIS_FieldInfo fld in Fields)
                        oGisDB.sqlTableSetField(0, fld.Name, shp.GetField(fld.Name), fld.Width);
                    sqlTableSetGeometry(0, GIS_GEOMETRY, shp);
                    sqlTablePost(0);
                    // The uid is recorded only after sqlTablePost returns, so a shape whose post
                    // failed is tried again by the next SaveData.
                    FSaved.Add(shp.Uid);
                }
                // There is one commit after the loop. A failure in any row skips the commit, and
                // the finally still closes table 0.
                oGisDB.sqlTransactUpdateCommit();
            }
            finally
            {
                oGisDB.sqlTableClose(0);
            }
        }

        #endregion

        #region queries

        /// <summary>
        ///   First shape that meets the query (an SQL condition on the fields, or empty for all)
        ///   and touches the extent; null when there is none.
        /// </summary>
        public TGIS_Shape FindFirst(TGIS_Extent _extent, string _query)
        {
            connect();
            SqlCursor c = cursorSql[0];
            c.Extent = _extent;
            c.Active = true;
            // The query text goes into the WHERE clause as given, and rows come in uid order.
            // Example: query NAME = 'A' on table T runs SELECT * FROM T WHERE NAME = 'A' ORDER BY
            // GIS_UID.
            oGisDB.sqlQueryOpen("SELECT * FROM " + FTable +
                                (GisDefs.IsStringEmpty(_query) ? "" : " WHERE " + _query) +
                                " ORDER BY " + GIS_UID, 0);
            return fetchShape(0);
        }

        /// <summary>
        ///   Next shape of the query FindFirst started; null after the last.
        /// </summary>
        public TGIS_Shape FindNext()
        {
            // This returns null before FindFirst and after the rows have run out, because
            // fetchShape then clears Active and closes the cursor.
            if (!cursorSql[0].Active)
                return null;
            oGisDB.sqlQueryMoveNext(0);
            return fetchShape(0);
        }

        private TGIS_Shape fetchShape(int _cursor)
        {
            SqlCursor c = cursorSql[_cursor];
            for (; !oGisDB.sqlQueryEof(_cursor); oGisDB.sqlQueryMoveNext(_cursor))
            {
                // The extent filter is decided by the row's stored extent columns, not by its
                // geometry.
                TGIS_Extent ext = GisDefs.GisExtent(
                    GisDefs.VarToDouble(oGisDB.sqlQueryGetXMIN(GIS_XMIN, _cursor)),
                    GisDefs.VarToDouble(oGisDB.sqlQueryGetYMIN(GIS_YMIN, _cursor)),
                    GisDefs.VarToDouble(oGisDB.sqlQueryGetField(GIS_XMAX, _cursor)),
                    GisDefs.VarToDouble(oGisDB.sqlQueryGetField(GIS_YMAX, _cursor)));
                if (!GisDefs.GisIsNoWorld(c.Extent) && GisDefs.GisIsNoWorld(GisDefs.GisCommonExtent(ext, c.Extent)))
                    continue;
                int uid = GisDefs.VarToInt32(sqlQueryGetGEOUID(_cursor));
                TGIS_ShapeType type = (TGIS_ShapeType)GisDefs.VarToInt32(oGisDB.sqlQueryGetSHAPETYPE(GIS_SHAPETYPE, _cursor));
                // CurrentShape is cleared so sqlQueryGetGeometry builds a shape for this row
                // instead of keeping the previous row's.
                c.CurrentShape = null;
                sqlQueryGetGeometry(uid, type, _cursor, FDimension);
                if (c.CurrentShape == null)
                    continue;
                // Each layer field is copied from the column of the same name in the current row.
                foreach (TGIS_FieldInfo fld in Fields)
                    c.CurrentShape.SetField(fld.Name, oGisDB.sqlQueryGetField(fld.Name, _cursor));
                // The cursor stays on this row, and the returned object is the cursor's shared
                // shape.
                return c.CurrentShape;
            }
            // At the end of the rows the cursor is marked inactive and closed, so the next
            // FindNext returns null without calling the provider.
            c.Active = false;
            oGisDB.sqlQueryClose(_cursor);
            return null;
        }

        /// <summary>
        ///   Moves the cursor to the row of the uid; false when its query has no such row.
        /// </summary>
        protected internal bool macroFetchRecord(int _uid, int _cursor)
        {
            if (!cursorSql[_cursor].Active)
                return false;
            // The search rewinds to the first row and scans in order, so each call makes a pass
            // over the query's rows. On a match the cursor is left on that row.
            for (oGisDB.sqlQueryMoveFirst(_cursor); !oGisDB.sqlQueryEof(_cursor); oGisDB.sqlQueryMoveNext(_cursor))
                if (GisDefs.VarToInt32(sqlQueryGetGEOUID(_cursor)) == _uid)
                    return true;
            // When no row matches, the cursor is left at its end but stays open and active.
            return false;
        }

        /// <summary>
        ///   Shape of the uid: the layer's own, else the cursor's row of that uid.
        /// </summary>
        public TGIS_Shape GetShape(int _uid, int _cursor)
        {
            // A shape the layer holds in memory takes precedence over any database row.
            TGIS_Shape shp = GetShape(_uid);
            if (shp != null)
                return shp;
            SqlCursor c = cursorSql[_cursor];
            // The row already fetched on this cursor is reused without a rescan.
            if (c.CurrentShape != null && c.CurrentShape.Uid == _uid)
                return c.CurrentShape;
            if (!macroFetchRecord(_uid, _cursor))
                return null;
            // fetchShape starts at the found row and still applies the cursor's extent filter.
            return fetchShape(_cursor);
        }

        #endregion

        protected internal override void doDestroy()
        {
            // Only the reference is cleared; the provider object is not disposed here.
            oGisDB = null;
            base.doDestroy();
        }
    }

    /// <summary>
    ///   Base of the SQL layers of the OpenGIS simple features kind (their geometry is WKB, as the
    ///   base writes it).
    /// </summary>
    public abstract class TGIS_LayerSqlOgisAbstract : TGIS_LayerSqlAbstract
    {
        public class AbstractLayerMetaClass : TGIS_LayerSqlAbstract.ClassDescriptor
        {
            public static AbstractLayerMetaClass fgi = new AbstractLayerMetaClass();

            public AbstractLayerMetaClass()
            {
                FInstanceTypeHandle = typeof(TGIS_LayerSqlOgisAbstract).TypeHandle;
                FClassParent = TGIS_LayerSqlAbstract.ClassDescriptor.Instance;
            }

            /// <summary>
            ///   New layer of the described class (the ADO.NET layers' name for CreateInstance).
            /// </summary>
            public virtual object CreateAdoNetLayer()
            {
                // Neither this descriptor nor its base overrides CreateInstance, so this returns
                // null unless a further subclass does.
                return CreateInstance();
            }
        }
    }
}
