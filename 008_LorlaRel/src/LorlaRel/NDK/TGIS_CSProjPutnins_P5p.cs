/*
 * Builds a variant of the base projection by changing only its two coefficients, so both formulas
 * are inherited unchanged. The base constructor runs first with its own coefficients and calls
 * datumChanged, then this constructor replaces them and calls datumChanged again.
 */
using System;

namespace LorlaRel.NDK
{
    public class TGIS_CSProjPutnins_P5p : TGIS_CSProjPutnins_P5
    {
        protected internal override void datumChanged()
        {
            base.datumChanged();
            setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
        }

        public TGIS_CSProjPutnins_P5p(int _epsg, String _wkt)
            : base(_epsg, _wkt)
        {
            FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
            FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = false;
            FIsSpheroid = true;
            FDescription = "";
            // At phi = 1 rad the x factor becomes 1.5 - 0.5 * 1.4886, about 0.756, against 0.511
            // in the base; at the equator both factors are 1.
            CoefficientA = 1.5d;
            CoefficientB = 0.5d;
            datumChanged();
        }

        public class P5pFactory : TGIS_CSProjPutnins_P5.P5Factory
        {
            /// <summary>
            /// Holds this factory's singleton; the inherited name Instance still refers to the base
            /// factory's own field.
            /// </summary>
            public static P5pFactory Instance11;

            public P5pFactory()
            {
                // The base constructor has already set both fields for its own type, and these
                // assignments replace them.
                FInstanceTypeHandle = typeof(TGIS_CSProjPutnins_P5p).TypeHandle;
                // Reading the parent's static field runs its static constructor first if needed,
                // so the parent factory exists at this point.
                FClassParent = TGIS_CSProjPutnins_P5.P5Factory.Instance;
            }

            static P5pFactory()
            {
                Instance11 = new P5pFactory();
            }

            public override object CreateInstance(int _epsg, String _wkt)
            {
                return new TGIS_CSProjPutnins_P5p(_epsg, _wkt);
            }
        }
    }
}
