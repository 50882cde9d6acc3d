/*
 * Registers the ADO.NET SQLite layer under the name SqliteAdoNet, with TGIS_LayerSqlOgisAdoNet's
 * shared metaclass as the factory, the *.sqlite file filter and read, write, create and append
 * support. The nested metaclass identifies this unit class and can create it.
 */
using System;

using Borland.Delphi;
using Borland.Vcl.Units;

using LorlaRel.NDK;

namespace LorlaRel.NDK
{
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlOgisAdoNet")]
    public class Unit_GisLayerSqlOgisAdoNet
    {
        /// <summary>
        ///   Register layer in RegisteredLayers object.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static void SelfRegisterLayer(AdoNetUnitMetaClass Self)
        {
            // Apart from the names and the metaclass, these arguments match the Sqlite
            // registration, so both layers offer the same *.sqlite filter and operations.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("SqliteAdoNet", "TGIS_LayerSqlOgisSqliteAdoNet", TGIS_LayerSqlOgisAdoNet.AdoNetLayerClass.SharedInstance, "SQLITE database files (*.sqlite)|*.sqlite", TGIS_RegisteredLayerType.Vector, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write | TGIS_RegisteredOperations.Create | TGIS_RegisteredOperations.Append, true);
        }

        // =============================================================
        #region IBridgedGisLayerSqlOgisSqliteAdoNet
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class AdoNetUnitMetaClass
        : Borland.Delphi.fz
        {
            /// <summary>
            /// This single metaclass instance is shared for the unit.
            /// </summary>
            public static Unit_GisLayerSqlOgisAdoNet.AdoNetUnitMetaClass AdoNetUnitInstance = new Unit_GisLayerSqlOgisAdoNet.AdoNetUnitMetaClass();

            public AdoNetUnitMetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(Unit_GisLayerSqlOgisAdoNet).TypeHandle;
            }

            /// <summary>
            /// Creates the unit class itself, not a layer.
            /// </summary>
            public virtual object CreateInstance() { object obj = new Unit_GisLayerSqlOgisAdoNet(); return obj; }
        }
        #endregion
    }
}
