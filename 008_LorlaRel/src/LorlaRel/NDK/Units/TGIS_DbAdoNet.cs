using LorlaRel.NDK;
using System.Runtime.CompilerServices;
namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   ADO.NET database unit.
    /// </summary>
    public sealed class GisDbAdoNet
    {
        /// <summary>
        /// The type initializer runs once, before the first access to any member of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GisDbAdoNet()
        {
            // This runs the same routine a caller can invoke directly, so both paths end in the
            // same state.
            InitializeAdoNetUnit();
        } //GisDbAdoNet()

        /// <summary>
        /// <para>
        /// Initialization. 
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeAdoNetUnit()
        {
        } //InitializeAdoNetUnit
    } //endclass GisDbAdoNet

    /// <summary>
    /// <para>
    /// Registration of the ADO.NET SQL layer.
    /// </para>
    /// </summary>
    public sealed class GisLayerSqlAdoNet
    {
        /// <summary>
        /// Kept out of inlining so that simply touching the class triggers the layer registration
        /// once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GisLayerSqlAdoNet()
        {
            RegisterAdoNetLayer();
        } //GisLayerSqlAdoNet()

        /// <summary>
        /// <para>
        /// Initialization. 
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterAdoNetLayer()
        {
            // Registers the ADO.NET layer using the unit metaclass; a layer with no registration is
            // not picked up by the layer drivers.
            Unit_GisLayerSqlAdoNet.SelfRegisterLayer( Unit_GisLayerSqlAdoNet.UnitMetaclass.Instance );
        } //RegisterAdoNetLayer
    } //endclass GisLayerSqlAdoNet
} // end namespace

//------------------------------------------------------------------------------
// END OF UNIT LorlaRel.NDK.Units.GisDbAdoNet
//------------------------------------------------------------------------------
