/*
 * Four byte fields in declaration order; since all are bytes, the struct takes four bytes with no
 * padding.
 */
namespace Borland.Vcl {
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagPALETTEENTRY {
        public byte peRed;
        public byte peGreen;
        public byte peBlue;
        public byte peFlags;
    }
}
