/*
 * A spherical pseudocylindrical projection that works in the forward direction only: FIsRevertible
 * is false and Unproject3D_Ref is not overridden here. The forward step first solves for an
 * auxiliary angle theta by Newton iteration. It then divides the scaled longitude by a sum of
 * secants of phi and theta for x, and adds phi to a multiple of sin theta for y. The nested
 * factory creates instances from an EPSG code and WKT.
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
    ///   Boggs Eumorphic projection.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjBoggsEumorphic : 
        LorlaRel.NDK.TGIS_CSProjAbstract
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_CSProjBoggsEumorphic()
        {
            RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void datumChanged()
        {
          // Only the base handling runs; this class sets no validity range of its own.
          base.datumChanged();
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_CSProjBoggsEumorphic(
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_epsg"]/*' />
             int _epsg, 
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_wkt"]/*' />
             string _wkt
         ) : base(_epsg, _wkt)
        {
          FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
          FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian|TGIS_CSProjParameterSet.gppLatitudeOfOrigin|TGIS_CSProjParameterSet.gppFalseEasting|TGIS_CSProjParameterSet.gppFalseNorthing;
          FIsRevertible = false;
          FIsEllipsoid = false;
          FIsSpheroid = true;
          FDescription = "";
          // P_es is set to zero before datumChanged runs.
          this.P_es = 0.0;
          datumChanged();
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Project3D_Ref(
           /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/Project3D/param[@name="_coords"]/*' />
           ref LorlaRel.NDK.TGIS_Point3D _coords
       )
        {
          double	theta = default( double ), lam = default( double ), phi = default( double );
          base.projectPre(_coords,ref lam, ref phi);
          
          theta=phi;
          double	x;
          // At a pole (within 1e-7 of π/2), x is 0 and the iteration is skipped, so theta stays
          // equal to phi.
          if (System.Math.Abs(System.Math.Abs(phi)- 1.5707963267948966) < 1e-7 )
          x = 0.0;
        else {
          // Newton iteration for theta + sin theta = π·sin phi, starting from theta = phi. x holds
          // each step, and the loop ends when a step is below 1e-7 or after 21 steps, since i runs
          // from −21 up to 0.
          var ct = System.Math.Sin(phi) * 3.1415926535897931;
          int i = -21;
          do
          {
            theta -= 	(x=(theta + System.Math.Sin(theta) - ct)/(1.0+System.Math.Cos(theta)));
            if (System.Math.Abs(x) < 1e-7)
            {
              break;
            }
            i++;
          }
          while (i != 0);
          // theta is halved after the loop. For example, phi = 0 gives ct = 0, theta stays 0, x =
          // 2.00276·lam/2.11072 and y = 0.
          theta *= 0.5;
          x = 2.00276 * lam/ (1.0 / System.Math.Cos(phi) + 1.11072 / System.Math.Cos(theta));
        }
          var y =0.49931*(phi+ rtl.sqrt_two*System.Math.Sin(theta));
          base.projectPost(ref _coords, x,y);
        }

        
        #region INTERNAL CLASS WRAPPER
        
        [CLSCompliant(false),ComVisible(false)]
        public  class BoggsEumorphicFactory : TGIS_CSProjAbstract.AbstractFactory
        {
          public static TGIS_CSProjBoggsEumorphic.BoggsEumorphicFactory Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          public BoggsEumorphicFactory() : base()
          {
            FInstanceTypeHandle = typeof(TGIS_CSProjBoggsEumorphic).TypeHandle;
            FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          static BoggsEumorphicFactory()
          {
            Instance = new TGIS_CSProjBoggsEumorphic.BoggsEumorphicFactory();
            RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjBoggsEumorphic).TypeHandle);
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          public override object CreateInstance(
                            int _epsg,
                            string   _wkt
           )
          {
            return new TGIS_CSProjBoggsEumorphic(_epsg,_wkt);
          }
        }
        
        #endregion
      }
}
