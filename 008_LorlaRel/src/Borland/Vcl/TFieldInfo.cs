/*
 * Bundles three names (database, table and original field) as a value type whose static
 * constructor initializes the DBCommon unit.
 */
namespace Borland.Vcl
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Auto)]
    public struct TFieldInfo
    {
        public string DatabaseName;
        public string TableName;
        public string OriginalFieldName;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TFieldInfo()
        {
            // Runs DBCommon's static initialization when this struct's static constructor runs; it
            // does nothing if that initialization has already run.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DBCommon).TypeHandle);
        }
    }
}
