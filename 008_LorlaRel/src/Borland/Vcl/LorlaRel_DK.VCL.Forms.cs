/*
 * Declares the value types and callback signatures used by form, dialog, menu, printing and
 * theming code in this namespace: ordinal enums, bit-set enums, numeric range enums and event
 * delegates. Several option lists appear twice. One copy is a byte-backed enum numbering each
 * choice from zero. The other is a [Flags] enum of powers of two, and its TSetElementType
 * attribute names the ordinal enum, so the element with ordinal n has the flag value 1 << n. Range
 * enums expose only MinValue and MaxValue, with the inclusive bounds repeated in their subrange
 * attributes. Delegates with ref parameters let a handler hand a changed value back to its caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
  /// <summary>
  /// Response is passed by reference, so whatever the handler assigns is what the caller sees
  /// afterwards; a handler that assigns nothing leaves the caller's value as it was.
  /// </summary>
  public delegate void TFileDialogOverwriteEvent( object Sender, ref TFileDialogOverwriteResponse Response );

  /// <summary>
  /// Byte-backed and starting at zero, so default(TFileDialogOverwriteResponse), the value of any
  /// freshly zeroed field or array slot, is forDefault.
  /// </summary>
  public enum TFileDialogOverwriteResponse : byte
  {
    forDefault = 0,
    forAccept  = 1,
    forRefuse  = 2
  }

  /// <summary>
  /// Same by-reference response pattern as the overwrite event, and fsrDefault is likewise 0, so a
  /// zeroed response reads as the default.
  /// </summary>
  public delegate void TFileDialogShareViolationEvent( object Sender, ref TFileDialogShareViolationResponse Response );

  public enum TFileDialogShareViolationResponse : byte
  {
    fsrDefault = 0,
    fsrAccept  = 1,
    fsrRefuse  = 2
  }

  public enum TFileEditStyle : byte
  {
    fsEdit     = 0,
    fsComboBox = 1
  }

  /// <summary>
  /// Handle arrives by value, so the callback can read the window handle but cannot replace it for
  /// the caller.
  /// </summary>
  public delegate void TFinalizeHWNDNotify( [THandle] IntPtr Handle );

  public enum TFindItemKind : byte
  {
    fkCommand  = 0,
    fkHandle   = 1,
    fkShortCut = 2
  }

  /// <summary>
  /// Members are ordinal positions 0 through 12, not bit masks, so OR-ing two of them produces
  /// another ordinal rather than a combined set; for example frDown | frHideMatchCase gives 2,
  /// which is frHideMatchCase itself.
  /// </summary>
  public enum TFindOption : byte
  {
    frDown             = 0,
    frFindNext         = 1,
    frHideMatchCase    = 2,
    frHideWholeWord    = 3,
    frHideUpDown       = 4,
    frMatchCase        = 5,
    frDisableMatchCase = 6,
    frDisableUpDown    = 7,
    frDisableWholeWord = 8,
    frReplace          = 9,
    frReplaceAll       = 10,
    frWholeWord        = 11,
    frShowHelp         = 12
  }

  /// <summary>
  /// The return attribute marks the IntPtr result as a handle, in the same way [THandle] marks
  /// handle parameters elsewhere in this file; FindReplace is passed by reference, so the callee
  /// works on the caller's structure rather than on a copy.
  /// </summary>
  [return: THandle]
  public delegate IntPtr TFindReplaceFunc( ref tagFINDREPLACE FindReplace );

  /// <summary>
  /// Eight values 0 through 7: the first four name the horizontal direction first and the vertical
  /// second, and the last four name the vertical direction first.
  /// </summary>
  public enum TFlowStyle : byte
  {
    fsLeftRightTopBottom = 0,
    fsRightLeftTopBottom = 1,
    fsLeftRightBottomTop = 2,
    fsRightLeftBottomTop = 3,
    fsTopBottomLeftRight = 4,
    fsBottomTopLeftRight = 5,
    fsTopBottomRightLeft = 6,
    fsBottomTopRightLeft = 7
  }

  public enum TFontDialogDevice : byte
  {
    fdScreen  = 0,
    fdPrinter = 1,
    fdBoth    = 2
  }

  /// <summary>
  /// Ordinals 0 through 15 are the elements of the TFontDialogOptions set below. Both enums keep
  /// the same names in the same order, which is what makes the element with ordinal n correspond to
  /// the flag 1 &lt;&lt; n.
  /// </summary>
  public enum TFontDialogOption : byte
  {
    fdAnsiOnly       = 0,
    fdTrueTypeOnly   = 1,
    fdEffects        = 2,
    fdFixedPitchOnly = 3,
    fdForceFontExist = 4,
    fdNoFaceSel      = 5,
    fdNoOEMFonts     = 6,
    fdNoSimulations  = 7,
    fdNoSizeSel      = 8,
    fdNoStyleSel     = 9,
    fdNoVectorFonts  = 10,
    fdShowHelp       = 11,
    fdWysiwyg        = 12,
    fdLimitSize      = 13,
    fdScalableOnly   = 14,
    fdApplyButton    = 15
  }

  /// <summary>
  /// Sixteen flags fill every bit of the ushort, from fdAnsiOnly = 1 &lt;&lt; 0 up to fdApplyButton
  /// = 1 &lt;&lt; 15 = 32768, so one more option would not fit without a wider underlying type.
  /// Example: fdEffects | fdForceFontExist = 4 + 16 = 20.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TFontDialogOption ) )]
  [Flags]
  public enum TFontDialogOptions : ushort
  {
    fdAnsiOnly       = 1,
    fdTrueTypeOnly   = 2,
    fdEffects        = 4,
    fdFixedPitchOnly = 8,
    fdForceFontExist = 16,
    fdNoFaceSel      = 32,
    fdNoOEMFonts     = 64,
    fdNoSimulations  = 128,
    fdNoSizeSel      = 256,
    fdNoStyleSel     = 512,
    fdNoVectorFonts  = 1024,
    fdShowHelp       = 2048,
    fdWysiwyg        = 4096,
    fdLimitSize      = 8192,
    fdScalableOnly   = 16384,
    fdApplyButton    = 32768
  }

  public delegate void TForEachZoneProc( TDockZone Zone );

  public enum TFormBorderStyle : byte
  {
    bsNone        = 0,
    bsSingle      = 1,
    bsSizeable    = 2,
    bsDialog      = 3,
    bsToolWindow  = 4,
    bsSizeToolWin = 5
  }

  public enum TFormStyle : byte
  {
    fsNormal    = 0,
    fsMDIChild  = 1,
    fsMDIForm   = 2,
    fsStayOnTop = 3
  }

  public delegate void TGetColorsEvent( TCustomColorBox Sender, TStrings Items );

  /// <summary>
  /// Handle is a ref IntPtr, so the handler supplies a handle by assigning the parameter rather
  /// than by returning it.
  /// </summary>
  public delegate void TGetHandleEvent( [THandle] ref IntPtr Handle );

  /// <summary>
  /// InfluenceRect and CanDock are by reference, so one handler can both change the rectangle and
  /// set the docking answer; DockClient and MousePos arrive by value and cannot be replaced for the
  /// caller.
  /// </summary>
  public delegate void TGetSiteInfoEvent( object Sender, TControl DockClient, ref TRect InfluenceRect, TPoint MousePos, ref bool CanDock );

  public enum TGradientDirection : byte
  {
    gdHorizontal = 0,
    gdVertical   = 1
  }

  public enum THEMESIZE : byte
  {
    TS_MIN  = 0,
    TS_TRUE = 1,
    TS_DRAW = 2
  }

  /// <summary>
  /// Returns a bool and also writes CallHelp by reference, so a single handler call produces two
  /// separate results.
  /// </summary>
  public delegate bool THelpEvent( ushort Command, object Data, ref bool CallHelp );

  /// <summary>
  /// HintStr and CanShow are both by reference, letting a handler rewrite the hint text and switch
  /// it off in the same call.
  /// </summary>
  public delegate void THintEvent( ref string HintStr, ref bool CanShow );

  /// <summary>
  /// Done is by reference; the handler's final assignment is the value the caller reads back.
  /// </summary>
  public delegate void TIdleEvent( object Sender, ref bool Done );

  public enum TImageType : byte
  {
    itImage = 0,
    itMask  = 1
  }

  /// <summary>
  /// Twelve values 0 through 11 in a byte; imDisable is 0 and is therefore the default of a zeroed
  /// field.
  /// </summary>
  public enum TImeMode : byte
  {
    imDisable   = 0,
    imClose     = 1,
    imOpen      = 2,
    imDontCare  = 3,
    imSAlpha    = 4,
    imAlpha     = 5,
    imHira      = 6,
    imSKata     = 7,
    imKata      = 8,
    imChinese   = 9,
    imSHanguel  = 10,
    imHanguel   = 11
  }

  /// <summary>
  /// OFN is passed by value and tagged with the TOFNotifyEx attribute, while Include is by
  /// reference so the handler's decision flows back.
  /// </summary>
  public delegate void TIncludeItemEvent( [TOFNotifyEx] _OFNOTIFYEX OFN, ref bool Include );

  /// <summary>
  /// Key is a ref ushort, so a handler can replace the key code the caller continues with; Shift is
  /// read-only to the handler.
  /// </summary>
  public delegate void TKeyEvent( object Sender, ref ushort Key, TShiftState Shift );

  /// <summary>
  /// Key is a ref char, so assigning a different character changes what the caller receives.
  /// </summary>
  public delegate void TKeyPressEvent( object Sender, ref char Key );

  public delegate int TLBFindDataEvent( TWinControl Control, string FindString );

  public delegate void TLBGetColorsEvent( TCustomColorListBox Sender, TStrings Items );

  /// <summary>
  /// Data is by reference, so the handler supplies the string for the given Index by assignment.
  /// </summary>
  public delegate void TLBGetDataEvent( TWinControl Control, int Index, ref string Data );

  /// <summary>
  /// DataObject is by reference, so the handler supplies the object for the given Index by
  /// assignment.
  /// </summary>
  public delegate void TLBGetDataObjectEvent( TWinControl Control, int Index, ref object DataObject );

  public enum TLabelPosition : byte
  {
    lpAbove = 0,
    lpBelow = 1,
    lpLeft  = 2,
    lpRight = 3
  }

  /// <summary>
  /// Five styles, 0 through 4; lbStandard is 0 and is the zeroed default.
  /// </summary>
  public enum TListBoxStyle : byte
  {
    lbStandard          = 0,
    lbOwnerDrawFixed    = 1,
    lbOwnerDrawVariable = 2,
    lbVirtual           = 3,
    lbVirtualOwnerDraw  = 4
  }

  public enum TLoadResource : byte
  {
    lrDefaultColor = 0,
    lrDefaultSize  = 1,
    lrFromFile     = 2,
    lrMap3DColors  = 3,
    lrTransparent  = 4,
    lrMonoChrome   = 5
  }

  /// <summary>
  /// Range for an unsigned 32-bit value. The attributes fix the inclusive bounds at 0 and
  /// 2147483647, which is the largest signed 32-bit integer, so every value inside the range also
  /// converts to int without overflow.
  /// </summary>
  [Borland.Delphi.TUInt32Subrange( 0u, 2147483647u, typeof( uint ) )]
  [Borland.Delphi.TSubrange]
  public enum TMarginSize : uint
  {
    MinValue = 0u,
    MaxValue = 2147483647u
  }

  /// <summary>
  /// Height is by reference, so the handler reports an item's height by assigning it.
  /// </summary>
  public delegate void TMeasureItemEvent( TWinControl Control, int Index, ref int Height );

  /// <summary>
  /// Unlike the other pairs in this file, the singular name is the [Flags] set here, and its
  /// TSetElementType points at the plural TMenuAnimations. Values still follow 1 &lt;&lt; ordinal:
  /// maTopToBottom has ordinal 2, so its flag is 4, and maNone has ordinal 4, so its flag is 16.
  /// </summary>
  [Serializable]
  [Flags]
  [Borland.Delphi.TSetElementType( typeof( TMenuAnimations ) )]
  public enum TMenuAnimation : byte
  {
    maLeftToRight = 1,
    maRightToLeft = 2,
    maTopToBottom = 4,
    maBottomToTop = 8,
    maNone        = 16
  }

  /// <summary>
  /// Ordinals 0 through 4 in the same order as the TMenuAnimation flags above.
  /// </summary>
  public enum TMenuAnimations : byte
  {
    maLeftToRight = 0,
    maRightToLeft = 1,
    maTopToBottom = 2,
    maBottomToTop = 3,
    maNone        = 4
  }

  /// <summary>
  /// Declared as a subrange of TMenuItemAutoFlag limited to 0..1. It therefore covers maAutomatic
  /// and maManual but not maParent (2). The shared member values mean a cast from this type to
  /// TMenuItemAutoFlag keeps its meaning.
  /// </summary>
  [Borland.Delphi.TUInt32Subrange( 0u, 1u, typeof( TMenuItemAutoFlag ) )]
  [Borland.Delphi.TSubrange]
  public enum TMenuAutoFlag : byte
  {
    maAutomatic = 0,
    maManual    = 1
  }

  public enum TMenuBreak : byte
  {
    mbNone     = 0,
    mbBreak    = 1,
    mbBarBreak = 2
  }

  /// <summary>
  /// Source and Rebuild arrive by value; the handler returns nothing and has no by-reference
  /// output.
  /// </summary>
  public delegate void TMenuChangeEvent( object Sender, TMenuItem Source, bool Rebuild );

  public delegate void TMenuDrawItemEvent( object Sender, TCanvas ACanvas, TRect ARect, bool Selected );

  /// <summary>
  /// Three values 0 through 2; maParent is the one value outside the TMenuAutoFlag subrange.
  /// </summary>
  public enum TMenuItemAutoFlag : byte
  {
    maAutomatic = 0,
    maManual    = 1,
    maParent    = 2
  }

  public delegate void TMenuMeasureItemEvent( object Sender, TCanvas ACanvas, ref int Width, ref int Height );

  /// <summary>
  /// Msg and Handled are both by reference, so a handler can alter the message record and report
  /// through Handled in one call.
  /// </summary>
  public delegate void TMessageEvent( ref tagMSG Msg, ref bool Handled );

  public enum TMonitorDefaultTo : byte
  {
    mdNearest = 0,
    mdNull    = 1,
    mdPrimary = 2
  }

  /// <summary>
  /// Returns bool; r is passed by reference with the [In] attribute marking it as input to the
  /// callback, and the three IntPtr parameters are tagged as handles.
  /// </summary>
  public delegate bool TMonitorEnumProc( [THandle] IntPtr hm, [THandle] IntPtr dc, [In] ref TRect r, [THandle] IntPtr l );

  public enum TMouseActivate : byte
  {
    maDefault          = 0,
    maActivate         = 1,
    maActivateAndEat   = 2,
    maNoActivate       = 3,
    maNoActivateAndEat = 4
  }

  /// <summary>
  /// Only MouseActivate is by reference; the button, shift state, coordinates and hit-test code are
  /// read-only inputs.
  /// </summary>
  public delegate void TMouseActivateEvent( object Sender, TMouseButton Button, TShiftState Shift, int X, int Y, int HitTest, ref TMouseActivate MouseActivate );

  public enum TMouseButton : byte
  {
    mbLeft   = 0,
    mbRight  = 1,
    mbMiddle = 2
  }

  public delegate void TMouseEvent( object Sender, TMouseButton Button, TShiftState Shift, int X, int Y );

  public delegate void TMouseMoveEvent( object Sender, TShiftState Shift, int X, int Y );

  /// <summary>
  /// Handled is by reference, so the handler tells the caller whether it consumed the wheel event;
  /// WheelDelta arrives as a signed int.
  /// </summary>
  public delegate void TMouseWheelEvent( object Sender, TShiftState Shift, int WheelDelta, TPoint MousePos, ref bool Handled );

  public delegate void TMouseWheelUpDownEvent( object Sender, TShiftState Shift, TPoint MousePos, ref bool Handled );

  /// <summary>
  /// Eleven buttons with ordinals 0 through 10, the elements of TMsgDlgButtons below.
  /// </summary>
  public enum TMsgDlgBtn : byte
  {
    mbYes      = 0,
    mbNo       = 1,
    mbOK       = 2,
    mbCancel   = 3,
    mbAbort    = 4,
    mbRetry    = 5,
    mbIgnore   = 6,
    mbAll      = 7,
    mbNoToAll  = 8,
    mbYesToAll = 9,
    mbHelp     = 10
  }

  /// <summary>
  /// Eleven flags need a ushort because mbHelp = 1 &lt;&lt; 10 = 1024 exceeds a byte. Example:
  /// mbYes | mbNo | mbCancel = 1 + 2 + 8 = 11.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TMsgDlgBtn ) )]
  [Flags]
  public enum TMsgDlgButtons : ushort
  {
    mbYes      = 1,
    mbNo       = 2,
    mbOK       = 4,
    mbCancel   = 8,
    mbAbort    = 16,
    mbRetry    = 32,
    mbIgnore   = 64,
    mbAll      = 128,
    mbNoToAll  = 256,
    mbYesToAll = 512,
    mbHelp     = 1024
  }

  public enum TMsgDlgType : byte
  {
    mtWarning      = 0,
    mtError        = 1,
    mtInformation  = 2,
    mtConfirmation = 3,
    mtCustom       = 4
  }

  /// <summary>
  /// Twenty-two ordinals, 0 through 21, in the same order as the TOpenOptions flags.
  /// </summary>
  public enum TOpenOption : byte
  {
    ofReadOnly            = 0,
    ofOverwritePrompt     = 1,
    ofHideReadOnly        = 2,
    ofNoChangeDir         = 3,
    ofShowHelp            = 4,
    ofNoValidate          = 5,
    ofAllowMultiSelect    = 6,
    ofExtensionDifferent  = 7,
    ofPathMustExist       = 8,
    ofFileMustExist       = 9,
    ofCreatePrompt        = 10,
    ofShareAware          = 11,
    ofNoReadOnlyReturn    = 12,
    ofNoTestFileCreate    = 13,
    ofNoNetworkButton     = 14,
    ofNoLongNames         = 15,
    ofOldStyleDialog      = 16,
    ofNoDereferenceLinks  = 17,
    ofEnableIncludeNotify = 18,
    ofEnableSizing        = 19,
    ofDontAddToRecent     = 20,
    ofForceShowHidden     = 21
  }

  public enum TOpenOptionEx : byte
  {
    ofExNoPlacesBar = 0
  }

  /// <summary>
  /// Backed by uint because the top flag, ofForceShowHidden = 1 &lt;&lt; 21 = 2097152, does not fit
  /// in a ushort. Example: ofPathMustExist | ofFileMustExist = 256 + 512 = 768.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TOpenOption ) )]
  [Flags]
  public enum TOpenOptions : uint
  {
    ofReadOnly            = 1u,
    ofOverwritePrompt     = 2u,
    ofHideReadOnly        = 4u,
    ofNoChangeDir         = 8u,
    ofShowHelp            = 16u,
    ofNoValidate          = 32u,
    ofAllowMultiSelect    = 64u,
    ofExtensionDifferent  = 128u,
    ofPathMustExist       = 256u,
    ofFileMustExist       = 512u,
    ofCreatePrompt        = 1024u,
    ofShareAware          = 2048u,
    ofNoReadOnlyReturn    = 4096u,
    ofNoTestFileCreate    = 8192u,
    ofNoNetworkButton     = 16384u,
    ofNoLongNames         = 32768u,
    ofOldStyleDialog      = 65536u,
    ofNoDereferenceLinks  = 131072u,
    ofEnableIncludeNotify = 262144u,
    ofEnableSizing        = 524288u,
    ofDontAddToRecent     = 1048576u,
    ofForceShowHidden     = 2097152u
  }

  /// <summary>
  /// A one-element set: its only flag, ofExNoPlacesBar, is 1 &lt;&lt; 0 = 1, matching ordinal 0 in
  /// TOpenOptionEx.
  /// </summary>
  [Serializable]
  [Flags]
  [Borland.Delphi.TSetElementType( typeof( TOpenOptionEx ) )]
  public enum TOpenOptionsEx : byte
  {
    ofExNoPlacesBar = 1
  }

  /// <summary>
  /// A byte range with inclusive bounds 0 and 3, which allows four values.
  /// </summary>
  [Borland.Delphi.TSubrange]
  [Borland.Delphi.TUInt32Subrange( 0u, 3u, typeof( byte ) )]
  public enum TOverlay : byte
  {
    MinValue = 0,
    MaxValue = 3
  }

  public enum TPageMeasureUnits : byte
  {
    pmDefault     = 0,
    pmMillimeters = 1,
    pmInches      = 2
  }

  /// <summary>
  /// PaperSize is a signed short and DoneDrawing is by reference, so the handler reports back
  /// whether it finished drawing.
  /// </summary>
  public delegate void TPageSetupBeforePaintEvent( object Sender, short PaperSize, TPrinterOrientation Orientation, TPageType PageType, ref bool DoneDrawing );

  public enum TPageSetupDialogOption : byte
  {
    psoDefaultMinMargins   = 0,
    psoDisableMargins      = 1,
    psoDisableOrientation  = 2,
    psoDisablePagePainting = 3,
    psoDisablePaper        = 4,
    psoDisablePrinter      = 5,
    psoMargins             = 6,
    psoMinMargins          = 7,
    psoShowHelp            = 8,
    psoWarning             = 9,
    psoNoNetworkButton     = 10
  }

  /// <summary>
  /// Eleven flags in a ushort, each 1 &lt;&lt; its TPageSetupDialogOption ordinal; for example
  /// psoMargins has ordinal 6, giving 64.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TPageSetupDialogOption ) )]
  [Flags]
  public enum TPageSetupDialogOptions : ushort
  {
    psoDefaultMinMargins   = 1,
    psoDisableMargins      = 2,
    psoDisableOrientation  = 4,
    psoDisablePagePainting = 8,
    psoDisablePaper        = 16,
    psoDisablePrinter      = 32,
    psoMargins             = 64,
    psoMinMargins          = 128,
    psoShowHelp            = 256,
    psoWarning             = 512,
    psoNoNetworkButton     = 1024
  }

  public enum TPageType : byte
  {
    ptEnvelope = 0,
    ptPaper    = 1
  }

  /// <summary>
  /// DoneDrawing is by reference; Canvas and PageRect are inputs only.
  /// </summary>
  public delegate void TPaintPageEvent( object Sender, TCanvas Canvas, TRect PageRect, ref bool DoneDrawing );

  public enum TPopupAlignment : byte
  {
    paLeft   = 0,
    paRight  = 1,
    paCenter = 2
  }

  public enum TPopupMode : byte
  {
    pmNone     = 0,
    pmAuto     = 1,
    pmExplicit = 2
  }

  /// <summary>
  /// Eight values 0 through 7; poDesigned is 0 and is the zeroed default.
  /// </summary>
  public enum TPosition : byte
  {
    poDesigned        = 0,
    poDefault         = 1,
    poDefaultPosOnly  = 2,
    poDefaultSizeOnly = 3,
    poScreenCenter    = 4,
    poDesktopCenter   = 5,
    poMainFormCenter  = 6,
    poOwnerFormCenter = 7
  }

  public enum TPrintDialogOption : byte
  {
    poPrintToFile        = 0,
    poPageNums           = 1,
    poSelection          = 2,
    poWarning            = 3,
    poHelp               = 4,
    poDisablePrintToFile = 5
  }

  /// <summary>
  /// Six flags fit a byte with the top two bits unused; for example poPageNums | poSelection = 2 +
  /// 4 = 6.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TPrintDialogOption ) )]
  [Flags]
  public enum TPrintDialogOptions : byte
  {
    poPrintToFile        = 1,
    poPageNums           = 2,
    poSelection          = 4,
    poWarning            = 8,
    poHelp               = 16,
    poDisablePrintToFile = 32
  }

  public enum TPrintRange : byte
  {
    prAllPages  = 0,
    prSelection = 1,
    prPageNums  = 2
  }

  public enum TPrintScale : byte
  {
    poNone         = 0,
    poProportional = 1,
    poPrintToFit   = 2
  }

  /// <summary>
  /// The [Flags] set for TPrinterCapability, declared just below; C# does not need an enum declared
  /// before it is referenced. pcCollation has ordinal 2, giving the flag 4.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TPrinterCapability ) )]
  [Flags]
  public enum TPrinterCapabilities : byte
  {
    pcCopies      = 1,
    pcOrientation = 2,
    pcCollation   = 4
  }

  public enum TPrinterCapability : byte
  {
    pcCopies      = 0,
    pcOrientation = 1,
    pcCollation   = 2
  }

  public enum TPrinterKind : byte
  {
    pkDotMatrix = 0,
    pkHPPCL     = 1
  }

  public enum TPrinterOrientation : byte
  {
    poPortrait  = 0,
    poLandscape = 1
  }

  public enum TPrinterState : byte
  {
    psNoHandle = 0,
    psHandleIC = 1,
    psHandleDC = 2
  }

  public enum TProgressBarState : byte
  {
    pbsNormal = 0,
    pbsError  = 1,
    pbsPaused = 2
  }

  public enum TResType : byte
  {
    rtBitmap = 0,
    rtCursor = 1,
    rtIcon   = 2
  }

  public enum TResizeStyle : byte
  {
    rsNone    = 0,
    rsLine    = 1,
    rsUpdate  = 2,
    rsPattern = 3
  }

  /// <summary>
  /// Unlike the other unsigned ranges here, the lower bound is 1, so zero lies outside the range
  /// even though default(TRowSize) is 0.
  /// </summary>
  [Borland.Delphi.TUInt32Subrange( 1u, 2147483647u, typeof( uint ) )]
  [Borland.Delphi.TSubrange]
  public enum TRowSize : uint
  {
    MinValue = 1u,
    MaxValue = 2147483647u
  }

  public enum TSBCMDIDEnums : byte
  {
    SBCMDID_ENABLESHOWTREE   = 0,
    SBCMDID_SHOWCONTROL      = 1,
    SBCMDID_CANCELNAVIGATION = 2,
    SBCMDID_MAYSAVECHANGES   = 3,
    SBCMDID_SETHLINKFRAME    = 4,
    SBCMDID_ENABLESTOP       = 5,
    SBCMDID_OPTIONS          = 6
  }

  public enum TSBOEnums : byte
  {
    SBO_DEFAULT        = 0,
    SBO_NOBROWSERPAGES = 1
  }

  public enum TSBSCEnums : byte
  {
    SBSC_HIDE   = 0,
    SBSC_SHOW   = 1,
    SBSC_TOGGLE = 2,
    SBSC_QUERY  = 3
  }

  public enum TSHDVIDEnums : byte
  {
    SHDVID_SETPROGRESSPOS   = 0,
    SHDVID_SETPROGRESSRANGE = 1,
    SHDVID_SETSTATUSTEXT    = 2,
    SHDVID_REFRESH          = 3,
    SHDVID_STOP             = 4,
    SHDVID_UPDATECOMMANDS   = 5,
    SHDVID_SETTITLE         = 6,
    SHDVID_FINALTITLEAVAIL  = 7,
    SHDVID_STARTLOAD        = 8,
    SHDVID_STOPLOAD         = 9,
    SHDVID_CCALLBACK        = 10,
    SHDVID_MENUEXEC         = 11,
    SHDVID_MENUQS           = 12
  }

  public enum TSVUIAEnums : byte
  {
    SVUIA_DEACTIVATE       = 0,
    SVUIA_ACTIVATE_NOFOCUS = 1,
    SVUIA_ACTIVATE_FOCUS   = 2,
    SVUIA_INPLACEACTIVATE  = 3
  }

  /// <summary>
  /// Bounds 1 through 32767, the positive range of a signed short, are stored in a ushort; zero is
  /// outside the range.
  /// </summary>
  [Borland.Delphi.TUInt32Subrange( 1u, 32767u, typeof( ushort ) )]
  [Borland.Delphi.TSubrange]
  public enum TScrollBarInc : ushort
  {
    MinValue = 1,
    MaxValue = 32767
  }

  public enum TScrollBarKind : byte
  {
    sbHorizontal = 0,
    sbVertical   = 1
  }

  public enum TScrollBarStyle : byte
  {
    ssRegular  = 0,
    ssFlat     = 1,
    ssHotTrack = 2
  }

  /// <summary>
  /// Nine scroll codes, 0 through 8, as ordinals rather than flags.
  /// </summary>
  public enum TScrollCode : byte
  {
    scLineUp    = 0,
    scLineDown  = 1,
    scPageUp    = 2,
    scPageDown  = 3,
    scPosition  = 4,
    scTrack     = 5,
    scTop       = 6,
    scBottom    = 7,
    scEndScroll = 8
  }

  public enum TScrollDirection : byte
  {
    sdLeft  = 0,
    sdRight = 1,
    sdUp    = 2,
    sdDown  = 3
  }

  /// <summary>
  /// ScrollPos is by reference, so the handler can replace the position the caller uses; ScrollCode
  /// is read-only.
  /// </summary>
  public delegate void TScrollEvent( object Sender, TScrollCode ScrollCode, ref int ScrollPos );

  public enum TScrollStyle : byte
  {
    ssNone       = 0,
    ssHorizontal = 1,
    ssVertical   = 2,
    ssBoth       = 3
  }

  public delegate void TSectionEvent( object Sender, int ASection, int AWidth );

  /// <summary>
  /// SuppressUnmanagedCodeSecurity on a delegate type tells the runtime to skip the unmanaged-code
  /// permission stack walk when an instance calls into native code under code access security. The
  /// signature takes a handle, two uint values and a byte, and returns bool.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  public delegate bool TSetLayeredWindowAttributes( [THandle] IntPtr Hwnd, uint crKey, byte bAlpha, uint dwFlags );

  /// <summary>
  /// Result is by reference, so the handler's assignment is what the caller reads back.
  /// </summary>
  public delegate void TSettingChangeEvent( object Sender, int Flag, string Section, ref int Result );

  public enum TShapeType : byte
  {
    stRectangle   = 0,
    stSquare      = 1,
    stRoundRect   = 2,
    stRoundSquare = 3,
    stEllipse     = 4,
    stCircle      = 5
  }

  /// <summary>
  /// The key message record and Handled are both by reference, so the handler can change the record
  /// and report handling.
  /// </summary>
  public delegate void TShortCutEvent( ref TWMKey Msg, ref bool Handled );

  public enum TShowAction : byte
  {
    saIgnore   = 0,
    saRestore  = 1,
    saMinimize = 2,
    saMaximize = 3
  }

  /// <summary>
  /// All three parameters are by reference, so one handler can change the hint text, suppress the
  /// hint and adjust the hint info together.
  /// </summary>
  public delegate void TShowHintEvent( ref string HintStr, ref bool CanShow, ref THintInfo HintInfo );

  public enum TSizeStyle : byte
  {
    ssAbsolute = 0,
    ssPercent  = 1,
    ssAuto     = 2
  }

  /// <summary>
  /// NewSize and Accept are by reference, so the handler can adjust the proposed size or reject it
  /// outright.
  /// </summary>
  public delegate void TSplitterCanResizeEvent( object Sender, ref int NewSize, ref bool Accept );

  /// <summary>
  /// DragObject is by reference, so the handler can supply or replace the drag object the caller
  /// goes on with.
  /// </summary>
  public delegate void TStartDockEvent( object Sender, ref TDragDockObject DragObject );

  public delegate void TStartDragEvent( object Sender, ref TDragObject DragObject );

  public enum TStaticBorderStyle : byte
  {
    sbsNone   = 0,
    sbsSingle = 1,
    sbsSunken = 2
  }

  /// <summary>
  /// The only range in this file that admits a negative value: bounds -1 through 32767 on a short,
  /// the upper one being short.MaxValue.
  /// </summary>
  [Borland.Delphi.TSubrange]
  [Borland.Delphi.TInt32Subrange( -1, 32767, typeof( short ) )]
  public enum TTabOrder : short
  {
    MinValue = -1,
    MaxValue = 32767
  }

  public enum TTaskDialogCommonButton : byte
  {
    tcbOk     = 0,
    tcbYes    = 1,
    tcbNo     = 2,
    tcbCancel = 3,
    tcbRetry  = 4,
    tcbClose  = 5
  }

  /// <summary>
  /// Six flags in a byte, each 1 &lt;&lt; its TTaskDialogCommonButton ordinal; for example tcbClose
  /// has ordinal 5, giving 32.
  /// </summary>
  [Serializable]
  [Borland.Delphi.TSetElementType( typeof( TTaskDialogCommonButton ) )]
  [Flags]
  public enum TTaskDialogCommonButtons : byte
  {
    tcbOk     = 1,
    tcbYes    = 2,
    tcbNo     = 4,
    tcbCancel = 8,
    tcbRetry  = 16,
    tcbClose  = 32
  }

  /// <summary>
  /// Sixteen ordinals, 0 through 15; a 1 &lt;&lt; n mask over all of them would need 16 bits, more
  /// than the byte backing this enum.
  /// </summary>
  public enum TTaskDialogFlag : byte
  {
    tfEnableHyperlinks         = 0,
    tfUseHiconMain             = 1,
    tfUseHiconFooter           = 2,
    tfAllowDialogCancellation  = 3,
    tfUseCommandLinks          = 4,
    tfUseCommandLinksNoIcon    = 5,
    tfExpandFooterArea         = 6,
    tfExpandedByDefault        = 7,
    tfVerificationFlagChecked  = 8,
    tfShowProgressBar          = 9,
    tfShowMarqueeProgressBar   = 10,
    tfCallbackTimer            = 11,
    tfPositionRelativeToWindow = 12,
    tfRtlLayout                = 13,
    tfNoDefaultRadioButton     = 14,
    tfCanBeMinimized           = 15
  }

  /// <summary>
  /// CanClose is by reference, so the handler can refuse closing for the given ModalResult.
  /// </summary>
  public delegate void TTaskDlgClickEvent( object Sender, TModalResult ModalResult, ref bool CanClose );

  /// <summary>
  /// Reset is by reference; TickCount is an unsigned input.
  /// </summary>
  public delegate void TTaskDlgTimerEvent( object Sender, uint TickCount, ref bool Reset );

  public enum TTextLayout : byte
  {
    tlTop    = 0,
    tlCenter = 1,
    tlBottom = 2
  }

  /// <summary>
  /// Thirty values, 0 through 29. As in every themed-part enum here, 0 is a DontCare value and 1 is
  /// the Root, so concrete states start at 2 and are grouped by control, then by state.
  /// </summary>
  public enum TThemedButton : byte
  {
    tbButtonDontCare               = 0,
    tbButtonRoot                   = 1,
    tbPushButtonNormal             = 2,
    tbPushButtonHot                = 3,
    tbPushButtonPressed            = 4,
    tbPushButtonDisabled           = 5,
    tbPushButtonDefaulted          = 6,
    tbRadioButtonUncheckedNormal   = 7,
    tbRadioButtonUncheckedHot      = 8,
    tbRadioButtonUncheckedPressed  = 9,
    tbRadioButtonUncheckedDisabled = 10,
    tbRadioButtonCheckedNormal     = 11,
    tbRadioButtonCheckedHot        = 12,
    tbRadioButtonCheckedPressed    = 13,
    tbRadioButtonCheckedDisabled   = 14,
    tbCheckBoxUncheckedNormal      = 15,
    tbCheckBoxUncheckedHot         = 16,
    tbCheckBoxUncheckedPressed     = 17,
    tbCheckBoxUncheckedDisabled    = 18,
    tbCheckBoxCheckedNormal        = 19,
    tbCheckBoxCheckedHot           = 20,
    tbCheckBoxCheckedPressed       = 21,
    tbCheckBoxCheckedDisabled      = 22,
    tbCheckBoxMixedNormal          = 23,
    tbCheckBoxMixedHot             = 24,
    tbCheckBoxMixedPressed         = 25,
    tbCheckBoxMixedDisabled        = 26,
    tbGroupBoxNormal               = 27,
    tbGroupBoxDisabled             = 28,
    tbUserButton                   = 29
  }

  public enum TThemedClock : byte
  {
    tcClockDontCare = 0,
    tcClockRoot     = 1,
    tcTimeNormal    = 2
  }

  public enum TThemedComboBox : byte
  {
    tcComboBoxDontCare       = 0,
    tcComboBoxRoot           = 1,
    tcDropDownButtonNormal   = 2,
    tcDropDownButtonHot      = 3,
    tcDropDownButtonPressed  = 4,
    tcDropDownButtonDisabled = 5
  }

  public enum TThemedEdit : byte
  {
    teEditDontCare     = 0,
    teEditRoot         = 1,
    teEditTextNormal   = 2,
    teEditTextHot      = 3,
    teEditTextSelected = 4,
    teEditTextDisabled = 5,
    teEditTextFocused  = 6,
    teEditTextReadOnly = 7,
    teEditTextAssist   = 8,
    teEditCaret        = 9
  }

  /// <summary>
  /// Twenty-four element kinds, 0 through 23, as byte ordinals rather than flags.
  /// </summary>
  public enum TThemedElement : byte
  {
    teButton      = 0,
    teClock       = 1,
    teComboBox    = 2,
    teEdit        = 3,
    teExplorerBar = 4,
    teHeader      = 5,
    teListView    = 6,
    teMenu        = 7,
    tePage        = 8,
    teProgress    = 9,
    teRebar       = 10,
    teScrollBar   = 11,
    teSpin        = 12,
    teStartPanel  = 13,
    teStatus      = 14,
    teTab         = 15,
    teTaskBand    = 16,
    teTaskBar     = 17,
    teToolBar     = 18,
    teToolTip     = 19,
    teTrackBar    = 20,
    teTrayNotify  = 21,
    teTreeview    = 22,
    teWindow      = 23
  }

  /// <summary>
  /// Thirty-three values, 0 through 32, following the same DontCare-then-Root layout at 0 and 1.
  /// </summary>
  public enum TThemedExplorerBar : byte
  {
    tebExplorerBarDontCare         = 0,
    tebExplorerBarRoot             = 1,
    tebHeaderBackgroundNormal      = 2,
    tebHeaderBackgroundHot         = 3,
    tebHeaderBackgroundPressed     = 4,
    tebHeaderCloseNormal           = 5,
    tebHeaderCloseHot              = 6,
    tebHeaderClosePressed          = 7,
    tebHeaderPinNormal             = 8,
    tebHeaderPinHot                = 9,
    tebHeaderPinPressed            = 10,
    tebHeaderPinSelectedNormal     = 11,
    tebHeaderPinSelectedHot        = 12,
    tebHeaderPinSelectedPressed    = 13,
    tebIEBarMenuNormal             = 14,
    tebIEBarMenuHot                = 15,
    tebIEBarMenuPressed            = 16,
    tebNormalGroupBackground       = 17,
    tebNormalGroupCollapseNormal   = 18,
    tebNormalGroupCollapseHot      = 19,
    tebNormalGroupCollapsePressed  = 20,
    tebNormalGroupExpandNormal     = 21,
    tebNormalGroupExpandHot        = 22,
    tebNormalGroupExpandPressed    = 23,
    tebNormalGroupHead             = 24,
    tebSpecialGroupBackground      = 25,
    tebSpecialGroupCollapseSpecial = 26,
    tebSpecialGroupCollapseHot     = 27,
    tebSpecialGroupCollapsePressed = 28,
    tebSpecialGroupExpandSpecial   = 29,
    tebSpecialGroupExpandHot       = 30,
    tebSpecialGroupExpandPressed   = 31,
    tebSpecialGroupHead            = 32
  }

  /// <summary>
  /// Thirteen values, 0 through 12; the two sort-arrow states come last, after the item states.
  /// </summary>
  public enum TThemedHeader : byte
  {
    thHeaderDontCare            = 0,
    thHeaderRoot                = 1,
    thHeaderItemNormal          = 2,
    thHeaderItemHot             = 3,
    thHeaderItemPressed         = 4,
    thHeaderItemLeftNormal      = 5,
    thHeaderItemLeftHot         = 6,
    thHeaderItemLeftPressed     = 7,
    thHeaderItemRightNormal     = 8,
    thHeaderItemRightHot        = 9,
    thHeaderItemRightPressed    = 10,
    thHeaderSortArrowSortedUp   = 11,
    thHeaderSortArrowSortedDown = 12
  }
}
