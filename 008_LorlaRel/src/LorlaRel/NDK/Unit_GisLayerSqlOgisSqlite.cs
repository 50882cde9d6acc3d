/*
 * Registers the SQLite layer under the name Sqlite, with TGIS_LayerSqlOgisSqlite's shared
 * metaclass as the factory, the *.sqlite file filter and read, write, create and append support.
 * The nested metaclass identifies this unit class and can create it.
 */
using System;

using Borland.Vcl.Units;
using Borland.Delphi;

using LorlaRel.NDK;

namespace LorlaRel.NDK
{
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlOgisSqlite")]
    public class Unit_GisLayerSqlOgisSqlite
    {
        /// <summary>
        ///   Register layer in RegisteredLayers object.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static void SelfRegisterLayer(SqliteUnitMetaClass Self)
        {
            // The filter, operation flags and last argument match the SqliteAdoNet registration;
            // only the names and the layer metaclass differ.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("Sqlite", "TGIS_LayerSqlOgisSqlite", TGIS_LayerSqlOgisSqlite.SqliteLayerMetaClass.SqliteLayerInstance, "SQLITE database files (*.sqlite)|*.sqlite", TGIS_RegisteredLayerType.Vector, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write | TGIS_RegisteredOperations.Create | TGIS_RegisteredOperations.Append, true);
        }

        // =============================================================
        #region IBridgedGisLayerSqlOgisSqlite
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class SqliteUnitMetaClass
        : Borland.Delphi.fz
        {
            /// <summary>
            /// This single metaclass instance is shared for the unit.
            /// </summary>
            public static Unit_GisLayerSqlOgisSqlite.SqliteUnitMetaClass SqliteUnitInstance = new Unit_GisLayerSqlOgisSqlite.SqliteUnitMetaClass();

            public SqliteUnitMetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(Unit_GisLayerSqlOgisSqlite).TypeHandle;
            }

            /// <summary>
            /// Creates the unit class itself, not a layer.
            /// </summary>
            public virtual object CreateInstance() { object obj = new Unit_GisLayerSqlOgisSqlite(); return obj; }
        }
        #endregion
    }
}
