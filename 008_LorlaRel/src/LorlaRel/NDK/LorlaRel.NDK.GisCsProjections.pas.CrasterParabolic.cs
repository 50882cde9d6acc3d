/*
 * A spherical pseudocylindrical projection built on one third of the latitude: y is proportional
 * to sin(phi/3), and x to the longitude times 2·cos(2phi/3) − 1. Unproject3D_Ref inverts both in
 * closed form using the reciprocals of the forward constants (0.9772… with 1.0233…, and 3.0700…
 * with 0.3257…). The nested factory creates instances from an EPSG code and WKT.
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
    ///  Craster Perabolic projection.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjCrasterParabolic : 
        LorlaRel.NDK.TGIS_CSProjAbstract
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_CSProjCrasterParabolic()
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
          setValidity(FParameters.CentralMeridian,3.1414181206645937,0.0,1.5706217938696971);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_CSProjCrasterParabolic(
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
          // phi is divided by 3 in place, so cos(phi+phi) is cos(2phi/3). For example, phi = 0
          // gives x = 0.9772·lam and y = 0. At phi = π/2, cos(π/3) = 0.5, so x = 0 and y = 1.535.
          phi *= 0.33333333333333331483;
          x = 0.97720502380583984317237896953396*lam*(2.0*System.Math.Cos(phi+phi)-1.0);
          y = 3.06998012383946546542 * System.Math.Sin(phi);
          this.projectPost(ref _coords, x,y);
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
          // ArcSin of y·0.3257… recovers phi/3, which is then tripled. lam divides by the same
          // 2·cos(2phi/3) − 1 factor, which falls toward 0 near the poles.
          phi = 3.0*  rtl.ArcSin(y * 0.325735007935279902);
          lam = x*1.02332670794648848847/(2.0*System.Math.Cos((phi+phi)*0.33333333333333331483) - 1.0);
          // For example, y = 0 and x = 1 give phi = 0 and lam = 1.0233.
          unprojectPost(ref _coords, lam,phi);
        }
        
        #region INTERNAL CLASS WRAPPER
        
        /// <summary>
        /// Factory whose static constructor creates the shared Instance and then triggers this
        /// projection's static initialization. CreateInstance returns a new projection.
        /// </summary>
        [CLSCompliant(false),ComVisible(false)]
        public  class CrasterParabolicFactory : TGIS_CSProjAbstract.AbstractFactory
        {
          public static TGIS_CSProjCrasterParabolic.CrasterParabolicFactory Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          public CrasterParabolicFactory() : base()
          {
            FInstanceTypeHandle = typeof(TGIS_CSProjCrasterParabolic).TypeHandle;
            FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          static CrasterParabolicFactory()
          {
            Instance = new TGIS_CSProjCrasterParabolic.CrasterParabolicFactory();
            RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjCrasterParabolic).TypeHandle);
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          public override object CreateInstance(
                            int _epsg,
                            string   _wkt
           )
          {
            return new TGIS_CSProjCrasterParabolic(_epsg,_wkt);
          }
        }
        
        #endregion
      }
}
