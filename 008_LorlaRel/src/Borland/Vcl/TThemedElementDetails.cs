/*
 * Pairs a themed element with its part and state numbers.
 */
using System.Runtime.InteropServices;
using Borland.Vcl;
namespace Borland.Vcl {
    [StructLayout(LayoutKind.Auto)]
    public struct TThemedElementDetails {
        public TThemedElement Element;
        public int Part, State;
        /// <summary>
        /// The runtime runs this at most once, triggering the Themes unit initialization.
        /// </summary>
        static TThemedElementDetails()
        {
        Borland.Vcl.Units.Themes.initialization();
        }
    }
}
