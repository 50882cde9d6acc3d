/*
 * Internal struct holding variant data, a bookmark flag and two ints, laid out in declared order
 * with no padding between fields.
 */
using System.Runtime.InteropServices;

namespace VclInterop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]

    internal struct OleVariantRecord
    {
        public Borland.Vcl.TOleVarData VarData;
        public Borland.Vcl.TBookmarkFlag BookmarkFlag;
        public int PrimaryInt;
        public int SecondaryInt;
    }
}
