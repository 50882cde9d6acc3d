using System;
using System.Linq;

namespace Borland.Vcl {
  /// <summary>
  /// The options used in the find/replace dialog provide by the TFindDialog and the TReplaceDialog components.
  /// </summary>
  [Flags]
  [Serializable]
  [Borland.Delphi.TSetElementType(typeof(TFindOption))]
  public enum TFindOptions : ushort {
    /// <summary>
    /// Searches toward the end of the document instead of toward the beginning.
    /// </summary>
    frDown           = 0x1,

    /// <summary>
    /// Continue a search by using the current search string
    /// </summary>
    frFindNext       = 0x2,

    /// <summary>
    /// Disable and remove the Match Case check box from the dialog.
    /// </summary>
    frHideMatchCase  = 0x4,

    /// <summary>
    /// Disable and remove the Whole Word Only check box from the dialog.
    /// </summary>
    frHideWholeWord  = 0x8,

    /// <summary>
    /// Disable and remove the Up and Down radio buttons from the dialog.
    /// </summary>
    frHideUpDown     = 0x10,

    /// <summary>
    /// Search for matches that match the capitalization of the specified search text.
    /// </summary>
    frMatchCase      = 0x20,

    /// <summary>
    /// Disables the Match Case check box.
    /// </summary>
    frDisableMatchCase = 0x40,

    /// <summary>
    /// Disable the Up and Down radio buttons.
    /// </summary>
    frDisableUpDown    = 0x80,

    /// <summary>
    /// Disabels the Whole Word Only check box.
    /// </summary>
    frDisableWholeWord = 0x100,

    /// <summary>
    /// Replace the current occurrence of a search string.
    /// </summary>
    frReplace          = 0x200,

    /// <summary>
    /// Specifies that all occurrences of a text string in the document be replace.
    /// </summary>
    frReplaceAll       = 0x400,

    /// <summary>
    /// Search only for occurrences of the search string that are whole words, rather than portions of larger words.
    /// </summary>
    frWholeWord        = 0x800,

    /// <summary>
    /// Show help button.
    /// </summary>
    frShowHelp         = 0x1000
  };
}
