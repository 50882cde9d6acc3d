using System;

namespace Borland.Vcl {
  /// <summary>
  /// Defines flags for the supported behavior of the task dialog.
  /// </summary>
  [Flags]
  [Serializable]
  [Borland.Delphi.TSetElementType(typeof(TTaskDialogFlag))]
  public enum TTaskDialogFlags : ushort {
    /// <summary>
    /// The <Text> and the <ExpandedText> content is processed as a very limited HTML.
    /// </summary>
    tfEnableHyperlinks           = 0x1,

    /// <summary>
    /// Specifies that a custom large icon should be used.
    /// </summary>
    tfUseHiconMain               = 0x2,

    /// <summary>
    /// Specifies that a custom small icon is used in the expanded information area of the task dialog.
    /// </summary>
    tfUseHiconFooter             = 0x4,

    /// <summary>
    /// The dialog allows cancelation in the same manner as if the user had selected the Cancel button. It also enables
    /// the Cancel button on the title bar and enables the Close command on the window menu.
    /// </summary>
    tfAllowDialogCancellation    = 0x8,

    /// <summary>
    /// The buttons in the CustomButtons collection are displayed as command links instead of as push button 
    /// (similar to a Vista-style task dialog interface).
    /// </summary>
    tfUseCommandLinks            = 0x10,

    /// <summary>
    /// The buttons in the CustomButtons collection are displayed as command links but without icon.
    /// </summary>
    tfUseCommandLinksNoIcon      = 0x20,

    /// <summary>
    /// The text in the <ExpandedText> property is displayed at the bottom of the dialog's footer area instead of 
    /// immediately after the text in the <Text> property.
    /// </summary>
    tfExpandFooterArea           = 0x40,

    /// <summary>
    /// The text in the <ExpandedText> property is displayed when the dialog box is initially displayed. Normally, 
    /// this text is not displayed until the user clicks the Details expansion button.
    /// </summary>
    tfExpandedByDefault          = 0x80,

    /// <summary>
    /// The verification check box ist initially checked when the dialog box is shown.
    /// </summary>
    tfVerificationFlagChecked    = 0x100,

    /// <summary>
    /// The progress bar is displayed when the dialog is shown.
    /// </summary>
    tfShowProgressBar            = 0x200,

    /// <summary>
    /// The progress bar is a marquee bar.
    /// </summary>
    tfShowMarqueeProgressBar     = 0x400,

    /// <summary>
    /// After the dialog is active and visible for a set amount of time, a TDN_TIMER notification is sent to the 
    /// OnNotification callback event handler.
    /// </summary>
    tfCallbackTimer              = 0x800,

    /// <summary>
    /// The X and Y values specified in the <Position> property are relative to the lower left corner of the parent 
    /// window instead of the lower left corner of the screen.
    /// </summary>
    tfPositionRelativeToWindow   = 0x1000,

    /// <summary>
    /// The dialog's layout is right-to-left.
    /// </summary>
    tfRtlLayout                  = 0x2000,

    /// <summary>
    /// No button is set as the default radio button.
    /// </summary>
    tfNoDefaultRadioButton       = 0x4000,

    /// <summary>
    /// The dialog can be minimized. A minimize button appears in the title bar, and the Minimize command appears 
    /// on the window menu.
    /// </summary>
    tfCanBeMinimized             = 0x8000
  };
}
