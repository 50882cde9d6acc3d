// Stand-in for the Delphi-style .NET runtime (not served by any registry): a lockable list, the in-memory INI
// file, the class registry, a few VCL delegates and enumerations, and the Windows GDI records the library keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
	public delegate void TGetStrProc(string s);

	public enum TFontCharset : byte
	{
		ANSI_CHARSET = 0,
		DEFAULT_CHARSET = 1
	}

	/// <summary>A list guarded by a lock: LockList enters it and hands out the list, UnlockList leaves it.</summary>
	public class TThreadList : IDisposable
	{
		readonly TList list = new TList();

		public TList LockList()
		{
			Monitor.Enter(list);
			return list;
		}

		public void UnlockList()
		{
			Monitor.Exit(list);
		}

		/// <summary>
		/// Frees the list without taking the lock, unlike Delphi's TThreadList, whose destructor
		/// locks the list while it frees it.
		/// </summary>
		public void Dispose()
		{
			list.Dispose();
		}
	}

	/// <summary>An INI file read whole into memory: [section] headers and name=value lines.</summary>
	public class TMemIniFile : IDisposable
	{
		/// <summary>
		/// Sections are kept for reading only. Unlike Delphi's TMemIniFile, nothing here changes a
		/// value or writes the file back.
		/// </summary>
		readonly List<KeyValuePair<string, List<string>>> sections = new List<KeyValuePair<string, List<string>>>();
		public readonly string FileName;

		public TMemIniFile(string fileName)
		{
			FileName = fileName;
			if (!File.Exists(fileName))
				return;
			List<string> current = null;
			foreach (string raw in File.ReadAllLines(fileName, Encoding.Default)) {
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith(";"))
					continue;
				if (line.StartsWith("[") && line.EndsWith("]")) {
					string name = line.Substring(1, line.Length - 2);
					current = FindSection(name);
					if (current == null) {
						current = new List<string>();
						sections.Add(new KeyValuePair<string, List<string>>(name, current));
					}
				}
				else if (current != null)
					current.Add(line);
			}
		}

		List<string> FindSection(string name)
		{
			foreach (KeyValuePair<string, List<string>> section in sections)
				if (string.Equals(section.Key, name, StringComparison.OrdinalIgnoreCase))
					return section.Value;
			return null;
		}

		/// <summary>Fills strings with the name=value lines of the section (nothing when there is no such section).</summary>
		public void ReadSectionValues(string section, TStrings strings)
		{
			strings.Clear();
			List<string> lines = FindSection(section);
			if (lines == null)
				return;
			foreach (string line in lines)
				strings.Add(line);
		}

		public void Dispose()
		{
		}
	}

	/// <summary>Finds classes by their full name among the loaded assemblies and creates them.</summary>
	public class TClassRegistry
	{
		static readonly TClassRegistry registry = new TClassRegistry();

		public static TClassRegistry GetClassRegistry(TClassRegistryClass self)
		{
			return registry;
		}

		static Type FindType(string className)
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				Type type = assembly.GetType(className, false, true);
				if (type != null)
					return type;
			}
			return null;
		}

		public bool HasClass(string className)
		{
			return FindType(className) != null;
		}

		public object CreateInstance(string className)
		{
			Type type = FindType(className);
			if (type == null)
				throw new EListError("Class " + className + " not found");
			return Activator.CreateInstance(type);
		}

		/// <summary>Class reference of TClassRegistry.</summary>
		public class TClassRegistryClass : fz
		{
			public static TClassRegistryClass Instance = new TClassRegistryClass();

			public TClassRegistryClass()
			{
				FInstanceTypeHandle = typeof(TClassRegistry).TypeHandle;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct tagBITMAPFILEHEADER
	{
		public ushort bfType;
		public uint bfSize;
		public ushort bfReserved1;
		public ushort bfReserved2;
		public uint bfOffBits;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagBITMAPINFOHEADER
	{
		public uint biSize;
		public int biWidth;
		public int biHeight;
		public ushort biPlanes;
		public ushort biBitCount;
		public uint biCompression;
		public uint biSizeImage;
		public int biXPelsPerMeter;
		public int biYPelsPerMeter;
		public uint biClrUsed;
		public uint biClrImportant;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagBITMAPINFO
	{
		public tagBITMAPINFOHEADER bmiHeader;
		public tagRGBQUAD[] bmiColors;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagRGBQUAD
	{
		public byte rgbBlue;
		public byte rgbGreen;
		public byte rgbRed;
		public byte rgbReserved;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagLOGBRUSH
	{
		public uint lbStyle;
		public uint lbColor;
		public int lbHatch;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct tagLOGPEN
	{
		public uint lopnStyle;
		public TPoint lopnWidth;
		public uint lopnColor;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct tagLOGFONT
	{
		public int lfHeight;
		public int lfWidth;
		public int lfEscapement;
		public int lfOrientation;
		public int lfWeight;
		public byte lfItalic;
		public byte lfUnderline;
		public byte lfStrikeOut;
		public byte lfCharSet;
		public byte lfOutPrecision;
		public byte lfClipPrecision;
		public byte lfQuality;
		public byte lfPitchAndFamily;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string lfFaceName;
	}
}
