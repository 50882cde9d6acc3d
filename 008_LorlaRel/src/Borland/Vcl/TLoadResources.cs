using System;
using System.Linq;

namespace Borland.Vcl {
  /// <summary>
  /// Transparency of control in TBitmap and TImageList.
  /// </summary>
  [Flags]
  [Serializable]
  [Borland.Delphi.TSetElementType(typeof(TLoadResource))]
  public enum TLoadResources : byte {
    /// <summary>
    /// Default color used in control.
    /// </summary>
    lrDefaultColor     = 1,

    /// <summary>
    /// Default size used in control.
    /// </summary>
    lrDefaultSize      = 2,

    /// <summary>
    /// Load from external resource file.
    /// </summary>
    lrFromFile         = 4,

    /// <summary>
    /// Map colors on images into current palette.
    /// </summary>
    lrMap3DColors      = 8,

    /// <summary>
    /// Images are to be loaded with a transparent bitmap support.
    /// </summary>
    lrTransparent      = 16,

    /// <summary>
    /// All colors in image are converted into monochrome.
    /// </summary>
    lrMonoChrome       = 32

  };
}
