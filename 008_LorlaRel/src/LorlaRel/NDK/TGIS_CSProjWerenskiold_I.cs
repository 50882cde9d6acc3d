/*
 * Reuses the inherited compressed-latitude projection and its inverse, changing only ScaleX and
 * ScaleY. The inherited constructor runs first, setting its own scales and calling datumChanged,
 * then this constructor overwrites the scales and calls datumChanged again.
 */
using System;

namespace LorlaRel.NDK
{
    public class TGIS_CSProjWerenskiold_I : TGIS_CSProjPutnins_P4p
    {
        protected internal override void datumChanged()
        {
            // Virtual dispatch reaches this override even from the base constructor; the base
            // update runs first, so this validity call is the last one applied.
            base.datumChanged();
            setValidity(FParameters.CentralMeridian, 3.1414181206645937, 0.0, 1.5706217938696971);
        }

        public TGIS_CSProjWerenskiold_I(int _epsg, String _wkt)
            : base(_epsg, _wkt)
        {
            FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
            FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian | TGIS_CSProjParameterSet.gppFalseEasting | TGIS_CSProjParameterSet.gppFalseNorthing;
            FIsRevertible = true;
            FIsEllipsoid = false;
            FIsSpheroid = true;
            FDescription = "";

            // At the equator x = lam exactly, because ScaleX is 1 and every cosine in the forward
            // formula is 1.
            ScaleX = 1.0;
            ScaleY = 4.442882938;
            datumChanged();
        }

        public class WerenskioldFactory : TGIS_CSProjPutnins_P4p.P4pFactory
        {
            /// <summary>
            /// Singleton for this factory; the inherited Instance name refers to the base factory's
            /// field, not to this one.
            /// </summary>
            public static WerenskioldFactory Instance16;

            public WerenskioldFactory()
            {
                FInstanceTypeHandle = typeof(TGIS_CSProjWerenskiold_I).TypeHandle;
                FClassParent = TGIS_CSProjPutnins_P4p.P4pFactory.Instance;
            }

            static WerenskioldFactory()
            {
                Instance16 = new WerenskioldFactory();
            }

            public override object CreateInstance(int _epsg, String _wkt)
            {
                return new TGIS_CSProjWerenskiold_I(_epsg, _wkt);
            }
        }
    }
}
