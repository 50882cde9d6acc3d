/*
 * Declares a sequentially laid-out monitor info struct and a focus-state type modifier whose
 * implementation type is int.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;
namespace Borland.Vcl
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct tagMONITORINFO
    {
        public uint cbSize;
        public TRect rcMonitor;
        public TRect rcWork;
        public uint dwFlags;
    }

    [TAlias(typeof(int))]
    public class TFocusState : TUniqueTypeModifier
    {
        /// <summary>
        /// Returns int, matching the TAlias attribute.
        /// </summary>
        public static System.Type GetImplType()
        {
            return typeof(int);
        }
    }
}
