using System;

namespace Borland.Vcl {
  /// <summary>
  /// Options used in file dialog control.
  /// </summary>
  [Flags]
  [Serializable]
  [Borland.Delphi.TSetElementType(typeof(TFileDialogOption))]
  public enum TFileDialogOptions : uint {
    /// <summary>
    /// Prompt before overwriting.
    /// </summary>
    fdoOverWritePrompt     = 0x1,

    /// <summary>
    /// Accept items of that type only.
    /// </summary>
    fdoStrictFileTypes     = 0x2,

    /// <summary>
    /// Restore current folder before closing.
    /// </summary>
    fdoNoChangeDir         = 0x4,

    /// <summary>
    /// Folders only.
    /// </summary>
    fdoPickFolders         = 0x8,

    /// <summary>
    /// Only the file system shell items are valid.
    /// </summary>
    fdoForceFileSystem     = 0x10,

    /// <summary>
    /// All items, files and folders accepted.
    /// </summary>
    fdoAllNonStorageItems  = 0x20,

    /// <summary>
    /// Will no longer do this validation.
    /// </summary>
    fdoNoValidate          = 0x40,

    /// <summary>
    /// Multiple selection is allowed.
    /// </summary>
    fdoAllowMultiSelect    = 0x80,

    /// <summary>
    /// the paths must exist.
    /// </summary>
    fdoPathMustExist       = 0x100,

    /// <summary>
    /// The files must exist.
    /// </summary>
    fdoFileMustExist       = 0x200,

    /// <summary>
    /// Prompt the user to create a file if doesn't exists.
    /// </summary>
    fdoCreatePrompt        = 0x400,

    /// <summary>
    /// Each of these members holds one distinct bit, continuing the doubling sequence, so they
    /// combine with | and test with &amp;. A new member must take the next unused bit, 0x200000.
    /// </summary>
    fdoShareAware          = 0x800,
    fdoNoReadOnlyReturn    = 0x1000,
    fdoNoTestFileCreate    = 0x2000,
    fdoHideMRUPlaces       = 0x4000,
    fdoHidePinnedPlaces    = 0x8000,
    fdoNoDereferenceLinks  = 0x10000,
    fdoDontAddToRecent     = 0x20000,
    fdoForceShowHidden     = 0x40000,
    fdoDefaultNoMiniMode   = 0x80000,
    /// <summary>
    /// 0x100000 is bit 20 and lies above the 0xFFFF limit of ushort, so this set needs the uint
    /// backing type rather than the smaller types of the other sets.
    /// </summary>
    fdoForcePreviewPaneOn  = 0x100000
  };
}
