/*
 * Maps spherical longitude and latitude to a two-branch conic plane and back. Each point belongs
 * to one of two branches: Project3D_Ref picks the branch from the azimuth alpha, and
 * Unproject3D_Ref picks it from the sign of x. Each branch has its own pole longitude, reference
 * angle and vertical offset S, and the inverse mirrors those constants. Both directions run
 * between the base pre and post calls. Every out-of-range intermediate sets FError to
 * sprj_tolerance_condition and writes (0,0). The nested factory builds new instances through
 * CreateInstance.
 */
namespace LorlaRel.NDK
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Data;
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
    ///   Bipolar conic of Western Hemisphere.
    /// </summary>
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
    public class TGIS_CSProjBipolarConic : 
        LorlaRel.NDK.TGIS_CSProjAbstract
    {
        /// <exclude/>
        protected internal bool Q_noskew;
        /// <summary>
        /// Forces the type initializer of Units.GisCsProjections to run, so that type's static
        /// setup has finished before any member of this class runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_CSProjBipolarConic()
        {
            RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisCsProjections).TypeHandle);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void datumChanged()
        {
          base.datumChanged();
          // Passes the central meridian and the latitude of origin to setValidity, each with a
          // fixed span. The last two values lie just inside ±π/2.
          setValidity(this.FParameters.CentralMeridian,0.3488913174736665,this.FParameters.LatitudeOfOrigin,0.3488913174736665,-1.5706217938696971,1.5706217938696971);
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TGIS_CSProjBipolarConic(
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_epsg"]/*' />
             int _epsg, 
             /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/TGIS_CSProjAbstract/param[@name="_wkt"]/*' />
             string _wkt
         ) : base(_epsg, _wkt)
        {
          // Declares a spherical-only, reversible conic whose parameters are the central meridian,
          // the latitude of origin and the false offsets.
          FSubtype = TGIS_CSProjType.gisProjectionTypeConic;
          FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian|TGIS_CSProjParameterSet.gppLatitudeOfOrigin|TGIS_CSProjParameterSet.gppFalseEasting|TGIS_CSProjParameterSet.gppFalseNorthing;
          FIsRevertible = true;
          FIsEllipsoid = false;
          FIsSpheroid = true;
          FDescription = Resources2.Messages.GetString(55310);
          // With Q_noskew set to true, both directions apply the fixed plane rotation.
          // datumChanged runs last, after the flags are set.
          Q_noskew = true;
          datumChanged();
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Project3D_Ref(
           /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/Project3D/param[@name="_coords"]/*' />
           ref LorlaRel.NDK.TGIS_Point3D _coords
       )
        {
          double lam0 = default( double ), phi1 = default( double );
          // projectPre fills lam0 and phi1 from _coords. Every path below ends in projectPost,
          // with (0,0) on error.
          this.projectPre(_coords,ref lam0,ref phi1);
          
          double a = default( double ), b = default( double ), c = default( double ), dd = default( double );
          // sinphi1 holds cos(phi1) and cosphi1 holds sin(phi1). Every formula below uses them
          // with that assignment.
          double sinphi1 = System.Math.Cos(phi1);
          double cosphi1 = System.Math.Sin(phi1);
          // a1 starts as the longitude difference to the first branch's pole. The next two lines
          // keep its cosine in cosa1 and then overwrite a1 with its sine.
          var a1 = -0.3489497672625068-lam0;
          double alpha = default( double );
          double cosa1 = System.Math.Cos(a1);
          a1 = System.Math.Sin(a1);
          // At a pole (within 1e-10 of π/2) atan2 can't give an azimuth, so alpha is set directly:
          // π in the south, 0 in the north. b gets the marker 1.7e+308, which later stops the
          // second branch from recomputing alpha.
          if (System.Math.Abs(System.Math.Abs(phi1)-1.5707963267948966) < 1e-10) 
          {
            alpha = phi1 < (double)(0) ? (double)(3.1415926535897931) : (double)(0);
            b = 1.7e+308;
          }
          else
          {
            // Away from the poles, b is sin/cos of phi1, that is tan(phi1), and alpha is the
            // azimuth from the first pole.
            b = cosphi1/sinphi1;
            alpha = System.Math.Atan2(a1,0.70710678118654757*(b-cosa1));
          }
          int hemisphere = 0;
          // An azimuth above 1.8226… selects the second branch. The same value is rp_p on the
          // first branch, so there c = n·(rp_p − alpha) is never negative.
          if (alpha > 1.8226184385618593) 
          {
            hemisphere = 1;
          }
          double	rp_p = default( double ), rmu = default( double ), S = default( double );
          if (hemisphere > 0) 
          {
            // Second branch: the longitude difference is taken to that branch's pole. dd is the
            // cosine of the angular distance, using the coefficients −0.342… and 0.9397…, which
            // Unproject3D_Ref reuses as sc and s0.
            a1 = lam0+1.9198621771937625;
            cosa1 = System.Math.Cos(a1);
            a1 = System.Math.Sin(a1);
            dd = -0.34202014332566882*cosphi1+0.93969262078590843*sinphi1*cosa1;
            // Any |dd| above 1 also exceeds 1e-10, so it ends in the tolerance error with (0,0).
            // Otherwise Acos turns dd into the distance.
            if (System.Math.Abs(dd) > 1.0) 
            {
              if (System.Math.Abs(dd) > 1e-10) 
              {
                this.FError = RTLConstEnum.sprj_tolerance_condition;
                this.projectPost(ref _coords, 0, 0);
                return;
              }
              dd = dd < (double)(0) ? (double)(-1) : (double)(1);
            }
            else
            dd = System.Math.Acos(dd);
            // When b still holds the pole marker, alpha keeps its pole value. Otherwise alpha is
            // recomputed as the azimuth from the second pole.
            if (b != 1.7e+308) 
            {
              alpha = System.Math.Atan2(a1,0.93969262078590843*b - -0.34202014332566882*cosa1);
            }

            // rp_p is this branch's reference angle and S its vertical offset. S has the opposite
            // sign on the first branch, matching the ±1.2070… shift in Unproject3D_Ref.
            rp_p = 0.816500436746863744;
            S = 1.20709121521568721;
          }
          else
          {
            // First branch: both coefficients are √½, the values Unproject3D_Ref assigns to sc and
            // s0. Here too, any |dd| above 1 ends in the tolerance error.
            dd = 0.70710678118654757*(cosphi1+sinphi1*cosa1);
            if (System.Math.Abs(dd) > 1.0)
            {
              if (System.Math.Abs(dd) > 1e-10) 
              {
                this.FError = RTLConstEnum.sprj_tolerance_condition;
                this.projectPost(ref _coords, 0, 0);
                return;
              }
              dd = dd < (double)(0) ? (double)(-1) : (double)(1);
            }
            else
            {
              dd = System.Math.Acos(dd);
            }

            rp_p = 1.82261843856185925;
            S = -1.20709121521568721;
          }
          if (dd < (double)(0))
          {
            this.FError = RTLConstEnum.sprj_tolerance_condition;
            this.projectPost(ref _coords, 0, 0);
          }
          else
          {
            // The radius rmu is 1.8972…·tan(dd/2)^0.6305…. Unproject3D_Ref inverts it with the
            // reciprocal exponent 1.5858….
            var t = System.Math.Tan(0.5 * dd);
            var n = System.Math.Pow(t,0.63055844881274688);
            c = n;
            rmu = 1.89724742567461040*c;
            // A negative a (dd above 1.8151…) ends in the tolerance error. Unproject3D_Ref applies
            // the same bound to phi1.
            a =  0.5 * (1.81514242207410275-dd);
            
            if (a < (double)(0)) 
            {
              this.FError = RTLConstEnum.sprj_tolerance_condition;
              this.projectPost(ref _coords, 0, 0);
            }
            else 
            {
              // a becomes the Acos of the scaled sum and is the angle |c| is compared with below.
              // Magnitudes above 1 again end in the error.
              a = (c+System.Math.Pow(a,0.63055844881274688))/1.27246578267088930;
              if (System.Math.Abs(a) > 1.0) 
              {
                if (System.Math.Abs(a) > 1e-10)
                {
                  this.FError = RTLConstEnum.sprj_tolerance_condition;
                  this.projectPost(ref _coords, 0, 0);
                  return;
                }
                a = a < (double)(0) ? (double)(-1) : (double)(1);
              }
              else
                a = System.Math.Acos(a);
              // c is the plane angle n·(rp_p − alpha). While |c| < a, the radius is divided by
              // cos(a−c) on the first branch or cos(a+c) on the second. Unproject3D_Ref undoes
              // this by multiplying inside its loop.
              c = 0.63055844881274688*(rp_p-alpha);
              if (System.Math.Abs(c) < a) 
              {
                if (hemisphere == 0) 
                  rmu /= System.Math.Cos(a-c);
                else
                  rmu /= System.Math.Cos(a+c);
              }
              // Converts polar to Cartesian around the branch centre. For example, with c = 0 on
              // the first branch, x = 0 and y = −1.2071 + rmu.
              b = rmu * System.Math.Sin(c);
              var x = b;
              if (hemisphere != 0) 
              {
                S -= rmu * System.Math.Cos(c);
              }
              else
              {
                S += rmu * System.Math.Cos(c);
              }

              var y = S;
              // The rotation coefficients 0.6969… and 0.7171… have squares summing to 1. The
              // unproject rotation is the transpose of this one, so it undoes it.
              if (this.Q_noskew) {  /* rotate back for skew */
                c = x;
                x = (-x) * 0.69691523038678375 - y * 0.71715351331143607;
                y = (-y) * 0.69691523038678375 + c * 0.71715351331143607;
              }
              this.projectPost(ref _coords, x, y);
            }
          }
        }

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Unproject3D_Ref(
           /// <include file='docs.xml' path='NDK/Shared/TGIS_CSProjAbstract/Unproject3D/param[@name="_coords"]/*' />
           ref LorlaRel.NDK.TGIS_Point3D _coords
       )
        {
          double x = default( double ), y = default( double );
          // unprojectPre yields planar x and y. Every exit goes through unprojectPost, with (0,0)
          // on error.
          this.unprojectPre(_coords,ref x, ref y);
          var phi = default( double );
          var rho_c = default( double ); var rho = default( double ); var rho0 = default( double ); var rhop = default( double );
          var sc = default( double ); var s0 = default( double ); var c = default( double ); var C = default( double ); var gamma = default( double );
          if (Q_noskew) 
          {
            var xx = x; /* rotate for skewed bipolar */
            x = (-x) * 0.69691523038678375 + y * 0.71715351331143607;
            y = (-y) * 0.69691523038678375 - xx * 0.71715351331143607;
          }
          int hemisphere = 0;
          // Negative x selects the second branch. y is then shifted by 1.2070… so it is measured
          // from that branch's centre, and it is mirrored on the second branch.
          if (x < (double)(0))
          {
            hemisphere = 1;
          }
          if (hemisphere > 0) 
          {
            y = 1.207091215215687251124 - y;
            sc = -0.342020143325668778;
            s0 = 0.939692620785908341;
            rhop = 0.816500436746863744;
          }
          else
          {
            y += 1.207091215215687251124;
            sc = s0 = 0.707106781186547571;
            rhop = 1.822618438561859253196;
          }
          // rho_c keeps the measured radius, rho is the working value, and rho0 holds the previous
          // pass for the convergence test. gamma is the polar angle measured from the +y axis.
          rho = rho0 = rho_c = rtl.Hypot(x,y);
          gamma = System.Math.Atan2(x,y);
          double	aphi = System.Math.Abs(gamma);
          double phi1 = 0;
          // Each pass derives phi1 from rho (aborting when phi1 exceeds 1.8151…) and the
          // correction angle C from phi1. While |gamma| < C, the pass rescales rho_c by
          // cos(C∓gamma). The loop stops once rho changes by less than 1e-7.
          int it = 10;
          while (true)
          {
            phi1 = 2.0 * System.Math.Atan(System.Math.Pow(rho/1.89724742567461040,1.58589580693567732));
            if (1.81514242207410275-phi1 < (double)(0)) 
            {
              this.FError = RTLConstEnum.sprj_tolerance_condition;
              this.unprojectPost(ref _coords, 0,0);
              return;
            }
            double t1 = System.Math.Tan( 0.5 * phi1);
            double t2 = System.Math.Pow( t1, 0.63055844881274688);

            double t3 = System.Math.Tan( 0.5 * (1.81514242207410275-phi1));
            double t4 = System.Math.Pow( t3, 0.63055844881274688);
            C = rtl.ArcCos((t2+t4)/1.27246578267088930);

            if (aphi < C)
            {
              if (hemisphere == 0)
                rho = rho_c * System.Math.Cos(C-gamma);
              else
                rho = rho_c * System.Math.Cos(C+gamma);
            }

            if (System.Math.Abs(rho0-rho) >= 1e-7) //* convergence loop
            {
              rho0 = rho;
              // it counts down only on passes that still move, so reaching 0 means no convergence
              // after 10 passes. For example, converging on the third pass leaves it at 8.
              if ((--it) > 0)
              {
                continue;
              }
            }
            break;
          }
          if (it == 0) 
          {
            this.FError = RTLConstEnum.sprj_tolerance_condition;
            this.unprojectPost(ref _coords, 0,0);
            return;
          }
          // Inverts c = n·(rp_p − alpha) to recover the azimuth from the branch pole.
          gamma = rhop-gamma/0.63055844881274688;
          // The spherical law of cosines gives the sine of latitude. Only values above 1 are
          // rejected.
          x = sc*System.Math.Cos(phi1)+s0*System.Math.Sin(phi1)*System.Math.Cos(gamma);

          if (x > 1.0)
          {
            this.FError = RTLConstEnum.sprj_tolerance_condition;
            this.unprojectPost(ref _coords, 0,0);
          }
          else
          {
            x = rtl.ArcSin(x);
            y = System.Math.Sin(gamma);
            // atan2 gives the longitude difference from the pole. The next lines undo the forward
            // pole shift: −0.3489… − c on the first branch, c − 1.9198… on the second.
            gamma = s0/System.Math.Tan(phi1)-sc*System.Math.Cos(gamma);
            c = System.Math.Atan2(y,gamma);
            phi = c; /* convert back to longitude */
            if (hemisphere > 0)
            {
              phi -= 1.9198621771937625;
            }
            else
            phi = -0.3489497672625068-phi;
            // phi carries the longitude and x the latitude, in the order unprojectPost takes them.
            this.unprojectPost(ref _coords, phi,x);
          }
        }
        
        #region INTERNAL CLASS WRAPPER
        
        /// <summary>
        /// Factory whose parent link is the abstract factory's Instance. CreateInstance returns a
        /// new projection for the given EPSG code and WKT.
        /// </summary>
        [CLSCompliant(false),ComVisible(false)]
        public  class BipolarConicFactory : TGIS_CSProjAbstract.AbstractFactory
        {
          public static TGIS_CSProjBipolarConic.BipolarConicFactory Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          public BipolarConicFactory() : base()
          {
            FInstanceTypeHandle = typeof(TGIS_CSProjBipolarConic).TypeHandle;
            FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          static BipolarConicFactory()
          {
            // Builds the single Instance first, then forces the projection class's static
            // constructor, so loading the factory also initializes the projection type.
            Instance = new TGIS_CSProjBipolarConic.BipolarConicFactory();
            RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjBipolarConic).TypeHandle);
          }

          [MethodImpl(MethodImplOptions.NoInlining)]
          public override object CreateInstance(
                            int _epsg,
                            string   _wkt
           )
          {
            return new TGIS_CSProjBipolarConic(_epsg,_wkt);
          }
        }
        
        #endregion
      }
}
