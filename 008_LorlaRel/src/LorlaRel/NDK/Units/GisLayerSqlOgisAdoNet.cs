namespace LorlaRel.NDK.Units
{
    using System.Windows.Forms;
    using System.Runtime.Remoting;
    using System.Xml.Serialization;

    using LorlaRel.NDK;

    using Borland.Delphi;
    using Borland.Vcl;

    using LorlaRel.NDK;
    #region TGIS_LayerSqlOgisAdoNet

    /// <summary>
    ///   Registers the layer for SQL Database which publish It's geometry as OGC WKB. 
    /// </summary>
    public sealed class GisLayerSqlOgisAdoNet
    {
        #region Static

        /// <summary>
        /// Runs once per application domain, before the first access to any static member of this
        /// class, so the layer is registered as soon as this type is first touched.
        /// </summary>
        static GisLayerSqlOgisAdoNet()
        {
          // Any public call to RegisterSqlOgisLayer from outside runs this constructor first, so
          // that call reaches SelfRegisterLayer twice with the same Instance.
          RegisterSqlOgisLayer();
        }

        #region public static methods

        /// <summary>
        ///   Self registration on the RegisteredLayers list.
        /// </summary>
        public static void RegisterSqlOgisLayer()
        {
          // Passes the shared Instance of the metaclass, so every registration refers to one
          // object rather than a new one per call.
          Unit_GisLayerSqlOgisAdoNet.SelfRegisterLayer( Unit_GisLayerSqlOgisAdoNet.AdoNetUnitMetaClass.AdoNetUnitInstance );
        }

        #endregion public static methods
        #endregion Static
    }
    #endregion TGIS_LayerSqlOgisAdoNet
}
