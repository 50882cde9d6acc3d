// Types and helpers of the library's database units that the database files call (missing
// from the present files): the multi-user mode, the field callback, path parameters, the layer
// settings file, the shared connection pool's unit and the connection base.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    ///   How a layer may be shared by several users.
    /// </summary>
    public enum TGIS_MultiUser : byte
    {
        gisDefault = 0,
        gisMultiUser = 1,
        gisSingleUser = 2,
    }

    /// <summary>
    ///   Called for each field a database table structure reports.
    /// </summary>
    public delegate void TGIS_OnLayerAddField(string _uidName, string _name, TGIS_FieldType _type,
                                              int _width, int _decimal, bool _saved, int _binary);

    /// <summary>
    ///   Settings file of a layer: [section] headers and key=value lines.
    /// </summary>
    public class TGIS_Ini : TGIS_BaseObjectDisposable
    {
        private readonly string FPath;
        private readonly List<KeyValuePair<string, Borland.Vcl.TStringList>> FSections =
            new List<KeyValuePair<string, Borland.Vcl.TStringList>>();

        public TGIS_Ini(object _owner, string _path)
        {
            FPath = _path;
            Section = "";
            if (!File.Exists(_path))
                return;
            Borland.Vcl.TStringList current = null;
            foreach (string raw in File.ReadAllLines(_path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = sectionValues(line.Substring(1, line.Length - 2));
                else if (current != null && line.Length > 0)
                    current.Add(line);
            }
        }

        /// <summary>
        ///   Section the reads and writes go to.
        /// </summary>
        public string Section { get; set; }

        private Borland.Vcl.TStringList sectionValues(string _section)
        {
            foreach (KeyValuePair<string, Borland.Vcl.TStringList> s in FSections)
                if (string.Equals(s.Key, _section, StringComparison.OrdinalIgnoreCase))
                    return s.Value;
            Borland.Vcl.TStringList list = new Borland.Vcl.TStringList();
            FSections.Add(new KeyValuePair<string, Borland.Vcl.TStringList>(_section, list));
            return list;
        }

        /// <summary>
        ///   Writes a key; a value equal to the default is not kept.
        /// </summary>
        public void WriteString(string _key, string _value, string _default)
        {
            Borland.Vcl.TStringList list = sectionValues(Section);
            int i = list.IndexOfName(_key);
            if (string.Equals(_value, _default))
            {
                if (i >= 0)
                    list.Delete(i);
                return;
            }
            list.set_Values(_key, _value);
        }

        public string ReadString(string _key, string _default)
        {
            Borland.Vcl.TStringList list = sectionValues(Section);
            return list.IndexOfName(_key) < 0 ? _default : list.get_Values(_key);
        }

        /// <summary>
        ///   The key=value lines of the current section.
        /// </summary>
        public void ReadSectionValues(Borland.Vcl.TStrings _strings)
        {
            Borland.Vcl.TStringList list = sectionValues(Section);
            _strings.Clear();
            for (int i = 0; i < list.Count; i++)
                _strings.Add(list.get_Strings(i));
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Borland.Vcl.TStringList> s in FSections)
            {
                sb.Append('[').Append(s.Key).Append("]\r\n");
                for (int i = 0; i < s.Value.Count; i++)
                    sb.Append(s.Value.get_Strings(i)).Append("\r\n");
            }
            File.WriteAllText(FPath, sb.ToString(), new UTF8Encoding(false));
        }
    }

    /// <summary>
    ///   A connection kept in the shared pool by user, password, database and schema.
    /// </summary>
    public class TGIS_AnyConnection : TGIS_BaseObjectDisposable
    {
        /// <summary>
        ///   Class reference of the connections; OpenAny creates a connection through it.
        /// </summary>
        public class AnyConnectionFactory : TGIS_BaseObjectDisposable.BaseClassInfo
        {
            public static AnyConnectionFactory Instance = new AnyConnectionFactory();

            public AnyConnectionFactory()
            {
                FInstanceTypeHandle = typeof(TGIS_AnyConnection).TypeHandle;
                FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
            }

            public virtual object CreateInstance()
            {
                return new TGIS_AnyConnection();
            }
        }

        public string User;
        public string Password;
        public string Server;
        public string Schema;
        public Borland.Vcl.TStringList Params = new Borland.Vcl.TStringList();

        /// <summary>
        ///   Opens the connection; descendants reach their server here.
        /// </summary>
        public virtual void Open()
        {
        }

        public virtual void Close()
        {
        }
    }
}

namespace PathParams
{
    /// <summary>
    ///   Parameters read from a layer path.
    /// </summary>
    public struct PathParamHolder
    {
        public string Storage;
    }
}

