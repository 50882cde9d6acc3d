// The JPEG decoder's state (missing from the present files; the decoder is
// Imaging/Jpeg/EazJPEG.decode.cs): the frame and scan headers, the Huffman and quantization tables,
// the bit reader and the progressive-scan state.
namespace JpegDecoderState
{
    using IndexHandler;

    internal class JpegState
    {
        // Markers: the last one read (LastMarker), the frame's (FrameMarker); FrameHeaderRead: frame read.
        public int LastMarker;
        public int FrameMarker;
        public bool FrameHeaderRead;
        // Frame: height (ImageHeight), width (ImageWidth), components (FrameComponentCount), padded width (PaddedWidth).
        public int ImageHeight;
        public int ImageWidth;
        public int FrameComponentCount;
        public int PaddedWidth;
        // Per component: id, sampling factors, quantization table.
        public byte[] ComponentIds = new byte[4];
        public int[] HorizontalSampling = new int[4];
        public int[] VerticalSampling = new int[4];
        public byte[] ComponentQuantIndexes = new byte[4];
        public int[][] DefinedQuantTables = new int[4][];
        // Scan: components, their indexes, DC and AC tables, spectral selection, approximation.
        public int ScanComponentCount;
        public int[] ScanComponentIndexes = new int[4];
        public byte[] DcTables = new byte[4];
        public byte[] AcTables = new byte[4];
        public byte SpectralStart;
        public byte SpectralEnd;
        public byte ApproxHigh;
        public byte ApproxLow;
        // Huffman tables by class (DC, AC) and id.
        public JpegHuffman.HuffmanTable[,] HuffmanTables = new JpegHuffman.HuffmanTable[2, 4];
        // Bit reader: bits held, count; DC predictions; end-of-band run.
        public uint BitBuffer;
        public int BitCount;
        public int[] DcPredictions = new int[4];
        public int EobRun;
        // Restart interval, count down and marker number.
        public int RestartCountdown;
        public int RestartInterval;
        public int RestartNumber;
        // Block layout: MCU size, blocks across and down, row padding, output position.
        public int HalfMcuWidth;
        public int McuHeight;
        public int McuWidth;
        public int McuCoefficientCount;
        public int McusAcross;
        public int McusDown;
        public int RowPadding;
        public int OutputPosition;
        public int LOOQ0HJuv;
        // Output: colour model, the block writer in use and the ones to choose from.
        public int SamplingLayout;
        public IndexCallback CurrentBlockWriter;
        public IndexCallback[] BlockWriters = new IndexCallback[4];
    }
}

namespace JpegHuffman
{
    /// <summary>
    ///   A Huffman table: code counts per length (CodeCounts), symbols (Symbols), and lookup of short
    ///   codes (ShortCodeLengths lengths, ShortCodeSymbols symbols) and long ones (LongCodeLengths, LongCodeSymbols).
    /// </summary>
    internal class HuffmanTable
    {
        public sbyte[] CodeCounts;
        public byte[] Symbols;
        public sbyte[] ShortCodeLengths;
        public byte[] ShortCodeSymbols;
        public sbyte[] LongCodeLengths;
        public byte[] LongCodeSymbols;
    }
}
