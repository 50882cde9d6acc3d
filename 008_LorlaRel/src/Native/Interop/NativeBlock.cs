/*
 * Declares a sequentially laid out value type that mixes pointer-sized handles with 32-bit and
 * 16-bit fields, so its in-memory shape follows declaration order.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security;
using System.Web;

[assembly:AssemblyVersionAttribute("9.12.0.7981")]
namespace Native.Interop
{
    /// <summary>
    /// Field order and widths fix every offset: 68 bytes in a 32-bit process, 104 in a 64-bit one,
    /// where padding follows Size and Minor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto)]
    internal struct NativeBlock
    {
        public UInt32 Size;
        public IntPtr FirstHandle;
        public System.IntPtr SecondHandle;
        public System.IntPtr ThirdHandle;
        public UInt32 Flags;
        public UInt32 Reserved;
        public UInt32 Attributes;
        public UInt32 Mode;
        public UInt32 Style;
        public UInt32 Count;
        public UInt32 Extra;
        public UInt32 Status;
        /// <summary>
        /// Major and Minor together fill four bytes before the pointer fields.
        /// </summary>
        public UInt16 Major;
        public UInt16 Minor;
        public System.IntPtr Address;
        public System.IntPtr Buffer;
        public System.IntPtr Context;
        public System.IntPtr Limit;
    }
}
