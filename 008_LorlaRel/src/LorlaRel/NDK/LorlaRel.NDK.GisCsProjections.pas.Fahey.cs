/*
 * A spherical pseudocylindrical projection built on t = tan(phi/2): y = 1.819152·t and x =
 * 0.819152·lam·√(1 − t²). Unproject3D_Ref reads t back from y and gets phi = 2·atan(t). It then
 * divides x by the same square-root factor, except near the poles, where longitude is set to 0.
 * The nested factory creates instances from an EPSG code and WKT.
 */
namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Versioning;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel.Design;
    using System.Drawing.Printing;
    using Virtual;
    using LorlaRel.NDK;
    
    /// <summary>
    ///  Fahey Pseudocylindrical projection.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjFahey : 
        LorlaRel.NDK.TGIS_CSProjAbstract
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_CSProjFahey()
        {
            // Forces the type initializer of Units.GisCsProjections to finish before this class is
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void datumChanged()
        {
          base.datumChanged();
          // Next to the central meridian and latitude 0, the values passed lie just inside π and
          // π/2.
          setValidity(this.FParameters.CentralMeridian,3.1414181206645937,0.0,1.5706217938696971);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_CSProjFahey(
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_epsg"]/*' />
             int _epsg, 
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_wkt"]/*' />
             string _wkt
         ) : base(_epsg, _wkt)
        {
          FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
          FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian|TGIS_CSProjParameterSet.gppFalseEasting|TGIS_CSProjParameterSet.gppFalseNorthing;
          FIsRevertible = true;
          FIsEllipsoid = false;
          FIsSpheroid = true;
          FDescription = "";
          datumChanged();
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Project3D_Ref(
           /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/Project3D/param[@name="_coords"]/*' />
           ref LorlaRel.NDK.TGIS_Point3D _coords
       )
        {
          double	x = default( double ), y = default( double ), lam = default( double ), phi = default( double );
          projectPre(_coords,ref lam, ref phi);
          // x is reused: first as t, then as 1 − t², then as the final easting. 1 − t² is pinned
          // at 0 when it comes out non-positive. For example, phi = 0 gives y = 0 and x =
          // 0.819152·lam, while phi = π/2 gives t = 1, y = 1.819152 and x = 0.
          x = System.Math.Tan(0.5 * phi);
          y = 1.819152 * x;
          x = 1.0 - x * x;
          if (x <= (double)(0))
          {
            x = 0.0;
          }
          else
          x = System.Math.Sqrt(x);
          x = 0.819152*lam*x;
          projectPost(ref _coords, x,y);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Unproject3D_Ref(
           /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/Unproject3D/param[@name="_coords"]/*' />
           ref LorlaRel.NDK.TGIS_Point3D _coords
       )
        {
          double	x = default( double ), y = default( double ), lam = default( double ), phi = default( double );
          unprojectPre(_coords,ref x, ref y);
          // y becomes t again. When 1 − t² is below 1e-7, lam is set to 0 rather than dividing by
          // a near-zero root. For example, y = 1.819152 gives t = 1, phi = π/2 and lam = 0.
          y /= 1.819152;
          phi = 2.0 * System.Math.Atan(y);
          y = 1.0 - y*y;
          if (System.Math.Abs(y) < 1e-7)
          {
            lam = 0.0;
          }
          else
          lam = x / (0.819152 * System.Math.Sqrt(y));
          unprojectPost(ref _coords, lam,phi);
        }
        
        #region INTERNAL CLASS WRAPPER
        
        /// <summary>
        /// Factory whose static constructor creates the shared Instance and then triggers this
        /// projection's static initialization. CreateInstance returns a new projection.
        /// </summary>
        [CLSCompliant(false),ComVisible(false)]
        public  class FaheyFactory : TGIS_CSProjAbstract.AbstractFactory
        {
          public static TGIS_CSProjFahey.FaheyFactory Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          public FaheyFactory() : base()
          {
            FInstanceTypeHandle = typeof(TGIS_CSProjFahey).TypeHandle;
            FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          static FaheyFactory()
          {
            Instance = new TGIS_CSProjFahey.FaheyFactory();
            RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjFahey).TypeHandle);
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          public override object CreateInstance(
                            int _epsg,
                            string   _wkt
           )
          {
            return new TGIS_CSProjFahey(_epsg,_wkt);
          }
        }
        
        #endregion
      }
}
