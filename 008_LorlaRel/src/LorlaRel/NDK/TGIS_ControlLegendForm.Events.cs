/*
 * Event handlers for a legend-editing dialog. The dialog edits a list of legend sections,
 * ParamsList, chosen through RangeListBox and shown on tab pages; Apply and OK assign that list
 * and the dialog's fields onto Layer. Selecting a section loads it into the controls, and adding,
 * removing or resetting sections changes ParamsList and then rebuilds the list through
 * FillSectionList. BuildPreviewLayer fills Viewer with a sample layer that matches the selected
 * tab. Most of the small handlers call a Pick helper on the sender and, when it returns true, pass
 * the control values to the apply method of that page.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LorlaRel.NDK;
using LorlaRel.NDK.Units;
namespace LorlaRel.NDK
{
	public partial class TGIS_ControlLegendForm
	{
		#region Private Methods
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ReleaseParamsList( object _sender, EventArgs _e )
		{
			// A ref argument needs a variable of exactly type object, so the list goes through the
			// temporary value and whatever FreeObject leaves there is cast back into ParamsList.
			object value = ParamsList;GisDefs.FreeObject( ref value );ParamsList= value as TGIS_ParamsList;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void AllowFormClose( object _sender, System.ComponentModel.CancelEventArgs _e )
        {
			// Waits for pending work first, then clears Cancel so the form closes even if an
			// earlier handler had set it.
			WaitForPendingWork();            _e.Cancel  = false;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void OnFormKeyDown( object _sender, KeyEventArgs _e )
        {
			// Escape cancels, Enter applies and accepts, and F1 raises help; any other key is
			// ignored here.
			if ( _e.KeyCode == Keys.Escape )
                CancelDialog( _sender, _e );
            else
			if ( _e.KeyCode == Keys.Enter )
            {
				// Enter does not close the dialog while focus is in styleColorTextBox or
				// styleWidthTextBox, so those two boxes keep the key.
				if ( !object.Equals( this.ActiveControl, styleColorTextBox ) && 
                     !object.Equals( this.ActiveControl, styleWidthTextBox )
                   )
               	  ApplyAndAcceptDialog( _sender, _e );
            }
            else
            if ( _e.KeyCode == Keys.F1 )
                ShowHelp( _sender, _e );
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void OnLegendSelectionChanged( object _sender, EventArgs _e )
		{
			// SelectedIndex is -1 when nothing is selected, and then no section is loaded.
			if ( RangeListBox.SelectedIndex >= 0 )
			{
				// Index 0 disables AddButton and clears its image with ImageIndex -1, while any
				// later index enables it and shows image 1.
				AddButton.Enabled = RangeListBox.SelectedIndex > 0;
				if ( AddButton.Enabled )
					AddButton.ImageIndex = 1;
				else
					AddButton.ImageIndex = -1;
	
				// The try/finally makes EndUpdate run even when one of the Load calls throws.
				BeginUpdate();
				try
				{
					ParamsList.Selected = RangeListBox.SelectedIndex;
					LegendParams2 = ParamsList[ ParamsList.Selected ];
					// Both fields are cleared first, so only the one that matches the layer type
					// gets set; for a layer that is neither vector nor pixel, both stay null.
					PixelParams = null;
					LegendParams = null;
					if ( ( Layer as TGIS_LayerVector ) != null )
						LegendParams = LegendParams2 as TGIS_ParamsSectionVector;
					else
					if ( ( Layer as TGIS_LayerPixel ) != null )
						PixelParams = LegendParams2 as TGIS_ParamsSectionPixel;
	
					// Every loader receives this as the sender and reads the section just
					// selected.
					LoadGeneralParams( this );
					LoadRenderParams( this );
					LoadLineParams( this );
					LoadParamsToControls( this );
					LoadMarkerParams( this );
					LoadLabelsToControls( this );
					LoadChartParams( this );
					LoadPixelParams2( this );
					LoadPixelParams( this );
				}
				finally
				{
					EndUpdate();
				}
			}
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void SyncTabSelection( object _sender, EventArgs _e )
        {
			// SectionPage's TabIndex value is used as the page index for LayerTabs.
			LayerTabs.SelectedIndex  = SectionPage.TabIndex;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void RemoveSelectedSection( object _sender, EventArgs _e )
        { // remove
			// The last remaining section is never removed; with a single item the handler does
			// nothing.
			if (RangeListBox.Items.Count > 1 )
            { // delete
				int nIndex  = RangeListBox.SelectedIndex;
				ParamsList.Delete();
				int list_count = ParamsList.Count - 1;
				// The selection is clamped to the new last index. With 4 sections and index 3
				// selected, one Delete leaves 3, so list_count is 2 and section 2 is selected;
				// with index 1 selected, index 1 stays.
				int newIndex = ((nIndex)<(list_count))?(nIndex):(list_count);
				ParamsList.Selected  = newIndex;
				FillSectionList(_sender );
            }
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ResetToFirstSection( object _sender, EventArgs _e )
        { // clear
			// Deletes every section except section 0. list_count becomes the original Count, so
			// the loop runs Count-1 times. With 4 sections it selects 1, 1 and 1 in turn (the
			// clamp to top_index keeps the selection at 1 or higher while two or more remain),
			// leaving one section.
			int firstIndex = 1;
			int list_count = ParamsList.Count - 1;
			int index = firstIndex;
			if ( list_count >= index )
				{
					list_count++;
					do
					{
						int top_index = ParamsList.Count - 1;
						int selected = ((index)<(top_index))?(index):(top_index);
						ParamsList.Selected  = selected;
						ParamsList.Delete();
						index++;
					} while ( index != list_count );
				}
	
				TGIS_ParamsSectionVector vectorSection;
				TGIS_ParamsSectionPixel pixelSection;
				object value, value1;
				int last_position = ParamsList.Count - 1;
				// Selects section 0, or -1 if the list is empty.
				int first_selected = ((0)<(last_position))?(0):(last_position);
				ParamsList.Selected  = first_selected;
				// Section 0 is reset by assigning a freshly constructed section of the same kind
				// onto it; the temporary is then passed through FreeObject.
				if ( ( ParamsList[ 0 ] as TGIS_ParamsSectionVector ) != null )
				{
					vectorSection = new TGIS_ParamsSectionVector();
					( ParamsList[ 0 ] as TGIS_ParamsSectionVector ).Assign( vectorSection );
    value = vectorSection;GisDefs.FreeObject( ref value );TGIS_ParamsSectionVector freedVector = value as TGIS_ParamsSectionVector;;vectorSection  = freedVector;
				}
				else if ( ( ParamsList[ 0 ] as TGIS_ParamsSectionPixel ) != null )
				{
					pixelSection = new TGIS_ParamsSectionPixel();
					// GridNoValue is copied into the fresh pixel section before the Assign, so the
					// reset keeps the grid's no-value setting.
					pixelSection.Pixel.GridNoValue  = ( ParamsList[ 0 ] as TGIS_ParamsSectionPixel ).Pixel.GridNoValue;
					( ParamsList[ 0 ] as TGIS_ParamsSectionPixel ).Assign( pixelSection );
	
					value1 = pixelSection;GisDefs.FreeObject( ref value1 );TGIS_ParamsSectionPixel freedPixel = value1 as TGIS_ParamsSectionPixel;;pixelSection  = freedPixel;
				}
	
				FillSectionList(_sender );
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void AddSection( object _sender, EventArgs _e )
        { // add
			// The new section shows up only after FillSectionList rebuilds RangeListBox.
			ParamsList.Add();
			FillSectionList(_sender );
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ApplyLayerSettings( object _sender, EventArgs _e )
        { // apply
			// Waits for pending work so the values assigned below are final.
			WaitForPendingWork();
			
			// Assigns the edited list onto the layer's own ParamsList, then copies the dialog's
			// fields onto layer properties.
			Layer.ParamsList.Assign(ParamsList );
			Layer.Caption  = captionText;
			Layer.Category  = filterText;
			Layer.CachedPaint  = autoRefresh;
			Layer.IncrementalPaint  = isUpdating;
			Layer.LabelsOnTop  = isLoaded;
			Layer.Transparency  = itemIndex;
			Layer.Addition  = lastIndex;
			Layer.Comments  = errorText;
			Layer.CodePage  = layerIndex;
			Layer.OutCodePage  = selectedIndex;
			// IgnoreShapeParams exists only on vector layers, so isModified is ignored for other
			// layers.
			if ( ( Layer as TGIS_LayerVector ) != null )
				( Layer as TGIS_LayerVector ).IgnoreShapeParams  = isModified;
			
			// legendControl may be null; when present it is told about the change before the views
			// are redrawn.
			if ( legendControl != null )
				legendControl.FireEventLayerParamsChange( this, new TGIS_LayerEventArgs( Layer  ) );
				
				
			// Unlike OK, Apply redraws the layer's viewer and the legend so the dialog stays open
			// with its results visible.
			Layer.Viewer.Update();
			if ( legendControl != null )
				legendControl.Update();
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void CancelDialog( object _sender, EventArgs _e )
        { // cancel
			WaitForPendingWork();
            // Setting DialogResult on a modal form closes it; no layer settings are written.
            this.DialogResult = DialogResult.Cancel;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ApplyAndAcceptDialog( object _sender, EventArgs _e )
        { // ok
		
			WaitForPendingWork();
			
			
			// The same assignments as ApplyLayerSettings without the redraw; changes to one
			// sequence should be mirrored in the other.
			Layer.ParamsList.Assign(ParamsList );
			Layer.Caption  = captionText;
			Layer.Category  = filterText;
			Layer.CachedPaint  = autoRefresh;
			Layer.IncrementalPaint  = isUpdating;
			Layer.LabelsOnTop  = isLoaded;
			Layer.Transparency  = itemIndex;
			Layer.Addition  = lastIndex;
			Layer.Comments  = errorText;
			Layer.CodePage  = layerIndex;
			Layer.OutCodePage  = selectedIndex;
			if ( ( Layer as TGIS_LayerVector ) != null )
				( Layer as TGIS_LayerVector ).IgnoreShapeParams  = isModified;
			
			if ( legendControl != null )
				legendControl.FireEventLayerParamsChange( this, new TGIS_LayerEventArgs( Layer  ) );
			
			this.DialogResult = DialogResult.OK;	
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ShowHelp( object _sender, EventArgs _e )
		{
			// Help is raised only when pOnHelp is assigned, with the form's Name as the argument.
			if ( pOnHelp != null )
				pOnHelp( _sender, new TGIS_HelpEventArgs( Name  ) );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void RunLegendWizard( object _sender, EventArgs _e )
		{ // wizard
			// Vector layers open the vector wizard; pixel layers open the grid wizard only when
			// IsGridImage is true, and other layers do nothing.
			if ( ( Layer as TGIS_LayerVector ) != null )
			{
				TGIS_ControlLegendVectorWiz owizard;
				DialogResult wizard_final_result;
				TGIS_ShapeType geotype;
	
				owizard = new TGIS_ControlLegendVectorWiz();
				try
				{
					// The shape type follows the selected tab: Marker gives Point, Line gives Arc,
					// Area gives Polygon, and any other tab gives Unknown.
					if ( LayerTabs.SelectedTab == MarkerPage )
						geotype = TGIS_ShapeType.gisShapeTypePoint;
					else if ( LayerTabs.SelectedTab == LinePage )
						geotype = TGIS_ShapeType.gisShapeTypeArc;
					else if ( LayerTabs.SelectedTab == AreaPage )
						geotype = TGIS_ShapeType.gisShapeTypePolygon;
					else
						geotype = TGIS_ShapeType.gisShapeTypeUnknown;
	
					wizard_final_result = owizard.Execute( Layer as TGIS_LayerVector, geotype, ParamsList, pOnHelp );
				}
				finally
				{
					// The wizard is freed in finally, so it is released even if Execute throws;
					// the result is read only afterwards.
					object value = owizard; GisDefs.FreeObject( ref value ); owizard = value as TGIS_ControlLegendVectorWiz;
				}
	
				if ( wizard_final_result == DialogResult.OK )
				{
					// After an OK the preview is rebuilt and RangeListBox refilled, because the
					// wizard was given ParamsList.
					BuildPreviewLayer( null, _e );
					FillSectionList( null );
				}
			}
			else
			if ( ( ( Layer as TGIS_LayerPixel ) != null ) && ( Layer as TGIS_LayerPixel ).IsGridImage )
			{
				TGIS_ControlLegendGridWiz ohshadow;
				DialogResult wizard_final_result;
	
				ohshadow = new TGIS_ControlLegendGridWiz();
				try
				{
					wizard_final_result = ohshadow.Execute( Layer as TGIS_LayerPixel, PixelParams, pOnHelp );
				}
				finally
				{
					object value = ohshadow; GisDefs.FreeObject( ref value ); ohshadow = value as TGIS_ControlLegendGridWiz;
				}
	
				if ( wizard_final_result == DialogResult.OK )
				{
					BuildPreviewLayer( null, _e );
					// The grid wizard was given PixelParams, so only the pixel controls are
					// reloaded.
					LoadPixelParams( null );
				}
			}
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void BuildPreviewLayer( object _sender, EventArgs _e )
		{
			// The viewer is closed and hidden before a new sample layer is built.
			Viewer.FullPaint  = true;
			Viewer.Close();
			Viewer.Visible  = false;
			
#region Init
			TGIS_Shape shape;
			TGIS_LayerVector previewLayer = null;


			if ( LayerTabs.SelectedTab == LinePage )
			{
				previewLayer = new TGIS_LayerVector();
				Viewer.Add( previewLayer  );

				shape  = previewLayer.CreateShape(TGIS_ShapeType.gisShapeTypeArc );
				shape.Lock(TGIS_Lock.gisLockExtent );
				shape.AddPart();
				// A diagonal line from (-2,-2) to (2,2).
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( -2, -2 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 2, 2 ) );
				shape.Unlock();
			}
			else
			if ( LayerTabs.SelectedTab == MarkerPage )
			{
				previewLayer = new TGIS_LayerVector();
				Viewer.Add( previewLayer  );

				shape  = previewLayer.CreateShape(TGIS_ShapeType.gisShapeTypePoint );
				shape.Lock(TGIS_Lock.gisLockExtent );
				shape.AddPart();
				// Marker, label and chart previews all use a single point at the origin.
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 0, 0 ) );
				shape.Unlock();
			}
			else
			if ( LayerTabs.SelectedTab == AreaPage )
			{
				previewLayer = new TGIS_LayerVector();
				Viewer.Add( previewLayer  );

				shape  = previewLayer.CreateShape(TGIS_ShapeType.gisShapeTypePolygon );
				shape.Lock(TGIS_Lock.gisLockExtent );
				shape.AddPart();
				// A diamond with corners at distance 2 from the origin; the first point is
				// repeated to close the ring.
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( -2, 0 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 0, 2 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 2, 0 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 0, -2 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( -2, 0 ) );
				shape.Unlock();
			}
			else
			if ( LayerTabs.SelectedTab == LabelPage )
			{
				previewLayer = new TGIS_LayerVector();
				Viewer.Add( previewLayer  );

				shape  = previewLayer.CreateShape(TGIS_ShapeType.gisShapeTypePoint );
				shape.Lock(TGIS_Lock.gisLockExtent );
				shape.AddPart();
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 0, 0 ) );
				shape.Unlock();
			}
			else
			if ( LayerTabs.SelectedTab == ChartPage )
			{
				previewLayer = new TGIS_LayerVector();
				Viewer.Add( previewLayer  );

				shape  = previewLayer.CreateShape(TGIS_ShapeType.gisShapeTypePoint );
				shape.Lock(TGIS_Lock.gisLockExtent );
				shape.AddPart();
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 0, 0 ) );
				shape.Unlock();
			}
			else
			if ( LayerTabs.SelectedTab == GridPage ||
				 LayerTabs.SelectedTab == PixelPage
			   )
			{ // raster
				// Raster tabs preview a copy of the real layer, imported over the overlap of the
				// layer's visible and projected extents at the preview viewer's width in pixels.
				TGIS_LayerPixel pixelLayer;

				pixelLayer = new TGIS_LayerPixel();
				pixelLayer.ImportLayer( Layer as TGIS_LayerPixel, 
						GisDefs.GisCommonExtent( Layer.Viewer.VisibleExtent, Layer.ProjectedExtent ), 
						(uint)Viewer.Width, 
						0u
						);
				// The viewer is closed again so that the imported layer is Items[0], which the
				// next lines read.
				Viewer.Close();
				Viewer.Add( pixelLayer );
				// Copies the layer's current page so the preview shows the same page.
				if ( ( Viewer.Items[ 0 ] as TGIS_LayerPixel ).CurrentPage != 
					 ( Layer as TGIS_LayerPixel ).CurrentPage )
					( Viewer.Items[ 0 ] as TGIS_LayerPixel ).CurrentPage  = ( Layer as TGIS_LayerPixel ).CurrentPage;

				Viewer.VisibleExtent  = 
					GisDefs.GisCommonExtent( Layer.Viewer.VisibleExtent, 
						Layer.ProjectedExtent );
			}

			// A hidden 6×6 square around the origin makes FullExtent frame the sample with a
			// margin. The line reaches ±2, so there is 1 unit to spare on each side. It is added
			// only for the vector previews.
			if ( previewLayer != null )
			{
				shape  = previewLayer.CreateShape(TGIS_ShapeType.gisShapeTypePolygon );
				shape.Lock(TGIS_Lock.gisLockExtent );
				shape.AddPart();
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( -3, -3 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( -3, 3 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 3, 3 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( 3, -3 ) );
				shape.AddPoint( LorlaRel.NDK.Units.GisDefs.GisPoint( -3, -3 ) );
				shape.Unlock();
				shape.IsHidden  = true;

				Viewer.FullExtent();
			}
#endregion
			// Called with the original sender; if no tab matched, the viewer stays empty.
			UpdatePreview( _sender );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshPreview(object _sender, EventArgs _e)
        {
			// PendingOperations is raised for the duration, and the finally brings it back down
			// even if Update throws.
			PendingOperations ++;
			try
			{
				// refreshTimer is switched off before the redraw, and the viewer that
				// BuildPreviewLayer hid is made visible.
				refreshTimer.Enabled  = false;

				Viewer.Visible  = true;
				// Registered labels are cleared so the redraw places them afresh.
				Viewer.LabelsReg.Clear();
				Viewer.Update();
			}
			finally
			{
				PendingOperations --;
			}
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void SelectCoordinateSystem(object _sender, EventArgs _e)
		{
			TGIS_ControlCSSystem owizard;
			DialogResult wizard_final_result;
			
			owizard = new TGIS_ControlCSSystem();
			try
			{
				// The dialog starts from the layer's current CS. On OK, the new CS takes effect on
				// the layer at once rather than on Apply or OK, and it stays set if the dialog is
				// later cancelled.
				wizard_final_result = owizard.Execute( Layer.CS, pOnHelp );
				if ( wizard_final_result == DialogResult.OK )
				{
					Layer.CS  = owizard.CS;
					LoadCoordinateSystemParams( this );
				}
			}
			finally
			{
				object value = owizard;GisDefs.FreeObject( ref value );owizard = value as TGIS_ControlCSSystem;
			}
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void UpdateScaleDownValue(object _sender, EventArgs _e)
        {
			// Puts the minimum just below the current scale; a scale of 0.001 gives 0.00099.
			MinScaleSpinEdit.Value  = Layer.Viewer.ScaleAsFloat * 0.99;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void UpdateScaleUpValue(object _sender, EventArgs _e)
        {
			// Puts the maximum just above the current scale; a scale of 0.001 gives 0.00101, so
			// the current scale lies inside the range.
			MaxScaleSpinEdit.Value  = Layer.Viewer.ScaleAsFloat * 1.01;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ValidateSqlQuery(object _sender, EventArgs _e)
        {
			int i;
			TGIS_SqlQuery osql;
			
			osql = new TGIS_SqlQuery();
			try
			{
				// A non-negative result from Prepare shows the query in red; a negative result
				// restores the form's text color.
				i = osql.Prepare( QueryComboBox.Text );
				if ( i >= 0 )
					QueryComboBox.ForeColor  = Color.Red;
				else					
					QueryComboBox.ForeColor  = this.ForeColor;
			}
			finally
			{
				// The query object is freed in finally even if Prepare throws, and the text is
				// then synced into LegendTextBox and applied.
				object value = osql; GisDefs.FreeObject( ref value ); osql = value as TGIS_SqlQuery;
			}
			SyncTextFromCombo(QueryComboBox, LegendTextBox );
			ApplyLegendChanges( _sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void UpdateQueryColorForLayer(object _sender, EventArgs _e)
        {
			// Vector layers also mark the query text as modified; both branches apply the legend
			// changes.
			if ( ( Layer as TGIS_LayerVector ) != null )
			{
				MarkTextModified(QueryComboBox, LegendTextBox );
				ApplyLegendChanges( _sender, _e);
			}
			else
				ApplyLegendChanges( _sender, _e );
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResetMinScale(object _sender, EventArgs _e)
        {
			// Zero leaves no lower scale limit.
			MinScaleSpinEdit.Value  = 0;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResetMaxScale(object _sender, EventArgs _e)
        {
			// 1.7E+308 is close to the largest double, so in practice there is no upper limit.
			MaxScaleSpinEdit.Value  = 1.7E+308;
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnNumericChange(object _sender, EventArgs _e)
        {
			// PickColor decides whether the sender produced a new value; only then are the range
			// controls refreshed.
			if ( PickColor(_sender))
				UpdateRangeControls(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnNumericAndColorChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				UpdateRangeControls(_sender, _e);
			// Boxed Colors compare by value. When the two button Tags differ, the default color is
			// copied onto the Ex button; the cast needs Tag to hold a Color.
			if ( !object.Equals( DefaultColorButton.Tag, ExDefaultColorButton.Tag ))
			{
				FillButtonWithColor(ExDefaultColorButton, ( Color )DefaultColorButton.Tag );
				UpdateRangeControls(_sender, _e);
			}
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnTextChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				UpdateRangeControls(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnValueTextChange(object _sender, EventArgs _e)
        {
			// Copies the Ex size text only when the two values differ, so matching values trigger
			// no extra update.
			if ( DefaultSizeSpinEdit.Value  != ExDefaultSizeSpinEdit.Value )
			{
				DefaultSizeSpinEdit.Text  = ExDefaultSizeSpinEdit.Text;
				UpdateRangeControls(_sender, _e);
			}
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnCheckChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				UpdateRangeControls(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnSelectionChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				UpdateRangeControls(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RefreshOnColorPairChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				UpdateRangeControls(_sender, _e);
			// The reverse of RefreshOnNumericAndColorChange: the Ex button's color is copied back
			// onto DefaultColorButton.
			if ( !object.Equals( DefaultColorButton.Tag, ExDefaultColorButton.Tag ))
			{
				FillButtonWithColor(DefaultColorButton, ( Color )ExDefaultColorButton.Tag );
				UpdateRangeControls(_sender, _e);
			}
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyOnPrimaryChange(object _sender, EventArgs _e)
        {
			// Line page handlers: Pick color, bitmap or symbol, then push the line controls into
			// the section.
			if ( PickColor(_sender))
				ApplyLineParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyOnSecondaryChange(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				ApplyLineParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyOnTertiaryChange(object _sender, EventArgs _e)
        {
			if ( PickSymbol (_sender))
				ApplyLineParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyOnSelectionChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				ApplyLineParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyOnSecondarySelection(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				ApplyLineParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResolveOnPrimaryChange(object _sender, EventArgs _e)
        {
			// Area page handlers follow the same pattern through ApplyControlsToArea.
			if ( PickColor(_sender))
				ApplyControlsToArea(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResolveOnSecondaryChange(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				ApplyControlsToArea(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResolveOnTertiaryChange(object _sender, EventArgs _e)
        {
			if ( PickSymbol (_sender))
				ApplyControlsToArea(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResolveOnSelectionChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				ApplyControlsToArea(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResolveOnSecondarySelection(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				ApplyControlsToArea(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResolveOnTertiarySelection(object _sender, EventArgs _e)
        {
			if ( PickSymbol (_sender))
				ApplyControlsToArea(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ReapplyOnPrimaryChange(object _sender, EventArgs _e)
        {
			// Marker page handlers follow the same pattern through OnMarkerSettingsChanged.
			if ( PickColor(_sender))
				OnMarkerSettingsChanged(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ReapplyOnTertiaryChange(object _sender, EventArgs _e)
        {
			if ( PickSymbol (_sender))
				OnMarkerSettingsChanged(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ReapplyOnSecondaryChange(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				OnMarkerSettingsChanged(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ReapplyOnSelectionChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				OnMarkerSettingsChanged(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ReapplyOnSecondarySelection(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				OnMarkerSettingsChanged(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RecalculateOnPrimaryChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				ApplyLabelParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RecalculateOnSecondaryChange(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				ApplyLabelParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RecalculateOnTertiaryChange(object _sender, EventArgs _e)
        {
			// The label page uses PickFont where the other pages use PickSymbol.
			if ( PickFont(_sender))
				ApplyLabelParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RecalculateOnSelectionChange(object _sender, EventArgs _e)
        {
			if ( PickColor(_sender))
				ApplyLabelParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void RecalculateOnSecondarySelection(object _sender, EventArgs _e)
        {
			if ( PickBitmap (_sender))
				ApplyLabelParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyFirstColorPair(object _sender, EventArgs _e)
        {
			// Chart handlers either sync a combo's text into its text box or mark that text as
			// modified, and then always save the chart parameters.
			SyncTextFromCombo(strokeStyleComboBox, strokeColorTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResetFirstColorPair(object _sender, EventArgs _e)
        {
			MarkTextModified(strokeStyleComboBox, strokeColorTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplySecondColorPair(object _sender, EventArgs _e)
        {
			SyncTextFromCombo(shadowAngleComboBox, shadowAngleTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyThirdColorPair(object _sender, EventArgs _e)
        {
			SyncTextFromCombo(strokeDashComboBox, strokeWidthTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResetThirdColorPair(object _sender, EventArgs _e)
        {
			MarkTextModified(strokeDashComboBox, strokeWidthTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyFourthColorPair(object _sender, EventArgs _e)
        {
			SyncTextFromCombo(fillComboBox, fillTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ResetFourthColorPair(object _sender, EventArgs _e)
        {
			MarkTextModified(fillComboBox, fillTextBox );
			SaveChartParams(_sender, _e);
        }

		[MethodImpl( MethodImplOptions.NoInlining )]
        private void ApplyFifthColorPair(object _sender, EventArgs _e)
        {
			// The gradient pair has only the sync handler here, with no matching reset.
			SyncTextFromCombo(gradientComboBox, gradientTextBox );
			SaveChartParams(_sender, _e);
        }

		#endregion //Private Methods

	}
}
