// The JPEG decoder's tables and its opening members (missing from the present files; the decoder is
// Imaging/Jpeg/EazJPEG.decode.cs): the sign extension of Huffman-coded values and the standard
// tables of ITU-T T.81 Annex K the decoder falls back on when a file brings no Huffman tables.
namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the JPEG file support.
    /// </summary>
    public sealed class GisFileJPEG
    {
        /// <summary>
        ///   Added to a value of s bits whose first bit is 0: such a value stands for v - 2^s + 1.
        /// </summary>
        internal static readonly int[] SignExtendOffsets = new int[17];

        static GisFileJPEG()
        {
            for (int s = 1; s < SignExtendOffsets.Length; s++)
                SignExtendOffsets[s] = 1 - (1 << s);
        }
    }
}

namespace JpegDefaultTables
{
    /// <summary>
    ///   The standard luminance tables: quantization in zig-zag order (LuminanceQuantTable), DC code counts
    ///   per length 1..16 and symbols (LuminanceDcTable[0], [1]), AC code counts (LuminanceAcCounts) and symbols (LuminanceAcSymbols).
    /// </summary>
    internal static class StandardJpegTables
    {
        public static readonly byte[] LuminanceQuantTable =
        {
            16, 11, 12, 14, 12, 10, 16, 14, 13, 14, 18, 17, 16, 19, 24, 40,
            26, 24, 22, 22, 24, 49, 35, 37, 29, 40, 58, 51, 61, 60, 57, 51,
            56, 55, 64, 72, 92, 78, 64, 68, 87, 69, 55, 56, 80, 109, 81, 87,
            95, 98, 103, 104, 103, 62, 77, 113, 121, 112, 100, 120, 92, 101, 103, 99,
        };

        public static readonly byte[][] LuminanceDcTable =
        {
            new byte[] { 0, 0, 1, 5, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0 },
            new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 0, 0, 0, 0, 0 },
        };

        public static readonly byte[] LuminanceAcCounts = { 0, 0, 2, 1, 3, 3, 2, 4, 3, 5, 5, 4, 4, 0, 0, 1, 0x7d };

        public static readonly byte[] LuminanceAcSymbols = new byte[256];

        static StandardJpegTables()
        {
            byte[] values =
            {
                0x01, 0x02, 0x03, 0x00, 0x04, 0x11, 0x05, 0x12, 0x21, 0x31, 0x41, 0x06, 0x13, 0x51, 0x61, 0x07,
                0x22, 0x71, 0x14, 0x32, 0x81, 0x91, 0xa1, 0x08, 0x23, 0x42, 0xb1, 0xc1, 0x15, 0x52, 0xd1, 0xf0,
                0x24, 0x33, 0x62, 0x72, 0x82, 0x09, 0x0a, 0x16, 0x17, 0x18, 0x19, 0x1a, 0x25, 0x26, 0x27, 0x28,
                0x29, 0x2a, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x3a, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49,
                0x4a, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5a, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69,
                0x6a, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7a, 0x83, 0x84, 0x85, 0x86, 0x87, 0x88, 0x89,
                0x8a, 0x92, 0x93, 0x94, 0x95, 0x96, 0x97, 0x98, 0x99, 0x9a, 0xa2, 0xa3, 0xa4, 0xa5, 0xa6, 0xa7,
                0xa8, 0xa9, 0xaa, 0xb2, 0xb3, 0xb4, 0xb5, 0xb6, 0xb7, 0xb8, 0xb9, 0xba, 0xc2, 0xc3, 0xc4, 0xc5,
                0xc6, 0xc7, 0xc8, 0xc9, 0xca, 0xd2, 0xd3, 0xd4, 0xd5, 0xd6, 0xd7, 0xd8, 0xd9, 0xda, 0xe1, 0xe2,
                0xe3, 0xe4, 0xe5, 0xe6, 0xe7, 0xe8, 0xe9, 0xea, 0xf1, 0xf2, 0xf3, 0xf4, 0xf5, 0xf6, 0xf7, 0xf8,
                0xf9, 0xfa,
            };
            values.CopyTo(LuminanceAcSymbols, 0);
        }
    }
}

namespace Imaging.Jpeg
{
    using System.IO;
    using Borland.Vcl;
    using LorlaRel.NDK;

    internal partial class JpegDecoder
    {
        /// <summary>
        ///   Decodes from the given stream (kept open; the layer owns it).
        /// </summary>
        public void LoadFromStream(TStream _stream)
        {
            SourceStream = _stream;
        }

        public void LoadFromFile(string _path)
        {
            SourceStream = new TGIS_BufferedFileStream(_path, TGIS_StreamMode.gisStreamRead);
        }

        public int Width()
        {
            return State.ImageWidth;
        }

        public int Height()
        {
            return State.ImageHeight;
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Unit of the JPEG layer: registers it.
    /// </summary>
    public sealed class GisLayerJPG
    {
        static GisLayerJPG()
        {
            LorlaRel.NDK.Unit_GisLayerJPG.SelfRegisterLayer(Unit_GisLayerJPG.JpgUnitMetaclass.Instance);
        }
    }
}
