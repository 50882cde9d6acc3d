// Stand-in for the Delphi-style .NET runtime (not served by any registry): the VCL control classes, shift and
// modal-result values and Windows message records that the library's VCL event declarations name as parameter
// types. The library calls no member of them.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	public class TControl
	{
	}

	public class TWinControl : TControl
	{
	}

	public class TCustomColorBox : TWinControl
	{
	}

	public class TCustomColorListBox : TWinControl
	{
	}

	public class TMenuItem
	{
	}

	public class TDockZone
	{
	}

	public class TDragObject
	{
	}

	public class TDragDockObject : TDragObject
	{
	}

	[Flags]
	public enum TShiftState
	{
		ssShift = 1,
		ssAlt = 2,
		ssCtrl = 4,
		ssLeft = 8,
		ssRight = 16,
		ssMiddle = 32,
		ssDouble = 64
	}

	public enum TModalResult
	{
		mrNone = 0,
		mrOk = 1,
		mrCancel = 2,
		mrAbort = 3,
		mrRetry = 4,
		mrIgnore = 5,
		mrYes = 6,
		mrNo = 7,
		mrAll = 8,
		mrNoToAll = 9,
		mrYesToAll = 10,
		mrClose = 11
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagMSG
	{
		public IntPtr hwnd;
		public uint message;
		public IntPtr wParam;
		public IntPtr lParam;
		public uint time;
		public TPoint pt;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TWMKey
	{
		public int Msg;
		public ushort CharCode;
		public ushort Unused;
		public int KeyData;
		public IntPtr Result;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct tagFINDREPLACE
	{
		public uint lStructSize;
		public IntPtr hwndOwner;
		public IntPtr hInstance;
		public uint Flags;
		public string lpstrFindWhat;
		public string lpstrReplaceWith;
		public ushort wFindWhatLen;
		public ushort wReplaceWithLen;
		public IntPtr lCustData;
		public IntPtr lpfnHook;
		public string lpTemplateName;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct _OFNOTIFYEX
	{
		public IntPtr hwndFrom;
		public IntPtr idFrom;
		public int code;
		public IntPtr lpOFN;
		public IntPtr psf;
		public IntPtr pidl;
	}

	/// <summary>What the application shows as a control's hint.</summary>
	public struct THintInfo
	{
		public TControl HintControl;
		public Type HintWindowClass;
		public TPoint HintPos;
		public int HintMaxWidth;
		public TColor HintColor;
		public TRect CursorRect;
		public TPoint CursorPos;
		public int ReshowTimeout;
		public int HideTimeout;
		public string HintStr;
		public object HintData;
	}
}
