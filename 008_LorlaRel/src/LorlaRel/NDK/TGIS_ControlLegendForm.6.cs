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
		/// Second stage of form setup, run after the designer-generated layout: it hooks events on
		/// designer controls and creates the spin edits, field buttons and preview viewer in code.
		/// The designer controls must already exist, since several lines read their Parent or hand
		/// them to field buttons as FieldControl.
		/// </summary>
		internal void InitializeComponent2( )
		{
			// Every handler here is attached with +=, so running this method twice would attach
			// each one twice and every apply routine would then run twice per edit.
			this.RefreshTimer.Tick += new EventHandler( RefreshTimerTick );
			this.KeyDown += new KeyEventHandler( LegendFormKeyDown );
			this.Closing += new CancelEventHandler( LegendFormClosing );
			this.Leave += new EventHandler( LegendFormLeave );
			this.ToolButton1.Click += new EventHandler( ToolButton1Click );
			this.ToolButton2.Click += new EventHandler( ToolButton2Click );
			this.ToolButton3.Click += new EventHandler( ToolButton3Click );
			this.ToolButton4.Click += new EventHandler( ToolButton4Click );
			this.ToolButton5.Click += new EventHandler( ToolButton5Click );
			this.ItemControl.Click += new EventHandler( ItemControlClick );
			this.ItemControl.DoubleClick += new EventHandler( ItemControlDoubleClick );
			this.ToolButton6.Click += new EventHandler( ToolButton6Click );
			this.ToolButton7.Click += new EventHandler( ToolButton7Click );
			this.ToolButton8.Click += new EventHandler( ToolButton8Click );
			// Most editors on the general page feed one shared handler, ApplyGeneralParams, so any
			// change on the page reapplies the whole page rather than a single value.
			this.GeneralCheckBox1.CheckedChanged += new EventHandler( ApplyGeneralParams );
			this.GeneralComboBox.SelectedIndexChanged += new EventHandler( GeneralComboBoxChanged );
			// Both percent spins stop at 100 and step by 10 with no decimals. No MinVal is set, so
			// the lower limit is whatever TGIS_SpinEdit uses by default.
			PercentSpin1 = new TGIS_SpinEdit( );
			PercentSpin1.Increment = 10d;
			PercentSpin1.Location = new Point( 0, 189 );
			PercentSpin1.MaxVal = 100d;
			PercentSpin1.Mode = TGIS_SpinEditMode.spinVALUE;
			PercentSpin1.Precision = 0;
			PercentSpin1.Size = new Size( 97, 21 );
			PercentSpin1.TabIndex = 1;
			// TextChanged fires on each keystroke, so ApplyGeneralParams also runs while a number
			// is only partly typed.
			PercentSpin1.TextChanged += new EventHandler( ApplyGeneralParams );
			GeneralPanel1.Controls.Add( PercentSpin1 );
			PercentSpin2 = new TGIS_SpinEdit( );
			PercentSpin2.Increment = 10d;
			PercentSpin2.Location = new Point( 112, 189 );
			PercentSpin2.MaxVal = 100d;
			PercentSpin2.Mode = TGIS_SpinEditMode.spinVALUE;
			PercentSpin2.Precision = 0;
			PercentSpin2.Size = new Size( 97, 21 );
			PercentSpin2.TabIndex = 3;
			PercentSpin2.TextChanged += new EventHandler( ApplyGeneralParams );
			GeneralPanel1.Controls.Add( PercentSpin2 );
			this.GeneralTextBox1.TextChanged += new EventHandler( ApplyGeneralParams );
			this.GeneralTextBox2.TextChanged += new EventHandler( ApplyGeneralParams );
			// This box takes its parent's background colour, so it needs its Parent already set by
			// the designer; if it had no parent, reading Parent.BackColor would throw a
			// NullReferenceException.
			this.GeneralTextBox3.BackColor = this.GeneralTextBox3.Parent.BackColor;
			this.GeneralTextBox3.TextChanged += new EventHandler( ApplyGeneralParams );
			this.GeneralButton.Click += new EventHandler( GeneralButtonClick );
			this.GeneralCheckBox2.CheckedChanged += new EventHandler( ApplyGeneralParams );
			this.GeneralCheckBox3.CheckedChanged += new EventHandler( ApplyGeneralParams );
			// This box has its colour matched to its parent like the others but gets no
			// TextChanged handler, so edits in it do not apply the general page.
			this.GeneralTextBox4.BackColor = this.GeneralTextBox4.Parent.BackColor;
			this.GeneralCheckBox4.CheckedChanged += new EventHandler( ApplyGeneralParams );
			this.GeneralTextBox5.BackColor = this.GeneralTextBox5.Parent.BackColor;
			this.GeneralTextBox5.TextChanged += new EventHandler( ApplyGeneralParams );
			this.GeneralTextBox6.TextChanged += new EventHandler( ApplyGeneralParams );
			// The range spins allow whole numbers up to 9999999 and are placed at the same
			// coordinates as the percent spins, but on GeneralPanel2, so the two pairs only sit in
			// the same spot inside their own panels.
			RangeSpin1 = new TGIS_SpinEdit( );
			RangeSpin1.Location = new Point( 0, 189 );
			RangeSpin1.MaxVal = 9999999d;
			RangeSpin1.Mode = TGIS_SpinEditMode.spinVALUE;
			RangeSpin1.Precision = 0;
			RangeSpin1.Size = new Size( 97, 21 );
			RangeSpin1.TabIndex = 5;
			RangeSpin1.TextChanged += new EventHandler( ApplyGeneralParams );
			GeneralPanel2.Controls.Add( RangeSpin1 );
			RangeSpin2 = new TGIS_SpinEdit( );
			RangeSpin2.Location = new Point( 112, 189 );
			RangeSpin2.MaxVal = 9999999d;
			RangeSpin2.Mode = TGIS_SpinEditMode.spinVALUE;
			RangeSpin2.Precision = 0;
			RangeSpin2.Size = new Size( 97, 21 );
			RangeSpin2.TabIndex = 7;
			RangeSpin2.TextChanged += new EventHandler( ApplyGeneralParams );
			GeneralPanel2.Controls.Add( RangeSpin2 );
			// The section check box applies on Click instead of CheckedChanged, so setting Checked
			// from code does not run ApplySectionParams.
			this.SectionCheckBox.Click += new EventHandler( ApplySectionParams );
			this.SectionButton1.Click += new EventHandler( SectionButton1Click );
			this.SectionButton2.Click += new EventHandler( SectionButton2Click );
			// The scale spins run in spinSCALE mode and draw in red, set apart from the plain
			// value spins. Both are capped at 100.
			ScaleSpin1 = new TGIS_SpinEdit( );
			ScaleSpin1.ForeColor = Color.Red;
			ScaleSpin1.Location = new Point( 90, 47 );
			ScaleSpin1.MaxVal = 100d;
			ScaleSpin1.Mode = TGIS_SpinEditMode.spinSCALE;
			ScaleSpin1.Precision = 0;
			ScaleSpin1.Size = new Size( 71, 21 );
			ScaleSpin1.TabIndex = 4;
			ScaleSpin1.TextChanged += new EventHandler( ApplySectionParams );
			SectionPanel.Controls.Add( ScaleSpin1 );
			this.SectionButton3.Click += new EventHandler( SectionButton3Click );
			this.SectionButton4.Click += new EventHandler( SectionButton4Click );
			ScaleSpin2 = new TGIS_SpinEdit( );
			ScaleSpin2.ForeColor = Color.Red;
			ScaleSpin2.Location = new Point( 258, 47 );
			ScaleSpin2.MaxVal = 100d;
			ScaleSpin2.Mode = TGIS_SpinEditMode.spinSCALE;
			ScaleSpin2.Precision = 0;
			ScaleSpin2.Size = new Size( 73, 21 );
			ScaleSpin2.TabIndex = 8;
			ScaleSpin2.TextChanged += new EventHandler( ApplySectionParams );
			SectionPanel.Controls.Add( ScaleSpin2 );
			// Each section text box has its own handler instead of the shared ApplySectionParams.
			this.SectionTextBox1.TextChanged += new EventHandler( SectionTextBox1Changed );
			this.SectionTextBox2.TextChanged += new EventHandler( SectionTextBox2Changed );
			// The first spin on each advanced panel is a whole number from -100 to 100 and starts
			// at 0.
			AdvancedSpin1 = new TGIS_SpinEdit( );
			AdvancedSpin1.Increment = 1d;
			AdvancedSpin1.Location = new Point( 0, 16 );
			AdvancedSpin1.MinVal = -100d;
			AdvancedSpin1.MaxVal = 100d;
			AdvancedSpin1.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin1.Precision = 0;
			AdvancedSpin1.Size = new Size( 97, 21 );
			AdvancedSpin1.TabIndex = 1;
			AdvancedSpin1.Value = 0d;
			AdvancedSpin1.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel1.Controls.Add( AdvancedSpin1 );
			// These spins accept any finite double, from -1.7976931348623157E+308 to
			// +1.7976931348623157E+308, which are the bounds of double, and show up to 99 decimal
			// places.
			AdvancedSpin2 = new TGIS_SpinEdit( );
			AdvancedSpin2.Location = new Point( 112, 16 );
			AdvancedSpin2.MinVal = -1.7976931348623157E+308d;
			AdvancedSpin2.MaxVal = 1.7976931348623157E+308d;
			AdvancedSpin2.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin2.Precision = 99;
			AdvancedSpin2.Size = new Size( 97, 21 );
			AdvancedSpin2.TabIndex = 3;
			AdvancedSpin2.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel1.Controls.Add( AdvancedSpin2 );
			AdvancedSpin3 = new TGIS_SpinEdit( );
			AdvancedSpin3.Location = new Point( 224, 16 );
			AdvancedSpin3.MinVal = -1.7976931348623157E+308d;
			AdvancedSpin3.MaxVal = 1.7976931348623157E+308d;
			AdvancedSpin3.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin3.Precision = 99;
			AdvancedSpin3.Size = new Size( 97, 21 );
			AdvancedSpin3.TabIndex = 5;
			AdvancedSpin3.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel1.Controls.Add( AdvancedSpin3 );
			this.AdvancedButton1.Click += new EventHandler( AdvancedButton1Click );
			this.AdvancedButton2.Click += new EventHandler( AdvancedButton2Click );
			this.AdvancedButton3.Click += new EventHandler( AdvancedButton3Click );
			// The size spins use spinUNITS mode with whole numbers from the default minimum up to
			// 1000000.
			AdvancedSizeSpin1 = new TGIS_SpinEdit( );
			AdvancedSizeSpin1.Increment = 1d;
			AdvancedSizeSpin1.Location = new Point( 0, 112 );
			AdvancedSizeSpin1.MaxVal = 1000000d;
			AdvancedSizeSpin1.Mode = TGIS_SpinEditMode.spinUNITS;
			AdvancedSizeSpin1.Precision = 0;
			AdvancedSizeSpin1.Size = new Size( 97, 21 );
			AdvancedSizeSpin1.TabIndex = 13;
			AdvancedSizeSpin1.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel1.Controls.Add( AdvancedSizeSpin1 );
			AdvancedSizeSpin2 = new TGIS_SpinEdit( );
			AdvancedSizeSpin2.Increment = 1d;
			AdvancedSizeSpin2.Location = new Point( 112, 112 );
			AdvancedSizeSpin2.MaxVal = 1000000d;
			AdvancedSizeSpin2.Mode = TGIS_SpinEditMode.spinUNITS;
			AdvancedSizeSpin2.Precision = 0;
			AdvancedSizeSpin2.Size = new Size( 97, 21 );
			AdvancedSizeSpin2.TabIndex = 15;
			AdvancedSizeSpin2.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel1.Controls.Add( AdvancedSizeSpin2 );
			AdvancedSizeSpin3 = new TGIS_SpinEdit( );
			AdvancedSizeSpin3.Increment = 1d;
			AdvancedSizeSpin3.Location = new Point( 224, 112 );
			AdvancedSizeSpin3.MaxVal = 1000000d;
			AdvancedSizeSpin3.Mode = TGIS_SpinEditMode.spinUNITS;
			AdvancedSizeSpin3.Precision = 0;
			AdvancedSizeSpin3.Size = new Size( 97, 21 );
			AdvancedSizeSpin3.TabIndex = 17;
			// The third size spin has its own handler, AdvancedSizeSpin3Changed, where the other
			// two size spins use ApplyAdvancedParams.
			AdvancedSizeSpin3.TextChanged += new EventHandler( AdvancedSizeSpin3Changed );
			AdvancedPanel1.Controls.Add( AdvancedSizeSpin3 );
			// AdvancedPanel2 repeats AdvancedPanel1 with the same coordinates and tab indices, so
			// each panel must keep its own set of controls for the layout to hold.
			AdvancedSpin4 = new TGIS_SpinEdit( );
			AdvancedSpin4.Increment = 1d;
			AdvancedSpin4.Location = new Point( 0, 16 );
			AdvancedSpin4.MinVal = -100d;
			AdvancedSpin4.MaxVal = 100d;
			AdvancedSpin4.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin4.Precision = 0;
			AdvancedSpin4.Size = new Size( 97, 21 );
			AdvancedSpin4.TabIndex = 1;
			AdvancedSpin4.Value = 0;
			AdvancedSpin4.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel2.Controls.Add( AdvancedSpin4 );
			AdvancedSpin5 = new TGIS_SpinEdit( );
			AdvancedSpin5.Location = new Point( 112, 16 );
			AdvancedSpin5.MinVal = -1.7976931348623157E+308d;
			AdvancedSpin5.MaxVal = 1.7976931348623157E+308d;
			AdvancedSpin5.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin5.Precision = 99;
			AdvancedSpin5.Size = new Size( 97, 21 );
			AdvancedSpin5.TabIndex = 3;
			AdvancedSpin5.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel2.Controls.Add( AdvancedSpin5 );
			AdvancedSpin6 = new TGIS_SpinEdit( );
			AdvancedSpin6.Location = new Point( 224, 16 );
			AdvancedSpin6.MinVal = -1.7976931348623157E+308d;
			AdvancedSpin6.MaxVal = 1.7976931348623157E+308d;
			AdvancedSpin6.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin6.Precision = 99;
			AdvancedSpin6.Size = new Size( 97, 21 );
			AdvancedSpin6.TabIndex = 5;
			AdvancedSpin6.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel2.Controls.Add( AdvancedSpin6 );
			this.AdvancedButton4.Click += new EventHandler( AdvancedButton4Click );
			this.AdvancedButton5.Click += new EventHandler( AdvancedButton5Click );
			this.AdvancedButton6.Click += new EventHandler( AdvancedButton6Click );
			AdvancedSizeSpin4 = new TGIS_SpinEdit( );
			AdvancedSizeSpin4.Increment = 1d;
			AdvancedSizeSpin4.Location = new Point( 0, 112 );
			AdvancedSizeSpin4.MaxVal = 1000000d;
			AdvancedSizeSpin4.Mode = TGIS_SpinEditMode.spinUNITS;
			AdvancedSizeSpin4.Precision = 0;
			AdvancedSizeSpin4.Size = new Size( 97, 21 );
			AdvancedSizeSpin4.TabIndex = 13;
			AdvancedSizeSpin4.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel2.Controls.Add( AdvancedSizeSpin4 );
			AdvancedSizeSpin5 = new TGIS_SpinEdit( );
			AdvancedSizeSpin5.Increment = 1d;
			AdvancedSizeSpin5.Location = new Point( 112, 112 );
			AdvancedSizeSpin5.MaxVal = 1000000d;
			AdvancedSizeSpin5.Mode = TGIS_SpinEditMode.spinUNITS;
			AdvancedSizeSpin5.Precision = 0;
			AdvancedSizeSpin5.Size = new Size( 97, 21 );
			AdvancedSizeSpin5.TabIndex = 15;
			AdvancedSizeSpin5.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel2.Controls.Add( AdvancedSizeSpin5 );
			AdvancedSizeSpin6 = new TGIS_SpinEdit( );
			AdvancedSizeSpin6.Increment = 1d;
			AdvancedSizeSpin6.Location = new Point( 224, 112 );
			AdvancedSizeSpin6.MaxVal = 1000000d;
			AdvancedSizeSpin6.Mode = TGIS_SpinEditMode.spinUNITS;
			AdvancedSizeSpin6.Precision = 0;
			AdvancedSizeSpin6.Size = new Size( 97, 21 );
			AdvancedSizeSpin6.TabIndex = 17;
			// The third size spin on this panel has its own handler too, AdvancedSizeSpin6Changed.
			AdvancedSizeSpin6.TextChanged += new EventHandler( AdvancedSizeSpin6Changed );
			AdvancedPanel2.Controls.Add( AdvancedSizeSpin6 );
			this.AdvancedComboBox.SelectedIndexChanged += new EventHandler( ApplyAdvancedParams );
			// This offset spin is narrower than the others, limited to -10 through 10 and starting
			// at 0.
			AdvancedSpin7 = new TGIS_SpinEdit( );
			AdvancedSpin7.Increment = 1d;
			AdvancedSpin7.Location = new Point( 228, 23 );
			AdvancedSpin7.MinVal = -10d;
			AdvancedSpin7.MaxVal = 10d;
			AdvancedSpin7.Mode = TGIS_SpinEditMode.spinVALUE;
			AdvancedSpin7.Precision = 0;
			AdvancedSpin7.Size = new Size( 97, 21 );
			AdvancedSpin7.TabIndex = 3;
			AdvancedSpin7.Value = 0;
			AdvancedSpin7.TextChanged += new EventHandler( ApplyAdvancedParams );
			AdvancedPanel3.Controls.Add( AdvancedSpin7 );
			// All editors on the line pages feed ApplyLineParams. Style combos react to
			// SelectedIndexChanged, but the pattern, outline and smart-size combos react to Click.
			this.LineStyleCombo.SelectedIndexChanged += new EventHandler( ApplyLineParams );
			LineWidthSpin = new TGIS_SpinEdit( );
			LineWidthSpin.Increment = 1d;
			LineWidthSpin.Location = new Point( 105, 16 );
			LineWidthSpin.MaxVal = 1000000d;
			LineWidthSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineWidthSpin.Precision = 0;
			LineWidthSpin.Size = new Size( 82, 21 );
			LineWidthSpin.TabIndex = 3;
			LineWidthSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineTab.Controls.Add( LineWidthSpin );
			this.LineWidthDefaultCheck.CheckedChanged += new EventHandler( ApplyLineParams );
			// A field button is tied to its editor through FieldControl and reports its result
			// through CommitClick. The editor must be created before the button that points at it,
			// which is why every spin in this method comes before its field button.
			LineWidthFieldButton = new TGIS_FieldButton( );
			LineWidthFieldButton.Location = new Point( 189, 16 );
			LineWidthFieldButton.Size = new Size( 21, 21 );
			LineWidthFieldButton.Text = "...";
			LineWidthFieldButton.TabIndex = 5;
			LineWidthFieldButton.FieldControl = LineWidthSpin;
			LineWidthFieldButton.CommitClick += new EventHandler( LineWidthFieldCommit );
			LineTab.Controls.Add( LineWidthFieldButton );
			this.LineColorButton.Click += new EventHandler( LineColorButtonClick );
			this.LineColorDefaultCheck.CheckedChanged += new EventHandler( ApplyLineParams );
			LineColorFieldButton = new TGIS_FieldButton( );
			LineColorFieldButton.Location = new Point( 301, 16 );
			LineColorFieldButton.Size = new Size( 21, 21 );
			LineColorFieldButton.Text = "...";
			LineColorFieldButton.TabIndex = 9;
			// A colour field button is bound to the colour button itself, not to a spin edit.
			LineColorFieldButton.FieldControl = LineColorButton;
			LineColorFieldButton.CommitClick += new EventHandler( LineColorFieldCommit );
			LineTab.Controls.Add( LineColorFieldButton );
			this.LineBitmapButton.Click += new EventHandler( LineBitmapButtonClick );
			this.LinePatternCombo.Click += new EventHandler( ApplyLineParams );
			this.LineSymbolButton.Click += new EventHandler( LineSymbolButtonClick );
			LineSymbolGapSpin = new TGIS_SpinEdit( );
			LineSymbolGapSpin.Increment = 1d;
			LineSymbolGapSpin.Location = new Point( 104, 128 );
			LineSymbolGapSpin.MaxVal = 1000000d;
			LineSymbolGapSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineSymbolGapSpin.Precision = 0;
			LineSymbolGapSpin.Size = new Size( 84, 21 );
			LineSymbolGapSpin.TabIndex = 17;
			LineSymbolGapSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineTab.Controls.Add( LineSymbolGapSpin );
			// Rotation spins allow -180 through 360 in steps of 5, so the same angle can be
			// entered two ways, such as -90 and 270.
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
			LineTab.Controls.Add( LineSymbolRotateSpin );
			LineSymbolRotateFieldButton = new TGIS_FieldButton( );
			LineSymbolRotateFieldButton.Location = new Point( 303, 128 );
			LineSymbolRotateFieldButton.Size = new Size( 21, 21 );
			LineSymbolRotateFieldButton.Text = "...";
			LineSymbolRotateFieldButton.TabIndex = 20;
			LineSymbolRotateFieldButton.FieldControl = LineSymbolRotateSpin;
			LineSymbolRotateFieldButton.CommitClick += new EventHandler( LineSymbolRotateFieldCommit );
			LineTab.Controls.Add( LineSymbolRotateFieldButton );
			this.LineOutlineStyleCombo.Click += new EventHandler( ApplyLineParams );
			LineOutlineWidthSpin = new TGIS_SpinEdit( );
			LineOutlineWidthSpin.Increment = 1d;
			LineOutlineWidthSpin.Location = new Point( 102, 16 );
			LineOutlineWidthSpin.MaxVal = 1000000d;
			LineOutlineWidthSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineOutlineWidthSpin.Precision = 0;
			LineOutlineWidthSpin.Size = new Size( 87, 21 );
			LineOutlineWidthSpin.TabIndex = 3;
			LineOutlineWidthSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineOutlineTab.Controls.Add( LineOutlineWidthSpin );
			// The outline check boxes apply on Click, while the default check boxes on the main
			// line page apply on CheckedChanged, so only the latter react when Checked is set from
			// code.
			this.LineOutlineWidthDefaultCheck.Click += new EventHandler( ApplyLineParams );
			LineOutlineWidthFieldButton = new TGIS_FieldButton( );
			LineOutlineWidthFieldButton.Location = new Point( 191, 16 );
			LineOutlineWidthFieldButton.Size = new Size( 21, 21 );
			LineOutlineWidthFieldButton.Text = "...";
			LineOutlineWidthFieldButton.TabIndex = 5;
			LineOutlineWidthFieldButton.FieldControl = LineOutlineWidthSpin;
			LineOutlineWidthFieldButton.CommitClick += new EventHandler( LineOutlineWidthFieldCommit );
			LineOutlineTab.Controls.Add( LineOutlineWidthFieldButton );
			this.LineOutlineColorButton.Click += new EventHandler( LineOutlineColorButtonClick );
			this.LineOutlineColorDefaultCheck.Click += new EventHandler( ApplyLineParams );
			LineOutlineColorFieldButton = new TGIS_FieldButton( );
			LineOutlineColorFieldButton.Location = new Point( 308, 16 );
			LineOutlineColorFieldButton.Size = new Size( 21, 21 );
			LineOutlineColorFieldButton.Text = "...";
			LineOutlineColorFieldButton.TabIndex = 9;
			LineOutlineColorFieldButton.FieldControl = LineOutlineColorButton;
			LineOutlineColorFieldButton.CommitClick += new EventHandler( LineOutlineColorFieldCommit );
			LineOutlineTab.Controls.Add( LineOutlineColorFieldButton );
			this.LineOutlineBitmapButton.Click += new EventHandler( LineOutlineBitmapButtonClick );
			this.LineOutlinePatternCombo.Click += new EventHandler( ApplyLineParams );
			// The smart-size spin fills the width of the smart tab's first row at 121 pixels and
			// has no field button; its field is chosen from LineSmartSizeFieldCombo.
			LineSmartSizeSpin = new TGIS_SpinEdit( );
			LineSmartSizeSpin.Increment = 1d;
			LineSmartSizeSpin.Location = new Point( 0, 16 );
			LineSmartSizeSpin.MaxVal = 1000000d;
			LineSmartSizeSpin.Mode = TGIS_SpinEditMode.spinUNITS;
			LineSmartSizeSpin.Precision = 0;
			LineSmartSizeSpin.Size = new Size( 121, 21 );
			LineSmartSizeSpin.TabIndex = 1;
			LineSmartSizeSpin.TextChanged += new EventHandler( ApplyLineParams );
			LineSmartTab.Controls.Add( LineSmartSizeSpin );
			this.LineSmartSizeFieldCombo.Click += new EventHandler( ApplyLineParams );
			this.LineShowLegendCheck.Click += new EventHandler( ApplyLineParams );
			// All editors on the area pages feed ApplyControlsToArea, following the same layout
			// rules as the line pages.
			this.AreaPatternCombo.SelectedIndexChanged += new EventHandler( ApplyControlsToArea );
			this.AreaBitmapButton.Click += new EventHandler( AreaBitmapButtonClick );
			this.AreaColorButton.Click += new EventHandler( AreaColorButtonClick );
			this.AreaUseDefaultColorCheckBox.Click += new EventHandler( ApplyControlsToArea );
			this.AreaSymbolButton.Click += new EventHandler( AreaSymbolButtonClick );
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
			// AreaColorField and AreaOutlineColorField both sit at (307, 16), but on different
			// tabs, AreaTab and OutlineTab.
			AreaColorField = new TGIS_FieldButton( );
			AreaColorField.Location = new Point( 307, 16 );
			AreaColorField.Size = new Size( 21, 21 );
			AreaColorField.Text = "...";
			AreaColorField.TabIndex = 22;
			AreaColorField.FieldControl = AreaColorButton;
			AreaColorField.CommitClick += new EventHandler( AreaColorFieldCommit );
			AreaTab.Controls.Add( AreaColorField );
			// This rotation field button shares the row at y = 80 with the gap and rotation spins;
			// its tab index of 23 places it after every control the designer set up on the tab.
			AreaSymbolRotateField = new TGIS_FieldButton( );
			AreaSymbolRotateField.Location = new Point( 307, 80 );
			AreaSymbolRotateField.Size = new Size( 21, 21 );
			AreaSymbolRotateField.Text = "...";
			AreaSymbolRotateField.TabIndex = 23;
			AreaSymbolRotateField.FieldControl = AreaSymbolRotateSpin;
			AreaSymbolRotateField.CommitClick += new EventHandler( AreaSymbolRotateFieldCommit );
			AreaTab.Controls.Add( AreaSymbolRotateField );
			this.AreaOutlineStyleComboBox.SelectedIndexChanged += new EventHandler( ApplyControlsToArea );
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
			AreaOutlineWidthField.CommitClick += new EventHandler( AreaOutlineWidthFieldCommit );
			OutlineTab.Controls.Add( AreaOutlineWidthField );
			this.AreaOutlineColorButton.Click += new EventHandler( AreaOutlineColorButtonClick );
			this.AreaUseDefaultOutlineColorCheckBox.Click += new EventHandler( ApplyControlsToArea );
			AreaOutlineColorField = new TGIS_FieldButton( );
			AreaOutlineColorField.Location = new Point( 307, 16 );
			AreaOutlineColorField.Size = new Size( 21, 21 );
			AreaOutlineColorField.Text = "...";
			AreaOutlineColorField.TabIndex = 9;
			AreaOutlineColorField.FieldControl = AreaOutlineColorButton;
			AreaOutlineColorField.CommitClick += new EventHandler( AreaOutlineColorFieldCommit );
			OutlineTab.Controls.Add( AreaOutlineColorField );
			this.AreaOutlineBitmapButton.Click += new EventHandler( AreaOutlineBitmapButtonClick );
			this.AreaOutlinePatternComboBox.Click += new EventHandler( ApplyControlsToArea );
			this.AreaOutlineSymbolButton.Click += new EventHandler( AreaOutlineSymbolButtonClick );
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
			// The smart-size spins for areas, markers and labels sit at (8, 24), offset from the
			// line version at (0, 16), to match each tab's own group-box layout.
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
			// All marker editors feed ApplyMarkerParams. The pattern combo here uses
			// SelectedIndexChanged, while the outline pattern combo uses Click.
			this.MarkerStyleComboBox.SelectedIndexChanged += new EventHandler( ApplyMarkerParams );
			MarkerSizeSpinEdit = new TGIS_SpinEdit( );
			MarkerSizeSpinEdit.Increment = 1d;
			MarkerSizeSpinEdit.Location = new Point( 104, 16 );
			MarkerSizeSpinEdit.MaxVal = 1000000d;
			MarkerSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			MarkerSizeSpinEdit.Precision = 0;
			MarkerSizeSpinEdit.Size = new Size( 92, 21 );
			MarkerSizeSpinEdit.TabIndex = 3;
			MarkerSizeSpinEdit.TextChanged += new EventHandler( ApplyMarkerParams );
			MarkerTab.Controls.Add( MarkerSizeSpinEdit );
			this.MarkerUseDefaultSizeCheckBox.Click += new EventHandler( ApplyMarkerParams );
			MarkerSizeField = new TGIS_FieldButton( );
			MarkerSizeField.Location = new Point( 198, 16 );
			MarkerSizeField.Size = new Size( 21, 21 );
			MarkerSizeField.Text = "...";
			MarkerSizeField.TabIndex = 5;
			MarkerSizeField.FieldControl = MarkerSizeSpinEdit;
			MarkerSizeField.CommitClick += new EventHandler( MarkerSizeFieldCommit );
			MarkerTab.Controls.Add( MarkerSizeField );
			this.MarkerColorButton.Click += new EventHandler( MarkerColorButtonClick );
			this.MarkerUseDefaultColorCheckBox.Click += new EventHandler( ApplyMarkerParams );
			MarkerColorField = new TGIS_FieldButton( );
			MarkerColorField.Location = new Point( 308, 16 );
			MarkerColorField.Size = new Size( 21, 21 );
			MarkerColorField.Text = "...";
			MarkerColorField.TabIndex = 9;
			MarkerColorField.FieldControl = MarkerColorButton;
			MarkerColorField.CommitClick += new EventHandler( MarkerColorFieldCommit );
			MarkerTab.Controls.Add( MarkerColorField );
			this.MarkerBitmapButton.Click += new EventHandler( MarkerBitmapButtonClick );
			this.MarkerPatternComboBox.SelectedIndexChanged += new EventHandler( ApplyMarkerParams );
			this.MarkerSymbolButton.Click += new EventHandler( MarkerSymbolButtonClick );
			// The marker rotation spin is placed in the row where the line and area pages keep a
			// gap spin; markers have no gap spin.
			MarkerSymbolRotateSpinEdit = new TGIS_SpinEdit( );
			MarkerSymbolRotateSpinEdit.Increment = 5d;
			MarkerSymbolRotateSpinEdit.Location = new Point( 104, 128 );
			MarkerSymbolRotateSpinEdit.MinVal = -180d;
			MarkerSymbolRotateSpinEdit.MaxVal = 360d;
			MarkerSymbolRotateSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			MarkerSymbolRotateSpinEdit.Precision = 0;
			MarkerSymbolRotateSpinEdit.Size = new Size( 92, 21 );
			MarkerSymbolRotateSpinEdit.TabIndex = 17;
			MarkerSymbolRotateSpinEdit.TextChanged += new EventHandler( ApplyMarkerParams );
			MarkerTab.Controls.Add( MarkerSymbolRotateSpinEdit );
			MarkerSymbolRotateField = new TGIS_FieldButton( );
			MarkerSymbolRotateField.Location = new Point( 211, 128 );
			MarkerSymbolRotateField.Size = new Size( 21, 21 );
			MarkerSymbolRotateField.Text = "...";
			MarkerSymbolRotateField.TabIndex = 18;
			MarkerSymbolRotateField.FieldControl = MarkerSymbolRotateSpinEdit;
			MarkerSymbolRotateField.CommitClick += new EventHandler( MarkerSymbolRotateFieldCommit );
			MarkerTab.Controls.Add( MarkerSymbolRotateField );
			this.OutlineStyleComboBox.SelectedIndexChanged += new EventHandler( ApplyMarkerParams );
			OutlineWidthSpinEdit = new TGIS_SpinEdit( );
			OutlineWidthSpinEdit.Increment = 1d;
			OutlineWidthSpinEdit.Location = new Point( 104, 16 );
			OutlineWidthSpinEdit.MaxVal = 1000000d;
			OutlineWidthSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			OutlineWidthSpinEdit.Precision = 0;
			OutlineWidthSpinEdit.Size = new Size( 81, 21 );
			OutlineWidthSpinEdit.TabIndex = 3;
			OutlineWidthSpinEdit.TextChanged += new EventHandler( ApplyMarkerParams );
			OutlineTabPage.Controls.Add( OutlineWidthSpinEdit );
			this.OutlineUseDefaultWidthCheckBox.Click += new EventHandler( ApplyMarkerParams );
			OutlineWidthField = new TGIS_FieldButton( );
			OutlineWidthField.Location = new Point( 187, 16 );
			OutlineWidthField.Size = new Size( 21, 21 );
			OutlineWidthField.Text = "...";
			OutlineWidthField.TabIndex = 5;
			OutlineWidthField.FieldControl = OutlineWidthSpinEdit;
			OutlineWidthField.CommitClick += new EventHandler( OutlineWidthFieldCommit );
			OutlineTabPage.Controls.Add( OutlineWidthField );
			this.OutlineColorButton.Click += new EventHandler( OutlineColorButtonClick );
			this.OutlineUseDefaultColorCheckBox.Click += new EventHandler( ApplyMarkerParams );
			OutlineColorField = new TGIS_FieldButton( );
			OutlineColorField.Location = new Point( 306, 16 );
			OutlineColorField.Size = new Size( 21, 21 );
			OutlineColorField.Text = "...";
			OutlineColorField.TabIndex = 9;
			OutlineColorField.FieldControl = OutlineColorButton;
			OutlineColorField.CommitClick += new EventHandler( OutlineColorFieldCommit );
			OutlineTabPage.Controls.Add( OutlineColorField );
			this.OutlineBitmapButton.Click += new EventHandler( OutlineBitmapButtonClick );
			this.OutlinePatternComboBox.Click += new EventHandler( ApplyMarkerParams );
			SmartSizeSpinEdit = new TGIS_SpinEdit( );
			SmartSizeSpinEdit.Increment = 1d;
			SmartSizeSpinEdit.Location = new Point( 8, 24 );
			SmartSizeSpinEdit.MaxVal = 1000000d;
			SmartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			SmartSizeSpinEdit.Precision = 0;
			SmartSizeSpinEdit.Size = new Size( 121, 21 );
			SmartSizeSpinEdit.TabIndex = 1;
			SmartSizeSpinEdit.TextChanged += new EventHandler( ApplyMarkerParams );
			MarkerSmartTab.Controls.Add( SmartSizeSpinEdit );
			this.SmartSizeFieldComboBox.Click += new EventHandler( ApplyMarkerParams );
			this.SmartShowLegendCheckBox.Click += new EventHandler( ApplyMarkerParams );
			// Both label size spins feed ApplyLabelParams and have no field buttons, unlike the
			// width spins on the other pages.
			LabelSizeSpin1 = new TGIS_SpinEdit( );
			LabelSizeSpin1.Increment = 1d;
			LabelSizeSpin1.Location = new Point( 0, 16 );
			LabelSizeSpin1.MaxVal = 1000000d;
			LabelSizeSpin1.Mode = TGIS_SpinEditMode.spinUNITS;
			LabelSizeSpin1.Precision = 0;
			LabelSizeSpin1.Size = new Size( 97, 21 );
			LabelSizeSpin1.TabIndex = 1;
			LabelSizeSpin1.TextChanged += new EventHandler( ApplyLabelParams );
			LabelTab.Controls.Add( LabelSizeSpin1 );
			LabelSizeSpin2 = new TGIS_SpinEdit( );
			LabelSizeSpin2.Increment = 1d;
			LabelSizeSpin2.Location = new Point( 104, 16 );
			LabelSizeSpin2.MaxVal = 1000000d;
			LabelSizeSpin2.Mode = TGIS_SpinEditMode.spinUNITS;
			LabelSizeSpin2.Precision = 0;
			LabelSizeSpin2.Size = new Size( 97, 21 );
			LabelSizeSpin2.TabIndex = 3;
			LabelSizeSpin2.TextChanged += new EventHandler( ApplyLabelParams );
			LabelTab.Controls.Add( LabelSizeSpin2 );
			this.LabelColorButton.Click += new EventHandler( LabelColorButtonClick );
			this.LabelUseDefaultColorCheckBox.Click += new EventHandler( ApplyLabelParams );
			LabelColorField = new TGIS_FieldButton( );
			LabelColorField.Location = new Point( 305, 16 );
			LabelColorField.Size = new Size( 21, 21 );
			LabelColorField.Text = "...";
			LabelColorField.TabIndex = 7;
			LabelColorField.FieldControl = LabelColorButton;
			LabelColorField.CommitClick += new EventHandler( LabelColorFieldCommit );
			LabelTab.Controls.Add( LabelColorField );
			// LabelButton1 has its own click handler, while LabelCheckBox1 next to it goes through
			// ApplyLabelParams.
			this.LabelButton1.Click += new EventHandler( LabelButton1Click );
			this.LabelCheckBox1.Click += new EventHandler( ApplyLabelParams );
			this.LabelColorButton2.Click += new EventHandler( LabelColorButton2Click );
			// The second colour field is bound to LabelColorButton2 and commits through its own
			// handler, apart from the first colour field.
			LabelColorField2 = new TGIS_FieldButton( );
			LabelColorField2.Location = new Point( 307, 80 );
			LabelColorField2.Size = new Size( 21, 21 );
			LabelColorField2.Text = "...";
			LabelColorField2.TabIndex = 14;
			LabelColorField2.FieldControl = LabelColorButton2;
			LabelColorField2.CommitClick += new EventHandler( LabelColorField2Commit );
			LabelTab.Controls.Add( LabelColorField2 );
			this.LabelTextBox1.TextChanged += new EventHandler( ApplyLabelParams );
			this.LabelTextBox2.TextChanged += new EventHandler( ApplyLabelParams );
			this.LabelComboBox1.SelectedIndexChanged += new EventHandler( ApplyLabelParams );
			LabelOutlineWidthSpinEdit = new TGIS_SpinEdit( );
			LabelOutlineWidthSpinEdit.Increment = 1d;
			LabelOutlineWidthSpinEdit.Location = new Point( 104, 16 );
			LabelOutlineWidthSpinEdit.MaxVal = 1000000d;
			LabelOutlineWidthSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			LabelOutlineWidthSpinEdit.Precision = 0;
			LabelOutlineWidthSpinEdit.Size = new Size( 81, 21 );
			LabelOutlineWidthSpinEdit.TabIndex = 3;
			LabelOutlineWidthSpinEdit.TextChanged += new EventHandler( ApplyLabelParams );
			LabelOutlineTab.Controls.Add( LabelOutlineWidthSpinEdit );
			this.LabelUseDefaultOutlineWidthCheckBox.Click += new EventHandler( ApplyLabelParams );
			LabelOutlineWidthField = new TGIS_FieldButton( );
			LabelOutlineWidthField.Location = new Point( 187, 16 );
			LabelOutlineWidthField.Size = new Size( 21, 21 );
			LabelOutlineWidthField.Text = "...";
			LabelOutlineWidthField.TabIndex = 5;
			LabelOutlineWidthField.FieldControl = LabelOutlineWidthSpinEdit;
			LabelOutlineWidthField.CommitClick += new EventHandler( LabelOutlineWidthFieldCommit );
			LabelOutlineTab.Controls.Add( LabelOutlineWidthField );
			this.LabelOutlineColorButton.Click += new EventHandler( LabelOutlineColorButtonClick );
			this.LabelUseDefaultOutlineColorCheckBox.Click += new EventHandler( ApplyLabelParams );
			LabelOutlineColorField = new TGIS_FieldButton( );
			LabelOutlineColorField.Location = new Point( 307, 16 );
			LabelOutlineColorField.Size = new Size( 21, 21 );
			LabelOutlineColorField.Text = "...";
			LabelOutlineColorField.TabIndex = 9;
			LabelOutlineColorField.FieldControl = LabelOutlineColorButton;
			LabelOutlineColorField.CommitClick += new EventHandler( LabelOutlineColorFieldCommit );
			LabelOutlineTab.Controls.Add( LabelOutlineColorField );
			this.LabelOutlineBitmapButton.Click += new EventHandler( LabelOutlineBitmapButtonClick );
			this.LabelOutlinePatternComboBox.SelectedIndexChanged += new EventHandler( ApplyLabelParams );
			LabelSmartSizeSpinEdit = new TGIS_SpinEdit( );
			LabelSmartSizeSpinEdit.Increment = 1d;
			LabelSmartSizeSpinEdit.Location = new Point( 8, 24 );
			LabelSmartSizeSpinEdit.MaxVal = 1000000d;
			LabelSmartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			LabelSmartSizeSpinEdit.Precision = 0;
			LabelSmartSizeSpinEdit.Size = new Size( 121, 21 );
			LabelSmartSizeSpinEdit.TabIndex = 1;
			LabelSmartSizeSpinEdit.TextChanged += new EventHandler( ApplyLabelParams );
			LabelSmartTab.Controls.Add( LabelSmartSizeSpinEdit );
			// The eleven label options and the nine position options all call ApplyLabelParams on
			// Click, so choosing any one of them reapplies every label setting.
			this.LabelOption1.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption2.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption3.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption4.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption5.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption6.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption7.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption8.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption9.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption10.Click += new EventHandler( ApplyLabelParams );
			this.LabelOption11.Click += new EventHandler( ApplyLabelParams );
			// The position field button is bound to LabelPositionControl, which is created by the
			// designer, so it has to exist before this line.
			LabelPositionField = new TGIS_FieldButton( );
			LabelPositionField.Location = new Point( 143, 0 );
			LabelPositionField.Size = new Size( 21, 21 );
			LabelPositionField.Text = "...";
			LabelPositionField.TabIndex = 1;
			LabelPositionField.FieldControl = LabelPositionControl;
			LabelPositionField.CommitClick += new EventHandler( LabelPositionFieldCommit );
			LabelPositionTab.Controls.Add( LabelPositionField );
			this.LabelPositionOption1.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption2.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption3.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption4.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption5.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption6.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption7.Click += new EventHandler( ApplyLabelParams );
			// Label rotation uses the same -180 to 360 range and step of 5 as the symbol
			// rotations.
			LabelRotateSpinEdit = new TGIS_SpinEdit( );
			LabelRotateSpinEdit.Increment = 5d;
			LabelRotateSpinEdit.Location = new Point( 168, 131 );
			LabelRotateSpinEdit.MinVal = -180d;
			LabelRotateSpinEdit.MaxVal = 360d;
			LabelRotateSpinEdit.Mode = TGIS_SpinEditMode.spinVALUE;
			LabelRotateSpinEdit.Precision = 0;
			LabelRotateSpinEdit.Size = new Size( 85, 21 );
			LabelRotateSpinEdit.TabIndex = 6;
			LabelRotateSpinEdit.TextChanged += new EventHandler( ApplyLabelParams );
			LabelPositionTab.Controls.Add( LabelRotateSpinEdit );
			LabelRotateField = new TGIS_FieldButton( );
			LabelRotateField.Location = new Point( 255, 131 );
			LabelRotateField.Size = new Size( 21, 21 );
			LabelRotateField.Text = "...";
			LabelRotateField.TabIndex = 7;
			LabelRotateField.FieldControl = LabelRotateSpinEdit;
			LabelRotateField.CommitClick += new EventHandler( LabelRotateFieldCommit );
			LabelPositionTab.Controls.Add( LabelRotateField );
			this.LabelPositionOption8.Click += new EventHandler( ApplyLabelParams );
			this.LabelPositionOption9.Click += new EventHandler( ApplyLabelParams );
			// Only the style combo, size spin, check boxes and the two text boxes go through
			// ApplyChartParams. Each of the eight field and value pairs has its own handler.
			this.ChartStyleComboBox.SelectedIndexChanged += new EventHandler( ApplyChartParams );
			ChartSizeSpinEdit = new TGIS_SpinEdit( );
			ChartSizeSpinEdit.Increment = 1d;
			ChartSizeSpinEdit.Location = new Point( 112, 16 );
			ChartSizeSpinEdit.MaxVal = 1000000d;
			ChartSizeSpinEdit.Mode = TGIS_SpinEditMode.spinUNITS;
			ChartSizeSpinEdit.Precision = 0;
			ChartSizeSpinEdit.Size = new Size( 97, 21 );
			ChartSizeSpinEdit.TabIndex = 3;
			ChartSizeSpinEdit.TextChanged += new EventHandler( ApplyChartParams );
			ChartTab.Controls.Add( ChartSizeSpinEdit );
			this.ChartCheckBox1.Click += new EventHandler( ApplyChartParams );
			this.ChartTextBox1.TextChanged += new EventHandler( ApplyChartParams );
			this.ChartTextBox2.TextChanged += new EventHandler( ApplyChartParams );
			this.ChartFieldComboBox1.SelectedIndexChanged += new EventHandler( ChartFieldComboBox1Changed );
			this.ChartValueTextBox1.TextChanged += new EventHandler( ChartValueTextBox1Changed );
			this.ChartFieldComboBox2.SelectedIndexChanged += new EventHandler( ChartFieldComboBox2Changed );
			this.ChartValueTextBox2.TextChanged += new EventHandler( ChartValueTextBox2Changed );
			this.ChartFieldComboBox3.SelectedIndexChanged += new EventHandler( ChartFieldComboBox3Changed );
			this.ChartValueTextBox3.TextChanged += new EventHandler( ChartValueTextBox3Changed );
			this.ChartFieldComboBox4.SelectedIndexChanged += new EventHandler( ChartFieldComboBox4Changed );
			this.ChartValueTextBox4.TextChanged += new EventHandler( ChartValueTextBox4Changed );
			this.ChartFieldComboBox5.SelectedIndexChanged += new EventHandler( ChartFieldComboBox5Changed );
			this.ChartValueTextBox5.TextChanged += new EventHandler( ChartValueTextBox5Changed );
			this.ChartFieldComboBox6.SelectedIndexChanged += new EventHandler( ChartFieldComboBox6Changed );
			this.ChartValueTextBox6.TextChanged += new EventHandler( ChartValueTextBox6Changed );
			this.ChartFieldComboBox7.SelectedIndexChanged += new EventHandler( ChartFieldComboBox7Changed );
			this.ChartValueTextBox7.TextChanged += new EventHandler( ChartValueTextBox7Changed );
			this.ChartFieldComboBox8.SelectedIndexChanged += new EventHandler( ChartFieldComboBox8Changed );
			this.ChartValueTextBox8.TextChanged += new EventHandler( ChartValueTextBox8Changed );
			this.ChartCheckBox2.Click += new EventHandler( ApplyChartParams );
			// The five pixel spins each run from -100 to 100 in steps of 5, laid out in two rows
			// at y = 24 and y = 72 with tab indices 1 through 9 in odd steps.
			PixelSpin1 = new TGIS_SpinEdit( );
			PixelSpin1.Increment = 5d;
			PixelSpin1.Location = new Point( 8, 24 );
			PixelSpin1.MinVal = -100d;
			PixelSpin1.MaxVal = 100d;
			PixelSpin1.Mode = TGIS_SpinEditMode.spinVALUE;
			PixelSpin1.Precision = 0;
			PixelSpin1.Size = new Size( 97, 21 );
			PixelSpin1.TabIndex = 1;
			PixelSpin1.TextChanged += new EventHandler( ApplyPixelParams );
			PixelTab.Controls.Add( PixelSpin1 );
			PixelSpin2 = new TGIS_SpinEdit( );
			PixelSpin2.Increment = 5d;
			PixelSpin2.Location = new Point( 120, 24 );
			PixelSpin2.MinVal = -100d;
			PixelSpin2.MaxVal = 100d;
			PixelSpin2.Mode = TGIS_SpinEditMode.spinVALUE;
			PixelSpin2.Precision = 0;
			PixelSpin2.Size = new Size( 97, 21 );
			PixelSpin2.TabIndex = 3;
			PixelSpin2.TextChanged += new EventHandler( ApplyPixelParams );
			PixelTab.Controls.Add( PixelSpin2 );
			PixelSpin3 = new TGIS_SpinEdit( );
			PixelSpin3.Increment = 5d;
			PixelSpin3.Location = new Point( 232, 24 );
			PixelSpin3.MinVal = -100d;
			PixelSpin3.MaxVal = 100d;
			PixelSpin3.Mode = TGIS_SpinEditMode.spinVALUE;
			PixelSpin3.Precision = 0;
			PixelSpin3.Size = new Size( 97, 21 );
			PixelSpin3.TabIndex = 5;
			PixelSpin3.TextChanged += new EventHandler( ApplyPixelParams );
			PixelTab.Controls.Add( PixelSpin3 );
			PixelSpin4 = new TGIS_SpinEdit( );
			PixelSpin4.Increment = 5d;
			PixelSpin4.Location = new Point( 8, 72 );
			PixelSpin4.MinVal = -100d;
			PixelSpin4.MaxVal = 100d;
			PixelSpin4.Mode = TGIS_SpinEditMode.spinVALUE;
			PixelSpin4.Precision = 0;
			PixelSpin4.Size = new Size( 97, 21 );
			PixelSpin4.TabIndex = 7;
			PixelSpin4.TextChanged += new EventHandler( ApplyPixelParams );
			PixelTab.Controls.Add( PixelSpin4 );
			PixelSpin5 = new TGIS_SpinEdit( );
			PixelSpin5.Increment = 5d;
			PixelSpin5.Location = new Point( 120, 72 );
			PixelSpin5.MinVal = -100d;
			PixelSpin5.MaxVal = 100d;
			PixelSpin5.Mode = TGIS_SpinEditMode.spinVALUE;
			PixelSpin5.Precision = 0;
			PixelSpin5.Size = new Size( 97, 21 );
			PixelSpin5.TabIndex = 9;
			PixelSpin5.TextChanged += new EventHandler( ApplyPixelParams );
			PixelTab.Controls.Add( PixelSpin5 );
			this.PixelComboBox1.SelectedIndexChanged += new EventHandler( ApplyPixelParams );
			this.PixelComboBox2.SelectedIndexChanged += new EventHandler( ApplyPixelParams );
			this.PixelComboBox3.SelectedIndexChanged += new EventHandler( ApplyPixelParams );
			this.PixelCheckBox1.Click += new EventHandler( ApplyPixelParams );
			this.PixelCheckBox2.Click += new EventHandler( ApplyPixelParams );
			this.PixelCheckBox3.Click += new EventHandler( ApplyPixelParams );
			this.PixelButton1.Click += new EventHandler( PixelButton1Click );
			this.PixelButton2.Click += new EventHandler( PixelButton2Click );
			this.PixelButton3.Click += new EventHandler( PixelButton3Click );
			this.PixelButton4.Click += new EventHandler( PixelButton4Click );
			this.PixelButton5.Click += new EventHandler( PixelButton5Click );
			// The two grid spins take any double with up to 99 decimals. They are 57 pixels wide,
			// the narrowest spins in this method, and sit side by side at x = 72 and x = 128.
			GridSpin1 = new TGIS_SpinEdit( );
			GridSpin1.Location = new Point( 72, 32 );
			GridSpin1.MinVal = -1.7976931348623157E+308d;
			GridSpin1.MaxVal = 1.7976931348623157E+308d;
			GridSpin1.Mode = TGIS_SpinEditMode.spinVALUE;
			GridSpin1.Precision = 99;
			GridSpin1.Size = new Size( 57, 21 );
			GridSpin1.TabIndex = 5;
			GridSpin1.TextChanged += new EventHandler( ApplyGridParams );
			GridTab.Controls.Add( GridSpin1 );
			GridSpin2 = new TGIS_SpinEdit( );
			GridSpin2.Location = new Point( 128, 32 );
			GridSpin2.MinVal = -1.7976931348623157E+308d;
			GridSpin2.MaxVal = 1.7976931348623157E+308d;
			GridSpin2.Mode = TGIS_SpinEditMode.spinVALUE;
			GridSpin2.Precision = 99;
			GridSpin2.Size = new Size( 57, 21 );
			GridSpin2.TabIndex = 7;
			GridSpin2.TextChanged += new EventHandler( ApplyGridParams );
			GridTab.Controls.Add( GridSpin2 );
			this.GridTextBox.TextChanged += new EventHandler( ApplyGridParams );
			// The grid combo has a DrawItem handler, so GridComboBoxDrawItem paints its items;
			// this only takes effect if the combo's DrawMode is set to an owner-draw value.
			this.GridComboBox.DrawItem += new DrawItemEventHandler( GridComboBoxDrawItem );

			this.GridComboBox.SelectedIndexChanged += new System.EventHandler( this.GridComboBoxChanged );
			// GridCheckBox1 applies on CheckedChanged and GridCheckBox2 on Click, so only the
			// first reacts when Checked is set from code.
			this.GridCheckBox1.CheckedChanged += new EventHandler( ApplyGridParams );
			this.GridCheckBox2.Click += new EventHandler( ApplyGridParams );
			// The preview viewer is disabled, so it takes no mouse or keyboard input and only
			// shows a preview.
			PreviewViewer = new TGIS_ViewerWnd( );
			PreviewViewer.AutoCenter = false;
			PreviewViewer.BackColor = SystemColors.Control;
			// A negative BigExtentMargin of -10 is passed on as it stands; its effect depends on
			// how TGIS_ViewerWnd uses it.
			PreviewViewer.BigExtentMargin = -10;
			PreviewViewer.BorderStyle = BorderStyle.None;
			// CachedPaint and FullPaint are on and IncrementalPaint is off, so each repaint draws
			// the preview in full from the cache instead of building it up in stages.
			PreviewViewer.CachedPaint = true;
			PreviewViewer.CodePage = 0;
			PreviewViewer.Copyright = "";
			// Every cursor is the default one, since the viewer is disabled and offers no drag,
			// edit, select or zoom actions.
			PreviewViewer.Cursor = Cursors.Default;
			PreviewViewer.CursorForDrag = Cursors.Default;
			PreviewViewer.CursorForEdit = Cursors.Default;
			PreviewViewer.CursorForSelect = Cursors.Default;
			PreviewViewer.CursorForZoom = Cursors.Default;
			PreviewViewer.Device = TGIS_Device.gisDeviceWindow;
			PreviewViewer.Enabled = false;
			PreviewViewer.FullPaint = true;
			PreviewViewer.IncrementalPaint = false;
			PreviewViewer.InterruptByEsc = true;
			PreviewViewer.Location = new Point( 360, 136 );
			PreviewViewer.Mode = TGIS_ViewerMode.gisSelect;
			PreviewViewer.ModeMouseButton = MouseButtons.Left;
			// Its Name is "Viewer", unlike the field name PreviewViewer; anything that finds the
			// control by name must use "Viewer".
			PreviewViewer.Name = "Viewer";
			PreviewViewer.OldCachedPaint = false;
			PreviewViewer.OutCodePage = 0;
			// The printer and print-font settings are still given values, even though this viewer
			// is a small preview on the form.
			PreviewViewer.PrinterTileSize = 512;
			PreviewViewer.PrinterModeDraft = false;
			PreviewViewer.PrinterModeForceBitmap = false;
			// These fonts are created here and handed to the viewer; nothing in this method
			// disposes of them.
			PreviewViewer.PrintFooterFont = new Font( "Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0 );
			PreviewViewer.PrintFooterFontColor = SystemColors.WindowText;
			PreviewViewer.PrintSubtitleFont = new Font( "Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0 );
			PreviewViewer.PrintSubtitleFontColor = SystemColors.WindowText;
			PreviewViewer.PrintTitleFont = new Font( "Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0 );
			PreviewViewer.PrintTitleFontColor = SystemColors.WindowText;
			PreviewViewer.RestrictedDrag = true;
			PreviewViewer.ScrollBars = ScrollBars.None;
			PreviewViewer.SelectionOutlineOnly = false;
			PreviewViewer.SelectionTransparency = 100;
			PreviewViewer.SelectionWidth = 100;
			PreviewViewer.Size = new Size( 89, 145 );
			PreviewViewer.TabIndex = 10;
			// RTree indexing is turned off for this viewer.
			PreviewViewer.UseRTree = false;
			// Zoom is 1 and ZoomEx is 15. These are set after Size and the other layout values, in
			// the order the code gives.
			PreviewViewer.Zoom = 1d;
			PreviewViewer.ZoomEx = 15d;
			// The viewer is added straight to the form's own Controls at (360, 136), not to a tab
			// page, so it stays visible whichever page is selected.
			this.Controls.Add( PreviewViewer );
		}

	}
}
