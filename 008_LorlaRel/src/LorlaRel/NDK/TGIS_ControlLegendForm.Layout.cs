/*
 * Connects the legend dialog's designer-made controls to their event handlers, and builds in code
 * the TGIS_SpinEdit and TGIS_FieldButton editors and a TGIS_ViewerWnd preview. Each built editor
 * is created, given its limits, step, position, size and tab index, subscribed, and then added to
 * the Controls of the page or panel that hosts it, so its Location is measured from that page.
 * Editors on one page mostly report to one shared handler, such as ApplyGeneralParams,
 * UpdateRangeControls, ApplyLineParams, ApplyControlsToArea, OnMarkerSettingsChanged,
 * ApplyLabelParams, SaveChartParams, SavePixelParams or ApplyPixelParams. Colour, bitmap and
 * symbol buttons mostly have handlers of their own. Every designer field it touches must already
 * exist, and some must already have a parent, before the method runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorlaRel.NDK;

namespace LorlaRel.NDK {
	public partial class TGIS_ControlLegendForm
		: Form
	{
		/// <summary>
		/// Runs once, after the designer has created and parented the controls it uses. It
		/// subscribes with +=, so a second call would attach every handler again and each event
		/// would then run its handler twice. Spins that get a Value here get it before their
		/// TextChanged subscription, so that first value does not run a handler.
		/// </summary>
		internal void InitializeComponent2( )
		{
			// This line only subscribes RefreshPreview to the timer's Tick; it does not start the
			// timer or set its interval.
			this.refreshTimer.Tick += new EventHandler( RefreshPreview );
			// KeyPreview is not set in this method, so whether keys pressed in a focused child
			// control reach OnFormKeyDown depends on how the form is set up elsewhere.
			this.KeyDown += new KeyEventHandler( OnFormKeyDown );
			// Closing passes a CancelEventArgs, so AllowFormClose can set Cancel to keep the
			// dialog open instead of letting it close.
			this.Closing += new CancelEventHandler( AllowFormClose );
			// Leave fires when focus moves away from the form as a control, which is when
			// ReleaseParamsList runs.
			this.Leave += new EventHandler( ReleaseParamsList );
			// Apply, Cancel, OK, Help and Wizard each get a separate handler; OK runs
			// ApplyAndAcceptDialog rather than ApplyLayerSettings.
			this.ApplyButton.Click += new EventHandler( ApplyLayerSettings );
			this.CancelButton.Click += new EventHandler( CancelDialog );
			this.OkButton.Click += new EventHandler( ApplyAndAcceptDialog );
			this.HelpButton.Click += new EventHandler( ShowHelp );
			this.WizardButton.Click += new EventHandler( RunLegendWizard );
			// The list raises Click before DoubleClick on a double click, so
			// OnLegendSelectionChanged runs ahead of SyncTabSelection.
			this.RangeListBox.Click += new EventHandler( OnLegendSelectionChanged );
			this.RangeListBox.DoubleClick += new EventHandler( SyncTabSelection );
			this.DuplicateButton.Click += new EventHandler( AddSection );
			this.AddButton.Click += new EventHandler( RemoveSelectedSection );
			this.RemoveButton.Click += new EventHandler( ResetToFirstSection );
			// CheckedChanged also fires when Checked is set from code, so loading values into the
			// general page runs ApplyGeneralParams once for every control that changes.
			this.layerReadOnlyCheckBox.CheckedChanged += new EventHandler( ApplyGeneralParams );
			// Changing the selected tab runs GeneralComboBoxChanged, including when SelectedIndex
			// is set from code.
			this.LayerTabs.SelectedIndexChanged += new EventHandler( GeneralComboBoxChanged );
			// A spin with a step of 10 and a ceiling of 100; no MinVal is set, so the minimum is
			// whatever TGIS_SpinEdit starts with. Precision 0 keeps it to whole numbers.
			toleranceSpinEdit = new TGIS_SpinEdit( );
			toleranceSpinEdit.Increment = 10d;
			toleranceSpinEdit.Location = new Point( 0, 189 );
			toleranceSpinEdit.MaxVal = 100d;
			toleranceSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			toleranceSpinEdit.Precision = 0;
			toleranceSpinEdit.Size = new Size( 97, 21 );
			toleranceSpinEdit.TabIndex = 1;
			// TextChanged runs ApplyGeneralParams whenever the spin's Text changes, not only when
			// the user presses its arrows.
			toleranceSpinEdit.TextChanged += new EventHandler( ApplyGeneralParams );
			SectionHostPage.Controls.Add( toleranceSpinEdit );
			// Sits beside the previous spin: that one spans x 0 to 97, this one starts at 112,
			// leaving a 15 pixel gap on the same row.
			widthSpinEdit = new TGIS_SpinEdit( );
			widthSpinEdit.Increment = 10d;
			widthSpinEdit.Location = new Point( 112, 189 );
			widthSpinEdit.MaxVal = 100d;
			widthSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			widthSpinEdit.Precision = 0;
			widthSpinEdit.Size = new Size( 97, 21 );
			// Tab indices 1 and 3 for these two spins leave room for other controls between them
			// in the page's tab order.
			widthSpinEdit.TabIndex = 3;
			widthSpinEdit.TextChanged += new EventHandler( ApplyGeneralParams );
			SectionHostPage.Controls.Add( widthSpinEdit );
			// Caption and URL edits run the same ApplyGeneralParams as the spins, on every text
			// change.
			this.layerCaptionTextBox.TextChanged += new EventHandler( ApplyGeneralParams );
			this.layerUrlTextBox.TextChanged += new EventHandler( ApplyGeneralParams );
			// Copying the parent's BackColor makes the box blend into its page; Parent must
			// already be set here, since reading BackColor from a null Parent would throw.
			this.layerNameTextBox.BackColor = this.layerNameTextBox.Parent.BackColor;
			this.layerNameTextBox.TextChanged += new EventHandler( ApplyGeneralParams );
			this.layerBrowseButton.Click += new EventHandler( SelectCoordinateSystem );
			this.layerEnabledCheckBox.CheckedChanged += new EventHandler( ApplyGeneralParams );
			this.layerVisibleCheckBox.CheckedChanged += new EventHandler( ApplyGeneralParams );
			// The path box only gets its parent's colour and no handler in this method, so editing
			// it runs nothing from here.
			this.layerPathTextBox.BackColor = this.layerPathTextBox.Parent.BackColor;
			this.styleOutlineCheckBox.CheckedChanged += new EventHandler( ApplyGeneralParams );
			// Like the name box, the colour box borrows its parent's background and still reports
			// every text change.
			this.styleColorTextBox.BackColor = this.styleColorTextBox.Parent.BackColor;
			this.styleColorTextBox.TextChanged += new EventHandler( ApplyGeneralParams );
			// The width text box also feeds ApplyGeneralParams, so every control on the general
			// page funnels into one handler.
			this.styleWidthTextBox.TextChanged += new EventHandler( ApplyGeneralParams );
			// The range spins allow whole numbers up to 9999999 and are placed at the same
			// coordinates as the percent spins, but on stylePage, so the two pairs only sit in
			// the same spot inside their own panels.
			heightSpinEdit = new TGIS_SpinEdit( );
			heightSpinEdit.Location = new Point( 0, 189 );
			heightSpinEdit.MaxVal = 9999999d;
			heightSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			heightSpinEdit.Precision = 0;
			heightSpinEdit.Size = new Size( 97, 21 );
			// TabIndex is relative to sibling controls, so 5 and 7 here order these two within
			// stylePage and do not compete with the indices used on SectionHostPage.
			heightSpinEdit.TabIndex = 5;
			heightSpinEdit.TextChanged += new EventHandler( ApplyGeneralParams );
			stylePage.Controls.Add( heightSpinEdit );
			sizeSpinEdit = new TGIS_SpinEdit( );
			sizeSpinEdit.Location = new Point( 112, 189 );
			sizeSpinEdit.MaxVal = 9999999d;
			sizeSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			sizeSpinEdit.Precision = 0;
			sizeSpinEdit.Size = new Size( 97, 21 );
			sizeSpinEdit.TabIndex = 7;
			sizeSpinEdit.TextChanged += new EventHandler( ApplyGeneralParams );
			stylePage.Controls.Add( sizeSpinEdit );
			// The section check box applies on Click instead of CheckedChanged, so setting Checked
			// from code does not run ApplyLegendChanges.
			this.LegendVisibleCheckBox.Click += new EventHandler( ApplyLegendChanges );
			// The two label buttons run separate handlers, UpdateScaleDownValue and
			// UpdateScaleUpValue, on Click.
			this.labelColorButton.Click += new EventHandler( UpdateScaleDownValue );
			this.labelFontButton.Click += new EventHandler( UpdateScaleUpValue );
			// Uses spinSCALE mode with red text and a ceiling of 100; it spans x 90 to 161 on
			// labelsPanel.
			MinScaleSpinEdit = new TGIS_SpinEdit( );
			MinScaleSpinEdit.ForeColor = Color.Red;
			MinScaleSpinEdit.Location = new Point( 90, 47 );
			MinScaleSpinEdit.MaxVal = 100d;
			MinScaleSpinEdit.Mode = TGIS_SpinEditMode.spinSCALE;
			MinScaleSpinEdit.Precision = 0;
			MinScaleSpinEdit.Size = new Size( 71, 21 );
			MinScaleSpinEdit.TabIndex = 4;
			// Min and max scale spins both report to ApplyLegendChanges on every text change.
			MinScaleSpinEdit.TextChanged += new EventHandler( ApplyLegendChanges );
			labelsPanel.Controls.Add( MinScaleSpinEdit );
			// Each scale has a button of its own that runs a reset handler, ResetMinScale or
			// ResetMaxScale.
			this.MinScaleButton.Click += new EventHandler( ResetMinScale );
			this.MaxScaleButton.Click += new EventHandler( ResetMaxScale );
			// Mirrors the min scale spin at x 258, two pixels wider at 73, ending at 331.
			MaxScaleSpinEdit = new TGIS_SpinEdit( );
			MaxScaleSpinEdit.ForeColor = Color.Red;
			MaxScaleSpinEdit.Location = new Point( 258, 47 );
			MaxScaleSpinEdit.MaxVal = 100d;
			MaxScaleSpinEdit.Mode = TGIS_SpinEditMode.spinSCALE;
			MaxScaleSpinEdit.Precision = 0;
			MaxScaleSpinEdit.Size = new Size( 73, 21 );
			MaxScaleSpinEdit.TabIndex = 8;
			MaxScaleSpinEdit.TextChanged += new EventHandler( ApplyLegendChanges );
			labelsPanel.Controls.Add( MaxScaleSpinEdit );
			// Each section text box has its own handler instead of the shared ApplyLegendChanges.
			this.QueryComboBox.TextChanged += new EventHandler( ValidateSqlQuery );
			// The legend text box runs UpdateQueryColorForLayer on each text change, apart from
			// the query box's ValidateSqlQuery.
			this.LegendTextBox.TextChanged += new EventHandler( UpdateQueryColorForLayer );
			// Range from -100 to 100 in steps of 1, starting at 0; the value is set before
			// TextChanged is hooked, so it does not call UpdateRangeControls.
			RoundSpinEdit = new TGIS_SpinEdit( );
			RoundSpinEdit.Increment = 1d;
			RoundSpinEdit.Location = new Point( 0, 16 );
			RoundSpinEdit.MinVal = -100d;
			RoundSpinEdit.MaxVal = 100d;
			RoundSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			RoundSpinEdit.Precision = 0;
			RoundSpinEdit.Size = new Size( 97, 21 );
			RoundSpinEdit.TabIndex = 1;
			RoundSpinEdit.Value = 0d;
			RoundSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			PrimaryRangeTabPage.Controls.Add( RoundSpinEdit );
			// Its limits, plus or minus 1.7976931348623157E+308, equal double.MaxValue, so the
			// spin accepts any finite double. No Increment is set, so the control's own step
			// applies.
			MinValueSpinEdit = new TGIS_SpinEdit( );
			MinValueSpinEdit.Location = new Point( 112, 16 );
			MinValueSpinEdit.MinVal = -1.7976931348623157E+308d;
			MinValueSpinEdit.MaxVal = 1.7976931348623157E+308d;
			MinValueSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			MinValueSpinEdit.Precision = 99;
			// Three spins share the top row of PrimaryRangeTabPage at x 0, 112 and 224, each 97
			// wide, so every column keeps a 15 pixel gap.
			MinValueSpinEdit.Size = new Size( 97, 21 );
			MinValueSpinEdit.TabIndex = 3;
			MinValueSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			PrimaryRangeTabPage.Controls.Add( MinValueSpinEdit );
			// Same full double range as the min value spin and the same handler,
			// UpdateRangeControls.
			MaxValueSpinEdit = new TGIS_SpinEdit( );
			MaxValueSpinEdit.Location = new Point( 224, 16 );
			MaxValueSpinEdit.MinVal = -1.7976931348623157E+308d;
			MaxValueSpinEdit.MaxVal = 1.7976931348623157E+308d;
			MaxValueSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			MaxValueSpinEdit.Precision = 99;
			MaxValueSpinEdit.Size = new Size( 97, 21 );
			MaxValueSpinEdit.TabIndex = 5;
			MaxValueSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			PrimaryRangeTabPage.Controls.Add( MaxValueSpinEdit );
			// The three colour buttons each run their own refresh handler instead of
			// UpdateRangeControls.
			this.StartColorButton.Click += new EventHandler( RefreshOnNumericChange );
			this.EndColorButton.Click += new EventHandler( RefreshOnTextChange );
			this.DefaultColorButton.Click += new EventHandler( RefreshOnNumericAndColorChange );
			// spinUNITS mode with a ceiling of 1000000 and no MinVal set; this opens a second row
			// at y 112 using the same three columns.
			ZonesSpinEdit = new TGIS_SpinEdit( );
			ZonesSpinEdit.Increment = 1d;
			ZonesSpinEdit.Location = new Point( 0, 112 );
			ZonesSpinEdit.MaxVal = 1000000d;
			ZonesSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			ZonesSpinEdit.Precision = 0;
			ZonesSpinEdit.Size = new Size( 97, 21 );
			// Tab indices 13, 15 and 17 put the second row after the top row's 1, 3 and 5 in the
			// page's tab order.
			ZonesSpinEdit.TabIndex = 13;
			ZonesSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			PrimaryRangeTabPage.Controls.Add( ZonesSpinEdit );
			// Second column of the lower row, same limits and step as the spin to its left.
			StartSizeSpinEdit = new TGIS_SpinEdit( );
			StartSizeSpinEdit.Increment = 1d;
			StartSizeSpinEdit.Location = new Point( 112, 112 );
			StartSizeSpinEdit.MaxVal = 1000000d;
			StartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			StartSizeSpinEdit.Precision = 0;
			StartSizeSpinEdit.Size = new Size( 97, 21 );
			StartSizeSpinEdit.TabIndex = 15;
			StartSizeSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			PrimaryRangeTabPage.Controls.Add( StartSizeSpinEdit );
			// Third column of the lower row; its limits match its neighbours even though its
			// handler differs.
			EndSizeSpinEdit = new TGIS_SpinEdit( );
			EndSizeSpinEdit.Increment = 1d;
			EndSizeSpinEdit.Location = new Point( 224, 112 );
			EndSizeSpinEdit.MaxVal = 1000000d;
			EndSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			EndSizeSpinEdit.Precision = 0;
			EndSizeSpinEdit.Size = new Size( 97, 21 );
			EndSizeSpinEdit.TabIndex = 17;
			// The third size spin has its own handler, RefreshOnValueTextChange, where the other
			// two size spins use UpdateRangeControls.
			EndSizeSpinEdit.TextChanged += new EventHandler( RefreshOnValueTextChange );
			PrimaryRangeTabPage.Controls.Add( EndSizeSpinEdit );
			// SecondaryRangeTabPage repeats PrimaryRangeTabPage with the same coordinates and tab indices, so
			// each panel must keep its own set of controls for the layout to hold.
			DefaultSizeSpinEdit = new TGIS_SpinEdit( );
			DefaultSizeSpinEdit.Increment = 1d;
			DefaultSizeSpinEdit.Location = new Point( 0, 16 );
			DefaultSizeSpinEdit.MinVal = -100d;
			DefaultSizeSpinEdit.MaxVal = 100d;
			DefaultSizeSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			DefaultSizeSpinEdit.Precision = 0;
			DefaultSizeSpinEdit.Size = new Size( 97, 21 );
			DefaultSizeSpinEdit.TabIndex = 1;
			// Set to 0 before the TextChanged subscription that follows, just like RoundSpinEdit
			// on the primary page.
			DefaultSizeSpinEdit.Value = 0;
			DefaultSizeSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			SecondaryRangeTabPage.Controls.Add( DefaultSizeSpinEdit );
			// Same full double range as MinValueSpinEdit, in the matching column of the secondary
			// page.
			ExStartSizeSpinEdit = new TGIS_SpinEdit( );
			ExStartSizeSpinEdit.Location = new Point( 112, 16 );
			ExStartSizeSpinEdit.MinVal = -1.7976931348623157E+308d;
			ExStartSizeSpinEdit.MaxVal = 1.7976931348623157E+308d;
			ExStartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			ExStartSizeSpinEdit.Precision = 99;
			ExStartSizeSpinEdit.Size = new Size( 97, 21 );
			ExStartSizeSpinEdit.TabIndex = 3;
			ExStartSizeSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			SecondaryRangeTabPage.Controls.Add( ExStartSizeSpinEdit );
			// Third column of the secondary top row, again spanning the whole double range.
			ExEndSizeSpinEdit = new TGIS_SpinEdit( );
			ExEndSizeSpinEdit.Location = new Point( 224, 16 );
			ExEndSizeSpinEdit.MinVal = -1.7976931348623157E+308d;
			ExEndSizeSpinEdit.MaxVal = 1.7976931348623157E+308d;
			ExEndSizeSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			ExEndSizeSpinEdit.Precision = 99;
			ExEndSizeSpinEdit.Size = new Size( 97, 21 );
			ExEndSizeSpinEdit.TabIndex = 5;
			ExEndSizeSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			SecondaryRangeTabPage.Controls.Add( ExEndSizeSpinEdit );
			// The secondary colour buttons run their own handlers, distinct from the three used on
			// the primary page.
			this.ExStartColorButton.Click += new EventHandler( RefreshOnCheckChange );
			this.ExEndColorButton.Click += new EventHandler( RefreshOnSelectionChange );
			this.ExDefaultColorButton.Click += new EventHandler( RefreshOnColorPairChange );
			// Opens the secondary lower row at x 0, y 112, with the same spinUNITS limits as the
			// primary lower row.
			ExDefaultSizeSpinEdit = new TGIS_SpinEdit( );
			ExDefaultSizeSpinEdit.Increment = 1d;
			ExDefaultSizeSpinEdit.Location = new Point( 0, 112 );
			ExDefaultSizeSpinEdit.MaxVal = 1000000d;
			ExDefaultSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			ExDefaultSizeSpinEdit.Precision = 0;
			ExDefaultSizeSpinEdit.Size = new Size( 97, 21 );
			ExDefaultSizeSpinEdit.TabIndex = 13;
			ExDefaultSizeSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			SecondaryRangeTabPage.Controls.Add( ExDefaultSizeSpinEdit );
			// Despite its name this spin uses spinUNITS with a 0 to 1000000 range, matching the
			// other lower-row spins.
			ExMinValueSpinEdit = new TGIS_SpinEdit( );
			ExMinValueSpinEdit.Increment = 1d;
			ExMinValueSpinEdit.Location = new Point( 112, 112 );
			ExMinValueSpinEdit.MaxVal = 1000000d;
			ExMinValueSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			ExMinValueSpinEdit.Precision = 0;
			ExMinValueSpinEdit.Size = new Size( 97, 21 );
			ExMinValueSpinEdit.TabIndex = 15;
			ExMinValueSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			SecondaryRangeTabPage.Controls.Add( ExMinValueSpinEdit );
			// Third column of the secondary lower row, at tab index 17 like its primary twin.
			ExMaxValueSpinEdit = new TGIS_SpinEdit( );
			ExMaxValueSpinEdit.Increment = 1d;
			ExMaxValueSpinEdit.Location = new Point( 224, 112 );
			ExMaxValueSpinEdit.MaxVal = 1000000d;
			ExMaxValueSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			ExMaxValueSpinEdit.Precision = 0;
			ExMaxValueSpinEdit.Size = new Size( 97, 21 );
			ExMaxValueSpinEdit.TabIndex = 17;
			// The third size spin on this panel has its own handler too, RefreshOnValueTextChange.
			ExMaxValueSpinEdit.TextChanged += new EventHandler( RefreshOnValueTextChange );
			SecondaryRangeTabPage.Controls.Add( ExMaxValueSpinEdit );
			// SelectedIndexChanged also fires when the index is set from code, so filling this
			// combo can run UpdateRangeControls.
			this.ExpressionComboBox.SelectedIndexChanged += new EventHandler( UpdateRangeControls );
			// Range from -10 to 10 in whole steps, starting at 0, placed on scalePanel rather than
			// on either range page.
			ExZonesSpinEdit = new TGIS_SpinEdit( );
			ExZonesSpinEdit.Increment = 1d;
			ExZonesSpinEdit.Location = new Point( 228, 23 );
			ExZonesSpinEdit.MinVal = -10d;
			ExZonesSpinEdit.MaxVal = 10d;
			ExZonesSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			ExZonesSpinEdit.Precision = 0;
			ExZonesSpinEdit.Size = new Size( 97, 21 );
			ExZonesSpinEdit.TabIndex = 3;
			ExZonesSpinEdit.Value = 0;
			ExZonesSpinEdit.TextChanged += new EventHandler( UpdateRangeControls );
			scalePanel.Controls.Add( ExZonesSpinEdit );
			// Every line editor below reports to ApplyLineParams, except the colour, bitmap and
			// symbol buttons, which have handlers of their own.
			this.LineStyleCombo.SelectedIndexChanged += new EventHandler( ApplyLineParams );
			// Spans x 105 to 187 on LineHostPage, so the field button placed at 189 sits two
			// pixels to its right.
			LineWidthSpin = new TGIS_SpinEdit( );
			LineWidthSpin.Increment = 1d;
			LineWidthSpin.Location = new Point( 105, 16 );
			LineWidthSpin.MaxVal = 1000000d;
			LineWidthSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineWidthSpin.Precision = 0;
			LineWidthSpin.Size = new Size( 82, 21 );
			LineWidthSpin.TabIndex = 3;
			LineWidthSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineHostPage.Controls.Add( LineWidthSpin );
			// This default check uses CheckedChanged, so setting Checked from code also runs
			// ApplyLineParams.
			this.LineWidthDefaultCheck.CheckedChanged += new EventHandler( ApplyLineParams );
			// FieldControl ties the button to the spin it sits beside; its CommitClick goes
			// through the same ApplyLineParams as the spin's own TextChanged.
			LineWidthFieldButton = new TGIS_FieldButton( );
			LineWidthFieldButton.Location = new Point( 189, 16 );
			LineWidthFieldButton.Size = new Size( 21, 21 );
			LineWidthFieldButton.Text = "...";
			LineWidthFieldButton.TabIndex = 5;
			LineWidthFieldButton.FieldControl = LineWidthSpin;
			LineWidthFieldButton.CommitClick += new EventHandler( ApplyLineParams );
			LineHostPage.Controls.Add( LineWidthFieldButton );
			// The colour button runs ApplyOnPrimaryChange rather than ApplyLineParams.
			this.LineColorButton.Click += new EventHandler( ApplyOnPrimaryChange );
			this.LineColorDefaultCheck.CheckedChanged += new EventHandler( ApplyLineParams );
			// Bound to LineColorButton, so FieldControl takes an ordinary button as well as a
			// spin.
			LineColorFieldButton = new TGIS_FieldButton( );
			LineColorFieldButton.Location = new Point( 301, 16 );
			LineColorFieldButton.Size = new Size( 21, 21 );
			LineColorFieldButton.Text = "...";
			LineColorFieldButton.TabIndex = 9;
			LineColorFieldButton.FieldControl = LineColorButton;
			LineColorFieldButton.CommitClick += new EventHandler( ApplyLineParams );
			LineHostPage.Controls.Add( LineColorFieldButton );
			this.LineBitmapButton.Click += new EventHandler( ApplyOnSecondaryChange );
			// This combo listens to Click, so a selection set from code does not run
			// ApplyLineParams.
			this.LinePatternCombo.Click += new EventHandler( ApplyLineParams );
			this.LineSymbolButton.Click += new EventHandler( ApplyOnTertiaryChange );
			// Spans x 104 to 188 on the symbol row at y 128; the rotation spin starts at 204.
			LineSymbolGapSpin = new TGIS_SpinEdit( );
			LineSymbolGapSpin.Increment = 1d;
			LineSymbolGapSpin.Location = new Point( 104, 128 );
			LineSymbolGapSpin.MaxVal = 1000000d;
			LineSymbolGapSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineSymbolGapSpin.Precision = 0;
			LineSymbolGapSpin.Size = new Size( 84, 21 );
			LineSymbolGapSpin.TabIndex = 17;
			LineSymbolGapSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineHostPage.Controls.Add( LineSymbolGapSpin );
			// Rotation runs from -180 to 360 in steps of 5; it spans x 204 to 301, and its field
			// button follows at 303.
			LineSymbolRotateSpin = new TGIS_SpinEdit( );
			LineSymbolRotateSpin.Increment = 5d;
			LineSymbolRotateSpin.Location = new Point( 204, 128 );
			LineSymbolRotateSpin.MinVal = -180d;
			LineSymbolRotateSpin.MaxVal = 360d;
			LineSymbolRotateSpin.Mode = TGIS_SpinEditMode.spinVALUE;
			LineSymbolRotateSpin.Precision = 0;
			LineSymbolRotateSpin.Size = new Size( 97, 21 );
			LineSymbolRotateSpin.TabIndex = 19;
			LineSymbolRotateSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineHostPage.Controls.Add( LineSymbolRotateSpin );
			// Pairs with the rotation spin the same way the width and colour field buttons pair
			// with their editors.
			LineSymbolRotateFieldButton = new TGIS_FieldButton( );
			LineSymbolRotateFieldButton.Location = new Point( 303, 128 );
			LineSymbolRotateFieldButton.Size = new Size( 21, 21 );
			LineSymbolRotateFieldButton.Text = "...";
			LineSymbolRotateFieldButton.TabIndex = 20;
			LineSymbolRotateFieldButton.FieldControl = LineSymbolRotateSpin;
			LineSymbolRotateFieldButton.CommitClick += new EventHandler( ApplyLineParams );
			LineHostPage.Controls.Add( LineSymbolRotateFieldButton );
			// Like the pattern combo, this outline combo applies on Click, not on
			// SelectedIndexChanged.
			this.LineOutlineStyleCombo.Click += new EventHandler( ApplyLineParams );
			// Spans x 102 to 189 on OutlineTabPage2, so its field button at 191 keeps the two
			// pixel gap.
			LineOutlineWidthSpin = new TGIS_SpinEdit( );
			LineOutlineWidthSpin.Increment = 1d;
			LineOutlineWidthSpin.Location = new Point( 102, 16 );
			LineOutlineWidthSpin.MaxVal = 1000000d;
			LineOutlineWidthSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineOutlineWidthSpin.Precision = 0;
			LineOutlineWidthSpin.Size = new Size( 87, 21 );
			LineOutlineWidthSpin.TabIndex = 3;
			LineOutlineWidthSpin.TextChanged += new EventHandler( ApplyLineParams );
			OutlineTabPage2.Controls.Add( LineOutlineWidthSpin );
			// Here the width default check applies on Click, while the line page's width default
			// check uses CheckedChanged, so only that one reacts when Checked is set from code.
			this.LineOutlineWidthDefaultCheck.Click += new EventHandler( ApplyLineParams );
			LineOutlineWidthFieldButton = new TGIS_FieldButton( );
			LineOutlineWidthFieldButton.Location = new Point( 191, 16 );
			LineOutlineWidthFieldButton.Size = new Size( 21, 21 );
			LineOutlineWidthFieldButton.Text = "...";
			LineOutlineWidthFieldButton.TabIndex = 5;
			LineOutlineWidthFieldButton.FieldControl = LineOutlineWidthSpin;
			LineOutlineWidthFieldButton.CommitClick += new EventHandler( ApplyLineParams );
			OutlineTabPage2.Controls.Add( LineOutlineWidthFieldButton );
			// The outline colour button runs ApplyOnSelectionChange, not ApplyLineParams.
			this.LineOutlineColorButton.Click += new EventHandler( ApplyOnSelectionChange );
			this.LineOutlineColorDefaultCheck.Click += new EventHandler( ApplyLineParams );
			// Same spot as the line page's colour field relative to its own page, bound here to
			// LineOutlineColorButton.
			LineOutlineColorFieldButton = new TGIS_FieldButton( );
			LineOutlineColorFieldButton.Location = new Point( 308, 16 );
			LineOutlineColorFieldButton.Size = new Size( 21, 21 );
			LineOutlineColorFieldButton.Text = "...";
			LineOutlineColorFieldButton.TabIndex = 9;
			LineOutlineColorFieldButton.FieldControl = LineOutlineColorButton;
			LineOutlineColorFieldButton.CommitClick += new EventHandler( ApplyLineParams );
			OutlineTabPage2.Controls.Add( LineOutlineColorFieldButton );
			this.LineOutlineBitmapButton.Click += new EventHandler( ApplyOnSecondarySelection );
			this.LineOutlinePatternCombo.Click += new EventHandler( ApplyLineParams );
			// A single wider spin, 121 pixels, is the only editor built for SmartTabPage.
			LineSmartSizeSpin = new TGIS_SpinEdit( );
			LineSmartSizeSpin.Increment = 1d;
			LineSmartSizeSpin.Location = new Point( 0, 16 );
			LineSmartSizeSpin.MaxVal = 1000000d;
			LineSmartSizeSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineSmartSizeSpin.Precision = 0;
			LineSmartSizeSpin.Size = new Size( 121, 21 );
			LineSmartSizeSpin.TabIndex = 1;
			LineSmartSizeSpin.TextChanged += new EventHandler( ApplyLineParams );
			SmartTabPage.Controls.Add( LineSmartSizeSpin );
			// The smart size field combo and the legend check both apply on Click.
			this.LineSmartSizeFieldCombo.Click += new EventHandler( ApplyLineParams );
			this.LineShowLegendCheck.Click += new EventHandler( ApplyLineParams );
			// The area page funnels its combos, checks, spins and field buttons into
			// ApplyControlsToArea; its bitmap, colour and symbol buttons use Resolve handlers.
			this.AreaPatternCombo.SelectedIndexChanged += new EventHandler( ApplyControlsToArea );
			this.AreaBitmapButton.Click += new EventHandler( ResolveOnSecondaryChange );
			this.AreaColorButton.Click += new EventHandler( ResolveOnPrimaryChange );
			this.AreaUseDefaultColorCheckBox.Click += new EventHandler( ApplyControlsToArea );
			this.AreaSymbolButton.Click += new EventHandler( ResolveOnTertiaryChange );
			// Sits at x 104, y 80 on AreaTab, with the rotation spin beside it at 208.
			AreaSymbolGapSpin = new TGIS_SpinEdit( );
			AreaSymbolGapSpin.Increment = 1d;
			AreaSymbolGapSpin.Location = new Point( 104, 80 );
			AreaSymbolGapSpin.MaxVal = 1000000d;
			AreaSymbolGapSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			AreaSymbolGapSpin.Precision = 0;
			AreaSymbolGapSpin.Size = new Size( 97, 21 );
			AreaSymbolGapSpin.TabIndex = 10;
			AreaSymbolGapSpin.TextChanged += new EventHandler( ApplyControlsToArea );
			AreaTab.Controls.Add( AreaSymbolGapSpin );
			// Same -180 to 360 rotation range and step of 5 as the line page's rotation spin; it
			// spans x 208 to 305.
			AreaSymbolRotateSpin = new TGIS_SpinEdit( );
			AreaSymbolRotateSpin.Increment = 5d;
			AreaSymbolRotateSpin.Location = new Point( 208, 80 );
			AreaSymbolRotateSpin.MinVal = -180d;
			AreaSymbolRotateSpin.MaxVal = 360d;
			AreaSymbolRotateSpin.Mode = TGIS_SpinEditMode.spinVALUE;
			AreaSymbolRotateSpin.Precision = 0;
			AreaSymbolRotateSpin.Size = new Size( 97, 21 );
			AreaSymbolRotateSpin.TabIndex = 12;
			AreaSymbolRotateSpin.TextChanged += new EventHandler( ApplyControlsToArea );
			AreaTab.Controls.Add( AreaSymbolRotateSpin );
			// Starts a third row at y 128 and is the only editor on that row built here.
			AreaSymbolSizeSpin = new TGIS_SpinEdit( );
			AreaSymbolSizeSpin.Increment = 1d;
			AreaSymbolSizeSpin.Location = new Point( 0, 128 );
			AreaSymbolSizeSpin.MaxVal = 1000000d;
			AreaSymbolSizeSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			AreaSymbolSizeSpin.Precision = 0;
			AreaSymbolSizeSpin.Size = new Size( 97, 21 );
			AreaSymbolSizeSpin.TabIndex = 14;
			AreaSymbolSizeSpin.TextChanged += new EventHandler( ApplyControlsToArea );
			AreaTab.Controls.Add( AreaSymbolSizeSpin );
			// Tab index 22 places this field button after the spins created here, whose indices
			// run 10 to 14, even though it sits beside the colour button.
			AreaColorField = new TGIS_FieldButton( );
			AreaColorField.Location = new Point( 307, 16 );
			AreaColorField.Size = new Size( 21, 21 );
			AreaColorField.Text = "...";
			AreaColorField.TabIndex = 22;
			AreaColorField.FieldControl = AreaColorButton;
			AreaColorField.CommitClick += new EventHandler( ApplyControlsToArea );
			AreaTab.Controls.Add( AreaColorField );
			// Sits at x 307, two pixels past the rotation spin's right edge, and is bound to that
			// spin.
			AreaSymbolRotateField = new TGIS_FieldButton( );
			AreaSymbolRotateField.Location = new Point( 307, 80 );
			AreaSymbolRotateField.Size = new Size( 21, 21 );
			AreaSymbolRotateField.Text = "...";
			AreaSymbolRotateField.TabIndex = 23;
			AreaSymbolRotateField.FieldControl = AreaSymbolRotateSpin;
			AreaSymbolRotateField.CommitClick += new EventHandler( ApplyControlsToArea );
			AreaTab.Controls.Add( AreaSymbolRotateField );
			this.AreaOutlineStyleComboBox.SelectedIndexChanged += new EventHandler( ApplyControlsToArea );
			// Spans x 103 to 190 on OutlineTab; its field button at 193 leaves a three pixel gap.
			AreaOutlineWidthSpinEdit = new TGIS_SpinEdit( );
			AreaOutlineWidthSpinEdit.Increment = 1d;
			AreaOutlineWidthSpinEdit.Location = new Point( 103, 16 );
			AreaOutlineWidthSpinEdit.MaxVal = 1000000d;
			AreaOutlineWidthSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			AreaOutlineWidthSpinEdit.Precision = 0;
			AreaOutlineWidthSpinEdit.Size = new Size( 87, 21 );
			AreaOutlineWidthSpinEdit.TabIndex = 3;
			AreaOutlineWidthSpinEdit.TextChanged += new EventHandler( ApplyControlsToArea );
			OutlineTab.Controls.Add( AreaOutlineWidthSpinEdit );
			this.AreaUseDefaultOutlineWidthCheckBox.Click += new EventHandler( ApplyControlsToArea );
			AreaOutlineWidthField = new TGIS_FieldButton( );
			AreaOutlineWidthField.Location = new Point( 193, 16 );
			AreaOutlineWidthField.Size = new Size( 21, 21 );
			AreaOutlineWidthField.Text = "...";
			AreaOutlineWidthField.TabIndex = 5;
			AreaOutlineWidthField.FieldControl = AreaOutlineWidthSpinEdit;
			AreaOutlineWidthField.CommitClick += new EventHandler( ApplyControlsToArea );
			OutlineTab.Controls.Add( AreaOutlineWidthField );
			this.AreaOutlineColorButton.Click += new EventHandler( ResolveOnSelectionChange );
			this.AreaUseDefaultOutlineColorCheckBox.Click += new EventHandler( ApplyControlsToArea );
			// Bound to AreaOutlineColorButton, whose own Click runs ResolveOnSelectionChange.
			AreaOutlineColorField = new TGIS_FieldButton( );
			AreaOutlineColorField.Location = new Point( 307, 16 );
			AreaOutlineColorField.Size = new Size( 21, 21 );
			AreaOutlineColorField.Text = "...";
			AreaOutlineColorField.TabIndex = 9;
			AreaOutlineColorField.FieldControl = AreaOutlineColorButton;
			AreaOutlineColorField.CommitClick += new EventHandler( ApplyControlsToArea );
			OutlineTab.Controls.Add( AreaOutlineColorField );
			this.AreaOutlineBitmapButton.Click += new EventHandler( ResolveOnSecondarySelection );
			// The outline pattern combo applies on Click, while the area pattern combo uses
			// SelectedIndexChanged.
			this.AreaOutlinePatternComboBox.Click += new EventHandler( ApplyControlsToArea );
			this.AreaOutlineSymbolButton.Click += new EventHandler( ResolveOnTertiarySelection );
			// Gap and rotation spins share the row at y 128 on OutlineTab, at x 102 and 208.
			AreaOutlineSymbolGapSpinEdit = new TGIS_SpinEdit( );
			AreaOutlineSymbolGapSpinEdit.Increment = 1d;
			AreaOutlineSymbolGapSpinEdit.Location = new Point( 102, 128 );
			AreaOutlineSymbolGapSpinEdit.MaxVal = 1000000d;
			AreaOutlineSymbolGapSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			AreaOutlineSymbolGapSpinEdit.Precision = 0;
			AreaOutlineSymbolGapSpinEdit.Size = new Size( 97, 21 );
			AreaOutlineSymbolGapSpinEdit.TabIndex = 17;
			AreaOutlineSymbolGapSpinEdit.TextChanged += new EventHandler( ApplyControlsToArea );
			OutlineTab.Controls.Add( AreaOutlineSymbolGapSpinEdit );
			// Same rotation range and step as the other rotation spins, sending changes to
			// ApplyControlsToArea.
			AreaOutlineSymbolRotateSpinEdit = new TGIS_SpinEdit( );
			AreaOutlineSymbolRotateSpinEdit.Increment = 5d;
			AreaOutlineSymbolRotateSpinEdit.Location = new Point( 208, 128 );
			AreaOutlineSymbolRotateSpinEdit.MinVal = -180d;
			AreaOutlineSymbolRotateSpinEdit.MaxVal = 360d;
			AreaOutlineSymbolRotateSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			AreaOutlineSymbolRotateSpinEdit.Precision = 0;
			AreaOutlineSymbolRotateSpinEdit.Size = new Size( 97, 21 );
			AreaOutlineSymbolRotateSpinEdit.TabIndex = 19;
			AreaOutlineSymbolRotateSpinEdit.TextChanged += new EventHandler( ApplyControlsToArea );
			OutlineTab.Controls.Add( AreaOutlineSymbolRotateSpinEdit );
			// Placed at 8, 24 on SmartTab, the same spot the marker and label pages use for their
			// single spin.
			AreaSmartSizeSpinEdit = new TGIS_SpinEdit( );
			AreaSmartSizeSpinEdit.Increment = 1d;
			AreaSmartSizeSpinEdit.Location = new Point( 8, 24 );
			AreaSmartSizeSpinEdit.MaxVal = 1000000d;
			AreaSmartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			AreaSmartSizeSpinEdit.Precision = 0;
			AreaSmartSizeSpinEdit.Size = new Size( 121, 21 );
			AreaSmartSizeSpinEdit.TabIndex = 1;
			AreaSmartSizeSpinEdit.TextChanged += new EventHandler( ApplyControlsToArea );
			SmartTab.Controls.Add( AreaSmartSizeSpinEdit );
			this.AreaSmartSizeFieldComboBox.Click += new EventHandler( ApplyControlsToArea );
			this.AreaShowLegendCheckBox.Click += new EventHandler( ApplyControlsToArea );
			// All marker editors feed OnMarkerSettingsChanged. The pattern combo here uses
			// SelectedIndexChanged, while the outline pattern combo uses Click.
			this.MarkerStyleComboBox.SelectedIndexChanged += new EventHandler( OnMarkerSettingsChanged );
			// Spans x 104 to 196 on MarkerTab; indentFieldButton at 198 sits two pixels to its
			// right.
			MarkerSizeSpinEdit = new TGIS_SpinEdit( );
			MarkerSizeSpinEdit.Increment = 1d;
			MarkerSizeSpinEdit.Location = new Point( 104, 16 );
			MarkerSizeSpinEdit.MaxVal = 1000000d;
			MarkerSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			MarkerSizeSpinEdit.Precision = 0;
			MarkerSizeSpinEdit.Size = new Size( 92, 21 );
			MarkerSizeSpinEdit.TabIndex = 3;
			MarkerSizeSpinEdit.TextChanged += new EventHandler( OnMarkerSettingsChanged );
			MarkerTab.Controls.Add( MarkerSizeSpinEdit );
			this.MarkerUseDefaultSizeCheckBox.Click += new EventHandler( OnMarkerSettingsChanged );
			// indentFieldButton is bound to MarkerSizeSpinEdit and commits through
			// OnMarkerSettingsChanged.
			indentFieldButton = new TGIS_FieldButton( );
			indentFieldButton.Location = new Point( 198, 16 );
			indentFieldButton.Size = new Size( 21, 21 );
			indentFieldButton.Text = "...";
			indentFieldButton.TabIndex = 5;
			indentFieldButton.FieldControl = MarkerSizeSpinEdit;
			indentFieldButton.CommitClick += new EventHandler( OnMarkerSettingsChanged );
			MarkerTab.Controls.Add( indentFieldButton );
			// The marker colour, bitmap and symbol buttons run Reapply handlers rather than
			// OnMarkerSettingsChanged.
			this.MarkerColorButton.Click += new EventHandler( ReapplyOnPrimaryChange );
			this.MarkerUseDefaultColorCheckBox.Click += new EventHandler( OnMarkerSettingsChanged );
			// rowFieldButton is bound to MarkerColorButton at x 308 on the same row.
			rowFieldButton = new TGIS_FieldButton( );
			rowFieldButton.Location = new Point( 308, 16 );
			rowFieldButton.Size = new Size( 21, 21 );
			rowFieldButton.Text = "...";
			rowFieldButton.TabIndex = 9;
			rowFieldButton.FieldControl = MarkerColorButton;
			rowFieldButton.CommitClick += new EventHandler( OnMarkerSettingsChanged );
			MarkerTab.Controls.Add( rowFieldButton );
			this.MarkerBitmapButton.Click += new EventHandler( ReapplyOnSecondaryChange );
			this.MarkerPatternComboBox.SelectedIndexChanged += new EventHandler( OnMarkerSettingsChanged );
			this.MarkerSymbolButton.Click += new EventHandler( ReapplyOnTertiaryChange );
			// Spans x 104 to 196 at y 128; columnFieldButton sits further away at 211, a 15 pixel
			// gap instead of the two used for the size field.
			MarkerSymbolRotateSpinEdit = new TGIS_SpinEdit( );
			MarkerSymbolRotateSpinEdit.Increment = 5d;
			MarkerSymbolRotateSpinEdit.Location = new Point( 104, 128 );
			MarkerSymbolRotateSpinEdit.MinVal = -180d;
			MarkerSymbolRotateSpinEdit.MaxVal = 360d;
			MarkerSymbolRotateSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			MarkerSymbolRotateSpinEdit.Precision = 0;
			MarkerSymbolRotateSpinEdit.Size = new Size( 92, 21 );
			MarkerSymbolRotateSpinEdit.TabIndex = 17;
			MarkerSymbolRotateSpinEdit.TextChanged += new EventHandler( OnMarkerSettingsChanged );
			MarkerTab.Controls.Add( MarkerSymbolRotateSpinEdit );
			// columnFieldButton is bound to the rotation spin and follows it in tab order at index
			// 18.
			columnFieldButton = new TGIS_FieldButton( );
			columnFieldButton.Location = new Point( 211, 128 );
			columnFieldButton.Size = new Size( 21, 21 );
			columnFieldButton.Text = "...";
			columnFieldButton.TabIndex = 18;
			columnFieldButton.FieldControl = MarkerSymbolRotateSpinEdit;
			columnFieldButton.CommitClick += new EventHandler( OnMarkerSettingsChanged );
			MarkerTab.Controls.Add( columnFieldButton );
			this.OutlineStyleComboBox.SelectedIndexChanged += new EventHandler( OnMarkerSettingsChanged );
			// Spans x 104 to 185 on OutlineTabPage; zoomFieldButton at 187 sits two pixels to its
			// right.
			OutlineWidthSpinEdit = new TGIS_SpinEdit( );
			OutlineWidthSpinEdit.Increment = 1d;
			OutlineWidthSpinEdit.Location = new Point( 104, 16 );
			OutlineWidthSpinEdit.MaxVal = 1000000d;
			OutlineWidthSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			OutlineWidthSpinEdit.Precision = 0;
			OutlineWidthSpinEdit.Size = new Size( 81, 21 );
			OutlineWidthSpinEdit.TabIndex = 3;
			OutlineWidthSpinEdit.TextChanged += new EventHandler( OnMarkerSettingsChanged );
			OutlineTabPage.Controls.Add( OutlineWidthSpinEdit );
			this.OutlineUseDefaultWidthCheckBox.Click += new EventHandler( OnMarkerSettingsChanged );
			// zoomFieldButton is bound to OutlineWidthSpinEdit, not to any zoom control.
			zoomFieldButton = new TGIS_FieldButton( );
			zoomFieldButton.Location = new Point( 187, 16 );
			zoomFieldButton.Size = new Size( 21, 21 );
			zoomFieldButton.Text = "...";
			zoomFieldButton.TabIndex = 5;
			zoomFieldButton.FieldControl = OutlineWidthSpinEdit;
			zoomFieldButton.CommitClick += new EventHandler( OnMarkerSettingsChanged );
			OutlineTabPage.Controls.Add( zoomFieldButton );
			this.OutlineColorButton.Click += new EventHandler( ReapplyOnSelectionChange );
			this.OutlineUseDefaultColorCheckBox.Click += new EventHandler( OnMarkerSettingsChanged );
			// rotationFieldButton is bound to OutlineColorButton, the colour editor on the same
			// row.
			rotationFieldButton = new TGIS_FieldButton( );
			rotationFieldButton.Location = new Point( 306, 16 );
			rotationFieldButton.Size = new Size( 21, 21 );
			rotationFieldButton.Text = "...";
			rotationFieldButton.TabIndex = 9;
			rotationFieldButton.FieldControl = OutlineColorButton;
			rotationFieldButton.CommitClick += new EventHandler( OnMarkerSettingsChanged );
			OutlineTabPage.Controls.Add( rotationFieldButton );
			this.OutlineBitmapButton.Click += new EventHandler( ReapplyOnSecondarySelection );
			this.OutlinePatternComboBox.Click += new EventHandler( OnMarkerSettingsChanged );
			// The marker page's single smart size spin, placed on SmartTabPage2 at 8, 24 with
			// width 121.
			SmartSizeSpinEdit = new TGIS_SpinEdit( );
			SmartSizeSpinEdit.Increment = 1d;
			SmartSizeSpinEdit.Location = new Point( 8, 24 );
			SmartSizeSpinEdit.MaxVal = 1000000d;
			SmartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			SmartSizeSpinEdit.Precision = 0;
			SmartSizeSpinEdit.Size = new Size( 121, 21 );
			SmartSizeSpinEdit.TabIndex = 1;
			SmartSizeSpinEdit.TextChanged += new EventHandler( OnMarkerSettingsChanged );
			SmartTabPage2.Controls.Add( SmartSizeSpinEdit );
			this.SmartSizeFieldComboBox.Click += new EventHandler( OnMarkerSettingsChanged );
			this.SmartShowLegendCheckBox.Click += new EventHandler( OnMarkerSettingsChanged );
			// thicknessFieldButton is created as a TGIS_SpinEdit, so it is set up with limits and
			// a step like the other spins and reports through TextChanged.
			thicknessFieldButton = new TGIS_SpinEdit( );
			thicknessFieldButton.Increment = 1d;
			thicknessFieldButton.Location = new Point( 0, 16 );
			thicknessFieldButton.MaxVal = 1000000d;
			thicknessFieldButton.Mode = TGIS_SpinEditMode.spinUNITS;
			thicknessFieldButton.Precision = 0;
			thicknessFieldButton.Size = new Size( 97, 21 );
			thicknessFieldButton.TabIndex = 1;
			thicknessFieldButton.TextChanged += new EventHandler( ApplyLabelParams );
			themeGeneralPage.Controls.Add( thicknessFieldButton );
			// steepnessFieldButton is also a TGIS_SpinEdit, sitting at x 104 beside the first one
			// on themeGeneralPage.
			steepnessFieldButton = new TGIS_SpinEdit( );
			steepnessFieldButton.Increment = 1d;
			steepnessFieldButton.Location = new Point( 104, 16 );
			steepnessFieldButton.MaxVal = 1000000d;
			steepnessFieldButton.Mode = TGIS_SpinEditMode.spinUNITS;
			steepnessFieldButton.Precision = 0;
			steepnessFieldButton.Size = new Size( 97, 21 );
			steepnessFieldButton.TabIndex = 3;
			steepnessFieldButton.TextChanged += new EventHandler( ApplyLabelParams );
			themeGeneralPage.Controls.Add( steepnessFieldButton );
			// The theme load button runs RecalculateOnPrimaryChange, not ApplyLabelParams.
			this.themeLoadButton.Click += new EventHandler( RecalculateOnPrimaryChange );
			this.LabelsColorCheck.Click += new EventHandler( ApplyLabelParams );
			// elevationFieldButton is bound to themeLoadButton and sits at x 305 on the first row.
			elevationFieldButton = new TGIS_FieldButton( );
			elevationFieldButton.Location = new Point( 305, 16 );
			elevationFieldButton.Size = new Size( 21, 21 );
			elevationFieldButton.Text = "...";
			elevationFieldButton.TabIndex = 7;
			elevationFieldButton.FieldControl = themeLoadButton;
			elevationFieldButton.CommitClick += new EventHandler( ApplyLabelParams );
			themeGeneralPage.Controls.Add( elevationFieldButton );
			// themeSaveButton has its own click handler, while flagCheckBox13 next to it goes through
			// ApplyLabelParams.
			this.themeSaveButton.Click += new EventHandler( RecalculateOnSecondaryChange );
			this.flagCheckBox13.Click += new EventHandler( ApplyLabelParams );
			this.themeResetButton.Click += new EventHandler( RecalculateOnTertiaryChange );
			// The second colour field is bound to themeResetButton and commits through its own
			// handler, apart from the first colour field.
			heightFieldButton = new TGIS_FieldButton( );
			// Placed at x 307 on the row at y 80, below the first colour field.
			heightFieldButton.Location = new Point( 307, 80 );
			heightFieldButton.Size = new Size( 21, 21 );
			heightFieldButton.Text = "...";
			heightFieldButton.TabIndex = 14;
			heightFieldButton.FieldControl = themeResetButton;
			heightFieldButton.CommitClick += new EventHandler( ApplyLabelParams );
			themeGeneralPage.Controls.Add( heightFieldButton );
			// Name, font text and theme selection all apply through ApplyLabelParams; the font box
			// reports on text change, not on selection.
			this.themeNameTextBox.TextChanged += new EventHandler( ApplyLabelParams );
			this.themeFontComboBox.TextChanged += new EventHandler( ApplyLabelParams );
			this.themeComboBox.SelectedIndexChanged += new EventHandler( ApplyLabelParams );
			// Spans x 104 to 185 on themeFontsPage; alphaFieldButton at 187 leaves a two pixel
			// gap.
			alphaSpinEdit = new TGIS_SpinEdit( );
			alphaSpinEdit.Increment = 1d;
			alphaSpinEdit.Location = new Point( 104, 16 );
			alphaSpinEdit.MaxVal = 1000000d;
			alphaSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			alphaSpinEdit.Precision = 0;
			alphaSpinEdit.Size = new Size( 81, 21 );
			alphaSpinEdit.TabIndex = 3;
			alphaSpinEdit.TextChanged += new EventHandler( ApplyLabelParams );
			themeFontsPage.Controls.Add( alphaSpinEdit );
			this.themeFontDefaultCheckBox.Click += new EventHandler( ApplyLabelParams );
			// alphaFieldButton is bound to alphaSpinEdit and commits through ApplyLabelParams.
			alphaFieldButton = new TGIS_FieldButton( );
			alphaFieldButton.Location = new Point( 187, 16 );
			alphaFieldButton.Size = new Size( 21, 21 );
			alphaFieldButton.Text = "...";
			alphaFieldButton.TabIndex = 5;
			alphaFieldButton.FieldControl = alphaSpinEdit;
			alphaFieldButton.CommitClick += new EventHandler( ApplyLabelParams );
			themeFontsPage.Controls.Add( alphaFieldButton );
			// The font button runs RecalculateOnSelectionChange rather than ApplyLabelParams.
			this.themeFontButton.Click += new EventHandler( RecalculateOnSelectionChange );
			this.LabelsOutlineColorCheck.Click += new EventHandler( ApplyLabelParams );
			// thresholdFieldButton is bound to themeFontButton, not to thresholdSpinEdit.
			thresholdFieldButton = new TGIS_FieldButton( );
			thresholdFieldButton.Location = new Point( 307, 16 );
			thresholdFieldButton.Size = new Size( 21, 21 );
			thresholdFieldButton.Text = "...";
			thresholdFieldButton.TabIndex = 9;
			thresholdFieldButton.FieldControl = themeFontButton;
			thresholdFieldButton.CommitClick += new EventHandler( ApplyLabelParams );
			themeFontsPage.Controls.Add( thresholdFieldButton );
			// The font reset button runs RecalculateOnSecondarySelection, while the size combo
			// applies through ApplyLabelParams.
			this.themeFontResetButton.Click += new EventHandler( RecalculateOnSecondarySelection );
			this.themeFontSizeComboBox.SelectedIndexChanged += new EventHandler( ApplyLabelParams );
			// The single spin on miscPage, at 8, 24 and 121 wide like the smart size spins on the
			// other pages.
			thresholdSpinEdit = new TGIS_SpinEdit( );
			thresholdSpinEdit.Increment = 1d;
			thresholdSpinEdit.Location = new Point( 8, 24 );
			thresholdSpinEdit.MaxVal = 1000000d;
			thresholdSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			thresholdSpinEdit.Precision = 0;
			thresholdSpinEdit.Size = new Size( 121, 21 );
			thresholdSpinEdit.TabIndex = 1;
			thresholdSpinEdit.TextChanged += new EventHandler( ApplyLabelParams );
			miscPage.Controls.Add( thresholdSpinEdit );
			// Click runs once for the radio the user clicks; the radio it unchecks does not raise
			// Click, so ApplyLabelParams runs once per pick.
			this.optionsRadioButtonA.Click += new EventHandler( ApplyLabelParams );
			this.optionsRadioButtonB.Click += new EventHandler( ApplyLabelParams );
			this.optionsRadioButtonC.Click += new EventHandler( ApplyLabelParams );
			this.optionsRadioButtonD.Click += new EventHandler( ApplyLabelParams );
			this.optionsRadioButtonE.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox10.Click += new EventHandler( ApplyLabelParams );
			this.optionsCheckBox.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox11.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox12.Click += new EventHandler( ApplyLabelParams );
			// These two combos apply on Click, so a selection set from code does not run
			// ApplyLabelParams.
			this.themeFontFamilyComboBox.Click += new EventHandler( ApplyLabelParams );
			this.miscComboBox.Click += new EventHandler( ApplyLabelParams );
			// The position field button is bound to flagsGroupBox, which is created by the
			// designer, so it has to exist before this line.
			intervalFieldButton = new TGIS_FieldButton( );
			// Placed at 143, 0 on optionsPage, at the very top edge of the page.
			intervalFieldButton.Location = new Point( 143, 0 );
			intervalFieldButton.Size = new Size( 21, 21 );
			intervalFieldButton.Text = "...";
			intervalFieldButton.TabIndex = 1;
			intervalFieldButton.FieldControl = flagsGroupBox;
			intervalFieldButton.CommitClick += new EventHandler( ApplyLabelParams );
			optionsPage.Controls.Add( intervalFieldButton );
			// Seven flag check boxes apply on Click, so setting Checked from code runs nothing.
			this.flagCheckBox01.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox02.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox03.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox04.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox05.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox06.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox07.Click += new EventHandler( ApplyLabelParams );
			// scaleFieldButton is a TGIS_SpinEdit with a -180 to 360 range in steps of 5; it spans
			// x 168 to 253 at y 131.
			scaleFieldButton = new TGIS_SpinEdit( );
			scaleFieldButton.Increment = 5d;
			scaleFieldButton.Location = new Point( 168, 131 );
			scaleFieldButton.MinVal = -180d;
			scaleFieldButton.MaxVal = 360d;
			scaleFieldButton.Mode = TGIS_SpinEditMode.spinVALUE;
			scaleFieldButton.Precision = 0;
			scaleFieldButton.Size = new Size( 85, 21 );
			scaleFieldButton.TabIndex = 6;
			scaleFieldButton.TextChanged += new EventHandler( ApplyLabelParams );
			optionsPage.Controls.Add( scaleFieldButton );
			// intervalSpinEdit is a TGIS_FieldButton bound to scaleFieldButton; at x 255 it sits
			// two pixels to the right of that spin.
			intervalSpinEdit = new TGIS_FieldButton( );
			intervalSpinEdit.Location = new Point( 255, 131 );
			intervalSpinEdit.Size = new Size( 21, 21 );
			intervalSpinEdit.Text = "...";
			intervalSpinEdit.TabIndex = 7;
			intervalSpinEdit.FieldControl = scaleFieldButton;
			intervalSpinEdit.CommitClick += new EventHandler( ApplyLabelParams );
			optionsPage.Controls.Add( intervalSpinEdit );
			// The last two flag check boxes also apply on Click.
			this.flagCheckBox08.Click += new EventHandler( ApplyLabelParams );
			this.flagCheckBox09.Click += new EventHandler( ApplyLabelParams );
			// Only the style combo, size spin, check boxes and the two text boxes go through
			// SaveChartParams. Each of the eight field and value pairs has its own handler.
			this.colorsPatternComboBox.SelectedIndexChanged += new EventHandler( SaveChartParams );
			// Spans x 112 to 209 on ChartHostPage, the only spin built for that page.
			countSpinEdit = new TGIS_SpinEdit( );
			countSpinEdit.Increment = 1d;
			countSpinEdit.Location = new Point( 112, 16 );
			countSpinEdit.MaxVal = 1000000d;
			countSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			countSpinEdit.Precision = 0;
			countSpinEdit.Size = new Size( 97, 21 );
			countSpinEdit.TabIndex = 3;
			countSpinEdit.TextChanged += new EventHandler( SaveChartParams );
			ChartHostPage.Controls.Add( countSpinEdit );
			// The transparency check applies on Click, while the hex and alpha boxes apply on
			// every text change.
			this.colorsTransparentCheckBox.Click += new EventHandler( SaveChartParams );
			this.colorsHexTextBox.TextChanged += new EventHandler( SaveChartParams );
			this.colorsAlphaTextBox.TextChanged += new EventHandler( SaveChartParams );
			// Several combos here run a color pair Apply handler, and some text boxes a matching
			// Reset handler, instead of SaveChartParams.
			this.strokeStyleComboBox.SelectedIndexChanged += new EventHandler( ApplyFirstColorPair );
			this.strokeColorTextBox.TextChanged += new EventHandler( ResetFirstColorPair );
			this.strokeDashComboBox.SelectedIndexChanged += new EventHandler( ApplyThirdColorPair );
			this.strokeWidthTextBox.TextChanged += new EventHandler( ResetThirdColorPair );
			this.fillComboBox.SelectedIndexChanged += new EventHandler( ApplyFourthColorPair );
			this.fillTextBox.TextChanged += new EventHandler( ResetFourthColorPair );
			this.gradientComboBox.SelectedIndexChanged += new EventHandler( ApplyFifthColorPair );
			// The gradient text box goes through SaveChartParams while its combo runs
			// ApplyFifthColorPair.
			this.gradientTextBox.TextChanged += new EventHandler( SaveChartParams );
			this.shadowColorComboBox.SelectedIndexChanged += new EventHandler( SaveChartParams );
			this.shadowBlurTextBox.TextChanged += new EventHandler( SaveChartParams );
			// Of the shadow controls, only the angle combo runs a pair handler,
			// ApplySecondColorPair.
			this.shadowAngleComboBox.SelectedIndexChanged += new EventHandler( ApplySecondColorPair );
			this.shadowAngleTextBox.TextChanged += new EventHandler( SaveChartParams );
			this.shadowDistanceComboBox.SelectedIndexChanged += new EventHandler( SaveChartParams );
			this.shadowDistanceTextBox.TextChanged += new EventHandler( SaveChartParams );
			this.shadowSizeComboBox.SelectedIndexChanged += new EventHandler( SaveChartParams );
			this.shadowSizeTextBox.TextChanged += new EventHandler( SaveChartParams );
			// The shadow check applies on Click, so setting Checked from code does not run
			// SaveChartParams.
			this.shadowEnabledCheckBox.Click += new EventHandler( SaveChartParams );
			// First of five spins on PixelPage, all ranging from -100 to 100 in steps of 5 and
			// reporting to SavePixelParams.
			startSpinEdit = new TGIS_SpinEdit( );
			startSpinEdit.Increment = 5d;
			startSpinEdit.Location = new Point( 8, 24 );
			startSpinEdit.MinVal = -100d;
			startSpinEdit.MaxVal = 100d;
			startSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			startSpinEdit.Precision = 0;
			startSpinEdit.Size = new Size( 97, 21 );
			startSpinEdit.TabIndex = 1;
			startSpinEdit.TextChanged += new EventHandler( SavePixelParams );
			PixelPage.Controls.Add( startSpinEdit );
			// Middle column at x 120, between the spins at 8 and 232, each 97 wide, so the columns
			// keep a 15 pixel gap.
			endSpinEdit = new TGIS_SpinEdit( );
			endSpinEdit.Increment = 5d;
			endSpinEdit.Location = new Point( 120, 24 );
			endSpinEdit.MinVal = -100d;
			endSpinEdit.MaxVal = 100d;
			endSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			endSpinEdit.Precision = 0;
			endSpinEdit.Size = new Size( 97, 21 );
			endSpinEdit.TabIndex = 3;
			endSpinEdit.TextChanged += new EventHandler( SavePixelParams );
			PixelPage.Controls.Add( endSpinEdit );
			radiusSpinEdit = new TGIS_SpinEdit( );
			radiusSpinEdit.Increment = 5d;
			radiusSpinEdit.Location = new Point( 232, 24 );
			radiusSpinEdit.MinVal = -100d;
			radiusSpinEdit.MaxVal = 100d;
			radiusSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			radiusSpinEdit.Precision = 0;
			radiusSpinEdit.Size = new Size( 97, 21 );
			radiusSpinEdit.TabIndex = 5;
			radiusSpinEdit.TextChanged += new EventHandler( SavePixelParams );
			PixelPage.Controls.Add( radiusSpinEdit );
			// Starts the second row at y 72, 48 pixels below the first, with tab index 7 following
			// the first row's 1, 3 and 5.
			spacingSpinEdit = new TGIS_SpinEdit( );
			spacingSpinEdit.Increment = 5d;
			spacingSpinEdit.Location = new Point( 8, 72 );
			spacingSpinEdit.MinVal = -100d;
			spacingSpinEdit.MaxVal = 100d;
			spacingSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			spacingSpinEdit.Precision = 0;
			spacingSpinEdit.Size = new Size( 97, 21 );
			spacingSpinEdit.TabIndex = 7;
			spacingSpinEdit.TextChanged += new EventHandler( SavePixelParams );
			PixelPage.Controls.Add( spacingSpinEdit );
			// Last of the five, at tab index 9 in the second row's middle column.
			hueSpinEdit = new TGIS_SpinEdit( );
			hueSpinEdit.Increment = 5d;
			hueSpinEdit.Location = new Point( 120, 72 );
			hueSpinEdit.MinVal = -100d;
			hueSpinEdit.MaxVal = 100d;
			hueSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			hueSpinEdit.Precision = 0;
			hueSpinEdit.Size = new Size( 97, 21 );
			hueSpinEdit.TabIndex = 9;
			hueSpinEdit.TextChanged += new EventHandler( SavePixelParams );
			PixelPage.Controls.Add( hueSpinEdit );
			// These combos apply on SelectedIndexChanged, so setting an index from code also runs
			// SavePixelParams.
			this.summaryUnitsComboBox.SelectedIndexChanged += new EventHandler( SavePixelParams );
			this.summaryProjectionComboBox.SelectedIndexChanged += new EventHandler( SavePixelParams );
			this.summaryCaptionComboBox.SelectedIndexChanged += new EventHandler( SavePixelParams );
			// The three summary check boxes apply on Click, so setting Checked from code does not.
			this.summaryVisibleCheckBox.Click += new EventHandler( SavePixelParams );
			this.summaryEnabledCheckBox.Click += new EventHandler( SavePixelParams );
			this.summaryLockedCheckBox.Click += new EventHandler( SavePixelParams );
			// Five buttons each run a numbered handler of their own, PixelButton1Click to
			// PixelButton5Click.
			this.summaryRefreshButton.Click += new EventHandler( PixelButton1Click );
			this.resourcesAddButton.Click += new EventHandler( PixelButton2Click );
			this.DeleteZoneButton.Click += new EventHandler( PixelButton3Click );
			this.ClearZonesButton.Click += new EventHandler( PixelButton4Click );
			this.ColorButton.Click += new EventHandler( PixelButton5Click );
			// Spans the full double range, like the value spins on the range pages, and reports to
			// ApplyPixelParams on GridPage.
			MinValueSpin = new TGIS_SpinEdit( );
			MinValueSpin.Location = new Point( 72, 32 );
			MinValueSpin.MinVal = -1.7976931348623157E+308d;
			MinValueSpin.MaxVal = 1.7976931348623157E+308d;
			MinValueSpin.Mode = TGIS_SpinEditMode.spinVALUE;
			MinValueSpin.Precision = 99;
			MinValueSpin.Size = new Size( 57, 21 );
			MinValueSpin.TabIndex = 5;
			MinValueSpin.TextChanged += new EventHandler( ApplyPixelParams );
			GridPage.Controls.Add( MinValueSpin );
			// Same limits as MinValueSpin, placed at x 128 on the same row.
			MaxValueSpin = new TGIS_SpinEdit( );
			MaxValueSpin.Location = new Point( 128, 32 );
			MaxValueSpin.MinVal = -1.7976931348623157E+308d;
			MaxValueSpin.MaxVal = 1.7976931348623157E+308d;
			MaxValueSpin.Mode = TGIS_SpinEditMode.spinVALUE;
			MaxValueSpin.Precision = 99;
			MaxValueSpin.Size = new Size( 57, 21 );
			MaxValueSpin.TabIndex = 7;
			MaxValueSpin.TextChanged += new EventHandler( ApplyPixelParams );
			GridPage.Controls.Add( MaxValueSpin );
			// The label box applies on every text change through ApplyPixelParams.
			this.LabelTextBox.TextChanged += new EventHandler( ApplyPixelParams );
			// DrawItem is raised only when the list's DrawMode is an owner-draw mode, and this
			// method does not set DrawMode.
			this.ZonesListBox.DrawItem += new DrawItemEventHandler( GridComboBoxDrawItem );

			// Changing the selected zone runs ParseZoneText, including when SelectedIndex is set
			// from code.
			this.ZonesListBox.SelectedIndexChanged += new System.EventHandler( this.ParseZoneText );
			// ShadowCheck applies on CheckedChanged and BandComboBox on Click, so only the
			// first reacts when Checked is set from code.
			this.ShadowCheck.CheckedChanged += new EventHandler( ApplyPixelParams );
			this.BandComboBox.Click += new EventHandler( ApplyPixelParams );
			// The preview map is created here and, unlike the other editors, added straight to the
			// form.
			Viewer = new TGIS_ViewerWnd( );
			Viewer.AutoCenter = false;
			Viewer.BackColor = SystemColors.Control;
			Viewer.BigExtentMargin = -10;
			Viewer.BorderStyle = BorderStyle.None;
			Viewer.CachedPaint = true;
			Viewer.CodePage = 0;
			Viewer.Copyright = "";
			Viewer.Cursor = Cursors.Default;
			Viewer.CursorForDrag = Cursors.Default;
			Viewer.CursorForEdit = Cursors.Default;
			Viewer.CursorForSelect = Cursors.Default;
			Viewer.CursorForZoom = Cursors.Default;
			Viewer.Device = TGIS_Device.gisDeviceWindow;
			// A disabled control gets no mouse or keyboard input, so the select mode and the left
			// mouse button set here do not act until it is enabled.
			Viewer.Enabled = false;
			Viewer.FullPaint = true;
			Viewer.IncrementalPaint = false;
			Viewer.InterruptByEsc = true;
			Viewer.Location = new Point( 360, 136 );
			Viewer.Mode = TGIS_ViewerMode.gisSelect;
			Viewer.ModeMouseButton = MouseButtons.Left;
			// Its Name is "Viewer", unlike the field name Viewer; anything that finds the
			// control by name must use "Viewer".
			Viewer.Name = "Viewer";
			Viewer.OldCachedPaint = false;
			Viewer.OutCodePage = 0;
			Viewer.PrinterTileSize = 512;
			Viewer.PrinterModeDraft = false;
			Viewer.PrinterModeForceBitmap = false;
			// The three print fonts step up from 10 point regular for the footer to 14 point bold
			// for the subtitle and 18 point bold for the title.
			Viewer.PrintFooterFont = new Font( "Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0 );
			Viewer.PrintFooterFontColor = SystemColors.WindowText;
			Viewer.PrintSubtitleFont = new Font( "Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0 );
			Viewer.PrintSubtitleFontColor = SystemColors.WindowText;
			Viewer.PrintTitleFont = new Font( "Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0 );
			Viewer.PrintTitleFontColor = SystemColors.WindowText;
			Viewer.RestrictedDrag = true;
			Viewer.ScrollBars = ScrollBars.None;
			Viewer.SelectionOutlineOnly = false;
			Viewer.SelectionTransparency = 100;
			Viewer.SelectionWidth = 100;
			// An 89 by 145 area at 360, 136 in form coordinates, since its parent is the form.
			Viewer.Size = new Size( 89, 145 );
			Viewer.TabIndex = 10;
			Viewer.UseRTree = false;
			Viewer.Zoom = 1d;
			Viewer.ZoomEx = 15d;
			// Added last, after every page editor, so the whole layout above is in place before
			// the preview joins the form.
			this.Controls.Add( Viewer );
		}

	}
}
