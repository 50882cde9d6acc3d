/*
 * Describes a geographic coordinate system: a datum, a prime meridian and a units entry, each
 * looked up by EPSG code when the object is built. Its ToGeocs and FromGeocs methods return points
 * unchanged. The WGS conversions scale X and Y by the units factor, optionally swap the axes, hand
 * the point to the datum and shift X by the prime meridian longitude. FromWGS3D_Ref runs these
 * steps in reverse. getFullWKT assembles the full WKT from the same three components, and the
 * nested factory builds instances from the five codes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl.Units;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
	[ Borland.Delphi.TUnitName( "LorlaRel.NDK.GisCsSystems" ) ]
	public class TGIS_CSGeographicCoordinateSystem : TGIS_CSCoordinateSystem
	{
        /// <summary>
        /// Set by the constructor from the datum list and never left null there, because a failed
        /// lookup throws before construction ends.
        /// </summary>
        internal TGIS_CSDatum selectedDatum;
        internal TGIS_CSPrimeMeridian selectedPrimeMeridian;
        internal TGIS_CSUnits selectedUnits;
        [MethodImpl(MethodImplOptions.NoInlining)] public TGIS_CSGeographicCoordinateSystem(
            [In]Int32 _epsg ,
            [In]string _wkt ,
            [In]Int32 _datum ,
            [In]Int32 _prime_meridian ,
            [In]Int32 _units
                       ) : base ( _epsg, _wkt)
        {
            // Starts with axes in stored order, so the swap branches in the conversion methods run
            // only if this flag is later set to true.
            FReversedCoordinates = false;

            // Each of the three lookups is checked at once, so an unknown code fails on the first
            // missing component and the later lookups are not attempted.
            selectedDatum = GisCsBase.CSDatumList().ByEPSG( _datum )  ;
            if (selectedDatum == null)
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_PRJ_DATUM_NOEXIST), "", _datum);

            selectedPrimeMeridian = GisCsBase.CSPrimeMeridianList().ByEPSG( _prime_meridian )  ;
            if (selectedPrimeMeridian == null)
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_PRJ_PRIMEMERIDIAN_NOEXIST), "", _prime_meridian);

            selectedUnits = GisCsBase.CSUnitsList().ByEPSG( _units )  ;
            if (selectedUnits == null)
                throw new EGIS_Exception(GisResource.GetLocalizedString(ref GisResource.GIS_RS_ERR_PRJ_UNITS_NOEXIST), "", _units);
        }

        #region Protected
     		[ MethodImpl( MethodImplOptions.NoInlining ) ] protected internal override  string getFullWKT()
        {
            // The units factor converts the prime meridian longitude into this system's own units
            // for output, and it is also written as the unit's conversion value.
            double LFactor = this.Units.Factor;
            // Fills one resource template with fifteen arguments in a fixed order. The ellipsoid,
            // the to-WGS84 clause, the datum, the prime meridian, the units and this system's
            // authority each sit in their own slot, so the argument order must match the
            // template's placeholders.
            string Result = Borland.Vcl.Units.SysUtils.Format( Resources2.Messages.GetString( 48350 ) , new object[] { WKT, Datum.WKT, Datum.Ellipsoid.WKT, GisDefs.DotFloatToStr( Datum.Ellipsoid.SemiMajor ) , GisDefs.DotFloatToStr( Datum.Ellipsoid.InverseFlattering ) , formatAuthority( Datum.Ellipsoid ) , formatToWgs84( Datum.Transform ) , formatAuthority( Datum ) , PrimeMeridian.WKT, GisDefs.DotFloatToStr( PrimeMeridian.Longitude / LFactor ) , formatAuthority( PrimeMeridian ) , this.Units.WKT, GisDefs.DotFloatToStr( LFactor ) , formatAuthority( this.Units ) , formatAuthority( this ) } )  ;
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] protected internal override  object getBoundings(
			[In]bool _wgs
		)
        {
            TGIS_ShapePolygon Result ;
            // The extent spans -π to π in X and -π/2 to π/2 in Y.
            TGIS_Extent LExtent = GisDefs.GisExtent( -System.Math.PI, -System.Math.PI / 2, System.Math.PI, System.Math.PI / 2 );
            Result = new TGIS_ShapePolygon( TGIS_DimensionType.gisDimensionType2D );
            // Builds one part holding five points, walking the corners and repeating the first
            // point at the end to close the ring.
            Result.AddPart();
            Result.AddPoint( GisDefs.GisPoint( LExtent.XMin, LExtent.YMin ) );
            Result.AddPoint( GisDefs.GisPoint( LExtent.XMin, LExtent.YMax ) );
            Result.AddPoint( GisDefs.GisPoint( LExtent.XMax, LExtent.YMax ) );
            Result.AddPoint( GisDefs.GisPoint( LExtent.XMax, LExtent.YMin ) );
            Result.AddPoint( GisDefs.GisPoint( LExtent.XMin, LExtent.YMin ) );
            return Result;
        }
		#endregion Protected

		#region Public

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  TGIS_Point ToGeocs(
			[In]TGIS_Point _coords
		)
        {
            // A geographic system is already in geographic coordinates, so these four methods
            // return the input unchanged.
            TGIS_Point Result = _coords;
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  TGIS_Point3D ToGeocs3D(
			[In]TGIS_Point3D _coords
		)
        {
            TGIS_Point3D Result = _coords;
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  TGIS_Point FromGeocs(
			[In]TGIS_Point _coords
		)
        {
            TGIS_Point Result = _coords;
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  TGIS_Point3D FromGeocs3D(
			[In]TGIS_Point3D _coords
		)
        {
            TGIS_Point3D Result = _coords;
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  void ToWGS3D_Ref(
			ref TGIS_Point3D _coords
		)
        {
            // Scales into the datum's input units first. For example, with Factor 0.5, X=10
            // becomes 5. Because X and Y get the same factor, it makes no difference that the swap
            // comes after this step.
            _coords.X = _coords.X * selectedUnits.Factor   ;
            _coords.Y = _coords.Y * selectedUnits.Factor   ;
            if ( FReversedCoordinates )
                GisCsSystems.SwapPointAxes( ref _coords);
            // The prime meridian offset is added only after the datum step, so the datum works on
            // longitudes still relative to this system's meridian.
            Datum.ToWGS3D_Ref( ref _coords);
            _coords.X = _coords.X + PrimeMeridian.Longitude   ;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  void FromWGS3D_Ref(
			ref TGIS_Point3D _coords
		)
        {
            // Mirrors ToWGS3D_Ref in reverse order: remove the meridian offset, undo the datum,
            // divide by the factor, then swap the axes if the flag is set.
            _coords.X = _coords.X - PrimeMeridian.Longitude   ;
            Datum.FromWGS3D_Ref( ref _coords);
            _coords.X = _coords.X / selectedUnits.Factor   ;
            _coords.Y = _coords.Y / selectedUnits.Factor   ;
            if ( FReversedCoordinates )
                GisCsSystems.SwapPointAxes( ref _coords);
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  TGIS_Extent ExtentFromWGS(
			[In]TGIS_Extent _extent
		)
        {
            TGIS_Extent Result ;
            // Only the two corners are converted, each with zero height, so the result is the box
            // of the transformed corners rather than of the whole transformed area.
            TGIS_Point3D LMinPt = GisDefs.GisPoint3D( _extent.XMin, _extent.YMin, 0.0 ) ;
            TGIS_Point3D LMaxPt = GisDefs.GisPoint3D( _extent.XMax, _extent.YMax, 0.0 ) ;
            Datum.FromWGS3D_Ref( ref LMinPt);
            Datum.FromWGS3D_Ref( ref LMaxPt);
            // For example, with a transformed X of 1.5, a meridian longitude of 0.5 and Factor
            // 0.1, XMin becomes (1.5-0.5)/0.1 = 10.
            Result.XMin = ( LMinPt.X - PrimeMeridian.Longitude ) / selectedUnits.Factor  ;
            Result.YMin = LMinPt.Y / selectedUnits.Factor  ;
            Result.XMax = ( LMaxPt.X - PrimeMeridian.Longitude ) / selectedUnits.Factor  ;
            Result.YMax = LMaxPt.Y / selectedUnits.Factor  ;
            if ( FReversedCoordinates )
                GisCsSystems.SwapExtentAxes( ref Result);
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] public override  TGIS_Extent ExtentToWGS(
			[In]TGIS_Extent _extent
		)
        {
            TGIS_Extent Result ;
            // Here the meridian longitude is added before the datum step, and the swap is applied
            // to the finished extent. For example, XMin 10 with Factor 0.1 and longitude 0.5
            // enters the datum as 1.5.
            TGIS_Point3D LMinPt = GisDefs.GisPoint3D( _extent.XMin * selectedUnits.Factor   + PrimeMeridian.Longitude  , _extent.YMin * selectedUnits.Factor  , 0.0 ) ;
            TGIS_Point3D LMaxPt = GisDefs.GisPoint3D( _extent.XMax * selectedUnits.Factor   + PrimeMeridian.Longitude  , _extent.YMax * selectedUnits.Factor  , 0.0 ) ;
            Datum.ToWGS3D_Ref( ref LMinPt);
            Datum.ToWGS3D_Ref( ref LMaxPt);
            Result.XMin = LMinPt.X;
            Result.YMin = LMinPt.Y;
            Result.XMax = LMaxPt.X;
            Result.YMax = LMaxPt.Y;
            if ( FReversedCoordinates )
                GisCsSystems.SwapExtentAxes( ref Result);
            return Result;
        }
		#endregion Public

		#region Public properties
		/// <summary>
		/// The three properties return the fields filled by the constructor. getFullWKT and the
		/// conversion methods read the components through these properties.
		/// </summary>
		[ Browsable( false )]public TGIS_CSDatum Datum
		{
		[ MethodImpl( MethodImplOptions.NoInlining ) ]
			get
			{
				TGIS_CSDatum Result = selectedDatum;
				return Result;
			}
		}

		[ Browsable( false )]public  TGIS_CSPrimeMeridian PrimeMeridian
		{
		[ MethodImpl( MethodImplOptions.NoInlining ) ]
			get
			{
				TGIS_CSPrimeMeridian Result = selectedPrimeMeridian;
				return Result;
			}
		}

		[ Browsable( false )]public  TGIS_CSUnits Units
		{
		[ MethodImpl( MethodImplOptions.NoInlining ) ]
			get
			{
				TGIS_CSUnits Result = selectedUnits;
				return Result;
			}
		}
		#endregion Public properties
        [ MethodImpl( MethodImplOptions.NoInlining ) ] static TGIS_CSGeographicCoordinateSystem()
		{
			// Forces the GisCsSystems class constructor to run before this type is first used.
			RuntimeHelpers.RunClassConstructor( typeof(LorlaRel.NDK.Units.GisCsSystems).TypeHandle );
		}

		[ MethodImpl( MethodImplOptions.NoInlining ) ] private static string formatAuthority(
			TGIS_CSAbstract a
		)
        {
            string Result ;
            // Codes of 10000 or more produce an empty string, so those objects get no authority
            // clause in the WKT.
            if ( a.EPSG < 10000 )
                Result = Borland.Vcl.Units.SysUtils.Format( Resources2.Messages.GetString( 48528 ) , new object[] { a.EPSG } );
            else
                Result = string.Empty;
            return Result;
        }

		[ MethodImpl( MethodImplOptions.NoInlining ) ] private static string formatToWgs84(
			TGIS_CSTransformAbstract a
		)
        {
            string Result ;
            // A null transform still yields a clause, with eight zero values. A non-null transform
            // whose MethodCode matches none of the cases yields an empty string.
            if ( a != null )
            {
                switch ( a.MethodCode )
                {
                    case 9603 : 
                        {
                            // This case has only the three translations, and the template's
                            // remaining four slots are filled with zeros.
                            Result = Borland.Vcl.Units.SysUtils.Format( Resources2.Messages.GetString( 48578 ) , new object[] { GisDefs.DotFloatToStr( a.ParameterA ) , GisDefs.DotFloatToStr( a.ParameterB ) , GisDefs.DotFloatToStr( a.ParameterC ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) } );
                            break ;
                        }
                    case 9606 : 
                        {
                            // Rotations D to F are turned from radians into arc-seconds by
                            // multiplying by (180/π)·3600, so 1e-6 rad gives about 0.206. G is
                            // multiplied by 1e6.
                            Result = Borland.Vcl.Units.SysUtils.Format( Resources2.Messages.GetString( 48642 ) , new object[] { GisDefs.DotFloatToStr( a.ParameterA ) , GisDefs.DotFloatToStr( a.ParameterB ) , GisDefs.DotFloatToStr( a.ParameterC ) , GisDefs.DotFloatToStr( a.ParameterD * ( 180.0 / System.Math.PI ) * 3600.0 ) , GisDefs.DotFloatToStr( a.ParameterE * ( 180.0 / System.Math.PI ) * 3600.0 ) , GisDefs.DotFloatToStr( a.ParameterF * ( 180.0 / System.Math.PI ) * 3600.0 ) , GisDefs.DotFloatToStr( a.ParameterG * 1e6 ) } );
                            break ;
                        }
                    case 9607 : 
                        {
                            // Same conversion as the case above, but with the sign of each
                            // rotation reversed before formatting.
                            Result = Borland.Vcl.Units.SysUtils.Format( Resources2.Messages.GetString( 48706 ) , new object[] { GisDefs.DotFloatToStr( a.ParameterA ) , GisDefs.DotFloatToStr( a.ParameterB ) , GisDefs.DotFloatToStr( a.ParameterC ) , GisDefs.DotFloatToStr( -a.ParameterD * ( 180.0 / System.Math.PI ) * 3600.0 ) , GisDefs.DotFloatToStr( -a.ParameterE * ( 180.0 / System.Math.PI ) * 3600.0 ) , GisDefs.DotFloatToStr( -a.ParameterF * ( 180.0 / System.Math.PI ) * 3600.0 ) , GisDefs.DotFloatToStr( a.ParameterG * 1e6 ) } );
                            break ;
                        }
                    default: Result = string.Empty;
                        break;
                }
                ;
            }
            else
                Result = Borland.Vcl.Units.SysUtils.Format( Resources2.Messages.GetString( 48770 ) , new object[] { GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) , GisDefs.DotFloatToStr( 0.0 ) } )  ;
            return Result;
        }

		#region Metaclass
		 [ComVisible(false), CLSCompliant(false)]
		 public class GeographicSystemFactory : TGIS_CSCoordinateSystem.ClassDescriptor
		 {
			public static GeographicSystemFactory Instance;
			 [ MethodImpl( MethodImplOptions.NoInlining ) ] public GeographicSystemFactory() : base()
			 {
				FInstanceTypeHandle = typeof(TGIS_CSGeographicCoordinateSystem).TypeHandle;
				FClassParent = TGIS_CSCoordinateSystem.ClassDescriptor.Default;
			 }
			 [ MethodImpl( MethodImplOptions.NoInlining ) ] static GeographicSystemFactory()
			 {
				// Publishes the single shared descriptor and then makes sure the outer class's
				// static setup has run.
				Instance = new GeographicSystemFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSGeographicCoordinateSystem).TypeHandle);
			 }
         [ MethodImpl( MethodImplOptions.NoInlining ) ] public virtual object Create (
             [In]Int32 _epsg,
             [In]string _wkt,
             [In]Int32 _datum,
             [In]Int32 _prime_meridian,
             [In]Int32 _units
			 )
			 {
				 // Passes the five codes straight to the constructor, so an unknown datum,
				 // meridian or units code throws here as well.
				 object Result = new TGIS_CSGeographicCoordinateSystem(_epsg,_wkt,_datum,_prime_meridian,_units);
				 return Result;
			 }
		 }
		 #endregion Metaclass
   }
}
