// The obfuscated string tables, start-up hooks and native-call helpers that the files call are not part of the
// sources. Their text is not recovered: a lookup gives back the id it was asked for.
namespace Resources2
{
    public static class Messages
    {
        public static string GetString(int _id)
        {
            return _id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string Value(int _id)
        {
            return GetString(_id);
        }

        public static string Get(int _id)
        {
            return GetString(_id);
        }
    }
}

namespace StringTable
{
    public static class StringLookup
    {
        public static string GetString(int _id)
        {
            return Resources2.Messages.GetString(_id);
        }

        public static string Get(int _id)
        {
            return GetString(_id);
        }
    }
}

namespace Bootstrap
{
    /// <summary>
    ///   Start-up hooks of the obfuscator: there is nothing to set up.
    /// </summary>
    public static class StartupInitializer
    {
        public static void Initialize()
        {
        }
    }
}

namespace CoreSupport
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Start-up hook and native-call helpers of the obfuscator: colour packing and the
    ///   library loading calls the files make through it.
    /// </summary>
    public static partial class SharedStateInitializer
    {
        static SharedStateInitializer()
        {
        }

        /// <summary>
        ///   Colour value of red, green and blue (red in the low byte).
        /// </summary>
        public static uint RGB(byte _r, byte _g, byte _b)
        {
            return (uint)(_r | (_g << 8) | (_b << 16));
        }

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        public static extern bool FreeLibrary(IntPtr _module);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, BestFitMapping = false)]
        public static extern IntPtr GetProcAddress(IntPtr _module, string _name);

        [DllImport("kernel32.dll", EntryPoint = "SetDllDirectoryW", CharSet = CharSet.Unicode)]
        public static extern bool SetDllDirectory(string _path);
    }
}
