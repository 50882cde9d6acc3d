/*
 * Defines byte status codes for GCP computation and uses its static constructor to run the class
 * constructors of the runtime, VCL and GIS units it depends on before any of its members are used.
 * Calling EnsureInitialized from elsewhere is enough to start that chain.
 */
using Borland.Vcl;

namespace LorlaRel.NDK.Units
{
    public sealed class GisComputeGcp
    {
        /// <summary>
        /// Codes 100 to 102 form a separate block from the 0 and 1 codes.
        /// </summary>
        public const byte ERROR_CLEAR_GCP = 0;
        public const byte ERROR_INTERNAL_GCP = 1;
        public const byte ERROR_UNSOLVABLE_GCP = 100;
        public const byte ERROR_NOTENOUGHPOINTS_GCP = 101;
        public const byte ERROR_NOTPREPARED_GCP = 102;
        /// <summary>
        /// The body is empty, and NoInlining keeps the call in place, so calling it still touches
        /// the type and runs its static constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EnsureInitialized() { }
        /// <summary>
        /// Holds a polynomial order and a TGIS_ComputeGCP instance as static state, visible only
        /// inside this nested class.
        /// </summary>
        private static class ComputeGcpState
        {
            private static TGIS_PolynomialOrder polynomialOrder;
            private static TGIS_ComputeGCP computeGcp;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static GisComputeGcp()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisComputeGcp).TypeHandle);
            // Each call runs that type's static constructor unless it has already run, so this
            // sequence fixes the order in which these units initialise.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisBaseObject).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDefs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisResource).TypeHandle);
            EnsureInitialized();
        }
    }
}
