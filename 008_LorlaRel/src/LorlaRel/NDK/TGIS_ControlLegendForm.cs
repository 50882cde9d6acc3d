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
        /// Builds the whole dialog layout; all captions and control names come from resource
        /// lookups rather than literals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TGIS_ControlLegendForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.tabDockControl = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabContentControl = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.chkAutoVisibilityCheck = new System.Windows.Forms.CheckBox();
            this.edtSaveAs = new System.Windows.Forms.TextBox();
            this.chkDontSaveExtension = new System.Windows.Forms.CheckBox();
            this.chkPreventRemove = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.edtContentType = new System.Windows.Forms.TextBox();
            this.edtContentPath = new System.Windows.Forms.TextBox();
            this.edtContentName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.edtContentParams = new System.Windows.Forms.TextBox();
            this.edtContentLoadInfo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ColorPage = new System.Windows.Forms.TabPage();
            this.ColorTabs = new System.Windows.Forms.TabControl();
            this.ColorGeneralTab = new System.Windows.Forms.TabPage();
            this.ColorGeneralEdit2 = new System.Windows.Forms.TextBox();
            this.ColorGeneralEdit1 = new System.Windows.Forms.TextBox();
            this.ColorGeneralCheck = new System.Windows.Forms.CheckBox();
            this.ColorGeneralCombo = new System.Windows.Forms.ComboBox();
            this.ColorGeneralLabel2 = new System.Windows.Forms.Label();
            this.ColorGeneralLabel1 = new System.Windows.Forms.Label();
            this.ColorGeneralLabel4 = new System.Windows.Forms.Label();
            this.ColorGeneralLabel3 = new System.Windows.Forms.Label();
            this.ColorMapTab1 = new System.Windows.Forms.TabPage();
            this.ColorMap1Swatch4 = new System.Windows.Forms.Panel();
            this.ColorMap1Swatch3 = new System.Windows.Forms.Panel();
            this.ColorMap1Swatch2 = new System.Windows.Forms.Panel();
            this.ColorMap1Swatch1 = new System.Windows.Forms.Panel();
            this.ColorMap1Edit4 = new System.Windows.Forms.TextBox();
            this.ColorMap1Combo4 = new System.Windows.Forms.ComboBox();
            this.ColorMap1Edit3 = new System.Windows.Forms.TextBox();
            this.ColorMap1Combo3 = new System.Windows.Forms.ComboBox();
            this.ColorMap1Edit2 = new System.Windows.Forms.TextBox();
            this.ColorMap1Combo2 = new System.Windows.Forms.ComboBox();
            this.ColorMap1Edit1 = new System.Windows.Forms.TextBox();
            this.ColorMap1Combo1 = new System.Windows.Forms.ComboBox();
            this.ColorMap1EditHeader = new System.Windows.Forms.Label();
            this.ColorMap1ComboHeader = new System.Windows.Forms.Label();
            this.ColorMap1RowLabel4 = new System.Windows.Forms.Label();
            this.ColorMap1RowLabel3 = new System.Windows.Forms.Label();
            this.ColorMap1RowLabel2 = new System.Windows.Forms.Label();
            this.ColorMap1RowLabel1 = new System.Windows.Forms.Label();
            this.ColorMapTab2 = new System.Windows.Forms.TabPage();
            this.ColorMap2Swatch4 = new System.Windows.Forms.Panel();
            this.ColorMap2Swatch3 = new System.Windows.Forms.Panel();
            this.ColorMap2Swatch2 = new System.Windows.Forms.Panel();
            this.ColorMap2Swatch1 = new System.Windows.Forms.Panel();
            this.ColorMap2Edit4 = new System.Windows.Forms.TextBox();
            this.ColorMap2Combo4 = new System.Windows.Forms.ComboBox();
            this.ColorMap2Edit3 = new System.Windows.Forms.TextBox();
            this.ColorMap2Combo3 = new System.Windows.Forms.ComboBox();
            this.ColorMap2Edit2 = new System.Windows.Forms.TextBox();
            this.ColorMap2Combo2 = new System.Windows.Forms.ComboBox();
            this.ColorMap2Edit1 = new System.Windows.Forms.TextBox();
            this.ColorMap2Combo1 = new System.Windows.Forms.ComboBox();
            this.ColorMap2EditHeader = new System.Windows.Forms.Label();
            this.ColorMap2ComboHeader = new System.Windows.Forms.Label();
            this.ColorMap2RowLabel4 = new System.Windows.Forms.Label();
            this.ColorMap2RowLabel3 = new System.Windows.Forms.Label();
            this.ColorMap2RowLabel2 = new System.Windows.Forms.Label();
            this.ColorMap2RowLabel1 = new System.Windows.Forms.Label();
            this.ColorBottomPanel = new System.Windows.Forms.Panel();
            this.ColorShowLegendCheck = new System.Windows.Forms.CheckBox();
            this.SectionPage = new System.Windows.Forms.TabPage();
            this.SectionPanel = new System.Windows.Forms.Panel();
            this.SectionImageButton2 = new System.Windows.Forms.Button();
            this.ilWmsMarkers = new System.Windows.Forms.ImageList(this.components);
            this.SectionImageButton1 = new System.Windows.Forms.Button();
            this.SectionEdit = new System.Windows.Forms.TextBox();
            this.SectionComboBox = new System.Windows.Forms.ComboBox();
            this.SectionButton1 = new System.Windows.Forms.Button();
            this.SectionCheckBox = new System.Windows.Forms.CheckBox();
            this.SectionButton2 = new System.Windows.Forms.Button();
            this.SectionEditLabel = new System.Windows.Forms.Label();
            this.SectionComboLabel = new System.Windows.Forms.Label();
            this.SectionButtonLabel2 = new System.Windows.Forms.Label();
            this.SectionButtonLabel1 = new System.Windows.Forms.Label();
            this.ParamsPage = new System.Windows.Forms.TabPage();
            this.ParamsCheckBox = new System.Windows.Forms.CheckBox();
            this.ParamsImageButton3 = new System.Windows.Forms.Button();
            this.ParamsImageButton2 = new System.Windows.Forms.Button();
            this.ParamsImageButton1 = new System.Windows.Forms.Button();
            this.ParamsEdit = new System.Windows.Forms.TextBox();
            this.ParamsListBox = new System.Windows.Forms.ListBox();
            this.ParamsButton = new System.Windows.Forms.Button();
            this.ParamsEditLabel = new System.Windows.Forms.Label();
            this.ParamsLabel2 = new System.Windows.Forms.Label();
            this.ParamsLabel1 = new System.Windows.Forms.Label();
            this.ParamsComboLabel = new System.Windows.Forms.Label();
            this.ParamsComboBox = new System.Windows.Forms.ComboBox();
            this.LabelPage = new System.Windows.Forms.TabPage();
            this.LabelTabs = new System.Windows.Forms.TabControl();
            this.LabelGeneralTab = new System.Windows.Forms.TabPage();
            this.LabelCheckBox = new System.Windows.Forms.CheckBox();
            this.LabelEdit = new System.Windows.Forms.TextBox();
            this.LabelFieldComboBox = new System.Windows.Forms.ComboBox();
            this.LabelButton3 = new System.Windows.Forms.Button();
            this.LabelButton1 = new System.Windows.Forms.Button();
            this.LabelComboBox = new System.Windows.Forms.ComboBox();
            this.LabelButton2 = new System.Windows.Forms.Button();
            this.LabelFieldLabel = new System.Windows.Forms.Label();
            this.LabelEditLabel = new System.Windows.Forms.Label();
            this.LabelButton3Label = new System.Windows.Forms.Label();
            this.LabelHeader1 = new System.Windows.Forms.Label();
            this.LabelComboLabel = new System.Windows.Forms.Label();
            this.LabelButton1Label = new System.Windows.Forms.Label();
            this.LabelButton2Label = new System.Windows.Forms.Label();
            this.LabelHeader2 = new System.Windows.Forms.Label();
            this.LabelSmartTab = new System.Windows.Forms.TabPage();
            this.LabelSmartSizeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.LabelSmartSizeLabel = new System.Windows.Forms.Label();
            this.LabelSmartFieldLabel = new System.Windows.Forms.Label();
            this.LabelPositionTab = new System.Windows.Forms.TabPage();
            this.LabelPositionCheckBox2 = new System.Windows.Forms.CheckBox();
            this.LabelPositionGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelPositionExtraCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionBottomRightCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionBottomCenterCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionBottomLeftCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionMiddleRightCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionMiddleCenterCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionMiddleLeftCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionTopRightCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionTopCenterCheck = new System.Windows.Forms.CheckBox();
            this.LabelPositionTopLeftCheck = new System.Windows.Forms.CheckBox();
            this.LabelRadioGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelRadio5 = new System.Windows.Forms.RadioButton();
            this.LabelRadio4 = new System.Windows.Forms.RadioButton();
            this.LabelRadio3 = new System.Windows.Forms.RadioButton();
            this.LabelRadio2 = new System.Windows.Forms.RadioButton();
            this.LabelRadio1 = new System.Windows.Forms.RadioButton();
            this.LabelPositionNote = new System.Windows.Forms.Label();
            this.LabelPositionCheckBox1 = new System.Windows.Forms.CheckBox();
            this.LabelOutlineTab = new System.Windows.Forms.TabPage();
            this.LabelOutlineBitmapButton = new System.Windows.Forms.Button();
            this.LabelOutlineColorDefaultCheck = new System.Windows.Forms.CheckBox();
            this.LabelOutlineWidthDefaultCheck = new System.Windows.Forms.CheckBox();
            this.LabelOutlinePatternCombo = new System.Windows.Forms.ComboBox();
            this.LabelOutlineColorButton = new System.Windows.Forms.Button();
            this.LabelOutlineStyleCombo = new System.Windows.Forms.ComboBox();
            this.LabelOutlinePatternLabel = new System.Windows.Forms.Label();
            this.LabelOutlineBitmapLabel = new System.Windows.Forms.Label();
            this.LabelOutlineColorLabel = new System.Windows.Forms.Label();
            this.LabelOutlineWidthLabel = new System.Windows.Forms.Label();
            this.LabelOutlineStyleLabel = new System.Windows.Forms.Label();
            this.LabelBottomPanel = new System.Windows.Forms.Panel();
            this.LabelBottomCheck = new System.Windows.Forms.CheckBox();
            this.LabelShowLegendCheck = new System.Windows.Forms.CheckBox();
            this.MiscPage = new System.Windows.Forms.TabPage();
            this.MiscButton = new System.Windows.Forms.Button();
            this.MiscCheckBox3 = new System.Windows.Forms.CheckBox();
            this.MiscCheckBox2 = new System.Windows.Forms.CheckBox();
            this.MiscCheckBox1 = new System.Windows.Forms.CheckBox();
            this.MiscLabel1 = new System.Windows.Forms.Label();
            this.MiscLabel2 = new System.Windows.Forms.Label();
            this.MiscHeader3 = new System.Windows.Forms.Label();
            this.MiscHeader2 = new System.Windows.Forms.Label();
            this.MiscHeader1 = new System.Windows.Forms.Label();
            this.MiscComboLabel1 = new System.Windows.Forms.Label();
            this.MiscComboBox1 = new System.Windows.Forms.ComboBox();
            this.MiscComboLabel2 = new System.Windows.Forms.Label();
            this.MiscComboBox2 = new System.Windows.Forms.ComboBox();
            this.MiscComboLabel3 = new System.Windows.Forms.Label();
            this.MiscComboBox3 = new System.Windows.Forms.ComboBox();
            this.LinePage = new System.Windows.Forms.TabPage();
            this.LineTabs = new System.Windows.Forms.TabControl();
            this.LineTab = new System.Windows.Forms.TabPage();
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
            this.LineOutlineTab = new System.Windows.Forms.TabPage();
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
            this.LineSmartTab = new System.Windows.Forms.TabPage();
            this.LineSmartSizeFieldCombo = new System.Windows.Forms.ComboBox();
            this.LineSmartFieldLabel = new System.Windows.Forms.Label();
            this.LineSmartSizeLabel = new System.Windows.Forms.Label();
            this.LineBottomPanel = new System.Windows.Forms.Panel();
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
            this.AreaBottomPanel = new System.Windows.Forms.Panel();
            this.AreaShowLegendCheck = new System.Windows.Forms.CheckBox();
            this.RenderPage = new System.Windows.Forms.TabPage();
            this.RenderBottomPanel = new System.Windows.Forms.Panel();
            this.RenderBottomLabel = new System.Windows.Forms.Label();
            this.RenderFieldLabel = new System.Windows.Forms.Label();
            this.RenderFieldComboBox = new System.Windows.Forms.ComboBox();
            this.RenderTabs = new System.Windows.Forms.TabControl();
            this.RenderTab1 = new System.Windows.Forms.TabPage();
            this.RenderTab1Button2 = new System.Windows.Forms.Button();
            this.RenderTab1Button3 = new System.Windows.Forms.Button();
            this.RenderTab1Button1 = new System.Windows.Forms.Button();
            this.RenderTab1Label6 = new System.Windows.Forms.Label();
            this.RenderTab1Label5 = new System.Windows.Forms.Label();
            this.RenderTab1Label9 = new System.Windows.Forms.Label();
            this.RenderTab1Label8 = new System.Windows.Forms.Label();
            this.RenderTab1Label7 = new System.Windows.Forms.Label();
            this.RenderTab1Label4 = new System.Windows.Forms.Label();
            this.RenderTab1Label1 = new System.Windows.Forms.Label();
            this.RenderTab1Label3 = new System.Windows.Forms.Label();
            this.RenderTab1Label2 = new System.Windows.Forms.Label();
            this.RenderTab2 = new System.Windows.Forms.TabPage();
            this.RenderTab2Button3 = new System.Windows.Forms.Button();
            this.RenderTab2Button2 = new System.Windows.Forms.Button();
            this.RenderTab2Button1 = new System.Windows.Forms.Button();
            this.RenderTab2Label1 = new System.Windows.Forms.Label();
            this.RenderTab2Label9 = new System.Windows.Forms.Label();
            this.RenderTab2Label6 = new System.Windows.Forms.Label();
            this.RenderTab2Label4 = new System.Windows.Forms.Label();
            this.RenderTab2Label5 = new System.Windows.Forms.Label();
            this.RenderTab2Label8 = new System.Windows.Forms.Label();
            this.RenderTab2Label3 = new System.Windows.Forms.Label();
            this.RenderTab2Label7 = new System.Windows.Forms.Label();
            this.RenderTab2Label2 = new System.Windows.Forms.Label();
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
            this.MarkerSmartTab = new System.Windows.Forms.TabPage();
            this.SmartSizeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.SmartFieldLabel = new System.Windows.Forms.Label();
            this.SmartSizeLabel2 = new System.Windows.Forms.Label();
            this.MarkerBottomPanel = new System.Windows.Forms.Panel();
            this.SmartShowLegendCheckBox = new System.Windows.Forms.CheckBox();
            this.InfoListBox = new System.Windows.Forms.ListBox();
            this.ListButton2 = new System.Windows.Forms.Button();
            this.ListButton3 = new System.Windows.Forms.Button();
            this.ListButton1 = new System.Windows.Forms.Button();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.dlgFont = new System.Windows.Forms.FontDialog();
            this.ListCheckBox = new System.Windows.Forms.CheckBox();
            this.tabDockControl.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabContentControl.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.ColorPage.SuspendLayout();
            this.ColorTabs.SuspendLayout();
            this.ColorGeneralTab.SuspendLayout();
            this.ColorMapTab1.SuspendLayout();
            this.ColorMapTab2.SuspendLayout();
            this.ColorBottomPanel.SuspendLayout();
            this.SectionPage.SuspendLayout();
            this.SectionPanel.SuspendLayout();
            this.ParamsPage.SuspendLayout();
            this.LabelPage.SuspendLayout();
            this.LabelTabs.SuspendLayout();
            this.LabelGeneralTab.SuspendLayout();
            this.LabelSmartTab.SuspendLayout();
            this.LabelPositionTab.SuspendLayout();
            this.LabelPositionGroupBox.SuspendLayout();
            this.LabelRadioGroupBox.SuspendLayout();
            this.LabelOutlineTab.SuspendLayout();
            this.LabelBottomPanel.SuspendLayout();
            this.MiscPage.SuspendLayout();
            this.LinePage.SuspendLayout();
            this.LineTabs.SuspendLayout();
            this.LineTab.SuspendLayout();
            this.LineOutlineTab.SuspendLayout();
            this.LineSmartTab.SuspendLayout();
            this.LineBottomPanel.SuspendLayout();
            this.AreaPage.SuspendLayout();
            this.LegendTabs.SuspendLayout();
            this.AreaTab.SuspendLayout();
            this.OutlineTab.SuspendLayout();
            this.SmartTab.SuspendLayout();
            this.AreaBottomPanel.SuspendLayout();
            this.RenderPage.SuspendLayout();
            this.RenderBottomPanel.SuspendLayout();
            this.RenderTabs.SuspendLayout();
            this.RenderTab1.SuspendLayout();
            this.RenderTab2.SuspendLayout();
            this.MarkerPage.SuspendLayout();
            this.ParamsTabControl.SuspendLayout();
            this.MarkerTab.SuspendLayout();
            this.OutlineTabPage.SuspendLayout();
            this.MarkerSmartTab.SuspendLayout();
            this.MarkerBottomPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // btnOk
            //
            this.btnOk.Location = new System.Drawing.Point(360, 40);
            this.btnOk.Name = Resources2.Messages.HEtZwgKCB(533850);
            this.btnOk.Size = new System.Drawing.Size(89, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = Resources2.Messages.HEtZwgKCB(533870);
            //
            // button2
            //
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(360, 72);
            this.button2.Name = Resources2.Messages.HEtZwgKCB(533890);
            this.button2.Size = new System.Drawing.Size(89, 25);
            this.button2.TabIndex = 2;
            this.button2.Text = Resources2.Messages.HEtZwgKCB(533912);
            //
            // btnLoad
            //
            this.btnLoad.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLoad.Location = new System.Drawing.Point(360, 8);
            this.btnLoad.Name = Resources2.Messages.HEtZwgKCB(533934);
            this.btnLoad.Size = new System.Drawing.Size(89, 25);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = Resources2.Messages.HEtZwgKCB(533948);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(360, 104);
            this.btnSave.Name = Resources2.Messages.HEtZwgKCB(533962);
            this.btnSave.Size = new System.Drawing.Size(89, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = Resources2.Messages.HEtZwgKCB(533980);
            //
            // btnReload
            //
            this.btnReload.Location = new System.Drawing.Point(360, 352);
            this.btnReload.Name = Resources2.Messages.HEtZwgKCB(533998);
            this.btnReload.Size = new System.Drawing.Size(89, 25);
            this.btnReload.TabIndex = 3;
            this.btnReload.Text = Resources2.Messages.HEtZwgKCB(534020);
            //
            // tabDockControl
            //
            this.tabDockControl.Controls.Add(this.tabPage7);
            this.tabDockControl.Controls.Add(this.ColorPage);
            this.tabDockControl.Controls.Add(this.SectionPage);
            this.tabDockControl.Controls.Add(this.ParamsPage);
            this.tabDockControl.Controls.Add(this.LabelPage);
            this.tabDockControl.Controls.Add(this.MiscPage);
            this.tabDockControl.Controls.Add(this.LinePage);
            this.tabDockControl.Controls.Add(this.AreaPage);
            this.tabDockControl.Controls.Add(this.RenderPage);
            this.tabDockControl.Controls.Add(this.MarkerPage);
            this.tabDockControl.Location = new System.Drawing.Point(8, 8);
            this.tabDockControl.Name = Resources2.Messages.HEtZwgKCB(534042);
            this.tabDockControl.SelectedIndex = 0;
            this.tabDockControl.Size = new System.Drawing.Size(345, 273);
            this.tabDockControl.TabIndex = 4;
            //
            // tabPage7
            //
            this.tabPage7.Controls.Add(this.tabContentControl);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = Resources2.Messages.HEtZwgKCB(534060);
            this.tabPage7.Size = new System.Drawing.Size(337, 247);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = Resources2.Messages.HEtZwgKCB(534080);
            //
            // tabContentControl
            //
            this.tabContentControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabContentControl.Controls.Add(this.tabPage6);
            this.tabContentControl.Controls.Add(this.tabPage9);
            this.tabContentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContentControl.Location = new System.Drawing.Point(0, 0);
            this.tabContentControl.Name = Resources2.Messages.HEtZwgKCB(534100);
            this.tabContentControl.SelectedIndex = 0;
            this.tabContentControl.Size = new System.Drawing.Size(337, 245);
            this.tabContentControl.TabIndex = 0;
            //
            // tabPage6
            //
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.chkAutoVisibilityCheck);
            this.tabPage6.Controls.Add(this.edtSaveAs);
            this.tabPage6.Controls.Add(this.chkDontSaveExtension);
            this.tabPage6.Controls.Add(this.chkPreventRemove);
            this.tabPage6.Controls.Add(this.btnSearch);
            this.tabPage6.Controls.Add(this.edtContentType);
            this.tabPage6.Controls.Add(this.edtContentPath);
            this.tabPage6.Controls.Add(this.edtContentName);
            this.tabPage6.Controls.Add(this.label2);
            this.tabPage6.Controls.Add(this.label6);
            this.tabPage6.Controls.Add(this.label3);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.label11);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = Resources2.Messages.HEtZwgKCB(534120);
            this.tabPage6.Size = new System.Drawing.Size(329, 218);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = Resources2.Messages.HEtZwgKCB(534152);
            //
            // chkAutoVisibilityCheck
            //
            this.chkAutoVisibilityCheck.Location = new System.Drawing.Point(168, 127);
            this.chkAutoVisibilityCheck.Name = Resources2.Messages.HEtZwgKCB(534184);
            this.chkAutoVisibilityCheck.Size = new System.Drawing.Size(153, 17);
            this.chkAutoVisibilityCheck.TabIndex = 15;
            this.chkAutoVisibilityCheck.Text = Resources2.Messages.HEtZwgKCB(534226);
            //
            // edtSaveAs
            //
            this.edtSaveAs.Location = new System.Drawing.Point(0, 99);
            this.edtSaveAs.Name = Resources2.Messages.HEtZwgKCB(534268);
            this.edtSaveAs.ReadOnly = true;
            this.edtSaveAs.Size = new System.Drawing.Size(241, 20);
            this.edtSaveAs.TabIndex = 14;
            this.edtSaveAs.Text = "";
            //
            // chkDontSaveExtension
            //
            this.chkDontSaveExtension.Location = new System.Drawing.Point(1, 150);
            this.chkDontSaveExtension.Name = Resources2.Messages.HEtZwgKCB(534308);
            this.chkDontSaveExtension.Size = new System.Drawing.Size(161, 17);
            this.chkDontSaveExtension.TabIndex = 12;
            this.chkDontSaveExtension.Text = Resources2.Messages.HEtZwgKCB(534360);
            //
            // chkPreventRemove
            //
            this.chkPreventRemove.Location = new System.Drawing.Point(1, 127);
            this.chkPreventRemove.Name = Resources2.Messages.HEtZwgKCB(534412);
            this.chkPreventRemove.Size = new System.Drawing.Size(161, 17);
            this.chkPreventRemove.TabIndex = 11;
            this.chkPreventRemove.Text = Resources2.Messages.HEtZwgKCB(534454);
            //
            // btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(246, 99);
            this.btnSearch.Name = Resources2.Messages.HEtZwgKCB(534496);
            this.btnSearch.Size = new System.Drawing.Size(80, 21);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = Resources2.Messages.HEtZwgKCB(534536);
            //
            // edtContentType
            //
            this.edtContentType.Location = new System.Drawing.Point(0, 56);
            this.edtContentType.Name = Resources2.Messages.HEtZwgKCB(534576);
            this.edtContentType.ReadOnly = true;
            this.edtContentType.Size = new System.Drawing.Size(163, 20);
            this.edtContentType.TabIndex = 9;
            this.edtContentType.Text = "";
            //
            // edtContentPath
            //
            this.edtContentPath.Location = new System.Drawing.Point(0, 16);
            this.edtContentPath.Name = Resources2.Messages.HEtZwgKCB(534604);
            this.edtContentPath.ReadOnly = true;
            this.edtContentPath.Size = new System.Drawing.Size(326, 20);
            this.edtContentPath.TabIndex = 7;
            this.edtContentPath.Text = "";
            //
            // edtContentName
            //
            this.edtContentName.Location = new System.Drawing.Point(168, 56);
            this.edtContentName.Name = Resources2.Messages.HEtZwgKCB(534632);
            this.edtContentName.Size = new System.Drawing.Size(158, 20);
            this.edtContentName.TabIndex = 5;
            this.edtContentName.Text = "";
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(0, 83);
            this.label2.Name = Resources2.Messages.HEtZwgKCB(534666);
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = Resources2.Messages.HEtZwgKCB(534706);
            //
            // label6
            //
            this.label6.Location = new System.Drawing.Point(0, 40);
            this.label6.Name = Resources2.Messages.HEtZwgKCB(534746);
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = Resources2.Messages.HEtZwgKCB(534774);
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = Resources2.Messages.HEtZwgKCB(534802);
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = Resources2.Messages.HEtZwgKCB(534830);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(169, 40);
            this.label1.Name = Resources2.Messages.HEtZwgKCB(534858);
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = Resources2.Messages.HEtZwgKCB(534892);
            //
            // label10
            //
            this.label10.Location = new System.Drawing.Point(112, 173);
            this.label10.Name = Resources2.Messages.HEtZwgKCB(534926);
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = Resources2.Messages.HEtZwgKCB(534962);
            //
            // label11
            //
            this.label11.Location = new System.Drawing.Point(0, 173);
            this.label11.Name = Resources2.Messages.HEtZwgKCB(534998);
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = Resources2.Messages.HEtZwgKCB(535042);
            //
            // tabPage9
            //
            this.tabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage9.Controls.Add(this.edtContentParams);
            this.tabPage9.Controls.Add(this.edtContentLoadInfo);
            this.tabPage9.Controls.Add(this.label15);
            this.tabPage9.Controls.Add(this.label16);
            this.tabPage9.Controls.Add(this.label17);
            this.tabPage9.Controls.Add(this.label18);
            this.tabPage9.Location = new System.Drawing.Point(4, 25);
            this.tabPage9.Name = Resources2.Messages.HEtZwgKCB(535086);
            this.tabPage9.Size = new System.Drawing.Size(329, 218);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = Resources2.Messages.HEtZwgKCB(535114);
            //
            // edtContentParams
            //
            this.edtContentParams.Location = new System.Drawing.Point(0, 112);
            this.edtContentParams.Multiline = true;
            this.edtContentParams.Name = Resources2.Messages.HEtZwgKCB(535142);
            this.edtContentParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtContentParams.Size = new System.Drawing.Size(329, 57);
            this.edtContentParams.TabIndex = 3;
            this.edtContentParams.Text = "";
            //
            // edtContentLoadInfo
            //
            this.edtContentLoadInfo.Location = new System.Drawing.Point(0, 16);
            this.edtContentLoadInfo.Multiline = true;
            this.edtContentLoadInfo.Name = Resources2.Messages.HEtZwgKCB(535178);
            this.edtContentLoadInfo.ReadOnly = true;
            this.edtContentLoadInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtContentLoadInfo.Size = new System.Drawing.Size(329, 73);
            this.edtContentLoadInfo.TabIndex = 1;
            this.edtContentLoadInfo.Text = "";
            //
            // label15
            //
            this.label15.Location = new System.Drawing.Point(112, 173);
            this.label15.Name = Resources2.Messages.HEtZwgKCB(535206);
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = Resources2.Messages.HEtZwgKCB(535248);
            //
            // label16
            //
            this.label16.Location = new System.Drawing.Point(0, 173);
            this.label16.Name = Resources2.Messages.HEtZwgKCB(535290);
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = Resources2.Messages.HEtZwgKCB(535326);
            //
            // label17
            //
            this.label17.Location = new System.Drawing.Point(0, 96);
            this.label17.Name = Resources2.Messages.HEtZwgKCB(535362);
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = Resources2.Messages.HEtZwgKCB(535398);
            //
            // label18
            //
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = Resources2.Messages.HEtZwgKCB(535434);
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = Resources2.Messages.HEtZwgKCB(535462);
            //
            // ColorPage
            //
            this.ColorPage.Controls.Add(this.ColorTabs);
            this.ColorPage.Controls.Add(this.ColorBottomPanel);
            this.ColorPage.Location = new System.Drawing.Point(4, 22);
            this.ColorPage.Name = Resources2.Messages.HEtZwgKCB(535490);
            this.ColorPage.Size = new System.Drawing.Size(337, 247);
            this.ColorPage.TabIndex = 7;
            this.ColorPage.Text = Resources2.Messages.HEtZwgKCB(535510);
            //
            // ColorTabs
            //
            this.ColorTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ColorTabs.Controls.Add(this.ColorGeneralTab);
            this.ColorTabs.Controls.Add(this.ColorMapTab1);
            this.ColorTabs.Controls.Add(this.ColorMapTab2);
            this.ColorTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColorTabs.Location = new System.Drawing.Point(0, 0);
            this.ColorTabs.Name = Resources2.Messages.HEtZwgKCB(535530);
            this.ColorTabs.SelectedIndex = 0;
            this.ColorTabs.Size = new System.Drawing.Size(337, 192);
            this.ColorTabs.TabIndex = 0;
            //
            // ColorGeneralTab
            //
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralEdit2);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralEdit1);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralCheck);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralCombo);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralLabel2);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralLabel1);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralLabel4);
            this.ColorGeneralTab.Controls.Add(this.ColorGeneralLabel3);
            this.ColorGeneralTab.Location = new System.Drawing.Point(4, 25);
            this.ColorGeneralTab.Name = Resources2.Messages.HEtZwgKCB(535550);
            this.ColorGeneralTab.Size = new System.Drawing.Size(329, 163);
            this.ColorGeneralTab.TabIndex = 0;
            this.ColorGeneralTab.Text = Resources2.Messages.HEtZwgKCB(535578);
            //
            // ColorGeneralEdit2
            //
            this.ColorGeneralEdit2.Location = new System.Drawing.Point(112, 80);
            this.ColorGeneralEdit2.Name = Resources2.Messages.HEtZwgKCB(535606);
            this.ColorGeneralEdit2.Size = new System.Drawing.Size(97, 20);
            this.ColorGeneralEdit2.TabIndex = 8;
            this.ColorGeneralEdit2.Text = "";
            //
            // ColorGeneralEdit1
            //
            this.ColorGeneralEdit1.Location = new System.Drawing.Point(0, 80);
            this.ColorGeneralEdit1.Name = Resources2.Messages.HEtZwgKCB(535638);
            this.ColorGeneralEdit1.Size = new System.Drawing.Size(97, 20);
            this.ColorGeneralEdit1.TabIndex = 6;
            this.ColorGeneralEdit1.Text = "";
            //
            // ColorGeneralCheck
            //
            this.ColorGeneralCheck.Location = new System.Drawing.Point(112, 40);
            this.ColorGeneralCheck.Name = Resources2.Messages.HEtZwgKCB(535670);
            this.ColorGeneralCheck.Size = new System.Drawing.Size(97, 17);
            this.ColorGeneralCheck.TabIndex = 4;
            this.ColorGeneralCheck.Text = Resources2.Messages.HEtZwgKCB(535698);
            //
            // ColorGeneralCombo
            //
            this.ColorGeneralCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColorGeneralCombo.Location = new System.Drawing.Point(0, 16);
            this.ColorGeneralCombo.Name = Resources2.Messages.HEtZwgKCB(535726);
            this.ColorGeneralCombo.Size = new System.Drawing.Size(97, 21);
            this.ColorGeneralCombo.TabIndex = 1;
            //
            // ColorGeneralLabel2
            //
            this.ColorGeneralLabel2.Location = new System.Drawing.Point(112, 0);
            this.ColorGeneralLabel2.Name = Resources2.Messages.HEtZwgKCB(535756);
            this.ColorGeneralLabel2.Size = new System.Drawing.Size(55, 13);
            this.ColorGeneralLabel2.TabIndex = 2;
            this.ColorGeneralLabel2.Text = Resources2.Messages.HEtZwgKCB(535784);
            //
            // ColorGeneralLabel1
            //
            this.ColorGeneralLabel1.Location = new System.Drawing.Point(0, 0);
            this.ColorGeneralLabel1.Name = Resources2.Messages.HEtZwgKCB(535812);
            this.ColorGeneralLabel1.Size = new System.Drawing.Size(58, 13);
            this.ColorGeneralLabel1.TabIndex = 0;
            this.ColorGeneralLabel1.Text = Resources2.Messages.HEtZwgKCB(535842);
            //
            // ColorGeneralLabel4
            //
            this.ColorGeneralLabel4.Location = new System.Drawing.Point(112, 64);
            this.ColorGeneralLabel4.Name = Resources2.Messages.HEtZwgKCB(535872);
            this.ColorGeneralLabel4.Size = new System.Drawing.Size(90, 13);
            this.ColorGeneralLabel4.TabIndex = 7;
            this.ColorGeneralLabel4.Text = Resources2.Messages.HEtZwgKCB(535904);
            //
            // ColorGeneralLabel3
            //
            this.ColorGeneralLabel3.Location = new System.Drawing.Point(0, 64);
            this.ColorGeneralLabel3.Name = Resources2.Messages.HEtZwgKCB(535936);
            this.ColorGeneralLabel3.Size = new System.Drawing.Size(90, 13);
            this.ColorGeneralLabel3.TabIndex = 5;
            this.ColorGeneralLabel3.Text = Resources2.Messages.HEtZwgKCB(535968);
            //
            // ColorMapTab1
            //
            this.ColorMapTab1.Controls.Add(this.ColorMap1Swatch4);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Swatch3);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Swatch2);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Swatch1);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Edit4);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Combo4);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Edit3);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Combo3);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Edit2);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Combo2);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Edit1);
            this.ColorMapTab1.Controls.Add(this.ColorMap1Combo1);
            this.ColorMapTab1.Controls.Add(this.ColorMap1EditHeader);
            this.ColorMapTab1.Controls.Add(this.ColorMap1ComboHeader);
            this.ColorMapTab1.Controls.Add(this.ColorMap1RowLabel4);
            this.ColorMapTab1.Controls.Add(this.ColorMap1RowLabel3);
            this.ColorMapTab1.Controls.Add(this.ColorMap1RowLabel2);
            this.ColorMapTab1.Controls.Add(this.ColorMap1RowLabel1);
            this.ColorMapTab1.Location = new System.Drawing.Point(4, 25);
            this.ColorMapTab1.Name = Resources2.Messages.HEtZwgKCB(536000);
            this.ColorMapTab1.Size = new System.Drawing.Size(329, 163);
            this.ColorMapTab1.TabIndex = 1;
            this.ColorMapTab1.Text = Resources2.Messages.HEtZwgKCB(536022);
            //
            // ColorMap1Swatch4
            //
            this.ColorMap1Swatch4.BackColor = System.Drawing.Color.Fuchsia;
            this.ColorMap1Swatch4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap1Swatch4.Location = new System.Drawing.Point(288, 88);
            this.ColorMap1Swatch4.Name = Resources2.Messages.HEtZwgKCB(536044);
            this.ColorMap1Swatch4.Size = new System.Drawing.Size(21, 21);
            this.ColorMap1Swatch4.TabIndex = 17;
            //
            // ColorMap1Swatch3
            //
            this.ColorMap1Swatch3.BackColor = System.Drawing.Color.Blue;
            this.ColorMap1Swatch3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap1Swatch3.Location = new System.Drawing.Point(288, 64);
            this.ColorMap1Swatch3.Name = Resources2.Messages.HEtZwgKCB(536076);
            this.ColorMap1Swatch3.Size = new System.Drawing.Size(21, 21);
            this.ColorMap1Swatch3.TabIndex = 13;
            //
            // ColorMap1Swatch2
            //
            this.ColorMap1Swatch2.BackColor = System.Drawing.Color.Lime;
            this.ColorMap1Swatch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap1Swatch2.Location = new System.Drawing.Point(288, 40);
            this.ColorMap1Swatch2.Name = Resources2.Messages.HEtZwgKCB(536108);
            this.ColorMap1Swatch2.Size = new System.Drawing.Size(21, 21);
            this.ColorMap1Swatch2.TabIndex = 9;
            //
            // ColorMap1Swatch1
            //
            this.ColorMap1Swatch1.BackColor = System.Drawing.Color.Red;
            this.ColorMap1Swatch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap1Swatch1.Location = new System.Drawing.Point(288, 16);
            this.ColorMap1Swatch1.Name = Resources2.Messages.HEtZwgKCB(536140);
            this.ColorMap1Swatch1.Size = new System.Drawing.Size(21, 21);
            this.ColorMap1Swatch1.TabIndex = 5;
            //
            // ColorMap1Edit4
            //
            this.ColorMap1Edit4.Location = new System.Drawing.Point(152, 88);
            this.ColorMap1Edit4.Name = Resources2.Messages.HEtZwgKCB(536172);
            this.ColorMap1Edit4.Size = new System.Drawing.Size(125, 20);
            this.ColorMap1Edit4.TabIndex = 16;
            this.ColorMap1Edit4.Tag = '0';
            this.ColorMap1Edit4.Text = "";
            //
            // ColorMap1Combo4
            //
            this.ColorMap1Combo4.Location = new System.Drawing.Point(16, 88);
            this.ColorMap1Combo4.Name = Resources2.Messages.HEtZwgKCB(536206);
            this.ColorMap1Combo4.Size = new System.Drawing.Size(125, 21);
            this.ColorMap1Combo4.TabIndex = 15;
            this.ColorMap1Combo4.Tag = '0';
            //
            // ColorMap1Edit3
            //
            this.ColorMap1Edit3.Location = new System.Drawing.Point(152, 64);
            this.ColorMap1Edit3.Name = Resources2.Messages.HEtZwgKCB(536238);
            this.ColorMap1Edit3.Size = new System.Drawing.Size(125, 20);
            this.ColorMap1Edit3.TabIndex = 12;
            this.ColorMap1Edit3.Tag = '0';
            this.ColorMap1Edit3.Text = "";
            //
            // ColorMap1Combo3
            //
            this.ColorMap1Combo3.Location = new System.Drawing.Point(16, 64);
            this.ColorMap1Combo3.Name = Resources2.Messages.HEtZwgKCB(536272);
            this.ColorMap1Combo3.Size = new System.Drawing.Size(125, 21);
            this.ColorMap1Combo3.TabIndex = 11;
            this.ColorMap1Combo3.Tag = '0';
            //
            // ColorMap1Edit2
            //
            this.ColorMap1Edit2.Location = new System.Drawing.Point(152, 40);
            this.ColorMap1Edit2.Name = Resources2.Messages.HEtZwgKCB(536304);
            this.ColorMap1Edit2.Size = new System.Drawing.Size(125, 20);
            this.ColorMap1Edit2.TabIndex = 8;
            this.ColorMap1Edit2.Tag = '0';
            this.ColorMap1Edit2.Text = "";
            //
            // ColorMap1Combo2
            //
            this.ColorMap1Combo2.Location = new System.Drawing.Point(16, 40);
            this.ColorMap1Combo2.Name = Resources2.Messages.HEtZwgKCB(536338);
            this.ColorMap1Combo2.Size = new System.Drawing.Size(125, 21);
            this.ColorMap1Combo2.TabIndex = 7;
            this.ColorMap1Combo2.Tag = '0';
            //
            // ColorMap1Edit1
            //
            this.ColorMap1Edit1.Location = new System.Drawing.Point(152, 16);
            this.ColorMap1Edit1.Name = Resources2.Messages.HEtZwgKCB(536370);
            this.ColorMap1Edit1.Size = new System.Drawing.Size(125, 20);
            this.ColorMap1Edit1.TabIndex = 4;
            this.ColorMap1Edit1.Tag = '0';
            this.ColorMap1Edit1.Text = "";
            //
            // ColorMap1Combo1
            //
            this.ColorMap1Combo1.Location = new System.Drawing.Point(16, 16);
            this.ColorMap1Combo1.Name = Resources2.Messages.HEtZwgKCB(536404);
            this.ColorMap1Combo1.Size = new System.Drawing.Size(125, 21);
            this.ColorMap1Combo1.TabIndex = 3;
            this.ColorMap1Combo1.Tag = '0';
            //
            // ColorMap1EditHeader
            //
            this.ColorMap1EditHeader.Location = new System.Drawing.Point(152, 0);
            this.ColorMap1EditHeader.Name = Resources2.Messages.HEtZwgKCB(536436);
            this.ColorMap1EditHeader.Size = new System.Drawing.Size(77, 13);
            this.ColorMap1EditHeader.TabIndex = 1;
            this.ColorMap1EditHeader.Text = Resources2.Messages.HEtZwgKCB(536470);
            //
            // ColorMap1ComboHeader
            //
            this.ColorMap1ComboHeader.Location = new System.Drawing.Point(16, 0);
            this.ColorMap1ComboHeader.Name = Resources2.Messages.HEtZwgKCB(536504);
            this.ColorMap1ComboHeader.Size = new System.Drawing.Size(68, 13);
            this.ColorMap1ComboHeader.TabIndex = 0;
            this.ColorMap1ComboHeader.Text = Resources2.Messages.HEtZwgKCB(536536);
            //
            // ColorMap1RowLabel4
            //
            this.ColorMap1RowLabel4.Location = new System.Drawing.Point(0, 92);
            this.ColorMap1RowLabel4.Name = Resources2.Messages.HEtZwgKCB(536568);
            this.ColorMap1RowLabel4.Size = new System.Drawing.Size(10, 13);
            this.ColorMap1RowLabel4.TabIndex = 14;
            this.ColorMap1RowLabel4.Text = Resources2.Messages.HEtZwgKCB(536600);
            //
            // ColorMap1RowLabel3
            //
            this.ColorMap1RowLabel3.Location = new System.Drawing.Point(0, 68);
            this.ColorMap1RowLabel3.Name = Resources2.Messages.HEtZwgKCB(536608);
            this.ColorMap1RowLabel3.Size = new System.Drawing.Size(10, 13);
            this.ColorMap1RowLabel3.TabIndex = 10;
            this.ColorMap1RowLabel3.Text = Resources2.Messages.HEtZwgKCB(536640);
            //
            // ColorMap1RowLabel2
            //
            this.ColorMap1RowLabel2.Location = new System.Drawing.Point(0, 44);
            this.ColorMap1RowLabel2.Name = Resources2.Messages.HEtZwgKCB(536648);
            this.ColorMap1RowLabel2.Size = new System.Drawing.Size(10, 13);
            this.ColorMap1RowLabel2.TabIndex = 6;
            this.ColorMap1RowLabel2.Text = Resources2.Messages.HEtZwgKCB(536680);
            //
            // ColorMap1RowLabel1
            //
            this.ColorMap1RowLabel1.Location = new System.Drawing.Point(0, 20);
            this.ColorMap1RowLabel1.Name = Resources2.Messages.HEtZwgKCB(536688);
            this.ColorMap1RowLabel1.Size = new System.Drawing.Size(10, 13);
            this.ColorMap1RowLabel1.TabIndex = 2;
            this.ColorMap1RowLabel1.Text = Resources2.Messages.HEtZwgKCB(536720);
            //
            // ColorMapTab2
            //
            this.ColorMapTab2.Controls.Add(this.ColorMap2Swatch4);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Swatch3);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Swatch2);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Swatch1);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Edit4);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Combo4);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Edit3);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Combo3);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Edit2);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Combo2);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Edit1);
            this.ColorMapTab2.Controls.Add(this.ColorMap2Combo1);
            this.ColorMapTab2.Controls.Add(this.ColorMap2EditHeader);
            this.ColorMapTab2.Controls.Add(this.ColorMap2ComboHeader);
            this.ColorMapTab2.Controls.Add(this.ColorMap2RowLabel4);
            this.ColorMapTab2.Controls.Add(this.ColorMap2RowLabel3);
            this.ColorMapTab2.Controls.Add(this.ColorMap2RowLabel2);
            this.ColorMapTab2.Controls.Add(this.ColorMap2RowLabel1);
            this.ColorMapTab2.Location = new System.Drawing.Point(4, 25);
            this.ColorMapTab2.Name = Resources2.Messages.HEtZwgKCB(536728);
            this.ColorMapTab2.Size = new System.Drawing.Size(329, 163);
            this.ColorMapTab2.TabIndex = 2;
            this.ColorMapTab2.Text = Resources2.Messages.HEtZwgKCB(536750);
            //
            // ColorMap2Swatch4
            //
            this.ColorMap2Swatch4.BackColor = System.Drawing.Color.Black;
            this.ColorMap2Swatch4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap2Swatch4.Location = new System.Drawing.Point(288, 88);
            this.ColorMap2Swatch4.Name = Resources2.Messages.HEtZwgKCB(536772);
            this.ColorMap2Swatch4.Size = new System.Drawing.Size(21, 21);
            this.ColorMap2Swatch4.TabIndex = 17;
            //
            // ColorMap2Swatch3
            //
            this.ColorMap2Swatch3.BackColor = System.Drawing.Color.White;
            this.ColorMap2Swatch3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap2Swatch3.Location = new System.Drawing.Point(288, 64);
            this.ColorMap2Swatch3.Name = Resources2.Messages.HEtZwgKCB(536804);
            this.ColorMap2Swatch3.Size = new System.Drawing.Size(21, 21);
            this.ColorMap2Swatch3.TabIndex = 13;
            //
            // ColorMap2Swatch2
            //
            this.ColorMap2Swatch2.BackColor = System.Drawing.Color.Green;
            this.ColorMap2Swatch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap2Swatch2.Location = new System.Drawing.Point(288, 40);
            this.ColorMap2Swatch2.Name = Resources2.Messages.HEtZwgKCB(536836);
            this.ColorMap2Swatch2.Size = new System.Drawing.Size(21, 21);
            this.ColorMap2Swatch2.TabIndex = 9;
            //
            // ColorMap2Swatch1
            //
            this.ColorMap2Swatch1.BackColor = System.Drawing.Color.Aqua;
            this.ColorMap2Swatch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColorMap2Swatch1.Location = new System.Drawing.Point(288, 16);
            this.ColorMap2Swatch1.Name = Resources2.Messages.HEtZwgKCB(536868);
            this.ColorMap2Swatch1.Size = new System.Drawing.Size(21, 21);
            this.ColorMap2Swatch1.TabIndex = 5;
            //
            // ColorMap2Edit4
            //
            this.ColorMap2Edit4.Location = new System.Drawing.Point(152, 88);
            this.ColorMap2Edit4.Name = Resources2.Messages.HEtZwgKCB(536900);
            this.ColorMap2Edit4.Size = new System.Drawing.Size(125, 20);
            this.ColorMap2Edit4.TabIndex = 16;
            this.ColorMap2Edit4.Tag = '0';
            this.ColorMap2Edit4.Text = "";
            //
            // ColorMap2Combo4
            //
            this.ColorMap2Combo4.Location = new System.Drawing.Point(16, 88);
            this.ColorMap2Combo4.Name = Resources2.Messages.HEtZwgKCB(536934);
            this.ColorMap2Combo4.Size = new System.Drawing.Size(125, 21);
            this.ColorMap2Combo4.TabIndex = 15;
            this.ColorMap2Combo4.Tag = '0';
            //
            // ColorMap2Edit3
            //
            this.ColorMap2Edit3.Location = new System.Drawing.Point(152, 64);
            this.ColorMap2Edit3.Name = Resources2.Messages.HEtZwgKCB(536966);
            this.ColorMap2Edit3.Size = new System.Drawing.Size(125, 20);
            this.ColorMap2Edit3.TabIndex = 12;
            this.ColorMap2Edit3.Tag = '0';
            this.ColorMap2Edit3.Text = "";
            //
            // ColorMap2Combo3
            //
            this.ColorMap2Combo3.Location = new System.Drawing.Point(16, 64);
            this.ColorMap2Combo3.Name = Resources2.Messages.HEtZwgKCB(537000);
            this.ColorMap2Combo3.Size = new System.Drawing.Size(125, 21);
            this.ColorMap2Combo3.TabIndex = 11;
            this.ColorMap2Combo3.Tag = '0';
            //
            // ColorMap2Edit2
            //
            this.ColorMap2Edit2.Location = new System.Drawing.Point(152, 40);
            this.ColorMap2Edit2.Name = Resources2.Messages.HEtZwgKCB(537032);
            this.ColorMap2Edit2.Size = new System.Drawing.Size(125, 20);
            this.ColorMap2Edit2.TabIndex = 8;
            this.ColorMap2Edit2.Tag = '0';
            this.ColorMap2Edit2.Text = "";
            //
            // ColorMap2Combo2
            //
            this.ColorMap2Combo2.Location = new System.Drawing.Point(16, 40);
            this.ColorMap2Combo2.Name = Resources2.Messages.HEtZwgKCB(537066);
            this.ColorMap2Combo2.Size = new System.Drawing.Size(125, 21);
            this.ColorMap2Combo2.TabIndex = 7;
            this.ColorMap2Combo2.Tag = '0';
            //
            // ColorMap2Edit1
            //
            this.ColorMap2Edit1.Location = new System.Drawing.Point(152, 16);
            this.ColorMap2Edit1.Name = Resources2.Messages.HEtZwgKCB(537098);
            this.ColorMap2Edit1.Size = new System.Drawing.Size(125, 20);
            this.ColorMap2Edit1.TabIndex = 4;
            this.ColorMap2Edit1.Tag = '0';
            this.ColorMap2Edit1.Text = "";
            //
            // ColorMap2Combo1
            //
            this.ColorMap2Combo1.Location = new System.Drawing.Point(16, 16);
            this.ColorMap2Combo1.Name = Resources2.Messages.HEtZwgKCB(537132);
            this.ColorMap2Combo1.Size = new System.Drawing.Size(125, 21);
            this.ColorMap2Combo1.TabIndex = 3;
            this.ColorMap2Combo1.Tag = '0';
            //
            // ColorMap2EditHeader
            //
            this.ColorMap2EditHeader.Location = new System.Drawing.Point(152, 0);
            this.ColorMap2EditHeader.Name = Resources2.Messages.HEtZwgKCB(537164);
            this.ColorMap2EditHeader.Size = new System.Drawing.Size(77, 13);
            this.ColorMap2EditHeader.TabIndex = 1;
            this.ColorMap2EditHeader.Text = Resources2.Messages.HEtZwgKCB(537198);
            //
            // ColorMap2ComboHeader
            //
            this.ColorMap2ComboHeader.Location = new System.Drawing.Point(16, 0);
            this.ColorMap2ComboHeader.Name = Resources2.Messages.HEtZwgKCB(537232);
            this.ColorMap2ComboHeader.Size = new System.Drawing.Size(68, 13);
            this.ColorMap2ComboHeader.TabIndex = 0;
            this.ColorMap2ComboHeader.Text = Resources2.Messages.HEtZwgKCB(537264);
            //
            // ColorMap2RowLabel4
            //
            this.ColorMap2RowLabel4.Location = new System.Drawing.Point(0, 92);
            this.ColorMap2RowLabel4.Name = Resources2.Messages.HEtZwgKCB(537296);
            this.ColorMap2RowLabel4.Size = new System.Drawing.Size(10, 13);
            this.ColorMap2RowLabel4.TabIndex = 14;
            this.ColorMap2RowLabel4.Text = Resources2.Messages.HEtZwgKCB(537328);
            //
            // ColorMap2RowLabel3
            //
            this.ColorMap2RowLabel3.Location = new System.Drawing.Point(0, 68);
            this.ColorMap2RowLabel3.Name = Resources2.Messages.HEtZwgKCB(537336);
            this.ColorMap2RowLabel3.Size = new System.Drawing.Size(10, 13);
            this.ColorMap2RowLabel3.TabIndex = 10;
            this.ColorMap2RowLabel3.Text = Resources2.Messages.HEtZwgKCB(537368);
            //
            // ColorMap2RowLabel2
            //
            this.ColorMap2RowLabel2.Location = new System.Drawing.Point(0, 44);
            this.ColorMap2RowLabel2.Name = Resources2.Messages.HEtZwgKCB(537376);
            this.ColorMap2RowLabel2.Size = new System.Drawing.Size(10, 13);
            this.ColorMap2RowLabel2.TabIndex = 6;
            this.ColorMap2RowLabel2.Text = Resources2.Messages.HEtZwgKCB(537408);
            //
            // ColorMap2RowLabel1
            //
            this.ColorMap2RowLabel1.Location = new System.Drawing.Point(0, 20);
            this.ColorMap2RowLabel1.Name = Resources2.Messages.HEtZwgKCB(537416);
            this.ColorMap2RowLabel1.Size = new System.Drawing.Size(10, 13);
            this.ColorMap2RowLabel1.TabIndex = 2;
            this.ColorMap2RowLabel1.Text = Resources2.Messages.HEtZwgKCB(537448);
            //
            // ColorBottomPanel
            //
            this.ColorBottomPanel.Controls.Add(this.ColorShowLegendCheck);
            this.ColorBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ColorBottomPanel.Location = new System.Drawing.Point(0, 192);
            this.ColorBottomPanel.Name = Resources2.Messages.HEtZwgKCB(537456);
            this.ColorBottomPanel.Size = new System.Drawing.Size(337, 55);
            this.ColorBottomPanel.TabIndex = 1;
            //
            // ColorShowLegendCheck
            //
            this.ColorShowLegendCheck.Location = new System.Drawing.Point(4, 8);
            this.ColorShowLegendCheck.Name = Resources2.Messages.HEtZwgKCB(537476);
            this.ColorShowLegendCheck.Size = new System.Drawing.Size(325, 17);
            this.ColorShowLegendCheck.TabIndex = 0;
            this.ColorShowLegendCheck.Text = Resources2.Messages.HEtZwgKCB(537512);
            //
            // SectionPage
            //
            this.SectionPage.Controls.Add(this.SectionPanel);
            this.SectionPage.Location = new System.Drawing.Point(4, 22);
            this.SectionPage.Name = Resources2.Messages.HEtZwgKCB(537548);
            this.SectionPage.Size = new System.Drawing.Size(337, 247);
            this.SectionPage.TabIndex = 1;
            this.SectionPage.Text = Resources2.Messages.HEtZwgKCB(537572);
            //
            // SectionPanel
            //
            this.SectionPanel.Controls.Add(this.SectionImageButton2);
            this.SectionPanel.Controls.Add(this.SectionImageButton1);
            this.SectionPanel.Controls.Add(this.SectionEdit);
            this.SectionPanel.Controls.Add(this.SectionComboBox);
            this.SectionPanel.Controls.Add(this.SectionButton1);
            this.SectionPanel.Controls.Add(this.SectionCheckBox);
            this.SectionPanel.Controls.Add(this.SectionButton2);
            this.SectionPanel.Controls.Add(this.SectionEditLabel);
            this.SectionPanel.Controls.Add(this.SectionComboLabel);
            this.SectionPanel.Controls.Add(this.SectionButtonLabel2);
            this.SectionPanel.Controls.Add(this.SectionButtonLabel1);
            this.SectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SectionPanel.Location = new System.Drawing.Point(0, 0);
            this.SectionPanel.Name = Resources2.Messages.HEtZwgKCB(537596);
            this.SectionPanel.Size = new System.Drawing.Size(337, 245);
            this.SectionPanel.TabIndex = 0;
            //
            // SectionImageButton2
            //
            this.SectionImageButton2.ImageIndex = 2;
            this.SectionImageButton2.ImageList = this.ilWmsMarkers;
            this.SectionImageButton2.Location = new System.Drawing.Point(232, 47);
            this.SectionImageButton2.Name = Resources2.Messages.HEtZwgKCB(537620);
            this.SectionImageButton2.Size = new System.Drawing.Size(25, 21);
            this.SectionImageButton2.TabIndex = 7;
            //
            // ilWmsMarkers
            //
            this.ilWmsMarkers.ImageSize = new System.Drawing.Size(16, 16);
            this.ilWmsMarkers.ImageStream = resources.GetObject(Resources2.Messages.HEtZwgKCB(537674)) as System.Windows.Forms.ImageListStreamer;
            this.ilWmsMarkers.TransparentColor = System.Drawing.Color.Fuchsia;
            //
            // SectionImageButton1
            //
            this.SectionImageButton1.ImageIndex = 2;
            this.SectionImageButton1.ImageList = this.ilWmsMarkers;
            this.SectionImageButton1.Location = new System.Drawing.Point(64, 47);
            this.SectionImageButton1.Name = Resources2.Messages.HEtZwgKCB(537720);
            this.SectionImageButton1.Size = new System.Drawing.Size(25, 21);
            this.SectionImageButton1.TabIndex = 3;
            //
            // SectionEdit
            //
            this.SectionEdit.Location = new System.Drawing.Point(8, 136);
            this.SectionEdit.Name = Resources2.Messages.HEtZwgKCB(537774);
            this.SectionEdit.Size = new System.Drawing.Size(321, 20);
            this.SectionEdit.TabIndex = 12;
            this.SectionEdit.Text = "";
            //
            // SectionComboBox
            //
            this.SectionComboBox.ForeColor = System.Drawing.Color.Purple;
            this.SectionComboBox.Location = new System.Drawing.Point(8, 96);
            this.SectionComboBox.Name = Resources2.Messages.HEtZwgKCB(537810);
            this.SectionComboBox.Size = new System.Drawing.Size(321, 21);
            this.SectionComboBox.TabIndex = 10;
            //
            // SectionButton1
            //
            this.SectionButton1.Location = new System.Drawing.Point(8, 47);
            this.SectionButton1.Name = Resources2.Messages.HEtZwgKCB(537844);
            this.SectionButton1.Size = new System.Drawing.Size(57, 21);
            this.SectionButton1.TabIndex = 2;
            this.SectionButton1.Text = Resources2.Messages.HEtZwgKCB(537898);
            //
            // SectionCheckBox
            //
            this.SectionCheckBox.Location = new System.Drawing.Point(8, 4);
            this.SectionCheckBox.Name = Resources2.Messages.HEtZwgKCB(537952);
            this.SectionCheckBox.Size = new System.Drawing.Size(153, 17);
            this.SectionCheckBox.TabIndex = 0;
            this.SectionCheckBox.Text = Resources2.Messages.HEtZwgKCB(537990);
            //
            // SectionButton2
            //
            this.SectionButton2.Location = new System.Drawing.Point(174, 47);
            this.SectionButton2.Name = Resources2.Messages.HEtZwgKCB(538028);
            this.SectionButton2.Size = new System.Drawing.Size(59, 21);
            this.SectionButton2.TabIndex = 6;
            this.SectionButton2.Text = Resources2.Messages.HEtZwgKCB(538082);
            //
            // SectionEditLabel
            //
            this.SectionEditLabel.Location = new System.Drawing.Point(8, 120);
            this.SectionEditLabel.Name = Resources2.Messages.HEtZwgKCB(538136);
            this.SectionEditLabel.Size = new System.Drawing.Size(82, 13);
            this.SectionEditLabel.TabIndex = 11;
            this.SectionEditLabel.Text = Resources2.Messages.HEtZwgKCB(538172);
            //
            // SectionComboLabel
            //
            this.SectionComboLabel.Location = new System.Drawing.Point(8, 80);
            this.SectionComboLabel.Name = Resources2.Messages.HEtZwgKCB(538208);
            this.SectionComboLabel.Size = new System.Drawing.Size(250, 13);
            this.SectionComboLabel.TabIndex = 9;
            this.SectionComboLabel.Text = Resources2.Messages.HEtZwgKCB(538242);
            //
            // SectionButtonLabel2
            //
            this.SectionButtonLabel2.Location = new System.Drawing.Point(176, 32);
            this.SectionButtonLabel2.Name = Resources2.Messages.HEtZwgKCB(538276);
            this.SectionButtonLabel2.Size = new System.Drawing.Size(93, 13);
            this.SectionButtonLabel2.TabIndex = 5;
            this.SectionButtonLabel2.Text = Resources2.Messages.HEtZwgKCB(538316);
            //
            // SectionButtonLabel1
            //
            this.SectionButtonLabel1.Location = new System.Drawing.Point(8, 32);
            this.SectionButtonLabel1.Name = Resources2.Messages.HEtZwgKCB(538356);
            this.SectionButtonLabel1.Size = new System.Drawing.Size(90, 13);
            this.SectionButtonLabel1.TabIndex = 1;
            this.SectionButtonLabel1.Text = Resources2.Messages.HEtZwgKCB(538396);
            //
            // ParamsPage
            //
            this.ParamsPage.Controls.Add(this.ParamsCheckBox);
            this.ParamsPage.Controls.Add(this.ParamsComboBox);
            this.ParamsPage.Controls.Add(this.ParamsComboLabel);
            this.ParamsPage.Controls.Add(this.ParamsImageButton3);
            this.ParamsPage.Controls.Add(this.ParamsImageButton2);
            this.ParamsPage.Controls.Add(this.ParamsImageButton1);
            this.ParamsPage.Controls.Add(this.ParamsEdit);
            this.ParamsPage.Controls.Add(this.ParamsListBox);
            this.ParamsPage.Controls.Add(this.ParamsButton);
            this.ParamsPage.Controls.Add(this.ParamsEditLabel);
            this.ParamsPage.Controls.Add(this.ParamsLabel2);
            this.ParamsPage.Controls.Add(this.ParamsLabel1);
            this.ParamsPage.Location = new System.Drawing.Point(4, 22);
            this.ParamsPage.Name = Resources2.Messages.HEtZwgKCB(538436);
            this.ParamsPage.Size = new System.Drawing.Size(337, 247);
            this.ParamsPage.TabIndex = 9;
            this.ParamsPage.Text = Resources2.Messages.HEtZwgKCB(538454);
            //
            // ParamsCheckBox
            //
            this.ParamsCheckBox.Location = new System.Drawing.Point(40, 177);
            this.ParamsCheckBox.Name = Resources2.Messages.HEtZwgKCB(538472);
            this.ParamsCheckBox.Size = new System.Drawing.Size(285, 17);
            this.ParamsCheckBox.TabIndex = 11;
            this.ParamsCheckBox.Text = Resources2.Messages.HEtZwgKCB(538502);
            //
            // ParamsImageButton3
            //
            this.ParamsImageButton3.ImageIndex = 2;
            this.ParamsImageButton3.ImageList = this.ilWmsMarkers;
            this.ParamsImageButton3.Location = new System.Drawing.Point(8, 120);
            this.ParamsImageButton3.Name = Resources2.Messages.HEtZwgKCB(538532);
            this.ParamsImageButton3.Size = new System.Drawing.Size(25, 25);
            this.ParamsImageButton3.TabIndex = 2;
            //
            // ParamsImageButton2
            //
            this.ParamsImageButton2.ImageIndex = 1;
            this.ParamsImageButton2.ImageList = this.ilWmsMarkers;
            this.ParamsImageButton2.Location = new System.Drawing.Point(8, 88);
            this.ParamsImageButton2.Name = Resources2.Messages.HEtZwgKCB(538560);
            this.ParamsImageButton2.Size = new System.Drawing.Size(25, 25);
            this.ParamsImageButton2.TabIndex = 1;
            //
            // ParamsImageButton1
            //
            this.ParamsImageButton1.ImageIndex = 0;
            this.ParamsImageButton1.ImageList = this.ilWmsMarkers;
            this.ParamsImageButton1.Location = new System.Drawing.Point(8, 56);
            this.ParamsImageButton1.Name = Resources2.Messages.HEtZwgKCB(538590);
            this.ParamsImageButton1.Size = new System.Drawing.Size(25, 25);
            this.ParamsImageButton1.TabIndex = 0;
            //
            // ParamsEdit
            //
            this.ParamsEdit.Location = new System.Drawing.Point(184, 32);
            this.ParamsEdit.Name = Resources2.Messages.HEtZwgKCB(538614);
            this.ParamsEdit.Size = new System.Drawing.Size(145, 20);
            this.ParamsEdit.TabIndex = 9;
            this.ParamsEdit.Text = "";
            //
            // ParamsListBox
            //
            this.ParamsListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ParamsListBox.IntegralHeight = false;
            this.ParamsListBox.ItemHeight = 16;
            this.ParamsListBox.Location = new System.Drawing.Point(40, 56);
            this.ParamsListBox.Name = Resources2.Messages.HEtZwgKCB(538644);
            this.ParamsListBox.Size = new System.Drawing.Size(289, 115);
            this.ParamsListBox.TabIndex = 10;
            //
            // ParamsButton
            //
            this.ParamsButton.Location = new System.Drawing.Point(40, 32);
            this.ParamsButton.Name = Resources2.Messages.HEtZwgKCB(538662);
            this.ParamsButton.Size = new System.Drawing.Size(33, 21);
            this.ParamsButton.TabIndex = 3;
            //
            // ParamsEditLabel
            //
            this.ParamsEditLabel.Location = new System.Drawing.Point(184, 16);
            this.ParamsEditLabel.Name = Resources2.Messages.HEtZwgKCB(538690);
            this.ParamsEditLabel.Size = new System.Drawing.Size(65, 13);
            this.ParamsEditLabel.TabIndex = 8;
            this.ParamsEditLabel.Text = Resources2.Messages.HEtZwgKCB(538720);
            //
            // ParamsLabel2
            //
            this.ParamsLabel2.Location = new System.Drawing.Point(128, 16);
            this.ParamsLabel2.Name = Resources2.Messages.HEtZwgKCB(538750);
            this.ParamsLabel2.Size = new System.Drawing.Size(49, 13);
            this.ParamsLabel2.TabIndex = 6;
            this.ParamsLabel2.Text = Resources2.Messages.HEtZwgKCB(538774);
            //
            // ParamsLabel1
            //
            this.ParamsLabel1.Location = new System.Drawing.Point(72, 16);
            this.ParamsLabel1.Name = Resources2.Messages.HEtZwgKCB(538798);
            this.ParamsLabel1.Size = new System.Drawing.Size(46, 13);
            this.ParamsLabel1.TabIndex = 4;
            this.ParamsLabel1.Text = Resources2.Messages.HEtZwgKCB(538822);
            //
            // ParamsComboLabel
            //
            this.ParamsComboLabel.Location = new System.Drawing.Point(42, 204);
            this.ParamsComboLabel.Name = Resources2.Messages.HEtZwgKCB(538846);
            this.ParamsComboLabel.Size = new System.Drawing.Size(55, 13);
            this.ParamsComboLabel.TabIndex = 12;
            this.ParamsComboLabel.Text = Resources2.Messages.HEtZwgKCB(538872);
            this.ParamsComboLabel.Visible = false;
            //
            // ParamsComboBox
            //
            this.ParamsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParamsComboBox.Location = new System.Drawing.Point(42, 220);
            this.ParamsComboBox.Name = Resources2.Messages.HEtZwgKCB(538898);
            this.ParamsComboBox.Size = new System.Drawing.Size(97, 21);
            this.ParamsComboBox.TabIndex = 13;
            this.ParamsComboBox.Visible = false;
            //
            // LabelPage
            //
            this.LabelPage.Controls.Add(this.LabelTabs);
            this.LabelPage.Controls.Add(this.LabelBottomPanel);
            this.LabelPage.Location = new System.Drawing.Point(4, 22);
            this.LabelPage.Name = Resources2.Messages.HEtZwgKCB(538924);
            this.LabelPage.Size = new System.Drawing.Size(337, 247);
            this.LabelPage.TabIndex = 6;
            this.LabelPage.Text = Resources2.Messages.HEtZwgKCB(538944);
            //
            // LabelTabs
            //
            this.LabelTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LabelTabs.Controls.Add(this.LabelGeneralTab);
            this.LabelTabs.Controls.Add(this.LabelSmartTab);
            this.LabelTabs.Controls.Add(this.LabelPositionTab);
            this.LabelTabs.Controls.Add(this.LabelOutlineTab);
            this.LabelTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTabs.Location = new System.Drawing.Point(0, 0);
            this.LabelTabs.Name = Resources2.Messages.HEtZwgKCB(538964);
            this.LabelTabs.SelectedIndex = 0;
            this.LabelTabs.Size = new System.Drawing.Size(337, 192);
            this.LabelTabs.TabIndex = 0;
            //
            // LabelGeneralTab
            //
            this.LabelGeneralTab.Controls.Add(this.LabelCheckBox);
            this.LabelGeneralTab.Controls.Add(this.LabelEdit);
            this.LabelGeneralTab.Controls.Add(this.LabelFieldComboBox);
            this.LabelGeneralTab.Controls.Add(this.LabelButton3);
            this.LabelGeneralTab.Controls.Add(this.LabelButton1);
            this.LabelGeneralTab.Controls.Add(this.LabelComboBox);
            this.LabelGeneralTab.Controls.Add(this.LabelButton2);
            this.LabelGeneralTab.Controls.Add(this.LabelFieldLabel);
            this.LabelGeneralTab.Controls.Add(this.LabelEditLabel);
            this.LabelGeneralTab.Controls.Add(this.LabelButton3Label);
            this.LabelGeneralTab.Controls.Add(this.LabelHeader1);
            this.LabelGeneralTab.Controls.Add(this.LabelComboLabel);
            this.LabelGeneralTab.Controls.Add(this.LabelButton1Label);
            this.LabelGeneralTab.Controls.Add(this.LabelButton2Label);
            this.LabelGeneralTab.Controls.Add(this.LabelHeader2);
            this.LabelGeneralTab.Location = new System.Drawing.Point(4, 25);
            this.LabelGeneralTab.Name = Resources2.Messages.HEtZwgKCB(538984);
            this.LabelGeneralTab.Size = new System.Drawing.Size(329, 163);
            this.LabelGeneralTab.TabIndex = 0;
            this.LabelGeneralTab.Text = Resources2.Messages.HEtZwgKCB(539012);
            //
            // LabelCheckBox
            //
            this.LabelCheckBox.Location = new System.Drawing.Point(208, 40);
            this.LabelCheckBox.Name = Resources2.Messages.HEtZwgKCB(539040);
            this.LabelCheckBox.Size = new System.Drawing.Size(97, 17);
            this.LabelCheckBox.TabIndex = 6;
            this.LabelCheckBox.Text = Resources2.Messages.HEtZwgKCB(539070);
            //
            // LabelEdit
            //
            this.LabelEdit.Location = new System.Drawing.Point(134, 130);
            this.LabelEdit.Name = Resources2.Messages.HEtZwgKCB(539100);
            this.LabelEdit.Size = new System.Drawing.Size(192, 20);
            this.LabelEdit.TabIndex = 18;
            this.LabelEdit.Text = "";
            //
            // LabelFieldComboBox
            //
            this.LabelFieldComboBox.Location = new System.Drawing.Point(0, 130);
            this.LabelFieldComboBox.Name = Resources2.Messages.HEtZwgKCB(539130);
            this.LabelFieldComboBox.Size = new System.Drawing.Size(128, 21);
            this.LabelFieldComboBox.TabIndex = 16;
            //
            // LabelButton3
            //
            this.LabelButton3.Location = new System.Drawing.Point(208, 80);
            this.LabelButton3.Name = Resources2.Messages.HEtZwgKCB(539160);
            this.LabelButton3.Size = new System.Drawing.Size(97, 21);
            this.LabelButton3.TabIndex = 13;
            //
            // LabelButton1
            //
            this.LabelButton1.Location = new System.Drawing.Point(0, 80);
            this.LabelButton1.Name = Resources2.Messages.HEtZwgKCB(539188);
            this.LabelButton1.Size = new System.Drawing.Size(97, 21);
            this.LabelButton1.TabIndex = 9;
            //
            // LabelComboBox
            //
            this.LabelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LabelComboBox.Location = new System.Drawing.Point(104, 80);
            this.LabelComboBox.Name = Resources2.Messages.HEtZwgKCB(539220);
            this.LabelComboBox.Size = new System.Drawing.Size(97, 21);
            this.LabelComboBox.TabIndex = 11;
            //
            // LabelButton2
            //
            this.LabelButton2.Location = new System.Drawing.Point(208, 16);
            this.LabelButton2.Name = Resources2.Messages.HEtZwgKCB(539254);
            this.LabelButton2.Size = new System.Drawing.Size(97, 21);
            this.LabelButton2.TabIndex = 5;
            //
            // LabelFieldLabel
            //
            this.LabelFieldLabel.Location = new System.Drawing.Point(1, 114);
            this.LabelFieldLabel.Name = Resources2.Messages.HEtZwgKCB(539284);
            this.LabelFieldLabel.Size = new System.Drawing.Size(58, 13);
            this.LabelFieldLabel.TabIndex = 15;
            this.LabelFieldLabel.Text = Resources2.Messages.HEtZwgKCB(539314);
            //
            // LabelEditLabel
            //
            this.LabelEditLabel.Location = new System.Drawing.Point(135, 114);
            this.LabelEditLabel.Name = Resources2.Messages.HEtZwgKCB(539344);
            this.LabelEditLabel.Size = new System.Drawing.Size(63, 13);
            this.LabelEditLabel.TabIndex = 17;
            this.LabelEditLabel.Text = Resources2.Messages.HEtZwgKCB(539374);
            //
            // LabelButton3Label
            //
            this.LabelButton3Label.Location = new System.Drawing.Point(208, 64);
            this.LabelButton3Label.Name = Resources2.Messages.HEtZwgKCB(539404);
            this.LabelButton3Label.Size = new System.Drawing.Size(57, 13);
            this.LabelButton3Label.TabIndex = 12;
            this.LabelButton3Label.Text = Resources2.Messages.HEtZwgKCB(539432);
            //
            // LabelHeader1
            //
            this.LabelHeader1.Location = new System.Drawing.Point(0, 0);
            this.LabelHeader1.Name = Resources2.Messages.HEtZwgKCB(539460);
            this.LabelHeader1.Size = new System.Drawing.Size(64, 13);
            this.LabelHeader1.TabIndex = 0;
            this.LabelHeader1.Text = Resources2.Messages.HEtZwgKCB(539490);
            //
            // LabelComboLabel
            //
            this.LabelComboLabel.Location = new System.Drawing.Point(104, 64);
            this.LabelComboLabel.Name = Resources2.Messages.HEtZwgKCB(539520);
            this.LabelComboLabel.Size = new System.Drawing.Size(70, 13);
            this.LabelComboLabel.TabIndex = 10;
            this.LabelComboLabel.Text = Resources2.Messages.HEtZwgKCB(539554);
            //
            // LabelButton1Label
            //
            this.LabelButton1Label.Location = new System.Drawing.Point(0, 64);
            this.LabelButton1Label.Name = Resources2.Messages.HEtZwgKCB(539588);
            this.LabelButton1Label.Size = new System.Drawing.Size(68, 13);
            this.LabelButton1Label.TabIndex = 8;
            this.LabelButton1Label.Text = Resources2.Messages.HEtZwgKCB(539620);
            //
            // LabelButton2Label
            //
            this.LabelButton2Label.Location = new System.Drawing.Point(208, 0);
            this.LabelButton2Label.Name = Resources2.Messages.HEtZwgKCB(539652);
            this.LabelButton2Label.Size = new System.Drawing.Size(60, 13);
            this.LabelButton2Label.TabIndex = 4;
            this.LabelButton2Label.Text = Resources2.Messages.HEtZwgKCB(539682);
            //
            // LabelHeader2
            //
            this.LabelHeader2.Location = new System.Drawing.Point(104, 0);
            this.LabelHeader2.Name = Resources2.Messages.HEtZwgKCB(539712);
            this.LabelHeader2.Size = new System.Drawing.Size(67, 13);
            this.LabelHeader2.TabIndex = 0;
            this.LabelHeader2.Text = Resources2.Messages.HEtZwgKCB(539744);
            //
            // LabelSmartTab
            //
            this.LabelSmartTab.Controls.Add(this.LabelSmartSizeFieldComboBox);
            this.LabelSmartTab.Controls.Add(this.LabelSmartSizeLabel);
            this.LabelSmartTab.Controls.Add(this.LabelSmartFieldLabel);
            this.LabelSmartTab.Location = new System.Drawing.Point(4, 25);
            this.LabelSmartTab.Name = Resources2.Messages.HEtZwgKCB(539776);
            this.LabelSmartTab.Size = new System.Drawing.Size(329, 163);
            this.LabelSmartTab.TabIndex = 2;
            this.LabelSmartTab.Text = Resources2.Messages.HEtZwgKCB(539806);
            //
            // LabelSmartSizeFieldComboBox
            //
            this.LabelSmartSizeFieldComboBox.Location = new System.Drawing.Point(8, 72);
            this.LabelSmartSizeFieldComboBox.Name = Resources2.Messages.HEtZwgKCB(539836);
            this.LabelSmartSizeFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.LabelSmartSizeFieldComboBox.TabIndex = 3;
            //
            // LabelSmartSizeLabel
            //
            this.LabelSmartSizeLabel.Location = new System.Drawing.Point(9, 8);
            this.LabelSmartSizeLabel.Name = Resources2.Messages.HEtZwgKCB(539876);
            this.LabelSmartSizeLabel.Size = new System.Drawing.Size(83, 13);
            this.LabelSmartSizeLabel.TabIndex = 0;
            this.LabelSmartSizeLabel.Text = Resources2.Messages.HEtZwgKCB(539914);
            //
            // LabelSmartFieldLabel
            //
            this.LabelSmartFieldLabel.Location = new System.Drawing.Point(9, 56);
            this.LabelSmartFieldLabel.Name = Resources2.Messages.HEtZwgKCB(539952);
            this.LabelSmartFieldLabel.Size = new System.Drawing.Size(85, 13);
            this.LabelSmartFieldLabel.TabIndex = 2;
            this.LabelSmartFieldLabel.Text = Resources2.Messages.HEtZwgKCB(539992);
            //
            // LabelPositionTab
            //
            this.LabelPositionTab.Controls.Add(this.LabelPositionCheckBox2);
            this.LabelPositionTab.Controls.Add(this.LabelPositionGroupBox);
            this.LabelPositionTab.Controls.Add(this.LabelRadioGroupBox);
            this.LabelPositionTab.Controls.Add(this.LabelPositionCheckBox1);
            this.LabelPositionTab.Controls.Add(this.LabelPositionNote);
            this.LabelPositionTab.Location = new System.Drawing.Point(4, 25);
            this.LabelPositionTab.Name = Resources2.Messages.HEtZwgKCB(540032);
            this.LabelPositionTab.Size = new System.Drawing.Size(329, 163);
            this.LabelPositionTab.TabIndex = 3;
            this.LabelPositionTab.Text = Resources2.Messages.HEtZwgKCB(540068);
            //
            // LabelPositionCheckBox2
            //
            this.LabelPositionCheckBox2.Location = new System.Drawing.Point(0, 136);
            this.LabelPositionCheckBox2.Name = Resources2.Messages.HEtZwgKCB(540104);
            this.LabelPositionCheckBox2.Size = new System.Drawing.Size(121, 17);
            this.LabelPositionCheckBox2.TabIndex = 4;
            this.LabelPositionCheckBox2.Text = Resources2.Messages.HEtZwgKCB(540144);
            //
            // LabelPositionGroupBox
            //
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionExtraCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionBottomRightCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionBottomCenterCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionBottomLeftCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionMiddleRightCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionMiddleCenterCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionMiddleLeftCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionTopRightCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionTopCenterCheck);
            this.LabelPositionGroupBox.Controls.Add(this.LabelPositionTopLeftCheck);
            this.LabelPositionGroupBox.Location = new System.Drawing.Point(0, 0);
            this.LabelPositionGroupBox.Name = Resources2.Messages.HEtZwgKCB(540184);
            this.LabelPositionGroupBox.Size = new System.Drawing.Size(141, 100);
            this.LabelPositionGroupBox.TabIndex = 0;
            this.LabelPositionGroupBox.TabStop = false;
            this.LabelPositionGroupBox.Text = Resources2.Messages.HEtZwgKCB(540220);
            //
            // LabelPositionExtraCheck
            //
            this.LabelPositionExtraCheck.Location = new System.Drawing.Point(8, 80);
            this.LabelPositionExtraCheck.Name = Resources2.Messages.HEtZwgKCB(540256);
            this.LabelPositionExtraCheck.Size = new System.Drawing.Size(130, 17);
            this.LabelPositionExtraCheck.TabIndex = 9;
            this.LabelPositionExtraCheck.Text = Resources2.Messages.HEtZwgKCB(540300);
            //
            // LabelPositionBottomRightCheck
            //
            this.LabelPositionBottomRightCheck.Location = new System.Drawing.Point(88, 48);
            this.LabelPositionBottomRightCheck.Name = Resources2.Messages.HEtZwgKCB(540344);
            this.LabelPositionBottomRightCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionBottomRightCheck.TabIndex = 8;
            this.LabelPositionBottomRightCheck.Text = Resources2.Messages.HEtZwgKCB(540398);
            //
            // LabelPositionBottomCenterCheck
            //
            this.LabelPositionBottomCenterCheck.Location = new System.Drawing.Point(48, 48);
            this.LabelPositionBottomCenterCheck.Name = Resources2.Messages.HEtZwgKCB(540406);
            this.LabelPositionBottomCenterCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionBottomCenterCheck.TabIndex = 7;
            this.LabelPositionBottomCenterCheck.Text = Resources2.Messages.HEtZwgKCB(540462);
            //
            // LabelPositionBottomLeftCheck
            //
            this.LabelPositionBottomLeftCheck.Location = new System.Drawing.Point(8, 48);
            this.LabelPositionBottomLeftCheck.Name = Resources2.Messages.HEtZwgKCB(540470);
            this.LabelPositionBottomLeftCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionBottomLeftCheck.TabIndex = 6;
            this.LabelPositionBottomLeftCheck.Text = Resources2.Messages.HEtZwgKCB(540522);
            //
            // LabelPositionMiddleRightCheck
            //
            this.LabelPositionMiddleRightCheck.Location = new System.Drawing.Point(88, 32);
            this.LabelPositionMiddleRightCheck.Name = Resources2.Messages.HEtZwgKCB(540530);
            this.LabelPositionMiddleRightCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionMiddleRightCheck.TabIndex = 5;
            this.LabelPositionMiddleRightCheck.Text = Resources2.Messages.HEtZwgKCB(540588);
            //
            // LabelPositionMiddleCenterCheck
            //
            this.LabelPositionMiddleCenterCheck.Location = new System.Drawing.Point(48, 32);
            this.LabelPositionMiddleCenterCheck.Name = Resources2.Messages.HEtZwgKCB(540596);
            this.LabelPositionMiddleCenterCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionMiddleCenterCheck.TabIndex = 4;
            this.LabelPositionMiddleCenterCheck.Text = Resources2.Messages.HEtZwgKCB(540656);
            //
            // LabelPositionMiddleLeftCheck
            //
            this.LabelPositionMiddleLeftCheck.Location = new System.Drawing.Point(8, 32);
            this.LabelPositionMiddleLeftCheck.Name = Resources2.Messages.HEtZwgKCB(540664);
            this.LabelPositionMiddleLeftCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionMiddleLeftCheck.TabIndex = 3;
            this.LabelPositionMiddleLeftCheck.Text = Resources2.Messages.HEtZwgKCB(540720);
            //
            // LabelPositionTopRightCheck
            //
            this.LabelPositionTopRightCheck.Location = new System.Drawing.Point(88, 16);
            this.LabelPositionTopRightCheck.Name = Resources2.Messages.HEtZwgKCB(540728);
            this.LabelPositionTopRightCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionTopRightCheck.TabIndex = 2;
            this.LabelPositionTopRightCheck.Text = Resources2.Messages.HEtZwgKCB(540778);
            //
            // LabelPositionTopCenterCheck
            //
            this.LabelPositionTopCenterCheck.Location = new System.Drawing.Point(48, 16);
            this.LabelPositionTopCenterCheck.Name = Resources2.Messages.HEtZwgKCB(540786);
            this.LabelPositionTopCenterCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionTopCenterCheck.TabIndex = 1;
            this.LabelPositionTopCenterCheck.Text = Resources2.Messages.HEtZwgKCB(540838);
            //
            // LabelPositionTopLeftCheck
            //
            this.LabelPositionTopLeftCheck.Location = new System.Drawing.Point(8, 16);
            this.LabelPositionTopLeftCheck.Name = Resources2.Messages.HEtZwgKCB(540846);
            this.LabelPositionTopLeftCheck.Size = new System.Drawing.Size(33, 17);
            this.LabelPositionTopLeftCheck.TabIndex = 0;
            this.LabelPositionTopLeftCheck.Text = Resources2.Messages.HEtZwgKCB(540894);
            //
            // LabelRadioGroupBox
            //
            this.LabelRadioGroupBox.Controls.Add(this.LabelRadio5);
            this.LabelRadioGroupBox.Controls.Add(this.LabelRadio4);
            this.LabelRadioGroupBox.Controls.Add(this.LabelRadio3);
            this.LabelRadioGroupBox.Controls.Add(this.LabelRadio2);
            this.LabelRadioGroupBox.Controls.Add(this.LabelRadio1);
            this.LabelRadioGroupBox.Location = new System.Drawing.Point(168, 0);
            this.LabelRadioGroupBox.Name = Resources2.Messages.HEtZwgKCB(540902);
            this.LabelRadioGroupBox.Size = new System.Drawing.Size(153, 100);
            this.LabelRadioGroupBox.TabIndex = 2;
            this.LabelRadioGroupBox.TabStop = false;
            this.LabelRadioGroupBox.Text = Resources2.Messages.HEtZwgKCB(540940);
            //
            // LabelRadio5
            //
            this.LabelRadio5.Location = new System.Drawing.Point(8, 80);
            this.LabelRadio5.Name = Resources2.Messages.HEtZwgKCB(540978);
            this.LabelRadio5.Size = new System.Drawing.Size(137, 17);
            this.LabelRadio5.TabIndex = 4;
            this.LabelRadio5.Text = Resources2.Messages.HEtZwgKCB(541028);
            //
            // LabelRadio4
            //
            this.LabelRadio4.Location = new System.Drawing.Point(8, 64);
            this.LabelRadio4.Name = Resources2.Messages.HEtZwgKCB(541078);
            this.LabelRadio4.Size = new System.Drawing.Size(137, 17);
            this.LabelRadio4.TabIndex = 3;
            this.LabelRadio4.Text = Resources2.Messages.HEtZwgKCB(541140);
            //
            // LabelRadio3
            //
            this.LabelRadio3.Location = new System.Drawing.Point(8, 48);
            this.LabelRadio3.Name = Resources2.Messages.HEtZwgKCB(541202);
            this.LabelRadio3.Size = new System.Drawing.Size(137, 17);
            this.LabelRadio3.TabIndex = 2;
            this.LabelRadio3.Text = Resources2.Messages.HEtZwgKCB(541252);
            //
            // LabelRadio2
            //
            this.LabelRadio2.Location = new System.Drawing.Point(8, 32);
            this.LabelRadio2.Name = Resources2.Messages.HEtZwgKCB(541302);
            this.LabelRadio2.Size = new System.Drawing.Size(137, 17);
            this.LabelRadio2.TabIndex = 1;
            this.LabelRadio2.Text = Resources2.Messages.HEtZwgKCB(541362);
            //
            // LabelRadio1
            //
            this.LabelRadio1.Location = new System.Drawing.Point(8, 16);
            this.LabelRadio1.Name = Resources2.Messages.HEtZwgKCB(541422);
            this.LabelRadio1.Size = new System.Drawing.Size(137, 17);
            this.LabelRadio1.TabIndex = 0;
            this.LabelRadio1.Text = Resources2.Messages.HEtZwgKCB(541472);
            //
            // LabelPositionCheckBox1
            //
            this.LabelPositionCheckBox1.Location = new System.Drawing.Point(0, 120);
            this.LabelPositionCheckBox1.Name = Resources2.Messages.HEtZwgKCB(541522);
            this.LabelPositionCheckBox1.Size = new System.Drawing.Size(121, 17);
            this.LabelPositionCheckBox1.TabIndex = 3;
            this.LabelPositionCheckBox1.Text = Resources2.Messages.HEtZwgKCB(541560);
            //
            // LabelPositionNote
            //
            this.LabelPositionNote.Location = new System.Drawing.Point(168, 115);
            this.LabelPositionNote.Name = Resources2.Messages.HEtZwgKCB(541598);
            this.LabelPositionNote.Size = new System.Drawing.Size(68, 13);
            this.LabelPositionNote.TabIndex = 5;
            this.LabelPositionNote.Text = Resources2.Messages.HEtZwgKCB(541630);
            //
            // LabelOutlineTab
            //
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineBitmapButton);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineColorDefaultCheck);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineWidthDefaultCheck);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlinePatternCombo);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineColorButton);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineStyleCombo);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlinePatternLabel);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineBitmapLabel);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineColorLabel);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineWidthLabel);
            this.LabelOutlineTab.Controls.Add(this.LabelOutlineStyleLabel);
            this.LabelOutlineTab.Location = new System.Drawing.Point(4, 25);
            this.LabelOutlineTab.Name = Resources2.Messages.HEtZwgKCB(541662);
            this.LabelOutlineTab.Size = new System.Drawing.Size(329, 163);
            this.LabelOutlineTab.TabIndex = 1;
            this.LabelOutlineTab.Text = Resources2.Messages.HEtZwgKCB(541696);
            //
            // LabelOutlineBitmapButton
            //
            this.LabelOutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.LabelOutlineBitmapButton.Name = Resources2.Messages.HEtZwgKCB(541730);
            this.LabelOutlineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.LabelOutlineBitmapButton.TabIndex = 11;
            //
            // LabelOutlineColorDefaultCheck
            //
            this.LabelOutlineColorDefaultCheck.Location = new System.Drawing.Point(213, 41);
            this.LabelOutlineColorDefaultCheck.Name = Resources2.Messages.HEtZwgKCB(541776);
            this.LabelOutlineColorDefaultCheck.Size = new System.Drawing.Size(99, 17);
            this.LabelOutlineColorDefaultCheck.TabIndex = 8;
            this.LabelOutlineColorDefaultCheck.Text = Resources2.Messages.HEtZwgKCB(541820);
            //
            // LabelOutlineWidthDefaultCheck
            //
            this.LabelOutlineWidthDefaultCheck.Location = new System.Drawing.Point(104, 40);
            this.LabelOutlineWidthDefaultCheck.Name = Resources2.Messages.HEtZwgKCB(541864);
            this.LabelOutlineWidthDefaultCheck.Size = new System.Drawing.Size(97, 17);
            this.LabelOutlineWidthDefaultCheck.TabIndex = 4;
            this.LabelOutlineWidthDefaultCheck.Text = Resources2.Messages.HEtZwgKCB(541908);
            //
            // LabelOutlinePatternCombo
            //
            this.LabelOutlinePatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LabelOutlinePatternCombo.Location = new System.Drawing.Point(104, 80);
            this.LabelOutlinePatternCombo.Name = Resources2.Messages.HEtZwgKCB(541952);
            this.LabelOutlinePatternCombo.Size = new System.Drawing.Size(97, 21);
            this.LabelOutlinePatternCombo.TabIndex = 13;
            //
            // LabelOutlineColorButton
            //
            this.LabelOutlineColorButton.Location = new System.Drawing.Point(213, 16);
            this.LabelOutlineColorButton.Name = Resources2.Messages.HEtZwgKCB(542000);
            this.LabelOutlineColorButton.Size = new System.Drawing.Size(91, 21);
            this.LabelOutlineColorButton.TabIndex = 7;
            //
            // LabelOutlineStyleCombo
            //
            this.LabelOutlineStyleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LabelOutlineStyleCombo.Location = new System.Drawing.Point(0, 16);
            this.LabelOutlineStyleCombo.Name = Resources2.Messages.HEtZwgKCB(542044);
            this.LabelOutlineStyleCombo.Size = new System.Drawing.Size(97, 21);
            this.LabelOutlineStyleCombo.TabIndex = 1;
            //
            // LabelOutlinePatternLabel
            //
            this.LabelOutlinePatternLabel.Location = new System.Drawing.Point(104, 64);
            this.LabelOutlinePatternLabel.Name = Resources2.Messages.HEtZwgKCB(542088);
            this.LabelOutlinePatternLabel.Size = new System.Drawing.Size(105, 13);
            this.LabelOutlinePatternLabel.TabIndex = 12;
            this.LabelOutlinePatternLabel.Text = Resources2.Messages.HEtZwgKCB(542136);
            //
            // LabelOutlineBitmapLabel
            //
            this.LabelOutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.LabelOutlineBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(542184);
            this.LabelOutlineBitmapLabel.Size = new System.Drawing.Size(101, 13);
            this.LabelOutlineBitmapLabel.TabIndex = 10;
            this.LabelOutlineBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(542230);
            //
            // LabelOutlineColorLabel
            //
            this.LabelOutlineColorLabel.Location = new System.Drawing.Point(213, 0);
            this.LabelOutlineColorLabel.Name = Resources2.Messages.HEtZwgKCB(542276);
            this.LabelOutlineColorLabel.Size = new System.Drawing.Size(94, 13);
            this.LabelOutlineColorLabel.TabIndex = 6;
            this.LabelOutlineColorLabel.Text = Resources2.Messages.HEtZwgKCB(542320);
            //
            // LabelOutlineWidthLabel
            //
            this.LabelOutlineWidthLabel.Location = new System.Drawing.Point(104, 0);
            this.LabelOutlineWidthLabel.Name = Resources2.Messages.HEtZwgKCB(542364);
            this.LabelOutlineWidthLabel.Size = new System.Drawing.Size(97, 13);
            this.LabelOutlineWidthLabel.TabIndex = 2;
            this.LabelOutlineWidthLabel.Text = Resources2.Messages.HEtZwgKCB(542408);
            //
            // LabelOutlineStyleLabel
            //
            this.LabelOutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.LabelOutlineStyleLabel.Name = Resources2.Messages.HEtZwgKCB(542452);
            this.LabelOutlineStyleLabel.Size = new System.Drawing.Size(93, 13);
            this.LabelOutlineStyleLabel.TabIndex = 0;
            this.LabelOutlineStyleLabel.Text = Resources2.Messages.HEtZwgKCB(542496);
            //
            // LabelBottomPanel
            //
            this.LabelBottomPanel.Controls.Add(this.LabelBottomCheck);
            this.LabelBottomPanel.Controls.Add(this.LabelShowLegendCheck);
            this.LabelBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LabelBottomPanel.Location = new System.Drawing.Point(0, 192);
            this.LabelBottomPanel.Name = Resources2.Messages.HEtZwgKCB(542540);
            this.LabelBottomPanel.Size = new System.Drawing.Size(337, 55);
            this.LabelBottomPanel.TabIndex = 1;
            //
            // LabelBottomCheck
            //
            this.LabelBottomCheck.Location = new System.Drawing.Point(4, 24);
            this.LabelBottomCheck.Name = Resources2.Messages.HEtZwgKCB(542560);
            this.LabelBottomCheck.Size = new System.Drawing.Size(333, 17);
            this.LabelBottomCheck.TabIndex = 1;
            this.LabelBottomCheck.Text = Resources2.Messages.HEtZwgKCB(542594);
            //
            // LabelShowLegendCheck
            //
            this.LabelShowLegendCheck.Location = new System.Drawing.Point(4, 8);
            this.LabelShowLegendCheck.Name = Resources2.Messages.HEtZwgKCB(542628);
            this.LabelShowLegendCheck.Size = new System.Drawing.Size(333, 17);
            this.LabelShowLegendCheck.TabIndex = 0;
            this.LabelShowLegendCheck.Text = Resources2.Messages.HEtZwgKCB(542664);
            //
            // MiscPage
            //
            this.MiscPage.Controls.Add(this.MiscButton);
            this.MiscPage.Controls.Add(this.MiscCheckBox3);
            this.MiscPage.Controls.Add(this.MiscCheckBox2);
            this.MiscPage.Controls.Add(this.MiscCheckBox1);
            this.MiscPage.Controls.Add(this.MiscComboBox3);
            this.MiscPage.Controls.Add(this.MiscComboLabel3);
            this.MiscPage.Controls.Add(this.MiscComboBox2);
            this.MiscPage.Controls.Add(this.MiscComboLabel2);
            this.MiscPage.Controls.Add(this.MiscComboBox1);
            this.MiscPage.Controls.Add(this.MiscComboLabel1);
            this.MiscPage.Controls.Add(this.MiscLabel1);
            this.MiscPage.Controls.Add(this.MiscLabel2);
            this.MiscPage.Controls.Add(this.MiscHeader3);
            this.MiscPage.Controls.Add(this.MiscHeader2);
            this.MiscPage.Controls.Add(this.MiscHeader1);
            this.MiscPage.Location = new System.Drawing.Point(4, 22);
            this.MiscPage.Name = Resources2.Messages.HEtZwgKCB(542700);
            this.MiscPage.Size = new System.Drawing.Size(337, 247);
            this.MiscPage.TabIndex = 8;
            this.MiscPage.Text = Resources2.Messages.HEtZwgKCB(542720);
            //
            // MiscButton
            //
            this.MiscButton.Location = new System.Drawing.Point(256, 216);
            this.MiscButton.Name = Resources2.Messages.HEtZwgKCB(542740);
            this.MiscButton.TabIndex = 19;
            this.MiscButton.Text = Resources2.Messages.HEtZwgKCB(542770);
            //
            // MiscCheckBox3
            //
            this.MiscCheckBox3.Location = new System.Drawing.Point(8, 201);
            this.MiscCheckBox3.Name = Resources2.Messages.HEtZwgKCB(542800);
            this.MiscCheckBox3.Size = new System.Drawing.Size(113, 17);
            this.MiscCheckBox3.TabIndex = 18;
            this.MiscCheckBox3.Text = Resources2.Messages.HEtZwgKCB(542838);
            //
            // MiscCheckBox2
            //
            this.MiscCheckBox2.Location = new System.Drawing.Point(8, 177);
            this.MiscCheckBox2.Name = Resources2.Messages.HEtZwgKCB(542876);
            this.MiscCheckBox2.Size = new System.Drawing.Size(113, 17);
            this.MiscCheckBox2.TabIndex = 17;
            this.MiscCheckBox2.Text = Resources2.Messages.HEtZwgKCB(542914);
            //
            // MiscCheckBox1
            //
            this.MiscCheckBox1.Location = new System.Drawing.Point(8, 153);
            this.MiscCheckBox1.Name = Resources2.Messages.HEtZwgKCB(542952);
            this.MiscCheckBox1.Size = new System.Drawing.Size(113, 17);
            this.MiscCheckBox1.TabIndex = 16;
            this.MiscCheckBox1.Text = Resources2.Messages.HEtZwgKCB(542990);
            //
            // MiscComboBox3
            //
            this.MiscComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MiscComboBox3.Location = new System.Drawing.Point(232, 120);
            this.MiscComboBox3.Name = Resources2.Messages.HEtZwgKCB(543028);
            this.MiscComboBox3.Size = new System.Drawing.Size(97, 21);
            this.MiscComboBox3.TabIndex = 15;
            this.MiscComboBox3.Visible = false;
            //
            // MiscComboLabel3
            //
            this.MiscComboLabel3.Location = new System.Drawing.Point(232, 104);
            this.MiscComboLabel3.Name = Resources2.Messages.HEtZwgKCB(543064);
            this.MiscComboLabel3.Size = new System.Drawing.Size(76, 13);
            this.MiscComboLabel3.TabIndex = 14;
            this.MiscComboLabel3.Text = Resources2.Messages.HEtZwgKCB(543100);
            this.MiscComboLabel3.Visible = false;
            //
            // MiscComboBox2
            //
            this.MiscComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MiscComboBox2.Location = new System.Drawing.Point(120, 120);
            this.MiscComboBox2.Name = Resources2.Messages.HEtZwgKCB(543136);
            this.MiscComboBox2.Size = new System.Drawing.Size(97, 21);
            this.MiscComboBox2.TabIndex = 13;
            this.MiscComboBox2.Visible = false;
            //
            // MiscComboLabel2
            //
            this.MiscComboLabel2.Location = new System.Drawing.Point(120, 104);
            this.MiscComboLabel2.Name = Resources2.Messages.HEtZwgKCB(543174);
            this.MiscComboLabel2.Size = new System.Drawing.Size(84, 13);
            this.MiscComboLabel2.TabIndex = 12;
            this.MiscComboLabel2.Text = Resources2.Messages.HEtZwgKCB(543212);
            this.MiscComboLabel2.Visible = false;
            //
            // MiscComboBox1
            //
            this.MiscComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MiscComboBox1.Location = new System.Drawing.Point(8, 120);
            this.MiscComboBox1.Name = Resources2.Messages.HEtZwgKCB(543250);
            this.MiscComboBox1.Size = new System.Drawing.Size(97, 21);
            this.MiscComboBox1.TabIndex = 11;
            this.MiscComboBox1.Visible = false;
            //
            // MiscComboLabel1
            //
            this.MiscComboLabel1.Location = new System.Drawing.Point(8, 104);
            this.MiscComboLabel1.Name = Resources2.Messages.HEtZwgKCB(543284);
            this.MiscComboLabel1.Size = new System.Drawing.Size(75, 13);
            this.MiscComboLabel1.TabIndex = 10;
            this.MiscComboLabel1.Text = Resources2.Messages.HEtZwgKCB(543318);
            //
            // MiscLabel2
            //
            this.MiscLabel2.Location = new System.Drawing.Point(120, 56);
            this.MiscLabel2.Name = Resources2.Messages.HEtZwgKCB(543352);
            this.MiscLabel2.Size = new System.Drawing.Size(74, 13);
            this.MiscLabel2.TabIndex = 8;
            this.MiscLabel2.Text = Resources2.Messages.HEtZwgKCB(543388);
            //
            // MiscLabel1
            //
            this.MiscLabel1.Location = new System.Drawing.Point(8, 56);
            this.MiscLabel1.Name = Resources2.Messages.HEtZwgKCB(543424);
            this.MiscLabel1.Size = new System.Drawing.Size(81, 13);
            this.MiscLabel1.TabIndex = 6;
            this.MiscLabel1.Text = Resources2.Messages.HEtZwgKCB(543464);
            //
            // MiscHeader3
            //
            this.MiscHeader3.Location = new System.Drawing.Point(232, 8);
            this.MiscHeader3.Name = Resources2.Messages.HEtZwgKCB(543504);
            this.MiscHeader3.Size = new System.Drawing.Size(53, 13);
            this.MiscHeader3.TabIndex = 4;
            this.MiscHeader3.Text = Resources2.Messages.HEtZwgKCB(543532);
            //
            // MiscHeader2
            //
            this.MiscHeader2.Location = new System.Drawing.Point(120, 8);
            this.MiscHeader2.Name = Resources2.Messages.HEtZwgKCB(543560);
            this.MiscHeader2.Size = new System.Drawing.Size(61, 13);
            this.MiscHeader2.TabIndex = 2;
            this.MiscHeader2.Text = Resources2.Messages.HEtZwgKCB(543590);
            //
            // MiscHeader1
            //
            this.MiscHeader1.Location = new System.Drawing.Point(8, 8);
            this.MiscHeader1.Name = Resources2.Messages.HEtZwgKCB(543620);
            this.MiscHeader1.Size = new System.Drawing.Size(52, 13);
            this.MiscHeader1.TabIndex = 0;
            this.MiscHeader1.Text = Resources2.Messages.HEtZwgKCB(543646);
            //
            // LinePage
            //
            this.LinePage.Controls.Add(this.LineTabs);
            this.LinePage.Controls.Add(this.LineBottomPanel);
            this.LinePage.Location = new System.Drawing.Point(4, 22);
            this.LinePage.Name = Resources2.Messages.HEtZwgKCB(543672);
            this.LinePage.Size = new System.Drawing.Size(337, 247);
            this.LinePage.TabIndex = 3;
            this.LinePage.Text = Resources2.Messages.HEtZwgKCB(543690);
            //
            // LineTabs
            //
            this.LineTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LineTabs.Controls.Add(this.LineTab);
            this.LineTabs.Controls.Add(this.LineOutlineTab);
            this.LineTabs.Controls.Add(this.LineSmartTab);
            this.LineTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LineTabs.Location = new System.Drawing.Point(0, 0);
            this.LineTabs.Multiline = true;
            this.LineTabs.Name = Resources2.Messages.HEtZwgKCB(543708);
            this.LineTabs.SelectedIndex = 0;
            this.LineTabs.Size = new System.Drawing.Size(337, 192);
            this.LineTabs.TabIndex = 0;
            //
            // LineTab
            //
            this.LineTab.Controls.Add(this.LineSymbolButton);
            this.LineTab.Controls.Add(this.LineBitmapButton);
            this.LineTab.Controls.Add(this.LineColorDefaultCheck);
            this.LineTab.Controls.Add(this.LineWidthDefaultCheck);
            this.LineTab.Controls.Add(this.LinePatternCombo);
            this.LineTab.Controls.Add(this.LineColorButton);
            this.LineTab.Controls.Add(this.LineStyleCombo);
            this.LineTab.Controls.Add(this.LineSymbolRotateLabel);
            this.LineTab.Controls.Add(this.LineSymbolGapLabel);
            this.LineTab.Controls.Add(this.LineBitmapLabel);
            this.LineTab.Controls.Add(this.LineSymbolLabel);
            this.LineTab.Controls.Add(this.LinePatternLabel);
            this.LineTab.Controls.Add(this.LineColorLabel);
            this.LineTab.Controls.Add(this.LineWidthLabel);
            this.LineTab.Controls.Add(this.LineStyleLabel);
            this.LineTab.Location = new System.Drawing.Point(4, 25);
            this.LineTab.Name = Resources2.Messages.HEtZwgKCB(543726);
            this.LineTab.Size = new System.Drawing.Size(329, 163);
            this.LineTab.TabIndex = 0;
            this.LineTab.Text = Resources2.Messages.HEtZwgKCB(543752);
            //
            // LineSymbolButton
            //
            this.LineSymbolButton.Location = new System.Drawing.Point(0, 128);
            this.LineSymbolButton.Name = Resources2.Messages.HEtZwgKCB(543778);
            this.LineSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.LineSymbolButton.TabIndex = 15;
            //
            // LineBitmapButton
            //
            this.LineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.LineBitmapButton.Name = Resources2.Messages.HEtZwgKCB(543808);
            this.LineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.LineBitmapButton.TabIndex = 11;
            //
            // LineColorDefaultCheck
            //
            this.LineColorDefaultCheck.Location = new System.Drawing.Point(218, 40);
            this.LineColorDefaultCheck.Name = Resources2.Messages.HEtZwgKCB(543838);
            this.LineColorDefaultCheck.Size = new System.Drawing.Size(97, 17);
            this.LineColorDefaultCheck.TabIndex = 8;
            this.LineColorDefaultCheck.Text = Resources2.Messages.HEtZwgKCB(543866);
            //
            // LineWidthDefaultCheck
            //
            this.LineWidthDefaultCheck.Location = new System.Drawing.Point(105, 40);
            this.LineWidthDefaultCheck.Name = Resources2.Messages.HEtZwgKCB(543894);
            this.LineWidthDefaultCheck.Size = new System.Drawing.Size(97, 17);
            this.LineWidthDefaultCheck.TabIndex = 4;
            this.LineWidthDefaultCheck.Text = Resources2.Messages.HEtZwgKCB(543922);
            //
            // LinePatternCombo
            //
            this.LinePatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LinePatternCombo.Location = new System.Drawing.Point(112, 80);
            this.LinePatternCombo.Name = Resources2.Messages.HEtZwgKCB(543950);
            this.LinePatternCombo.Size = new System.Drawing.Size(97, 21);
            this.LinePatternCombo.TabIndex = 13;
            //
            // LineColorButton
            //
            this.LineColorButton.Location = new System.Drawing.Point(218, 16);
            this.LineColorButton.Name = Resources2.Messages.HEtZwgKCB(543982);
            this.LineColorButton.Size = new System.Drawing.Size(81, 21);
            this.LineColorButton.TabIndex = 7;
            //
            // LineStyleCombo
            //
            this.LineStyleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineStyleCombo.Location = new System.Drawing.Point(0, 16);
            this.LineStyleCombo.Name = Resources2.Messages.HEtZwgKCB(544010);
            this.LineStyleCombo.Size = new System.Drawing.Size(97, 21);
            this.LineStyleCombo.TabIndex = 1;
            //
            // LineSymbolRotateLabel
            //
            this.LineSymbolRotateLabel.Location = new System.Drawing.Point(204, 112);
            this.LineSymbolRotateLabel.Name = Resources2.Messages.HEtZwgKCB(544038);
            this.LineSymbolRotateLabel.Size = new System.Drawing.Size(96, 13);
            this.LineSymbolRotateLabel.TabIndex = 18;
            this.LineSymbolRotateLabel.Text = Resources2.Messages.HEtZwgKCB(544080);
            //
            // LineSymbolGapLabel
            //
            this.LineSymbolGapLabel.Location = new System.Drawing.Point(104, 112);
            this.LineSymbolGapLabel.Name = Resources2.Messages.HEtZwgKCB(544122);
            this.LineSymbolGapLabel.Size = new System.Drawing.Size(84, 13);
            this.LineSymbolGapLabel.TabIndex = 16;
            this.LineSymbolGapLabel.Text = Resources2.Messages.HEtZwgKCB(544158);
            //
            // LineBitmapLabel
            //
            this.LineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.LineBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(544194);
            this.LineBitmapLabel.Size = new System.Drawing.Size(62, 13);
            this.LineBitmapLabel.TabIndex = 10;
            this.LineBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(544224);
            //
            // LineSymbolLabel
            //
            this.LineSymbolLabel.Location = new System.Drawing.Point(0, 112);
            this.LineSymbolLabel.Name = Resources2.Messages.HEtZwgKCB(544254);
            this.LineSymbolLabel.Size = new System.Drawing.Size(64, 13);
            this.LineSymbolLabel.TabIndex = 14;
            this.LineSymbolLabel.Text = Resources2.Messages.HEtZwgKCB(544284);
            //
            // LinePatternLabel
            //
            this.LinePatternLabel.Location = new System.Drawing.Point(112, 64);
            this.LinePatternLabel.Name = Resources2.Messages.HEtZwgKCB(544314);
            this.LinePatternLabel.Size = new System.Drawing.Size(64, 13);
            this.LinePatternLabel.TabIndex = 12;
            this.LinePatternLabel.Text = Resources2.Messages.HEtZwgKCB(544346);
            //
            // LineColorLabel
            //
            this.LineColorLabel.Location = new System.Drawing.Point(218, 0);
            this.LineColorLabel.Name = Resources2.Messages.HEtZwgKCB(544378);
            this.LineColorLabel.Size = new System.Drawing.Size(54, 13);
            this.LineColorLabel.TabIndex = 6;
            this.LineColorLabel.Text = Resources2.Messages.HEtZwgKCB(544406);
            //
            // LineWidthLabel
            //
            this.LineWidthLabel.Location = new System.Drawing.Point(112, 0);
            this.LineWidthLabel.Name = Resources2.Messages.HEtZwgKCB(544434);
            this.LineWidthLabel.Size = new System.Drawing.Size(58, 13);
            this.LineWidthLabel.TabIndex = 2;
            this.LineWidthLabel.Text = Resources2.Messages.HEtZwgKCB(544462);
            //
            // LineStyleLabel
            //
            this.LineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.LineStyleLabel.Name = Resources2.Messages.HEtZwgKCB(544490);
            this.LineStyleLabel.Size = new System.Drawing.Size(53, 13);
            this.LineStyleLabel.TabIndex = 0;
            this.LineStyleLabel.Text = Resources2.Messages.HEtZwgKCB(544518);
            //
            // LineOutlineTab
            //
            this.LineOutlineTab.Controls.Add(this.LineOutlineBitmapButton);
            this.LineOutlineTab.Controls.Add(this.LineOutlineColorDefaultCheck);
            this.LineOutlineTab.Controls.Add(this.LineOutlineWidthDefaultCheck);
            this.LineOutlineTab.Controls.Add(this.LineOutlinePatternCombo);
            this.LineOutlineTab.Controls.Add(this.LineOutlineColorButton);
            this.LineOutlineTab.Controls.Add(this.LineOutlineStyleCombo);
            this.LineOutlineTab.Controls.Add(this.LineOutlinePatternLabel);
            this.LineOutlineTab.Controls.Add(this.LineOutlineBitmapLabel);
            this.LineOutlineTab.Controls.Add(this.LineOutlineColorLabel);
            this.LineOutlineTab.Controls.Add(this.LineOutlineWidthLabel);
            this.LineOutlineTab.Controls.Add(this.LineOutlineStyleLabel);
            this.LineOutlineTab.Location = new System.Drawing.Point(4, 25);
            this.LineOutlineTab.Name = Resources2.Messages.HEtZwgKCB(544546);
            this.LineOutlineTab.Size = new System.Drawing.Size(329, 163);
            this.LineOutlineTab.TabIndex = 1;
            this.LineOutlineTab.Text = Resources2.Messages.HEtZwgKCB(544578);
            //
            // LineOutlineBitmapButton
            //
            this.LineOutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.LineOutlineBitmapButton.Name = Resources2.Messages.HEtZwgKCB(544610);
            this.LineOutlineBitmapButton.Size = new System.Drawing.Size(93, 21);
            this.LineOutlineBitmapButton.TabIndex = 11;
            //
            // LineOutlineColorDefaultCheck
            //
            this.LineOutlineColorDefaultCheck.Location = new System.Drawing.Point(219, 40);
            this.LineOutlineColorDefaultCheck.Name = Resources2.Messages.HEtZwgKCB(544654);
            this.LineOutlineColorDefaultCheck.Size = new System.Drawing.Size(116, 17);
            this.LineOutlineColorDefaultCheck.TabIndex = 8;
            this.LineOutlineColorDefaultCheck.Text = Resources2.Messages.HEtZwgKCB(544696);
            //
            // LineOutlineWidthDefaultCheck
            //
            this.LineOutlineWidthDefaultCheck.Location = new System.Drawing.Point(102, 40);
            this.LineOutlineWidthDefaultCheck.Name = Resources2.Messages.HEtZwgKCB(544738);
            this.LineOutlineWidthDefaultCheck.Size = new System.Drawing.Size(114, 17);
            this.LineOutlineWidthDefaultCheck.TabIndex = 4;
            this.LineOutlineWidthDefaultCheck.Text = Resources2.Messages.HEtZwgKCB(544780);
            //
            // LineOutlinePatternCombo
            //
            this.LineOutlinePatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineOutlinePatternCombo.Location = new System.Drawing.Point(102, 80);
            this.LineOutlinePatternCombo.Name = Resources2.Messages.HEtZwgKCB(544822);
            this.LineOutlinePatternCombo.Size = new System.Drawing.Size(97, 21);
            this.LineOutlinePatternCombo.TabIndex = 13;
            //
            // LineOutlineColorButton
            //
            this.LineOutlineColorButton.Location = new System.Drawing.Point(219, 16);
            this.LineOutlineColorButton.Name = Resources2.Messages.HEtZwgKCB(544868);
            this.LineOutlineColorButton.Size = new System.Drawing.Size(88, 21);
            this.LineOutlineColorButton.TabIndex = 7;
            //
            // LineOutlineStyleCombo
            //
            this.LineOutlineStyleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineOutlineStyleCombo.Location = new System.Drawing.Point(0, 16);
            this.LineOutlineStyleCombo.Name = Resources2.Messages.HEtZwgKCB(544910);
            this.LineOutlineStyleCombo.Size = new System.Drawing.Size(93, 21);
            this.LineOutlineStyleCombo.TabIndex = 1;
            //
            // LineOutlinePatternLabel
            //
            this.LineOutlinePatternLabel.Location = new System.Drawing.Point(102, 64);
            this.LineOutlinePatternLabel.Name = Resources2.Messages.HEtZwgKCB(544952);
            this.LineOutlinePatternLabel.Size = new System.Drawing.Size(97, 13);
            this.LineOutlinePatternLabel.TabIndex = 12;
            this.LineOutlinePatternLabel.Text = Resources2.Messages.HEtZwgKCB(544998);
            //
            // LineOutlineBitmapLabel
            //
            this.LineOutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.LineOutlineBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(545044);
            this.LineOutlineBitmapLabel.Size = new System.Drawing.Size(95, 13);
            this.LineOutlineBitmapLabel.TabIndex = 10;
            this.LineOutlineBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(545088);
            //
            // LineOutlineColorLabel
            //
            this.LineOutlineColorLabel.Location = new System.Drawing.Point(219, 0);
            this.LineOutlineColorLabel.Name = Resources2.Messages.HEtZwgKCB(545132);
            this.LineOutlineColorLabel.Size = new System.Drawing.Size(87, 13);
            this.LineOutlineColorLabel.TabIndex = 6;
            this.LineOutlineColorLabel.Text = Resources2.Messages.HEtZwgKCB(545174);
            //
            // LineOutlineWidthLabel
            //
            this.LineOutlineWidthLabel.Location = new System.Drawing.Point(102, 0);
            this.LineOutlineWidthLabel.Name = Resources2.Messages.HEtZwgKCB(545216);
            this.LineOutlineWidthLabel.Size = new System.Drawing.Size(91, 13);
            this.LineOutlineWidthLabel.TabIndex = 2;
            this.LineOutlineWidthLabel.Text = Resources2.Messages.HEtZwgKCB(545258);
            //
            // LineOutlineStyleLabel
            //
            this.LineOutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.LineOutlineStyleLabel.Name = Resources2.Messages.HEtZwgKCB(545300);
            this.LineOutlineStyleLabel.Size = new System.Drawing.Size(86, 13);
            this.LineOutlineStyleLabel.TabIndex = 0;
            this.LineOutlineStyleLabel.Text = Resources2.Messages.HEtZwgKCB(545342);
            //
            // LineSmartTab
            //
            this.LineSmartTab.Controls.Add(this.LineSmartSizeFieldCombo);
            this.LineSmartTab.Controls.Add(this.LineSmartFieldLabel);
            this.LineSmartTab.Controls.Add(this.LineSmartSizeLabel);
            this.LineSmartTab.Location = new System.Drawing.Point(4, 25);
            this.LineSmartTab.Name = Resources2.Messages.HEtZwgKCB(545384);
            this.LineSmartTab.Size = new System.Drawing.Size(329, 163);
            this.LineSmartTab.TabIndex = 2;
            this.LineSmartTab.Text = Resources2.Messages.HEtZwgKCB(545412);
            //
            // LineSmartSizeFieldCombo
            //
            this.LineSmartSizeFieldCombo.Location = new System.Drawing.Point(0, 64);
            this.LineSmartSizeFieldCombo.Name = Resources2.Messages.HEtZwgKCB(545440);
            this.LineSmartSizeFieldCombo.Size = new System.Drawing.Size(121, 21);
            this.LineSmartSizeFieldCombo.TabIndex = 3;
            //
            // LineSmartFieldLabel
            //
            this.LineSmartFieldLabel.Location = new System.Drawing.Point(1, 48);
            this.LineSmartFieldLabel.Name = Resources2.Messages.HEtZwgKCB(545478);
            this.LineSmartFieldLabel.Size = new System.Drawing.Size(79, 13);
            this.LineSmartFieldLabel.TabIndex = 2;
            this.LineSmartFieldLabel.Text = Resources2.Messages.HEtZwgKCB(545516);
            //
            // LineSmartSizeLabel
            //
            this.LineSmartSizeLabel.Location = new System.Drawing.Point(1, 0);
            this.LineSmartSizeLabel.Name = Resources2.Messages.HEtZwgKCB(545554);
            this.LineSmartSizeLabel.Size = new System.Drawing.Size(77, 13);
            this.LineSmartSizeLabel.TabIndex = 0;
            this.LineSmartSizeLabel.Text = Resources2.Messages.HEtZwgKCB(545590);
            //
            // LineBottomPanel
            //
            this.LineBottomPanel.Controls.Add(this.LineShowLegendCheck);
            this.LineBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LineBottomPanel.Location = new System.Drawing.Point(0, 192);
            this.LineBottomPanel.Name = Resources2.Messages.HEtZwgKCB(545626);
            this.LineBottomPanel.Size = new System.Drawing.Size(337, 55);
            this.LineBottomPanel.TabIndex = 1;
            //
            // LineShowLegendCheck
            //
            this.LineShowLegendCheck.Location = new System.Drawing.Point(4, 8);
            this.LineShowLegendCheck.Name = Resources2.Messages.HEtZwgKCB(545644);
            this.LineShowLegendCheck.Size = new System.Drawing.Size(333, 17);
            this.LineShowLegendCheck.TabIndex = 0;
            this.LineShowLegendCheck.Text = Resources2.Messages.HEtZwgKCB(545678);
            //
            // AreaPage
            //
            this.AreaPage.Controls.Add(this.LegendTabs);
            this.AreaPage.Controls.Add(this.AreaBottomPanel);
            this.AreaPage.Location = new System.Drawing.Point(4, 22);
            this.AreaPage.Name = Resources2.Messages.HEtZwgKCB(545712);
            this.AreaPage.Size = new System.Drawing.Size(337, 247);
            this.AreaPage.TabIndex = 4;
            this.AreaPage.Text = Resources2.Messages.HEtZwgKCB(545730);
            //
            // LegendTabs
            //
            this.LegendTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.LegendTabs.Controls.Add(this.AreaTab);
            this.LegendTabs.Controls.Add(this.OutlineTab);
            this.LegendTabs.Controls.Add(this.SmartTab);
            this.LegendTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LegendTabs.Location = new System.Drawing.Point(0, 0);
            this.LegendTabs.Name = Resources2.Messages.HEtZwgKCB(545748);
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
            this.AreaTab.Name = Resources2.Messages.HEtZwgKCB(545766);
            this.AreaTab.Size = new System.Drawing.Size(329, 163);
            this.AreaTab.TabIndex = 0;
            this.AreaTab.Text = Resources2.Messages.HEtZwgKCB(545792);
            //
            // AreaUseDefaultColorCheckBox
            //
            this.AreaUseDefaultColorCheckBox.Location = new System.Drawing.Point(208, 40);
            this.AreaUseDefaultColorCheckBox.Name = Resources2.Messages.HEtZwgKCB(545818);
            this.AreaUseDefaultColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.AreaUseDefaultColorCheckBox.TabIndex = 6;
            this.AreaUseDefaultColorCheckBox.Text = Resources2.Messages.HEtZwgKCB(545846);
            //
            // AreaSymbolButton
            //
            this.AreaSymbolButton.Location = new System.Drawing.Point(0, 80);
            this.AreaSymbolButton.Name = Resources2.Messages.HEtZwgKCB(545874);
            this.AreaSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.AreaSymbolButton.TabIndex = 8;
            //
            // AreaBitmapButton
            //
            this.AreaBitmapButton.Location = new System.Drawing.Point(104, 16);
            this.AreaBitmapButton.Name = Resources2.Messages.HEtZwgKCB(545904);
            this.AreaBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.AreaBitmapButton.TabIndex = 3;
            //
            // AreaPatternCombo
            //
            this.AreaPatternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AreaPatternCombo.Location = new System.Drawing.Point(0, 16);
            this.AreaPatternCombo.Name = Resources2.Messages.HEtZwgKCB(545934);
            this.AreaPatternCombo.Size = new System.Drawing.Size(97, 21);
            this.AreaPatternCombo.TabIndex = 1;
            //
            // AreaColorButton
            //
            this.AreaColorButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.AreaColorButton.Location = new System.Drawing.Point(208, 16);
            this.AreaColorButton.Name = Resources2.Messages.HEtZwgKCB(545966);
            this.AreaColorButton.Size = new System.Drawing.Size(97, 21);
            this.AreaColorButton.TabIndex = 5;
            //
            // AreaSymbolSizeLabel
            //
            this.AreaSymbolSizeLabel.Location = new System.Drawing.Point(0, 112);
            this.AreaSymbolSizeLabel.Name = Resources2.Messages.HEtZwgKCB(545994);
            this.AreaSymbolSizeLabel.Size = new System.Drawing.Size(86, 13);
            this.AreaSymbolSizeLabel.TabIndex = 13;
            this.AreaSymbolSizeLabel.Text = Resources2.Messages.HEtZwgKCB(546032);
            //
            // AreaSymbolRotateLabel
            //
            this.AreaSymbolRotateLabel.Location = new System.Drawing.Point(208, 64);
            this.AreaSymbolRotateLabel.Name = Resources2.Messages.HEtZwgKCB(546070);
            this.AreaSymbolRotateLabel.Size = new System.Drawing.Size(98, 13);
            this.AreaSymbolRotateLabel.TabIndex = 11;
            this.AreaSymbolRotateLabel.Text = Resources2.Messages.HEtZwgKCB(546112);
            //
            // AreaSymbolGapLabel
            //
            this.AreaSymbolGapLabel.Location = new System.Drawing.Point(104, 64);
            this.AreaSymbolGapLabel.Name = Resources2.Messages.HEtZwgKCB(546154);
            this.AreaSymbolGapLabel.Size = new System.Drawing.Size(86, 13);
            this.AreaSymbolGapLabel.TabIndex = 9;
            this.AreaSymbolGapLabel.Text = Resources2.Messages.HEtZwgKCB(546190);
            //
            // AreaSymbolLabel
            //
            this.AreaSymbolLabel.Location = new System.Drawing.Point(0, 64);
            this.AreaSymbolLabel.Name = Resources2.Messages.HEtZwgKCB(546226);
            this.AreaSymbolLabel.Size = new System.Drawing.Size(66, 13);
            this.AreaSymbolLabel.TabIndex = 7;
            this.AreaSymbolLabel.Text = Resources2.Messages.HEtZwgKCB(546256);
            //
            // AreaPatternLabel
            //
            this.AreaPatternLabel.Location = new System.Drawing.Point(0, 0);
            this.AreaPatternLabel.Name = Resources2.Messages.HEtZwgKCB(546286);
            this.AreaPatternLabel.Size = new System.Drawing.Size(66, 13);
            this.AreaPatternLabel.TabIndex = 0;
            this.AreaPatternLabel.Text = Resources2.Messages.HEtZwgKCB(546318);
            //
            // AreaBitmapLabel
            //
            this.AreaBitmapLabel.Location = new System.Drawing.Point(104, 0);
            this.AreaBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(546350);
            this.AreaBitmapLabel.Size = new System.Drawing.Size(64, 13);
            this.AreaBitmapLabel.TabIndex = 2;
            this.AreaBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(546380);
            //
            // AreaColorLabel
            //
            this.AreaColorLabel.Location = new System.Drawing.Point(208, 0);
            this.AreaColorLabel.Name = Resources2.Messages.HEtZwgKCB(546410);
            this.AreaColorLabel.Size = new System.Drawing.Size(56, 13);
            this.AreaColorLabel.TabIndex = 4;
            this.AreaColorLabel.Text = Resources2.Messages.HEtZwgKCB(546438);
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
            this.OutlineTab.Name = Resources2.Messages.HEtZwgKCB(546466);
            this.OutlineTab.Size = new System.Drawing.Size(329, 163);
            this.OutlineTab.TabIndex = 1;
            this.OutlineTab.Text = Resources2.Messages.HEtZwgKCB(546498);
            //
            // AreaOutlineSymbolButton
            //
            this.AreaOutlineSymbolButton.Location = new System.Drawing.Point(0, 128);
            this.AreaOutlineSymbolButton.Name = Resources2.Messages.HEtZwgKCB(546530);
            this.AreaOutlineSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlineSymbolButton.TabIndex = 15;
            //
            // AreaOutlineBitmapButton
            //
            this.AreaOutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.AreaOutlineBitmapButton.Name = Resources2.Messages.HEtZwgKCB(546574);
            this.AreaOutlineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlineBitmapButton.TabIndex = 11;
            //
            // AreaUseDefaultOutlineColorCheckBox
            //
            this.AreaUseDefaultOutlineColorCheckBox.Location = new System.Drawing.Point(219, 41);
            this.AreaUseDefaultOutlineColorCheckBox.Name = Resources2.Messages.HEtZwgKCB(546618);
            this.AreaUseDefaultOutlineColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.AreaUseDefaultOutlineColorCheckBox.TabIndex = 8;
            this.AreaUseDefaultOutlineColorCheckBox.Text = Resources2.Messages.HEtZwgKCB(546660);
            //
            // AreaUseDefaultOutlineWidthCheckBox
            //
            this.AreaUseDefaultOutlineWidthCheckBox.Location = new System.Drawing.Point(103, 40);
            this.AreaUseDefaultOutlineWidthCheckBox.Name = Resources2.Messages.HEtZwgKCB(546702);
            this.AreaUseDefaultOutlineWidthCheckBox.Size = new System.Drawing.Size(97, 17);
            this.AreaUseDefaultOutlineWidthCheckBox.TabIndex = 4;
            this.AreaUseDefaultOutlineWidthCheckBox.Text = Resources2.Messages.HEtZwgKCB(546744);
            //
            // AreaOutlinePatternComboBox
            //
            this.AreaOutlinePatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AreaOutlinePatternComboBox.Location = new System.Drawing.Point(102, 80);
            this.AreaOutlinePatternComboBox.Name = Resources2.Messages.HEtZwgKCB(546786);
            this.AreaOutlinePatternComboBox.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlinePatternComboBox.TabIndex = 13;
            //
            // AreaOutlineColorButton
            //
            this.AreaOutlineColorButton.Location = new System.Drawing.Point(219, 16);
            this.AreaOutlineColorButton.Name = Resources2.Messages.HEtZwgKCB(546832);
            this.AreaOutlineColorButton.Size = new System.Drawing.Size(86, 21);
            this.AreaOutlineColorButton.TabIndex = 7;
            //
            // AreaOutlineStyleComboBox
            //
            this.AreaOutlineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AreaOutlineStyleComboBox.Location = new System.Drawing.Point(0, 16);
            this.AreaOutlineStyleComboBox.Name = Resources2.Messages.HEtZwgKCB(546874);
            this.AreaOutlineStyleComboBox.Size = new System.Drawing.Size(97, 21);
            this.AreaOutlineStyleComboBox.TabIndex = 1;
            //
            // AreaOutlineSymbolRotateLabel
            //
            this.AreaOutlineSymbolRotateLabel.Location = new System.Drawing.Point(208, 112);
            this.AreaOutlineSymbolRotateLabel.Name = Resources2.Messages.HEtZwgKCB(546916);
            this.AreaOutlineSymbolRotateLabel.Size = new System.Drawing.Size(131, 13);
            this.AreaOutlineSymbolRotateLabel.TabIndex = 18;
            this.AreaOutlineSymbolRotateLabel.Text = Resources2.Messages.HEtZwgKCB(546972);
            //
            // AreaOutlineSymbolGapLabel
            //
            this.AreaOutlineSymbolGapLabel.Location = new System.Drawing.Point(102, 112);
            this.AreaOutlineSymbolGapLabel.Name = Resources2.Messages.HEtZwgKCB(547028);
            this.AreaOutlineSymbolGapLabel.Size = new System.Drawing.Size(120, 13);
            this.AreaOutlineSymbolGapLabel.TabIndex = 16;
            this.AreaOutlineSymbolGapLabel.Text = Resources2.Messages.HEtZwgKCB(547078);
            //
            // AreaOutlineBitmapLabel
            //
            this.AreaOutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.AreaOutlineBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(547128);
            this.AreaOutlineBitmapLabel.Size = new System.Drawing.Size(97, 13);
            this.AreaOutlineBitmapLabel.TabIndex = 10;
            this.AreaOutlineBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(547172);
            //
            // AreaOutlineSymbolLabel
            //
            this.AreaOutlineSymbolLabel.Location = new System.Drawing.Point(0, 112);
            this.AreaOutlineSymbolLabel.Name = Resources2.Messages.HEtZwgKCB(547216);
            this.AreaOutlineSymbolLabel.Size = new System.Drawing.Size(99, 13);
            this.AreaOutlineSymbolLabel.TabIndex = 14;
            this.AreaOutlineSymbolLabel.Text = Resources2.Messages.HEtZwgKCB(547260);
            //
            // AreaOutlinePatternLabel
            //
            this.AreaOutlinePatternLabel.Location = new System.Drawing.Point(102, 64);
            this.AreaOutlinePatternLabel.Name = Resources2.Messages.HEtZwgKCB(547304);
            this.AreaOutlinePatternLabel.Size = new System.Drawing.Size(99, 13);
            this.AreaOutlinePatternLabel.TabIndex = 12;
            this.AreaOutlinePatternLabel.Text = Resources2.Messages.HEtZwgKCB(547350);
            //
            // AreaOutlineColorLabel
            //
            this.AreaOutlineColorLabel.Location = new System.Drawing.Point(219, 0);
            this.AreaOutlineColorLabel.Name = Resources2.Messages.HEtZwgKCB(547396);
            this.AreaOutlineColorLabel.Size = new System.Drawing.Size(89, 13);
            this.AreaOutlineColorLabel.TabIndex = 6;
            this.AreaOutlineColorLabel.Text = Resources2.Messages.HEtZwgKCB(547438);
            //
            // AreaOutlineWidthLabel
            //
            this.AreaOutlineWidthLabel.Location = new System.Drawing.Point(103, 0);
            this.AreaOutlineWidthLabel.Name = Resources2.Messages.HEtZwgKCB(547480);
            this.AreaOutlineWidthLabel.Size = new System.Drawing.Size(93, 13);
            this.AreaOutlineWidthLabel.TabIndex = 2;
            this.AreaOutlineWidthLabel.Text = Resources2.Messages.HEtZwgKCB(547522);
            //
            // AreaOutlineStyleLabel
            //
            this.AreaOutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.AreaOutlineStyleLabel.Name = Resources2.Messages.HEtZwgKCB(547564);
            this.AreaOutlineStyleLabel.Size = new System.Drawing.Size(88, 13);
            this.AreaOutlineStyleLabel.TabIndex = 0;
            this.AreaOutlineStyleLabel.Text = Resources2.Messages.HEtZwgKCB(547606);
            //
            // SmartTab
            //
            this.SmartTab.Controls.Add(this.AreaSmartSizeFieldComboBox);
            this.SmartTab.Controls.Add(this.SmartFieldLabel2);
            this.SmartTab.Controls.Add(this.SmartSizeLabel);
            this.SmartTab.Location = new System.Drawing.Point(4, 25);
            this.SmartTab.Name = Resources2.Messages.HEtZwgKCB(547648);
            this.SmartTab.Size = new System.Drawing.Size(329, 163);
            this.SmartTab.TabIndex = 2;
            this.SmartTab.Text = Resources2.Messages.HEtZwgKCB(547676);
            //
            // AreaSmartSizeFieldComboBox
            //
            this.AreaSmartSizeFieldComboBox.Location = new System.Drawing.Point(8, 72);
            this.AreaSmartSizeFieldComboBox.Name = Resources2.Messages.HEtZwgKCB(547704);
            this.AreaSmartSizeFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.AreaSmartSizeFieldComboBox.TabIndex = 3;
            //
            // SmartFieldLabel2
            //
            this.SmartFieldLabel2.Location = new System.Drawing.Point(9, 56);
            this.SmartFieldLabel2.Name = Resources2.Messages.HEtZwgKCB(547742);
            this.SmartFieldLabel2.Size = new System.Drawing.Size(81, 13);
            this.SmartFieldLabel2.TabIndex = 2;
            this.SmartFieldLabel2.Text = Resources2.Messages.HEtZwgKCB(547780);
            //
            // SmartSizeLabel
            //
            this.SmartSizeLabel.Location = new System.Drawing.Point(9, 8);
            this.SmartSizeLabel.Name = Resources2.Messages.HEtZwgKCB(547818);
            this.SmartSizeLabel.Size = new System.Drawing.Size(79, 13);
            this.SmartSizeLabel.TabIndex = 0;
            this.SmartSizeLabel.Text = Resources2.Messages.HEtZwgKCB(547854);
            //
            // AreaBottomPanel
            //
            this.AreaBottomPanel.Controls.Add(this.AreaShowLegendCheck);
            this.AreaBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AreaBottomPanel.Location = new System.Drawing.Point(0, 192);
            this.AreaBottomPanel.Name = Resources2.Messages.HEtZwgKCB(547890);
            this.AreaBottomPanel.Size = new System.Drawing.Size(337, 55);
            this.AreaBottomPanel.TabIndex = 1;
            //
            // AreaShowLegendCheck
            //
            this.AreaShowLegendCheck.Location = new System.Drawing.Point(4, 8);
            this.AreaShowLegendCheck.Name = Resources2.Messages.HEtZwgKCB(547908);
            this.AreaShowLegendCheck.Size = new System.Drawing.Size(333, 17);
            this.AreaShowLegendCheck.TabIndex = 0;
            this.AreaShowLegendCheck.Text = Resources2.Messages.HEtZwgKCB(547942);
            //
            // RenderPage
            //
            this.RenderPage.Controls.Add(this.RenderBottomPanel);
            this.RenderPage.Controls.Add(this.RenderTabs);
            this.RenderPage.Location = new System.Drawing.Point(4, 22);
            this.RenderPage.Name = Resources2.Messages.HEtZwgKCB(547976);
            this.RenderPage.Size = new System.Drawing.Size(337, 247);
            this.RenderPage.TabIndex = 2;
            this.RenderPage.Text = Resources2.Messages.HEtZwgKCB(548002);
            //
            // RenderBottomPanel
            //
            this.RenderBottomPanel.Controls.Add(this.RenderBottomLabel);
            this.RenderBottomPanel.Controls.Add(this.RenderFieldLabel);
            this.RenderBottomPanel.Controls.Add(this.RenderFieldComboBox);
            this.RenderBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RenderBottomPanel.Location = new System.Drawing.Point(0, 193);
            this.RenderBottomPanel.Name = Resources2.Messages.HEtZwgKCB(548028);
            this.RenderBottomPanel.Size = new System.Drawing.Size(337, 54);
            this.RenderBottomPanel.TabIndex = 1;
            //
            // RenderBottomLabel
            //
            this.RenderBottomLabel.Location = new System.Drawing.Point(228, 7);
            this.RenderBottomLabel.Name = Resources2.Messages.HEtZwgKCB(548054);
            this.RenderBottomLabel.Size = new System.Drawing.Size(86, 13);
            this.RenderBottomLabel.TabIndex = 2;
            this.RenderBottomLabel.Text = Resources2.Messages.HEtZwgKCB(548090);
            //
            // RenderFieldLabel
            //
            this.RenderFieldLabel.Location = new System.Drawing.Point(4, 7);
            this.RenderFieldLabel.Name = Resources2.Messages.HEtZwgKCB(548126);
            this.RenderFieldLabel.Size = new System.Drawing.Size(200, 13);
            this.RenderFieldLabel.TabIndex = 0;
            this.RenderFieldLabel.Text = Resources2.Messages.HEtZwgKCB(548172);
            //
            // RenderFieldComboBox
            //
            this.RenderFieldComboBox.Location = new System.Drawing.Point(4, 23);
            this.RenderFieldComboBox.Name = Resources2.Messages.HEtZwgKCB(548218);
            this.RenderFieldComboBox.Size = new System.Drawing.Size(217, 21);
            this.RenderFieldComboBox.TabIndex = 1;
            //
            // RenderTabs
            //
            this.RenderTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.RenderTabs.Controls.Add(this.RenderTab1);
            this.RenderTabs.Controls.Add(this.RenderTab2);
            this.RenderTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RenderTabs.Location = new System.Drawing.Point(0, 0);
            this.RenderTabs.Name = Resources2.Messages.HEtZwgKCB(548264);
            this.RenderTabs.SelectedIndex = 0;
            this.RenderTabs.Size = new System.Drawing.Size(337, 247);
            this.RenderTabs.TabIndex = 0;
            //
            // RenderTab1
            //
            this.RenderTab1.Controls.Add(this.RenderTab1Button2);
            this.RenderTab1.Controls.Add(this.RenderTab1Button3);
            this.RenderTab1.Controls.Add(this.RenderTab1Button1);
            this.RenderTab1.Controls.Add(this.RenderTab1Label6);
            this.RenderTab1.Controls.Add(this.RenderTab1Label5);
            this.RenderTab1.Controls.Add(this.RenderTab1Label9);
            this.RenderTab1.Controls.Add(this.RenderTab1Label8);
            this.RenderTab1.Controls.Add(this.RenderTab1Label7);
            this.RenderTab1.Controls.Add(this.RenderTab1Label4);
            this.RenderTab1.Controls.Add(this.RenderTab1Label1);
            this.RenderTab1.Controls.Add(this.RenderTab1Label3);
            this.RenderTab1.Controls.Add(this.RenderTab1Label2);
            this.RenderTab1.Location = new System.Drawing.Point(4, 25);
            this.RenderTab1.Name = Resources2.Messages.HEtZwgKCB(548290);
            this.RenderTab1.Size = new System.Drawing.Size(329, 218);
            this.RenderTab1.TabIndex = 0;
            this.RenderTab1.Text = Resources2.Messages.HEtZwgKCB(548326);
            //
            // RenderTab1Button2
            //
            this.RenderTab1Button2.Location = new System.Drawing.Point(112, 64);
            this.RenderTab1Button2.Name = Resources2.Messages.HEtZwgKCB(548362);
            this.RenderTab1Button2.Size = new System.Drawing.Size(97, 21);
            this.RenderTab1Button2.TabIndex = 9;
            //
            // RenderTab1Button3
            //
            this.RenderTab1Button3.Location = new System.Drawing.Point(224, 64);
            this.RenderTab1Button3.Name = Resources2.Messages.HEtZwgKCB(548404);
            this.RenderTab1Button3.Size = new System.Drawing.Size(97, 21);
            this.RenderTab1Button3.TabIndex = 11;
            //
            // RenderTab1Button1
            //
            this.RenderTab1Button1.Location = new System.Drawing.Point(0, 64);
            this.RenderTab1Button1.Name = Resources2.Messages.HEtZwgKCB(548454);
            this.RenderTab1Button1.Size = new System.Drawing.Size(97, 21);
            this.RenderTab1Button1.TabIndex = 7;
            //
            // RenderTab1Label6
            //
            this.RenderTab1Label6.Location = new System.Drawing.Point(225, 48);
            this.RenderTab1Label6.Name = Resources2.Messages.HEtZwgKCB(548500);
            this.RenderTab1Label6.Size = new System.Drawing.Size(112, 13);
            this.RenderTab1Label6.TabIndex = 10;
            this.RenderTab1Label6.Text = Resources2.Messages.HEtZwgKCB(548550);
            //
            // RenderTab1Label5
            //
            this.RenderTab1Label5.Location = new System.Drawing.Point(112, 48);
            this.RenderTab1Label5.Name = Resources2.Messages.HEtZwgKCB(548600);
            this.RenderTab1Label5.Size = new System.Drawing.Size(97, 13);
            this.RenderTab1Label5.TabIndex = 8;
            this.RenderTab1Label5.Text = Resources2.Messages.HEtZwgKCB(548642);
            //
            // RenderTab1Label9
            //
            this.RenderTab1Label9.Location = new System.Drawing.Point(224, 96);
            this.RenderTab1Label9.Name = Resources2.Messages.HEtZwgKCB(548684);
            this.RenderTab1Label9.Size = new System.Drawing.Size(108, 13);
            this.RenderTab1Label9.TabIndex = 16;
            this.RenderTab1Label9.Text = Resources2.Messages.HEtZwgKCB(548732);
            //
            // RenderTab1Label8
            //
            this.RenderTab1Label8.Location = new System.Drawing.Point(112, 96);
            this.RenderTab1Label8.Name = Resources2.Messages.HEtZwgKCB(548780);
            this.RenderTab1Label8.Size = new System.Drawing.Size(93, 13);
            this.RenderTab1Label8.TabIndex = 14;
            this.RenderTab1Label8.Text = Resources2.Messages.HEtZwgKCB(548820);
            //
            // RenderTab1Label7
            //
            this.RenderTab1Label7.Location = new System.Drawing.Point(0, 96);
            this.RenderTab1Label7.Name = Resources2.Messages.HEtZwgKCB(548860);
            this.RenderTab1Label7.Size = new System.Drawing.Size(96, 13);
            this.RenderTab1Label7.TabIndex = 12;
            this.RenderTab1Label7.Text = Resources2.Messages.HEtZwgKCB(548904);
            //
            // RenderTab1Label4
            //
            this.RenderTab1Label4.Location = new System.Drawing.Point(0, 48);
            this.RenderTab1Label4.Name = Resources2.Messages.HEtZwgKCB(548948);
            this.RenderTab1Label4.Size = new System.Drawing.Size(100, 13);
            this.RenderTab1Label4.TabIndex = 6;
            this.RenderTab1Label4.Text = Resources2.Messages.HEtZwgKCB(548994);
            //
            // RenderTab1Label1
            //
            this.RenderTab1Label1.Location = new System.Drawing.Point(0, 0);
            this.RenderTab1Label1.Name = Resources2.Messages.HEtZwgKCB(549040);
            this.RenderTab1Label1.Size = new System.Drawing.Size(96, 13);
            this.RenderTab1Label1.TabIndex = 0;
            this.RenderTab1Label1.Text = Resources2.Messages.HEtZwgKCB(549076);
            //
            // RenderTab1Label3
            //
            this.RenderTab1Label3.Location = new System.Drawing.Point(224, 0);
            this.RenderTab1Label3.Name = Resources2.Messages.HEtZwgKCB(549112);
            this.RenderTab1Label3.Size = new System.Drawing.Size(89, 13);
            this.RenderTab1Label3.TabIndex = 4;
            this.RenderTab1Label3.Text = Resources2.Messages.HEtZwgKCB(549150);
            //
            // RenderTab1Label2
            //
            this.RenderTab1Label2.Location = new System.Drawing.Point(112, 0);
            this.RenderTab1Label2.Name = Resources2.Messages.HEtZwgKCB(549188);
            this.RenderTab1Label2.Size = new System.Drawing.Size(86, 13);
            this.RenderTab1Label2.TabIndex = 2;
            this.RenderTab1Label2.Text = Resources2.Messages.HEtZwgKCB(549226);
            //
            // RenderTab2
            //
            this.RenderTab2.Controls.Add(this.RenderTab2Button3);
            this.RenderTab2.Controls.Add(this.RenderTab2Button2);
            this.RenderTab2.Controls.Add(this.RenderTab2Button1);
            this.RenderTab2.Controls.Add(this.RenderTab2Label1);
            this.RenderTab2.Controls.Add(this.RenderTab2Label9);
            this.RenderTab2.Controls.Add(this.RenderTab2Label6);
            this.RenderTab2.Controls.Add(this.RenderTab2Label4);
            this.RenderTab2.Controls.Add(this.RenderTab2Label5);
            this.RenderTab2.Controls.Add(this.RenderTab2Label8);
            this.RenderTab2.Controls.Add(this.RenderTab2Label3);
            this.RenderTab2.Controls.Add(this.RenderTab2Label7);
            this.RenderTab2.Controls.Add(this.RenderTab2Label2);
            this.RenderTab2.Location = new System.Drawing.Point(4, 25);
            this.RenderTab2.Name = Resources2.Messages.HEtZwgKCB(549264);
            this.RenderTab2.Size = new System.Drawing.Size(329, 218);
            this.RenderTab2.TabIndex = 1;
            this.RenderTab2.Text = Resources2.Messages.HEtZwgKCB(549302);
            //
            // RenderTab2Button3
            //
            this.RenderTab2Button3.Location = new System.Drawing.Point(224, 64);
            this.RenderTab2Button3.Name = Resources2.Messages.HEtZwgKCB(549340);
            this.RenderTab2Button3.Size = new System.Drawing.Size(97, 21);
            this.RenderTab2Button3.TabIndex = 11;
            //
            // RenderTab2Button2
            //
            this.RenderTab2Button2.Location = new System.Drawing.Point(112, 64);
            this.RenderTab2Button2.Name = Resources2.Messages.HEtZwgKCB(549394);
            this.RenderTab2Button2.Size = new System.Drawing.Size(97, 21);
            this.RenderTab2Button2.TabIndex = 9;
            //
            // RenderTab2Button1
            //
            this.RenderTab2Button1.Location = new System.Drawing.Point(0, 64);
            this.RenderTab2Button1.Name = Resources2.Messages.HEtZwgKCB(549440);
            this.RenderTab2Button1.Size = new System.Drawing.Size(97, 21);
            this.RenderTab2Button1.TabIndex = 7;
            //
            // RenderTab2Label1
            //
            this.RenderTab2Label1.Location = new System.Drawing.Point(0, 0);
            this.RenderTab2Label1.Name = Resources2.Messages.HEtZwgKCB(549490);
            this.RenderTab2Label1.Size = new System.Drawing.Size(96, 13);
            this.RenderTab2Label1.TabIndex = 0;
            this.RenderTab2Label1.Text = Resources2.Messages.HEtZwgKCB(549530);
            //
            // RenderTab2Label9
            //
            this.RenderTab2Label9.Location = new System.Drawing.Point(225, 96);
            this.RenderTab2Label9.Name = Resources2.Messages.HEtZwgKCB(549570);
            this.RenderTab2Label9.Size = new System.Drawing.Size(120, 13);
            this.RenderTab2Label9.TabIndex = 16;
            this.RenderTab2Label9.Text = Resources2.Messages.HEtZwgKCB(549622);
            //
            // RenderTab2Label6
            //
            this.RenderTab2Label6.Location = new System.Drawing.Point(224, 48);
            this.RenderTab2Label6.Name = Resources2.Messages.HEtZwgKCB(549674);
            this.RenderTab2Label6.Size = new System.Drawing.Size(124, 13);
            this.RenderTab2Label6.TabIndex = 10;
            this.RenderTab2Label6.Text = Resources2.Messages.HEtZwgKCB(549728);
            //
            // RenderTab2Label4
            //
            this.RenderTab2Label4.Location = new System.Drawing.Point(0, 48);
            this.RenderTab2Label4.Name = Resources2.Messages.HEtZwgKCB(549782);
            this.RenderTab2Label4.Size = new System.Drawing.Size(112, 13);
            this.RenderTab2Label4.TabIndex = 6;
            this.RenderTab2Label4.Text = Resources2.Messages.HEtZwgKCB(549832);
            //
            // RenderTab2Label5
            //
            this.RenderTab2Label5.Location = new System.Drawing.Point(112, 48);
            this.RenderTab2Label5.Name = Resources2.Messages.HEtZwgKCB(549882);
            this.RenderTab2Label5.Size = new System.Drawing.Size(109, 13);
            this.RenderTab2Label5.TabIndex = 8;
            this.RenderTab2Label5.Text = Resources2.Messages.HEtZwgKCB(549928);
            //
            // RenderTab2Label8
            //
            this.RenderTab2Label8.Location = new System.Drawing.Point(112, 96);
            this.RenderTab2Label8.Name = Resources2.Messages.HEtZwgKCB(549974);
            this.RenderTab2Label8.Size = new System.Drawing.Size(105, 13);
            this.RenderTab2Label8.TabIndex = 14;
            this.RenderTab2Label8.Text = Resources2.Messages.HEtZwgKCB(550018);
            //
            // RenderTab2Label3
            //
            this.RenderTab2Label3.Location = new System.Drawing.Point(224, 0);
            this.RenderTab2Label3.Name = Resources2.Messages.HEtZwgKCB(550062);
            this.RenderTab2Label3.Size = new System.Drawing.Size(101, 13);
            this.RenderTab2Label3.TabIndex = 4;
            this.RenderTab2Label3.Text = Resources2.Messages.HEtZwgKCB(550104);
            //
            // RenderTab2Label7
            //
            this.RenderTab2Label7.Location = new System.Drawing.Point(0, 96);
            this.RenderTab2Label7.Name = Resources2.Messages.HEtZwgKCB(550146);
            this.RenderTab2Label7.Size = new System.Drawing.Size(108, 13);
            this.RenderTab2Label7.TabIndex = 12;
            this.RenderTab2Label7.Text = Resources2.Messages.HEtZwgKCB(550194);
            //
            // RenderTab2Label2
            //
            this.RenderTab2Label2.Location = new System.Drawing.Point(112, 0);
            this.RenderTab2Label2.Name = Resources2.Messages.HEtZwgKCB(550242);
            this.RenderTab2Label2.Size = new System.Drawing.Size(98, 13);
            this.RenderTab2Label2.TabIndex = 2;
            this.RenderTab2Label2.Text = Resources2.Messages.HEtZwgKCB(550284);
            //
            // MarkerPage
            //
            this.MarkerPage.Controls.Add(this.ParamsTabControl);
            this.MarkerPage.Controls.Add(this.MarkerBottomPanel);
            this.MarkerPage.Location = new System.Drawing.Point(4, 22);
            this.MarkerPage.Name = Resources2.Messages.HEtZwgKCB(550326);
            this.MarkerPage.Size = new System.Drawing.Size(337, 247);
            this.MarkerPage.TabIndex = 5;
            this.MarkerPage.Text = Resources2.Messages.HEtZwgKCB(550348);
            //
            // ParamsTabControl
            //
            this.ParamsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ParamsTabControl.Controls.Add(this.MarkerTab);
            this.ParamsTabControl.Controls.Add(this.OutlineTabPage);
            this.ParamsTabControl.Controls.Add(this.MarkerSmartTab);
            this.ParamsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamsTabControl.Location = new System.Drawing.Point(0, 0);
            this.ParamsTabControl.Name = Resources2.Messages.HEtZwgKCB(550370);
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
            this.MarkerTab.Name = Resources2.Messages.HEtZwgKCB(550392);
            this.MarkerTab.Size = new System.Drawing.Size(329, 163);
            this.MarkerTab.TabIndex = 0;
            this.MarkerTab.Text = Resources2.Messages.HEtZwgKCB(550422);
            //
            // MarkerBitmapButton
            //
            this.MarkerBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.MarkerBitmapButton.Name = Resources2.Messages.HEtZwgKCB(550452);
            this.MarkerBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.MarkerBitmapButton.TabIndex = 11;
            //
            // MarkerSymbolButton
            //
            this.MarkerSymbolButton.Location = new System.Drawing.Point(0, 128);
            this.MarkerSymbolButton.Name = Resources2.Messages.HEtZwgKCB(550486);
            this.MarkerSymbolButton.Size = new System.Drawing.Size(97, 21);
            this.MarkerSymbolButton.TabIndex = 15;
            //
            // MarkerUseDefaultColorCheckBox
            //
            this.MarkerUseDefaultColorCheckBox.Location = new System.Drawing.Point(224, 40);
            this.MarkerUseDefaultColorCheckBox.Name = Resources2.Messages.HEtZwgKCB(550520);
            this.MarkerUseDefaultColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.MarkerUseDefaultColorCheckBox.TabIndex = 8;
            this.MarkerUseDefaultColorCheckBox.Text = Resources2.Messages.HEtZwgKCB(550552);
            //
            // MarkerUseDefaultSizeCheckBox
            //
            this.MarkerUseDefaultSizeCheckBox.Location = new System.Drawing.Point(104, 40);
            this.MarkerUseDefaultSizeCheckBox.Name = Resources2.Messages.HEtZwgKCB(550584);
            this.MarkerUseDefaultSizeCheckBox.Size = new System.Drawing.Size(97, 17);
            this.MarkerUseDefaultSizeCheckBox.TabIndex = 4;
            this.MarkerUseDefaultSizeCheckBox.Text = Resources2.Messages.HEtZwgKCB(550614);
            //
            // MarkerPatternComboBox
            //
            this.MarkerPatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MarkerPatternComboBox.Location = new System.Drawing.Point(104, 80);
            this.MarkerPatternComboBox.Name = Resources2.Messages.HEtZwgKCB(550644);
            this.MarkerPatternComboBox.Size = new System.Drawing.Size(92, 21);
            this.MarkerPatternComboBox.TabIndex = 13;
            //
            // MarkerColorButton
            //
            this.MarkerColorButton.Location = new System.Drawing.Point(224, 16);
            this.MarkerColorButton.Name = Resources2.Messages.HEtZwgKCB(550680);
            this.MarkerColorButton.Size = new System.Drawing.Size(83, 21);
            this.MarkerColorButton.TabIndex = 7;
            //
            // MarkerStyleComboBox
            //
            this.MarkerStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MarkerStyleComboBox.Location = new System.Drawing.Point(0, 16);
            this.MarkerStyleComboBox.Name = Resources2.Messages.HEtZwgKCB(550712);
            this.MarkerStyleComboBox.Size = new System.Drawing.Size(97, 21);
            this.MarkerStyleComboBox.TabIndex = 1;
            //
            // MarkerSymbolRotateLabel
            //
            this.MarkerSymbolRotateLabel.Location = new System.Drawing.Point(104, 112);
            this.MarkerSymbolRotateLabel.Name = Resources2.Messages.HEtZwgKCB(550744);
            this.MarkerSymbolRotateLabel.Size = new System.Drawing.Size(109, 13);
            this.MarkerSymbolRotateLabel.TabIndex = 16;
            this.MarkerSymbolRotateLabel.Text = Resources2.Messages.HEtZwgKCB(550790);
            //
            // MarkerSymbolLabel
            //
            this.MarkerSymbolLabel.Location = new System.Drawing.Point(0, 112);
            this.MarkerSymbolLabel.Name = Resources2.Messages.HEtZwgKCB(550836);
            this.MarkerSymbolLabel.Size = new System.Drawing.Size(77, 13);
            this.MarkerSymbolLabel.TabIndex = 14;
            this.MarkerSymbolLabel.Text = Resources2.Messages.HEtZwgKCB(550870);
            //
            // MarkerPatternLabel
            //
            this.MarkerPatternLabel.Location = new System.Drawing.Point(104, 64);
            this.MarkerPatternLabel.Name = Resources2.Messages.HEtZwgKCB(550904);
            this.MarkerPatternLabel.Size = new System.Drawing.Size(77, 13);
            this.MarkerPatternLabel.TabIndex = 12;
            this.MarkerPatternLabel.Text = Resources2.Messages.HEtZwgKCB(550940);
            //
            // MarkerBitmapLabel
            //
            this.MarkerBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.MarkerBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(550976);
            this.MarkerBitmapLabel.Size = new System.Drawing.Size(75, 13);
            this.MarkerBitmapLabel.TabIndex = 10;
            this.MarkerBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(551010);
            //
            // MarkerColorLabel
            //
            this.MarkerColorLabel.Location = new System.Drawing.Point(224, 0);
            this.MarkerColorLabel.Name = Resources2.Messages.HEtZwgKCB(551044);
            this.MarkerColorLabel.Size = new System.Drawing.Size(67, 13);
            this.MarkerColorLabel.TabIndex = 6;
            this.MarkerColorLabel.Text = Resources2.Messages.HEtZwgKCB(551076);
            //
            // MarkerSizeLabel
            //
            this.MarkerSizeLabel.Location = new System.Drawing.Point(104, 0);
            this.MarkerSizeLabel.Name = Resources2.Messages.HEtZwgKCB(551108);
            this.MarkerSizeLabel.Size = new System.Drawing.Size(63, 13);
            this.MarkerSizeLabel.TabIndex = 2;
            this.MarkerSizeLabel.Text = Resources2.Messages.HEtZwgKCB(551138);
            //
            // MarkerStyleLabel
            //
            this.MarkerStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.MarkerStyleLabel.Name = Resources2.Messages.HEtZwgKCB(551168);
            this.MarkerStyleLabel.Size = new System.Drawing.Size(66, 13);
            this.MarkerStyleLabel.TabIndex = 0;
            this.MarkerStyleLabel.Text = Resources2.Messages.HEtZwgKCB(551200);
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
            this.OutlineTabPage.Name = Resources2.Messages.HEtZwgKCB(551232);
            this.OutlineTabPage.Size = new System.Drawing.Size(329, 163);
            this.OutlineTabPage.TabIndex = 1;
            this.OutlineTabPage.Text = Resources2.Messages.HEtZwgKCB(551268);
            //
            // OutlineBitmapButton
            //
            this.OutlineBitmapButton.Location = new System.Drawing.Point(0, 80);
            this.OutlineBitmapButton.Name = Resources2.Messages.HEtZwgKCB(551304);
            this.OutlineBitmapButton.Size = new System.Drawing.Size(97, 21);
            this.OutlineBitmapButton.TabIndex = 11;
            //
            // OutlineUseDefaultColorCheckBox
            //
            this.OutlineUseDefaultColorCheckBox.Location = new System.Drawing.Point(214, 40);
            this.OutlineUseDefaultColorCheckBox.Name = Resources2.Messages.HEtZwgKCB(551352);
            this.OutlineUseDefaultColorCheckBox.Size = new System.Drawing.Size(97, 17);
            this.OutlineUseDefaultColorCheckBox.TabIndex = 8;
            this.OutlineUseDefaultColorCheckBox.Text = Resources2.Messages.HEtZwgKCB(551398);
            //
            // OutlineUseDefaultWidthCheckBox
            //
            this.OutlineUseDefaultWidthCheckBox.Location = new System.Drawing.Point(104, 40);
            this.OutlineUseDefaultWidthCheckBox.Name = Resources2.Messages.HEtZwgKCB(551444);
            this.OutlineUseDefaultWidthCheckBox.Size = new System.Drawing.Size(97, 17);
            this.OutlineUseDefaultWidthCheckBox.TabIndex = 4;
            this.OutlineUseDefaultWidthCheckBox.Text = Resources2.Messages.HEtZwgKCB(551490);
            //
            // OutlinePatternComboBox
            //
            this.OutlinePatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutlinePatternComboBox.Location = new System.Drawing.Point(104, 80);
            this.OutlinePatternComboBox.Name = Resources2.Messages.HEtZwgKCB(551536);
            this.OutlinePatternComboBox.Size = new System.Drawing.Size(97, 21);
            this.OutlinePatternComboBox.TabIndex = 13;
            //
            // OutlineColorButton
            //
            this.OutlineColorButton.Location = new System.Drawing.Point(214, 16);
            this.OutlineColorButton.Name = Resources2.Messages.HEtZwgKCB(551586);
            this.OutlineColorButton.Size = new System.Drawing.Size(90, 21);
            this.OutlineColorButton.TabIndex = 7;
            //
            // OutlineStyleComboBox
            //
            this.OutlineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutlineStyleComboBox.Location = new System.Drawing.Point(0, 16);
            this.OutlineStyleComboBox.Name = Resources2.Messages.HEtZwgKCB(551632);
            this.OutlineStyleComboBox.Size = new System.Drawing.Size(97, 21);
            this.OutlineStyleComboBox.TabIndex = 1;
            //
            // OutlinePatternLabel
            //
            this.OutlinePatternLabel.Location = new System.Drawing.Point(104, 64);
            this.OutlinePatternLabel.Name = Resources2.Messages.HEtZwgKCB(551678);
            this.OutlinePatternLabel.Size = new System.Drawing.Size(110, 13);
            this.OutlinePatternLabel.TabIndex = 12;
            this.OutlinePatternLabel.Text = Resources2.Messages.HEtZwgKCB(551728);
            //
            // OutlineBitmapLabel
            //
            this.OutlineBitmapLabel.Location = new System.Drawing.Point(0, 64);
            this.OutlineBitmapLabel.Name = Resources2.Messages.HEtZwgKCB(551778);
            this.OutlineBitmapLabel.Size = new System.Drawing.Size(109, 13);
            this.OutlineBitmapLabel.TabIndex = 10;
            this.OutlineBitmapLabel.Text = Resources2.Messages.HEtZwgKCB(551826);
            //
            // OutlineColorLabel
            //
            this.OutlineColorLabel.Location = new System.Drawing.Point(214, 0);
            this.OutlineColorLabel.Name = Resources2.Messages.HEtZwgKCB(551874);
            this.OutlineColorLabel.Size = new System.Drawing.Size(102, 13);
            this.OutlineColorLabel.TabIndex = 6;
            this.OutlineColorLabel.Text = Resources2.Messages.HEtZwgKCB(551920);
            //
            // OutlineWidthLabel
            //
            this.OutlineWidthLabel.Location = new System.Drawing.Point(104, 0);
            this.OutlineWidthLabel.Name = Resources2.Messages.HEtZwgKCB(551966);
            this.OutlineWidthLabel.Size = new System.Drawing.Size(105, 13);
            this.OutlineWidthLabel.TabIndex = 2;
            this.OutlineWidthLabel.Text = Resources2.Messages.HEtZwgKCB(552012);
            //
            // OutlineStyleLabel
            //
            this.OutlineStyleLabel.Location = new System.Drawing.Point(0, 0);
            this.OutlineStyleLabel.Name = Resources2.Messages.HEtZwgKCB(552058);
            this.OutlineStyleLabel.Size = new System.Drawing.Size(101, 13);
            this.OutlineStyleLabel.TabIndex = 0;
            this.OutlineStyleLabel.Text = Resources2.Messages.HEtZwgKCB(552104);
            //
            // MarkerSmartTab
            //
            this.MarkerSmartTab.Controls.Add(this.SmartSizeFieldComboBox);
            this.MarkerSmartTab.Controls.Add(this.SmartFieldLabel);
            this.MarkerSmartTab.Controls.Add(this.SmartSizeLabel2);
            this.MarkerSmartTab.Location = new System.Drawing.Point(4, 25);
            this.MarkerSmartTab.Name = Resources2.Messages.HEtZwgKCB(552150);
            this.MarkerSmartTab.Size = new System.Drawing.Size(329, 163);
            this.MarkerSmartTab.TabIndex = 2;
            this.MarkerSmartTab.Text = Resources2.Messages.HEtZwgKCB(552182);
            //
            // SmartSizeFieldComboBox
            //
            this.SmartSizeFieldComboBox.Location = new System.Drawing.Point(8, 72);
            this.SmartSizeFieldComboBox.Name = Resources2.Messages.HEtZwgKCB(552214);
            this.SmartSizeFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.SmartSizeFieldComboBox.TabIndex = 3;
            //
            // SmartFieldLabel
            //
            this.SmartFieldLabel.Location = new System.Drawing.Point(9, 56);
            this.SmartFieldLabel.Name = Resources2.Messages.HEtZwgKCB(552256);
            this.SmartFieldLabel.Size = new System.Drawing.Size(92, 13);
            this.SmartFieldLabel.TabIndex = 2;
            this.SmartFieldLabel.Text = Resources2.Messages.HEtZwgKCB(552298);
            //
            // SmartSizeLabel2
            //
            this.SmartSizeLabel2.Location = new System.Drawing.Point(9, 8);
            this.SmartSizeLabel2.Name = Resources2.Messages.HEtZwgKCB(552340);
            this.SmartSizeLabel2.Size = new System.Drawing.Size(90, 13);
            this.SmartSizeLabel2.TabIndex = 0;
            this.SmartSizeLabel2.Text = Resources2.Messages.HEtZwgKCB(552380);
            //
            // MarkerBottomPanel
            //
            this.MarkerBottomPanel.Controls.Add(this.SmartShowLegendCheckBox);
            this.MarkerBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MarkerBottomPanel.Location = new System.Drawing.Point(0, 192);
            this.MarkerBottomPanel.Name = Resources2.Messages.HEtZwgKCB(552420);
            this.MarkerBottomPanel.Size = new System.Drawing.Size(337, 55);
            this.MarkerBottomPanel.TabIndex = 1;
            //
            // SmartShowLegendCheckBox
            //
            this.SmartShowLegendCheckBox.Location = new System.Drawing.Point(4, 8);
            this.SmartShowLegendCheckBox.Name = Resources2.Messages.HEtZwgKCB(552442);
            this.SmartShowLegendCheckBox.Size = new System.Drawing.Size(333, 17);
            this.SmartShowLegendCheckBox.TabIndex = 0;
            this.SmartShowLegendCheckBox.Text = Resources2.Messages.HEtZwgKCB(552480);
            //
            // InfoListBox
            //
            this.InfoListBox.Font = new System.Drawing.Font(Resources2.Messages.HEtZwgKCB(552518), 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.InfoListBox.IntegralHeight = false;
            this.InfoListBox.Location = new System.Drawing.Point(40, 288);
            this.InfoListBox.Name = Resources2.Messages.HEtZwgKCB(552562);
            this.InfoListBox.Size = new System.Drawing.Size(313, 89);
            this.InfoListBox.TabIndex = 8;
            //
            // ListButton2
            //
            this.ListButton2.ImageIndex = 1;
            this.ListButton2.ImageList = this.ilWmsMarkers;
            this.ListButton2.Location = new System.Drawing.Point(8, 320);
            this.ListButton2.Name = Resources2.Messages.HEtZwgKCB(552584);
            this.ListButton2.Size = new System.Drawing.Size(25, 25);
            this.ListButton2.TabIndex = 6;
            //
            // ListButton3
            //
            this.ListButton3.ImageIndex = 2;
            this.ListButton3.ImageList = this.ilWmsMarkers;
            this.ListButton3.Location = new System.Drawing.Point(8, 352);
            this.ListButton3.Name = Resources2.Messages.HEtZwgKCB(552606);
            this.ListButton3.Size = new System.Drawing.Size(25, 25);
            this.ListButton3.TabIndex = 7;
            //
            // ListButton1
            //
            this.ListButton1.ImageIndex = 0;
            this.ListButton1.ImageList = this.ilWmsMarkers;
            this.ListButton1.Location = new System.Drawing.Point(8, 288);
            this.ListButton1.Name = Resources2.Messages.HEtZwgKCB(552626);
            this.ListButton1.Size = new System.Drawing.Size(25, 25);
            this.ListButton1.TabIndex = 5;
            //
            // updateTimer
            //
            this.updateTimer.Interval = 500;
            //
            // ListCheckBox
            //
            this.ListCheckBox.Location = new System.Drawing.Point(40, 384);
            this.ListCheckBox.Name = Resources2.Messages.HEtZwgKCB(552642);
            this.ListCheckBox.Size = new System.Drawing.Size(313, 17);
            this.ListCheckBox.TabIndex = 9;
            this.ListCheckBox.Text = Resources2.Messages.HEtZwgKCB(552696);
            //
            // TGIS_ControlLegendForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(455, 410);
            this.ControlBox = false;
            this.Controls.Add(this.ListCheckBox);
            this.Controls.Add(this.ListButton1);
            this.Controls.Add(this.ListButton3);
            this.Controls.Add(this.ListButton2);
            this.Controls.Add(this.InfoListBox);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabDockControl);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(373, 200);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.Messages.HEtZwgKCB(552750);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Resources2.Messages.HEtZwgKCB(552798);
            this.tabDockControl.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabContentControl.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.ColorPage.ResumeLayout(false);
            this.ColorTabs.ResumeLayout(false);
            this.ColorGeneralTab.ResumeLayout(false);
            this.ColorMapTab1.ResumeLayout(false);
            this.ColorMapTab2.ResumeLayout(false);
            this.ColorBottomPanel.ResumeLayout(false);
            this.SectionPage.ResumeLayout(false);
            this.SectionPanel.ResumeLayout(false);
            this.ParamsPage.ResumeLayout(false);
            this.LabelPage.ResumeLayout(false);
            this.LabelTabs.ResumeLayout(false);
            this.LabelGeneralTab.ResumeLayout(false);
            this.LabelSmartTab.ResumeLayout(false);
            this.LabelPositionTab.ResumeLayout(false);
            this.LabelPositionGroupBox.ResumeLayout(false);
            this.LabelRadioGroupBox.ResumeLayout(false);
            this.LabelOutlineTab.ResumeLayout(false);
            this.LabelBottomPanel.ResumeLayout(false);
            this.MiscPage.ResumeLayout(false);
            this.LinePage.ResumeLayout(false);
            this.LineTabs.ResumeLayout(false);
            this.LineTab.ResumeLayout(false);
            this.LineOutlineTab.ResumeLayout(false);
            this.LineSmartTab.ResumeLayout(false);
            this.LineBottomPanel.ResumeLayout(false);
            this.AreaPage.ResumeLayout(false);
            this.LegendTabs.ResumeLayout(false);
            this.AreaTab.ResumeLayout(false);
            this.OutlineTab.ResumeLayout(false);
            this.SmartTab.ResumeLayout(false);
            this.AreaBottomPanel.ResumeLayout(false);
            this.RenderPage.ResumeLayout(false);
            this.RenderBottomPanel.ResumeLayout(false);
            this.RenderTabs.ResumeLayout(false);
            this.RenderTab1.ResumeLayout(false);
            this.RenderTab2.ResumeLayout(false);
            this.MarkerPage.ResumeLayout(false);
            this.ParamsTabControl.ResumeLayout(false);
            this.MarkerTab.ResumeLayout(false);
            this.OutlineTabPage.ResumeLayout(false);
            this.MarkerSmartTab.ResumeLayout(false);
            this.MarkerBottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
