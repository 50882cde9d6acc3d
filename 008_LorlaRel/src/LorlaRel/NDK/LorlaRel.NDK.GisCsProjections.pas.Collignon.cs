/*
 * A spherical pseudocylindrical projection with closed-form formulas in both directions. The
 * forward step takes s = √(1 − sin phi), scales longitude by s for x and uses 1 − s for y. The
 * inverse recovers sin phi from y, then divides x by the same s factor to get longitude. The
 * nested factory creates instances from an EPSG code and WKT.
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
    ///  Collignon Pseudocylindrical projection.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjCollignon : 
        LorlaRel.NDK.TGIS_CSProjAbstract
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_CSProjCollignon()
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
        public TGIS_CSProjCollignon(
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_epsg"]/*' />
             int _epsg, 
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_wkt"]/*' />
             string _wkt
         ) : base(_epsg, _wkt)
        {
          FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
          // Unlike the bipolar conic, the latitude of origin is not a parameter here.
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

          // Near phi = π/2, 1 − sin phi can round to zero or below, so it is pinned at 0 before
          // the square root. For example, phi = 0 gives s = 1, x = 1.1284·lam and y = 0, while phi
          // = π/2 gives x = 0 and y = 1.7725.
          y = 1.0-System.Math.Sin(phi);
          if (y <= (double)(0))
          {
            y = 0.0;
          }
          else
          y = System.Math.Sqrt(y);
          x = 1.12837916709551262756 * lam * y;
          y =1.7724538509055159940574 * (1.0-y);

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
          // Inverts y = 1.7725·(1 − s): phi first holds −s, then 1 − s², which equals sin phi.
          phi = y / 1.7724538509055159940574 - 1.0;
          phi = 1.0 - phi*phi;
          // A magnitude of 1 or more also exceeds 1e-10, so it ends in the tolerance error rather
          // than reaching the clamp to ±π/2.
          if (System.Math.Abs(phi) < 1.0)
          {
            phi = rtl.ArcSin(phi);
          }
          else
          {
            if (System.Math.Abs(phi) > 1e-10)
            {
              this.FError = RTLConstEnum.sprj_tolerance_condition;
              this.projectPost(ref _coords, 0,0);
              return;
            }
            if (phi < (double)(0))
            phi = -1.5707963267948966279;
          else
            phi = 1.5707963267948966279;
          }
          // Longitude divides x by the same 1.1284·s used in the forward step. Where s is 0, lam
          // is set to 0 instead. For example, y = 0 gives phi = 0, s = 1 and lam = x/1.1284.
          y = 1.0 - System.Math.Sin(phi);
          y = (y <= (double)(0)) ? (double)(0) : x / (1.1283791670955125738961589031215451716863 * System.Math.Sqrt(y));

          // y now holds the longitude, passed first, with phi as the latitude.
          this.unprojectPost(ref _coords, y,phi);
        }
        
        #region INTERNAL CLASS WRAPPER
        
        /// <summary>
        /// Factory whose static constructor creates the shared Instance and then triggers this
        /// projection's static initialization. CreateInstance returns a new projection.
        /// </summary>
        [CLSCompliant(false),ComVisible(false)]
        public  class CollignonFactory : TGIS_CSProjAbstract.AbstractFactory
        {
          public static TGIS_CSProjCollignon.CollignonFactory Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          public CollignonFactory() : base()
          {
            FInstanceTypeHandle = typeof(TGIS_CSProjCollignon).TypeHandle;
            FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          static CollignonFactory()
          {
            Instance = new TGIS_CSProjCollignon.CollignonFactory();
            RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjCollignon).TypeHandle);
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          public override object CreateInstance(
                            int _epsg,
                            string   _wkt
           )
          {
            return new TGIS_CSProjCollignon(_epsg,_wkt);
          }
        }
        
        #endregion
      }
}
