/*
 * Builds the dialog's nested tab pages and controls, taking control names and captions from
 * Resources2.Messages lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorlaRel.NDK
{
    public partial class TGIS_ControlLegendForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended on each container first and resumed without forcing a layout pass
        /// once all controls are placed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TGIS_ControlLegendForm));
            this.ApplyButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.HelpButton = new System.Windows.Forms.Button();
            this.WizardButton = new System.Windows.Forms.Button();
            this.LayerTabs = new System.Windows.Forms.TabControl();
            this.DefaultTab = new System.Windows.Forms.TabPage();
            this.SectionTabs = new System.Windows.Forms.TabControl();
            this.SectionHostPage = new System.Windows.Forms.TabPage();
            this.layerReadOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.layerPathTextBox = new System.Windows.Forms.TextBox();
            this.layerEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.layerVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.layerBrowseButton = new System.Windows.Forms.Button();
            this.layerUrlTextBox = new System.Windows.Forms.TextBox();
            this.layerCaptionTextBox = new System.Windows.Forms.TextBox();
            this.layerNameTextBox = new System.Windows.Forms.TextBox();
            this.layerCaptionLabel = new System.Windows.Forms.Label();
            this.layerOrderLabel = new System.Windows.Forms.Label();
            this.layerScaleLabel = new System.Windows.Forms.Label();
            this.layerVisibleLabel = new System.Windows.Forms.Label();
            this.layerTypeLabel = new System.Windows.Forms.Label();
            this.layerNameLabel = new System.Windows.Forms.Label();
            this.stylePage = new System.Windows.Forms.TabPage();
            this.styleWidthTextBox = new System.Windows.Forms.TextBox();
            this.styleColorTextBox = new System.Windows.Forms.TextBox();
            this.styleOutlineLabel = new System.Windows.Forms.Label();
            this.styleOpacityLabel = new System.Windows.Forms.Label();
            this.styleWidthLabel = new System.Windows.Forms.Label();
            this.styleColorLabel = new System.Windows.Forms.Label();
            this.ChartPage = new System.Windows.Forms.TabPage();
            this.ChartTabs = new System.Windows.Forms.TabControl();
            this.ChartHostPage = new System.Windows.Forms.TabPage();
            this.colorsAlphaTextBox = new System.Windows.Forms.TextBox();
            this.colorsHexTextBox = new System.Windows.Forms.TextBox();
            this.colorsTransparentCheckBox = new System.Windows.Forms.CheckBox();
            this.colorsPatternComboBox = new System.Windows.Forms.ComboBox();
            this.colorsPatternLabel = new System.Windows.Forms.Label();
            this.colorsOpacityLabel = new System.Windows.Forms.Label();
            this.colorsStrokeLabel = new System.Windows.Forms.Label();
            this.colorsFillLabel = new System.Windows.Forms.Label();
            this.colorsStrokePage = new System.Windows.Forms.TabPage();
            this.shadowPanel = new System.Windows.Forms.Panel();
            this.gradientPanel = new System.Windows.Forms.Panel();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.strokePanel = new System.Windows.Forms.Panel();
            this.gradientTextBox = new System.Windows.Forms.TextBox();
            this.gradientComboBox = new System.Windows.Forms.ComboBox();
            this.fillTextBox = new System.Windows.Forms.TextBox();
            this.fillComboBox = new System.Windows.Forms.ComboBox();
            this.strokeWidthTextBox = new System.Windows.Forms.TextBox();
            this.strokeDashComboBox = new System.Windows.Forms.ComboBox();
            this.strokeColorTextBox = new System.Windows.Forms.TextBox();
            this.strokeStyleComboBox = new System.Windows.Forms.ComboBox();
            this.gradientLabel = new System.Windows.Forms.Label();
            this.fillLabel = new System.Windows.Forms.Label();
            this.strokeDashLabel = new System.Windows.Forms.Label();
            this.strokeColorLabel = new System.Windows.Forms.Label();
            this.strokeStyleLabel = new System.Windows.Forms.Label();
            this.strokeWidthLabel = new System.Windows.Forms.Label();
            this.shadowPage = new System.Windows.Forms.TabPage();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.shadowSizePanel = new System.Windows.Forms.Panel();
            this.shadowDistancePanel = new System.Windows.Forms.Panel();
            this.shadowOffsetPanel = new System.Windows.Forms.Panel();
            this.shadowSizeTextBox = new System.Windows.Forms.TextBox();
            this.shadowSizeComboBox = new System.Windows.Forms.ComboBox();
            this.shadowDistanceTextBox = new System.Windows.Forms.TextBox();
            this.shadowDistanceComboBox = new System.Windows.Forms.ComboBox();
            this.shadowAngleTextBox = new System.Windows.Forms.TextBox();
            this.shadowAngleComboBox = new System.Windows.Forms.ComboBox();
            this.shadowBlurTextBox = new System.Windows.Forms.TextBox();
            this.shadowColorComboBox = new System.Windows.Forms.ComboBox();
            this.shadowSizeLabel = new System.Windows.Forms.Label();
            this.shadowDistanceLabel = new System.Windows.Forms.Label();
            this.shadowAngleLabel = new System.Windows.Forms.Label();
            this.shadowBlurLabel = new System.Windows.Forms.Label();
            this.shadowColorLabel = new System.Windows.Forms.Label();
            this.shadowLabel = new System.Windows.Forms.Label();
            this.colorsPanel = new System.Windows.Forms.Panel();
            this.shadowEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.SectionPage = new System.Windows.Forms.TabPage();
            this.labelsPanel = new System.Windows.Forms.Panel();
            this.MaxScaleButton = new System.Windows.Forms.Button();
            this.iconImageList = new System.Windows.Forms.ImageList(this.components);
            this.MinScaleButton = new System.Windows.Forms.Button();
            this.LegendTextBox = new System.Windows.Forms.TextBox();
            this.QueryComboBox = new System.Windows.Forms.ComboBox();
            this.labelColorButton = new System.Windows.Forms.Button();
            this.LegendVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.labelFontButton = new System.Windows.Forms.Button();
            this.FieldLabel = new System.Windows.Forms.Label();
            this.QueryLabel = new System.Windows.Forms.Label();
            this.labelFontLabel = new System.Windows.Forms.Label();
            this.labelFieldLabel = new System.Windows.Forms.Label();
            this.GridPage = new System.Windows.Forms.TabPage();
            this.ShadowCheck = new System.Windows.Forms.CheckBox();
            this.ClearZonesButton = new System.Windows.Forms.Button();
            this.DeleteZoneButton = new System.Windows.Forms.Button();
            this.resourcesAddButton = new System.Windows.Forms.Button();
            this.LabelTextBox = new System.Windows.Forms.TextBox();
            this.ZonesListBox = new System.Windows.Forms.ListBox();
            this.ColorButton = new System.Windows.Forms.Button();
            this.LegendParamLabel = new System.Windows.Forms.Label();
            this.MaxParamLabel = new System.Windows.Forms.Label();
            this.MinParamLabel = new System.Windows.Forms.Label();
            this.BandLabel = new System.Windows.Forms.Label();
            this.BandComboBox = new System.Windows.Forms.ComboBox();
            this.LabelPage = new System.Windows.Forms.TabPage();
            this.LabelTabs = new System.Windows.Forms.TabControl();
            this.themeGeneralPage = new System.Windows.Forms.TabPage();
            this.LabelsColorCheck = new System.Windows.Forms.CheckBox();
            this.themeNameTextBox = new System.Windows.Forms.TextBox();
            this.themeFontComboBox = new System.Windows.Forms.ComboBox();
            this.themeResetButton = new System.Windows.Forms.Button();
            this.themeSaveButton = new System.Windows.Forms.Button();
            this.themeComboBox = new System.Windows.Forms.ComboBox();
            this.themeLoadButton = new System.Windows.Forms.Button();
            this.themeNameLabel = new System.Windows.Forms.Label();
            this.themeFontLabel = new System.Windows.Forms.Label();
            this.themeSelectionLabel = new System.Windows.Forms.Label();
            this.themeHighlightLabel = new System.Windows.Forms.Label();
            this.themeBorderLabel = new System.Windows.Forms.Label();
            this.themeOutlineLabel = new System.Windows.Forms.Label();
            this.themeForegroundLabel = new System.Windows.Forms.Label();
            this.themeBackgroundLabel = new System.Windows.Forms.Label();
            this.miscPage = new System.Windows.Forms.TabPage();
            this.miscComboBox = new System.Windows.Forms.ComboBox();
            this.miscNameLabel = new System.Windows.Forms.Label();
            this.miscLabel = new System.Windows.Forms.Label();
            this.optionsPage = new System.Windows.Forms.TabPage();
            this.flagCheckBox11 = new System.Windows.Forms.CheckBox();
            this.flagsGroupBox = new System.Windows.Forms.GroupBox();
            this.flagCheckBox10 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox09 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox08 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox07 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox06 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox05 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox04 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox03 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox02 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox01 = new System.Windows.Forms.CheckBox();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.optionsRadioButtonE = new System.Windows.Forms.RadioButton();
            this.optionsRadioButtonD = new System.Windows.Forms.RadioButton();
            this.optionsRadioButtonC = new System.Windows.Forms.RadioButton();
            this.optionsRadioButtonB = new System.Windows.Forms.RadioButton();
            this.optionsRadioButtonA = new System.Windows.Forms.RadioButton();
            this.optionsLabel = new System.Windows.Forms.Label();
            this.optionsCheckBox = new System.Windows.Forms.CheckBox();
            this.themeFontsPage = new System.Windows.Forms.TabPage();
            this.themeFontResetButton = new System.Windows.Forms.Button();
            this.LabelsOutlineColorCheck = new System.Windows.Forms.CheckBox();
            this.themeFontDefaultCheckBox = new System.Windows.Forms.CheckBox();
            this.themeFontSizeComboBox = new System.Windows.Forms.ComboBox();
            this.themeFontButton = new System.Windows.Forms.Button();
            this.themeFontFamilyComboBox = new System.Windows.Forms.ComboBox();
            this.themeFontWeightLabel = new System.Windows.Forms.Label();
            this.themeFontColorLabel = new System.Windows.Forms.Label();
            this.themeFontStyleLabel = new System.Windows.Forms.Label();
            this.themeFontSizeLabel = new System.Windows.Forms.Label();
            this.themeFontFamilyLabel = new System.Windows.Forms.Label();
            this.themePanel = new System.Windows.Forms.Panel();
            this.flagCheckBox13 = new System.Windows.Forms.CheckBox();
            this.flagCheckBox12 = new System.Windows.Forms.CheckBox();
            this.PixelPage = new System.Windows.Forms.TabPage();
            this.summaryRefreshButton = new System.Windows.Forms.Button();
            this.summaryLockedCheckBox = new System.Windows.Forms.CheckBox();
            this.summaryEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.summaryVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.summaryProjectionLabel = new System.Windows.Forms.Label();
            this.summaryUnitsLabel = new System.Windows.Forms.Label();
            this.summaryExtentLabel = new System.Windows.Forms.Label();
            this.summaryCountLabel = new System.Windows.Forms.Label();
            this.summaryTitleLabel = new System.Windows.Forms.Label();
            this.summaryCaptionLabel = new System.Windows.Forms.Label();
            this.summaryUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.summaryMaxLabel = new System.Windows.Forms.Label();
            this.summaryProjectionComboBox = new System.Windows.Forms.ComboBox();
            this.summaryMinLabel = new System.Windows.Forms.Label();
            this.summaryCaptionComboBox = new System.Windows.Forms.ComboBox();
            this.LinePage = new System.Windows.Forms.TabPage();
            this.LineTabs = new System.Windows.Forms.TabControl();
            this.LineHostPage = new System.Windows.Forms.TabPage();
            this.LineSymbolButton = new System.Windows.Forms.Button();
            this.LineBitmapButton = new System.Windows.Forms.Button();
            this.LineColorDefaultCheck = new System.Windows.Forms.CheckBox();
            this.LineWidthDefaultCheck = new System.Windows.Forms.CheckBox();
            this.LinePatternCombo = new System.Windows.Forms.ComboBox();
            this.LineColorButton = new System.Windows.Forms.Button();
            this.LineStyleCombo = new System.Windows.Forms.ComboBox();
            this.LineSymbolRotateLabel = new System.Windows.Forms.Label();
            this.LineSymbolGapLabel = new System.Windows.Forms.Label();
            this.LineBitmapLabel = new System.Windows.Forms.Label();
            this.LineSymbolLabel = new System.Windows.Forms.Label();
            this.LinePatternLabel = new System.Windows.Forms.Label();
            this.LineColorLabel = new System.Windows.Forms.Label();
            this.LineWidthLabel = new System.Windows.Forms.Label();
            this.LineStyleLabel = new System.Windows.Forms.Label();
            this.OutlineTabPage2 = new System.Windows.Forms.TabPage();
            this.LineOutlineBitmapButton = new System.Windows.Forms.Button();
            this.LineOutlineColorDefaultCheck = new System.Windows.Forms.CheckBox();
            this.LineOutlineWidthDefaultCheck = new System.Windows.Forms.CheckBox();
            this.LineOutlinePatternCombo = new System.Windows.Forms.ComboBox();
            this.LineOutlineColorButton = new System.Windows.Forms.Button();
            this.LineOutlineStyleCombo = new System.Windows.Forms.ComboBox();
            this.LineOutlinePatternLabel = new System.Windows.Forms.Label();
            this.LineOutlineBitmapLabel = new System.Windows.Forms.Label();
            this.LineOutlineColorLabel = new System.Windows.Forms.Label();
            this.LineOutlineWidthLabel = new System.Windows.Forms.Label();
            this.LineOutlineStyleLabel = new System.Windows.Forms.Label();
            this.SmartTabPage = new System.Windows.Forms.TabPage();
            this.LineSmartSizeFieldCombo = new System.Windows.Forms.ComboBox();
            this.SmartFieldLabel3 = new System.Windows.Forms.Label();
            this.SmartSizeLabel3 = new System.Windows.Forms.Label();
            this.queryPanel = new System.Windows.Forms.Panel();
            this.LineShowLegendCheck = new System.Windows.Forms.CheckBox();
            this.AreaPage = new System.Windows.Forms.TabPage();
            this.LegendTabs = new System.Windows.Forms.TabControl();
            this.AreaTab = new System.Windows.Forms.TabPage();
            this.AreaUseDefaultColorCheckBox = new System.Windows.Forms.CheckBox();
            this.AreaSymbolButton = new System.Windows.Forms.Button();
            this.AreaBitmapButton = new System.Windows.Forms.Button();
            this.AreaPatternCombo = new System.Windows.Forms.ComboBox();
            this.AreaColorButton = new System.Windows.Forms.Button();
            this.AreaSymbolSizeLabel = new System.Windows.Forms.Label();
            this.AreaSymbolRotateLabel = new System.Windows.Forms.Label();
            this.AreaSymbolGapLabel = new System.Windows.Forms.Label();
            this.AreaSymbolLabel = new System.Windows.Forms.Label();
            this.AreaPatternLabel = new System.Windows.Forms.Label();
            this.AreaBitmapLabel = new System.Windows.Forms.Label();
            this.AreaColorLabel = new System.Windows.Forms.Label();
            this.OutlineTab = new System.Windows.Forms.TabPage();
            this.AreaOutlineSymbolButton = new System.Windows.Forms.Button();
            this.AreaOutlineBitmapButton = new System.Windows.Forms.Button();
            this.AreaUseDefaultOutlineColorCheckBox = new System.Windows.Forms.CheckBox();
            this.AreaUseDefaultOutlineWidthCheckBox = new System.Windows.Forms.CheckBox();
            this.AreaOutlinePatternComboBox = new System.Windows.Forms.ComboBox();
            this.AreaOutlineColorButton = new System.Windows.Forms.Button();
            this.AreaOutlineStyleComboBox = new System.Windows.Forms.ComboBox();
            this.AreaOutlineSymbolRotateLabel = new System.Windows.Forms.Label();
            this.AreaOutlineSymbolGapLabel = new System.Windows.Forms.Label();
            this.AreaOutlineBitmapLabel = new System.Windows.Forms.Label();
            this.AreaOutlineSymbolLabel = new System.Windows.Forms.Label();
            this.AreaOutlinePatternLabel = new System.Windows.Forms.Label();
            this.AreaOutlineColorLabel = new System.Windows.Forms.Label();
            this.AreaOutlineWidthLabel = new System.Windows.Forms.Label();
            this.AreaOutlineStyleLabel = new System.Windows.Forms.Label();
            this.SmartTab = new System.Windows.Forms.TabPage();
            this.AreaSmartSizeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.SmartFieldLabel2 = new System.Windows.Forms.Label();
            this.SmartSizeLabel = new System.Windows.Forms.Label();
            this.chartPanel = new System.Windows.Forms.Panel();
            this.AreaShowLegendCheckBox = new System.Windows.Forms.CheckBox();
            this.RendererPage = new System.Windows.Forms.TabPage();
            this.scalePanel = new System.Windows.Forms.Panel();
            this.ExpressionLabel = new System.Windows.Forms.Label();
            this.RoundLabel = new System.Windows.Forms.Label();
            this.ExpressionComboBox = new System.Windows.Forms.ComboBox();
            this.LegendTabControl = new System.Windows.Forms.TabControl();
            this.PrimaryRangeTabPage = new System.Windows.Forms.TabPage();
            this.EndColorButton = new System.Windows.Forms.Button();
            this.DefaultColorButton = new System.Windows.Forms.Button();
            this.StartColorButton = new System.Windows.Forms.Button();
            this.DefaultColorLabel = new System.Windows.Forms.Label();
            this.EndColorLabel = new System.Windows.Forms.Label();
            this.DefaultSizeLabel = new System.Windows.Forms.Label();
            this.EndSizeLabel = new System.Windows.Forms.Label();
            this.StartSizeLabel = new System.Windows.Forms.Label();
            this.StartColorLabel = new System.Windows.Forms.Label();
            this.ZonesLabel = new System.Windows.Forms.Label();
            this.MaxValueLabel = new System.Windows.Forms.Label();
            this.MinValueLabel = new System.Windows.Forms.Label();
            this.SecondaryRangeTabPage = new System.Windows.Forms.TabPage();
            this.ExDefaultColorButton = new System.Windows.Forms.Button();
            this.ExEndColorButton = new System.Windows.Forms.Button();
            this.ExStartColorButton = new System.Windows.Forms.Button();
            this.ExZonesLabel = new System.Windows.Forms.Label();
            this.ExDefaultSizeLabel = new System.Windows.Forms.Label();
            this.ExDefaultColorLabel = new System.Windows.Forms.Label();
            this.ExStartColorLabel = new System.Windows.Forms.Label();
            this.ExEndColorLabel = new System.Windows.Forms.Label();
            this.ExEndSizeLabel = new System.Windows.Forms.Label();
            this.ExMaxValueLabel = new System.Windows.Forms.Label();
            this.ExStartSizeLabel = new System.Windows.Forms.Label();
            this.ExMinValueLabel = new System.Windows.Forms.Label();
            this.MarkerPage = new System.Windows.Forms.TabPage();
            this.ParamsTabControl = new System.Windows.Forms.TabControl();
            this.MarkerTab = new System.Windows.Forms.TabPage();
            this.MarkerBitmapButton = new System.Windows.Forms.Button();
            this.MarkerSymbolButton = new System.Windows.Forms.Button();
            this.MarkerUseDefaultColorCheckBox = new System.Windows.Forms.CheckBox();
            this.MarkerUseDefaultSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.MarkerPatternComboBox = new System.Windows.Forms.ComboBox();
            this.MarkerColorButton = new System.Windows.Forms.Button();
            this.MarkerStyleComboBox = new System.Windows.Forms.ComboBox();
            this.MarkerSymbolRotateLabel = new System.Windows.Forms.Label();
            this.MarkerSymbolLabel = new System.Windows.Forms.Label();
            this.MarkerPatternLabel = new System.Windows.Forms.Label();
            this.MarkerBitmapLabel = new System.Windows.Forms.Label();
            this.MarkerColorLabel = new System.Windows.Forms.Label();
            this.MarkerSizeLabel = new System.Windows.Forms.Label();
            this.MarkerStyleLabel = new System.Windows.Forms.Label();
            this.OutlineTabPage = new System.Windows.Forms.TabPage();
            this.OutlineBitmapButton = new System.Windows.Forms.Button();
            this.OutlineUseDefaultColorCheckBox = new System.Windows.Forms.CheckBox();
            this.OutlineUseDefaultWidthCheckBox = new System.Windows.Forms.CheckBox();
            this.OutlinePatternComboBox = new System.Windows.Forms.ComboBox();
            this.OutlineColorButton = new System.Windows.Forms.Button();
            this.OutlineStyleComboBox = new System.Windows.Forms.ComboBox();
            this.OutlinePatternLabel = new System.Windows.Forms.Label();
            this.OutlineBitmapLabel = new System.Windows.Forms.Label();
            this.OutlineColorLabel = new System.Windows.Forms.Label();
            this.OutlineWidthLabel = new System.Windows.Forms.Label();
            this.OutlineStyleLabel = new System.Windows.Forms.Label();
            this.SmartTabPage2 = new System.Windows.Forms.TabPage();
            this.SmartSizeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.SmartFieldLabel = new System.Windows.Forms.Label();
            this.SmartSizeLabel2 = new System.Windows.Forms.Label();
            this.printPanel = new System.Windows.Forms.Panel();
            this.SmartShowLegendCheckBox = new System.Windows.Forms.CheckBox();
            this.RangeListBox = new System.Windows.Forms.ListBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.DuplicateButton = new System.Windows.Forms.Button();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.ColorSelector = new System.Windows.Forms.ColorDialog();
            this.FontSelector = new System.Windows.Forms.FontDialog();
            this.styleOutlineCheckBox = new System.Windows.Forms.CheckBox();
            this.LayerTabs.SuspendLayout();
            this.DefaultTab.SuspendLayout();
            this.SectionTabs.SuspendLayout();
            this.SectionHostPage.SuspendLayout();
            this.stylePage.SuspendLayout();
            this.ChartPage.SuspendLayout();
            this.ChartTabs.SuspendLayout();
            this.ChartHostPage.SuspendLayout();
            this.colorsStrokePage.SuspendLayout();
            this.shadowPage.SuspendLayout();
            this.colorsPanel.SuspendLayout();
            this.SectionPage.SuspendLayout();
            this.labelsPanel.SuspendLayout();
            this.GridPage.SuspendLayout();
            this.LabelPage.SuspendLayout();
            this.LabelTabs.SuspendLayout();
            this.themeGeneralPage.SuspendLayout();
            this.miscPage.SuspendLayout();
            this.optionsPage.SuspendLayout();
            this.flagsGroupBox.SuspendLayout();
            this.optionsGroupBox.SuspendLayout();
            this.themeFontsPage.SuspendLayout();
            this.themePanel.SuspendLayout();
            this.PixelPage.SuspendLayout();
            this.LinePage.SuspendLayout();
            this.LineTabs.SuspendLayout();
            this.LineHostPage.SuspendLayout();
            this.OutlineTabPage2.SuspendLayout();
            this.SmartTabPage.SuspendLayout();
            this.queryPanel.SuspendLayout();
            this.AreaPage.SuspendLayout();
            this.LegendTabs.SuspendLayout();
            this.AreaTab.SuspendLayout();
            this.OutlineTab.SuspendLayout();
            this.SmartTab.SuspendLayout();
            this.chartPanel.SuspendLayout();
            this.RendererPage.SuspendLayout();
            this.scalePanel.SuspendLayout();
            this.LegendTabControl.SuspendLayout();
            this.PrimaryRangeTabPage.SuspendLayout();
            this.SecondaryRangeTabPage.SuspendLayout();
            this.MarkerPage.SuspendLayout();
            this.ParamsTabControl.SuspendLayout();
            this.MarkerTab.SuspendLayout();
            this.OutlineTabPage.SuspendLayout();
            this.SmartTabPage2.SuspendLayout();
            this.printPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // ApplyButton
            //
            this.ApplyButton.Location = new System.Drawing.Point(360, 40);
            this.ApplyButton.Name = Resources2.Messages.GetString(533850);
            this.ApplyButton.Size = new System.Drawing.Size(89, 25);
            this.ApplyButton.TabIndex = 1;
            this.ApplyButton.Text = Resources2.Messages.GetString(533870);
            //
            // CancelButton
            //
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(360, 72);
            this.CancelButton.Name = Resources2.Messages.GetString(533890);
            this.CancelButton.Size = new System.Drawing.Size(89, 25);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = Resources2.Messages.GetString(533912);
            //
            // OkButton
            //
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(360, 8);
            this.OkButton.Name = Resources2.Messages.GetString(533934);
            this.OkButton.Size = new System.Drawing.Size(89, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = Resources2.Messages.GetString(533948);
            //
            // HelpButton
            //
            this.HelpButton.Location = new System.Drawing.Point(360, 104);
            this.HelpButton.Name = Resources2.Messages.GetString(533962);
            this.HelpButton.Size = new System.Drawing.Size(89, 25);
            this.HelpButton.TabIndex = 11;
            this.HelpButton.Text = Resources2.Messages.GetString(533980);
            //
            // WizardButton
            //
            this.WizardButton.Location = new System.Drawing.Point(360, 352);
            this.WizardButton.Name = Resources2.Messages.GetString(533998);
            this.WizardButton.Size = new System.Drawing.Size(89, 25);
            this.WizardButton.TabIndex = 3;
            this.WizardButton.Text = Resources2.Messages.GetString(534020);
            //
            // LayerTabs
            //
            this.LayerTabs.Controls.Add(this.DefaultTab);
            this.LayerTabs.Controls.Add(this.ChartPage);
            this.LayerTabs.Controls.Add(this.SectionPage);
            this.LayerTabs.Controls.Add(this.GridPage);
            this.LayerTabs.Controls.Add(this.LabelPage);
            this.LayerTabs.Controls.Add(this.PixelPage);
            this.LayerTabs.Controls.Add(this.LinePage);
            this.LayerTabs.Controls.Add(this.AreaPage);
            this.LayerTabs.Controls.Add(this.RendererPage);
            this.LayerTabs.Controls.Add(this.MarkerPage);
            this.LayerTabs.Location = new System.Drawing.Point(8, 8);
            this.LayerTabs.Name = Resources2.Messages.GetString(534042);
            this.LayerTabs.SelectedIndex = 0;
            this.LayerTabs.Size = new System.Drawing.Size(345, 273);
            this.LayerTabs.TabIndex = 4;
            //
            // DefaultTab
            //
            this.DefaultTab.Controls.Add(this.SectionTabs);
            this.DefaultTab.Location = new System.Drawing.Point(4, 22);
            this.DefaultTab.Name = Resources2.Messages.GetString(534060);
            this.DefaultTab.Size = new System.Drawing.Size(337, 247);
            this.DefaultTab.TabIndex = 0;
            this.DefaultTab.Text = Resources2.Messages.GetString(534080);
            //
            // SectionTabs
            //
            this.SectionTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.SectionTabs.Controls.Add(this.SectionHostPage);
            this.SectionTabs.Controls.Add(this.stylePage);
            this.SectionTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SectionTabs.Location = new System.Drawing.Point(0, 0);
            this.SectionTabs.Name = Resources2.Messages.GetString(534100);
            this.SectionTabs.SelectedIndex = 0;
            this.SectionTabs.Size = new System.Drawing.Size(337, 245);
            this.SectionTabs.TabIndex = 0;
            //
            // SectionHostPage
            //
            this.SectionHostPage.BackColor = System.Drawing.SystemColors.Control;
            this.SectionHostPage.Controls.Add(this.layerReadOnlyCheckBox);
            this.SectionHostPage.Controls.Add(this.layerPathTextBox);
            this.SectionHostPage.Controls.Add(this.layerEnabledCheckBox);
            this.SectionHostPage.Controls.Add(this.layerVisibleCheckBox);
            this.SectionHostPage.Controls.Add(this.layerBrowseButton);
            this.SectionHostPage.Controls.Add(this.layerUrlTextBox);
            this.SectionHostPage.Controls.Add(this.layerCaptionTextBox);
            this.SectionHostPage.Controls.Add(this.layerNameTextBox);
            this.SectionHostPage.Controls.Add(this.layerCaptionLabel);
            this.SectionHostPage.Controls.Add(this.layerOrderLabel);
            this.SectionHostPage.Controls.Add(this.layerScaleLabel);
            this.SectionHostPage.Controls.Add(this.layerVisibleLabel);
            this.SectionHostPage.Controls.Add(this.layerTypeLabel);
            this.SectionHostPage.Controls.Add(this.layerNameLabel);
            this.SectionHostPage.Location = new System.Drawing.Point(4, 25);
            this.SectionHostPage.Name = Resources2.Messages.GetString(534120);
            this.SectionHostPage.Size = new System.Drawing.Size(329, 218);
            this.SectionHostPage.TabIndex = 0;
            this.SectionHostPage.Text = Resources2.Messages.GetString(534152);
            //
            // layerReadOnlyCheckBox
            //
            this.layerReadOnlyCheckBox.Location = new System.Drawing.Point(168, 127);
            this.layerReadOnlyCheckBox.Name = Resources2.Messages.GetString(534184);
            this.layerReadOnlyCheckBox.Size = new System.Drawing.Size(153, 17);
            this.layerReadOnlyCheckBox.TabIndex = 15;
            this.layerReadOnlyCheckBox.Text = Resources2.Messages.GetString(534226);
            //
            // layerPathTextBox
            //
            this.layerPathTextBox.Location = new System.Drawing.Point(0, 99);
            this.layerPathTextBox.Name = Resources2.Messages.GetString(534268);
            this.layerPathTextBox.ReadOnly = true;
            this.layerPathTextBox.Size = new System.Drawing.Size(241, 20);
            this.layerPathTextBox.TabIndex = 14;
            this.layerPathTextBox.Text = "";
            //
            // layerEnabledCheckBox
            //
            this.layerEnabledCheckBox.Location = new System.Drawing.Point(1, 150);
            this.layerEnabledCheckBox.Name = Resources2.Messages.GetString(534308);
            this.layerEnabledCheckBox.Size = new System.Drawing.Size(161, 17);
            this.layerEnabledCheckBox.TabIndex = 12;
            this.layerEnabledCheckBox.Text = Resources2.Messages.GetString(534360);
            //
            // layerVisibleCheckBox
            //
            this.layerVisibleCheckBox.Location = new System.Drawing.Point(1, 127);
            this.layerVisibleCheckBox.Name = Resources2.Messages.GetString(534412);
            this.layerVisibleCheckBox.Size = new System.Drawing.Size(161, 17);
            this.layerVisibleCheckBox.TabIndex = 11;
            this.layerVisibleCheckBox.Text = Resources2.Messages.GetString(534454);
            //
            // layerBrowseButton
            //
            this.layerBrowseButton.Location = new System.Drawing.Point(246, 99);
            this.layerBrowseButton.Name = Resources2.Messages.GetString(534496);
            this.layerBrowseButton.Size = new System.Drawing.Size(80, 21);
            this.layerBrowseButton.TabIndex = 10;
            this.layerBrowseButton.Text = Resources2.Messages.GetString(534536);
            //
            // layerUrlTextBox
            //
            this.layerUrlTextBox.Location = new System.Drawing.Point(0, 56);
            this.layerUrlTextBox.Name = Resources2.Messages.GetString(534576);
            this.layerUrlTextBox.ReadOnly = true;
            this.layerUrlTextBox.Size = new System.Drawing.Size(163, 20);
            this.layerUrlTextBox.TabIndex = 9;
            this.layerUrlTextBox.Text = "";
            //
            // layerCaptionTextBox
            //
            this.layerCaptionTextBox.Location = new System.Drawing.Point(0, 16);
            this.layerCaptionTextBox.Name = Resources2.Messages.GetString(534604);
            this.layerCaptionTextBox.ReadOnly = true;
            this.layerCaptionTextBox.Size = new System.Drawing.Size(326, 20);
            this.layerCaptionTextBox.TabIndex = 7;
            this.layerCaptionTextBox.Text = "";
            //
            // layerNameTextBox
            //
            this.layerNameTextBox.Location = new System.Drawing.Point(168, 56);
            this.layerNameTextBox.Name = Resources2.Messages.GetString(534632);
            this.layerNameTextBox.Size = new System.Drawing.Size(158, 20);
            this.layerNameTextBox.TabIndex = 5;
            this.layerNameTextBox.Text = "";
            //
            // layerCaptionLabel
            //
            this.layerCaptionLabel.Location = new System.Drawing.Point(0, 83);
            this.layerCaptionLabel.Name = Resources2.Messages.GetString(534666);
            this.layerCaptionLabel.Size = new System.Drawing.Size(100, 13);
            this.layerCaptionLabel.TabIndex = 13;
            this.layerCaptionLabel.Text = Resources2.Messages.GetString(534706);
            //
            // layerOrderLabel
            //
            this.layerOrderLabel.Location = new System.Drawing.Point(0, 40);
            this.layerOrderLabel.Name = Resources2.Messages.GetString(534746);
            this.layerOrderLabel.Size = new System.Drawing.Size(64, 13);
            this.layerOrderLabel.TabIndex = 8;
            this.layerOrderLabel.Text = Resources2.Messages.GetString(534774);
            //
            // layerScaleLabel
            //
            this.layerScaleLabel.Location = new System.Drawing.Point(0, 0);
            this.layerScaleLabel.Name = Resources2.Messages.GetString(534802);
            this.layerScaleLabel.Size = new System.Drawing.Size(58, 13);
            this.layerScaleLabel.TabIndex = 6;
            this.layerScaleLabel.Text = Resources2.Messages.GetString(534830);
            //
            // layerVisibleLabel
            //
            this.layerVisibleLabel.Location = new System.Drawing.Point(169, 40);
            this.layerVisibleLabel.Name = Resources2.Messages.GetString(534858);
            this.layerVisibleLabel.Size = new System.Drawing.Size(72, 13);
            this.layerVisibleLabel.TabIndex = 4;
            this.layerVisibleLabel.Text = Resources2.Messages.GetString(534892);
            //
            // layerTypeLabel
            //
            this.layerTypeLabel.Location = new System.Drawing.Point(112, 173);
            this.layerTypeLabel.Name = Resources2.Messages.GetString(534926);
            this.layerTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.layerTypeLabel.TabIndex = 2;
            this.layerTypeLabel.Text = Resources2.Messages.GetString(534962);
            //
            // layerNameLabel
            //
            this.layerNameLabel.Location = new System.Drawing.Point(0, 173);
            this.layerNameLabel.Name = Resources2.Messages.GetString(534998);
            this.layerNameLabel.Size = new System.Drawing.Size(101, 13);
            this.layerNameLabel.TabIndex = 0;
            this.layerNameLabel.Text = Resources2.Messages.GetString(535042);
            //
            // stylePage
            //
            this.stylePage.BackColor = System.Drawing.SystemColors.Control;
            this.stylePage.Controls.Add(this.styleWidthTextBox);
            this.stylePage.Controls.Add(this.styleColorTextBox);
            this.stylePage.Controls.Add(this.styleOutlineLabel);
            this.stylePage.Controls.Add(this.styleOpacityLabel);
            this.stylePage.Controls.Add(this.styleWidthLabel);
            this.stylePage.Controls.Add(this.styleColorLabel);
            this.stylePage.Location = new System.Drawing.Point(4, 25);
            this.stylePage.Name = Resources2.Messages.GetString(535086);
            this.stylePage.Size = new System.Drawing.Size(329, 218);
            this.stylePage.TabIndex = 1;
            this.stylePage.Text = Resources2.Messages.GetString(535114);
            //
            // styleWidthTextBox
            //
            this.styleWidthTextBox.Location = new System.Drawing.Point(0, 112);
            this.styleWidthTextBox.Multiline = true;
            this.styleWidthTextBox.Name = Resources2.Messages.GetString(535142);
            this.styleWidthTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.styleWidthTextBox.Size = new System.Drawing.Size(329, 57);
            this.styleWidthTextBox.TabIndex = 3;
            this.styleWidthTextBox.Text = "";
            //
            // styleColorTextBox
            //
            this.styleColorTextBox.Location = new System.Drawing.Point(0, 16);
            this.styleColorTextBox.Multiline = true;
            this.styleColorTextBox.Name = Resources2.Messages.GetString(535178);
            this.styleColorTextBox.ReadOnly = true;
            this.styleColorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.styleColorTextBox.Size = new System.Drawing.Size(329, 73);
            this.styleColorTextBox.TabIndex = 1;
            this.styleColorTextBox.Text = "";
            //
            // styleOutlineLabel
            //
            this.styleOutlineLabel.Location = new System.Drawing.Point(112, 173);
            this.styleOutlineLabel.Name = Resources2.Messages.GetString(535206);
            this.styleOutlineLabel.Size = new System.Drawing.Size(103, 13);
            this.styleOutlineLabel.TabIndex = 6;
            this.styleOutlineLabel.Text = Resources2.Messages.GetString(535248);
            //
            // styleOpacityLabel
            //
            this.styleOpacityLabel.Location = new System.Drawing.Point(0, 173);
            this.styleOpacityLabel.Name = Resources2.Messages.GetString(535290);
            this.styleOpacityLabel.Size = new System.Drawing.Size(86, 13);
            this.styleOpacityLabel.TabIndex = 4;
            this.styleOpacityLabel.Text = Resources2.Messages.GetString(535326);
            //
            // styleWidthLabel
            //
            this.styleWidthLabel.Location = new System.Drawing.Point(0, 96);
            this.styleWidthLabel.Name = Resources2.Messages.GetString(535362);
            this.styleWidthLabel.Size = new System.Drawing.Size(85, 13);
            this.styleWidthLabel.TabIndex = 2;
            this.styleWidthLabel.Text = Resources2.Messages.GetString(535398);
            //
            // styleColorLabel
            //
            this.styleColorLabel.Location = new System.Drawing.Point(0, 0);
            this.styleColorLabel.Name = Resources2.Messages.GetString(535434);
            this.styleColorLabel.Size = new System.Drawing.Size(54, 13);
            this.styleColorLabel.TabIndex = 0;
            this.styleColorLabel.Text = Resources2.Messages.GetString(535462);
            //
            // ChartPage
            //
            this.ChartPage.Controls.Add(this.ChartTabs);
            this.ChartPage.Controls.Add(this.colorsPanel);
            this.ChartPage.Location = new System.Drawing.Point(4, 22);
            this.ChartPage.Name = Resources2.Messages.GetString(535490);
            this.ChartPage.Size = new System.Drawing.Size(337, 247);
            this.ChartPage.TabIndex = 7;
            this.ChartPage.Text = Resources2.Messages.GetString(535510);
            //
            // ChartTabs
            //
            this.ChartTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ChartTabs.Controls.Add(this.ChartHostPage);
            this.ChartTabs.Controls.Add(this.colorsStrokePage);
            this.ChartTabs.Controls.Add(this.shadowPage);
            this.ChartTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartTabs.Location = new System.Drawing.Point(0, 0);
            this.ChartTabs.Name = Resources2.Messages.GetString(535530);
            this.ChartTabs.SelectedIndex = 0;
            this.ChartTabs.Size = new System.Drawing.Size(337, 192);
            this.ChartTabs.TabIndex = 0;
            //
            // ChartHostPage
            //
            this.ChartHostPage.Controls.Add(this.colorsAlphaTextBox);
            this.ChartHostPage.Controls.Add(this.colorsHexTextBox);
            this.ChartHostPage.Controls.Add(this.colorsTransparentCheckBox);
            this.ChartHostPage.Controls.Add(this.colorsPatternComboBox);
            this.ChartHostPage.Controls.Add(this.colorsPatternLabel);
            this.ChartHostPage.Controls.Add(this.colorsOpacityLabel);
            this.ChartHostPage.Controls.Add(this.colorsStrokeLabel);
            this.ChartHostPage.Controls.Add(this.colorsFillLabel);
            this.ChartHostPage.Location = new System.Drawing.Point(4, 25);
            this.ChartHostPage.Name = Resources2.Messages.GetString(535550);
            this.ChartHostPage.Size = new System.Drawing.Size(329, 163);
            this.ChartHostPage.TabIndex = 0;
            this.ChartHostPage.Text = Resources2.Messages.GetString(535578);
            //
            // colorsAlphaTextBox
            //
            this.colorsAlphaTextBox.Location = new System.Drawing.Point(112, 80);
            this.colorsAlphaTextBox.Name = Resources2.Messages.GetString(535606);
            this.colorsAlphaTextBox.Size = new System.Drawing.Size(97, 20);
            this.colorsAlphaTextBox.TabIndex = 8;
            this.colorsAlphaTextBox.Text = "";
            //
            // colorsHexTextBox
            //
            this.colorsHexTextBox.Location = new System.Drawing.Point(0, 80);
            this.colorsHexTextBox.Name = Resources2.Messages.GetString(535638);
            this.colorsHexTextBox.Size = new System.Drawing.Size(97, 20);
            this.colorsHexTextBox.TabIndex = 6;
            this.colorsHexTextBox.Text = "";
            //
            // colorsTransparentCheckBox
            //
            this.colorsTransparentCheckBox.Location = new System.Drawing.Point(112, 40);
            this.colorsTransparentCheckBox.Name = Resources2.Messages.GetString(535670);
            this.colorsTransparentCheckBox.Size = new System.Drawing.Size(97, 17);
            this.colorsTransparentCheckBox.TabIndex = 4;
            this.colorsTransparentCheckBox.Text = Resources2.Messages.GetString(535698);
            //
            // colorsPatternComboBox
            //
            this.colorsPatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorsPatternComboBox.Location = new System.Drawing.Point(0, 16);
            this.colorsPatternComboBox.Name = Resources2.Messages.GetString(535726);
            this.colorsPatternComboBox.Size = new System.Drawing.Size(97, 21);
            this.colorsPatternComboBox.TabIndex = 1;
            //
            // colorsPatternLabel
            //
            this.colorsPatternLabel.Location = new System.Drawing.Point(112, 0);
            this.colorsPatternLabel.Name = Resources2.Messages.GetString(535756);
            this.colorsPatternLabel.Size = new System.Drawing.Size(55, 13);
            this.colorsPatternLabel.TabIndex = 2;
            this.colorsPatternLabel.Text = Resources2.Messages.GetString(535784);
            //
            // colorsOpacityLabel
            //
            this.colorsOpacityLabel.Location = new System.Drawing.Point(0, 0);
            this.colorsOpacityLabel.Name = Resources2.Messages.GetString(535812);
            this.colorsOpacityLabel.Size = new System.Drawing.Size(58, 13);
            this.colorsOpacityLabel.TabIndex = 0;
            this.colorsOpacityLabel.Text = Resources2.Messages.GetString(535842);
            //
            // colorsStrokeLabel
            //
            this.colorsStrokeLabel.Location = new System.Drawing.Point(112, 64);
            this.colorsStrokeLabel.Name = Resources2.Messages.GetString(535872);
            this.colorsStrokeLabel.Size = new System.Drawing.Size(90, 13);
            this.colorsStrokeLabel.TabIndex = 7;
            this.colorsStrokeLabel.Text = Resources2.Messages.GetString(535904);
            //
            // colorsFillLabel
            //
            this.colorsFillLabel.Location = new System.Drawing.Point(0, 64);
            this.colorsFillLabel.Name = Resources2.Messages.GetString(535936);
            this.colorsFillLabel.Size = new System.Drawing.Size(90, 13);
            this.colorsFillLabel.TabIndex = 5;
            this.colorsFillLabel.Text = Resources2.Messages.GetString(535968);
            //
            // colorsStrokePage
            //
            this.colorsStrokePage.Controls.Add(this.shadowPanel);
            this.colorsStrokePage.Controls.Add(this.gradientPanel);
            this.colorsStrokePage.Controls.Add(this.fillPanel);
            this.colorsStrokePage.Controls.Add(this.strokePanel);
            this.colorsStrokePage.Controls.Add(this.gradientTextBox);
            this.colorsStrokePage.Controls.Add(this.gradientComboBox);
            this.colorsStrokePage.Controls.Add(this.fillTextBox);
            this.colorsStrokePage.Controls.Add(this.fillComboBox);
            this.colorsStrokePage.Controls.Add(this.strokeWidthTextBox);
            this.colorsStrokePage.Controls.Add(this.strokeDashComboBox);
            this.colorsStrokePage.Controls.Add(this.strokeColorTextBox);
            this.colorsStrokePage.Controls.Add(this.strokeStyleComboBox);
            this.colorsStrokePage.Controls.Add(this.gradientLabel);
            this.colorsStrokePage.Controls.Add(this.fillLabel);
            this.colorsStrokePage.Controls.Add(this.strokeDashLabel);
            this.colorsStrokePage.Controls.Add(this.strokeColorLabel);
            this.colorsStrokePage.Controls.Add(this.strokeStyleLabel);
            this.colorsStrokePage.Controls.Add(this.strokeWidthLabel);
            this.colorsStrokePage.Location = new System.Drawing.Point(4, 25);
            this.colorsStrokePage.Name = Resources2.Messages.GetString(536000);
            this.colorsStrokePage.Size = new System.Drawing.Size(329, 163);
            this.colorsStrokePage.TabIndex = 1;
            this.colorsStrokePage.Text = Resources2.Messages.GetString(536022);
            //
            // shadowPanel
            //
            this.shadowPanel.BackColor = System.Drawing.Color.Fuchsia;
            this.shadowPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel.Location = new System.Drawing.Point(288, 88);
            this.shadowPanel.Name = Resources2.Messages.GetString(536044);
            this.shadowPanel.Size = new System.Drawing.Size(21, 21);
            this.shadowPanel.TabIndex = 17;
            //
            // gradientPanel
            //
            this.gradientPanel.BackColor = System.Drawing.Color.Blue;
            this.gradientPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel.Location = new System.Drawing.Point(288, 64);
            this.gradientPanel.Name = Resources2.Messages.GetString(536076);
            this.gradientPanel.Size = new System.Drawing.Size(21, 21);
            this.gradientPanel.TabIndex = 13;
            //
            // fillPanel
            //
            this.fillPanel.BackColor = System.Drawing.Color.Lime;
            this.fillPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fillPanel.Location = new System.Drawing.Point(288, 40);
            this.fillPanel.Name = Resources2.Messages.GetString(536108);
            this.fillPanel.Size = new System.Drawing.Size(21, 21);
            this.fillPanel.TabIndex = 9;
            //
            // strokePanel
            //
            this.strokePanel.BackColor = System.Drawing.Color.Red;
            this.strokePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strokePanel.Location = new System.Drawing.Point(288, 16);
            this.strokePanel.Name = Resources2.Messages.GetString(536140);
            this.strokePanel.Size = new System.Drawing.Size(21, 21);
            this.strokePanel.TabIndex = 5;
            //
            // gradientTextBox
            //
            this.gradientTextBox.Location = new System.Drawing.Point(152, 88);
            this.gradientTextBox.Name = Resources2.Messages.GetString(536172);
            this.gradientTextBox.Size = new System.Drawing.Size(125, 20);
            this.gradientTextBox.TabIndex = 16;
            this.gradientTextBox.Tag = '0';
            this.gradientTextBox.Text = "";
            //
            // gradientComboBox
            //
            this.gradientComboBox.Location = new System.Drawing.Point(16, 88);
            this.gradientComboBox.Name = Resources2.Messages.GetString(536206);
            this.gradientComboBox.Size = new System.Drawing.Size(125, 21);
            this.gradientComboBox.TabIndex = 15;
            this.gradientComboBox.Tag = '0';
            //
            // fillTextBox
            //
            this.fillTextBox.Location = new System.Drawing.Point(152, 64);
            this.fillTextBox.Name = Resources2.Messages.GetString(536238);
            this.fillTextBox.Size = new System.Drawing.Size(125, 20);
            this.fillTextBox.TabIndex = 12;
            this.fillTextBox.Tag = '0';
            this.fillTextBox.Text = "";
            //
            // fillComboBox
            //
            this.fillComboBox.Location = new System.Drawing.Point(16, 64);
            this.fillComboBox.Name = Resources2.Messages.GetString(536272);
            this.fillComboBox.Size = new System.Drawing.Size(125, 21);
            this.fillComboBox.TabIndex = 11;
            this.fillComboBox.Tag = '0';
            //
            // strokeWidthTextBox
            //
            this.strokeWidthTextBox.Location = new System.Drawing.Point(152, 40);
            this.strokeWidthTextBox.Name = Resources2.Messages.GetString(536304);
            this.strokeWidthTextBox.Size = new System.Drawing.Size(125, 20);
            this.strokeWidthTextBox.TabIndex = 8;
            this.strokeWidthTextBox.Tag = '0';
            this.strokeWidthTextBox.Text = "";
            //
            // strokeDashComboBox
            //
            this.strokeDashComboBox.Location = new System.Drawing.Point(16, 40);
            this.strokeDashComboBox.Name = Resources2.Messages.GetString(536338);
            this.strokeDashComboBox.Size = new System.Drawing.Size(125, 21);
            this.strokeDashComboBox.TabIndex = 7;
            this.strokeDashComboBox.Tag = '0';
            //
            // strokeColorTextBox
            //
            this.strokeColorTextBox.Location = new System.Drawing.Point(152, 16);
            this.strokeColorTextBox.Name = Resources2.Messages.GetString(536370);
            this.strokeColorTextBox.Size = new System.Drawing.Size(125, 20);
            this.strokeColorTextBox.TabIndex = 4;
            this.strokeColorTextBox.Tag = '0';
            this.strokeColorTextBox.Text = "";
            //
            // strokeStyleComboBox
            //
            this.strokeStyleComboBox.Location = new System.Drawing.Point(16, 16);
            this.strokeStyleComboBox.Name = Resources2.Messages.GetString(536404);
            this.strokeStyleComboBox.Size = new System.Drawing.Size(125, 21);
            this.strokeStyleComboBox.TabIndex = 3;
            this.strokeStyleComboBox.Tag = '0';
            //
            // gradientLabel
            //
            this.gradientLabel.Location = new System.Drawing.Point(152, 0);
            this.gradientLabel.Name = Resources2.Messages.GetString(536436);
            this.gradientLabel.Size = new System.Drawing.Size(77, 13);
            this.gradientLabel.TabIndex = 1;
            this.gradientLabel.Text = Resources2.Messages.GetString(536470);
            //
            // fillLabel
            //
            this.fillLabel.Location = new System.Drawing.Point(16, 0);
            this.fillLabel.Name = Resources2.Messages.GetString(536504);
            this.fillLabel.Size = new System.Drawing.Size(68, 13);
            this.fillLabel.TabIndex = 0;
            this.fillLabel.Text = Resources2.Messages.GetString(536536);
            //
            // strokeDashLabel
            //
            this.strokeDashLabel.Location = new System.Drawing.Point(0, 92);
            this.strokeDashLabel.Name = Resources2.Messages.GetString(536568);
            this.strokeDashLabel.Size = new System.Drawing.Size(10, 13);
            this.strokeDashLabel.TabIndex = 14;
            this.strokeDashLabel.Text = Resources2.Messages.GetString(536600);
            //
            // strokeColorLabel
            //
            this.strokeColorLabel.Location = new System.Drawing.Point(0, 68);
            this.strokeColorLabel.Name = Resources2.Messages.GetString(536608);
            this.strokeColorLabel.Size = new System.Drawing.Size(10, 13);
            this.strokeColorLabel.TabIndex = 10;
            this.strokeColorLabel.Text = Resources2.Messages.GetString(536640);
            //
            // strokeStyleLabel
            //
            this.strokeStyleLabel.Location = new System.Drawing.Point(0, 44);
            this.strokeStyleLabel.Name = Resources2.Messages.GetString(536648);
            this.strokeStyleLabel.Size = new System.Drawing.Size(10, 13);
            this.strokeStyleLabel.TabIndex = 6;
            this.strokeStyleLabel.Text = Resources2.Messages.GetString(536680);
            //
            // strokeWidthLabel
            //
            this.strokeWidthLabel.Location = new System.Drawing.Point(0, 20);
            this.strokeWidthLabel.Name = Resources2.Messages.GetString(536688);
            this.strokeWidthLabel.Size = new System.Drawing.Size(10, 13);
            this.strokeWidthLabel.TabIndex = 2;
            this.strokeWidthLabel.Text = Resources2.Messages.GetString(536720);
            //
            // shadowPage
            //
            this.shadowPage.Controls.Add(this.summaryPanel);
            this.shadowPage.Controls.Add(this.shadowSizePanel);
            this.shadowPage.Controls.Add(this.shadowDistancePanel);
            this.shadowPage.Controls.Add(this.shadowOffsetPanel);
            this.shadowPage.Controls.Add(this.shadowSizeTextBox);
            this.shadowPage.Controls.Add(this.shadowSizeComboBox);
            this.shadowPage.Controls.Add(this.shadowDistanceTextBox);
            this.shadowPage.Controls.Add(this.shadowDistanceComboBox);
            this.shadowPage.Controls.Add(this.shadowAngleTextBox);
            this.shadowPage.Controls.Add(this.shadowAngleComboBox);
            this.shadowPage.Controls.Add(this.shadowBlurTextBox);
            this.shadowPage.Controls.Add(this.shadowColorComboBox);
            this.shadowPage.Controls.Add(this.shadowSizeLabel);
            this.shadowPage.Controls.Add(this.shadowDistanceLabel);
            this.shadowPage.Controls.Add(this.shadowAngleLabel);
            this.shadowPage.Controls.Add(this.shadowBlurLabel);
            this.shadowPage.Controls.Add(this.shadowColorLabel);
            this.shadowPage.Controls.Add(this.shadowLabel);
            this.shadowPage.Location = new System.Drawing.Point(4, 25);
            this.shadowPage.Name = Resources2.Messages.GetString(536728);
            this.shadowPage.Size = new System.Drawing.Size(329, 163);
            this.shadowPage.TabIndex = 2;
            this.shadowPage.Text = Resources2.Messages.GetString(536750);
            //
            // summaryPanel
            //
            this.summaryPanel.BackColor = System.Drawing.Color.Black;
            this.summaryPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.summaryPanel.Location = new System.Drawing.Point(288, 88);
            this.summaryPanel.Name = Resources2.Messages.GetString(536772);
            this.summaryPanel.Size = new System.Drawing.Size(21, 21);
            this.summaryPanel.TabIndex = 17;
            //
            // shadowSizePanel
            //
            this.shadowSizePanel.BackColor = System.Drawing.Color.White;
            this.shadowSizePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowSizePanel.Location = new System.Drawing.Point(288, 64);
            this.shadowSizePanel.Name = Resources2.Messages.GetString(536804);
            this.shadowSizePanel.Size = new System.Drawing.Size(21, 21);
            this.shadowSizePanel.TabIndex = 13;
            //
            // shadowDistancePanel
            //
            this.shadowDistancePanel.BackColor = System.Drawing.Color.Green;
            this.shadowDistancePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowDistancePanel.Location = new System.Drawing.Point(288, 40);
            this.shadowDistancePanel.Name = Resources2.Messages.GetString(536836);
            this.shadowDistancePanel.Size = new System.Drawing.Size(21, 21);
            this.shadowDistancePanel.TabIndex = 9;
            //
            // shadowOffsetPanel
            //
            this.shadowOffsetPanel.BackColor = System.Drawing.Color.Aqua;
            this.shadowOffsetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowOffsetPanel.Location = new System.Drawing.Point(288, 16);
            this.shadowOffsetPanel.Name = Resources2.Messages.GetString(536868);
            this.shadowOffsetPanel.Size = new System.Drawing.Size(21, 21);
            this.shadowOffsetPanel.TabIndex = 5;
            //
            // shadowSizeTextBox
            //
            this.shadowSizeTextBox.Location = new System.Drawing.Point(152, 88);
            this.shadowSizeTextBox.Name = Resources2.Messages.GetString(536900);
            this.shadowSizeTextBox.Size = new System.Drawing.Size(125, 20);
            this.shadowSizeTextBox.TabIndex = 16;
            this.shadowSizeTextBox.Tag = '0';
            this.shadowSizeTextBox.Text = "";
            //
            // shadowSizeComboBox
            //
            this.shadowSizeComboBox.Location = new System.Drawing.Point(16, 88);
            this.shadowSizeComboBox.Name = Resources2.Messages.GetString(536934);
            this.shadowSizeComboBox.Size = new System.Drawing.Size(125, 21);
            this.shadowSizeComboBox.TabIndex = 15;
            this.shadowSizeComboBox.Tag = '0';
            //
            // shadowDistanceTextBox
            //
            this.shadowDistanceTextBox.Location = new System.Drawing.Point(152, 64);
            this.shadowDistanceTextBox.Name = Resources2.Messages.GetString(536966);
            this.shadowDistanceTextBox.Size = new System.Drawing.Size(125, 20);
            this.shadowDistanceTextBox.TabIndex = 12;
            this.shadowDistanceTextBox.Tag = '0';
            this.shadowDistanceTextBox.Text = "";
            //
            // shadowDistanceComboBox
            //
            this.shadowDistanceComboBox.Location = new System.Drawing.Point(16, 64);
            this.shadowDistanceComboBox.Name = Resources2.Messages.GetString(537000);
            this.shadowDistanceComboBox.Size = new System.Drawing.Size(125, 21);
            this.shadowDistanceComboBox.TabIndex = 11;
            this.shadowDistanceComboBox.Tag = '0';
            //
            // shadowAngleTextBox
            //
            this.shadowAngleTextBox.Location = new System.Drawing.Point(152, 40);
            this.shadowAngleTextBox.Name = Resources2.Messages.GetString(537032);
            this.shadowAngleTextBox.Size = new System.Drawing.Size(125, 20);
            this.shadowAngleTextBox.TabIndex = 8;
            this.shadowAngleTextBox.Tag = '0';
            this.shadowAngleTextBox.Text = "";
            //
            // shadowAngleComboBox
            //
            this.shadowAngleComboBox.Location = new System.Drawing.Point(16, 40);
            this.shadowAngleComboBox.Name = Resources2.Messages.GetString(537066);
            this.shadowAngleComboBox.Size = new System.Drawing.Size(125, 21);
            this.shadowAngleComboBox.TabIndex = 7;
            this.shadowAngleComboBox.Tag = '0';
            //
            // shadowBlurTextBox
            //
            this.shadowBlurTextBox.Location = new System.Drawing.Point(152, 16);
            this.shadowBlurTextBox.Name = Resources2.Messages.GetString(537098);
            this.shadowBlurTextBox.Size = new System.Drawing.Size(125, 20);
            this.shadowBlurTextBox.TabIndex = 4;
            this.shadowBlurTextBox.Tag = '0';
            this.shadowBlurTextBox.Text = "";
            //
            // shadowColorComboBox
            //
            this.shadowColorComboBox.Location = new System.Drawing.Point(16, 16);
            this.shadowColorComboBox.Name = Resources2.Messages.GetString(537132);
            this.shadowColorComboBox.Size = new System.Drawing.Size(125, 21);
            this.shadowColorComboBox.TabIndex = 3;
            this.shadowColorComboBox.Tag = '0';
            //
            // shadowSizeLabel
            //
            this.shadowSizeLabel.Location = new System.Drawing.Point(152, 0);
            this.shadowSizeLabel.Name = Resources2.Messages.GetString(537164);
            this.shadowSizeLabel.Size = new System.Drawing.Size(77, 13);
            this.shadowSizeLabel.TabIndex = 1;
            this.shadowSizeLabel.Text = Resources2.Messages.GetString(537198);
            //
            // shadowDistanceLabel
            //
            this.shadowDistanceLabel.Location = new System.Drawing.Point(16, 0);
            this.shadowDistanceLabel.Name = Resources2.Messages.GetString(537232);
            this.shadowDistanceLabel.Size = new System.Drawing.Size(68, 13);
            this.shadowDistanceLabel.TabIndex = 0;
            this.shadowDistanceLabel.Text = Resources2.Messages.GetString(537264);
            //
            // shadowAngleLabel
            //
            this.shadowAngleLabel.Location = new System.Drawing.Point(0, 92);
            this.shadowAngleLabel.Name = Resources2.Messages.GetString(537296);
            this.shadowAngleLabel.Size = new System.Drawing.Size(10, 13);
            this.shadowAngleLabel.TabIndex = 14;
            this.shadowAngleLabel.Text = Resources2.Messages.GetString(537328);
            //
            // shadowBlurLabel
            //
            this.shadowBlurLabel.Location = new System.Drawing.Point(0, 68);
            this.shadowBlurLabel.Name = Resources2.Messages.GetString(537336);
            this.shadowBlurLabel.Size = new System.Drawing.Size(10, 13);
            this.shadowBlurLabel.TabIndex = 10;
            this.shadowBlurLabel.Text = Resources2.Messages.GetString(537368);
            //
            // shadowColorLabel
            //
            this.shadowColorLabel.Location = new System.Drawing.Point(0, 44);
            this.shadowColorLabel.Name = Resources2.Messages.GetString(537376);
            this.shadowColorLabel.Size = new System.Drawing.Size(10, 13);
            this.shadowColorLabel.TabIndex = 6;
            this.shadowColorLabel.Text = Resources2.Messages.GetString(537408);
            //
            // shadowLabel
            //
            this.shadowLabel.Location = new System.Drawing.Point(0, 20);
            this.shadowLabel.Name = Resources2.Messages.GetString(537416);
            this.shadowLabel.Size = new System.Drawing.Size(10, 13);
            this.shadowLabel.TabIndex = 2;
            this.shadowLabel.Text = Resources2.Messages.GetString(537448);
            //
            // colorsPanel
            //
            this.colorsPanel.Controls.Add(this.shadowEnabledCheckBox);
            this.colorsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.colorsPanel.Location = new System.Drawing.Point(0, 192);
            this.colorsPanel.Name = Resources2.Messages.GetString(537456);
            this.colorsPanel.Size = new System.Drawing.Size(337, 55);
            this.colorsPanel.TabIndex = 1;
            //
            // shadowEnabledCheckBox
            //
            this.shadowEnabledCheckBox.Location = new System.Drawing.Point(4, 8);
            this.shadowEnabledCheckBox.Name = Resources2.Messages.GetString(537476);
            this.shadowEnabledCheckBox.Size = new System.Drawing.Size(325, 17);
            this.shadowEnabledCheckBox.TabIndex = 0;
            this.shadowEnabledCheckBox.Text = Resources2.Messages.GetString(537512);
            //
            // SectionPage
            //
            this.SectionPage.Controls.Add(this.labelsPanel);
            this.SectionPage.Location = new System.Drawing.Point(4, 22);
            this.SectionPage.Name = Resources2.Messages.GetString(537548);
            this.SectionPage.Size = new System.Drawing.Size(337, 247);
            this.SectionPage.TabIndex = 1;
            this.SectionPage.Text = Resources2.Messages.GetString(537572);
            //
            // labelsPanel
            //
            this.labelsPanel.Controls.Add(this.MaxScaleButton);
            this.labelsPanel.Controls.Add(this.MinScaleButton);
            this.labelsPanel.Controls.Add(this.LegendTextBox);
            this.labelsPanel.Controls.Add(this.QueryComboBox);
            this.labelsPanel.Controls.Add(this.labelColorButton);
            this.labelsPanel.Controls.Add(this.LegendVisibleCheckBox);
            this.labelsPanel.Controls.Add(this.labelFontButton);
            this.labelsPanel.Controls.Add(this.FieldLabel);
            this.labelsPanel.Controls.Add(this.QueryLabel);
            this.labelsPanel.Controls.Add(this.labelFontLabel);
            this.labelsPanel.Controls.Add(this.labelFieldLabel);
            this.labelsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelsPanel.Location = new System.Drawing.Point(0, 0);
            this.labelsPanel.Name = Resources2.Messages.GetString(537596);
            this.labelsPanel.Size = new System.Drawing.Size(337, 245);
            this.labelsPanel.TabIndex = 0;
            //
            // MaxScaleButton
            //
            this.MaxScaleButton.ImageIndex = 2;
            this.MaxScaleButton.ImageList = this.iconImageList;
            this.MaxScaleButton.Location = new System.Drawing.Point(232, 47);
            this.MaxScaleButton.Name = Resources2.Messages.GetString(537620);
            this.MaxScaleButton.Size = new System.Drawing.Size(25, 21);
            this.MaxScaleButton.TabIndex = 7;
            //
            // iconImageList
            //
            this.iconImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.iconImageList.ImageStream = resources.GetObject(Resources2.Messages.GetString(537674)) as System.Windows.Forms.ImageListStreamer;
            this.iconImageList.TransparentColor = System.Drawing.Color.Fuchsia;
            //
            // MinScaleButton
            //
            this.MinScaleButton.ImageIndex = 2;
            this.MinScaleButton.ImageList = this.iconImageList;
            this.MinScaleButton.Location = new System.Drawing.Point(64, 47);
            this.MinScaleButton.Name = Resources2.Messages.GetString(537720);
            this.MinScaleButton.Size = new System.Drawing.Size(25, 21);
            this.MinScaleButton.TabIndex = 3;
            //
            // LegendTextBox
            //
            this.LegendTextBox.Location = new System.Drawing.Point(8, 136);
            this.LegendTextBox.Name = Resources2.Messages.GetString(537774);
            this.LegendTextBox.Size = new System.Drawing.Size(321, 20);
            this.LegendTextBox.TabIndex = 12;
            this.LegendTextBox.Text = "";
            //
            // QueryComboBox
            //
            this.QueryComboBox.ForeColor = System.Drawing.Color.Purple;
            this.QueryComboBox.Location = new System.Drawing.Point(8, 96);
            this.QueryComboBox.Name = Resources2.Messages.GetString(537810);
            this.QueryComboBox.Size = new System.Drawing.Size(321, 21);
            this.QueryComboBox.TabIndex = 10;
            //
            // labelColorButton
            //
            this.labelColorButton.Location = new System.Drawing.Point(8, 47);
            this.labelColorButton.Name = Resources2.Messages.GetString(537844);
            this.labelColorButton.Size = new System.Drawing.Size(57, 21);
            this.labelColorButton.TabIndex = 2;
            this.labelColorButton.Text = Resources2.Messages.GetString(537898);
            //
            // LegendVisibleCheckBox
            //
            this.LegendVisibleCheckBox.Location = new System.Drawing.Point(8, 4);
            this.LegendVisibleCheckBox.Name = Resources2.Messages.GetString(537952);
            this.LegendVisibleCheckBox.Size = new System.Drawing.Size(153, 17);
            this.LegendVisibleCheckBox.TabIndex = 0;
            this.LegendVisibleCheckBox.Text = Resources2.Messages.GetString(537990);
            //
            // labelFontButton
            //
            this.labelFontButton.Location = new System.Drawing.Point(174, 47);
            this.labelFontButton.Name = Resources2.Messages.GetString(538028);
            this.labelFontButton.Size = new System.Drawing.Size(59, 21);
            this.labelFontButton.TabIndex = 6;
            this.labelFontButton.Text = Resources2.Messages.GetString(538082);
            //
            // FieldLabel
            //
            this.FieldLabel.Location = new System.Drawing.Point(8, 120);
            this.FieldLabel.Name = Resources2.Messages.GetString(538136);
            this.FieldLabel.Size = new System.Drawing.Size(82, 13);
            this.FieldLabel.TabIndex = 11;
            this.FieldLabel.Text = Resources2.Messages.GetString(538172);
            //
            // QueryLabel
            //
            this.QueryLabel.Location = new System.Drawing.Point(8, 80);
            this.QueryLabel.Name = Resources2.Messages.GetString(538208);
            this.QueryLabel.Size = new System.Drawing.Size(250, 13);
            this.QueryLabel.TabIndex = 9;
            this.QueryLabel.Text = Resources2.Messages.GetString(538242);
            //
            // labelFontLabel
            //
            this.labelFontLabel.Location = new System.Drawing.Point(176, 32);
            this.labelFontLabel.Name = Resources2.Messages.GetString(538276);
            this.labelFontLabel.Size = new System.Drawing.Size(93, 13);
            this.labelFontLabel.TabIndex = 5;
            this.labelFontLabel.Text = Resources2.Messages.GetString(538316);
            //
            // labelFieldLabel
            //
            this.labelFieldLabel.Location = new System.Drawing.Point(8, 32);
            this.labelFieldLabel.Name = Resources2.Messages.GetString(538356);
            this.labelFieldLabel.Size = new System.Drawing.Size(90, 13);
            this.labelFieldLabel.TabIndex = 1;
            this.labelFieldLabel.Text = Resources2.Messages.GetString(538396);
            //
            // GridPage
            //
            this.GridPage.Controls.Add(this.ShadowCheck);
            this.GridPage.Controls.Add(this.BandComboBox);
            this.GridPage.Controls.Add(this.BandLabel);
            this.GridPage.Controls.Add(this.ClearZonesButton);
            this.GridPage.Controls.Add(this.DeleteZoneButton);
            this.GridPage.Controls.Add(this.resourcesAddButton);
            this.GridPage.Controls.Add(this.LabelTextBox);
            this.GridPage.Controls.Add(this.ZonesListBox);
            this.GridPage.Controls.Add(this.ColorButton);
            this.GridPage.Controls.Add(this.LegendParamLabel);
            this.GridPage.Controls.Add(this.MaxParamLabel);
            this.GridPage.Controls.Add(this.MinParamLabel);
            this.GridPage.Location = new System.Drawing.Point(4, 22);
            this.GridPage.Name = Resources2.Messages.GetString(538436);
            this.GridPage.Size = new System.Drawing.Size(337, 247);
            this.GridPage.TabIndex = 9;
            this.GridPage.Text = Resources2.Messages.GetString(538454);
            //
            // ShadowCheck
            //
            this.ShadowCheck.Location = new System.Drawing.Point(40, 177);
            this.ShadowCheck.Name = Resources2.Messages.GetString(538472);
            this.ShadowCheck.Size = new System.Drawing.Size(285, 17);
            this.ShadowCheck.TabIndex = 11;
            this.ShadowCheck.Text = Resources2.Messages.GetString(538502);
            //
            // ClearZonesButton
            //
            this.ClearZonesButton.ImageIndex = 2;
            this.ClearZonesButton.ImageList = this.iconImageList;
            this.ClearZonesButton.Location = new System.Drawing.Point(8, 120);
            this.ClearZonesButton.Name = Resources2.Messages.GetString(538532);
            this.ClearZonesButton.Size = new System.Drawing.Size(25, 25);
            this.ClearZonesButton.TabIndex = 2;
            //
            // DeleteZoneButton
            //
            this.DeleteZoneButton.ImageIndex = 1;
            this.DeleteZoneButton.ImageList = this.iconImageList;
            this.DeleteZoneButton.Location = new System.Drawing.Point(8, 88);
            this.DeleteZoneButton.Name = Resources2.Messages.GetString(538560);
            this.DeleteZoneButton.Size = new System.Drawing.Size(25, 25);
            this.DeleteZoneButton.TabIndex = 1;
            //
            // resourcesAddButton
            //
            this.resourcesAddButton.ImageIndex = 0;
            this.resourcesAddButton.ImageList = this.iconImageList;
            this.resourcesAddButton.Location = new System.Drawing.Point(8, 56);
            this.resourcesAddButton.Name = Resources2.Messages.GetString(538590);
            this.resourcesAddButton.Size = new System.Drawing.Size(25, 25);
            this.resourcesAddButton.TabIndex = 0;
            //
            // LabelTextBox
            //
            this.LabelTextBox.Location = new System.Drawing.Point(184, 32);
            this.LabelTextBox.Name = Resources2.Messages.GetString(538614);
            this.LabelTextBox.Size = new System.Drawing.Size(145, 20);
            this.LabelTextBox.TabIndex = 9;
            this.LabelTextBox.Text = "";
            //
            // ZonesListBox
            //
            this.ZonesListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ZonesListBox.IntegralHeight = false;
            this.ZonesListBox.ItemHeight = 16;
            this.ZonesListBox.Location = new System.Drawing.Point(40, 56);
            this.ZonesListBox.Name = Resources2.Messages.GetString(538644);
            this.ZonesListBox.Size = new System.Drawing.Size(289, 115);
            this.ZonesListBox.TabIndex = 10;
            //
            // ColorButton
            //
            this.ColorButton.Location = new System.Drawing.Point(40, 32);
            this.ColorButton.Name = Resources2.Messages.GetString(538662);
            this.ColorButton.Size = new System.Drawing.Size(33, 21);
            this.ColorButton.TabIndex = 3;
            //
            // LegendParamLabel
            //
            this.LegendParamLabel.Location = new System.Drawing.Point(184, 16);
            this.LegendParamLabel.Name = Resources2.Messages.GetString(538690);
            this.LegendParamLabel.Size = new System.Drawing.Size(65, 13);
            this.LegendParamLabel.TabIndex = 8;
            this.LegendParamLabel.Text = Resources2.Messages.GetString(538720);
            //
            // MaxParamLabel
            //
            this.MaxParamLabel.Location = new System.Drawing.Point(128, 16);
            this.MaxParamLabel.Name = Resources2.Messages.GetString(538750);
            this.MaxParamLabel.Size = new System.Drawing.Size(49, 13);
            this.MaxParamLabel.TabIndex = 6;
            this.MaxParamLabel.Text = Resources2.Messages.GetString(538774);
            //
            // MinParamLabel
            //
            this.MinParamLabel.Location = new System.Drawing.Point(72, 16);
            this.MinParamLabel.Name = Resources2.Messages.GetString(538798);
            this.MinParamLabel.Size = new System.Drawing.Size(46, 13);
            this.MinParamLabel.TabIndex = 4;
            this.MinParamLabel.Text = Resources2.Messages.GetString(538822);
            //
            // BandLabel
            //
            this.BandLabel.Location = new System.Drawing.Point(42, 204);
            this.BandLabel.Name = Resources2.Messages.GetString(538846);
            this.BandLabel.Size = new System.Drawing.Size(55, 13);
            this.BandLabel.TabIndex = 12;
            this.BandLabel.Text = Resources2.Messages.GetString(538872);
            this.BandLabel.Visible = false;
            //
            // BandComboBox
            //
            this.BandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BandComboBox.Location = new System.Drawing.Point(42, 220);
            this.BandComboBox.Name = Resources2.Messages.GetString(538898);
            this.BandComboBox.Size = new System.Drawing.Size(97, 21);
            this.BandComboBox.TabIndex = 13;
            this.BandComboBox.Visible = false;
            //
            // LabelPage
            //
            this.LabelPage.Controls.Add(this.LabelTabs);
            this.LabelPage.Controls.Add(this.themePanel);
            this.LabelPage.Location = new System.Drawing.Point(4, 22);
            this.LabelPage.Name = Resources2.Messages.GetString(538924);
            this.LabelPage.Size = new System.Drawing.Size(337, 247);
            this.LabelPage.TabIndex = 6;
            this.LabelPage.Text = Resources2.Messages.GetString(538944);
            //
            // LabelTabs
            //
            this.LabelTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LabelTabs.Controls.Add(this.themeGeneralPage);
            this.LabelTabs.Controls.Add(this.miscPage);
            this.LabelTabs.Controls.Add(this.optionsPage);
            this.LabelTabs.Controls.Add(this.themeFontsPage);
            this.LabelTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTabs.Location = new System.Drawing.Point(0, 0);
            this.LabelTabs.Name = Resources2.Messages.GetString(538964);
            this.LabelTabs.SelectedIndex = 0;
            this.LabelTabs.Size = new System.Drawing.Size(337, 192);
            this.LabelTabs.TabIndex = 0;
            //
            // themeGeneralPage
            //
            this.themeGeneralPage.Controls.Add(this.LabelsColorCheck);
            this.themeGeneralPage.Controls.Add(this.themeNameTextBox);
            this.themeGeneralPage.Controls.Add(this.themeFontComboBox);
            this.themeGeneralPage.Controls.Add(this.themeResetButton);
            this.themeGeneralPage.Controls.Add(this.themeSaveButton);
            this.themeGeneralPage.Controls.Add(this.themeComboBox);
            this.themeGeneralPage.Controls.Add(this.themeLoadButton);
            this.themeGeneralPage.Controls.Add(this.themeNameLabel);
            this.themeGeneralPage.Controls.Add(this.themeFontLabel);
            this.themeGeneralPage.Controls.Add(this.themeSelectionLabel);
            this.themeGeneralPage.Controls.Add(this.themeHighlightLabel);
            this.themeGeneralPage.Controls.Add(this.themeBorderLabel);
            this.themeGeneralPage.Controls.Add(this.themeOutlineLabel);
            this.themeGeneralPage.Controls.Add(this.themeForegroundLabel);
            this.themeGeneralPage.Controls.Add(this.themeBackgroundLabel);
            this.themeGeneralPage.Location = new System.Drawing.Point(4, 25);
            this.themeGeneralPage.Name = Resources2.Messages.GetString(538984);
            this.themeGeneralPage.Size = new System.Drawing.Size(329, 163);
            this.themeGeneralPage.TabIndex = 0;
            this.themeGeneralPage.Text = Resources2.Messages.GetString(539012);
            //
            // LabelsColorCheck
            //
            this.LabelsColorCheck.Location = new System.Drawing.Point(208, 40);
            this.LabelsColorCheck.Name = Resources2.Messages.GetString(539040);
            this.LabelsColorCheck.Size = new System.Drawing.Size(97, 17);
            this.LabelsColorCheck.TabIndex = 6;
            this.LabelsColorCheck.Text = Resources2.Messages.GetString(539070);
            //
            // themeNameTextBox
            //
            this.themeNameTextBox.Location = new System.Drawing.Point(134, 130);
            this.themeNameTextBox.Name = Resources2.Messages.GetString(539100);
            this.themeNameTextBox.Size = new System.Drawing.Size(192, 20);
            this.themeNameTextBox.TabIndex = 18;
            this.themeNameTextBox.Text = "";
            //
            // themeFontComboBox
            //
            this.themeFontComboBox.Location = new System.Drawing.Point(0, 130);
            this.themeFontComboBox.Name = Resources2.Messages.GetString(539130);
            this.themeFontComboBox.Size = new System.Drawing.Size(128, 21);
            this.themeFontComboBox.TabIndex = 16;
            //
            // themeResetButton
            //
            this.themeResetButton.Location = new System.Drawing.Point(208, 80);
            this.themeResetButton.Name = Resources2.Messages.GetString(539160);
            this.themeResetButton.Size = new System.Drawing.Size(97, 21);
            this.themeResetButton.TabIndex = 13;
            //
            // themeSaveButton
            //
            this.themeSaveButton.Location = new System.Drawing.Point(0, 80);
            this.themeSaveButton.Name = Resources2.Messages.GetString(539188);
            this.themeSaveButton.Size = new System.Drawing.Size(97, 21);
            this.themeSaveButton.TabIndex = 9;
            //
            // themeComboBox
            //
            this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeComboBox.Location = new System.Drawing.Point(104, 80);
            this.themeComboBox.Name = Resources2.Messages.GetString(539220);
            this.themeComboBox.Size = new System.Drawing.Size(97, 21);
            this.themeComboBox.TabIndex = 11;
            //
            // themeLoadButton
            //
            this.themeLoadButton.Location = new System.Drawing.Point(208, 16);
            this.themeLoadButton.Name = Resources2.Messages.GetString(539254);
            this.themeLoadButton.Size = new System.Drawing.Size(97, 21);
            this.themeLoadButton.TabIndex = 5;
            //
            // themeNameLabel
            //
            this.themeNameLabel.Location = new System.Drawing.Point(1, 114);
            this.themeNameLabel.Name = Resources2.Messages.GetString(539284);
            this.themeNameLabel.Size = new System.Drawing.Size(58, 13);
            this.themeNameLabel.TabIndex = 15;
            this.themeNameLabel.Text = Resources2.Messages.GetString(539314);
            //
            // themeFontLabel
            //
            this.themeFontLabel.Location = new System.Drawing.Point(135, 114);
            this.themeFontLabel.Name = Resources2.Messages.GetString(539344);
            this.themeFontLabel.Size = new System.Drawing.Size(63, 13);
            this.themeFontLabel.TabIndex = 17;
            this.themeFontLabel.Text = Resources2.Messages.GetString(539374);
            //
            // themeSelectionLabel
            //
            this.themeSelectionLabel.Location = new System.Drawing.Point(208, 64);
            this.themeSelectionLabel.Name = Resources2.Messages.GetString(539404);
            this.themeSelectionLabel.Size = new System.Drawing.Size(57, 13);
            this.themeSelectionLabel.TabIndex = 12;
            this.themeSelectionLabel.Text = Resources2.Messages.GetString(539432);
            //
            // themeHighlightLabel
            //
            this.themeHighlightLabel.Location = new System.Drawing.Point(0, 0);
            this.themeHighlightLabel.Name = Resources2.Messages.GetString(539460);
            this.themeHighlightLabel.Size = new System.Drawing.Size(64, 13);
            this.themeHighlightLabel.TabIndex = 0;
            this.themeHighlightLabel.Text = Resources2.Messages.GetString(539490);
            //
            // themeBorderLabel
            //
            this.themeBorderLabel.Location = new System.Drawing.Point(104, 64);
            this.themeBorderLabel.Name = Resources2.Messages.GetString(539520);
            this.themeBorderLabel.Size = new System.Drawing.Size(70, 13);
            this.themeBorderLabel.TabIndex = 10;
            this.themeBorderLabel.Text = Resources2.Messages.GetString(539554);
            //
            // themeOutlineLabel
            //
            this.themeOutlineLabel.Location = new System.Drawing.Point(0, 64);
            this.themeOutlineLabel.Name = Resources2.Messages.GetString(539588);
            this.themeOutlineLabel.Size = new System.Drawing.Size(68, 13);
            this.themeOutlineLabel.TabIndex = 8;
            this.themeOutlineLabel.Text = Resources2.Messages.GetString(539620);
            //
            // themeForegroundLabel
            //
            this.themeForegroundLabel.Location = new System.Drawing.Point(208, 0);
            this.themeForegroundLabel.Name = Resources2.Messages.GetString(539652);
            this.themeForegroundLabel.Size = new System.Drawing.Size(60, 13);
            this.themeForegroundLabel.TabIndex = 4;
            this.themeForegroundLabel.Text = Resources2.Messages.GetString(539682);
            //
            // themeBackgroundLabel
            //
            this.themeBackgroundLabel.Location = new System.Drawing.Point(104, 0);
            this.themeBackgroundLabel.Name = Resources2.Messages.GetString(539712);
            this.themeBackgroundLabel.Size = new System.Drawing.Size(67, 13);
            this.themeBackgroundLabel.TabIndex = 0;
            this.themeBackgroundLabel.Text = Resources2.Messages.GetString(539744);
            //
            // miscPage
            //
            this.miscPage.Controls.Add(this.miscComboBox);
            this.miscPage.Controls.Add(this.miscNameLabel);
            this.miscPage.Controls.Add(this.miscLabel);
            this.miscPage.Location = new System.Drawing.Point(4, 25);
            this.miscPage.Name = Resources2.Messages.GetString(539776);
            this.miscPage.Size = new System.Drawing.Size(329, 163);
            this.miscPage.TabIndex = 2;
            this.miscPage.Text = Resources2.Messages.GetString(539806);
            //
            // miscComboBox
            //
            this.miscComboBox.Location = new System.Drawing.Point(8, 72);
            this.miscComboBox.Name = Resources2.Messages.GetString(539836);
            this.miscComboBox.Size = new System.Drawing.Size(121, 21);
            this.miscComboBox.TabIndex = 3;
            //
            // miscNameLabel
            //
            this.miscNameLabel.Location = new System.Drawing.Point(9, 8);
            this.miscNameLabel.Name = Resources2.Messages.GetString(539876);
            this.miscNameLabel.Size = new System.Drawing.Size(83, 13);
            this.miscNameLabel.TabIndex = 0;
            this.miscNameLabel.Text = Resources2.Messages.GetString(539914);
            //
            // miscLabel
            //
            this.miscLabel.Location = new System.Drawing.Point(9, 56);
            this.miscLabel.Name = Resources2.Messages.GetString(539952);
            this.miscLabel.Size = new System.Drawing.Size(85, 13);
            this.miscLabel.TabIndex = 2;
            this.miscLabel.Text = Resources2.Messages.GetString(539992);
            //
            // optionsPage
            //
            this.optionsPage.Controls.Add(this.flagCheckBox11);
            this.optionsPage.Controls.Add(this.flagsGroupBox);
            this.optionsPage.Controls.Add(this.optionsGroupBox);
            this.optionsPage.Controls.Add(this.optionsCheckBox);
            this.optionsPage.Controls.Add(this.optionsLabel);
            this.optionsPage.Location = new System.Drawing.Point(4, 25);
            this.optionsPage.Name = Resources2.Messages.GetString(540032);
            this.optionsPage.Size = new System.Drawing.Size(329, 163);
            this.optionsPage.TabIndex = 3;
            this.optionsPage.Text = Resources2.Messages.GetString(540068);
            //
            // flagCheckBox11
            //
            this.flagCheckBox11.Location = new System.Drawing.Point(0, 136);
            this.flagCheckBox11.Name = Resources2.Messages.GetString(540104);
            this.flagCheckBox11.Size = new System.Drawing.Size(121, 17);
            this.flagCheckBox11.TabIndex = 4;
            this.flagCheckBox11.Text = Resources2.Messages.GetString(540144);
            //
            // flagsGroupBox
            //
            this.flagsGroupBox.Controls.Add(this.flagCheckBox10);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox09);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox08);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox07);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox06);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox05);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox04);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox03);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox02);
            this.flagsGroupBox.Controls.Add(this.flagCheckBox01);
            this.flagsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.flagsGroupBox.Name = Resources2.Messages.GetString(540184);
            this.flagsGroupBox.Size = new System.Drawing.Size(141, 100);
            this.flagsGroupBox.TabIndex = 0;
            this.flagsGroupBox.TabStop = false;
            this.flagsGroupBox.Text = Resources2.Messages.GetString(540220);
            //
            // flagCheckBox10
            //
            this.flagCheckBox10.Location = new System.Drawing.Point(8, 80);
            this.flagCheckBox10.Name = Resources2.Messages.GetString(540256);
            this.flagCheckBox10.Size = new System.Drawing.Size(130, 17);
            this.flagCheckBox10.TabIndex = 9;
            this.flagCheckBox10.Text = Resources2.Messages.GetString(540300);
            //
            // flagCheckBox09
            //
            this.flagCheckBox09.Location = new System.Drawing.Point(88, 48);
            this.flagCheckBox09.Name = Resources2.Messages.GetString(540344);
            this.flagCheckBox09.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox09.TabIndex = 8;
            this.flagCheckBox09.Text = Resources2.Messages.GetString(540398);
            //
            // flagCheckBox08
            //
            this.flagCheckBox08.Location = new System.Drawing.Point(48, 48);
            this.flagCheckBox08.Name = Resources2.Messages.GetString(540406);
            this.flagCheckBox08.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox08.TabIndex = 7;
            this.flagCheckBox08.Text = Resources2.Messages.GetString(540462);
            //
            // flagCheckBox07
            //
            this.flagCheckBox07.Location = new System.Drawing.Point(8, 48);
            this.flagCheckBox07.Name = Resources2.Messages.GetString(540470);
            this.flagCheckBox07.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox07.TabIndex = 6;
            this.flagCheckBox07.Text = Resources2.Messages.GetString(540522);
            //
            // flagCheckBox06
            //
            this.flagCheckBox06.Location = new System.Drawing.Point(88, 32);
            this.flagCheckBox06.Name = Resources2.Messages.GetString(540530);
            this.flagCheckBox06.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox06.TabIndex = 5;
            this.flagCheckBox06.Text = Resources2.Messages.GetString(540588);
            //
            // flagCheckBox05
            //
            this.flagCheckBox05.Location = new System.Drawing.Point(48, 32);
            this.flagCheckBox05.Name = Resources2.Messages.GetString(540596);
            this.flagCheckBox05.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox05.TabIndex = 4;
            this.flagCheckBox05.Text = Resources2.Messages.GetString(540656);
            //
            // flagCheckBox04
            //
            this.flagCheckBox04.Location = new System.Drawing.Point(8, 32);
            this.flagCheckBox04.Name = Resources2.Messages.GetString(540664);
            this.flagCheckBox04.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox04.TabIndex = 3;
            this.flagCheckBox04.Text = Resources2.Messages.GetString(540720);
            //
            // flagCheckBox03
            //
            this.flagCheckBox03.Location = new System.Drawing.Point(88, 16);
            this.flagCheckBox03.Name = Resources2.Messages.GetString(540728);
            this.flagCheckBox03.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox03.TabIndex = 2;
            this.flagCheckBox03.Text = Resources2.Messages.GetString(540778);
            //
            // flagCheckBox02
            //
            this.flagCheckBox02.Location = new System.Drawing.Point(48, 16);
            this.flagCheckBox02.Name = Resources2.Messages.GetString(540786);
            this.flagCheckBox02.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox02.TabIndex = 1;
            this.flagCheckBox02.Text = Resources2.Messages.GetString(540838);
            //
            // flagCheckBox01
            //
            this.flagCheckBox01.Location = new System.Drawing.Point(8, 16);
            this.flagCheckBox01.Name = Resources2.Messages.GetString(540846);
            this.flagCheckBox01.Size = new System.Drawing.Size(33, 17);
            this.flagCheckBox01.TabIndex = 0;
            this.flagCheckBox01.Text = Resources2.Messages.GetString(540894);
            //
            // optionsGroupBox
            //
            this.optionsGroupBox.Controls.Add(this.optionsRadioButtonE);
            this.optionsGroupBox.Controls.Add(this.optionsRadioButtonD);
            this.optionsGroupBox.Controls.Add(this.optionsRadioButtonC);
            this.optionsGroupBox.Controls.Add(this.optionsRadioButtonB);
            this.optionsGroupBox.Controls.Add(this.optionsRadioButtonA);
            this.optionsGroupBox.Location = new System.Drawing.Point(168, 0);
            this.optionsGroupBox.Name = Resources2.Messages.GetString(540902);
            this.optionsGroupBox.Size = new System.Drawing.Size(153, 100);
            this.optionsGroupBox.TabIndex = 2;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = Resources2.Messages.GetString(540940);
            //
            // optionsRadioButtonE
            //
            this.optionsRadioButtonE.Location = new System.Drawing.Point(8, 80);
            this.optionsRadioButtonE.Name = Resources2.Messages.GetString(540978);
            this.optionsRadioButtonE.Size = new System.Drawing.Size(137, 17);
            this.optionsRadioButtonE.TabIndex = 4;
            this.optionsRadioButtonE.Text = Resources2.Messages.GetString(541028);
            //
            // optionsRadioButtonD
            //
            this.optionsRadioButtonD.Location = new System.Drawing.Point(8, 64);
            this.optionsRadioButtonD.Name = Resources2.Messages.GetString(541078);
            this.optionsRadioButtonD.Size = new System.Drawing.Size(137, 17);
            this.optionsRadioButtonD.TabIndex = 3;
            this.optionsRadioButtonD.Text = Resources2.Messages.GetString(541140);
            //
            // optionsRadioButtonC
            //
            this.optionsRadioButtonC.Location = new System.Drawing.Point(8, 48);
            this.optionsRadioButtonC.Name = Resources2.Messages.GetString(541202);
            this.optionsRadioButtonC.Size = new System.Drawing.Size(137, 17);
            this.optionsRadioButtonC.TabIndex = 2;
            this.optionsRadioButtonC.Text = Resources2.Messages.GetString(541252);
            //
            // optionsRadioButtonB
            //
            this.optionsRadioButtonB.Location = new System.Drawing.Point(8, 32);
            this.optionsRadioButtonB.Name = Resources2.Messages.GetString(541302);
            this.optionsRadioButtonB.Size = new System.Drawing.Size(137, 17);
            this.optionsRadioButtonB.TabIndex = 1;
            this.optionsRadioButtonB.Text = Resources2.Messages.GetString(541362);
            //
            // optionsRadioButtonA
            //
            this.optionsRadioButtonA.Location = new System.Drawing.Point(8, 16);
            this.optionsRadioButtonA.Name = Resources2.Messages.GetString(541422);
            this.optionsRadioButtonA.Size = new System.Drawing.Size(137, 17);
            this.optionsRadioButtonA.TabIndex = 0;
            this.optionsRadioButtonA.Text = Resources2.Messages.GetString(541472);
            //
            // optionsCheckBox
            //
            this.optionsCheckBox.Location = new System.Drawing.Point(0, 120);
            this.optionsCheckBox.Name = Resources2.Messages.GetString(541522);
            this.optionsCheckBox.Size = new System.Drawing.Size(121, 17);
            this.optionsCheckBox.TabIndex = 3;
            this.optionsCheckBox.Text = Resources2.Messages.GetString(541560);
            //
            // optionsLabel
            //
            this.optionsLabel.Location = new System.Drawing.Point(168, 115);
            this.optionsLabel.Name = Resources2.Messages.GetString(541598);
            this.optionsLabel.Size = new System.Drawing.Size(68, 13);
            this.optionsLabel.TabIndex = 5;
            this.optionsLabel.Text = Resources2.Messages.GetString(541630);
            //
            // themeFontsPage
            //
            this.themeFontsPage.Controls.Add(this.themeFontResetButton);
            this.themeFontsPage.Controls.Add(this.LabelsOutlineColorCheck);
            this.themeFontsPage.Controls.Add(this.themeFontDefaultCheckBox);
            this.themeFontsPage.Controls.Add(this.themeFontSizeComboBox);
            this.themeFontsPage.Controls.Add(this.themeFontButton);
            this.themeFontsPage.Controls.Add(this.themeFontFamilyComboBox);
            this.themeFontsPage.Controls.Add(this.themeFontWeightLabel);
            this.themeFontsPage.Controls.Add(this.themeFontColorLabel);
            this.themeFontsPage.Controls.Add(this.themeFontStyleLabel);
            this.themeFontsPage.Controls.Add(this.themeFontSizeLabel);
            this.themeFontsPage.Controls.Add(this.themeFontFamilyLabel);
            this.themeFontsPage.Location = new System.Drawing.Point(4, 25);
            this.themeFontsPage.Name = Resources2.Messages.GetString(541662);
            this.themeFontsPage.Size = new System.Drawing.Size(329, 163);
            this.themeFontsPage.TabIndex = 1;
            this.themeFontsPage.Text = Resources2.Messages.GetString(541696);
            //
            // themeFontResetButton
            //
            this.themeFontResetButton.Location = new System.Drawing.Point(0, 80);
            this.themeFontResetButton.Name = Resources2.Messages.GetString(541730);
            this.themeFontResetButton.Size = new System.Drawing.Size(97, 21);
            this.themeFontResetButton.TabIndex = 11;
            //
            // LabelsOutlineColorCheck
            //
            this.LabelsOutlineColorCheck.Location = new System.Drawing.Point(213, 41);
            this.LabelsOutlineColorCheck.Name = Resources2.Messages.GetString(541776);
            this.LabelsOutlineColorCheck.Size = new System.Drawing.Size(99, 17);
            this.LabelsOutlineColorCheck.TabIndex = 8;
            this.LabelsOutlineColorCheck.Text = Resources2.Messages.GetString(541820);
            //
            // themeFontDefaultCheckBox
            //
            this.themeFontDefaultCheckBox.Location = new System.Drawing.Point(104, 40);
            this.themeFontDefaultCheckBox.Name = Resources2.Messages.GetString(541864);
            this.themeFontDefaultCheckBox.Size = new System.Drawing.Size(97, 17);
            this.themeFontDefaultCheckBox.TabIndex = 4;
            this.themeFontDefaultCheckBox.Text = Resources2.Messages.GetString(541908);
            //
            // themeFontSizeComboBox
            //
            this.themeFontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeFontSizeComboBox.Location = new System.Drawing.Point(104, 80);
            this.themeFontSizeComboBox.Name = Resources2.Messages.GetString(541952);
            this.themeFontSizeComboBox.Size = new System.Drawing.Size(97, 21);
            this.themeFontSizeComboBox.TabIndex = 13;
            //
            // themeFontButton
            //
            this.themeFontButton.Location = new System.Drawing.Point(213, 16);
            this.themeFontButton.Name = Resources2.Messages.GetString(542000);
            this.themeFontButton.Size = new System.Drawing.Size(91, 21);
            this.themeFontButton.TabIndex = 7;
            //
            // themeFontFamilyComboBox
            //
            this.themeFontFamilyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeFontFamilyComboBox.Location = new System.Drawing.Point(0, 16);
            this.themeFontFamilyComboBox.Name = Resources2.Messages.GetString(542044);
            this.themeFontFamilyComboBox.Size = new System.Drawing.Size(97, 21);
            this.themeFontFamilyComboBox.TabIndex = 1;
            //
            // themeFontWeightLabel
            //
            this.themeFontWeightLabel.Location = new System.Drawing.Point(104, 64);
            this.themeFontWeightLabel.Name = Resources2.Messages.GetString(542088);
            this.themeFontWeightLabel.Size = new System.Drawing.Size(105, 13);
            this.themeFontWeightLabel.TabIndex = 12;
            this.themeFontWeightLabel.Text = Resources2.Messages.GetString(542136);
            //
            // themeFontColorLabel
            //
            this.themeFontColorLabel.Location = new System.Drawing.Point(0, 64);
            this.themeFontColorLabel.Name = Resources2.Messages.GetString(542184);
            this.themeFontColorLabel.Size = new System.Drawing.Size(101, 13);
            this.themeFontColorLabel.TabIndex = 10;
            this.themeFontColorLabel.Text = Resources2.Messages.GetString(542230);
            //
            // themeFontStyleLabel
            //
            this.themeFontStyleLabel.Location = new System.Drawing.Point(213, 0);
            this.themeFontStyleLabel.Name = Resources2.Messages.GetString(542276);
            this.themeFontStyleLabel.Size = new System.Drawing.Size(94, 13);
            this.themeFontStyleLabel.TabIndex = 6;
            this.themeFontStyleLabel.Text = Resources2.Messages.GetString(542320);
            //
            // themeFontSizeLabel
            //
            this.themeFontSizeLabel.Location = new System.Drawing.Point(104, 0);
            this.themeFontSizeLabel.Name = Resources2.Messages.GetString(542364);
            this.themeFontSizeLabel.Size = new System.Drawing.Size(97, 13);
            this.themeFontSizeLabel.TabIndex = 2;
            this.themeFontSizeLabel.Text = Resources2.Messages.GetString(542408);
            //
            // themeFontFamilyLabel
            //
            this.themeFontFamilyLabel.Location = new System.Drawing.Point(0, 0);
            this.themeFontFamilyLabel.Name = Resources2.Messages.GetString(542452);
            this.themeFontFamilyLabel.Size = new System.Drawing.Size(93, 13);
            this.themeFontFamilyLabel.TabIndex = 0;
            this.themeFontFamilyLabel.Text = Resources2.Messages.GetString(542496);
            //
            // themePanel
            //
            this.themePanel.Controls.Add(this.flagCheckBox13);
            this.themePanel.Controls.Add(this.flagCheckBox12);
            this.themePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.themePanel.Location = new System.Drawing.Point(0, 192);
            this.themePanel.Name = Resources2.Messages.GetString(542540);
            this.themePanel.Size = new System.Drawing.Size(337, 55);
            this.themePanel.TabIndex = 1;
            //
            // flagCheckBox13
            //
            this.flagCheckBox13.Location = new System.Drawing.Point(4, 24);
            this.flagCheckBox13.Name = Resources2.Messages.GetString(542560);
            this.flagCheckBox13.Size = new System.Drawing.Size(333, 17);
            this.flagCheckBox13.TabIndex = 1;
            this.flagCheckBox13.Text = Resources2.Messages.GetString(542594);
            //
            // flagCheckBox12
            //
            this.flagCheckBox12.Location = new System.Drawing.Point(4, 8);
            this.flagCheckBox12.Name = Resources2.Messages.GetString(542628);
            this.flagCheckBox12.Size = new System.Drawing.Size(333, 17);
            this.flagCheckBox12.TabIndex = 0;
            this.flagCheckBox12.Text = Resources2.Messages.GetString(542664);
            //
            // PixelPage
            //
            this.PixelPage.Controls.Add(this.summaryRefreshButton);
            this.PixelPage.Controls.Add(this.summaryLockedCheckBox);
            this.PixelPage.Controls.Add(this.summaryEnabledCheckBox);
            this.PixelPage.Controls.Add(this.summaryVisibleCheckBox);
            this.PixelPage.Controls.Add(this.summaryCaptionComboBox);
            this.PixelPage.Controls.Add(this.summaryMinLabel);
            this.PixelPage.Controls.Add(this.summaryProjectionComboBox);
            this.PixelPage.Controls.Add(this.summaryMaxLabel);
            this.PixelPage.Controls.Add(this.summaryUnitsComboBox);
            this.PixelPage.Controls.Add(this.summaryCaptionLabel);
            this.PixelPage.Controls.Add(this.summaryProjectionLabel);
            this.PixelPage.Controls.Add(this.summaryUnitsLabel);
            this.PixelPage.Controls.Add(this.summaryExtentLabel);
            this.PixelPage.Controls.Add(this.summaryCountLabel);
            this.PixelPage.Controls.Add(this.summaryTitleLabel);
            this.PixelPage.Location = new System.Drawing.Point(4, 22);
            this.PixelPage.Name = Resources2.Messages.GetString(542700);
            this.PixelPage.Size = new System.Drawing.Size(337, 247);
            this.PixelPage.TabIndex = 8;
            this.PixelPage.Text = Resources2.Messages.GetString(542720);
            //
            // summaryRefreshButton
            //
            this.summaryRefreshButton.Location = new System.Drawing.Point(256, 216);
            this.summaryRefreshButton.Name = Resources2.Messages.GetString(542740);
            this.summaryRefreshButton.TabIndex = 19;
            this.summaryRefreshButton.Text = Resources2.Messages.GetString(542770);
            //
            // summaryLockedCheckBox
            //
            this.summaryLockedCheckBox.Location = new System.Drawing.Point(8, 201);
            this.summaryLockedCheckBox.Name = Resources2.Messages.GetString(542800);
            this.summaryLockedCheckBox.Size = new System.Drawing.Size(113, 17);
            this.summaryLockedCheckBox.TabIndex = 18;
            this.summaryLockedCheckBox.Text = Resources2.Messages.GetString(542838);
            //
            // summaryEnabledCheckBox
            //
            this.summaryEnabledCheckBox.Location = new System.Drawing.Point(8, 177);
            this.summaryEnabledCheckBox.Name = Resources2.Messages.GetString(542876);
            this.summaryEnabledCheckBox.Size = new System.Drawing.Size(113, 17);
            this.summaryEnabledCheckBox.TabIndex = 17;
            this.summaryEnabledCheckBox.Text = Resources2.Messages.GetString(542914);
            //
            // summaryVisibleCheckBox
            //
            this.summaryVisibleCheckBox.Location = new System.Drawing.Point(8, 153);
            this.summaryVisibleCheckBox.Name = Resources2.Messages.GetString(542952);
            this.summaryVisibleCheckBox.Size = new System.Drawing.Size(113, 17);
            this.summaryVisibleCheckBox.TabIndex = 16;
            this.summaryVisibleCheckBox.Text = Resources2.Messages.GetString(542990);
            //
            // summaryCaptionComboBox
            //
            this.summaryCaptionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.summaryCaptionComboBox.Location = new System.Drawing.Point(232, 120);
            this.summaryCaptionComboBox.Name = Resources2.Messages.GetString(543028);
            this.summaryCaptionComboBox.Size = new System.Drawing.Size(97, 21);
            this.summaryCaptionComboBox.TabIndex = 15;
            this.summaryCaptionComboBox.Visible = false;
            //
            // summaryMinLabel
            //
            this.summaryMinLabel.Location = new System.Drawing.Point(232, 104);
            this.summaryMinLabel.Name = Resources2.Messages.GetString(543064);
            this.summaryMinLabel.Size = new System.Drawing.Size(76, 13);
            this.summaryMinLabel.TabIndex = 14;
            this.summaryMinLabel.Text = Resources2.Messages.GetString(543100);
            this.summaryMinLabel.Visible = false;
            //
            // summaryProjectionComboBox
            //
            this.summaryProjectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.summaryProjectionComboBox.Location = new System.Drawing.Point(120, 120);
            this.summaryProjectionComboBox.Name = Resources2.Messages.GetString(543136);
            this.summaryProjectionComboBox.Size = new System.Drawing.Size(97, 21);
            this.summaryProjectionComboBox.TabIndex = 13;
            this.summaryProjectionComboBox.Visible = false;
            //
            // summaryMaxLabel
            //
            this.summaryMaxLabel.Location = new System.Drawing.Point(120, 104);
            this.summaryMaxLabel.Name = Resources2.Messages.GetString(543174);
            this.summaryMaxLabel.Size = new System.Drawing.Size(84, 13);
            this.summaryMaxLabel.TabIndex = 12;
            this.summaryMaxLabel.Text = Resources2.Messages.GetString(543212);
            this.summaryMaxLabel.Visible = false;
            //
            // summaryUnitsComboBox
            //
            this.summaryUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.summaryUnitsComboBox.Location = new System.Drawing.Point(8, 120);
            this.summaryUnitsComboBox.Name = Resources2.Messages.GetString(543250);
            this.summaryUnitsComboBox.Size = new System.Drawing.Size(97, 21);
            this.summaryUnitsComboBox.TabIndex = 11;
            this.summaryUnitsComboBox.Visible = false;
            //
            // summaryCaptionLabel
            //
            this.summaryCaptionLabel.Location = new System.Drawing.Point(8, 104);
            this.summaryCaptionLabel.Name = Resources2.Messages.GetString(543284);
            this.summaryCaptionLabel.Size = new System.Drawing.Size(75, 13);
            this.summaryCaptionLabel.TabIndex = 10;
            this.summaryCaptionLabel.Text = Resources2.Messages.GetString(543318);
            //
            // summaryUnitsLabel
            //
            this.summaryUnitsLabel.Location = new System.Drawing.Point(120, 56);
            this.summaryUnitsLabel.Name = Resources2.Messages.GetString(543352);
            this.summaryUnitsLabel.Size = new System.Drawing.Size(74, 13);
            this.summaryUnitsLabel.TabIndex = 8;
            this.summaryUnitsLabel.Text = Resources2.Messages.GetString(543388);
            //
            // summaryProjectionLabel
            //
            this.summaryProjectionLabel.Location = new System.Drawing.Point(8, 56);
            this.summaryProjectionLabel.Name = Resources2.Messages.GetString(543424);
            this.summaryProjectionLabel.Size = new System.Drawing.Size(81, 13);
            this.summaryProjectionLabel.TabIndex = 6;
            this.summaryProjectionLabel.Text = Resources2.Messages.GetString(543464);
            //
            // summaryExtentLabel
            //
            this.summaryExtentLabel.Location = new System.Drawing.Point(232, 8);
            this.summaryExtentLabel.Name = Resources2.Messages.GetString(543504);
            this.summaryExtentLabel.Size = new System.Drawing.Size(53, 13);
            this.summaryExtentLabel.TabIndex = 4;
            this.summaryExtentLabel.Text = Resources2.Messages.GetString(543532);
            //
            // summaryCountLabel
            //
            this.summaryCountLabel.Location = new System.Drawing.Point(120, 8);
            this.summaryCountLabel.Name = Resources2.Messages.GetString(543560);
            this.summaryCountLabel.Size = new System.Drawing.Size(61, 13);
            this.summaryCountLabel.TabIndex = 2;
            this.summaryCountLabel.Text = Resources2.Messages.GetString(543590);
            //
            // summaryTitleLabel
            //
            this.summaryTitleLabel.Location = new System.Drawing.Point(8, 8);
            this.summaryTitleLabel.Name = Resources2.Messages.GetString(543620);
            this.summaryTitleLabel.Size = new System.Drawing.Size(52, 13);
            this.summaryTitleLabel.TabIndex = 0;
            this.summaryTitleLabel.Text = Resources2.Messages.GetString(543646);
            //
            // LinePage
            //
            this.LinePage.Controls.Add(this.LineTabs);
            this.LinePage.Controls.Add(this.queryPanel);
            this.LinePage.Location = new System.Drawing.Point(4, 22);
            this.LinePage.Name = Resources2.Messages.GetString(543672);
            this.LinePage.Size = new System.Drawing.Size(337, 247);
            this.LinePage.TabIndex = 3;
            this.LinePage.Text = Resources2.Messages.GetString(543690);
            //
            // LineTabs
            //
            this.LineTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LineTabs.Controls.Add(this.LineHostPage);
            this.LineTabs.Controls.Add(this.OutlineTabPage2);
            this.LineTabs.Controls.Add(this.SmartTabPage);
            this.LineTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LineTabs.Location = new System.Drawing.Point(0, 0);
            this.LineTabs.Multiline = true;
            this.LineTabs.Name = Resources2.Messages.GetString(543708);
            this.LineTabs.SelectedIndex = 0;
            this.LineTabs.Size = new System.Drawing.Size(337, 192);
            this.LineTabs.TabIndex = 0;
            //
            // LineHostPage
            //
            this.LineHostPage.Controls.Add(this.LineSymbolButton);
            this.LineHostPage.Controls.Add(this.LineBitmapButton);
            this.LineHostPage.Controls.Add(this.LineColorDefaultCheck);
            this.LineHostPage.Controls.Add(this.LineWidthDefaultCheck);
            this.LineHostPage.Controls.Add(this.LinePatternCombo);
            this.LineHostPage.Controls.Add(this.LineColorButton);
            this.LineHostPage.Controls.Add(this.LineStyleCombo);
            this.LineHostPage.Controls.Add(this.LineSymbolRotateLabel);
            this.LineHostPage.Controls.Add(this.LineSymbolGapLabel);
            this.LineHostPage.Controls.Add(this.LineBitmapLabel);
            this.LineHostPage.Controls.Add(this.LineSymbolLabel);
            this.LineHostPage.Controls.Add(this.LinePatternLabel);
            this.LineHostPage.Controls.Add(this.LineColorLabel);
            this.LineHostPage.Controls.Add(this.LineWidthLabel);
            this.LineHostPage.Controls.Add(this.LineStyleLabel);
            this.LineHostPage.Location = new System.Drawing.Point(4, 25);
            this.LineHostPage.Name = Resources2.Messages.GetString(543726);
            this.LineHostPage.Size = new System.Drawing.Size(329, 163);
            this.LineHostPage.TabIndex = 0;
            this.LineHostPage.Text = Resources2.Messages.GetString(543752);
            //
            // LineSymbolButton
            //
            this.LineSymbolButton.Location = new System.Drawing.Point(0, 128);
            this.LineSymbolButton.Name = Resources2.Messages.GetString(543778);
            this.LineSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.LineSymbolButton.TabIndex = 15;
            //
            // LineBitmapButton
            //
            this.LineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.LineBitmapButton.Name = Resources2.Messages.GetString(543808);
            this.LineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.LineBitmapButton.TabIndex = 11;
            //
            // LineColorDefaultCheck
            //
            this.LineColorDefaultCheck.Location = new System.Drawing.Point(218, 40);
            this.LineColorDefaultCheck.Name = Resources2.Messages.GetString(543838);
            this.LineColorDefaultCheck.Size = new System.Drawing.Size(97, 17);
            this.LineColorDefaultCheck.TabIndex = 8;
            this.LineColorDefaultCheck.Text = Resources2.Messages.GetString(543866);
            //
            // LineWidthDefaultCheck
            //
            this.LineWidthDefaultCheck.Location = new System.Drawing.Point(105, 40);
            this.LineWidthDefaultCheck.Name = Resources2.Messages.GetString(543894);
            this.LineWidthDefaultCheck.Size = new System.Drawing.Size(97, 17);
            this.LineWidthDefaultCheck.TabIndex = 4;
            this.LineWidthDefaultCheck.Text = Resources2.Messages.GetString(543922);
            //
            // LinePatternCombo
            //
            this.LinePatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LinePatternCombo.Location = new System.Drawing.Point(112, 80);
            this.LinePatternCombo.Name = Resources2.Messages.GetString(543950);
            this.LinePatternCombo.Size = new System.Drawing.Size(97, 21);
            this.LinePatternCombo.TabIndex = 13;
            //
            // LineColorButton
            //
            this.LineColorButton.Location = new System.Drawing.Point(218, 16);
            this.LineColorButton.Name = Resources2.Messages.GetString(543982);
            this.LineColorButton.Size = new System.Drawing.Size(81, 21);
            this.LineColorButton.TabIndex = 7;
            //
            // LineStyleCombo
            //
            this.LineStyleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineStyleCombo.Location = new System.Drawing.Point(0, 16);
            this.LineStyleCombo.Name = Resources2.Messages.GetString(544010);
            this.LineStyleCombo.Size = new System.Drawing.Size(97, 21);
            this.LineStyleCombo.TabIndex = 1;
            //
            // LineSymbolRotateLabel
            //
            this.LineSymbolRotateLabel.Location = new System.Drawing.Point(204, 112);
            this.LineSymbolRotateLabel.Name = Resources2.Messages.GetString(544038);
            this.LineSymbolRotateLabel.Size = new System.Drawing.Size(96, 13);
            this.LineSymbolRotateLabel.TabIndex = 18;
            this.LineSymbolRotateLabel.Text = Resources2.Messages.GetString(544080);
            //
            // LineSymbolGapLabel
            //
            this.LineSymbolGapLabel.Location = new System.Drawing.Point(104, 112);
            this.LineSymbolGapLabel.Name = Resources2.Messages.GetString(544122);
            this.LineSymbolGapLabel.Size = new System.Drawing.Size(84, 13);
            this.LineSymbolGapLabel.TabIndex = 16;
            this.LineSymbolGapLabel.Text = Resources2.Messages.GetString(544158);
            //
            // LineBitmapLabel
            //
            this.LineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.LineBitmapLabel.Name = Resources2.Messages.GetString(544194);
            this.LineBitmapLabel.Size = new System.Drawing.Size(62, 13);
            this.LineBitmapLabel.TabIndex = 10;
            this.LineBitmapLabel.Text = Resources2.Messages.GetString(544224);
            //
            // LineSymbolLabel
            //
            this.LineSymbolLabel.Location = new System.Drawing.Point(0, 112);
            this.LineSymbolLabel.Name = Resources2.Messages.GetString(544254);
            this.LineSymbolLabel.Size = new System.Drawing.Size(64, 13);
            this.LineSymbolLabel.TabIndex = 14;
            this.LineSymbolLabel.Text = Resources2.Messages.GetString(544284);
            //
            // LinePatternLabel
            //
            this.LinePatternLabel.Location = new System.Drawing.Point(112, 64);
            this.LinePatternLabel.Name = Resources2.Messages.GetString(544314);
            this.LinePatternLabel.Size = new System.Drawing.Size(64, 13);
            this.LinePatternLabel.TabIndex = 12;
            this.LinePatternLabel.Text = Resources2.Messages.GetString(544346);
            //
            // LineColorLabel
            //
            this.LineColorLabel.Location = new System.Drawing.Point(218, 0);
            this.LineColorLabel.Name = Resources2.Messages.GetString(544378);
            this.LineColorLabel.Size = new System.Drawing.Size(54, 13);
            this.LineColorLabel.TabIndex = 6;
            this.LineColorLabel.Text = Resources2.Messages.GetString(544406);
            //
            // LineWidthLabel
            //
            this.LineWidthLabel.Location = new System.Drawing.Point(112, 0);
            this.LineWidthLabel.Name = Resources2.Messages.GetString(544434);
            this.LineWidthLabel.Size = new System.Drawing.Size(58, 13);
            this.LineWidthLabel.TabIndex = 2;
            this.LineWidthLabel.Text = Resources2.Messages.GetString(544462);
            //
            // LineStyleLabel
            //
            this.LineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.LineStyleLabel.Name = Resources2.Messages.GetString(544490);
            this.LineStyleLabel.Size = new System.Drawing.Size(53, 13);
            this.LineStyleLabel.TabIndex = 0;
            this.LineStyleLabel.Text = Resources2.Messages.GetString(544518);
            //
            // OutlineTabPage2
            //
            this.OutlineTabPage2.Controls.Add(this.LineOutlineBitmapButton);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineColorDefaultCheck);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineWidthDefaultCheck);
            this.OutlineTabPage2.Controls.Add(this.LineOutlinePatternCombo);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineColorButton);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineStyleCombo);
            this.OutlineTabPage2.Controls.Add(this.LineOutlinePatternLabel);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineBitmapLabel);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineColorLabel);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineWidthLabel);
            this.OutlineTabPage2.Controls.Add(this.LineOutlineStyleLabel);
            this.OutlineTabPage2.Location = new System.Drawing.Point(4, 25);
            this.OutlineTabPage2.Name = Resources2.Messages.GetString(544546);
            this.OutlineTabPage2.Size = new System.Drawing.Size(329, 163);
            this.OutlineTabPage2.TabIndex = 1;
            this.OutlineTabPage2.Text = Resources2.Messages.GetString(544578);
            //
            // LineOutlineBitmapButton
            //
            this.LineOutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.LineOutlineBitmapButton.Name = Resources2.Messages.GetString(544610);
            this.LineOutlineBitmapButton.Size = new System.Drawing.Size(93, 21);
            this.LineOutlineBitmapButton.TabIndex = 11;
            //
            // LineOutlineColorDefaultCheck
            //
            this.LineOutlineColorDefaultCheck.Location = new System.Drawing.Point(219, 40);
            this.LineOutlineColorDefaultCheck.Name = Resources2.Messages.GetString(544654);
            this.LineOutlineColorDefaultCheck.Size = new System.Drawing.Size(116, 17);
            this.LineOutlineColorDefaultCheck.TabIndex = 8;
            this.LineOutlineColorDefaultCheck.Text = Resources2.Messages.GetString(544696);
            //
            // LineOutlineWidthDefaultCheck
            //
            this.LineOutlineWidthDefaultCheck.Location = new System.Drawing.Point(102, 40);
            this.LineOutlineWidthDefaultCheck.Name = Resources2.Messages.GetString(544738);
            this.LineOutlineWidthDefaultCheck.Size = new System.Drawing.Size(114, 17);
            this.LineOutlineWidthDefaultCheck.TabIndex = 4;
            this.LineOutlineWidthDefaultCheck.Text = Resources2.Messages.GetString(544780);
            //
            // LineOutlinePatternCombo
            //
            this.LineOutlinePatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineOutlinePatternCombo.Location = new System.Drawing.Point(102, 80);
            this.LineOutlinePatternCombo.Name = Resources2.Messages.GetString(544822);
            this.LineOutlinePatternCombo.Size = new System.Drawing.Size(97, 21);
            this.LineOutlinePatternCombo.TabIndex = 13;
            //
            // LineOutlineColorButton
            //
            this.LineOutlineColorButton.Location = new System.Drawing.Point(219, 16);
            this.LineOutlineColorButton.Name = Resources2.Messages.GetString(544868);
            this.LineOutlineColorButton.Size = new System.Drawing.Size(88, 21);
            this.LineOutlineColorButton.TabIndex = 7;
            //
            // LineOutlineStyleCombo
            //
            this.LineOutlineStyleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineOutlineStyleCombo.Location = new System.Drawing.Point(0, 16);
            this.LineOutlineStyleCombo.Name = Resources2.Messages.GetString(544910);
            this.LineOutlineStyleCombo.Size = new System.Drawing.Size(93, 21);
            this.LineOutlineStyleCombo.TabIndex = 1;
            //
            // LineOutlinePatternLabel
            //
            this.LineOutlinePatternLabel.Location = new System.Drawing.Point(102, 64);
            this.LineOutlinePatternLabel.Name = Resources2.Messages.GetString(544952);
            this.LineOutlinePatternLabel.Size = new System.Drawing.Size(97, 13);
            this.LineOutlinePatternLabel.TabIndex = 12;
            this.LineOutlinePatternLabel.Text = Resources2.Messages.GetString(544998);
            //
            // LineOutlineBitmapLabel
            //
            this.LineOutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.LineOutlineBitmapLabel.Name = Resources2.Messages.GetString(545044);
            this.LineOutlineBitmapLabel.Size = new System.Drawing.Size(95, 13);
            this.LineOutlineBitmapLabel.TabIndex = 10;
            this.LineOutlineBitmapLabel.Text = Resources2.Messages.GetString(545088);
            //
            // LineOutlineColorLabel
            //
            this.LineOutlineColorLabel.Location = new System.Drawing.Point(219, 0);
            this.LineOutlineColorLabel.Name = Resources2.Messages.GetString(545132);
            this.LineOutlineColorLabel.Size = new System.Drawing.Size(87, 13);
            this.LineOutlineColorLabel.TabIndex = 6;
            this.LineOutlineColorLabel.Text = Resources2.Messages.GetString(545174);
            //
            // LineOutlineWidthLabel
            //
            this.LineOutlineWidthLabel.Location = new System.Drawing.Point(102, 0);
            this.LineOutlineWidthLabel.Name = Resources2.Messages.GetString(545216);
            this.LineOutlineWidthLabel.Size = new System.Drawing.Size(91, 13);
            this.LineOutlineWidthLabel.TabIndex = 2;
            this.LineOutlineWidthLabel.Text = Resources2.Messages.GetString(545258);
            //
            // LineOutlineStyleLabel
            //
            this.LineOutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.LineOutlineStyleLabel.Name = Resources2.Messages.GetString(545300);
            this.LineOutlineStyleLabel.Size = new System.Drawing.Size(86, 13);
            this.LineOutlineStyleLabel.TabIndex = 0;
            this.LineOutlineStyleLabel.Text = Resources2.Messages.GetString(545342);
            //
            // SmartTabPage
            //
            this.SmartTabPage.Controls.Add(this.LineSmartSizeFieldCombo);
            this.SmartTabPage.Controls.Add(this.SmartFieldLabel3);
            this.SmartTabPage.Controls.Add(this.SmartSizeLabel3);
            this.SmartTabPage.Location = new System.Drawing.Point(4, 25);
            this.SmartTabPage.Name = Resources2.Messages.GetString(545384);
            this.SmartTabPage.Size = new System.Drawing.Size(329, 163);
            this.SmartTabPage.TabIndex = 2;
            this.SmartTabPage.Text = Resources2.Messages.GetString(545412);
            //
            // LineSmartSizeFieldCombo
            //
            this.LineSmartSizeFieldCombo.Location = new System.Drawing.Point(0, 64);
            this.LineSmartSizeFieldCombo.Name = Resources2.Messages.GetString(545440);
            this.LineSmartSizeFieldCombo.Size = new System.Drawing.Size(121, 21);
            this.LineSmartSizeFieldCombo.TabIndex = 3;
            //
            // SmartFieldLabel3
            //
            this.SmartFieldLabel3.Location = new System.Drawing.Point(1, 48);
            this.SmartFieldLabel3.Name = Resources2.Messages.GetString(545478);
            this.SmartFieldLabel3.Size = new System.Drawing.Size(79, 13);
            this.SmartFieldLabel3.TabIndex = 2;
            this.SmartFieldLabel3.Text = Resources2.Messages.GetString(545516);
            //
            // SmartSizeLabel3
            //
            this.SmartSizeLabel3.Location = new System.Drawing.Point(1, 0);
            this.SmartSizeLabel3.Name = Resources2.Messages.GetString(545554);
            this.SmartSizeLabel3.Size = new System.Drawing.Size(77, 13);
            this.SmartSizeLabel3.TabIndex = 0;
            this.SmartSizeLabel3.Text = Resources2.Messages.GetString(545590);
            //
            // queryPanel
            //
            this.queryPanel.Controls.Add(this.LineShowLegendCheck);
            this.queryPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.queryPanel.Location = new System.Drawing.Point(0, 192);
            this.queryPanel.Name = Resources2.Messages.GetString(545626);
            this.queryPanel.Size = new System.Drawing.Size(337, 55);
            this.queryPanel.TabIndex = 1;
            //
            // LineShowLegendCheck
            //
            this.LineShowLegendCheck.Location = new System.Drawing.Point(4, 8);
            this.LineShowLegendCheck.Name = Resources2.Messages.GetString(545644);
            this.LineShowLegendCheck.Size = new System.Drawing.Size(333, 17);
            this.LineShowLegendCheck.TabIndex = 0;
            this.LineShowLegendCheck.Text = Resources2.Messages.GetString(545678);
            //
            // AreaPage
            //
            this.AreaPage.Controls.Add(this.LegendTabs);
            this.AreaPage.Controls.Add(this.chartPanel);
            this.AreaPage.Location = new System.Drawing.Point(4, 22);
            this.AreaPage.Name = Resources2.Messages.GetString(545712);
            this.AreaPage.Size = new System.Drawing.Size(337, 247);
            this.AreaPage.TabIndex = 4;
            this.AreaPage.Text = Resources2.Messages.GetString(545730);
            //
            // LegendTabs
            //
            this.LegendTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LegendTabs.Controls.Add(this.AreaTab);
            this.LegendTabs.Controls.Add(this.OutlineTab);
            this.LegendTabs.Controls.Add(this.SmartTab);
            this.LegendTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LegendTabs.Location = new System.Drawing.Point(0, 0);
            this.LegendTabs.Name = Resources2.Messages.GetString(545748);
            this.LegendTabs.SelectedIndex = 0;
            this.LegendTabs.Size = new System.Drawing.Size(337, 192);
            this.LegendTabs.TabIndex = 0;
            //
            // AreaTab
            //
            this.AreaTab.Controls.Add(this.AreaUseDefaultColorCheckBox);
            this.AreaTab.Controls.Add(this.AreaSymbolButton);
            this.AreaTab.Controls.Add(this.AreaBitmapButton);
            this.AreaTab.Controls.Add(this.AreaPatternCombo);
            this.AreaTab.Controls.Add(this.AreaColorButton);
            this.AreaTab.Controls.Add(this.AreaSymbolSizeLabel);
            this.AreaTab.Controls.Add(this.AreaSymbolRotateLabel);
            this.AreaTab.Controls.Add(this.AreaSymbolGapLabel);
            this.AreaTab.Controls.Add(this.AreaSymbolLabel);
            this.AreaTab.Controls.Add(this.AreaPatternLabel);
            this.AreaTab.Controls.Add(this.AreaBitmapLabel);
            this.AreaTab.Controls.Add(this.AreaColorLabel);
            this.AreaTab.Location = new System.Drawing.Point(4, 25);
            this.AreaTab.Name = Resources2.Messages.GetString(545766);
            this.AreaTab.Size = new System.Drawing.Size(329, 163);
            this.AreaTab.TabIndex = 0;
            this.AreaTab.Text = Resources2.Messages.GetString(545792);
            //
            // AreaUseDefaultColorCheckBox
            //
            this.AreaUseDefaultColorCheckBox.Location = new System.Drawing.Point(208, 40);
            this.AreaUseDefaultColorCheckBox.Name = Resources2.Messages.GetString(545818);
            this.AreaUseDefaultColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.AreaUseDefaultColorCheckBox.TabIndex = 6;
            this.AreaUseDefaultColorCheckBox.Text = Resources2.Messages.GetString(545846);
            //
            // AreaSymbolButton
            //
            this.AreaSymbolButton.Location = new System.Drawing.Point(0, 80);
            this.AreaSymbolButton.Name = Resources2.Messages.GetString(545874);
            this.AreaSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.AreaSymbolButton.TabIndex = 8;
            //
            // AreaBitmapButton
            //
            this.AreaBitmapButton.Location = new System.Drawing.Point(104, 16);
            this.AreaBitmapButton.Name = Resources2.Messages.GetString(545904);
            this.AreaBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.AreaBitmapButton.TabIndex = 3;
            //
            // AreaPatternCombo
            //
            this.AreaPatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AreaPatternCombo.Location = new System.Drawing.Point(0, 16);
            this.AreaPatternCombo.Name = Resources2.Messages.GetString(545934);
            this.AreaPatternCombo.Size = new System.Drawing.Size(97, 21);
            this.AreaPatternCombo.TabIndex = 1;
            //
            // AreaColorButton
            //
            this.AreaColorButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.AreaColorButton.Location = new System.Drawing.Point(208, 16);
            this.AreaColorButton.Name = Resources2.Messages.GetString(545966);
            this.AreaColorButton.Size = new System.Drawing.Size(97, 21);
            this.AreaColorButton.TabIndex = 5;
            //
            // AreaSymbolSizeLabel
            //
            this.AreaSymbolSizeLabel.Location = new System.Drawing.Point(0, 112);
            this.AreaSymbolSizeLabel.Name = Resources2.Messages.GetString(545994);
            this.AreaSymbolSizeLabel.Size = new System.Drawing.Size(86, 13);
            this.AreaSymbolSizeLabel.TabIndex = 13;
            this.AreaSymbolSizeLabel.Text = Resources2.Messages.GetString(546032);
            //
            // AreaSymbolRotateLabel
            //
            this.AreaSymbolRotateLabel.Location = new System.Drawing.Point(208, 64);
            this.AreaSymbolRotateLabel.Name = Resources2.Messages.GetString(546070);
            this.AreaSymbolRotateLabel.Size = new System.Drawing.Size(98, 13);
            this.AreaSymbolRotateLabel.TabIndex = 11;
            this.AreaSymbolRotateLabel.Text = Resources2.Messages.GetString(546112);
            //
            // AreaSymbolGapLabel
            //
            this.AreaSymbolGapLabel.Location = new System.Drawing.Point(104, 64);
            this.AreaSymbolGapLabel.Name = Resources2.Messages.GetString(546154);
            this.AreaSymbolGapLabel.Size = new System.Drawing.Size(86, 13);
            this.AreaSymbolGapLabel.TabIndex = 9;
            this.AreaSymbolGapLabel.Text = Resources2.Messages.GetString(546190);
            //
            // AreaSymbolLabel
            //
            this.AreaSymbolLabel.Location = new System.Drawing.Point(0, 64);
            this.AreaSymbolLabel.Name = Resources2.Messages.GetString(546226);
            this.AreaSymbolLabel.Size = new System.Drawing.Size(66, 13);
            this.AreaSymbolLabel.TabIndex = 7;
            this.AreaSymbolLabel.Text = Resources2.Messages.GetString(546256);
            //
            // AreaPatternLabel
            //
            this.AreaPatternLabel.Location = new System.Drawing.Point(0, 0);
            this.AreaPatternLabel.Name = Resources2.Messages.GetString(546286);
            this.AreaPatternLabel.Size = new System.Drawing.Size(66, 13);
            this.AreaPatternLabel.TabIndex = 0;
            this.AreaPatternLabel.Text = Resources2.Messages.GetString(546318);
            //
            // AreaBitmapLabel
            //
            this.AreaBitmapLabel.Location = new System.Drawing.Point(104, 0);
            this.AreaBitmapLabel.Name = Resources2.Messages.GetString(546350);
            this.AreaBitmapLabel.Size = new System.Drawing.Size(64, 13);
            this.AreaBitmapLabel.TabIndex = 2;
            this.AreaBitmapLabel.Text = Resources2.Messages.GetString(546380);
            //
            // AreaColorLabel
            //
            this.AreaColorLabel.Location = new System.Drawing.Point(208, 0);
            this.AreaColorLabel.Name = Resources2.Messages.GetString(546410);
            this.AreaColorLabel.Size = new System.Drawing.Size(56, 13);
            this.AreaColorLabel.TabIndex = 4;
            this.AreaColorLabel.Text = Resources2.Messages.GetString(546438);
            //
            // OutlineTab
            //
            this.OutlineTab.Controls.Add(this.AreaOutlineSymbolButton);
            this.OutlineTab.Controls.Add(this.AreaOutlineBitmapButton);
            this.OutlineTab.Controls.Add(this.AreaUseDefaultOutlineColorCheckBox);
            this.OutlineTab.Controls.Add(this.AreaUseDefaultOutlineWidthCheckBox);
            this.OutlineTab.Controls.Add(this.AreaOutlinePatternComboBox);
            this.OutlineTab.Controls.Add(this.AreaOutlineColorButton);
            this.OutlineTab.Controls.Add(this.AreaOutlineStyleComboBox);
            this.OutlineTab.Controls.Add(this.AreaOutlineSymbolRotateLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlineSymbolGapLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlineBitmapLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlineSymbolLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlinePatternLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlineColorLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlineWidthLabel);
            this.OutlineTab.Controls.Add(this.AreaOutlineStyleLabel);
            this.OutlineTab.Location = new System.Drawing.Point(4, 25);
            this.OutlineTab.Name = Resources2.Messages.GetString(546466);
            this.OutlineTab.Size = new System.Drawing.Size(329, 163);
            this.OutlineTab.TabIndex = 1;
            this.OutlineTab.Text = Resources2.Messages.GetString(546498);
            //
            // AreaOutlineSymbolButton
            //
            this.AreaOutlineSymbolButton.Location = new System.Drawing.Point(0, 128);
            this.AreaOutlineSymbolButton.Name = Resources2.Messages.GetString(546530);
            this.AreaOutlineSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlineSymbolButton.TabIndex = 15;
            //
            // AreaOutlineBitmapButton
            //
            this.AreaOutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.AreaOutlineBitmapButton.Name = Resources2.Messages.GetString(546574);
            this.AreaOutlineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlineBitmapButton.TabIndex = 11;
            //
            // AreaUseDefaultOutlineColorCheckBox
            //
            this.AreaUseDefaultOutlineColorCheckBox.Location = new System.Drawing.Point(219, 41);
            this.AreaUseDefaultOutlineColorCheckBox.Name = Resources2.Messages.GetString(546618);
            this.AreaUseDefaultOutlineColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.AreaUseDefaultOutlineColorCheckBox.TabIndex = 8;
            this.AreaUseDefaultOutlineColorCheckBox.Text = Resources2.Messages.GetString(546660);
            //
            // AreaUseDefaultOutlineWidthCheckBox
            //
            this.AreaUseDefaultOutlineWidthCheckBox.Location = new System.Drawing.Point(103, 40);
            this.AreaUseDefaultOutlineWidthCheckBox.Name = Resources2.Messages.GetString(546702);
            this.AreaUseDefaultOutlineWidthCheckBox.Size = new System.Drawing.Size(97, 17);
            this.AreaUseDefaultOutlineWidthCheckBox.TabIndex = 4;
            this.AreaUseDefaultOutlineWidthCheckBox.Text = Resources2.Messages.GetString(546744);
            //
            // AreaOutlinePatternComboBox
            //
            this.AreaOutlinePatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AreaOutlinePatternComboBox.Location = new System.Drawing.Point(102, 80);
            this.AreaOutlinePatternComboBox.Name = Resources2.Messages.GetString(546786);
            this.AreaOutlinePatternComboBox.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlinePatternComboBox.TabIndex = 13;
            //
            // AreaOutlineColorButton
            //
            this.AreaOutlineColorButton.Location = new System.Drawing.Point(219, 16);
            this.AreaOutlineColorButton.Name = Resources2.Messages.GetString(546832);
            this.AreaOutlineColorButton.Size = new System.Drawing.Size(86, 21);
            this.AreaOutlineColorButton.TabIndex = 7;
            //
            // AreaOutlineStyleComboBox
            //
            this.AreaOutlineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AreaOutlineStyleComboBox.Location = new System.Drawing.Point(0, 16);
            this.AreaOutlineStyleComboBox.Name = Resources2.Messages.GetString(546874);
            this.AreaOutlineStyleComboBox.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlineStyleComboBox.TabIndex = 1;
            //
            // AreaOutlineSymbolRotateLabel
            //
            this.AreaOutlineSymbolRotateLabel.Location = new System.Drawing.Point(208, 112);
            this.AreaOutlineSymbolRotateLabel.Name = Resources2.Messages.GetString(546916);
            this.AreaOutlineSymbolRotateLabel.Size = new System.Drawing.Size(131, 13);
            this.AreaOutlineSymbolRotateLabel.TabIndex = 18;
            this.AreaOutlineSymbolRotateLabel.Text = Resources2.Messages.GetString(546972);
            //
            // AreaOutlineSymbolGapLabel
            //
            this.AreaOutlineSymbolGapLabel.Location = new System.Drawing.Point(102, 112);
            this.AreaOutlineSymbolGapLabel.Name = Resources2.Messages.GetString(547028);
            this.AreaOutlineSymbolGapLabel.Size = new System.Drawing.Size(120, 13);
            this.AreaOutlineSymbolGapLabel.TabIndex = 16;
            this.AreaOutlineSymbolGapLabel.Text = Resources2.Messages.GetString(547078);
            //
            // AreaOutlineBitmapLabel
            //
            this.AreaOutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.AreaOutlineBitmapLabel.Name = Resources2.Messages.GetString(547128);
            this.AreaOutlineBitmapLabel.Size = new System.Drawing.Size(97, 13);
            this.AreaOutlineBitmapLabel.TabIndex = 10;
            this.AreaOutlineBitmapLabel.Text = Resources2.Messages.GetString(547172);
            //
            // AreaOutlineSymbolLabel
            //
            this.AreaOutlineSymbolLabel.Location = new System.Drawing.Point(0, 112);
            this.AreaOutlineSymbolLabel.Name = Resources2.Messages.GetString(547216);
            this.AreaOutlineSymbolLabel.Size = new System.Drawing.Size(99, 13);
            this.AreaOutlineSymbolLabel.TabIndex = 14;
            this.AreaOutlineSymbolLabel.Text = Resources2.Messages.GetString(547260);
            //
            // AreaOutlinePatternLabel
            //
            this.AreaOutlinePatternLabel.Location = new System.Drawing.Point(102, 64);
            this.AreaOutlinePatternLabel.Name = Resources2.Messages.GetString(547304);
            this.AreaOutlinePatternLabel.Size = new System.Drawing.Size(99, 13);
            this.AreaOutlinePatternLabel.TabIndex = 12;
            this.AreaOutlinePatternLabel.Text = Resources2.Messages.GetString(547350);
            //
            // AreaOutlineColorLabel
            //
            this.AreaOutlineColorLabel.Location = new System.Drawing.Point(219, 0);
            this.AreaOutlineColorLabel.Name = Resources2.Messages.GetString(547396);
            this.AreaOutlineColorLabel.Size = new System.Drawing.Size(89, 13);
            this.AreaOutlineColorLabel.TabIndex = 6;
            this.AreaOutlineColorLabel.Text = Resources2.Messages.GetString(547438);
            //
            // AreaOutlineWidthLabel
            //
            this.AreaOutlineWidthLabel.Location = new System.Drawing.Point(103, 0);
            this.AreaOutlineWidthLabel.Name = Resources2.Messages.GetString(547480);
            this.AreaOutlineWidthLabel.Size = new System.Drawing.Size(93, 13);
            this.AreaOutlineWidthLabel.TabIndex = 2;
            this.AreaOutlineWidthLabel.Text = Resources2.Messages.GetString(547522);
            //
            // AreaOutlineStyleLabel
            //
            this.AreaOutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.AreaOutlineStyleLabel.Name = Resources2.Messages.GetString(547564);
            this.AreaOutlineStyleLabel.Size = new System.Drawing.Size(88, 13);
            this.AreaOutlineStyleLabel.TabIndex = 0;
            this.AreaOutlineStyleLabel.Text = Resources2.Messages.GetString(547606);
            //
            // SmartTab
            //
            this.SmartTab.Controls.Add(this.AreaSmartSizeFieldComboBox);
            this.SmartTab.Controls.Add(this.SmartFieldLabel2);
            this.SmartTab.Controls.Add(this.SmartSizeLabel);
            this.SmartTab.Location = new System.Drawing.Point(4, 25);
            this.SmartTab.Name = Resources2.Messages.GetString(547648);
            this.SmartTab.Size = new System.Drawing.Size(329, 163);
            this.SmartTab.TabIndex = 2;
            this.SmartTab.Text = Resources2.Messages.GetString(547676);
            //
            // AreaSmartSizeFieldComboBox
            //
            this.AreaSmartSizeFieldComboBox.Location = new System.Drawing.Point(8, 72);
            this.AreaSmartSizeFieldComboBox.Name = Resources2.Messages.GetString(547704);
            this.AreaSmartSizeFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.AreaSmartSizeFieldComboBox.TabIndex = 3;
            //
            // SmartFieldLabel2
            //
            this.SmartFieldLabel2.Location = new System.Drawing.Point(9, 56);
            this.SmartFieldLabel2.Name = Resources2.Messages.GetString(547742);
            this.SmartFieldLabel2.Size = new System.Drawing.Size(81, 13);
            this.SmartFieldLabel2.TabIndex = 2;
            this.SmartFieldLabel2.Text = Resources2.Messages.GetString(547780);
            //
            // SmartSizeLabel
            //
            this.SmartSizeLabel.Location = new System.Drawing.Point(9, 8);
            this.SmartSizeLabel.Name = Resources2.Messages.GetString(547818);
            this.SmartSizeLabel.Size = new System.Drawing.Size(79, 13);
            this.SmartSizeLabel.TabIndex = 0;
            this.SmartSizeLabel.Text = Resources2.Messages.GetString(547854);
            //
            // chartPanel
            //
            this.chartPanel.Controls.Add(this.AreaShowLegendCheckBox);
            this.chartPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartPanel.Location = new System.Drawing.Point(0, 192);
            this.chartPanel.Name = Resources2.Messages.GetString(547890);
            this.chartPanel.Size = new System.Drawing.Size(337, 55);
            this.chartPanel.TabIndex = 1;
            //
            // AreaShowLegendCheckBox
            //
            this.AreaShowLegendCheckBox.Location = new System.Drawing.Point(4, 8);
            this.AreaShowLegendCheckBox.Name = Resources2.Messages.GetString(547908);
            this.AreaShowLegendCheckBox.Size = new System.Drawing.Size(333, 17);
            this.AreaShowLegendCheckBox.TabIndex = 0;
            this.AreaShowLegendCheckBox.Text = Resources2.Messages.GetString(547942);
            //
            // RendererPage
            //
            this.RendererPage.Controls.Add(this.scalePanel);
            this.RendererPage.Controls.Add(this.LegendTabControl);
            this.RendererPage.Location = new System.Drawing.Point(4, 22);
            this.RendererPage.Name = Resources2.Messages.GetString(547976);
            this.RendererPage.Size = new System.Drawing.Size(337, 247);
            this.RendererPage.TabIndex = 2;
            this.RendererPage.Text = Resources2.Messages.GetString(548002);
            //
            // scalePanel
            //
            this.scalePanel.Controls.Add(this.ExpressionLabel);
            this.scalePanel.Controls.Add(this.RoundLabel);
            this.scalePanel.Controls.Add(this.ExpressionComboBox);
            this.scalePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.scalePanel.Location = new System.Drawing.Point(0, 193);
            this.scalePanel.Name = Resources2.Messages.GetString(548028);
            this.scalePanel.Size = new System.Drawing.Size(337, 54);
            this.scalePanel.TabIndex = 1;
            //
            // ExpressionLabel
            //
            this.ExpressionLabel.Location = new System.Drawing.Point(228, 7);
            this.ExpressionLabel.Name = Resources2.Messages.GetString(548054);
            this.ExpressionLabel.Size = new System.Drawing.Size(86, 13);
            this.ExpressionLabel.TabIndex = 2;
            this.ExpressionLabel.Text = Resources2.Messages.GetString(548090);
            //
            // RoundLabel
            //
            this.RoundLabel.Location = new System.Drawing.Point(4, 7);
            this.RoundLabel.Name = Resources2.Messages.GetString(548126);
            this.RoundLabel.Size = new System.Drawing.Size(200, 13);
            this.RoundLabel.TabIndex = 0;
            this.RoundLabel.Text = Resources2.Messages.GetString(548172);
            //
            // ExpressionComboBox
            //
            this.ExpressionComboBox.Location = new System.Drawing.Point(4, 23);
            this.ExpressionComboBox.Name = Resources2.Messages.GetString(548218);
            this.ExpressionComboBox.Size = new System.Drawing.Size(217, 21);
            this.ExpressionComboBox.TabIndex = 1;
            //
            // LegendTabControl
            //
            this.LegendTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LegendTabControl.Controls.Add(this.PrimaryRangeTabPage);
            this.LegendTabControl.Controls.Add(this.SecondaryRangeTabPage);
            this.LegendTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LegendTabControl.Location = new System.Drawing.Point(0, 0);
            this.LegendTabControl.Name = Resources2.Messages.GetString(548264);
            this.LegendTabControl.SelectedIndex = 0;
            this.LegendTabControl.Size = new System.Drawing.Size(337, 247);
            this.LegendTabControl.TabIndex = 0;
            //
            // PrimaryRangeTabPage
            //
            this.PrimaryRangeTabPage.Controls.Add(this.EndColorButton);
            this.PrimaryRangeTabPage.Controls.Add(this.DefaultColorButton);
            this.PrimaryRangeTabPage.Controls.Add(this.StartColorButton);
            this.PrimaryRangeTabPage.Controls.Add(this.DefaultColorLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.EndColorLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.DefaultSizeLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.EndSizeLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.StartSizeLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.StartColorLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.ZonesLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.MaxValueLabel);
            this.PrimaryRangeTabPage.Controls.Add(this.MinValueLabel);
            this.PrimaryRangeTabPage.Location = new System.Drawing.Point(4, 25);
            this.PrimaryRangeTabPage.Name = Resources2.Messages.GetString(548290);
            this.PrimaryRangeTabPage.Size = new System.Drawing.Size(329, 218);
            this.PrimaryRangeTabPage.TabIndex = 0;
            this.PrimaryRangeTabPage.Text = Resources2.Messages.GetString(548326);
            //
            // EndColorButton
            //
            this.EndColorButton.Location = new System.Drawing.Point(112, 64);
            this.EndColorButton.Name = Resources2.Messages.GetString(548362);
            this.EndColorButton.Size = new System.Drawing.Size(97, 21);
            this.EndColorButton.TabIndex = 9;
            //
            // DefaultColorButton
            //
            this.DefaultColorButton.Location = new System.Drawing.Point(224, 64);
            this.DefaultColorButton.Name = Resources2.Messages.GetString(548404);
            this.DefaultColorButton.Size = new System.Drawing.Size(97, 21);
            this.DefaultColorButton.TabIndex = 11;
            //
            // StartColorButton
            //
            this.StartColorButton.Location = new System.Drawing.Point(0, 64);
            this.StartColorButton.Name = Resources2.Messages.GetString(548454);
            this.StartColorButton.Size = new System.Drawing.Size(97, 21);
            this.StartColorButton.TabIndex = 7;
            //
            // DefaultColorLabel
            //
            this.DefaultColorLabel.Location = new System.Drawing.Point(225, 48);
            this.DefaultColorLabel.Name = Resources2.Messages.GetString(548500);
            this.DefaultColorLabel.Size = new System.Drawing.Size(112, 13);
            this.DefaultColorLabel.TabIndex = 10;
            this.DefaultColorLabel.Text = Resources2.Messages.GetString(548550);
            //
            // EndColorLabel
            //
            this.EndColorLabel.Location = new System.Drawing.Point(112, 48);
            this.EndColorLabel.Name = Resources2.Messages.GetString(548600);
            this.EndColorLabel.Size = new System.Drawing.Size(97, 13);
            this.EndColorLabel.TabIndex = 8;
            this.EndColorLabel.Text = Resources2.Messages.GetString(548642);
            //
            // DefaultSizeLabel
            //
            this.DefaultSizeLabel.Location = new System.Drawing.Point(224, 96);
            this.DefaultSizeLabel.Name = Resources2.Messages.GetString(548684);
            this.DefaultSizeLabel.Size = new System.Drawing.Size(108, 13);
            this.DefaultSizeLabel.TabIndex = 16;
            this.DefaultSizeLabel.Text = Resources2.Messages.GetString(548732);
            //
            // EndSizeLabel
            //
            this.EndSizeLabel.Location = new System.Drawing.Point(112, 96);
            this.EndSizeLabel.Name = Resources2.Messages.GetString(548780);
            this.EndSizeLabel.Size = new System.Drawing.Size(93, 13);
            this.EndSizeLabel.TabIndex = 14;
            this.EndSizeLabel.Text = Resources2.Messages.GetString(548820);
            //
            // StartSizeLabel
            //
            this.StartSizeLabel.Location = new System.Drawing.Point(0, 96);
            this.StartSizeLabel.Name = Resources2.Messages.GetString(548860);
            this.StartSizeLabel.Size = new System.Drawing.Size(96, 13);
            this.StartSizeLabel.TabIndex = 12;
            this.StartSizeLabel.Text = Resources2.Messages.GetString(548904);
            //
            // StartColorLabel
            //
            this.StartColorLabel.Location = new System.Drawing.Point(0, 48);
            this.StartColorLabel.Name = Resources2.Messages.GetString(548948);
            this.StartColorLabel.Size = new System.Drawing.Size(100, 13);
            this.StartColorLabel.TabIndex = 6;
            this.StartColorLabel.Text = Resources2.Messages.GetString(548994);
            //
            // ZonesLabel
            //
            this.ZonesLabel.Location = new System.Drawing.Point(0, 0);
            this.ZonesLabel.Name = Resources2.Messages.GetString(549040);
            this.ZonesLabel.Size = new System.Drawing.Size(96, 13);
            this.ZonesLabel.TabIndex = 0;
            this.ZonesLabel.Text = Resources2.Messages.GetString(549076);
            //
            // MaxValueLabel
            //
            this.MaxValueLabel.Location = new System.Drawing.Point(224, 0);
            this.MaxValueLabel.Name = Resources2.Messages.GetString(549112);
            this.MaxValueLabel.Size = new System.Drawing.Size(89, 13);
            this.MaxValueLabel.TabIndex = 4;
            this.MaxValueLabel.Text = Resources2.Messages.GetString(549150);
            //
            // MinValueLabel
            //
            this.MinValueLabel.Location = new System.Drawing.Point(112, 0);
            this.MinValueLabel.Name = Resources2.Messages.GetString(549188);
            this.MinValueLabel.Size = new System.Drawing.Size(86, 13);
            this.MinValueLabel.TabIndex = 2;
            this.MinValueLabel.Text = Resources2.Messages.GetString(549226);
            //
            // SecondaryRangeTabPage
            //
            this.SecondaryRangeTabPage.Controls.Add(this.ExDefaultColorButton);
            this.SecondaryRangeTabPage.Controls.Add(this.ExEndColorButton);
            this.SecondaryRangeTabPage.Controls.Add(this.ExStartColorButton);
            this.SecondaryRangeTabPage.Controls.Add(this.ExZonesLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExDefaultSizeLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExDefaultColorLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExStartColorLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExEndColorLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExEndSizeLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExMaxValueLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExStartSizeLabel);
            this.SecondaryRangeTabPage.Controls.Add(this.ExMinValueLabel);
            this.SecondaryRangeTabPage.Location = new System.Drawing.Point(4, 25);
            this.SecondaryRangeTabPage.Name = Resources2.Messages.GetString(549264);
            this.SecondaryRangeTabPage.Size = new System.Drawing.Size(329, 218);
            this.SecondaryRangeTabPage.TabIndex = 1;
            this.SecondaryRangeTabPage.Text = Resources2.Messages.GetString(549302);
            //
            // ExDefaultColorButton
            //
            this.ExDefaultColorButton.Location = new System.Drawing.Point(224, 64);
            this.ExDefaultColorButton.Name = Resources2.Messages.GetString(549340);
            this.ExDefaultColorButton.Size = new System.Drawing.Size(97, 21);
            this.ExDefaultColorButton.TabIndex = 11;
            //
            // ExEndColorButton
            //
            this.ExEndColorButton.Location = new System.Drawing.Point(112, 64);
            this.ExEndColorButton.Name = Resources2.Messages.GetString(549394);
            this.ExEndColorButton.Size = new System.Drawing.Size(97, 21);
            this.ExEndColorButton.TabIndex = 9;
            //
            // ExStartColorButton
            //
            this.ExStartColorButton.Location = new System.Drawing.Point(0, 64);
            this.ExStartColorButton.Name = Resources2.Messages.GetString(549440);
            this.ExStartColorButton.Size = new System.Drawing.Size(97, 21);
            this.ExStartColorButton.TabIndex = 7;
            //
            // ExZonesLabel
            //
            this.ExZonesLabel.Location = new System.Drawing.Point(0, 0);
            this.ExZonesLabel.Name = Resources2.Messages.GetString(549490);
            this.ExZonesLabel.Size = new System.Drawing.Size(96, 13);
            this.ExZonesLabel.TabIndex = 0;
            this.ExZonesLabel.Text = Resources2.Messages.GetString(549530);
            //
            // ExDefaultSizeLabel
            //
            this.ExDefaultSizeLabel.Location = new System.Drawing.Point(225, 96);
            this.ExDefaultSizeLabel.Name = Resources2.Messages.GetString(549570);
            this.ExDefaultSizeLabel.Size = new System.Drawing.Size(120, 13);
            this.ExDefaultSizeLabel.TabIndex = 16;
            this.ExDefaultSizeLabel.Text = Resources2.Messages.GetString(549622);
            //
            // ExDefaultColorLabel
            //
            this.ExDefaultColorLabel.Location = new System.Drawing.Point(224, 48);
            this.ExDefaultColorLabel.Name = Resources2.Messages.GetString(549674);
            this.ExDefaultColorLabel.Size = new System.Drawing.Size(124, 13);
            this.ExDefaultColorLabel.TabIndex = 10;
            this.ExDefaultColorLabel.Text = Resources2.Messages.GetString(549728);
            //
            // ExStartColorLabel
            //
            this.ExStartColorLabel.Location = new System.Drawing.Point(0, 48);
            this.ExStartColorLabel.Name = Resources2.Messages.GetString(549782);
            this.ExStartColorLabel.Size = new System.Drawing.Size(112, 13);
            this.ExStartColorLabel.TabIndex = 6;
            this.ExStartColorLabel.Text = Resources2.Messages.GetString(549832);
            //
            // ExEndColorLabel
            //
            this.ExEndColorLabel.Location = new System.Drawing.Point(112, 48);
            this.ExEndColorLabel.Name = Resources2.Messages.GetString(549882);
            this.ExEndColorLabel.Size = new System.Drawing.Size(109, 13);
            this.ExEndColorLabel.TabIndex = 8;
            this.ExEndColorLabel.Text = Resources2.Messages.GetString(549928);
            //
            // ExEndSizeLabel
            //
            this.ExEndSizeLabel.Location = new System.Drawing.Point(112, 96);
            this.ExEndSizeLabel.Name = Resources2.Messages.GetString(549974);
            this.ExEndSizeLabel.Size = new System.Drawing.Size(105, 13);
            this.ExEndSizeLabel.TabIndex = 14;
            this.ExEndSizeLabel.Text = Resources2.Messages.GetString(550018);
            //
            // ExMaxValueLabel
            //
            this.ExMaxValueLabel.Location = new System.Drawing.Point(224, 0);
            this.ExMaxValueLabel.Name = Resources2.Messages.GetString(550062);
            this.ExMaxValueLabel.Size = new System.Drawing.Size(101, 13);
            this.ExMaxValueLabel.TabIndex = 4;
            this.ExMaxValueLabel.Text = Resources2.Messages.GetString(550104);
            //
            // ExStartSizeLabel
            //
            this.ExStartSizeLabel.Location = new System.Drawing.Point(0, 96);
            this.ExStartSizeLabel.Name = Resources2.Messages.GetString(550146);
            this.ExStartSizeLabel.Size = new System.Drawing.Size(108, 13);
            this.ExStartSizeLabel.TabIndex = 12;
            this.ExStartSizeLabel.Text = Resources2.Messages.GetString(550194);
            //
            // ExMinValueLabel
            //
            this.ExMinValueLabel.Location = new System.Drawing.Point(112, 0);
            this.ExMinValueLabel.Name = Resources2.Messages.GetString(550242);
            this.ExMinValueLabel.Size = new System.Drawing.Size(98, 13);
            this.ExMinValueLabel.TabIndex = 2;
            this.ExMinValueLabel.Text = Resources2.Messages.GetString(550284);
            //
            // MarkerPage
            //
            this.MarkerPage.Controls.Add(this.ParamsTabControl);
            this.MarkerPage.Controls.Add(this.printPanel);
            this.MarkerPage.Location = new System.Drawing.Point(4, 22);
            this.MarkerPage.Name = Resources2.Messages.GetString(550326);
            this.MarkerPage.Size = new System.Drawing.Size(337, 247);
            this.MarkerPage.TabIndex = 5;
            this.MarkerPage.Text = Resources2.Messages.GetString(550348);
            //
            // ParamsTabControl
            //
            this.ParamsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ParamsTabControl.Controls.Add(this.MarkerTab);
            this.ParamsTabControl.Controls.Add(this.OutlineTabPage);
            this.ParamsTabControl.Controls.Add(this.SmartTabPage2);
            this.ParamsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamsTabControl.Location = new System.Drawing.Point(0, 0);
            this.ParamsTabControl.Name = Resources2.Messages.GetString(550370);
            this.ParamsTabControl.SelectedIndex = 0;
            this.ParamsTabControl.Size = new System.Drawing.Size(337, 192);
            this.ParamsTabControl.TabIndex = 0;
            //
            // MarkerTab
            //
            this.MarkerTab.Controls.Add(this.MarkerBitmapButton);
            this.MarkerTab.Controls.Add(this.MarkerSymbolButton);
            this.MarkerTab.Controls.Add(this.MarkerUseDefaultColorCheckBox);
            this.MarkerTab.Controls.Add(this.MarkerUseDefaultSizeCheckBox);
            this.MarkerTab.Controls.Add(this.MarkerPatternComboBox);
            this.MarkerTab.Controls.Add(this.MarkerColorButton);
            this.MarkerTab.Controls.Add(this.MarkerStyleComboBox);
            this.MarkerTab.Controls.Add(this.MarkerSymbolRotateLabel);
            this.MarkerTab.Controls.Add(this.MarkerSymbolLabel);
            this.MarkerTab.Controls.Add(this.MarkerPatternLabel);
            this.MarkerTab.Controls.Add(this.MarkerBitmapLabel);
            this.MarkerTab.Controls.Add(this.MarkerColorLabel);
            this.MarkerTab.Controls.Add(this.MarkerSizeLabel);
            this.MarkerTab.Controls.Add(this.MarkerStyleLabel);
            this.MarkerTab.Location = new System.Drawing.Point(4, 25);
            this.MarkerTab.Name = Resources2.Messages.GetString(550392);
            this.MarkerTab.Size = new System.Drawing.Size(329, 163);
            this.MarkerTab.TabIndex = 0;
            this.MarkerTab.Text = Resources2.Messages.GetString(550422);
            //
            // MarkerBitmapButton
            //
            this.MarkerBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.MarkerBitmapButton.Name = Resources2.Messages.GetString(550452);
            this.MarkerBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.MarkerBitmapButton.TabIndex = 11;
            //
            // MarkerSymbolButton
            //
            this.MarkerSymbolButton.Location = new System.Drawing.Point(0, 128);
            this.MarkerSymbolButton.Name = Resources2.Messages.GetString(550486);
            this.MarkerSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.MarkerSymbolButton.TabIndex = 15;
            //
            // MarkerUseDefaultColorCheckBox
            //
            this.MarkerUseDefaultColorCheckBox.Location = new System.Drawing.Point(224, 40);
            this.MarkerUseDefaultColorCheckBox.Name = Resources2.Messages.GetString(550520);
            this.MarkerUseDefaultColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.MarkerUseDefaultColorCheckBox.TabIndex = 8;
            this.MarkerUseDefaultColorCheckBox.Text = Resources2.Messages.GetString(550552);
            //
            // MarkerUseDefaultSizeCheckBox
            //
            this.MarkerUseDefaultSizeCheckBox.Location = new System.Drawing.Point(104, 40);
            this.MarkerUseDefaultSizeCheckBox.Name = Resources2.Messages.GetString(550584);
            this.MarkerUseDefaultSizeCheckBox.Size = new System.Drawing.Size(97, 17);
            this.MarkerUseDefaultSizeCheckBox.TabIndex = 4;
            this.MarkerUseDefaultSizeCheckBox.Text = Resources2.Messages.GetString(550614);
            //
            // MarkerPatternComboBox
            //
            this.MarkerPatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MarkerPatternComboBox.Location = new System.Drawing.Point(104, 80);
            this.MarkerPatternComboBox.Name = Resources2.Messages.GetString(550644);
            this.MarkerPatternComboBox.Size = new System.Drawing.Size(92, 21);
            this.MarkerPatternComboBox.TabIndex = 13;
            //
            // MarkerColorButton
            //
            this.MarkerColorButton.Location = new System.Drawing.Point(224, 16);
            this.MarkerColorButton.Name = Resources2.Messages.GetString(550680);
            this.MarkerColorButton.Size = new System.Drawing.Size(83, 21);
            this.MarkerColorButton.TabIndex = 7;
            //
            // MarkerStyleComboBox
            //
            this.MarkerStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MarkerStyleComboBox.Location = new System.Drawing.Point(0, 16);
            this.MarkerStyleComboBox.Name = Resources2.Messages.GetString(550712);
            this.MarkerStyleComboBox.Size = new System.Drawing.Size(97, 21);
            this.MarkerStyleComboBox.TabIndex = 1;
            //
            // MarkerSymbolRotateLabel
            //
            this.MarkerSymbolRotateLabel.Location = new System.Drawing.Point(104, 112);
            this.MarkerSymbolRotateLabel.Name = Resources2.Messages.GetString(550744);
            this.MarkerSymbolRotateLabel.Size = new System.Drawing.Size(109, 13);
            this.MarkerSymbolRotateLabel.TabIndex = 16;
            this.MarkerSymbolRotateLabel.Text = Resources2.Messages.GetString(550790);
            //
            // MarkerSymbolLabel
            //
            this.MarkerSymbolLabel.Location = new System.Drawing.Point(0, 112);
            this.MarkerSymbolLabel.Name = Resources2.Messages.GetString(550836);
            this.MarkerSymbolLabel.Size = new System.Drawing.Size(77, 13);
            this.MarkerSymbolLabel.TabIndex = 14;
            this.MarkerSymbolLabel.Text = Resources2.Messages.GetString(550870);
            //
            // MarkerPatternLabel
            //
            this.MarkerPatternLabel.Location = new System.Drawing.Point(104, 64);
            this.MarkerPatternLabel.Name = Resources2.Messages.GetString(550904);
            this.MarkerPatternLabel.Size = new System.Drawing.Size(77, 13);
            this.MarkerPatternLabel.TabIndex = 12;
            this.MarkerPatternLabel.Text = Resources2.Messages.GetString(550940);
            //
            // MarkerBitmapLabel
            //
            this.MarkerBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.MarkerBitmapLabel.Name = Resources2.Messages.GetString(550976);
            this.MarkerBitmapLabel.Size = new System.Drawing.Size(75, 13);
            this.MarkerBitmapLabel.TabIndex = 10;
            this.MarkerBitmapLabel.Text = Resources2.Messages.GetString(551010);
            //
            // MarkerColorLabel
            //
            this.MarkerColorLabel.Location = new System.Drawing.Point(224, 0);
            this.MarkerColorLabel.Name = Resources2.Messages.GetString(551044);
            this.MarkerColorLabel.Size = new System.Drawing.Size(67, 13);
            this.MarkerColorLabel.TabIndex = 6;
            this.MarkerColorLabel.Text = Resources2.Messages.GetString(551076);
            //
            // MarkerSizeLabel
            //
            this.MarkerSizeLabel.Location = new System.Drawing.Point(104, 0);
            this.MarkerSizeLabel.Name = Resources2.Messages.GetString(551108);
            this.MarkerSizeLabel.Size = new System.Drawing.Size(63, 13);
            this.MarkerSizeLabel.TabIndex = 2;
            this.MarkerSizeLabel.Text = Resources2.Messages.GetString(551138);
            //
            // MarkerStyleLabel
            //
            this.MarkerStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.MarkerStyleLabel.Name = Resources2.Messages.GetString(551168);
            this.MarkerStyleLabel.Size = new System.Drawing.Size(66, 13);
            this.MarkerStyleLabel.TabIndex = 0;
            this.MarkerStyleLabel.Text = Resources2.Messages.GetString(551200);
            //
            // OutlineTabPage
            //
            this.OutlineTabPage.Controls.Add(this.OutlineBitmapButton);
            this.OutlineTabPage.Controls.Add(this.OutlineUseDefaultColorCheckBox);
            this.OutlineTabPage.Controls.Add(this.OutlineUseDefaultWidthCheckBox);
            this.OutlineTabPage.Controls.Add(this.OutlinePatternComboBox);
            this.OutlineTabPage.Controls.Add(this.OutlineColorButton);
            this.OutlineTabPage.Controls.Add(this.OutlineStyleComboBox);
            this.OutlineTabPage.Controls.Add(this.OutlinePatternLabel);
            this.OutlineTabPage.Controls.Add(this.OutlineBitmapLabel);
            this.OutlineTabPage.Controls.Add(this.OutlineColorLabel);
            this.OutlineTabPage.Controls.Add(this.OutlineWidthLabel);
            this.OutlineTabPage.Controls.Add(this.OutlineStyleLabel);
            this.OutlineTabPage.Location = new System.Drawing.Point(4, 25);
            this.OutlineTabPage.Name = Resources2.Messages.GetString(551232);
            this.OutlineTabPage.Size = new System.Drawing.Size(329, 163);
            this.OutlineTabPage.TabIndex = 1;
            this.OutlineTabPage.Text = Resources2.Messages.GetString(551268);
            //
            // OutlineBitmapButton
            //
            this.OutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.OutlineBitmapButton.Name = Resources2.Messages.GetString(551304);
            this.OutlineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.OutlineBitmapButton.TabIndex = 11;
            //
            // OutlineUseDefaultColorCheckBox
            //
            this.OutlineUseDefaultColorCheckBox.Location = new System.Drawing.Point(214, 40);
            this.OutlineUseDefaultColorCheckBox.Name = Resources2.Messages.GetString(551352);
            this.OutlineUseDefaultColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.OutlineUseDefaultColorCheckBox.TabIndex = 8;
            this.OutlineUseDefaultColorCheckBox.Text = Resources2.Messages.GetString(551398);
            //
            // OutlineUseDefaultWidthCheckBox
            //
            this.OutlineUseDefaultWidthCheckBox.Location = new System.Drawing.Point(104, 40);
            this.OutlineUseDefaultWidthCheckBox.Name = Resources2.Messages.GetString(551444);
            this.OutlineUseDefaultWidthCheckBox.Size = new System.Drawing.Size(97, 17);
            this.OutlineUseDefaultWidthCheckBox.TabIndex = 4;
            this.OutlineUseDefaultWidthCheckBox.Text = Resources2.Messages.GetString(551490);
            //
            // OutlinePatternComboBox
            //
            this.OutlinePatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutlinePatternComboBox.Location = new System.Drawing.Point(104, 80);
            this.OutlinePatternComboBox.Name = Resources2.Messages.GetString(551536);
            this.OutlinePatternComboBox.Size = new System.Drawing.Size(97, 21);
            this.OutlinePatternComboBox.TabIndex = 13;
            //
            // OutlineColorButton
            //
            this.OutlineColorButton.Location = new System.Drawing.Point(214, 16);
            this.OutlineColorButton.Name = Resources2.Messages.GetString(551586);
            this.OutlineColorButton.Size = new System.Drawing.Size(90, 21);
            this.OutlineColorButton.TabIndex = 7;
            //
            // OutlineStyleComboBox
            //
            this.OutlineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutlineStyleComboBox.Location = new System.Drawing.Point(0, 16);
            this.OutlineStyleComboBox.Name = Resources2.Messages.GetString(551632);
            this.OutlineStyleComboBox.Size = new System.Drawing.Size(97, 21);
            this.OutlineStyleComboBox.TabIndex = 1;
            //
            // OutlinePatternLabel
            //
            this.OutlinePatternLabel.Location = new System.Drawing.Point(104, 64);
            this.OutlinePatternLabel.Name = Resources2.Messages.GetString(551678);
            this.OutlinePatternLabel.Size = new System.Drawing.Size(110, 13);
            this.OutlinePatternLabel.TabIndex = 12;
            this.OutlinePatternLabel.Text = Resources2.Messages.GetString(551728);
            //
            // OutlineBitmapLabel
            //
            this.OutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.OutlineBitmapLabel.Name = Resources2.Messages.GetString(551778);
            this.OutlineBitmapLabel.Size = new System.Drawing.Size(109, 13);
            this.OutlineBitmapLabel.TabIndex = 10;
            this.OutlineBitmapLabel.Text = Resources2.Messages.GetString(551826);
            //
            // OutlineColorLabel
            //
            this.OutlineColorLabel.Location = new System.Drawing.Point(214, 0);
            this.OutlineColorLabel.Name = Resources2.Messages.GetString(551874);
            this.OutlineColorLabel.Size = new System.Drawing.Size(102, 13);
            this.OutlineColorLabel.TabIndex = 6;
            this.OutlineColorLabel.Text = Resources2.Messages.GetString(551920);
            //
            // OutlineWidthLabel
            //
            this.OutlineWidthLabel.Location = new System.Drawing.Point(104, 0);
            this.OutlineWidthLabel.Name = Resources2.Messages.GetString(551966);
            this.OutlineWidthLabel.Size = new System.Drawing.Size(105, 13);
            this.OutlineWidthLabel.TabIndex = 2;
            this.OutlineWidthLabel.Text = Resources2.Messages.GetString(552012);
            //
            // OutlineStyleLabel
            //
            this.OutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.OutlineStyleLabel.Name = Resources2.Messages.GetString(552058);
            this.OutlineStyleLabel.Size = new System.Drawing.Size(101, 13);
            this.OutlineStyleLabel.TabIndex = 0;
            this.OutlineStyleLabel.Text = Resources2.Messages.GetString(552104);
            //
            // SmartTabPage2
            //
            this.SmartTabPage2.Controls.Add(this.SmartSizeFieldComboBox);
            this.SmartTabPage2.Controls.Add(this.SmartFieldLabel);
            this.SmartTabPage2.Controls.Add(this.SmartSizeLabel2);
            this.SmartTabPage2.Location = new System.Drawing.Point(4, 25);
            this.SmartTabPage2.Name = Resources2.Messages.GetString(552150);
            this.SmartTabPage2.Size = new System.Drawing.Size(329, 163);
            this.SmartTabPage2.TabIndex = 2;
            this.SmartTabPage2.Text = Resources2.Messages.GetString(552182);
            //
            // SmartSizeFieldComboBox
            //
            this.SmartSizeFieldComboBox.Location = new System.Drawing.Point(8, 72);
            this.SmartSizeFieldComboBox.Name = Resources2.Messages.GetString(552214);
            this.SmartSizeFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.SmartSizeFieldComboBox.TabIndex = 3;
            //
            // SmartFieldLabel
            //
            this.SmartFieldLabel.Location = new System.Drawing.Point(9, 56);
            this.SmartFieldLabel.Name = Resources2.Messages.GetString(552256);
            this.SmartFieldLabel.Size = new System.Drawing.Size(92, 13);
            this.SmartFieldLabel.TabIndex = 2;
            this.SmartFieldLabel.Text = Resources2.Messages.GetString(552298);
            //
            // SmartSizeLabel2
            //
            this.SmartSizeLabel2.Location = new System.Drawing.Point(9, 8);
            this.SmartSizeLabel2.Name = Resources2.Messages.GetString(552340);
            this.SmartSizeLabel2.Size = new System.Drawing.Size(90, 13);
            this.SmartSizeLabel2.TabIndex = 0;
            this.SmartSizeLabel2.Text = Resources2.Messages.GetString(552380);
            //
            // printPanel
            //
            this.printPanel.Controls.Add(this.SmartShowLegendCheckBox);
            this.printPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.printPanel.Location = new System.Drawing.Point(0, 192);
            this.printPanel.Name = Resources2.Messages.GetString(552420);
            this.printPanel.Size = new System.Drawing.Size(337, 55);
            this.printPanel.TabIndex = 1;
            //
            // SmartShowLegendCheckBox
            //
            this.SmartShowLegendCheckBox.Location = new System.Drawing.Point(4, 8);
            this.SmartShowLegendCheckBox.Name = Resources2.Messages.GetString(552442);
            this.SmartShowLegendCheckBox.Size = new System.Drawing.Size(333, 17);
            this.SmartShowLegendCheckBox.TabIndex = 0;
            this.SmartShowLegendCheckBox.Text = Resources2.Messages.GetString(552480);
            //
            // RangeListBox
            //
            this.RangeListBox.Font = new System.Drawing.Font(Resources2.Messages.GetString(552518), 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.RangeListBox.IntegralHeight = false;
            this.RangeListBox.Location = new System.Drawing.Point(40, 288);
            this.RangeListBox.Name = Resources2.Messages.GetString(552562);
            this.RangeListBox.Size = new System.Drawing.Size(313, 89);
            this.RangeListBox.TabIndex = 8;
            //
            // AddButton
            //
            this.AddButton.ImageIndex = 1;
            this.AddButton.ImageList = this.iconImageList;
            this.AddButton.Location = new System.Drawing.Point(8, 320);
            this.AddButton.Name = Resources2.Messages.GetString(552584);
            this.AddButton.Size = new System.Drawing.Size(25, 25);
            this.AddButton.TabIndex = 6;
            //
            // RemoveButton
            //
            this.RemoveButton.ImageIndex = 2;
            this.RemoveButton.ImageList = this.iconImageList;
            this.RemoveButton.Location = new System.Drawing.Point(8, 352);
            this.RemoveButton.Name = Resources2.Messages.GetString(552606);
            this.RemoveButton.Size = new System.Drawing.Size(25, 25);
            this.RemoveButton.TabIndex = 7;
            //
            // DuplicateButton
            //
            this.DuplicateButton.ImageIndex = 0;
            this.DuplicateButton.ImageList = this.iconImageList;
            this.DuplicateButton.Location = new System.Drawing.Point(8, 288);
            this.DuplicateButton.Name = Resources2.Messages.GetString(552626);
            this.DuplicateButton.Size = new System.Drawing.Size(25, 25);
            this.DuplicateButton.TabIndex = 5;
            //
            // refreshTimer
            //
            this.refreshTimer.Interval = 500;
            //
            // styleOutlineCheckBox
            //
            this.styleOutlineCheckBox.Location = new System.Drawing.Point(40, 384);
            this.styleOutlineCheckBox.Name = Resources2.Messages.GetString(552642);
            this.styleOutlineCheckBox.Size = new System.Drawing.Size(313, 17);
            this.styleOutlineCheckBox.TabIndex = 9;
            this.styleOutlineCheckBox.Text = Resources2.Messages.GetString(552696);
            //
            // TGIS_ControlLegendForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(455, 410);
            this.ControlBox = false;
            this.Controls.Add(this.styleOutlineCheckBox);
            this.Controls.Add(this.DuplicateButton);
            this.Controls.Add(this.RemoveButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.RangeListBox);
            this.Controls.Add(this.WizardButton);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.LayerTabs);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ApplyButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(373, 200);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.Messages.GetString(552750);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Resources2.Messages.GetString(552798);
            this.LayerTabs.ResumeLayout(false);
            this.DefaultTab.ResumeLayout(false);
            this.SectionTabs.ResumeLayout(false);
            this.SectionHostPage.ResumeLayout(false);
            this.stylePage.ResumeLayout(false);
            this.ChartPage.ResumeLayout(false);
            this.ChartTabs.ResumeLayout(false);
            this.ChartHostPage.ResumeLayout(false);
            this.colorsStrokePage.ResumeLayout(false);
            this.shadowPage.ResumeLayout(false);
            this.colorsPanel.ResumeLayout(false);
            this.SectionPage.ResumeLayout(false);
            this.labelsPanel.ResumeLayout(false);
            this.GridPage.ResumeLayout(false);
            this.LabelPage.ResumeLayout(false);
            this.LabelTabs.ResumeLayout(false);
            this.themeGeneralPage.ResumeLayout(false);
            this.miscPage.ResumeLayout(false);
            this.optionsPage.ResumeLayout(false);
            this.flagsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.ResumeLayout(false);
            this.themeFontsPage.ResumeLayout(false);
            this.themePanel.ResumeLayout(false);
            this.PixelPage.ResumeLayout(false);
            this.LinePage.ResumeLayout(false);
            this.LineTabs.ResumeLayout(false);
            this.LineHostPage.ResumeLayout(false);
            this.OutlineTabPage2.ResumeLayout(false);
            this.SmartTabPage.ResumeLayout(false);
            this.queryPanel.ResumeLayout(false);
            this.AreaPage.ResumeLayout(false);
            this.LegendTabs.ResumeLayout(false);
            this.AreaTab.ResumeLayout(false);
            this.OutlineTab.ResumeLayout(false);
            this.SmartTab.ResumeLayout(false);
            this.chartPanel.ResumeLayout(false);
            this.RendererPage.ResumeLayout(false);
            this.scalePanel.ResumeLayout(false);
            this.LegendTabControl.ResumeLayout(false);
            this.PrimaryRangeTabPage.ResumeLayout(false);
            this.SecondaryRangeTabPage.ResumeLayout(false);
            this.MarkerPage.ResumeLayout(false);
            this.ParamsTabControl.ResumeLayout(false);
            this.MarkerTab.ResumeLayout(false);
            this.OutlineTabPage.ResumeLayout(false);
            this.SmartTabPage2.ResumeLayout(false);
            this.printPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
