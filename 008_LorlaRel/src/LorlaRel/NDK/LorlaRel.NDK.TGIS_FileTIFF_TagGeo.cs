/*
 * Packed 12-byte record: two 16-bit fields, then two 32-bit fields, in declaration order with no
 * padding.
 */
namespace LorlaRel.NDK {
    using Borland.Vcl;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct TGIS_FileTIFF_TagGeo {
        public ushort KeyID;
        public ushort TIFFTagLocation;
        public uint Count;
        public uint Value_Offset;
    }
}
