/*
 * Adds the SQLite pixel store layer to the registered layers when the class is first used, by
 * handing LayerMetaClass.Instance to SelfRegisterLayer.
 */
namespace LorlaRel.NDK.Units
{
  using System.Windows.Forms;
  using System.Runtime.Remoting;
  using System.Xml.Serialization;

  using LorlaRel.NDK;

  using Borland.Delphi;
  using Borland.Vcl;

  using LorlaRel.NDK;
#region GisLayerPixelStoreSqlite2

    /// <summary>
    ///   Registers the layer for SQLite pixel store.
    /// </summary>
    public sealed class GisLayerPixelStoreSqlite2
    {
        #region Static

        /// <summary>
        /// Runs once per type initialization; the first explicit call to the register method
        /// triggers this first, so registration then happens twice.
        /// </summary>
        static GisLayerPixelStoreSqlite2()
        {
          RegisterPixelStoreSqlite2Layer();
        }

        #region public static methods

        /// <summary>
        ///   Self registration on the RegisteredLayers list.
        /// </summary>
        public static void RegisterPixelStoreSqlite2Layer()
        {
          // Each call passes the same Instance, so how repeat registrations are handled depends on
          // SelfRegisterLayer.
          Unit_GisLayerPixelStoreSqlite2.SelfRegisterLayer( Unit_GisLayerPixelStoreSqlite2.LayerMetaClass.Instance );
        }

        #endregion public static methods
        #endregion Static
    }
    #endregion GisLayerPixelStoreSqlite2
}
