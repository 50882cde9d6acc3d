namespace LayerLegend {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;

	/// <summary>
	/// Legend link. Control legend information.
	/// </summary>
	internal partial class LayerLegendNode : IDisposable
	{
		internal LorlaRel.NDK.TGIS_ControlLegend Legend;
		internal LorlaRel.NDK.TGIS_LayerAbstract SourceLayer;
		internal LorlaRel.NDK.TGIS_LayerAbstract ParentLayer;
		internal LayerLegendNode ParentNode;
		internal int RowHeight;
		internal int HeightWithChildren;
		internal int ItemsHeight;
		internal int ChildrenHeight;
		internal int LeftPosition;
		internal int BottomPosition;
		internal Borland.Vcl.TList LegendItems;
		internal Borland.Vcl.TList ChildNodes;
		internal string Caption;
		internal string LayerName;
		internal bool ChildrenLoaded;
		protected internal bool IsDisposed;

		[MethodImpl( MethodImplOptions.NoInlining )]
		static LayerLegendNode()
		{
			// Runs the legend unit's class constructor before this type is used, so that unit's
			// static initialisation is done before any node touches it.
			RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisControlLegend ).TypeHandle );
		}

		/// <summary>
		/// Find the layer bound to this link.
		/// </summary>
		/// <returns>
		/// Layer reference or null.
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		protected internal LorlaRel.NDK.TGIS_LayerAbstract FindLayer()
		{
			int i, j;
			LorlaRel.NDK.TGIS_LayerAbstract layer;

			layer = null;

			if ( ( SourceLayer == null ) || ( Legend == null ) || ( Legend.GIS_Viewer == null ) )
				return layer;

			// Checks each top-level item, its sublayers and, for project layers, the project's own
			// lookup. The name lookup below runs only when no reference matched.
			for ( i = 0; i <= Legend.GIS_Viewer.Items.Count - 1; i++ ) {
				if ( object.Equals( Legend.GIS_Viewer.Items[i], SourceLayer ) ) {
					layer = SourceLayer;
					break;
				}

				var lst = ( Legend.GIS_Viewer.Items[i] as LorlaRel.NDK.TGIS_LayerAbstract ).SubLayers;
				if ( lst != null ) {
					for ( j = 0; j <= lst.Count - 1; j++ ) {
						if ( object.Equals( lst[j], SourceLayer ) ) {
							layer = lst[j] as LorlaRel.NDK.TGIS_LayerAbstract;
							break;
						}
					}
				}

				if ( ( layer == null ) && ( Legend.GIS_Viewer.Items[i] is LorlaRel.NDK.TGIS_LayerProject ) ) {
					for ( j = 0; j <= ( Legend.GIS_Viewer.Items[i] as LorlaRel.NDK.TGIS_LayerProject ).Items.Count - 1; j++ ) {
						layer = ( Legend.GIS_Viewer.Items[i] as LorlaRel.NDK.TGIS_LayerProject ).Get( SourceLayer );
						if ( layer != null )
							break;
					}
				}

				if ( layer != null )
					break;
			}

			if ( ( layer == null ) && ( Legend.LayerLookup != null ) ) {
				layer = ( Legend.LayerLookup as LayerProjectLookup ).LayerByName( SourceLayer.Name );
			}

			return layer;
		}

		/// <summary>
		/// Clear cached objects.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		protected internal void ClearItems()
		{
			int i;
			LegendItem lbmp;
			object obj;

			for ( i = 0; i <= LegendItems.Count - 1; i++ ) {
				lbmp = LegendItems[i] as LegendItem;

				obj = lbmp;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref obj );
			}

			LegendItems.Clear();
		}

		/// <summary>
		/// Clear cached Links.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		protected internal void ClearChildren()
		{
			int i;
			LayerLegendNode lnk;
			object obj;

			for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
				lnk = ChildNodes[i] as LayerLegendNode;
				obj = lnk;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref obj );
			}

			ChildNodes.Clear();
		}

		/// <summary>
		/// Perform a mouse action on a link.
		/// </summary>
		/// <param name="aLink">
		/// Control legend link object
		/// </param>
		/// <param name="aActive">
		/// If true then toggle the active state
		/// </param>
		/// <param name="aExpand">
		/// If true then toggle the collapsed state
		/// </param>
		/// <param name="aSelect">
		/// If true then select the link
		/// </param>
		/// <returns>
		/// If true then event passed.
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		protected internal bool HandleMouseAction( [In] LayerLegendNode aLink, [In] bool aActive, [In] bool aExpand, [In] bool aSelect )
		{
			// Applies at most one action, checked in the order expand, active, select. Expand and
			// active need their legend option and a resolvable layer; select needs neither.
			// Returns true only when an action was applied.
			LorlaRel.NDK.TGIS_ControlLegend cl;

			cl = Legend;
			var res = false;

			if ( aExpand ) {
				if ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowExpand ) &&
					 ( aLink.Layer != null )
				   ) {
					aLink.Layer.Collapsed = !aLink.Layer.Collapsed;

					// Draw highlights rows whose layer is GIS_Layer, or whose own or ancestor
					// layer is HighlightedNode's layer, so these assignments decide which rows are
					// highlighted.
					cl.GIS_Layer = aLink.Layer;
					cl.SelectedNode = aLink;
					cl.HighlightedNode = aLink;

					res = true;

					Legend.updateLayers();
				}
			}
			else if ( aActive ) {
				if (
					 cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowActive ) &&
					 ( aLink.Layer != null )
				   ) {
					aLink.Layer.Active = !aLink.Layer.Active;

					// SetActive pushes the new state to every child node's layer, so toggling a
					// group also toggles its sublayers.
					aLink.SetActive( aLink.Layer.Active );
					if ( aLink.ParentLayer != null ) {
						// Switching a sublayer on also switches its parent on; switching it off
						// leaves the parent unchanged.
						if ( aLink.Layer.Active )
							aLink.ParentLayer.Active = aLink.Layer.Active;
					}

					res = true;

					cl.GIS_Layer = aLink.Layer;
					cl.SelectedNode = aLink;
					cl.HighlightedNode = aLink;

					if ( cl.pOnLayerActiveChange != null ) {
						cl.pOnLayerActiveChange( this, new LorlaRel.NDK.TGIS_LayerEventArgs( aLink.Layer ) );
					}

					cl.ActiveChanged = true;
					cl.gisUpdate();
				}

			}
			else if ( aSelect ) {
				if ( aLink.Layer != null ) {
					cl.GIS_Layer = aLink.Layer;
				}

				cl.SelectedNode = aLink;
				cl.HighlightedNode = aLink;

				res = true;
			}

			// Runs whichever branch ran, even when no action was applied. With moving allowed, CanStartMove
			// is set and MovingSublayer records whether the link has a parent layer.
			if ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowMove ) )
			{
				cl.CanStartMove = true;
				cl.MovingSublayer = aLink.ParentLayer != null;
			}

			return res;
		}

		/// <summary>
		/// Create a new Control legend info.
		/// </summary>
		/// <param name="aLegend">
		/// Control legend object
		/// </param>
		/// <param name="aParentLink">
		/// Parent link object or null
		/// </param>
		/// <param name="aLayer">
		/// Control legend layer go be linked
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public LayerLegendNode(
																			[In] LorlaRel.NDK.TGIS_ControlLegend aLegend,
																			[In] LayerLegendNode aParentLink,
																			[In] LorlaRel.NDK.TGIS_LayerAbstract aLayer
																			)
		{
			Legend      = aLegend;
			ParentNode = aParentLink;

			if ( aParentLink != null )
				ParentLayer = aParentLink.Layer;

			SourceLayer      = aLayer;
			if ( aLayer != null )
				LayerName    = aLayer.Name;

			LegendItems      = new Borland.Vcl.TList();
			ChildNodes      = new Borland.Vcl.TList();
			ChildrenLoaded     = false;

			// Builds the caption and items now. For vector and grid layers this also creates one
			// child node per sublayer, each rebuilding itself the same way. Legend must be
			// non-null.
			Rebuild( true );
		}

		/// <summary>
		/// Destroy Control legend handle
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Dispose()
		{
			// IsDisposed makes a second call do nothing. Items and child nodes are freed before
			// the lists that hold them.
			if ( !IsDisposed ) {
				object lDispoObj;

				ClearItems();

				ClearChildren();

				lDispoObj = LegendItems;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref lDispoObj );
				LegendItems = lDispoObj as Borland.Vcl.TList;

				lDispoObj = ChildNodes;
				LorlaRel.NDK.Units.GisDefs.FreeObject( ref lDispoObj );
				ChildNodes = lDispoObj as Borland.Vcl.TList;

				IsDisposed = true;
			}
		}

		/// <summary>
		/// Prepare the legend from a layer.
		/// </summary>
		/// <param name="aRecreateHeigth">
		/// If true rebuild the items and sublayer links (default true)
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Rebuild( [In] [DefaultParameterValue( true )] bool aRecreateHeigth )
		{
			int i, j;
			LorlaRel.NDK.TGIS_ParamsSection prmall;
			LorlaRel.NDK.TGIS_ShapeSet shpall;
			LorlaRel.NDK.TGIS_ParamsSectionVector prmvect;
			LorlaRel.NDK.TGIS_ParamsPixel prmpixel;
			LorlaRel.NDK.TGIS_Tokenizer tokenizer;
			LegendRenderState state = default( LegendRenderState );
			object obj;

			// With false, the caption, items and children are kept and only the heights below are
			// recomputed.
			if ( aRecreateHeigth ) {
				ClearItems();

				Caption   = Legend.getLayerCaption( SourceLayer );

				if ( SourceLayer is LorlaRel.NDK.TGIS_LayerVector ) {
					for ( i = 0; i <= SourceLayer.ParamsList.Count - 1; i++ ) {
						prmall = SourceLayer.ParamsList[i];
						if ( prmall is LorlaRel.NDK.TGIS_ParamsSectionVector ) {
							prmvect = ( LorlaRel.NDK.TGIS_ParamsSectionVector )prmall;
							// AddChartItems reads Render.Chart from this stored section, which is
							// always the section being processed in this iteration.
							state.Section = prmvect;

							if ( prmvect.Visible ) {
								shpall = ( SourceLayer as LorlaRel.NDK.TGIS_LayerVector ).SupportedShapes;
								if ( ( ( shpall & LorlaRel.NDK.TGIS_ShapeSet.gisShapeTypePoint ) != 0 ) ||
											  ( ( shpall & LorlaRel.NDK.TGIS_ShapeSet.gisShapeTypeMultiPoint ) != 0 ) ) {
									if ( prmvect.Marker.ShowLegend )
										AddMarkerItems( this, i, prmvect );
								}
								if ( ( ( shpall & LorlaRel.NDK.TGIS_ShapeSet.gisShapeTypeArc ) != 0 ) &&
										 prmvect.Line.ShowLegend )
									AddLineItems( this, i, prmvect );

								if ( ( ( shpall & LorlaRel.NDK.TGIS_ShapeSet.gisShapeTypePolygon ) != 0 ) &&
										 prmvect.Area.ShowLegend )
									AddAreaItems( this, i, prmvect );

								if ( prmvect.Chart.ShowLegend )
									AddChartItems( this, ref state, i, prmvect );

								if ( prmvect.Labels.ShowLegend )
									AddLabelItems( this, i, prmvect );
							}
						}
						else {
							// A section that is not a vector section adds one zone-0 item. Hidden
							// vector sections add none.
							LegendItems.Add( new LegendItem( this, i, 0, 0, 0 ) );
						}
					}

					// Once set, ChildrenLoaded is never cleared in this class, so later rebuilds
					// keep the child nodes made the first time even if the layer's sublayers
					// change.
					if ( ( SourceLayer.SubLayers != null ) && !ChildrenLoaded && Legend.SublayersHaveNodes() ) {
						for ( j = 0; j <= SourceLayer.SubLayers.Count - 1; j++ ) {
							ChildNodes.Add( new LayerLegendNode( Legend, this, SourceLayer.SubLayers[j] as LorlaRel.NDK.TGIS_LayerAbstract ) );
						}
						ChildrenLoaded = true;
					}
				}
				else if ( SourceLayer is LorlaRel.NDK.TGIS_LayerPixel ) {

					// Adds one item per altitude zone whose tokenized entry has at least four
					// fields. Each item gets the zone index j, so skipped entries leave gaps
					// instead of shifting later zones.
					if ( ( SourceLayer as LorlaRel.NDK.TGIS_LayerPixel ).IsGridImage ) {
						prmall = ( SourceLayer as LorlaRel.NDK.TGIS_LayerPixel ).Params;
						if ( prmall.Visible ) {
							prmpixel = ( prmall as LorlaRel.NDK.TGIS_ParamsSectionPixel ).Pixel;
							tokenizer = new LorlaRel.NDK.TGIS_Tokenizer();
							try {
							for ( j = 0; j <= prmpixel.AltitudeMapZones.Count - 1; j++ ) {
								tokenizer.ExecuteEx( prmpixel.AltitudeMapZones[ j ] );
								if ( tokenizer.Result.Count >= 4 ) {
									LegendItems.Add( new LegendItem( this, j, 0, 0, 0 ) );
								}
							}
							}
							finally {
								obj = tokenizer;
								LorlaRel.NDK.Units.GisDefs.FreeObject( ref obj );
								tokenizer = obj as LorlaRel.NDK.TGIS_Tokenizer;
							}
						}
					}

					if ( ( SourceLayer.SubLayers != null ) && !ChildrenLoaded && Legend.SublayersHaveNodes() ) {
						for ( j = 0; j <= SourceLayer.SubLayers.Count - 1; j++ ) {
							ChildNodes.Add( new LayerLegendNode( Legend, this, SourceLayer.SubLayers[j] as LorlaRel.NDK.TGIS_LayerAbstract ) );
						}
						ChildrenLoaded = true;
					}
				}
			}

			LorlaRel.NDK.TGIS_ControlLegend cl = Legend;

			cl.LegendCanvas.Font.Assign( cl.FontTitle );
			cl.LegendCanvas.Font.Color = cl.FontTitleColor;
			if ( Layer != null )
				cl.LegendCanvas.Font.GdiCharset = Layer.GdiCharset;

			var lacp = false;
			// A canvas is created from the control only when none is assigned. lacp records this
			// and is handed to ReleaseCanvas.
			if ( !cl.LegendCanvas.AssignedCanvasEx )
				lacp       = cl.LegendCanvas.AssignCanvas( cl.CreateGraphics(), cl.ClientRectangle );

			try {
				System.Drawing.Size imageSize = cl.BoxImages.ImageSize;

				var h1 = imageSize.Height;

				var captionHeight = cl.LegendCanvas.TextHeight( Caption );

				// RowHeight is the larger of the image height and the caption height, plus 1. For
				// example, 16-pixel images and 13-pixel text give 17.
				var imgage = Math.Max( h1, captionHeight );

				RowHeight = imgage + 1;
			}
			finally {
				cl.LegendCanvas.ReleaseCanvas( lacp );
			}

			// HeightWithChildren = RowHeight + item heights (kept as ItemsHeight) + child
			// TotalHeights when expanded + 4. For example, a row of 17, two items of 18 and one
			// expanded child of 40 give ItemsHeight 53, ChildrenHeight 40 and HeightWithChildren
			// 97.
			HeightWithChildren = RowHeight;

			i = 0;
			for ( j = 0; j <= LegendItems.Count - 1; j++ ) {
				HeightWithChildren += ( LegendItems[j] as LegendItem ).LineHeight;
			}
			ItemsHeight = HeightWithChildren;

			if ( ( SourceLayer != null ) && ( !SourceLayer.Collapsed ) ) {
				for ( j = 0; j <= ChildNodes.Count - 1; j++ ) {
					i += ( ChildNodes[j] as LayerLegendNode ).TotalHeight;
				}
			}
			HeightWithChildren += i;
			HeightWithChildren += 4;

			ChildrenHeight    = i;
		}

		/// <summary>
		/// Render Control legend link.
		/// </summary>
		/// <param name="aClip">
		/// Clip
		/// </param>
		/// <param name="aActualTop">
		/// Relative position which needed to bo add to Link.Top value
		/// </param>
		/// <param name="aDragging">
		/// If true the Link is on dragging
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Draw( [In] System.Drawing.Rectangle aClip, [In] int aActualTop, [In] [DefaultParameterValue( false )] bool aDragging )
		{
			// Paints the background, the expand and active icons, the caption, the items and, when
			// expanded, each child recursively below. The clip in force on entry is restored in
			// finally, also on the early return for collapsed rows.
			System.Drawing.Rectangle lboundrec = default( System.Drawing.Rectangle );
			Borland.Vcl.TRect oldclip = default( Borland.Vcl.TRect );

			Legend.LegendCanvas.GetClipBoxEx( ref oldclip );

			int i, j, l, maxx, maxy;

			try {
				LorlaRel.NDK.TGIS_ControlLegend cl;
				LayerLegendNode lnk;

				cl = Legend;
				cl.LegendCanvas.SetClip( aClip );

				if ( cl.GIS_Layer != null ) {
					if ( cl.GIS_Layer.Equals( SourceLayer ) || ContainsLayerOf( Legend.HighlightedNode ) ) {
						cl.LegendCanvas.Brush.Color = cl.ColorSelected;
					}
					else {
						cl.LegendCanvas.Brush.Color = cl.BackColor;
					}
				}
				else {
					cl.LegendCanvas.Brush.Color = cl.BackColor;
				}

				// This overwrites the value Rebuild stored. CalculateHeight counts items and
				// children only when expanded, while Rebuild counts items and the 4-pixel pad even
				// when collapsed, so TotalHeight can differ between a draw and a rebuild.
				HeightWithChildren = CalculateHeight();

				if ( ( Layer != null ) && ( !Layer.Collapsed ) ) {
					lboundrec       = LorlaRel.NDK.Units.GisDefs.MakeRect(
													  aClip.Left,
													  aClip.Top + aActualTop,
													  aClip.Right,
													  aClip.Top + aActualTop + HeightWithChildren
													);
				}
				else {
					lboundrec       = LorlaRel.NDK.Units.GisDefs.MakeRect(
													  aClip.Left,
													  aClip.Top + aActualTop,
													  aClip.Right,
													  aClip.Top + aActualTop + RowHeight
													);
				}

				// While dragging or with PrintMode set, the background is not filled. Text then uses GDI
				// background mode 1 (transparent) instead of 2 (opaque).
				if ( ( !aDragging ) && ( !cl.PrintMode ) ) {
					cl.LegendCanvas.FillRect( lboundrec );
					// The frame is drawn only on the selected layer's own row, not on rows
					// highlighted through HighlightedNode. The brush colour is restored afterwards.
					if ( object.Equals( cl.GIS_Layer, SourceLayer ) && ( cl.LegendCanvas.Brush.Color.Equals( cl.ColorSelected ) ) ) {
						var oldcolor = cl.LegendCanvas.Brush.Color;

						try
						{

							cl.LegendCanvas.Brush.Color = cl.ColorSelectedFrame;
							cl.LegendCanvas.FrameRect( lboundrec );
						}
						finally
						{
							cl.LegendCanvas.Brush.Color = oldcolor;
						}
					}
				}

				cl.LegendCanvas.SetTextAlign( 0 );
				if ( aDragging || cl.PrintMode )
					cl.LegendCanvas.SetBkMode( 1 );
				else
					cl.LegendCanvas.SetBkMode( 2 );

				var risingX = lboundrec.Left;
				var risingY = lboundrec.Top + 1;

				j      = risingY;
				l = 0;

				LeftPosition  = risingX;

				if ( !cl.PrintMode ) {
					if ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowExpand ) ) {
						cl.LegendCanvas.Lock();
						try {
							// The expand icon is drawn only when there are items or children, but
							// its slot of cl.BoxImageWidth is reserved either way, so captions stay
							// aligned.
							if ( !( ( LegendItems.Count <= 0 ) && ( ChildNodes.Count <= 0 ) ) ) {
								if ( ( Layer != null ) && ( !Layer.Collapsed ) ) {
									cl.LegendCanvas.Draw( risingX, j, cl.BoxImages, 3 );
								}
								else {
									cl.LegendCanvas.Draw( risingX, j, cl.BoxImages, 2 );
								}
							}
						}
						finally {
							cl.LegendCanvas.Unlock();
						}

						risingX += cl.BoxImageWidth;
						l++;
					}

					risingX++;

					// Centring uses integer division: RowHeight 17 and cl.BoxImageHeight 13 give an
					// offset of 2.
					j = risingY + ( RowHeight - cl.BoxImageHeight ) / 2;
					if ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowActive ) ) {
						cl.LegendCanvas.Lock();
						try {
							if ( ( Layer != null ) && ( Layer.Active ) ) {
								cl.LegendCanvas.Draw( risingX, j, cl.BoxImages, 0 );
							}
							else {
								cl.LegendCanvas.Draw( risingX, j, cl.BoxImages, 1 );
							}
						}
						finally {
							cl.LegendCanvas.Unlock();
						}
						risingX    += cl.BoxImageWidth;
						l++;
					}

					risingX    += cl.BoxCaptionGap();
				}

				cl.LegendCanvas.Font.Assign( Legend.FontTitle );
				cl.LegendCanvas.Font.Color = Legend.FontTitleColor;
				cl.LegendCanvas.Font.GdiCharset = SourceLayer.GdiCharset;

				j = lboundrec.Top + 1 + ( RowHeight - cl.LegendCanvas.TextHeight( Caption ) ) / 2;
				cl.LegendCanvas.Brush.Style = LorlaRel.NDK.TGIS_BrushStyle.gisBsClear;
				cl.LegendCanvas.TextOut( risingX, j, Caption );
				cl.LegendCanvas.Brush.Style = LorlaRel.NDK.TGIS_BrushStyle.gisBsSolid;

				if ( !cl.PrintMode ) {
					// When any icon slot was used, items start one slot width plus one pixel left
					// of where the caption starts.
					if ( l > 0 )
						risingX    = risingX - cl.BoxImageWidth - 1;
				}
				else {
					risingX    = lboundrec.Left + cl.LegendCanvas.TextWidth( StringTable.StringLookup.GetString( 556278 ) );
				}

				// A collapsed row stops here, after its caption. The finally block still runs.
				if ( Layer != null ) {
					if ( Layer.Collapsed ) {
						return;
					}
				}

				if ( LegendItems.Count > 0 ) {
					j      += RowHeight;
				}

				for ( i = 0; i <= LegendItems.Count - 1; i++ ) {
					( LegendItems[i] as LegendItem ).DrawAt( risingX, j, aClip );
					j      += ( LegendItems[i] as LegendItem ).LineHeight;
				}

				int x, y, r, b;
				x = aClip.Left + 13;
				y = aClip.Top;
				r = aClip.Right - 1;
				b = aClip.Bottom;

				if ( LegendItems.Count == 0 ) {
					if ( ChildNodes.Count > 0 ) {
						j      = j - aClip.Top + RowHeight;
					}
					else {
						y      = j - aClip.Top;
					}
				}

				System.Drawing.Rectangle nextRec =
								LorlaRel.NDK.Units.GisDefs.MakeRect(
									x,
									y,
									r,
									b
								);

				BottomPosition = j;
				for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
					lnk = ChildNodes[i] as LayerLegendNode;

					if ( ( Legend.PrintMode && lnk.Layer.Active ) || ( !Legend.PrintMode ) ) {
						lnk.Draw( nextRec, j, false );
						// An expanded child advances by its TotalHeight, which its own Draw just
						// set through CalculateHeight. A collapsed child advances by RowHeight
						// only.
						if ( ( lnk.Layer != null ) && ( !lnk.Layer.Collapsed ) ) {
							j      += lnk.TotalHeight;
						}
						else {
							j      += lnk.ItemHeight;
						}
					}
				}
			}
			finally {
				LorlaRel.NDK.TGIS_ControlLegend cl = Legend;
				// Repaints the top and bottom right-hand corner cells where they overlap this row,
				// in the row's background colour. The cells are two slots wide when a layer is
				// selected and moving is allowed, and one slot otherwise.
				if ( cl.DragImage != null ) {
					if ( ( cl.GIS_Layer != null ) && ( cl.HasOption( LorlaRel.NDK.TGIS_ControlLegendOptions.gisControlLegendAllowMove ) ) ) {
						maxx = cl.Width - cl.BoxImageWidth - cl.BoxImageWidth;
					}
					else {
						maxx = cl.Width - cl.BoxImageWidth;
					}

					maxy = cl.Height - cl.BoxImageHeight;

					if ( cl.GIS_Layer != null ) {
						if ( cl.GIS_Layer.Equals( SourceLayer ) || ContainsLayerOf( Legend.HighlightedNode ) ) {
							cl.LegendCanvas.Brush.Color = cl.ColorSelected;
						}
						else {
							cl.LegendCanvas.Brush.Color = cl.BackColor;
						}
					}
					else {
						cl.LegendCanvas.Brush.Color = cl.BackColor;
					}

					if ( ( maxx <= lboundrec.Right ) && ( cl.Width >= lboundrec.Left ) && ( 0 <= lboundrec.Bottom ) && ( cl.BoxImageHeight >= lboundrec.Top ) ) {
						cl.LegendCanvas.FillRect( LorlaRel.NDK.Units.GisDefs.MakeRect(
												Math.Max( maxx, lboundrec.Left ), Math.Max( 0, lboundrec.Top ),
												Math.Min( cl.Width, lboundrec.Right ), Math.Min( cl.BoxImageHeight, lboundrec.Bottom )
											)
										);
					}

					if ( ( maxx <= lboundrec.Right ) && ( cl.Width >= lboundrec.Left ) && ( maxy <= lboundrec.Bottom ) && ( cl.Height >= lboundrec.Top ) ) {
						cl.LegendCanvas.FillRect( LorlaRel.NDK.Units.GisDefs.MakeRect(
												Math.Max( maxx, lboundrec.Left ), Math.Max( maxy, lboundrec.Top ),
												Math.Min( cl.Width, lboundrec.Right ), Math.Min( cl.Height, lboundrec.Bottom )
											 )
										 );
					}
				}

				cl.LegendCanvas.ResetClip();
				cl.LegendCanvas.SetClip( LorlaRel.NDK.Units.GisDefs.ConvertRect( oldclip ) );
			}
		}

		/// <summary>
		/// Test click inside a Link object.
		/// </summary>
		/// <param name="aX">
		/// Link X position
		/// </param>
		/// <param name="aY">
		/// Link Y position
		/// </param>
		/// <param name="aPoint">
		/// Mouse point
		/// </param>
		/// <param name="aClick">
		/// If true then the recognized action is performed
		/// </param>
		/// <param name="aUIActionExpand">
		/// Set to true if the expand area was hit
		/// </param>
		/// <param name="aUIActionActive">
		/// Set to true if the active area was hit
		/// </param>
		/// <param name="aUIActionMove">
		/// Set to true if the move area was hit
		/// </param>
		/// <param name="aUIActionSelect">
		/// Set to true if the link area was hit
		/// </param>
		/// <returns>
		/// If true then an action has been performed on this Link or one of its children.
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public bool HitTest( [In] int aX, [In] int aY, [In] Borland.Vcl.TPoint aPoint, [In] bool aClick, ref bool aUIActionExpand, ref bool aUIActionActive, ref bool aUIActionMove, ref bool aUIActionSelect )
		{
			// rpk carries the mouse point in HitPoint, the row origin in RowLeft and RowTop, and the
			// rectangle last tested in TestRect.
			HitTestArgs rpk = default( HitTestArgs );

			rpk.HitPoint          = aPoint;
			rpk.RowTop        = aY;
			rpk.RowLeft        = aX;

			aUIActionExpand    = false;
			aUIActionActive    = false;
			aUIActionMove      = false;
			aUIActionSelect    = false;

			int i, rlX;
			LayerLegendNode lnk;

			var res = false;

			aUIActionSelect      = TestRowHit( ref rpk, this );

			// Order matters: each test overwrites rpk.TestRect, TestActiveHit places its rectangle to
			// the right of the expand rectangle, and TestMoveHit reuses TestRect.Bottom for collapsed
			// rows. Reordering these calls moves the hit areas.
			aUIActionExpand      = TestExpandHit( ref rpk, this );
			aUIActionActive      = TestActiveHit( ref rpk, this );
			aUIActionMove        = TestMoveHit( ref rpk, this );

			if ( aUIActionSelect ) {
				if ( aClick ) {
					// Arguments are positional. The move-area hit is passed as aSelect, so a click
					// in the move strip selects the row. The row hit only decides whether anything
					// happens at all.
					res = HandleMouseAction( this, aUIActionActive, aUIActionExpand, aUIActionMove );
				}
				else {
					Legend.HoverNode = this;
				}
			}

			if ( res ) {
				Legend.HitTestPending  = false;

				Legend.ActionRowLeft = rpk.RowLeft;
				Legend.ActionRowTopOffset = rpk.RowTop - rpk.HitPoint.Y;
			}
			else {
				// No action was taken on this row, so expanded children are tested from
				// BottomPosition at each child's LeftPosition. Both values come from the last
				// Draw, so hit areas follow the last painted layout.
				if ( ( Layer != null ) && ( !Layer.Collapsed ) ) {
					rlX = BottomPosition;

					for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
						lnk    = ChildNodes[i] as LayerLegendNode;
						var loutLnkT = lnk.LeftPosition;

						// The child resets all four flags on entry, so after the loop they
						// describe the last child tested.
						var locLnk = lnk.HitTest( loutLnkT, rlX, rpk.HitPoint, aClick, ref aUIActionExpand, ref aUIActionActive, ref aUIActionMove, ref aUIActionSelect );

						if ( locLnk ) {
							if ( Legend.HitTestPending ) {
								res = HandleMouseAction( lnk, aUIActionActive, aUIActionExpand, aUIActionMove );
								Legend.HitTestPending = false;

								Legend.ActionRowLeft = loutLnkT;
								Legend.ActionRowTopOffset = rlX - rpk.HitPoint.Y;
							}
						}
						// The walk stops at the first child that handled an action, or as soon as
						// Legend.HitTestPending is false.
						if ( res || ( !Legend.HitTestPending ) )
							break;

						if ( ( lnk.Layer != null ) && ( !lnk.Layer.Collapsed ) ) {
							rlX    += lnk.TotalHeight;
						}
						else {
							rlX    += lnk.ItemHeight;
						}
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Find a linked Link which bound with specific layer by name.
		/// </summary>
		/// <param name="aName">
		/// Searching layer name
		/// </param>
		/// <param name="aLink">
		/// A linked Link if found.
		/// </param>
		/// <returns>
		/// List of children of the found link or null.
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public Borland.Vcl.TList FindChildByName( [In] string aName, ref object aLink )
		{
			// Searches depth-first, testing a child before its descendants. On a match, aLink is
			// set and the child's own ChildNodes list is returned, which can be empty. Null means
			// no match, and aLink is left unchanged.
			int i;
			Borland.Vcl.TList     result = null;

			for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
				if ( ( ChildNodes[i] as LayerLegendNode ).LayerName == aName ) {
					result = ( ChildNodes[i] as LayerLegendNode ).ChildNodes;

					aLink = ChildNodes[i] as LayerLegendNode;
					break;
				}
				else {
					result = ( ChildNodes[i] as LayerLegendNode ).FindChildByName( aName, ref aLink );

					if ( result != null ) {
						break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Recursive set active UI action of the link.
		/// </summary>
		/// <param name="aValue">
		/// Active state
		/// </param>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public void SetActive( [In] bool aValue )
		{
			int i;
			for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
				( ChildNodes[i] as LayerLegendNode ).SetActive( aValue );
			}

			if ( SourceLayer != null ) {
				SourceLayer.Active = aValue;
			}
		}

		/// <summary>
		/// Recursive internal components updating.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Refresh()
		{
			// Children are rebuilt first so that each TotalHeight is current when this node sums
			// them in Rebuild.
			int i;
			for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
				( ChildNodes[i] as LayerLegendNode ).Refresh();
			}

			Rebuild( true );
		}

		/// <summary>
		/// Recursive height calculation of the Link.
		/// </summary>
		/// <returns>
		/// Height of the Link including expanded items and children.
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public int CalculateHeight()
		{
			// Collapsed: RowHeight only. Expanded: RowHeight + 4 + each child's CalculateHeight +
			// item heights; for example, 17 + 4 + two items of 18 with no children gives 57.
			int     result = RowHeight;

			if ( ( Layer != null ) && ( !Layer.Collapsed ) ) {
				result    += 4;

				int i;
				for ( i = 0; i <= ChildNodes.Count - 1; i++ ) {
					result    += ( ChildNodes[i] as LayerLegendNode ).CalculateHeight();
				}

				for ( i = 0; i <= LegendItems.Count - 1; i++ ) {
					result    += ( LegendItems[i] as LegendItem ).LineHeight;
				}
			}

			return result;
		}

		/// <summary>
		/// Help function to test if the layer of a given link is the layer of the current link or of one of its parents.
		/// </summary>
		/// <param name="aLink">
		/// Links to test
		/// </param>
		/// <returns>
		/// Return true if the layer of aLink belongs to the current link or one of its parents.
		/// </returns>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public bool ContainsLayerOf( [In] object aLink )
		{
			// True when aLink's source layer is this node's or an ancestor's. False for null and
			// for this very node. aLink must be a LayerLegendNode.
			LayerLegendNode lpLink;

			var test = false;

			if ( aLink != null ) {
				if ( !aLink.Equals( this ) ) {
					lpLink = this;
					while ( lpLink != null ) {
						test = object.Equals( ( aLink as LayerLegendNode ).SourceLayer, lpLink.SourceLayer );
						if ( test )
							break;

						lpLink = lpLink.ParentNode;
					}
				}
			}

			return test;
		}

		/// <summary>
		/// Get the layer bound to the link.
		/// </summary>
		[Browsable( false )]
		public LorlaRel.NDK.TGIS_LayerAbstract Layer
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// Each read searches the legend's layer list again and nothing is cached. The
				// result is null once the layer is no longer held and the name lookup fails.
				LorlaRel.NDK.TGIS_LayerAbstract lres = FindLayer();

				return lres;
			}
		}

		/// <summary>
		/// Get Link row height.
		/// </summary>
		[Browsable( false )]
		public int ItemHeight
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				int iHeight = RowHeight;
				return iHeight;
			}
		}

		/// <summary>
		/// Get Link height including items and children.
		/// </summary>
		[Browsable( false )]
		public int TotalHeight
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				int iHeight = HeightWithChildren;
				return iHeight;
			}
		}

		/// <summary>
		/// Free the object.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public void FreeInstance()
		{
			global::Borland.Delphi.TObjectHelper.Free( this );
		}

		/// <summary>
		/// Get the class reference of the object.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
		public global::Borland.Delphi.fz GetClassType()
		{
			return global::Borland.Delphi.TObjectHelper.ClassType( this );
		}

		/// <summary>
		/// Get the class name.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		public static string GetClassName( LayerLegendNode.LayerLegendNodeClass aCls )
		{
			return global::Borland.Delphi.TObjectHelper.ClassName( aCls );
		}

		/// <summary>
		/// Test the class name.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		public static bool IsClassNamed( LayerLegendNode.LayerLegendNodeClass aCls, [ In ] string aName )
		{
			return global::Borland.Delphi.TObjectHelper.ClassNameIs( aCls , aName ); 
		}

		/// <summary>
		/// Get the parent class reference.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		[return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
		public static global::Borland.Delphi.fz GetParentClass( LayerLegendNode.LayerLegendNodeClass aCls )
		{
			return global::Borland.Delphi.TObjectHelper.ClassParent( aCls );
		}

		/// <summary>
		/// Get the class type information.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		public static global::System.Type GetClassInfo( LayerLegendNode.LayerLegendNodeClass aCls )
		{
			return global::Borland.Delphi.TObjectHelper.ClassInfo( aCls );
		}

		/// <summary>
		/// Test if the class inherits from a given class.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		public static bool InheritsFromClass( LayerLegendNode.LayerLegendNodeClass aCls, global::Borland.Delphi.fz typeHandle )
		{
			return global::Borland.Delphi.TObjectHelper.InheritsFrom( aCls, typeHandle ); 
		}

		/// <summary>
		/// Get a method by name.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		public static global::System.Reflection.MemberInfo GetMethodAddress( LayerLegendNode.LayerLegendNodeClass aCls, [ In ] string aName )
		{
			return global::Borland.Delphi.TObjectHelper.MethodAddress( aCls, aName );
		}

		/// <summary>
		/// Get the name of a method.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[global::Borland.Delphi.TMethodAttribute( 4u )]
		public static string GetMethodName( LayerLegendNode.LayerLegendNodeClass aCls, global::System.Reflection.MemberInfo method )
		{
			return global::Borland.Delphi.TObjectHelper.MethodName( aCls, method );
		}

		/// <summary>
		/// Get a field by name.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public object GetFieldAddress( [ In ] string fieldName )
		{
			return global::Borland.Delphi.TObjectHelper.FieldAddress( this, fieldName ); 
		}

		/// <summary>
		/// Dispatch a message to the object.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public void DispatchMessage(ref object aMessage)
		{
			global::Borland.Delphi.TObjectHelper.Dispatch( this, ref aMessage );
		}

		/// <summary>
		/// Class reference of the legend link.
		/// </summary>
		[CLSCompliant( false )]
		[ComVisible( false )]
		public class LayerLegendNodeClass : global::Borland.Delphi.fz
		{
			public static LayerLegendNode.LayerLegendNodeClass Instance;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public LayerLegendNodeClass()
			{
				FInstanceTypeHandle = typeof( LayerLegendNode ).TypeHandle;
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			static LayerLegendNodeClass()
			{
				Instance = new LayerLegendNode.LayerLegendNodeClass();
				RuntimeHelpers.RunClassConstructor( typeof( LayerLegendNode ).TypeHandle );
			}

			/// <summary>
			/// Create a new legend link.
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			public virtual object CreateNode( [In] LorlaRel.NDK.TGIS_ControlLegend aLegend, [In] LayerLegendNode aParentLink, [In] LorlaRel.NDK.TGIS_LayerAbstract aLayer )
			{
				object res = new LayerLegendNode( aLegend, aParentLink, aLayer );
				return res;
			}
		}
	}
}
