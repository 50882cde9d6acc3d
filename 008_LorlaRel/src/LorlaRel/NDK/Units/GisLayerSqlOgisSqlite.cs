using LorlaRel.NDK;
using System.Runtime.CompilerServices;
namespace LorlaRel.NDK.Units
{
    /// <summary>
    /// <para>
    /// Registration of the OGIS SQLite SQL layer.
    /// </para>
    /// </summary>
    public sealed class GisLayerSqlOgisSqlite
    {
        /// <summary>
        /// Kept out of inlining so the registration stays in the type initializer and runs once per
        /// AppDomain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GisLayerSqlOgisSqlite()
        {
            RegisterOgisSqliteLayer();
        } //GisLayerSqlOgisSqlite()

        /// <summary>
        /// <para>
        /// Initialization. 
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterOgisSqliteLayer()
        {
            // The OGIS SQLite layer registers through its own unit metaclass,
            // independently of the plain SQLite layer.
            Unit_GisLayerSqlOgisSqlite.SelfRegisterLayer( Unit_GisLayerSqlOgisSqlite.SqliteUnitMetaClass.SqliteUnitInstance );
        } //RegisterOgisSqliteLayer
    } //endclass GisLayerSqlOgisSqlite
} // end namespace

//------------------------------------------------------------------------------
// END OF UNIT LorlaRel.NDK.Units.GisLayerSqlOgisSqlite
//------------------------------------------------------------------------------
