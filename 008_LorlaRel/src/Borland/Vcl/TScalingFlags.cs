using System;

namespace Borland.Vcl {
  /// <summary>
  /// Indicates the layout of the form being read in.
  /// </summary>
  [Flags]
  [Serializable]
  [Borland.Delphi.TSetElementType(typeof(TScalingFlag))]
  public enum TScalingFlags : byte {
    /// <summary>
    /// Determines whether the lefts attribute of the form is included in the resource file.
    /// </summary>
    sfLeft       = 0x1,

    /// <summary>
    /// Determines whether the tops attribute of the form is included in the resource file.
    /// </summary>
    sfTop        = 0x2,

    /// <summary>
    /// Determines whether the width attribute of the form is included in the resource file.
    /// </summary>
    sfWidth      = 0x4,

    /// <summary>
    /// Determines whether the height attribute of the form is included in the resource file.
    /// </summary>
    sfHeight     = 0x8,

    /// <summary>
    /// Determines whether the font attributes of the form are included in the resource file.
    /// </summary>
    sfFont       = 0x10,

    /// <summary>
    /// Determines whether the designsize attributes of the form is included in the resource file.
    /// </summary>
    sfDesignSize = 0x20
  };
}
