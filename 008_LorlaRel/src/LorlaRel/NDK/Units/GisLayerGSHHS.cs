namespace LorlaRel.NDK.Units
{
    using System.Windows.Forms;
    using System.Runtime.Remoting;
    using System.Xml.Serialization;

    using LorlaRel.NDK;

    using Borland.Delphi;
    using Borland.Vcl;

    using LorlaRel.NDK;

    #region GisLayerGSHHS

    /// <summary>
    /// Registers the layer which renders the Global Self-consistent, Hierarchical,
    /// High-resolution Shoreline database (GSHHS) in native format.
    /// </summary>
    public sealed class GisLayerGSHHS
    {
        #region Static

        /// <summary>
        /// Runs once per application domain, before any static member of this class is used, so
        /// first use of the type registers the shoreline layer.
        /// </summary>
        static GisLayerGSHHS()
        {
          // An outside call to RegisterGsHhsLayer runs this constructor first, so
          // SelfRegisterLayer is reached twice with the same Instance.
          RegisterGsHhsLayer();
        }

        #region public static methods

        /// <summary>
        ///   Self registration on the RegisteredLayers list.
        /// </summary>
        public static void RegisterGsHhsLayer()
        {
          // Passes the single shared metaclass Instance, so every registration of this layer
          // refers to one object.
          Unit_GisLayerGSHHS.SelfRegisterLayer( Unit_GisLayerGSHHS.LayerMetaClass.Instance );
        }

        #endregion public static methods
        #endregion Static
    }
    #endregion GisLayerGSHHS
}
