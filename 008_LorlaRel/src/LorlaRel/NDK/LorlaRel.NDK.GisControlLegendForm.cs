/*
 * Declares the fields of TGIS_ControlLegendForm, a Windows Forms Form whose controls are grouped
 * into several TabControl and TabPage sets, each made of labels, text boxes, combo boxes, check
 * boxes, buttons, spin edits and field buttons, followed by the dialog's own working state. No
 * control field has an initializer, so each one stays null until code assigns it, and reading a
 * member of one before that throws a NullReferenceException. The last group of fields holds
 * references to parameter sections, a layer, a legend control and a parameter list, plus strings,
 * flags, counters and indexes that start at null, false or zero by the language defaults. Those
 * state fields are internal, so any code in the same assembly can read and change them, and they
 * act as state shared beyond the class itself.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.ComponentModel.Design;
using System.Resources;
using Borland.Delphi;
using Borland.Vcl;
using LorlaRel.NDK;
namespace LorlaRel.NDK
{
    #region TGIS_ControlLegendForm

    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisControlLegendWinForm")]
    public partial class TGIS_ControlLegendForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// An IContainer disposes every component added to it when it is itself disposed, so
        /// non-visual parts such as the timer, the two dialogs and the image list declared further
        /// down are released through this one reference only if they are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// CancelButton is a field with the same name as the inherited Form.CancelButton property,
        /// and it hides that property. Inside this class the bare name means this Button field, so
        /// setting the form's cancel button needs base.CancelButton. HelpButton, declared further
        /// down, hides Form.HelpButton the same way.
        /// </summary>
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OkButton;
        /// <summary>
        /// A TabControl shows one selected TabPage at a time. A TabPage field such as DefaultTab
        /// appears as a page only after it is added to a TabControl's TabPages collection, so
        /// creating the field alone shows nothing.
        /// </summary>
        private System.Windows.Forms.TabControl LayerTabs;
        private System.Windows.Forms.TabPage DefaultTab;
        /// <summary>
        /// SectionTabs is a TabControl distinct from LayerTabs. Its pages and their selection are
        /// tracked separately from LayerTabs, so each control's SelectedIndex refers only to its
        /// own pages.
        /// </summary>
        private System.Windows.Forms.TabControl SectionTabs;
        private System.Windows.Forms.TabPage SectionHostPage;
        private System.Windows.Forms.Label layerNameLabel;
        private System.Windows.Forms.Label layerTypeLabel;
        private System.Windows.Forms.Label layerVisibleLabel;
        private System.Windows.Forms.Label layerScaleLabel;
        private System.Windows.Forms.Label layerOrderLabel;
        private System.Windows.Forms.Label layerCaptionLabel;
        /// <summary>
        /// A TextBox accepts any characters, so a name, caption, URL or path typed into these boxes
        /// reaches code only as a string. Any format that value must follow has to be checked when
        /// it is read.
        /// </summary>
        private System.Windows.Forms.TextBox layerNameTextBox;
        private System.Windows.Forms.TextBox layerCaptionTextBox;
        private System.Windows.Forms.TextBox layerUrlTextBox;
        private System.Windows.Forms.Button layerBrowseButton;
        /// <summary>
        /// CheckBox.Checked is true for both the Checked and the Indeterminate state, so code that
        /// must tell those two apart reads CheckState instead. This applies to every CheckBox field
        /// in this class.
        /// </summary>
        private System.Windows.Forms.CheckBox layerVisibleCheckBox;
        private System.Windows.Forms.CheckBox layerEnabledCheckBox;
        private System.Windows.Forms.TextBox layerPathTextBox;
        private System.Windows.Forms.CheckBox layerReadOnlyCheckBox;
        private System.Windows.Forms.TabPage stylePage;
        private System.Windows.Forms.Label styleColorLabel;
        private System.Windows.Forms.Label styleWidthLabel;
        private System.Windows.Forms.Label styleOpacityLabel;
        private System.Windows.Forms.Label styleOutlineLabel;
        /// <summary>
        /// The color and width values in this style group are plain TextBoxes, not spin edits. A
        /// width arrives as text that has to be parsed and may not be a number at all, so a parse
        /// such as int.TryParse keeps bad input from throwing.
        /// </summary>
        private System.Windows.Forms.TextBox styleColorTextBox;
        private System.Windows.Forms.TextBox styleWidthTextBox;
        private System.Windows.Forms.CheckBox styleOutlineCheckBox;
        private System.Windows.Forms.TabPage SectionPage;
        private System.Windows.Forms.Panel labelsPanel;
        private System.Windows.Forms.Label labelFieldLabel;
        private System.Windows.Forms.Label labelFontLabel;
        private System.Windows.Forms.Label QueryLabel;
        private System.Windows.Forms.Label FieldLabel;
        private System.Windows.Forms.Button labelFontButton;
        private System.Windows.Forms.CheckBox LegendVisibleCheckBox;
        private System.Windows.Forms.Button labelColorButton;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 when no item is selected. With the DropDown style
        /// its Text can also hold a value that is not in the item list, so code reading a query
        /// from here must handle both cases.
        /// </summary>
        private System.Windows.Forms.ComboBox QueryComboBox;
        private System.Windows.Forms.TextBox LegendTextBox;
        /// <summary>
        /// MinScaleButton and MaxScaleButton are separate from MinScaleSpinEdit and
        /// MaxScaleSpinEdit, declared further down. Pressing a button changes no spin edit unless a
        /// handler does so.
        /// </summary>
        private System.Windows.Forms.Button MinScaleButton;
        private System.Windows.Forms.Button MaxScaleButton;
        private System.Windows.Forms.TabPage RendererPage;
        private System.Windows.Forms.Panel scalePanel;
        private System.Windows.Forms.Label RoundLabel;
        private System.Windows.Forms.Label ExpressionLabel;
        private System.Windows.Forms.ComboBox ExpressionComboBox;
        /// <summary>
        /// LegendTabControl is one more TabControl, distinct from LayerTabs, SectionTabs and the
        /// others. PrimaryRangeTabPage and SecondaryRangeTabPage are declared alongside it.
        /// </summary>
        private System.Windows.Forms.TabControl LegendTabControl;
        private System.Windows.Forms.TabPage PrimaryRangeTabPage;
        private System.Windows.Forms.Label MinValueLabel;
        private System.Windows.Forms.Label MaxValueLabel;
        private System.Windows.Forms.Label ZonesLabel;
        private System.Windows.Forms.Label StartColorLabel;
        private System.Windows.Forms.Label StartSizeLabel;
        private System.Windows.Forms.Label EndSizeLabel;
        private System.Windows.Forms.Label DefaultSizeLabel;
        private System.Windows.Forms.Label EndColorLabel;
        private System.Windows.Forms.Label DefaultColorLabel;
        private System.Windows.Forms.Button StartColorButton;
        private System.Windows.Forms.Button DefaultColorButton;
        private System.Windows.Forms.Button EndColorButton;
        /// <summary>
        /// The fields with the Ex prefix mirror the primary-range fields role by role. Min and max
        /// value, zones, and start, end and default size and color each have a label, and a color
        /// button or spin edit, in both sets. Code that reads or fills one set has a matching field
        /// for each value in the other.
        /// </summary>
        private System.Windows.Forms.TabPage SecondaryRangeTabPage;
        private System.Windows.Forms.Label ExMinValueLabel;
        private System.Windows.Forms.Label ExStartSizeLabel;
        private System.Windows.Forms.Label ExMaxValueLabel;
        private System.Windows.Forms.Label ExEndSizeLabel;
        private System.Windows.Forms.Label ExEndColorLabel;
        private System.Windows.Forms.Label ExStartColorLabel;
        private System.Windows.Forms.Label ExDefaultColorLabel;
        private System.Windows.Forms.Label ExDefaultSizeLabel;
        private System.Windows.Forms.Label ExZonesLabel;
        private System.Windows.Forms.Button ExStartColorButton;
        private System.Windows.Forms.Button ExEndColorButton;
        private System.Windows.Forms.Button ExDefaultColorButton;
        private System.Windows.Forms.Button HelpButton;
        private System.Windows.Forms.Button WizardButton;
        /// <summary>
        /// RangeListBox.SelectedIndex is -1 when nothing is selected. Removing an item moves every
        /// later item down one index, so a stored index such as itemIndex or selectedIndex no
        /// longer points at the same entry after a removal before it.
        /// </summary>
        private System.Windows.Forms.ListBox RangeListBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Button DuplicateButton;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch
        /// controls directly. It raises nothing until Enabled is set or Start is called, and its
        /// Interval is in milliseconds, 100 by default.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        /// <summary>
        /// LinePage, LineTabs and LineHostPage begin the line-style group. The Line-prefixed fields
        /// that follow are separate from the Area-prefixed and Marker-prefixed groups, even where
        /// their roles match.
        /// </summary>
        private System.Windows.Forms.TabPage LinePage;
        private System.Windows.Forms.TabControl LineTabs;
        private System.Windows.Forms.Panel queryPanel;
        private System.Windows.Forms.TabPage LineHostPage;
        private System.Windows.Forms.Label LineStyleLabel;
        private System.Windows.Forms.Label LineWidthLabel;
        private System.Windows.Forms.Label LineColorLabel;
        private System.Windows.Forms.Label LinePatternLabel;
        private System.Windows.Forms.Label LineSymbolLabel;
        private System.Windows.Forms.Label LineBitmapLabel;
        private System.Windows.Forms.Label LineSymbolGapLabel;
        private System.Windows.Forms.Label LineSymbolRotateLabel;
        private System.Windows.Forms.ComboBox LineStyleCombo;
        private System.Windows.Forms.Button LineColorButton;
        private System.Windows.Forms.ComboBox LinePatternCombo;
        /// <summary>
        /// LineWidthDefaultCheck and LineColorDefaultCheck are plain CheckBoxes. Nothing in their
        /// type links them to LineWidthSpin or LineColorButton, so any enabling or disabling driven
        /// by their state has to be written in code.
        /// </summary>
        private System.Windows.Forms.CheckBox LineWidthDefaultCheck;
        private System.Windows.Forms.CheckBox LineColorDefaultCheck;
        private System.Windows.Forms.Button LineBitmapButton;
        private System.Windows.Forms.Button LineSymbolButton;
        /// <summary>
        /// Three outline page fields exist, OutlineTabPage2 here, OutlineTab and OutlineTabPage,
        /// and each is declared with its own style combo, color button, width default and color
        /// default check box. A change to outline handling has to target the set that belongs to
        /// the right page.
        /// </summary>
        private System.Windows.Forms.TabPage OutlineTabPage2;
        private System.Windows.Forms.Label LineOutlineStyleLabel;
        private System.Windows.Forms.Label LineOutlineWidthLabel;
        private System.Windows.Forms.Label LineOutlineColorLabel;
        private System.Windows.Forms.Label LineOutlineBitmapLabel;
        private System.Windows.Forms.Label LineOutlinePatternLabel;
        private System.Windows.Forms.ComboBox LineOutlineStyleCombo;
        private System.Windows.Forms.Button LineOutlineColorButton;
        private System.Windows.Forms.ComboBox LineOutlinePatternCombo;
        private System.Windows.Forms.CheckBox LineOutlineWidthDefaultCheck;
        private System.Windows.Forms.CheckBox LineOutlineColorDefaultCheck;
        private System.Windows.Forms.Button LineOutlineBitmapButton;
        /// <summary>
        /// The three smart-size pages pair with labels whose suffixes do not match the page names.
        /// SmartTabPage is declared with SmartSizeLabel3 and SmartFieldLabel3, SmartTab with
        /// SmartSizeLabel and SmartFieldLabel2, and SmartTabPage2 with SmartSizeLabel2 and
        /// SmartFieldLabel.
        /// </summary>
        private System.Windows.Forms.TabPage SmartTabPage;
        private System.Windows.Forms.Label SmartSizeLabel3;
        private System.Windows.Forms.Label SmartFieldLabel3;
        private System.Windows.Forms.ComboBox LineSmartSizeFieldCombo;
        private System.Windows.Forms.CheckBox LineShowLegendCheck;
        /// <summary>
        /// AreaPage opens the area group with its own panel, the LegendTabs TabControl and the
        /// AreaTab page. LegendTabs is a different control from LegendTabControl, declared earlier.
        /// </summary>
        private System.Windows.Forms.TabPage AreaPage;
        private System.Windows.Forms.Panel chartPanel;
        private System.Windows.Forms.TabControl LegendTabs;
        private System.Windows.Forms.TabPage AreaTab;
        private System.Windows.Forms.Label AreaColorLabel;
        private System.Windows.Forms.Label AreaBitmapLabel;
        private System.Windows.Forms.Label AreaPatternLabel;
        private System.Windows.Forms.Label AreaSymbolLabel;
        private System.Windows.Forms.Label AreaSymbolGapLabel;
        private System.Windows.Forms.Label AreaSymbolRotateLabel;
        private System.Windows.Forms.Label AreaSymbolSizeLabel;
        private System.Windows.Forms.Button AreaColorButton;
        private System.Windows.Forms.ComboBox AreaPatternCombo;
        private System.Windows.Forms.Button AreaBitmapButton;
        private System.Windows.Forms.Button AreaSymbolButton;
        private System.Windows.Forms.CheckBox AreaUseDefaultColorCheckBox;
        private System.Windows.Forms.TabPage OutlineTab;
        private System.Windows.Forms.Label AreaOutlineStyleLabel;
        private System.Windows.Forms.Label AreaOutlineWidthLabel;
        private System.Windows.Forms.Label AreaOutlineColorLabel;
        private System.Windows.Forms.Label AreaOutlinePatternLabel;
        private System.Windows.Forms.Label AreaOutlineSymbolLabel;
        private System.Windows.Forms.Label AreaOutlineBitmapLabel;
        private System.Windows.Forms.Label AreaOutlineSymbolGapLabel;
        private System.Windows.Forms.Label AreaOutlineSymbolRotateLabel;
        private System.Windows.Forms.ComboBox AreaOutlineStyleComboBox;
        private System.Windows.Forms.Button AreaOutlineColorButton;
        private System.Windows.Forms.ComboBox AreaOutlinePatternComboBox;
        private System.Windows.Forms.CheckBox AreaUseDefaultOutlineWidthCheckBox;
        private System.Windows.Forms.CheckBox AreaUseDefaultOutlineColorCheckBox;
        private System.Windows.Forms.Button AreaOutlineBitmapButton;
        private System.Windows.Forms.Button AreaOutlineSymbolButton;
        private System.Windows.Forms.TabPage SmartTab;
        private System.Windows.Forms.Label SmartSizeLabel;
        private System.Windows.Forms.Label SmartFieldLabel2;
        private System.Windows.Forms.ComboBox AreaSmartSizeFieldComboBox;
        private System.Windows.Forms.CheckBox AreaShowLegendCheckBox;
        /// <summary>
        /// MarkerPage holds the marker group, and ParamsTabControl is one more independent
        /// TabControl. Its selected page is unrelated to the selection in the line and area tab
        /// controls.
        /// </summary>
        private System.Windows.Forms.TabPage MarkerPage;
        private System.Windows.Forms.Panel printPanel;
        private System.Windows.Forms.TabControl ParamsTabControl;
        private System.Windows.Forms.TabPage MarkerTab;
        private System.Windows.Forms.Label MarkerStyleLabel;
        private System.Windows.Forms.Label MarkerSizeLabel;
        private System.Windows.Forms.Label MarkerColorLabel;
        private System.Windows.Forms.Label MarkerBitmapLabel;
        private System.Windows.Forms.Label MarkerPatternLabel;
        private System.Windows.Forms.Label MarkerSymbolLabel;
        private System.Windows.Forms.Label MarkerSymbolRotateLabel;
        private System.Windows.Forms.ComboBox MarkerStyleComboBox;
        private System.Windows.Forms.Button MarkerColorButton;
        private System.Windows.Forms.ComboBox MarkerPatternComboBox;
        private System.Windows.Forms.CheckBox MarkerUseDefaultSizeCheckBox;
        private System.Windows.Forms.CheckBox MarkerUseDefaultColorCheckBox;
        private System.Windows.Forms.Button MarkerSymbolButton;
        private System.Windows.Forms.Button MarkerBitmapButton;
        private System.Windows.Forms.TabPage OutlineTabPage;
        private System.Windows.Forms.Label OutlineStyleLabel;
        private System.Windows.Forms.Label OutlineWidthLabel;
        private System.Windows.Forms.Label OutlineColorLabel;
        private System.Windows.Forms.Label OutlineBitmapLabel;
        private System.Windows.Forms.Label OutlinePatternLabel;
        private System.Windows.Forms.ComboBox OutlineStyleComboBox;
        private System.Windows.Forms.Button OutlineColorButton;
        private System.Windows.Forms.ComboBox OutlinePatternComboBox;
        private System.Windows.Forms.CheckBox OutlineUseDefaultWidthCheckBox;
        private System.Windows.Forms.CheckBox OutlineUseDefaultColorCheckBox;
        private System.Windows.Forms.Button OutlineBitmapButton;
        private System.Windows.Forms.TabPage SmartTabPage2;
        private System.Windows.Forms.Label SmartSizeLabel2;
        private System.Windows.Forms.Label SmartFieldLabel;
        private System.Windows.Forms.ComboBox SmartSizeFieldComboBox;
        private System.Windows.Forms.CheckBox SmartShowLegendCheckBox;
        /// <summary>
        /// LabelPage with LabelTabs starts the group of theme and font fields. LabelsColorCheck and
        /// LabelsOutlineColorCheck are declared among them.
        /// </summary>
        private System.Windows.Forms.TabPage LabelPage;
        private System.Windows.Forms.Panel themePanel;
        private System.Windows.Forms.TabControl LabelTabs;
        private System.Windows.Forms.TabPage themeGeneralPage;
        private System.Windows.Forms.Label themeBackgroundLabel;
        private System.Windows.Forms.Label themeForegroundLabel;
        private System.Windows.Forms.Label themeOutlineLabel;
        private System.Windows.Forms.Label themeBorderLabel;
        private System.Windows.Forms.Label themeHighlightLabel;
        private System.Windows.Forms.Label themeSelectionLabel;
        private System.Windows.Forms.Label themeFontLabel;
        private System.Windows.Forms.Label themeNameLabel;
        private System.Windows.Forms.Button themeLoadButton;
        private System.Windows.Forms.ComboBox themeComboBox;
        private System.Windows.Forms.Button themeSaveButton;
        private System.Windows.Forms.Button themeResetButton;
        /// <summary>
        /// themeFontComboBox, and themeFontFamilyComboBox and themeFontSizeComboBox further down,
        /// are ComboBoxes. When their style lets the user type, Text may hold a family or size that
        /// is not in the list.
        /// </summary>
        private System.Windows.Forms.ComboBox themeFontComboBox;
        private System.Windows.Forms.TextBox themeNameTextBox;
        private System.Windows.Forms.CheckBox LabelsColorCheck;
        private System.Windows.Forms.TabPage themeFontsPage;
        private System.Windows.Forms.Label themeFontFamilyLabel;
        private System.Windows.Forms.Label themeFontSizeLabel;
        private System.Windows.Forms.Label themeFontStyleLabel;
        private System.Windows.Forms.Label themeFontColorLabel;
        private System.Windows.Forms.Label themeFontWeightLabel;
        private System.Windows.Forms.ComboBox themeFontFamilyComboBox;
        private System.Windows.Forms.Button themeFontButton;
        private System.Windows.Forms.ComboBox themeFontSizeComboBox;
        private System.Windows.Forms.CheckBox themeFontDefaultCheckBox;
        private System.Windows.Forms.CheckBox LabelsOutlineColorCheck;
        private System.Windows.Forms.Button themeFontResetButton;
        private System.Windows.Forms.TabPage miscPage;
        private System.Windows.Forms.Label miscLabel;
        private System.Windows.Forms.Label miscNameLabel;
        private System.Windows.Forms.ComboBox miscComboBox;
        private System.Windows.Forms.TabPage optionsPage;
        private System.Windows.Forms.Label optionsLabel;
        private System.Windows.Forms.CheckBox optionsCheckBox;
        private System.Windows.Forms.GroupBox optionsGroupBox;
        /// <summary>
        /// The five radio buttons, A to E, uncheck one another automatically only if they share a
        /// parent container and keep AutoCheck, which is true by default. If they sit in different
        /// containers, each keeps its own checked state.
        /// </summary>
        private System.Windows.Forms.RadioButton optionsRadioButtonA;
        private System.Windows.Forms.RadioButton optionsRadioButtonB;
        private System.Windows.Forms.RadioButton optionsRadioButtonC;
        private System.Windows.Forms.RadioButton optionsRadioButtonD;
        private System.Windows.Forms.RadioButton optionsRadioButtonE;
        /// <summary>
        /// The thirteen flag check boxes, 01 to 13, each hold an independent checked state. Unlike
        /// radio buttons, checking one never clears another.
        /// </summary>
        private System.Windows.Forms.GroupBox flagsGroupBox;
        private System.Windows.Forms.CheckBox flagCheckBox01;
        private System.Windows.Forms.CheckBox flagCheckBox02;
        private System.Windows.Forms.CheckBox flagCheckBox03;
        private System.Windows.Forms.CheckBox flagCheckBox04;
        private System.Windows.Forms.CheckBox flagCheckBox05;
        private System.Windows.Forms.CheckBox flagCheckBox06;
        private System.Windows.Forms.CheckBox flagCheckBox07;
        private System.Windows.Forms.CheckBox flagCheckBox08;
        private System.Windows.Forms.CheckBox flagCheckBox09;
        private System.Windows.Forms.CheckBox flagCheckBox10;
        private System.Windows.Forms.CheckBox flagCheckBox11;
        private System.Windows.Forms.CheckBox flagCheckBox12;
        private System.Windows.Forms.CheckBox flagCheckBox13;
        /// <summary>
        /// ChartPage with ChartTabs and ChartHostPage starts the color, stroke, fill and gradient
        /// fields. colorsHexTextBox and colorsAlphaTextBox return free text that must be parsed
        /// before it can be used as a color or alpha value.
        /// </summary>
        private System.Windows.Forms.TabPage ChartPage;
        private System.Windows.Forms.Panel colorsPanel;
        private System.Windows.Forms.TabControl ChartTabs;
        private System.Windows.Forms.TabPage ChartHostPage;
        private System.Windows.Forms.Label colorsFillLabel;
        private System.Windows.Forms.Label colorsStrokeLabel;
        private System.Windows.Forms.Label colorsOpacityLabel;
        private System.Windows.Forms.Label colorsPatternLabel;
        private System.Windows.Forms.ComboBox colorsPatternComboBox;
        private System.Windows.Forms.CheckBox colorsTransparentCheckBox;
        private System.Windows.Forms.TextBox colorsHexTextBox;
        private System.Windows.Forms.TextBox colorsAlphaTextBox;
        private System.Windows.Forms.TabPage colorsStrokePage;
        private System.Windows.Forms.Label strokeWidthLabel;
        private System.Windows.Forms.Label strokeStyleLabel;
        private System.Windows.Forms.Label strokeColorLabel;
        private System.Windows.Forms.ComboBox strokeStyleComboBox;
        private System.Windows.Forms.TextBox strokeColorTextBox;
        private System.Windows.Forms.Panel strokePanel;
        private System.Windows.Forms.Label strokeDashLabel;
        private System.Windows.Forms.ComboBox strokeDashComboBox;
        private System.Windows.Forms.TextBox strokeWidthTextBox;
        private System.Windows.Forms.Panel fillPanel;
        private System.Windows.Forms.Label fillLabel;
        private System.Windows.Forms.ComboBox fillComboBox;
        private System.Windows.Forms.TextBox fillTextBox;
        private System.Windows.Forms.Panel gradientPanel;
        private System.Windows.Forms.Label gradientLabel;
        private System.Windows.Forms.ComboBox gradientComboBox;
        private System.Windows.Forms.TextBox gradientTextBox;
        private System.Windows.Forms.Panel shadowPanel;
        /// <summary>
        /// The shadow fields pair a ComboBox with a TextBox for color, blur, angle, distance and
        /// size. The two controls in each pair are separate, so one does not update the other
        /// unless code copies the value across.
        /// </summary>
        private System.Windows.Forms.TabPage shadowPage;
        private System.Windows.Forms.Label shadowLabel;
        private System.Windows.Forms.Label shadowColorLabel;
        private System.Windows.Forms.Label shadowBlurLabel;
        private System.Windows.Forms.ComboBox shadowColorComboBox;
        private System.Windows.Forms.TextBox shadowBlurTextBox;
        private System.Windows.Forms.Panel shadowOffsetPanel;
        private System.Windows.Forms.Label shadowAngleLabel;
        private System.Windows.Forms.ComboBox shadowAngleComboBox;
        private System.Windows.Forms.TextBox shadowAngleTextBox;
        private System.Windows.Forms.Panel shadowDistancePanel;
        private System.Windows.Forms.Label shadowDistanceLabel;
        private System.Windows.Forms.ComboBox shadowDistanceComboBox;
        private System.Windows.Forms.TextBox shadowDistanceTextBox;
        private System.Windows.Forms.Panel shadowSizePanel;
        private System.Windows.Forms.Label shadowSizeLabel;
        private System.Windows.Forms.ComboBox shadowSizeComboBox;
        private System.Windows.Forms.TextBox shadowSizeTextBox;
        private System.Windows.Forms.CheckBox shadowEnabledCheckBox;
        private System.Windows.Forms.Panel summaryPanel;
        /// <summary>
        /// PixelPage is declared with the summary labels, combo boxes and check boxes, and the
        /// summaryRefreshButton. The button refreshes nothing by itself without a Click handler.
        /// </summary>
        private System.Windows.Forms.TabPage PixelPage;
        private System.Windows.Forms.Label summaryTitleLabel;
        private System.Windows.Forms.Label summaryCountLabel;
        private System.Windows.Forms.Label summaryExtentLabel;
        private System.Windows.Forms.Label summaryUnitsLabel;
        private System.Windows.Forms.ComboBox summaryUnitsComboBox;
        private System.Windows.Forms.Label summaryProjectionLabel;
        private System.Windows.Forms.ComboBox summaryProjectionComboBox;
        private System.Windows.Forms.Label summaryCaptionLabel;
        private System.Windows.Forms.ComboBox summaryCaptionComboBox;
        private System.Windows.Forms.Label summaryMaxLabel;
        private System.Windows.Forms.Label summaryMinLabel;
        private System.Windows.Forms.CheckBox summaryVisibleCheckBox;
        private System.Windows.Forms.CheckBox summaryEnabledCheckBox;
        private System.Windows.Forms.CheckBox summaryLockedCheckBox;
        private System.Windows.Forms.Button summaryRefreshButton;
        /// <summary>
        /// GridPage starts the zone-editing fields. ZonesListBox keeps its own Items collection,
        /// which is not tied to the range list in RangeListBox.
        /// </summary>
        private System.Windows.Forms.TabPage GridPage;
        private System.Windows.Forms.Label MinParamLabel;
        private System.Windows.Forms.Label MaxParamLabel;
        private System.Windows.Forms.Label LegendParamLabel;
        private System.Windows.Forms.Button ColorButton;
        private System.Windows.Forms.ListBox ZonesListBox;
        private System.Windows.Forms.TextBox LabelTextBox;
        private System.Windows.Forms.Button resourcesAddButton;
        private System.Windows.Forms.Button DeleteZoneButton;
        private System.Windows.Forms.Button ClearZonesButton;
        private System.Windows.Forms.CheckBox ShadowCheck;
        private System.Windows.Forms.Label BandLabel;
        private System.Windows.Forms.ComboBox BandComboBox;
        /// <summary>
        /// ColorDialog.ShowDialog and FontDialog.ShowDialog return DialogResult.OK only when the
        /// user accepts. Their Color and Font properties hold a chosen value meant to be read only
        /// in that case; on Cancel they keep their previous value.
        /// </summary>
        private System.Windows.Forms.ColorDialog ColorSelector;
        private System.Windows.Forms.FontDialog FontSelector;
        /// <summary>
        /// ImageList images are looked up by position or key. A control's ImageIndex of -1 means it
        /// shows no image, and an index past the end of the list shows nothing.
        /// </summary>
        private System.Windows.Forms.ImageList iconImageList;
        /// <summary>
        /// TGIS_SpinEdit fields hold the numeric inputs for tolerance, sizes, scales, value ranges,
        /// zone counts and similar settings. Each is a separate instance even where names are
        /// close, as with MinValueSpin and MinValueSpinEdit.
        /// </summary>
        private TGIS_SpinEdit toleranceSpinEdit;
        private TGIS_SpinEdit widthSpinEdit;
        private TGIS_SpinEdit heightSpinEdit;
        private TGIS_SpinEdit sizeSpinEdit;
        private TGIS_SpinEdit MinScaleSpinEdit;
        private TGIS_SpinEdit MaxScaleSpinEdit;
        private TGIS_SpinEdit RoundSpinEdit;
        private TGIS_SpinEdit MinValueSpinEdit;
        private TGIS_SpinEdit MaxValueSpinEdit;
        private TGIS_SpinEdit ZonesSpinEdit;
        private TGIS_SpinEdit StartSizeSpinEdit;
        private TGIS_SpinEdit EndSizeSpinEdit;
        private TGIS_SpinEdit DefaultSizeSpinEdit;
        private TGIS_SpinEdit ExStartSizeSpinEdit;
        private TGIS_SpinEdit ExEndSizeSpinEdit;
        private TGIS_SpinEdit ExDefaultSizeSpinEdit;
        private TGIS_SpinEdit ExMinValueSpinEdit;
        private TGIS_SpinEdit ExMaxValueSpinEdit;
        private TGIS_SpinEdit ExZonesSpinEdit;
        private TGIS_SpinEdit LineWidthSpin;
        private TGIS_SpinEdit LineSymbolGapSpin;
        private TGIS_SpinEdit LineSymbolRotateSpin;
        /// <summary>
        /// TGIS_FieldButton fields are declared next to the spin edits or buttons whose values they
        /// stand beside in the line, area and marker groups. They are a different type from
        /// TGIS_SpinEdit and are reached through their own members.
        /// </summary>
        private TGIS_FieldButton LineWidthFieldButton;
        private TGIS_FieldButton LineColorFieldButton;
        private TGIS_FieldButton LineSymbolRotateFieldButton;
        private TGIS_SpinEdit LineOutlineWidthSpin;
        private TGIS_FieldButton LineOutlineWidthFieldButton;
        private TGIS_FieldButton LineOutlineColorFieldButton;
        private TGIS_SpinEdit LineSmartSizeSpin;
        private TGIS_SpinEdit AreaSymbolGapSpin;
        private TGIS_SpinEdit AreaSymbolRotateSpin;
        private TGIS_SpinEdit AreaSymbolSizeSpin;
        private TGIS_FieldButton AreaColorField;
        private TGIS_FieldButton AreaSymbolRotateField;
        private TGIS_SpinEdit AreaOutlineWidthSpinEdit;
        private TGIS_SpinEdit AreaOutlineSymbolGapSpinEdit;
        private TGIS_SpinEdit AreaOutlineSymbolRotateSpinEdit;
        private TGIS_FieldButton AreaOutlineWidthField;
        private TGIS_FieldButton AreaOutlineColorField;
        private TGIS_SpinEdit AreaSmartSizeSpinEdit;
        private TGIS_SpinEdit MarkerSizeSpinEdit;
        private TGIS_SpinEdit MarkerSymbolRotateSpinEdit;
        private TGIS_FieldButton indentFieldButton;
        private TGIS_FieldButton rowFieldButton;
        private TGIS_FieldButton columnFieldButton;
        private TGIS_SpinEdit OutlineWidthSpinEdit;
        private TGIS_FieldButton zoomFieldButton;
        private TGIS_FieldButton rotationFieldButton;
        private TGIS_SpinEdit SmartSizeSpinEdit;
        /// <summary>
        /// thicknessFieldButton and steepnessFieldButton are typed as TGIS_SpinEdit, as is
        /// scaleFieldButton below, so code using them reaches spin-edit members, not field-button
        /// members.
        /// </summary>
        private TGIS_SpinEdit thicknessFieldButton;
        private TGIS_SpinEdit steepnessFieldButton;
        private TGIS_FieldButton elevationFieldButton;
        private TGIS_FieldButton heightFieldButton;
        private TGIS_SpinEdit alphaSpinEdit;
        private TGIS_FieldButton alphaFieldButton;
        private TGIS_FieldButton thresholdFieldButton;
        private TGIS_SpinEdit thresholdSpinEdit;
        private TGIS_SpinEdit scaleFieldButton;
        private TGIS_FieldButton intervalFieldButton;
        /// <summary>
        /// intervalSpinEdit is typed as TGIS_FieldButton, so code using it reaches field-button
        /// members, not spin-edit members.
        /// </summary>
        private TGIS_FieldButton intervalSpinEdit;
        private TGIS_SpinEdit countSpinEdit;
        private TGIS_SpinEdit startSpinEdit;
        private TGIS_SpinEdit endSpinEdit;
        private TGIS_SpinEdit radiusSpinEdit;
        private TGIS_SpinEdit spacingSpinEdit;
        private TGIS_SpinEdit hueSpinEdit;
        /// <summary>
        /// MinValueSpin and MaxValueSpin are distinct fields from MinValueSpinEdit and
        /// MaxValueSpinEdit. Setting a value on one pair leaves the other pair unchanged.
        /// </summary>
        private TGIS_SpinEdit MinValueSpin;
        private TGIS_SpinEdit MaxValueSpin;
        /// <summary>
        /// Viewer is private, unlike the internal state fields below, so only members of this class
        /// can reach it. It stays null until assigned.
        /// </summary>
        private TGIS_ViewerWnd Viewer;
        /// <summary>
        ///	Invoked to provide help.
        /// </summary>
        protected internal TGIS_HelpEvent pOnHelp;
        /// <summary>
        /// Three parameter-section references are held side by side, each with its own declared
        /// type: TGIS_ParamsSection, TGIS_ParamsSectionVector and TGIS_ParamsSectionPixel. Each is
        /// null until assigned, and any of them may be set while the others stay null.
        /// </summary>
        internal TGIS_ParamsSection LegendParams2;
        internal TGIS_ParamsSectionVector LegendParams;
        internal TGIS_ParamsSectionPixel PixelParams;
        /// <summary>
        /// These string fields default to null, not to an empty string, so a read before the first
        /// assignment yields null.
        /// </summary>
        internal string captionText;
        internal string filterText;
        /// <summary>
        /// autoRefresh, isUpdating and isLoaded all start as false, so until code sets them every
        /// check on them takes the false branch.
        /// </summary>
        internal bool autoRefresh;
        internal bool isUpdating;
        internal bool isLoaded;
        /// <summary>
        /// These index fields start at 0, not -1. Before the first assignment they look like a
        /// valid first position rather than "no selection", so code using them as list indexes must
        /// make sure they have been set and are within the list's count.
        /// </summary>
        internal int itemIndex;
        internal int lastIndex;
        internal string errorText;
        internal int layerIndex;
        internal int selectedIndex;
        /// <summary>
        /// isModified starts false and changes only where code assigns it.
        /// </summary>
        internal bool isModified;
        /// <summary>
        /// UpdateLockCount and PendingOperations are plain ints that start at zero. Their values
        /// come only from code that changes them.
        /// </summary>
        internal int UpdateLockCount;
        internal int PendingOperations;
        /// <summary>
        /// Layer, legendControl and ParamsList are null until assigned, and any member reading them
        /// before that throws a NullReferenceException.
        /// </summary>
        internal TGIS_LayerAbstract Layer;
        internal TGIS_ControlLegend legendControl;
        internal TGIS_ParamsList ParamsList;
        /// <summary>
        /// scrollOffset is an int that starts at 0.
        /// </summary>
        internal int scrollOffset;
    }
    #endregion
}
