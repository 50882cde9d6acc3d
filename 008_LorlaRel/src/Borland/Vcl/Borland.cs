namespace Borland.Vcl {
  using System;
  using System.Windows.Forms;

    /// <summary>
    /// Data type holding various edit mask controlling characters.
    /// <para>
    /// The following table lists each mask directive and the action it takes:<br/>
    /// Value    Meaning<br/>
    /// mdReverseDir When present, invokes right-to-left fill and editing (as if the RevDir property were set to True). When mdReverseDir is absent, invokes left-to-right fill and editing (as if the RevDir property were set to False).<br/>
    /// mdUpperCase Displays and accepts all input as uppercase characters. Same as SetCase (ecUpperCase).<br/>
    /// mdLowerCase Displays and accepts all input as lowercase characters. Same as SetCase (ecLowerCase).<br/>
    /// mdLiteralChar Sets the currently built-in input mask as a literal character as well as switching off the special meaning of the escape directive (back slash).<br/>
    /// </para>
    /// </summary>
    [Flags, Serializable]
    public enum TMaskDirectives : byte {
            /// <summary>
            /// When present, invokes right-to-left fill and editing 
            /// (as if the RevDir property were set to True). When mdReverseDir is absent, 
            /// invokes left-to-right fill and editing (as if the RevDir property were set to False). 
            /// </summary>
            mdReverseDir = 1,
            /// <summary>
            ///  Displays and accepts all input as uppercase characters. Same as SetCase (ecUpperCase).
            /// </summary>
            mdUpperCase = 2,
            /// <summary>
            ///  Displays and accepts all input as lowercase characters. Same as SetCase (ecLowerCase).
            /// </summary>
            mdLowerCase = 4,
            /// <summary>
            /// Sets the currently built-in input mask as a literal character as well as 
            /// switching off the special meaning of the escape directive (back slash).
            /// </summary>
            mdLiteralChar = 8
    }

  /// <summary>
  /// Odd: Holds the state of an owner-drawn list box item or combo box item.
  /// <para>
    /// The Boolean properties in these items hold the state of the items being drawn. 
    /// A given combination of settings might reflect two or more states. (For example, 
    /// an item can be selected as well as focused.)
   /// </para>
  /// </summary>
  [Flags, Serializable]
  public enum TOwnerDrawState : ushort {
    /// <summary>
    /// [odSelected] Set when the item is selected. For example, in a list box, if the user uses the arrow keys 
    /// to move the selection to a new item, this bit is set. 
    /// </summary>
    odSelected = 1,
    /// <summary>
    /// [odGrayed] Set when the item is to be grayed. 
    /// </summary>
    odGrayed = 2,
    /// <summary>
    /// [odDisabled] Set when the item is to be drawn in its disabled state. 
    /// </summary>
    odDisabled =4,
    /// <summary>
    /// [ odChecked] Set when the menu item is to be drawn with a checkmark next to it. 
    /// </summary>
    odChecked = 8,
    /// <summary>
    /// [odFocused] Set when the item has the input focus. 
    /// </summary>
    odFocused = 16,
    /// <summary>
    /// [odDefault] Set when the item is the default menu item. 
    /// </summary>
    odDefault = 32,
    /// <summary>
    /// [odHotLight] Set when the item is to be drawn using the color used to indicate that the item is a hot-tracking item (the color to which the mouse pointer points). 
    /// </summary>
    odHotLight = 64,
    /// <summary>
    /// [odInactive] Set when the item is inactive. 
    /// </summary>
    odInactive = 128,
    /// <summary>
    /// [odNoAccel] Set when the accelerator cues should not be displayed. 
    /// </summary>
    odNoAccel   = 256,
    /// <summary>
    /// [odNoFocusRect] Set when the item should be drawn without the focus rectangle. 
    /// </summary>
    odNoFocusRect = 512,
    /// <summary>
    /// [odReserved1] Reserved for use by the system. 
    /// </summary>
    odReserved1 = 1024,
    /// <summary>
    /// [odReserved2] Reserved for use by the system. 
    /// </summary>
    odReserved2 = 2048,
    /// <summary>
    /// [odComboBoxEdit] Set when the drawing takes place in the selection field (edit control) 
    /// of an owner-drawn combo box, not in the list itself. 
    /// </summary>
    odComboBoxEdit=4096
  }
}
