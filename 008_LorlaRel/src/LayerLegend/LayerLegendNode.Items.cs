namespace LayerLegend {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices ;
	using System.Windows.Forms;
	using System.Drawing;
	using LorlaRel.NDK;
	using LorlaRel.NDK.Units;

	/// <summary>
	/// Legend link. Control legend information.
	/// </summary>
	internal partial class LayerLegendNode
	{
		/// <summary>
		/// A size, width or colour param equal to one of these values switches the Add*Items
		/// methods to one item per render zone.
		/// </summary>
		private const int RENDER_SIZE = -268435455;
		private const int RENDER_COLOR = 16382457;

		/// <summary>
		/// Build the marker items.
		/// </summary>
		/// <param name="aLegend">
		/// legend link
		/// </param>
		/// <param name="aListIndex">
		/// current index
		/// </param>
		/// <param name="aParams">
		/// vector params
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static void AddMarkerItems( [In] LayerLegendNode aLegend, [In] int aListIndex, [In] TGIS_ParamsSectionVector aParams )
		{
			// eCheck is set when size, colour, outline width or outline colour equals its marker
			// value. It is cleared again when Render.Expression is empty or both zone counts are
			// 0. Then ZonesEx items come first as zones -1, -2, …, followed by Zones items as 1,
			// 2, …; ZonesEx 2 and Zones 3 give -1, -2, 1, 2, 3. Counts pass through Math.Abs.
			// Otherwise a single zone-0 item is added.
			var eCheck = false;
			int j, k;
			TGIS_ParamsMarker paraM = aParams.Marker;

			if ( !eCheck && ( paraM.Size == RENDER_SIZE ) )
				eCheck = true;

			if ( !eCheck && ( GisDefs.ConvertColor( paraM.Color ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck         = true;

			if ( !eCheck && ( paraM.OutlineWidth == RENDER_SIZE ) )
				eCheck         = true;

			if ( !eCheck && ( GisDefs.ConvertColor( paraM.OutlineColor ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck = true;

			if ( eCheck && ( GisDefs.IsStringEmpty( aParams.Render.Expression ) ) )
				eCheck = false;

			if ( eCheck && ( ( aParams.Render.Zones == 0 ) && ( aParams.Render.ZonesEx == 0 ) ) )
				eCheck = false;

			if ( eCheck ) {
				for ( k = 0; k <= System.Math.Abs( aParams.Render.ZonesEx ) - 1; k++ ) {
					// The last argument is the kind code: 1 for markers, 2 lines, 3 areas, 4
					// charts, 5 labels.
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, -k - 1, 0, 1 ) );
				}
				for ( j = 0; j <= System.Math.Abs( aParams.Render.Zones ) - 1; j++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, j + 1, 0, 1 ) );
				}
			}
			else {
				aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, 0, 0, 1 ) );
			}
		}

		/// <summary>
		/// Build the line items.
		/// </summary>
		/// <param name="aLegend">
		/// legend link
		/// </param>
		/// <param name="aListIndex">
		/// current index
		/// </param>
		/// <param name="aParams">
		/// vector  params
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static void AddLineItems( [In] LayerLegendNode aLegend, [In] int aListIndex, [In] TGIS_ParamsSectionVector aParams )
		{
			// Same rules as AddMarkerItems, with Width as the size param and kind code 2.
			var eCheck = false;
			int j, k;
			TGIS_ParamsLine paraL = aParams.Line;

			if ( !eCheck && ( paraL.Width == RENDER_SIZE ) )
				eCheck = true;

			if ( !eCheck && ( GisDefs.ConvertColor( paraL.Color ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck         = true;

			if ( !eCheck && ( paraL.OutlineWidth == RENDER_SIZE ) )
				eCheck         = true;

			if ( !eCheck && ( GisDefs.ConvertColor( paraL.OutlineColor ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck = true;

			if ( eCheck && ( GisDefs.IsStringEmpty( aParams.Render.Expression ) ) )
				eCheck = false;

			if ( eCheck && ( ( aParams.Render.Zones == 0 ) && ( aParams.Render.ZonesEx == 0 ) ) )
				eCheck = false;

			if ( eCheck ) {
				for ( k = 0; k <= System.Math.Abs( aParams.Render.ZonesEx ) - 1; k++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, -k - 1, 0, 2 ) );
				}

				for ( j = 0; j <= System.Math.Abs( aParams.Render.Zones ) - 1; j++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, j + 1, 0, 2 ) );
				}
			}
			else {
				aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, 0, 0, 2 ) );
			}
		}

		/// <summary>
		/// Build the area items.
		/// </summary>
		/// <param name="aLegend">
		/// legend link
		/// </param>
		/// <param name="aListIndex">
		/// current index
		/// </param>
		/// <param name="aParams">
		/// vector params
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static void AddAreaItems( [In] LayerLegendNode aLegend, [In] int aListIndex, [In] TGIS_ParamsSectionVector aParams )
		{
			// Same rules as AddMarkerItems without the size test, with kind code 3.
			var eCheck = false;
			int j, k;
			TGIS_ParamsArea paraA = aParams.Area;

			if ( !eCheck && ( GisDefs.ConvertColor( paraA.Color ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck         = true;

			if ( !eCheck && ( paraA.OutlineWidth == RENDER_SIZE ) )
				eCheck         = true;

			if ( !eCheck && ( GisDefs.ConvertColor( paraA.OutlineColor ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck = true;

			if ( eCheck && ( GisDefs.IsStringEmpty( aParams.Render.Expression ) ) )
				eCheck = false;

			if ( eCheck && ( ( aParams.Render.Zones == 0 ) && ( aParams.Render.ZonesEx == 0 ) ) )
				eCheck = false;

			if ( eCheck ) {
				for ( k = 0; k <= System.Math.Abs( aParams.Render.ZonesEx ) - 1; k++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, -k - 1, 0, 3 ) );
				}
				for ( j = 0; j <= System.Math.Abs( aParams.Render.Zones ) - 1; j++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, j + 1, 0, 3 ) );
				}
			}
			else {
				aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, 0, 0, 3 ) );
			}
		}

		/// <summary>
		/// Build the labels items.
		/// </summary>
		/// <param name="aLegend">
		/// legend link
		/// </param>
		/// <param name="aListIndex">
		/// current index
		/// </param>
		/// <param name="aParams">
		/// vector params
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static void AddLabelItems( [In] LayerLegendNode aLegend, [In] int aListIndex, [In] TGIS_ParamsSectionVector aParams )
		{
			// Same rules as AddAreaItems, with kind code 5.
			var eCheck = false;
			int j, k;
			TGIS_ParamsLabel paraL = aParams.Labels;

			if ( !eCheck && ( GisDefs.ConvertColor( paraL.Color ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck         = true;

			if ( !eCheck && ( paraL.OutlineWidth == RENDER_SIZE ) )
				eCheck         = true;

			if ( !eCheck && ( GisDefs.ConvertColor( paraL.OutlineColor ) == ( Borland.Vcl.TColor )RENDER_COLOR ) )
				eCheck = true;

			if ( eCheck && ( GisDefs.IsStringEmpty( aParams.Render.Expression ) ) )
				eCheck = false;

			if ( eCheck && ( ( aParams.Render.Zones == 0 ) && ( aParams.Render.ZonesEx == 0 ) ) )
				eCheck = false;

			if ( eCheck ) {
				for ( k = 0; k <= System.Math.Abs( aParams.Render.ZonesEx ) - 1; k++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, -k - 1, 0, 5 ) );
				}
				for ( j = 0; j <= System.Math.Abs( aParams.Render.Zones ) - 1; j++ ) {
					aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, j + 1, 0, 5 ) );
				}
			}
			else {
				aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, 0, 0, 5 ) );
			}
		}

		/// <summary>
		/// Build the chart items.
		/// </summary>
		/// <param name="aLegend">
		/// legend link
		/// </param>
		/// <param name="aState">
		/// render state holding the current vector params
		/// </param>
		/// <param name="aListIndex">
		/// current index
		/// </param>
		/// <param name="aParams">
		/// vector params of current index
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static void AddChartItems( [In] LayerLegendNode aLegend, [In] ref LegendRenderState aState, [In] int aListIndex, [In] TGIS_ParamsSectionVector aParams )
		{
			// Adds nothing when the stored section's Render.Chart is empty. Unlike the other
			// kinds, no zone-0 item is added when zones do not apply.
			if ( !GisDefs.IsStringEmpty( aState.Section.Render.Chart ) ) {
				int i, j;
				TGIS_ParamsChart paraC = aParams.Chart;

				var eCheckNext = false;
				if ( !eCheckNext && ( paraC.Size == RENDER_SIZE ) )
					eCheckNext = true;
				if ( eCheckNext && ( GisDefs.IsStringEmpty( aParams.Render.Expression ) ) )
					eCheckNext = false;
				if ( eCheckNext && ( ( aParams.Render.Zones == 0 ) && ( aParams.Render.ZonesEx == 0 ) ) )
					eCheckNext = false;
				if ( eCheckNext ) {
					for ( i = 0; i <= System.Math.Abs( aParams.Render.ZonesEx ) - 1; i++ ) {
						// Zone items carry 2 as the fourth argument.
						aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, -i - 1, 2, 4 ) );
					}

					for ( j = 0; j <= System.Math.Abs( aParams.Render.Zones ) - 1; j++ ) {
						aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, j + 1, 2, 4 ) );
					}
				}

				// Adds one item per non-null ChartObj entry from index 2 upward, with the entry
				// index as the fourth argument.
				for ( i = 2; i <= aParams.Render.ChartObj.Count - 1; i++ ) {
					if ( aParams.Render.ChartObj[i] != null ) {
						aLegend.LegendItems.Add( new LegendItem( aLegend, aListIndex, 0, i, 4 ) );
					}
				}
			}
		}

		/// <summary>
		/// Test if cursor is inside link.
		/// </summary>
		/// <param name="aRpk">
		/// Current position
		/// </param>
		/// <returns>
		/// Return true if cursor is insite link position
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static bool IsInsideRect( [In] ref HitTestArgs aRpk )
		{
			var res = false;

			// The test includes all four edges, so a point on Right or Bottom counts as inside.
			if ( ( aRpk.HitPoint.X >= aRpk.TestRect.Left ) && ( aRpk.HitPoint.X <= aRpk.TestRect.Right ) &&
					( aRpk.HitPoint.Y >= aRpk.TestRect.Top ) && ( aRpk.HitPoint.Y <= aRpk.TestRect.Bottom ) ) {
				res = true;
			}

			return res;
		}

		/// <summary>
		/// Test if expand link action was performed.
		/// </summary>
		/// <param name="aRpk">
		/// Current position
		/// </param>
		/// <param name="aLink">
		/// Clicked link
		/// </param>
		/// <returns>
		/// Return true if action is recognized
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static bool TestExpandHit( [In] ref HitTestArgs aRpk, [In] LayerLegendNode aLink )
		{
			var cl = aLink.Legend;

			var res = false;

			if ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowExpand ) ) {
				// The rectangle is one slot wide and cl.BoxImageHeight high, offset one pixel right and
				// down from the row origin.
				aRpk.TestRect =
							   GisDefs.MakeRectEx(
								 aRpk.RowLeft + 1,
								 aRpk.RowTop + 1,
								 aRpk.RowLeft + 1 + cl.BoxImageWidth,
								 aRpk.RowTop + 1 + cl.BoxImageHeight
							   );

				res = IsInsideRect( ref aRpk );
			}
			else {
				// When expanding is off, Right is set to 0, so TestActiveHit's rectangle starts at
				// x 1.
				aRpk.TestRect =
							   GisDefs.MakeRectEx(
																 aRpk.TestRect.Left,
																 aRpk.TestRect.Top,
																 0,
																 aRpk.TestRect.Bottom
																);
			}

			return res;
		}

		/// <summary>
		/// Test link active state action.
		/// </summary>
		/// <param name="aRpk">
		/// Current position
		/// </param>
		/// <param name="aLink">
		/// Clicked link
		/// </param>
		/// <returns>
		/// Return true if action is recognized
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static bool TestActiveHit( [In] ref HitTestArgs aRpk, [In] LayerLegendNode aLink )
		{
			var cl = aLink.Legend;

			var res = false;

			if ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowActive ) ) {
				// The rectangle starts one pixel right of TestRect, so TestExpandHit must run first,
				// and it is centred vertically in the row. When active toggling is off, TestRect is
				// left as it was.
				aRpk.TestRect =
												  GisDefs.MakeRectEx(
													aRpk.TestRect.Right + 1,
													aRpk.RowTop +
													( aLink.RowHeight - cl.BoxImageHeight ) / 2,
													aRpk.TestRect.Right + 1 + cl.BoxImageWidth,
													aRpk.RowTop +
													( aLink.RowHeight - cl.BoxImageHeight ) / 2 +
													cl.BoxImageHeight
												  );

				res = IsInsideRect( ref aRpk );
			}

			return res;
		}

		/// <summary>
		/// Test if cursor is inside the link area.
		/// </summary>
		/// <param name="aRpk">
		/// Current position
		/// </param>
		/// <param name="aLink">
		/// Clicked link
		/// </param>
		/// <returns>
		/// Return true if action is recognized
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static bool TestRowHit( [In] ref HitTestArgs aRpk, [In] LayerLegendNode aLink )
		{
			var Legend = aLink.Legend;

			var res = false;

			// Spans from the row's x to the legend's width. The height is HeightWithChildren when
			// expanded, as Draw last set it, and RowHeight otherwise.
			if ( ( aLink.Layer != null ) && ( !aLink.Layer.Collapsed ) ) {
				aRpk.TestRect =
						  GisDefs.MakeRectEx(
											aRpk.RowLeft,
											aRpk.RowTop,
											Legend.Width,
											aRpk.RowTop + aLink.HeightWithChildren
										   );
			}
			else {
				aRpk.TestRect =
						  GisDefs.MakeRectEx(
											aRpk.RowLeft,
											aRpk.RowTop,
											Legend.Width,
											aRpk.RowTop + aLink.RowHeight
										   );
			}

			res = IsInsideRect( ref aRpk );

			return res;
		}

		/// <summary>
		/// Test link move action.
		/// </summary>
		/// <param name="aRpk">
		/// Current position
		/// </param>
		/// <param name="aLink">
		/// Clicked link
		/// </param>
		/// <returns>
		/// Return true if action is recognized
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static bool TestMoveHit( [In] ref HitTestArgs aRpk, [In] LayerLegendNode aLink )
		{
			var Legend = aLink.Legend;
			var res = false;

			// Expanded: the caption row plus 4. Collapsed: the bottom of whatever rectangle the
			// previous test left in TestRect.
			if ( ( aLink.Layer != null ) && ( !aLink.Layer.Collapsed ) ) {
				aRpk.TestRect =
						  GisDefs.MakeRectEx(
											aRpk.RowLeft,
											aRpk.RowTop,
											Legend.Width,
											aRpk.RowTop + aLink.RowHeight + 4
										   );
			}
			else {
				aRpk.TestRect =
						  GisDefs.MakeRectEx(
											aRpk.RowLeft,
											aRpk.RowTop,
											Legend.Width,
											aRpk.TestRect.Bottom
										   );
			}

			res = IsInsideRect( ref aRpk );

			return res;
		}
    }
}
