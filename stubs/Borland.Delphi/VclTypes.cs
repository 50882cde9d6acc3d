// Stand-in for the Delphi-style .NET runtime (not served by any registry): the VCL records, enumerations,
// delegates and small classes that the library keeps in fields or names in its declarations; and the VCL bitmap
// with its canvas pens and brushes. Only what the library reads and sets.
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	[Flags]
	public enum TFontStyles
	{
		fsBold = 1,
		fsItalic = 2,
		fsUnderline = 4,
		fsStrikeOut = 8
	}

	public enum TPenStyle
	{
		psSolid,
		psDash,
		psDot,
		psDashDot,
		psDashDotDot,
		psClear,
		psInsideFrame
	}

	public enum TBrushStyle
	{
		bsSolid,
		bsClear,
		bsHorizontal,
		bsVertical,
		bsFDiagonal,
		bsBDiagonal,
		bsCross,
		bsDiagCross
	}

	public enum TPixelFormat
	{
		pfDevice,
		pf1bit,
		pf4bit,
		pf8bit,
		pf15bit,
		pf16bit,
		pf24bit,
		pf32bit,
		pfCustom
	}

	public enum TContentModel
	{
		cmALL,
		cmChoice,
		cmSequence
	}

	public enum TBookmarkFlag
	{
		bfCurrent,
		bfBOF,
		bfEOF,
		bfInserted
	}

	public enum TDataEvent
	{
		deFieldChange,
		deRecordChange,
		deDataSetChange,
		deDataSetScroll,
		deLayoutChange,
		deUpdateRecord,
		deUpdateState,
		deCheckBrowseMode,
		dePropertyChange,
		deFieldListChange,
		deFocusControl,
		deParentScroll,
		deConnectChange,
		deReconcileError,
		deDisabledStateChange
	}

	[Flags]
	public enum TFilerFlags
	{
		ffInherited = 1,
		ffChildPos = 2,
		ffInline = 4
	}

	/// <summary>The elements of the TScalingFlags set.</summary>
	public enum TScalingFlag
	{
		sfLeft,
		sfTop,
		sfWidth,
		sfHeight,
		sfFont,
		sfDesignSize
	}

	/// <summary>The elements of the TFormState set.</summary>
	public enum TFormStateElement
	{
		fsCreating,
		fsVisible,
		fsShowing,
		fsModal,
		fsCreatedMDIChild,
		fsActivated
	}

	/// <summary>The elements of the TFileDialogOptions set.</summary>
	public enum TFileDialogOption
	{
		fdoOverWritePrompt,
		fdoStrictFileTypes,
		fdoNoChangeDir,
		fdoPickFolders,
		fdoForceFileSystem,
		fdoAllNonStorageItems,
		fdoNoValidate,
		fdoAllowMultiSelect,
		fdoPathMustExist,
		fdoFileMustExist,
		fdoCreatePrompt,
		fdoShareAware,
		fdoNoReadOnlyReturn,
		fdoNoTestFileCreate,
		fdoHideMRUPlaces,
		fdoHidePinnedPlaces,
		fdoNoDereferenceLinks,
		fdoDontAddToRecent,
		fdoForceShowHidden,
		fdoDefaultNoMiniMode,
		fdoForcePreviewPaneOn
	}

	public enum TRegDataType
	{
		rdUnknown,
		rdString,
		rdExpandString,
		rdInteger,
		rdBinary
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct _FILETIME
	{
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct _WIN32_FIND_DATA
	{
		public uint dwFileAttributes;
		public _FILETIME ftCreationTime;
		public _FILETIME ftLastAccessTime;
		public _FILETIME ftLastWriteTime;
		public uint nFileSizeHigh;
		public uint nFileSizeLow;
		public uint dwReserved0;
		public uint dwReserved1;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string cFileName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		public string cAlternateFileName;
	}

	/// <summary>A Windows message as the VCL passes it.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TMessage
	{
		public int Msg;
		public IntPtr WParam;
		public IntPtr LParam;
		public IntPtr Result;
	}

	public delegate IntPtr TFNWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

	/// <summary>The raw content of an OLE variant.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TOleVarData
	{
		public ushort VType;
		public ushort Reserved1;
		public ushort Reserved2;
		public ushort Reserved3;
		public long VInt64;
	}

	/// <summary>A method waiting to run in the main thread.</summary>
	public struct TSynchronizeRecord
	{
		public object FThread;
		public Delegate FMethod;
		public Exception FSynchronizeException;
	}

	/// <summary>Base of the component streaming reader and writer.</summary>
	public abstract class TFiler : IDisposable
	{
		public object Root;
		public object Ancestor;

		public virtual void Dispose()
		{
		}
	}

	public class TWriter : TFiler
	{
	}

	public class TReader : TFiler
	{
	}

	/// <summary>Reads the text form of streamed components.</summary>
	public class TParser : IDisposable
	{
		public void Dispose()
		{
		}
	}

	public delegate void TFindMethodNameEvent(TWriter writer, Delegate method, ref string methodName);

	/// <summary>A container of non-visual components.</summary>
	public class TDataModule : IDisposable
	{
		public void Dispose()
		{
		}
	}

	/// <summary>A field of a dataset.</summary>
	public partial class TField
	{
		public string FieldName;
	}

	/// <summary>The parameters of a query.</summary>
	public partial class TParams
	{
		public TParams(object owner)
		{
		}
	}

	/// <summary>The item list of an XML schema.</summary>
	public class TXMLSchemaItems
	{
	}

	public class TPen
	{
		public TColor Color;
		public int Width = 1;
		public TPenStyle Style;
	}

	public class TBrush
	{
		public TColor Color = TColor.White;
		public TBrushStyle Style;
	}

	public partial class TCanvas
	{
		public readonly TPen Pen = new TPen();
		public readonly TBrush Brush = new TBrush();
	}

	/// <summary>A device-independent bitmap: rows of pixels in memory, each row 4-byte aligned, read through this[row].</summary>
	public partial class TBitmap : IDisposable
	{
		int width;
		int height;
		TPixelFormat pixelFormat = TPixelFormat.pf24bit;
		IntPtr bits;
		int stride;
		public readonly TCanvas Canvas = new TCanvas();

		public int Width
		{
			get { return width; }
			set { width = value; Allocate(); }
		}

		public int Height
		{
			get { return height; }
			set { height = value; Allocate(); }
		}

		public TPixelFormat PixelFormat
		{
			get { return pixelFormat; }
			set { pixelFormat = value; Allocate(); }
		}

		static int BitsPerPixel(TPixelFormat format)
		{
			switch (format) {
				case TPixelFormat.pf1bit: return 1;
				case TPixelFormat.pf4bit: return 4;
				case TPixelFormat.pf8bit: return 8;
				case TPixelFormat.pf15bit:
				case TPixelFormat.pf16bit: return 16;
				case TPixelFormat.pf32bit: return 32;
				default: return 24;
			}
		}

		void Allocate()
		{
			Free();
			stride = (width * BitsPerPixel(pixelFormat) + 31) / 32 * 4;
			int size = stride * height;
			if (size <= 0)
				return;
			bits = Marshal.AllocHGlobal(size);
			Marshal.Copy(WhiteBytes(size), 0, bits, size);
		}

		/// <summary>The first byte of the row.</summary>
		public IntPtr this[int row]
		{
			get {
				if (row < 0 || row >= height)
					throw new EListError(string.Format("Scan line index out of range ({0})", row));
				return new IntPtr(bits.ToInt64() + (long)row * stride);
			}
		}

		void Free()
		{
			if (bits != IntPtr.Zero)
				Marshal.FreeHGlobal(bits);
			bits = IntPtr.Zero;
		}

		public void Dispose()
		{
			Free();
			GC.SuppressFinalize(this);
		}

		~TBitmap()
		{
			Free();
		}
	}
}
