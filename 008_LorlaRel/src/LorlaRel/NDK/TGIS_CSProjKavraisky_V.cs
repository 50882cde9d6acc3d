#region Dependencies
using System;
using Microsoft.SqlServer.Types;

using LorlaRel.NDK.Units;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#endregion

namespace LorlaRel.NDK
{
	/// <summary>
	///   <para>
	///     Kavraisky V projection.
	///   </para>
	/// </summary>
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsProjections")]
	public class TGIS_CSProjKavraisky_V :  TGIS_CSProjAbstract {
		/// <summary>
		///   CalculateD constant C_x
		/// </summary>
		protected internal double   ScaleX    ;
		/// <summary>
		///   CalculateD constant C_y
		/// </summary>
		protected internal double   ScaleY    ;
		/// <summary>
		///   CalculateD constant C_p
		/// </summary>
		protected internal double   PhiScale    ;
		/// <summary>
		///   Tangent mode.
		/// </summary>
		protected internal int    Q_tan_mode  ;
		//0 for Kavraisky V, Quartic Authalic and Flat-Polar Sine,
		//1 for Foucaut Pseudocylindrical projection

		/// <summary>
		///   <para>
		///     Application must call datumChanged method if ellipsoid or datum
		///     parameters were modified; it recalculates all internal
		///     parameters.
		///   </para>
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void datumChanged(
		) {
			base.datumChanged();
			// Recomputed on every datum change, so the validity range follows the current central
			// meridian.
			setValidity(FParameters.CentralMeridian,
				3.1414181206645937,0.0,1.5706217938696971);
		}


		/// <summary>
		///   <para>
		///     Create an instance of a class based on EPSG or WKT parameters.
		///   </para>
		/// </summary>
		/// <param name="_epsg">
		///   EPSG Coordinate system identifier
		/// </param>
		/// <param name="_wkt">
		///   WKT coordinate system string
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_CSProjKavraisky_V(
			 [In] int _epsg,
			 [In] String _wkt
		) : base(_epsg,_wkt)
		{
			FSubtype = TGIS_CSProjType.gisProjectionTypePseudoCylindrical;
			FParametersSet = TGIS_CSProjParameterSet.gppCentralMeridian
				| TGIS_CSProjParameterSet.gppFalseEasting
				| TGIS_CSProjParameterSet.gppFalseNorthing
			;
			FIsRevertible = true;
			FIsEllipsoid = false;
			FIsSpheroid = true;
			this.FDescription="";
			// At the equator x is ScaleX times lam, about 0.9 lam, and y is 0. Subclass
			// constructors overwrite these four fields after this constructor returns.
			ScaleX=0.899998670990378;
			ScaleY=1.50488;
			PhiScale=0.7383397691949881;
			Q_tan_mode=0;
			datumChanged();
		}

		/// <summary>
		///   <para>
		///     Projects geodetic to projected coordinates using passed reference.
		///   </para>
		/// </summary>
		/// <param name="_coords">
		///   point coordinates
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override  void Project3D_Ref(
			 ref TGIS_Point3D   _coords
		)
		{
			double cos_phi;
			double x,y;
			double lam = 0.0,phi = 0.0;
			this.projectPre(_coords,ref lam,ref phi);
			// Uses the unscaled latitude, so it has to come before phi is multiplied by PhiScale
			// below.
			x=this.ScaleX*lam*Borland.Delphi.Units.System.Cos(phi);
			y=this.ScaleY;
			phi*=this.PhiScale;
			cos_phi=Borland.Delphi.Units.System.Cos(phi);
			// Any positive mode selects the tangent form. Zero or a negative value selects the
			// sine form.
			if(Q_tan_mode>0){
				x=x*cos_phi*cos_phi;
				y*=Math.Tan(phi);
			}else{
				x/=cos_phi;
				y*=Borland.Delphi.Units.System.Sin(phi);
			}
			this.projectPost(ref _coords,x,y);
		}


		/// <summary>
		///   <para>
		///     Unprojects projected to geodetic coordinates using passed reference.
		///   </para>
		/// </summary>
		/// <param name="_coords">
		///   point coordinates
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override  void Unproject3D_Ref(
			 ref TGIS_Point3D   _coords
		)
		{
			double phi, lam, cos_phi ;
			double xt = 0.0,yt = 0.0;
			this.unprojectPre(_coords,ref xt,ref yt);
			// ScaleY is undone first, so the arcsine or arctangent sees the plain sine or tangent
			// of the scaled latitude.
			yt/=ScaleY;
			if(Q_tan_mode>0){
				phi=Borland.Delphi.Units.System.ArcTan(yt);
			}else{
				phi=utAasin(yt);
			}
			// Cosine of the scaled latitude. It is taken before dividing by PhiScale, because the
			// lam correction below needs it.
			cos_phi=Borland.Delphi.Units.System.Cos(phi);
			phi/=PhiScale;
			// Mirrors the forward x formula: ScaleX and cos(phi) are divided out, then the cos_phi
			// factor of the chosen mode is undone.
			lam= xt/(ScaleX*Borland.Delphi.Units.System.Cos(phi));
			if(Q_tan_mode>0){
				lam/=cos_phi*cos_phi;
			}else{
				lam*=cos_phi;
			}
		  this.unprojectPost(ref _coords,lam,phi);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSProjKavraisky_V()
		{
			// Runs the GisCsProjections unit initializer before this class is first used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.GisCsProjections).TypeHandle);
		}


		/// <summary>
		///   Factory creating Kavraisky V projection instances.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class KavraiskyVFactory : TGIS_CSProjAbstract.AbstractFactory {
			public static TGIS_CSProjKavraisky_V.KavraiskyVFactory Instance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public KavraiskyVFactory()
			{
				FInstanceTypeHandle = typeof(TGIS_CSProjKavraisky_V).TypeHandle;
				FClassParent = TGIS_CSProjAbstract.AbstractFactory.Instance;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static KavraiskyVFactory()
			{
				Instance = new TGIS_CSProjKavraisky_V.KavraiskyVFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSProjKavraisky_V).TypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override object CreateInstance(
				 [In] int _epsg,
				 [In] String _wkt
			)
			{
				return new TGIS_CSProjKavraisky_V(_epsg,_wkt);
			}
		}
	}
}
