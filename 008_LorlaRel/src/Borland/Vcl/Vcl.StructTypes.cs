using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Borland.Vcl
{
  /// <summary>
  ///   <para>
  ///     When TControl is first created, its CreateParams method (virtual method) is
  ///     called.
  ///   </para>
  ///   <para>
  ///     CreateParams returns a record of creation parameters. This record contains a
  ///     parameters used when calling the Windows API function CreateWindow, it also
  ///     contains a parameter for the class of the window.
  ///   </para>
  ///   <para>
  ///     CreateParams is the best method for a subclass of TControl to override to
  ///     change the creation parameters for a control. The descendent method need only
  ///     change the appropriate parameters for the instance being created.
  ///   </para>
  ///   <para>
  ///     A TControl’s parameters are frequently based on its parent control (or its
  ///     Application object). For example a TWinControl can only be created as a child
  ///     of a window created by Windows. Therefore the CreateParams method for TStatus
  ///     checks that it has been created after its Parent. If not, it raises an
  ///     exception. The CreateParams method passes the handle of Parent's window in
  ///     CreateParams.Param.
  ///   </para>
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  public struct TCreateParams
  {
    /// <summary>
    /// Caption through WinClassName are all inputs for one native window creation call; a
    /// descendant that overrides CreateParams should change only the fields it needs and leave the
    /// rest as the base method set them.
    /// </summary>
    public string Caption;
    public uint Style;
    public uint ExStyle;
    public int X;
    public int Y;
    public int Width;
    public int Height;
    /// <summary>
    /// Handle of the parent window; for a child control this must already be a live handle, so the
    /// parent has to be created first.
    /// </summary>
    public IntPtr WndParent;
    public IntPtr Param;
    /// <summary>
    /// LayoutKind.Auto lets the runtime reorder these fields, so this record cannot be passed
    /// directly to native code or relied on for a fixed byte layout.
    /// </summary>
    public tagWNDCLASS WindowClass;
    public TFNWndProc WndProc;
    public string WinClassName;
  }

  /// <summary>
  ///   <para>
  ///     The record used to store information about a popup window and the windowed
  ///     control that receives all messages destined to the popup window.
  ///   </para>
  ///   <para>
  ///     The ControlWnd field has two purposes. It holds the window handle of the
  ///     windowed control so that all messages destined for the popup window can be
  ///     routed to the windowed control. It also holds the window handle of the old
  ///     popup window, if there was one. When a popup window is being destroyed, the
  ///     windowed control destroys the popup window and restores the old popup.
  ///   </para>
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  public struct TPopupWnd
  {
    public int ID;
    /// <summary>
    /// This field carries two handles over its lifetime: the control that receives the popup's
    /// routed messages, and the previous popup to restore when this one is destroyed.
    /// </summary>
    public IntPtr ControlWnd;
  }

  /// <summary>
  ///   TPopupFormInfo is a record that contains information for a very special popup
  ///   window (something that's more than a control). This structure records
  ///   information about how to find and manage visual forms that should be displayed
  ///   as popup window
  /// </summary>
  public struct TPopupFormInfo
  {
    public int PopupID;
    /// <summary>
    /// This record has no StructLayout attribute, so C# gives it sequential layout by default,
    /// unlike the records around it.
    /// </summary>
    public IntPtr PopupWnd;
    public bool IsPopup;
  }

  /// <summary>
  ///   Defines a docking manager message, as the record used to pass a message to a
  ///   docked object.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  public struct TDockNotifyRec
  {
    public uint ClientMsg;
    /// <summary>
    /// The two message parameters are pointer-sized so the full values survive on 64-bit processes.
    /// </summary>
    public IntPtr MsgWParam;
    public IntPtr MsgLParam;
  }

  /// <summary>
  ///   TMouseActivateRec is a record used to specify information about the result of
  ///   performing a mouse activation test. An instance of this record type
  ///   representing mouse test status is passed when using the
  ///   TControl.DoMouseActivationTest method.
  /// </summary>
  public struct TMouseActivateRec
  {
    public TPoint MousePos;
    public int HitTest;
    public TMouseButton Button;
    public TShiftState ShiftState;
    /// <summary>
    /// Handle of the top-level window that holds the clicked control.
    /// </summary>
    public IntPtr TopLevel;
  }
}
