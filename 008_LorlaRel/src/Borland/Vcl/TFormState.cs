using System;

namespace Borland.Vcl {
  /// <summary>
  /// Indicates the state of a form.
  /// </summary>
  [Flags]
  [Serializable]
  [Borland.Delphi.TSetElementType(typeof(TFormStateElement))]
  public enum TFormState : byte {
    /// <summary>
    /// The form is being created.
    /// </summary>
    fsCreating    = 1,

    /// <summary>
    /// The form (or one of its containing controls) is visible
    /// </summary>
    fsVisible     = 2,

    /// <summary>
    /// The form or one of its containing controls is being displayed
    /// </summary>
    fsShowing     = 4,

    /// <summary>
    /// The form is being displayed modally
    /// </summary>
    fsModal       = 8,

    /// <summary>
    /// The form is the child of an MDI form
    /// </summary>
    fsCreatedMDIChild = 16,

    /// <summary>
    /// The form has been activated
    /// </summary>
    fsActivated   = 32
  };
}