namespace LorlaRel.NDK.Units
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using LorlaRel.NDK;

    /// <summary>
    ///   Unit of the database base class: nothing left to initialize.
    /// </summary>
    public sealed class GisDb
    {
        static GisDb()
        {
        }
    }

    /// <summary>
    ///   Unit of the shared connection pool: one pool, guarded by one critical section.
    /// </summary>
    public sealed class GisSharedConnections
    {
        /// <summary>
        ///   Lock of the pool.
        /// </summary>
        public sealed class TCriticalSection
        {
            public void Enter()
            {
                System.Threading.Monitor.Enter(this);
            }

            public void Leave()
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        private static readonly TCriticalSection FCriticalSection = new TCriticalSection();
        private static TGIS_SharedConnections FSharedConnections;

        public static TGIS_SharedConnections SharedConnections()
        {
            lock (FCriticalSection)
            {
                if (FSharedConnections == null)
                    FSharedConnections = new TGIS_SharedConnections();
                return FSharedConnections;
            }
        }

        public static TCriticalSection CriticalSection()
        {
            return FCriticalSection;
        }
    }

    public sealed partial class GisParams
    {
        /// <summary>
        ///   Integer of a parameter text; the default for an empty or unreadable text.
        /// </summary>
        public static int ParamInteger(string _value, int _default)
        {
            int result;
            if (string.IsNullOrEmpty(_value) ||
                !int.TryParse(_value.Trim(), System.Globalization.NumberStyles.Integer,
                              System.Globalization.CultureInfo.InvariantCulture, out result))
                return _default;
            return result;
        }

        /// <summary>
        ///   Multi-user mode of a parameter text (its number or its name without the gis prefix).
        /// </summary>
        public static TGIS_MultiUser ParamMultiUser(string _value, TGIS_MultiUser _default)
        {
            if (string.IsNullOrEmpty(_value))
                return _default;
            foreach (TGIS_MultiUser mode in Enum.GetValues(typeof(TGIS_MultiUser)))
                if (string.Equals(mode.ToString(), "gis" + _value.Trim(), StringComparison.OrdinalIgnoreCase))
                    return mode;
            int number = ParamInteger(_value, -1);
            if (Enum.IsDefined(typeof(TGIS_MultiUser), (byte)Math.Max(0, number)) && number >= 0)
                return (TGIS_MultiUser)number;
            return _default;
        }
    }

    public static partial class GisDefs
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryW", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibraryW(string _name);

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(string _name, int _flags);

        /// <summary>
        ///   Loads a native library, first from the folder of this library, then by name; Zero when
        ///   it can't be loaded.
        /// </summary>
        public static IntPtr LoadLibraryWithinHinstance(string _name)
        {
            string local = Path.Combine(Path.GetDirectoryName(typeof(GisDefs).Assembly.Location), _name);
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                IntPtr handle = File.Exists(local) ? LoadLibraryW(local) : IntPtr.Zero;
                return handle != IntPtr.Zero ? handle : LoadLibraryW(_name);
            }
            // On Unix the Windows name sqlite3.dll stands for libsqlite3.so.0 (the same mapping as
            // the dllmap in LorlaRel.NDK.dll.config).
            const int RTLD_NOW = 2;
            string stem = Path.GetFileNameWithoutExtension(_name);
            foreach (string name in new[] { local, _name, "lib" + stem + ".so.0", "lib" + stem + ".so" })
            {
                IntPtr handle = dlopen(name, RTLD_NOW);
                if (handle != IntPtr.Zero)
                    return handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        ///   Value of a key of the layer settings that a path names, and the kind of SQL layer the
        ///   settings are for (the number under SQL_TYPE; 0 for a path that names no settings).
        /// </summary>
        public static int GetSQLParamFromPath(string _path, string _key, ref string _value)
        {
            _value = "";
            if (!SafeFileExists(_path))
                return 0;
            TGIS_Ini ini = new TGIS_Ini(null, _path);
            ini.Section = "GENERAL";
            _value = ini.ReadString(_key, "");
            return GisParams.ParamInteger(ini.ReadString("SQL_TYPE", ""), 0);
        }

        /// <summary>
        ///   A name fit for an SQL identifier: letters, digits and underscores, not starting with a
        ///   digit.
        /// </summary>
        public static string CanonicalSQLName(string _name)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in _name ?? "")
                sb.Append(char.IsLetterOrDigit(c) && c < 128 ? c : '_');
            if (sb.Length == 0 || char.IsDigit(sb[0]))
                sb.Insert(0, '_');
            return sb.ToString();
        }

        /// <summary>
        ///   Copies _size bytes from native memory into a byte array variant.
        /// </summary>
        public static void VarFromPtr(object _var, IntPtr _ptr, int _size)
        {
            byte[] buf = _var as byte[];
            if (buf == null || _ptr == IntPtr.Zero || _size <= 0)
                return;
            Marshal.Copy(_ptr, buf, 0, Math.Min(_size, buf.Length));
        }
    }
}
