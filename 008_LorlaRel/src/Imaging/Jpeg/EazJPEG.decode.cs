/*
 * Decodes baseline and progressive JPEG streams into a packed pixel buffer, then turns requested
 * scan lines into blue, green, red byte triples. ProcessMarkers and the segment readers fill State
 * and size the per-band buffers. Each block then moves through a fixed chain: Huffman decoding
 * puts zigzag coefficients into SampleBuffer, DequantizeBlock reorders them into
 * CoefficientBuffer, the BlockTransform inverse DCT writes samples back, and CurrentBlockWriter
 * packs them into OutputBuffer at full-size geometry. Reduced scales fill only every 2nd, 4th or
 * 8th sample position. Stream offsets, bit-reader state and DC predictors are saved for each band,
 * so ReadScanLine can decode any band on demand.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

using Borland.Vcl;

using LorlaRel.NDK;

namespace Imaging.Jpeg
{
  internal partial class JpegDecoder : TGIS_BaseObjectDisposable
  {
    /// <summary>
    /// Sample spacing of the current decode: 1, 2, 4 or 8, as chosen by ApplyScale. OutputBuffer
    /// keeps full-size geometry, and only positions that are multiples of this value are filled.
    /// </summary>
    protected internal int ScaleDivisor;
    /// <summary>
    /// Set through MaxMemoryMb. ReadFrameHeader compares width times height against this value
    /// times 1e6 to decide whether every band may be cached.
    /// </summary>
    protected internal int MemoryLimitMb;
    /// <summary>
    /// Parsed header, table, bit-reader and scan state shared by every decoding method here.
    /// doDestroy frees it last.
    /// </summary>
    protected internal JpegDecoderState.JpegState State;
    /// <summary>
    /// Set through ColorOrder and read only by ReadScanLine for three-byte pixels. 0 converts luma
    /// and chroma to color, 2 copies the bytes as red, green, blue, and any other value copies them
    /// as blue, green, red.
    /// </summary>
    protected internal int ChannelOrder;
    /// <summary>
    /// 64 dequantized coefficients in natural row-major order. The inverse DCT row pass overwrites
    /// them in place before the column pass reads them.
    /// </summary>
    protected internal int[] CoefficientBuffer;
    /// <summary>
    /// Scratch space for one MCU. Each 64-entry block first holds zigzag-ordered coefficients from
    /// entropy decoding; the inverse DCT then overwrites the same slots with 0-255 samples, which
    /// the block writers read. 600 entries cover the largest MCU of 384 entries.
    /// </summary>
    protected internal int[] SampleBuffer;
    /// <summary>
    /// Four 64-entry quantization tables, kept in the zigzag order they are read from the stream.
    /// State.DefinedQuantTables points at these same arrays, not at copies.
    /// </summary>
    protected internal int[][] QuantTables;
    /// <summary>
    /// Decoded pixels for one or more bands. Pixels take two bytes (luma with alternating chroma)
    /// or three bytes, laid out at full padded width even at reduced scale.
    /// </summary>
    protected internal byte[] OutputBuffer;
    /// <summary>
    /// BlockRows times BlockStride. EnsureBuffers allocates OutputBuffer at this size.
    /// </summary>
    protected internal int OutputBufferSize;
    /// <summary>
    /// Bytes per band: band rows rounded up to the MCU height, times RowBytes rounded up to the MCU
    /// width.
    /// </summary>
    protected internal int BlockStride;
    /// <summary>
    /// One entry per cached band, holding the ScaleDivisor that band was decoded at, or 0 if it has
    /// not been decoded. ReadScanLine reuses a band only when its entry is nonzero and no larger
    /// than the current divisor.
    /// </summary>
    protected internal int[] McuRowCounters;
    /// <summary>
    /// Number of bands OutputBuffer can hold: 1 when memory is limited, otherwise McusPerRow.
    /// </summary>
    protected internal int BlockRows;
    /// <summary>
    /// Byte offset of the active band within OutputBuffer. Every block writer adds it to its
    /// position.
    /// </summary>
    protected internal int OutputOffset;
    /// <summary>
    /// Whole-image coefficient store for progressive frames, McusDown × McusAcross ×
    /// McuCoefficientCount shorts. It is laid out MCU by MCU in the same block order as
    /// SampleBuffer, so later scans can refine what earlier scans stored.
    /// </summary>
    protected internal short[] CoefficientStore;
    /// <summary>
    /// Bytes per pixel in OutputBuffer, not the number of frame components: 2 for grayscale and the
    /// two horizontally subsampled layouts, 3 for unsubsampled color.
    /// </summary>
    protected internal int ComponentCount;
    /// <summary>
    /// Bytes in one padded output row: State.PaddedWidth times ComponentCount.
    /// </summary>
    protected internal int RowBytes;
    /// <summary>
    /// Band the sequential decoder must reach. ReadScanLine sets it before decoding, and
    /// DecodeProgressiveScan stops once that band is written.
    /// </summary>
    protected internal int CurrentRestartIndex;
    /// <summary>
    /// Band whose pixels OutputBuffer currently holds. -1 means the headers after the frame header
    /// still have to be read; McusPerRow (set by ReleaseBuffers) means buffers must be reallocated
    /// first.
    /// </summary>
    protected internal int CurrentRow;
    /// <summary>
    /// Per band, the stream offset where that band's entropy-coded data starts. 0 means no
    /// checkpoint yet, so entry 0 being nonzero shows scan data has been reached.
    /// </summary>
    protected internal uint[] RestartOffsets;
    /// <summary>
    /// Per band, the three DC predictor values in effect at that band's checkpoint.
    /// </summary>
    protected internal int[][] DcPredictors;
    /// <summary>
    /// Per band, the left-aligned bit buffer saved with the checkpoint, i.e. bits already fetched
    /// from the stream but not yet consumed.
    /// </summary>
    protected internal uint[] RestartBitBuffers;
    /// <summary>
    /// Per band, the number of valid bits in the matching RestartBitBuffers entry.
    /// </summary>
    protected internal int[] RestartBitCounts;
    /// <summary>
    /// Input stream read by every parsing and decoding method. doDestroy frees it.
    /// </summary>
    protected internal TStream SourceStream;
    /// <summary>
    /// Image rows per band: the MCU height (8 or 16) for sequential frames, the whole image height
    /// for progressive ones.
    /// </summary>
    protected internal int BlockWidth;
    /// <summary>
    /// Number of bands: MCU rows for sequential frames, 1 for progressive ones. It sizes all four
    /// checkpoint arrays.
    /// </summary>
    protected internal int McusPerRow;
    /// <summary>
    /// Set equal to McusPerRow by ReadFrameHeader.
    /// </summary>
    protected internal int McuCount;
    /// <summary>
    /// True for any frame marker other than 192. It selects whole-image coefficient storage and the
    /// path that decodes all scans at once.
    /// </summary>
    protected internal bool IsProgressive;
    /// <summary>
    /// Running count of bytes taken by marker reads, lowered whenever ResetBitReader steps the
    /// stream back. DecodeProgressiveScan zeroes it around a restart marker to learn how far to
    /// move its chunk cursor.
    /// </summary>
    protected internal int ConsumedBytes;
    /// <summary>
    /// Stored by RewindDecoder. The aggressive mode forces single-band caching in ReadFrameHeader.
    /// </summary>
    protected internal TGIS_LayerDormantMode DormantMode;
    /// <summary>
    /// Set once a DHT segment has been read or default tables have been built. A scan start without
    /// it triggers BuildScaledTables.
    /// </summary>
    protected internal bool HuffmanTablesLoaded;
    /// <summary>
    /// Inverse DCT variant chosen by ApplyScale. It is called with the SampleBuffer offset of the
    /// block, reads CoefficientBuffer and writes samples back at that offset.
    /// </summary>
    protected internal IntCallbackHost.IntCallback BlockTransform;

    /// <summary>
    /// Maps a requested reduction to a divisor of 1, 2, 4 or 8. It then picks the inverse DCT that
    /// yields at least the sample grid the writer needs, plus the matching block writer
    /// (BlockWriters[0..3] for divisors 1, 2, 4, 8). It relies on ReadFrameHeader having filled
    /// BlockWriters and SamplingLayout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void ApplyScale([System.Runtime.InteropServices.In] int scale)
    {
      // The band counters are read just below, so they are allocated first if missing.
      if (McuRowCounters == null)
        EnsureBuffers();
      // A progressive image whose band counter is still 0 is decoded at full size, and the
      // requested scale is ignored in that case.
      if (IsProgressive && McuRowCounters[0] == 0)
      {
        ScaleDivisor = 1;
        BlockTransform = new IntCallbackHost.IntCallback(IdctRows);
        State.CurrentBlockWriter = State.BlockWriters[0];
      }
      else
      {
        // Requests above 8 clamp to 8. Otherwise the value is rounded down to even with a minimum
        // of 1: 5 gives 4, 3 gives 2, 1 or 0 gives 1, and 6 or 7 give 6, which the switch treats
        // like full size.
        int divisor;
        if (scale > 8)
          divisor = 8;
        else
        {
          divisor = (int)(scale / 2) << 1;
          if (divisor < 1)
            divisor = 1;
        }
        switch (divisor)
        {
          case 4:
            {
              ScaleDivisor = 4;
              // Layout 3 gets the transform whose outputs are exactly the positions its writer
              // reads. Other layouts get the next finer transform, whose outputs include the
              // positions their writers read; the subsampled writers read chroma twice as densely
              // as luma.
              if (State.SamplingLayout == 3)
                BlockTransform = new IntCallbackHost.IntCallback(IdctQuarter);
              else
                BlockTransform = new IntCallbackHost.IntCallback(IdctColumns);
              // BlockWriters[2] packs every fourth sample in both directions.
              State.CurrentBlockWriter = State.BlockWriters[2];
              break;
            }
          case 2:
            {
              ScaleDivisor = 2;
              // Half scale: the writer takes every second sample in each direction.
              if (State.SamplingLayout == 3)
                BlockTransform = new IntCallbackHost.IntCallback(IdctColumns);
              else
                BlockTransform = new IntCallbackHost.IntCallback(IdctRows);
              State.CurrentBlockWriter = State.BlockWriters[1];
              break;
            }
          case 8:
            {
              ScaleDivisor = 8;
              // Eighth scale: one sample per block. For layout 3 that is the single output of
              // IdctDc.
              if (State.SamplingLayout == 3)
                BlockTransform = new IntCallbackHost.IntCallback(IdctDc);
              else
                BlockTransform = new IntCallbackHost.IntCallback(IdctQuarter);
              State.CurrentBlockWriter = State.BlockWriters[3];
              break;
            }
          default:
            {
              // Full size: the full inverse DCT, with the writer that copies all 64 samples of
              // each block.
              ScaleDivisor = 1;
              BlockTransform = new IntCallbackHost.IntCallback(IdctRows);
              State.CurrentBlockWriter = State.BlockWriters[0];
              break;
            }
        }
      }
    }

    /// <summary>
    /// Reports whether scan data has been located. The band-0 checkpoint holds a nonzero offset
    /// only once decoding has recorded where entropy data starts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal bool HasCoefficients()
    {
      bool result = false;
      if (State != null && RestartOffsets != null && RestartOffsets[0] != 0U)
        result = true;
      return result;
    }

    /// <summary>
    /// Reads marker segments in order and dispatches on the JPEG marker code (192-194 frame starts,
    /// 196 Huffman tables, 218 scan start, 219 quantization tables, 221 restart interval). Returns
    /// 0 at end of image or after a sequential scan header, the frame header's status after a frame
    /// start, and a distinct nonzero code for any unsupported or failing segment. One call with
    /// checkStart therefore stops after the frame header, and a later call reads tables up to the
    /// scan.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ProcessMarkers([System.Runtime.InteropServices.In] bool checkStart)
    {
      int status;
      int result = 87;
      // When requested, the two-byte start-of-image marker is read first, so the loop starts at
      // the following segment.
      if (checkStart)
        CheckStartOfImage();
      // The loop ends only through a return or when a byte that should start a marker is not 0xFF.
      while (true)
      {
        status = ReadMarkerPrefix();
        if (status != 0)
        {
          result = status;
          break;
        }
        // 192, 193 and 194 are the baseline, extended and progressive frame starts. Returning
        // right after the frame header lets the caller size its buffers before tables and scans
        // are read.
        switch (State.LastMarker)
        {
          case 192:
          case 193:
          case 194:
            result = ReadFrameHeader();
            return result;
          // Lossless, hierarchical and arithmetic-coded frame types each return their own code
          // without reading the segment.
          case 195:
            result = 27;
            return result;
          case 197:
            result = 28;
            return result;
          case 198:
            result = 29;
            return result;
          case 199:
            result = 30;
            return result;
          case 200:
            result = 31;
            return result;
          case 201:
            result = 32;
            return result;
          case 202:
            result = 33;
            return result;
          case 203:
            result = 34;
            return result;
          case 205:
            result = 35;
            return result;
          case 206:
            result = 36;
            return result;
          case 207:
            result = 37;
            return result;
          // DHT: every table in the segment is read and its lookups built, and parsing continues
          // with the next marker.
          case 196:
            {
              status = ReadHuffmanTables();
              if (status != 0)
              {
                result = status;
                return result;
              }
              HuffmanTablesLoaded = true;
              break;
            }
          // 204 is the arithmetic-coding conditioning segment, which is not decoded.
          case 204:
            result = 38;
            return result;
          // Restart markers 208-215 belong inside scan data, so meeting one between segments
          // returns its own error code.
          case 208:
            result = 74;
            return result;
          case 209:
            result = 75;
            return result;
          case 210:
            result = 76;
            return result;
          case 211:
            result = 77;
            return result;
          case 212:
            result = 78;
            return result;
          case 213:
            result = 79;
            return result;
          case 214:
            result = 80;
            return result;
          case 215:
            result = 81;
            return result;
          // A second start-of-image marker returns code 8. End of image ends parsing with 0.
          case 216:
            result = 8;
            return result;
          case 217:
            result = 0;
            return result;
          // Scan start: if no DHT segment was seen, default tables are built first. A sequential
          // scan returns here, and its data is decoded band by band later. A progressive scan has
          // already been fully decoded by ReadScanHeader, so the loop moves on to the next scan.
          case 218:
            {
              if (!HuffmanTablesLoaded)
                BuildScaledTables(1);
              status = ReadScanHeader();
              if (status != 0 || !IsProgressive)
              {
                result = status;
                return result;
              }
              break;
            }
          // DQT segments may appear between scans, so parsing continues afterwards.
          case 219:
            {
              status = ReadQuantTables();
              if (status != 0)
              {
                result = status;
                return result;
              }
              break;
            }
          case 220:
            result = 39;
            return result;
          // DRI sets the restart interval that the MCU loops count down.
          case 221:
            {
              status = ReadRestartInterval();
              if (status != 0)
              {
                result = status;
                return result;
              }
              break;
            }
          case 222:
            result = 41;
            return result;
          case 223:
            result = 42;
            return result;
          // APP0-APP15 and comment segments hold nothing the decoder uses and are skipped by their
          // length.
          case 224:
          case 225:
          case 226:
          case 227:
          case 228:
          case 229:
          case 230:
          case 231:
          case 232:
          case 233:
          case 234:
          case 235:
          case 236:
          case 237:
          case 238:
          case 239:
          case 254:
            {
              status = SkipSegment();
              if (status != 0)
              {
                result = status;
                return result;
              }
              break;
            }
          // 240-253 are reserved extension markers, each with its own error code.
          case 240:
            result = 43;
            return result;
          case 241:
            result = 44;
            return result;
          case 242:
            result = 45;
            return result;
          case 243:
            result = 46;
            return result;
          case 244:
            result = 47;
            return result;
          case 245:
            result = 48;
            return result;
          case 246:
            result = 49;
            return result;
          case 247:
            result = 50;
            return result;
          case 248:
            result = 51;
            return result;
          case 249:
            result = 52;
            return result;
          case 250:
            result = 53;
            return result;
          case 251:
            result = 54;
            return result;
          case 252:
            result = 55;
            return result;
          case 253:
            result = 56;
            return result;
          // Marker value 1 and any other unlisted value end parsing with an error.
          case 1:
            result = 57;
            return result;
          default:
            result = 58;
            return result;
        }
      }
      return result;
    }

    /// <summary>
    /// Skips a segment whose two-byte length counts the length field itself. A length of 18 moves
    /// the stream 16 bytes past the field.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int SkipSegment()
    {
      ushort length = (ushort)(ReadUInt16() - 2);
      SourceStream.Position = (long)(SourceStream.Position + (long)length);
      int result = 0;
      return result;
    }

    /// <summary>
    /// Reads one marker. The first byte must be 0xFF (otherwise code 83); any run of further 0xFF
    /// fill bytes is skipped, and the first other byte is stored as State.LastMarker. ConsumedBytes
    /// counts every byte read, which DecodeProgressiveScan uses to move its chunk cursor past
    /// restart markers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadMarkerPrefix()
    {
      byte marker = ReadByte();
      ConsumedBytes++;
      int result;
      if (marker != 255)
        result = 83;
      else
      {
        if (marker == 255)
        {
          do
          {
            marker = ReadByte();
            ConsumedBytes++;
          }
          while (marker == 255);
        }
        State.LastMarker = marker;
        result = 0;
      }
      return result;
    }

    /// <summary>
    /// Returns 0 when the next two bytes, read big-endian, are the start-of-image marker 0xFFD8
    /// (65496), otherwise code 68.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int CheckStartOfImage()
    {
      int result;
      if ((int)ReadUInt16() != 65496)
        result = 68;
      else
        result = 0;
      return result;
    }

    /// <summary>
    /// Parses the frame header once per rewind. It validates precision, size, component count and
    /// sampling factors, chooses a sampling layout with its MCU geometry and block writers, and
    /// sizes the band, coefficient and checkpoint arrays. Without a rewind in between, a later call
    /// returns code 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadFrameHeader()
    {
      int componentIndex;
      int hSampling;
      int vSampling;
      byte samplingByte;
      int result;
      if (State.FrameHeaderRead)
        result = 1;
      else
      {
        // The flag is set before validation, so a rejected header also blocks a second parse until
        // a rewind clears it.
        State.FrameHeaderRead = true;
        int marker = State.LastMarker;
        State.FrameMarker = marker;
        // Every frame marker other than 192 is treated as progressive, 193 included.
        if (marker != 192)
          IsProgressive = true;
        else
          IsProgressive = false;
        int length = (int)ReadUInt16();
        int precision = ReadByte();
        // Only 8-bit samples are decoded. 12-bit precision in a non-baseline frame returns code 3;
        // any other precision returns code 2.
        if (precision != 8)
        {
          if (marker == 192 || precision != 12)
            result = 2;
          else
            result = 3;
        }
        else
        {
          int height = (int)ReadUInt16();
          State.ImageHeight = height;
          if (height == 0)
            result = 4;
          else
          {
            State.ImageWidth = ReadUInt16();
            if ((int)State.ImageWidth == 0)
              result = 6;
            else
            {
              // Width rounded up to whole 8-pixel blocks, e.g. 100 becomes 104. Layouts with
              // 16-pixel MCUs recompute it below.
              State.PaddedWidth = (int)((State.ImageWidth + 7) / 8) << 3;
              int components = ReadByte();
              State.FrameComponentCount = components;
              // 1, 3 and 4 components are accepted; any other count is code 9.
              switch (components)
              {
                case 1:
                  break;
                case 3:
                  break;
                default:
                  if (components != 4)
                  {
                    result = 9;
                    return result;
                  }
                  break;
              }
              // The segment length must be 8 fixed bytes plus 3 per component, e.g. 17 for three
              // components.
              if (components * 3 + 8 != length)
                result = 10;
              else
              {
                byte quantIndex;
                int blocksWide;
                int blocksHigh;
                int endIndex = components - 1;
                componentIndex = 0;
                if (endIndex >= componentIndex)
                {
                  endIndex++;
                  do
                  {
                    State.ComponentIds[componentIndex] = ReadByte();
                    samplingByte = ReadByte();
                    // Sampling byte: horizontal factor in the high nibble, vertical factor in the
                    // low nibble. Each must be 1-4, and the quantization selector 0-3.
                    hSampling = (int)samplingByte >> 4;
                    State.HorizontalSampling[componentIndex] = hSampling;
                    if (hSampling == 0 || hSampling > 4)
                    {
                      result = 11;
                      return result;
                    }
                    vSampling = samplingByte & 15;
                    State.VerticalSampling[componentIndex] = vSampling;
                    if (vSampling == 0 || vSampling > 4)
                    {
                      result = 12;
                      return result;
                    }
                    quantIndex = ReadByte();
                    State.ComponentQuantIndexes[componentIndex] = quantIndex;
                    if ((uint)quantIndex > (uint)3)
                    {
                      result = 13;
                      return result;
                    }
                    componentIndex++;
                  }
                  while (componentIndex != endIndex);
                }
                // Block counts rounded up: a 100×60 image gives 13 by 8 blocks. The 8×8 MCU
                // defaults below are replaced for subsampled layouts.
                blocksWide = (int)State.ImageWidth + 7 >> 3;
                blocksHigh = height + 7 >> 3;
                State.McuHeight = 8;
                State.McuWidth = 8;
                State.HalfMcuWidth = 4;
                // RowPadding is the extra output offset after each MCU row, beyond the per-MCU
                // advances, and DecodeMcuRow scales it per layout. Width 100 gives 4×(104−13)=364;
                // for grayscale, 4×364 plus 13 MCUs × 16 equals 1664, which is 8 rows × 2 bytes ×
                // 104.
                State.RowPadding = 4 * (State.PaddedWidth - blocksWide);
                // Grayscale requires 1×1 sampling. It is stored two bytes per pixel with a 128
                // chroma byte, and ReadScanLine's two-byte path turns it into gray because both
                // chroma differences are 0.
                if (components == 1)
                {
                  if (State.HorizontalSampling[0] == 1 && State.VerticalSampling[0] == 1)
                  {
                    State.SamplingLayout = 0;
                    State.McuCoefficientCount = 64;
                    // BlockWriters[0..3] hold the writers for divisors 1, 2, 4 and 8, and
                    // ApplyScale picks among them.
                    State.CurrentBlockWriter = new IndexHandler.IndexCallback(WriteBlockHalf);
                    State.BlockWriters[0] = new IndexHandler.IndexCallback(WriteBlockHalf);
                    State.BlockWriters[1] = new IndexHandler.IndexCallback(WriteBlockQuarter);
                    State.BlockWriters[2] = new IndexHandler.IndexCallback(WriteBlockSparse);
                    State.BlockWriters[3] = new IndexHandler.IndexCallback(WriteBlockSingle);
                    ComponentCount = 2;
                  }
                  else
                  {
                    result = 14;
                    return result;
                  }
                }
                else if (State.HorizontalSampling[1] == 1 && State.VerticalSampling[1] == 1 && State.HorizontalSampling[2] == 1 && State.VerticalSampling[2] == 1)
                {
                  if (State.HorizontalSampling[0] == 1 && State.VerticalSampling[0] == 1)
                  {
                    State.SamplingLayout = 3;
                    State.McuCoefficientCount = 192;
                    State.CurrentBlockWriter = new IndexHandler.IndexCallback(WriteBlockInterleaved);
                    State.BlockWriters[0] = new IndexHandler.IndexCallback(WriteBlockInterleaved);
                    State.BlockWriters[1] = new IndexHandler.IndexCallback(WriteBlockTwoLevel);
                    State.BlockWriters[2] = new IndexHandler.IndexCallback(WriteBlockColorSparse);
                    State.BlockWriters[3] = new IndexHandler.IndexCallback(WriteBlockTriple);
                    ComponentCount = 3;
                  }
                  else if (State.HorizontalSampling[0] == 2)
                  {
                    // 16-pixel-wide MCUs: the width rounds up to a multiple of 16, e.g. 100
                    // becomes 112, with 7 MCUs across.
                    blocksWide = (int)State.ImageWidth + 15 >> 4;
                    State.HalfMcuWidth = 8;
                    State.McuWidth = 16;
                    State.PaddedWidth = (int)((State.ImageWidth + 15) / 16) << 4;
                    if (State.VerticalSampling[0] == 1)
                    {
                      State.SamplingLayout = 2;
                      State.McuCoefficientCount = 256;
                      State.CurrentBlockWriter = new IndexHandler.IndexCallback(WriteBlock440);
                      State.BlockWriters[0] = new IndexHandler.IndexCallback(WriteBlock440);
                      State.BlockWriters[1] = new IndexHandler.IndexCallback(WriteBlock440Alt);
                      State.BlockWriters[2] = new IndexHandler.IndexCallback(WriteBlock422Alt);
                      State.BlockWriters[3] = new IndexHandler.IndexCallback(WriteBlockSimple);
                      ComponentCount = 2;
                      State.RowPadding = 4 * (State.PaddedWidth - 2 * blocksWide);
                    }
                    else if (State.VerticalSampling[0] == 2)
                    {
                      State.SamplingLayout = 1;
                      State.McuCoefficientCount = 384;
                      State.CurrentBlockWriter = new IndexHandler.IndexCallback(WriteBlock420);
                      State.BlockWriters[0] = new IndexHandler.IndexCallback(WriteBlock420);
                      State.BlockWriters[1] = new IndexHandler.IndexCallback(WriteBlock422);
                      State.BlockWriters[2] = new IndexHandler.IndexCallback(WriteBlock411);
                      State.BlockWriters[3] = new IndexHandler.IndexCallback(WriteBlockEdge);
                      ComponentCount = 2;
                      // 2×2 luma sampling also doubles the MCU height, so MCU rows are counted in
                      // 16-pixel steps.
                      blocksHigh = height + 15 >> 4;
                      State.RowPadding = 8 * (State.PaddedWidth - blocksWide);
                      State.McuHeight = 16;
                    }
                  }
                  else
                  {
                    result = 14;
                    return result;
                  }
                }
                else
                {
                  result = 14;
                  return result;
                }
                State.McusAcross = blocksWide;
                State.McusDown = blocksHigh;
                // Sequential frames are decoded one MCU row (band) at a time, so the band count is
                // the height divided by the MCU height, rounded up: 100 rows in 8-row bands give
                // 13 bands. Progressive frames decode the whole image as one band.
                if (!IsProgressive)
                {
                  BlockWidth = State.McuHeight;
                  McusPerRow = (BlockWidth + height - 1) / BlockWidth;
                }
                else
                {
                  McusPerRow = 1;
                  BlockWidth = height;
                }
                McuCount = McusPerRow;
                // Caching every band is turned off in aggressive dormant mode or when the pixel
                // count exceeds the limit times 1e6. With a limit of 10, a 4000×3000 image (12e6
                // pixels) keeps only one band.
                if (DormantMode == TGIS_LayerDormantMode.gisLayerDormantAgressive || State.ImageWidth * State.ImageHeight > MemoryLimitMb * 1e+06)
                  BlockRows = 1;
                else
                  BlockRows = McusPerRow;
                RowBytes = State.PaddedWidth * ComponentCount;
                // Band size in bytes. Grayscale width 100 with 8-row bands gives RowBytes 208,
                // which stays 208 when rounded to 8, times 8 rows = 1664.
                BlockStride = (BlockWidth + State.McuHeight - 1) / State.McuHeight * State.McuHeight * ((RowBytes + State.McuWidth - 1) / State.McuWidth * State.McuWidth);
                OutputBufferSize = BlockRows * BlockStride;

                {
                  byte[] oldBuffer = OutputBuffer;
                  int newLength = OutputBufferSize;
                  byte[] newBuffer = new byte[newLength < 0 ? 0 : newLength];
                  if (newLength > 0 && oldBuffer != null)
                  {
                    int copyLength;
                    if ((copyLength = oldBuffer.Length) > newLength)
                      copyLength = newLength;
                    if (copyLength > 0)
                      System.Array.Copy(oldBuffer, newBuffer, copyLength);
                  }
                  OutputBuffer = newBuffer;
                }
                if (OutputBuffer == null)
                {
                  BlockRows = 1;
                  OutputBufferSize = BlockStride;
                }
                else
                  OutputBuffer = null;
                State.OutputPosition = 0;
                // Progressive frames keep every coefficient of the image so later scans can refine
                // earlier ones. For example, 13×8 MCUs of layout 3 need 13×8×192 shorts.
                if (IsProgressive)
                {
                  short[] oldStore = CoefficientStore;
                  int newLength = State.McusDown * State.McusAcross * State.McuCoefficientCount;
                  short[] newStore = new short[newLength < 0 ? 0 : newLength];
                  if (newLength > 0 && oldStore != null)
                  {
                    int copyLength;
                    if ((copyLength = oldStore.Length) > newLength)
                      copyLength = newLength;
                    if (copyLength > 0)
                      System.Array.Copy(oldStore, newStore, copyLength);
                  }
                  CoefficientStore = newStore;
                }

                {
                  // The checkpoint arrays get one entry per band. Each resize keeps existing
                  // entries, and every new DC predictor entry gets its own three-slot array.
                  uint[] oldOffsets = RestartOffsets;
                  int newLength = McusPerRow;
                  uint[] newOffsets = new uint[newLength < 0 ? 0 : newLength];
                  if (newLength > 0 && oldOffsets != null)
                  {
                    int copyLength;
                    if ((copyLength = oldOffsets.Length) > newLength)
                      copyLength = newLength;
                    if (copyLength > 0)
                      System.Array.Copy(oldOffsets, newOffsets, copyLength);
                  }
                  RestartOffsets = newOffsets;
                }

                {
                  int[][] oldPredictors = DcPredictors;
                  int newLength = McusPerRow;
                  int[][] newPredictors = new int[newLength < 0 ? 0 : newLength][];
                  if (newLength > 0)
                  {
                    int copied = 0;
                    if (oldPredictors != null)
                    {
                      if ((copied = oldPredictors.Length) > newLength)
                        copied = newLength;
                      if (copied > 0)
                        System.Array.Copy(oldPredictors, newPredictors, copied);
                    }
                    if (copied < newLength)
                    {
                      do
                      {
                        newPredictors[copied] = new int[3];
                        copied++;
                      }
                      while (copied < newLength);
                    }
                  }
                  DcPredictors = newPredictors;
                }

                {
                  uint[] oldBits = RestartBitBuffers;
                  int newLength = McusPerRow;
                  uint[] newBits = new uint[newLength < 0 ? 0 : newLength];
                  if (newLength > 0 && oldBits != null)
                  {
                    int copyLength;
                    if ((copyLength = oldBits.Length) > newLength)
                      copyLength = newLength;
                    if (copyLength > 0)
                      System.Array.Copy(oldBits, newBits, copyLength);
                  }
                  RestartBitBuffers = newBits;
                }

                {
                  int[] oldCounts = RestartBitCounts;
                  int newLength = McusPerRow;
                  int[] newCounts = new int[newLength < 0 ? 0 : newLength];
                  if (newLength > 0 && oldCounts != null)
                  {
                    int copyLength;
                    if ((copyLength = oldCounts.Length) > newLength)
                      copyLength = newLength;
                    if (copyLength > 0)
                      System.Array.Copy(oldCounts, newCounts, copyLength);
                  }
                  RestartBitCounts = newCounts;
                }
                result = 0;
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Reads every table in a DHT segment and builds two decode lookups per table. ShortCode
    /// arrays, indexed by the next 8 bits, resolve codes up to 8 bits; LongCode arrays, indexed by
    /// 12 bits, resolve 9-16-bit codes. A ShortCodeLengths entry of 0 sends the decoder to the long
    /// lookup. Returns 62 for a bad class, 65 for a bad id, and 63 when the symbol count exceeds
    /// 256 or the bytes left.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadHuffmanTables()
    {
      ushort index;
      int bitLength;
      int fill;
      ushort code;
      int result;
      int symbol;
      sbyte lengthCount;
      byte tableInfo;
      byte tableClass;
      byte tableId;
      ushort remaining = (ushort)(ReadUInt16() - 2);
      if ((uint)remaining > (uint)0)
      {
        do
        {
          // Class in the high nibble (0 DC, 1 AC) and table id 0-3 in the low nibble. Together
          // they index State.HuffmanTables.
          tableInfo = ReadByte();
          tableClass = (byte)((uint)tableInfo >> 4);
          if ((uint)tableClass > (uint)1)
          {
            result = 62;
            return result;
          }
          tableId = (byte)((uint)tableInfo & 15);
          if ((uint)tableId > (uint)3)
          {
            result = 65;
            return result;
          }
          JpegHuffman.HuffmanTable table;
          int fillEnd;
          int codesLeft;
          // An existing table object is reused and overwritten. A new one gets 4096-entry lookups,
          // 500 symbol slots and 17 counts, of which index 0 is unused.
          if (State.HuffmanTables[(int)tableClass, (int)tableId] != null)
            table = State.HuffmanTables[(int)tableClass, (int)tableId];
          else
          {
            table = new JpegHuffman.HuffmanTable();
            State.HuffmanTables[(int)tableClass, (int)tableId] = table;

            {
              sbyte[] oldLengths = table.LongCodeLengths;
              sbyte[] newLengths = new sbyte[4096];
              if (oldLengths != null)
              {
                int copyLength;
                if ((copyLength = oldLengths.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldLengths, newLengths, copyLength);
              }
              table.LongCodeLengths = newLengths;
            }

            {
              byte[] oldValues = table.LongCodeSymbols;
              byte[] newValues = new byte[4096];
              if (oldValues != null)
              {
                int copyLength;
                if ((copyLength = oldValues.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldValues, newValues, copyLength);
              }
              table.LongCodeSymbols = newValues;
            }

            {
              sbyte[] oldLengths = table.ShortCodeLengths;
              sbyte[] newLengths = new sbyte[4096];
              if (oldLengths != null)
              {
                int copyLength;
                if ((copyLength = oldLengths.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldLengths, newLengths, copyLength);
              }
              table.ShortCodeLengths = newLengths;
            }

            {
              byte[] oldValues = table.ShortCodeSymbols;
              byte[] newValues = new byte[4096];
              if (oldValues != null)
              {
                int copyLength;
                if ((copyLength = oldValues.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldValues, newValues, copyLength);
              }
              table.ShortCodeSymbols = newValues;
            }

            {
              byte[] oldSymbols = table.Symbols;
              byte[] newSymbols = new byte[500];
              if (oldSymbols != null)
              {
                int copyLength;
                if ((copyLength = oldSymbols.Length) > 500)
                  copyLength = 500;
                if (copyLength > 0)
                  System.Array.Copy(oldSymbols, newSymbols, copyLength);
              }
              table.Symbols = newSymbols;
            }

            {
              sbyte[] oldCounts = table.CodeCounts;
              sbyte[] newCounts = new sbyte[17];
              if (oldCounts != null)
              {
                int copyLength;
                if ((copyLength = oldCounts.Length) > 17)
                  copyLength = 17;
                if (copyLength > 0)
                  System.Array.Copy(oldCounts, newCounts, copyLength);
              }
              table.CodeCounts = newCounts;
            }
          }
          // Sixteen counts of codes of length 1-16 follow, and their sum is the number of symbol
          // bytes that come next.
          symbol = 0;
          bitLength = 1;
          do
          {
            lengthCount = (sbyte)ReadByte();
            table.CodeCounts[bitLength] = lengthCount;
            symbol += lengthCount;
            bitLength++;
          }
          while (bitLength != 17);
          // 17 bytes have been used: the class and id byte plus the 16 counts.
          remaining = (ushort)(remaining - 17);
          if (symbol > 256 || symbol > (int)remaining)
          {
            result = 63;
            return result;
          }
          fillEnd = symbol - 1;
          bitLength = 0;
          if (fillEnd >= bitLength)
          {
            fillEnd++;
            do
            {
              table.Symbols[bitLength] = ReadByte();
              bitLength++;
            }
            while (bitLength != fillEnd);
          }
          // Canonical code assignment: codes of one length are consecutive, and moving to the next
          // length doubles the code. A code of length L up to 8 fills 2^(8−L) short entries. With
          // one 2-bit code and two 3-bit codes: 00 fills entries 0-63, 010 fills 64-95 and 011
          // fills 96-127.
          code = 0;
          symbol = 0;
          index = 0;
          bitLength = 1;
          do
          {
            lengthCount = table.CodeCounts[bitLength];
            codesLeft = lengthCount;
            if (codesLeft >= 1)
            {
              do
              {
                fillEnd = (int)(ushort)(1 << 8 - bitLength) - 1;
                fill = 0;
                if (fillEnd >= fill)
                {
                  fillEnd++;
                  do
                  {
                    index = (ushort)(code << 8 - bitLength | fill);
                    table.ShortCodeLengths[(int)index] = (sbyte)(ushort)bitLength;
                    table.ShortCodeSymbols[(int)index] = table.Symbols[symbol];
                    fill++;
                  }
                  while (fill != fillEnd);
                }
                symbol++;
                code++;
                codesLeft--;
              }
              while (codesLeft != 0);
            }
            code = (ushort)(code << 1);
            bitLength++;
          }
          while (bitLength != 9);
          // index still holds the last short entry filled above. Every entry past it is marked
          // length 0, so lookups there fall through to the long table.
          fill = (int)index + 1;
          if (fill <= 255)
          {
            do
            {
              table.ShortCodeLengths[fill] = 0;
              fill++;
            }
            while (fill != 256);
          }
          // Codes of 9-16 bits are left-aligned to 16 bits and stored under their low 12 bits; a
          // 10-bit code fills 2^6 entries. The decoders mask with 4095 and drop the top 4 bits, so
          // this assumes the long codes agree in those bits.
          bitLength = 9;
          do
          {
            lengthCount = table.CodeCounts[bitLength];
            codesLeft = lengthCount;
            if (codesLeft >= 1)
            {
              do
              {
                fillEnd = (int)(ushort)(1 << 16 - bitLength) - 1;
                fill = 0;
                if (fillEnd >= fill)
                {
                  fillEnd++;
                  do
                  {
                    index = (ushort)((code << 16 - bitLength | fill) & 4095);
                    table.LongCodeLengths[(int)index] = (sbyte)(ushort)bitLength;
                    table.LongCodeSymbols[(int)index] = table.Symbols[symbol];
                    fill++;
                  }
                  while (fill != fillEnd);
                }
                symbol++;
                code++;
                codesLeft--;
              }
              while (codesLeft != 0);
            }
            // The code is not doubled after length 16, so it stays within 16 bits.
            if (bitLength < 16)
              code = (ushort)(code << 1);
            bitLength++;
          }
          while (bitLength != 17);
          // The symbol bytes are deducted, so the loop goes on to any further table in the same
          // segment.
          remaining = (ushort)(remaining - symbol);
        }
        while ((uint)remaining > (uint)0);
      }
      result = 0;
      return result;
    }

    /// <summary>
    /// Parses a start-of-scan header (code 15 if no frame header came first). It maps scan
    /// components to frame components and records table selectors plus spectral and approximation
    /// parameters. For progressive frames it then decodes the whole scan: interleaved DC scans
    /// through DecodeMcuRow, all others through DecodeScanLayout followed by a DecodeMcuRow pass
    /// that re-renders from stored coefficients. Sequential interleaved scans return without
    /// decoding anything.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadScanHeader()
    {
      int componentIndex;
      int lastIndex;
      int components;
      byte componentId;
      int result;
      if (!State.FrameHeaderRead)
        result = 15;
      else
      {
        int scanIndex;
        int scanComponents;
        int length;
        byte spectralStart;
        byte spectralEnd;
        byte approxHigh;
        byte approxLow;
        byte dcTable;
        byte acTable;
        byte quantIndex;
        byte tableInfo;
        int status;
        int frameMarker = State.FrameMarker;
        components = State.FrameComponentCount;
        length = (int)ReadUInt16();
        scanComponents = (int)ReadByte();
        State.ScanComponentCount = scanComponents;
        // A scan covers either one component or all of them. The header length is 6 plus 2 per
        // component, e.g. 12 for three.
        if (scanComponents != 1 && scanComponents != components)
          result = 16;
        else if (length != (scanComponents << 1) + 6)
          result = 17;
        else
        {
          int scanEnd = scanComponents - 1;
          scanIndex = 0;
          if (scanEnd >= scanIndex)
          {
            scanEnd++;
            do
            {
              // Linear search for the frame component with this id; reaching the last component
              // without a match returns 67. ScanComponentIndexes keeps the frame index for each
              // scan position.
              componentId = ReadByte();
              lastIndex = components - 1;
              componentIndex = 0;
              if (lastIndex >= componentIndex)
              {
                lastIndex++;
                do
                {
                  if (componentId == State.ComponentIds[componentIndex])
                    break;
                  if (componentIndex == components - 1)
                  {
                    result = 67;
                    return result;
                  }
                  componentIndex++;
                }
                while (componentIndex != lastIndex);
              }
              State.ScanComponentIndexes[scanIndex] = componentIndex;
              tableInfo = ReadByte();
              dcTable = (byte)((uint)tableInfo >> 4);
              State.DcTables[scanIndex] = dcTable;
              // Baseline frames (192) may use only tables 0 and 1; other frames may use 0-3.
              // Selectors are stored per scan position.
              if (frameMarker == 192 && (uint)dcTable > (uint)1 || (uint)dcTable > (uint)3)
              {
                result = 60;
                return result;
              }
              acTable = (byte)((uint)tableInfo & 15);
              State.AcTables[scanIndex] = acTable;
              if (frameMarker == 192 && (uint)acTable > (uint)1 || (uint)acTable > (uint)3)
              {
                result = 61;
                return result;
              }
              // The component's quantization table must already have been defined by a DQT segment
              // (code 86).
              quantIndex = State.ComponentQuantIndexes[componentIndex];
              if (State.DefinedQuantTables[(int)quantIndex] == null)
              {
                result = 86;
                return result;
              }
              scanIndex++;
            }
            while (scanIndex != scanEnd);
          }
          // Spectral range: non-progressive frames must use 0-63, progressive DC scans must be
          // 0-0, and every scan must keep start ≤ end ≤ 63.
          spectralStart = ReadByte();
          State.SpectralStart = spectralStart;
          if ((frameMarker != 194 && spectralStart != 0) || (uint)spectralStart > (uint)63)
            result = 18;
          else
          {
            spectralEnd = ReadByte();
            State.SpectralEnd = spectralEnd;
            if ((frameMarker != 194 && spectralEnd != 63) || (frameMarker == 194 && spectralStart == 0 && spectralEnd != 0) || ((uint)spectralStart > (uint)spectralEnd || (uint)spectralEnd > (uint)63))
              result = 19;
            else
            {
              // Successive approximation nibbles: both must be 0 outside progressive frames, and
              // at most 13 inside them.
              tableInfo = ReadByte();
              approxHigh = (byte)((uint)tableInfo >> 4);
              State.ApproxHigh = approxHigh;
              if ((frameMarker != 194 && approxHigh != 0) || (uint)approxHigh > (uint)13)
                result = 20;
              else
              {
                approxLow = (byte)(tableInfo & 15);
                State.ApproxLow = approxLow;
                if ((frameMarker != 194 && approxLow != 0) || (uint)approxLow > (uint)13)
                  result = 21;
                else
                {
                  // Every scan starts with zero DC predictors and restart number 0.
                  State.DcPredictions[0] = 0;
                  State.DcPredictions[1] = 0;
                  State.DcPredictions[2] = 0;
                  State.RestartNumber = 0;
                  // Single-component scans and AC-band scans walk that component's blocks in
                  // raster order; interleaved DC scans walk whole MCUs.
                  if (spectralStart > 0 || scanComponents != components)
                  {
                    status = DecodeScanLayout();
                    if (status != 0)
                    {
                      result = status;
                      return result;
                    }
                    // With decode false, this pass only renders from CoefficientStore, so the
                    // picture is refreshed after each such scan.
                    DecodeMcuRow(false);
                  }
                  else
                  {
                    if (IsProgressive)
                      status = DecodeMcuRow(true);
                    else
                      status = 0;
                    if (status != 0)
                    {
                      result = status;
                      return result;
                    }
                  }
                  // After a progressive scan the bit reader returns its unread whole bytes to the
                  // stream, so the next marker is read from the right position.
                  if (IsProgressive)
                    ResetBitReader();
                  result = 0;
                }
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Reads every table in a DQT segment. Each table is one precision and id byte plus 64 entries
    /// of 8 bits (65 bytes) or 16 bits (129 bytes), in stream order. Zero entries are rejected with
    /// code 24, and leftover bytes that do not form a whole table give code 25: a length of 69
    /// leaves 67 bytes, one 8-bit table uses 65, and 2 remain.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadQuantTables()
    {
      int index;
      byte tableId;
      byte precision;
      int result;
      byte tableInfo;
      ushort remaining = (ushort)(ReadUInt16() - 2);
      if ((uint)remaining >= (uint)65)
      {
        do
        {
          tableInfo = ReadByte();
          precision = (byte)((uint)tableInfo >> 4);
          if ((uint)precision > (uint)1)
          {
            result = 22;
            return result;
          }
          tableId = (byte)((uint)tableInfo & 15);
          if ((uint)tableId > (uint)3)
          {
            result = 23;
            return result;
          }
          // The defined-table slot points at the same array that is filled below, so later scans
          // see the new values as soon as they are read.
          State.DefinedQuantTables[(int)tableId] = QuantTables[(int)tableId];
          index = 0;
          do
          {
            if ((int)precision == 1)
              QuantTables[(int)tableId][index] = (int)ReadUInt16();
            else
              QuantTables[(int)tableId][index] = ReadByte();
            if (QuantTables[(int)tableId][index] == 0)
            {
              result = 24;
              return result;
            }
            index++;
          }
          while (index != 64);
          if ((int)precision == 1)
            remaining = (ushort)(remaining - 129);
          else
            remaining = (ushort)(remaining - 65);
        }
        while ((uint)remaining >= (uint)65);
      }
      if ((uint)remaining != (uint)0)
        result = 25;
      else
        result = 0;
      return result;
    }

    /// <summary>
    /// A DRI segment must be exactly 4 bytes, the length field plus the interval. The interval, in
    /// MCUs, is stored both as the reload value and as the running countdown; an interval of 0
    /// turns restarts off in the MCU loops.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadRestartInterval()
    {
      ushort length = (ushort)ReadUInt16();
      int result;
      if ((int)length != 4)
        result = 26;
      else
      {
        State.RestartCountdown = (int)ReadUInt16();
        State.RestartInterval = (int)State.RestartCountdown;
        result = 0;
      }
      return result;
    }

    /// <summary>
    /// Handles a restart point inside scan data. Unread whole bytes in the bit buffer go back to
    /// the stream first, so the marker is read from the right position. The marker is then read
    /// without checking its number, the restart counter advances, the countdown reloads and the DC
    /// predictors reset to 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ConsumeRestartMarker()
    {
      ResetBitReader();
      int status = ReadMarkerPrefix();
      int result;
      if (status != 0)
        result = status;
      else
      {
        // Restart numbers cycle through 0-7.
        State.RestartNumber = (int)(State.RestartNumber + 1);
        State.RestartNumber = (int)(State.RestartNumber & 7);
        State.RestartCountdown = (int)State.RestartInterval;
        State.DcPredictions[0] = 0;
        State.DcPredictions[1] = 0;
        State.DcPredictions[2] = 0;
        result = 0;
      }
      return result;
    }

    /// <summary>
    /// Reads two stream bytes and swaps them so the first byte becomes the high byte, since JPEG
    /// stores 16-bit fields big-endian. Bytes 0xFF 0xD8 give 65496.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal ushort ReadUInt16()
    {
      ushort result;
      ushort raw;
      raw = (ushort)0;
      SourceStream.Read(ref raw, (int)2);
      result = (ushort)((int)raw >> 8 | ((int)raw & 255) << 8);
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal byte ReadByte()
    {
      byte result;
      result = (byte)0;
      SourceStream.Read(ref result, (int)1);
      return result;
    }

    /// <summary>
    /// Fetches the next 16 entropy-coded bits, dropping the 0x00 byte stuffed after every 0xFF data
    /// byte. If the first byte is 0xFF, the second byte read was stuffing and a third byte replaces
    /// it. If the resulting low byte is 0xFF, its stuffing byte is read and discarded. FF 00 A5
    /// gives 0xFFA5 and 12 FF 00 gives 0x12FF, each taking 3 bytes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal ushort ReadStuffedUInt16()
    {
      ushort result;
      ushort raw;
      byte extra;
      raw = (ushort)0;
      SourceStream.Read(ref raw, (int)2);
      result = (ushort)((int)raw >> 8 | ((int)raw & 255) << 8);
      extra = (byte)0;
      if ((byte)raw == 255)
      {
        SourceStream.Read(ref extra, (int)1);
        result = (ushort)((int)result & 65280 | (int)extra);
      }
      if ((byte)result == 255)
        SourceStream.Read(ref extra, (int)1);
      return result;
    }

    /// <summary>
    /// Full-size grayscale writer. Copies the 8×8 samples of SampleBuffer[0..63] into OutputBuffer
    /// as luma and 128 byte pairs, moving down one padded row (2×PaddedWidth bytes) per block row.
    /// offset is the MCU's byte position within the band.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockHalf([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      int cols;
      int src = 0;
      pos = offset + OutputOffset;
      int rows = 8;
      do
      {
        int rowStart = pos;
        cols = 8;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[src];
          src++;
          pos++;
          OutputBuffer[pos] = (byte)128;
          pos++;
          cols--;
        }
        while (cols != 0);
        pos = rowStart + 2 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Half-scale grayscale writer. Takes every second sample of every second block row (source 0,
    /// 2, 4, 6, then 16) and stores each at its full-size position, every fourth byte, moving two
    /// output rows per step. Bytes 1 and 3 of each four-byte pixel pair get the 128 that
    /// ReadScanLine reads as chroma.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockQuarter([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      int src = 0;
      pos = offset + OutputOffset;
      int rows = 4;
      do
      {
        int rowStart = pos;
        OutputBuffer[pos] = (byte)SampleBuffer[src];
        src += 2;
        pos++;
        OutputBuffer[pos] = (byte)128;
        pos += 2;
        OutputBuffer[pos] = (byte)128;
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[src];
        src += 2;
        pos++;
        OutputBuffer[pos] = (byte)128;
        pos += 2;
        OutputBuffer[pos] = (byte)128;
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[src];
        src += 2;
        pos++;
        OutputBuffer[pos] = (byte)128;
        pos += 2;
        OutputBuffer[pos] = (byte)128;
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[src];
        src += 10;
        pos++;
        OutputBuffer[pos] = (byte)128;
        pos += 2;
        OutputBuffer[pos] = (byte)128;
        pos = rowStart + 4 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Quarter-scale grayscale writer. Four samples (source 0, 4, 32, 36) land at pixels 0 and 4 of
    /// block rows 0 and 4, each with 128 in the pair's two chroma bytes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockSparse([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      int src = 0;
      pos = offset + OutputOffset;
      int rowStart = pos;
      OutputBuffer[pos] = (byte)SampleBuffer[src];
      src += 4;
      pos++;
      OutputBuffer[pos] = (byte)128;
      pos += 2;
      OutputBuffer[pos] = (byte)128;
      pos += 5;
      OutputBuffer[pos] = (byte)SampleBuffer[src];
      src += 28;
      pos++;
      OutputBuffer[pos] = (byte)128;
      pos += 2;
      OutputBuffer[pos] = (byte)128;
      pos = rowStart + 8 * State.PaddedWidth;
      OutputBuffer[pos] = (byte)SampleBuffer[src];
      src += 4;
      pos++;
      OutputBuffer[pos] = (byte)128;
      pos += 2;
      OutputBuffer[pos] = (byte)128;
      pos += 5;
      OutputBuffer[pos] = (byte)SampleBuffer[src];
      pos++;
      OutputBuffer[pos] = (byte)128;
      pos += 2;
      OutputBuffer[pos] = (byte)128;
    }

    /// <summary>
    /// Eighth-scale grayscale writer: only the block's first sample, at its top-left pixel.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockSingle([System.Runtime.InteropServices.In] int offset)
    {
      int pos = offset + OutputOffset;
      OutputBuffer[pos] = (byte)SampleBuffer[0];
      pos++;
      OutputBuffer[pos] = (byte)128;
      pos += 2;
      OutputBuffer[pos] = (byte)128;
    }

    /// <summary>
    /// Full-size writer for unsubsampled color. The three blocks at sample offsets 0, 64 and 128
    /// are interleaved into three-byte pixels, with one padded row being 3×PaddedWidth bytes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockInterleaved([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      int cols;
      int lumaSrc = 0;
      int blueSrc = 64;
      int rows;
      int rowStart;
      int redSrc = 128;
      pos = offset + OutputOffset;
      rows = 8;
      do
      {
        rowStart = pos;
        cols = 8;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[lumaSrc];
          pos++;
          lumaSrc++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        pos = rowStart + 3 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Half-scale writer for unsubsampled color. Every second sample of every second row of each
    /// block is placed every second pixel (6 bytes apart) and every second row (6×PaddedWidth bytes
    /// apart).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockTwoLevel([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      short lumaSrc = (short)0;
      short blueSrc = (short)64;
      short redSrc = (short)128;
      pos = offset + OutputOffset;
      int rows = 4;
      do
      {
        int rowStart = pos;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
        pos += 4;
        lumaSrc += (short)2;
        blueSrc += (short)2;
        redSrc += (short)2;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
        pos += 4;
        lumaSrc += (short)2;
        blueSrc += (short)2;
        redSrc += (short)2;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
        pos += 4;
        lumaSrc += (short)2;
        blueSrc += (short)2;
        redSrc += (short)2;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
        lumaSrc += (short)10;
        blueSrc += (short)10;
        redSrc += (short)10;
        pos = rowStart + 6 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Quarter-scale writer for unsubsampled color. Samples 0, 4, 32 and 36 of each component go to
    /// pixels 0 and 4 of rows 0 and 4: 12 bytes apart across, 12×PaddedWidth bytes apart down.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockColorSparse([System.Runtime.InteropServices.In] int offset)
    {
      int pos = offset + OutputOffset;
      short lumaSrc = (short)0;
      short blueSrc = (short)64;
      short redSrc = (short)128;
      int rowStart = pos;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
      lumaSrc += (short)4;
      blueSrc += (short)4;
      redSrc += (short)4;
      pos += 10;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
      lumaSrc += (short)28;
      blueSrc += (short)28;
      redSrc += (short)28;
      pos = rowStart + 12 * State.PaddedWidth;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
      lumaSrc += (short)4;
      blueSrc += (short)4;
      redSrc += (short)4;
      pos += 10;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)lumaSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)blueSrc];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[(int)redSrc];
    }

    /// <summary>
    /// Eighth-scale writer for unsubsampled color: the first sample of each of the three blocks,
    /// written as one pixel.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockTriple([System.Runtime.InteropServices.In] int offset)
    {
      int pos = offset + OutputOffset;
      OutputBuffer[pos] = (byte)SampleBuffer[0];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[64];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[128];
    }

    /// <summary>
    /// Full-size writer for 2×2 luma sampling. Luma blocks at 0, 64, 128 and 192 are the top-left,
    /// top-right, bottom-left and bottom-right quarters of the 16×16 MCU; chroma blocks sit at 256
    /// and 320. Output is packed as luma, blue difference, luma, red difference per pixel pair.
    /// offset counts half the byte distance, which is why it is doubled.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlock420([System.Runtime.InteropServices.In] int offset)
    {
      int pos = 2 * offset + OutputOffset;
      int cols;
      int blueSrc;
      int redSrc;
      int rows;
      int luma0 = 0;
      int luma1 = 64;
      int luma2 = 128;
      int luma3 = 192;
      blueSrc = 256;
      redSrc = 320;
      rows = 4;
      int rowStart;
      do
      {
        rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma0++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma0++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma1++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma1++;
          cols--;
        }
        while (cols != 0);
        // Moving the chroma cursors back one chroma row reuses that row for the second output row.
        blueSrc -= 8;
        redSrc -= 8;
        pos = rowStart + 2 * State.PaddedWidth;
        rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma0++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma0++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma1++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma1++;
          cols--;
        }
        while (cols != 0);
        pos = rowStart + 2 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
      // Bottom half of the MCU: luma blocks 2 and 3, with chroma rows 4-7.
      rows = 4;
      do
      {
        rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma2];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma2++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma2];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma2++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma3];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma3++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma3];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma3++;
          cols--;
        }
        while (cols != 0);
        blueSrc -= 8;
        redSrc -= 8;
        pos = rowStart + 2 * State.PaddedWidth;
        rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma2];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma2++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma2];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma2++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma3];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          luma3++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma3];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          luma3++;
          cols--;
        }
        while (cols != 0);
        pos = rowStart + 2 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Half-scale writer for 2×2 luma sampling. Every second luma sample of every second row goes
    /// to the luma byte of each four-byte pair, with blue and red chroma at bytes 1 and 3; chroma
    /// is read at full density because each chroma sample covers one half-scale output. Byte 2 of
    /// each pair is not written, and rows advance by 4×PaddedWidth (two pixel rows).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlock422([System.Runtime.InteropServices.In] int offset)
    {
      int pos = 2 * offset + OutputOffset;
      int cols;
      int blueSrc;
      int redSrc;
      int rows;
      int luma0 = 0;
      int luma1 = 64;
      int luma2 = 128;
      int luma3 = 192;
      blueSrc = 256;
      redSrc = 320;
      rows = 4;
      int rowStart;
      do
      {
        rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos += 2;
          blueSrc++;
          luma0 += 2;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos += 2;
          blueSrc++;
          luma1 += 2;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        // Skipping 8 more source entries moves each luma cursor from block row r to row r+2.
        luma0 += 8;
        luma1 += 8;
        pos = rowStart + 4 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
      rows = 4;
      do
      {
        rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma2];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos += 2;
          blueSrc++;
          luma2 += 2;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma3];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos += 2;
          blueSrc++;
          luma3 += 2;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        luma2 += 8;
        luma3 += 8;
        pos = rowStart + 4 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Quarter-scale writer for 2×2 luma sampling. Luma is taken every fourth sample of every
    /// fourth row, chroma every second sample of every second row. Four outputs fall in each
    /// 16-pixel row, 8 bytes apart, and rows are 8×PaddedWidth bytes (four pixel rows) apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlock411([System.Runtime.InteropServices.In] int offset)
    {
      int pos = 2 * offset + OutputOffset;
      int blueSrc;
      int redSrc;
      int luma1;
      int rows;
      int luma0 = 0;
      luma1 = 64;
      int luma2 = 128;
      int luma3 = 192;
      blueSrc = 256;
      redSrc = 320;
      rows = 2;
      int rowStart;
      do
      {
        rowStart = pos;
        OutputBuffer[pos] = (byte)SampleBuffer[luma0];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        luma0 += 4;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma0];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma1];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        luma1 += 4;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma1];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        luma0 += 28;
        luma1 += 28;
        blueSrc += 10;
        redSrc += 10;
        pos = rowStart + 8 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
      rows = 2;
      do
      {
        rowStart = pos;
        OutputBuffer[pos] = (byte)SampleBuffer[luma2];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        luma2 += 4;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma2];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma3];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        luma3 += 4;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma3];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        luma2 += 28;
        luma3 += 28;
        blueSrc += 10;
        redSrc += 10;
        pos = rowStart + 8 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Eighth-scale writer for 2×2 luma sampling. Writes the first sample of each luma block with
    /// chroma entries 256 and 320, then 260 and 324, 288 and 352, 292 and 356. Outputs are 16 bytes
    /// (8 pixels) apart across and 16×PaddedWidth bytes (8 rows) apart down.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockEdge([System.Runtime.InteropServices.In] int offset)
    {
      int pos = 2 * offset + OutputOffset;
      int blueSrc = 256;
      int redSrc = 320;
      int rowStart = pos;
      OutputBuffer[pos] = (byte)SampleBuffer[0];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
      pos += 2;
      OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
      blueSrc += 4;
      redSrc += 4;
      pos += 13;
      OutputBuffer[pos] = (byte)SampleBuffer[64];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
      pos += 2;
      OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
      blueSrc += 28;
      redSrc += 28;
      pos = rowStart + 16 * State.PaddedWidth;
      OutputBuffer[pos] = (byte)SampleBuffer[128];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
      pos += 2;
      OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
      blueSrc += 4;
      redSrc += 4;
      pos += 13;
      OutputBuffer[pos] = (byte)SampleBuffer[192];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
      pos += 2;
      OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
    }

    /// <summary>
    /// Full-size writer for 2×1 luma sampling (16×8 MCU). Left and right luma blocks sit at 0 and
    /// 64, chroma at 128 and 192. Each chroma row serves one output row, packed as luma, blue,
    /// luma, red per pixel pair.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlock440([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      int cols;
      int luma0 = 0;
      int luma1 = 64;
      int rows;
      int blueSrc = 128;
      int redSrc = 192;
      pos = 2 * offset + OutputOffset;
      rows = 8;
      do
      {
        int rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          luma0++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          luma0++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          luma1++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos++;
          blueSrc++;
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          luma1++;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        pos = rowStart + 2 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Half-scale writer for 2×1 luma sampling. Takes every second luma sample of every second row,
    /// stored at bytes 0, 1 and 3 of each four-byte pair, while the chroma cursors advance one
    /// entry per output. Rows move down two pixel rows at a time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlock440Alt([System.Runtime.InteropServices.In] int offset)
    {
      int pos = 2 * offset + OutputOffset;
      int cols;
      int blueSrc;
      int redSrc;
      int rows;
      int luma0 = 0;
      int luma1 = 64;
      blueSrc = 128;
      redSrc = 192;
      rows = 4;
      do
      {
        int rowStart = pos;
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma0];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos += 2;
          blueSrc++;
          luma0 += 2;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        cols = 4;
        do
        {
          OutputBuffer[pos] = (byte)SampleBuffer[luma1];
          pos++;
          OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
          pos += 2;
          blueSrc++;
          luma1 += 2;
          OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
          pos++;
          redSrc++;
          cols--;
        }
        while (cols != 0);
        luma0 += 8;
        luma1 += 8;
        pos = rowStart + 4 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Quarter-scale writer for 2×1 luma sampling. Luma is taken every fourth sample of block rows
    /// 0 and 4, with chroma cursors advancing two entries per output. Values are packed at bytes 0,
    /// 1 and 3 of pairs 8 bytes apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlock422Alt([System.Runtime.InteropServices.In] int offset)
    {
      int pos = 2 * offset + OutputOffset;
      int blueSrc;
      int redSrc;
      int luma0 = 0;
      int rows;
      int luma1 = 64;
      blueSrc = 128;
      redSrc = 192;
      rows = 2;
      do
      {
        int rowStart = pos;
        OutputBuffer[pos] = (byte)SampleBuffer[luma0];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        luma0 += 4;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma0];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma1];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        pos += 5;
        luma1 += 4;
        blueSrc += 2;
        redSrc += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[luma1];
        pos++;
        OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
        pos += 2;
        OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
        luma0 += 28;
        luma1 += 28;
        blueSrc += 10;
        redSrc += 10;
        pos = rowStart + 8 * State.PaddedWidth;
        rows--;
      }
      while (rows != 0);
    }

    /// <summary>
    /// Eighth-scale writer for 2×1 luma sampling. Writes the first sample of each luma block, with
    /// chroma entries 128 and 192 for the left one and 132 and 196 for the right one, 16 bytes (8
    /// pixels) apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void WriteBlockSimple([System.Runtime.InteropServices.In] int offset)
    {
      int pos;
      int blueSrc = 128;
      int redSrc = 192;
      pos = 2 * offset + OutputOffset;
      OutputBuffer[pos] = (byte)SampleBuffer[0];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
      pos += 2;
      OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
      blueSrc += 4;
      redSrc += 4;
      pos += 13;
      OutputBuffer[pos] = (byte)SampleBuffer[64];
      pos++;
      OutputBuffer[pos] = (byte)SampleBuffer[blueSrc];
      pos += 2;
      OutputBuffer[pos] = (byte)SampleBuffer[redSrc];
    }

    /// <summary>
    /// Walks one block's Huffman data: decodes the DC difference into the component's predictor,
    /// then steps through the AC run/size symbols. AC magnitude bits are skipped and no coefficient
    /// is stored, so only the bit position and the DC predictor change. component indexes the
    /// scan's table selectors and predictor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void DecodeBlockCoefficients([System.Runtime.InteropServices.In] int component)
    {
      int bitCount;
      uint bits;
      sbyte codeLength;
      uint lookup;
      int k;
      sbyte symbol;
      byte run;
      byte size;
      byte dcTable = State.DcTables[component];
      byte acTable = State.AcTables[component];
      JpegHuffman.HuffmanTable table = State.HuffmanTables[0, (int)dcTable];
      // Bit reader: bits holds unread bits left-aligned in 32 bits, and bitCount says how many are
      // valid. A refill ORs 16 new bits in just below them; with 5 valid bits the new word is
      // shifted left by 11.
      bits = State.BitBuffer;
      bitCount = (int)State.BitCount;
      if (bitCount < 16)
      {
        bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
        bitCount += 16;
      }
      // The top 8 bits index the short lookup. A length of 0 means the code is longer than 8 bits,
      // so the low 12 of the top 16 bits index the long lookup.
      lookup = bits >> 24;
      codeLength = table.ShortCodeLengths[(int)lookup];
      if ((int)codeLength > 0)
        symbol = (sbyte)table.ShortCodeSymbols[(int)lookup];
      else
      {
        lookup = bits >> 16 & 4095U;
        codeLength = table.LongCodeLengths[(int)lookup];
        symbol = (sbyte)table.LongCodeSymbols[(int)lookup];
      }
      bits = bits << codeLength;
      bitCount -= codeLength;
      // For DC, the symbol is the number of magnitude bits that follow, and a refill makes sure
      // they are present.
      if (bitCount < symbol)
      {
        bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
        bitCount += 16;
      }
      // When the first magnitude bit is clear the value is negative; adding SignExtendOffsets for
      // that size turns the raw bits into the signed difference.
      bool positive = (bits & 2147483648U) == 0U;
      int diff;
      if (symbol == 0)
        diff = 0;
      else
        diff = (int)(bits >> 32 - symbol);
      bits = bits << symbol;
      bitCount -= symbol;
      if (positive)
        diff += (int)LorlaRel.NDK.Units.GisFileJPEG.SignExtendOffsets[(int)symbol];
      State.DcPredictions[component] = (int)(State.DcPredictions[component] + diff);
      table = State.HuffmanTables[1, (int)acTable];
      k = 1;
      do
      {
        if (bitCount < 16)
        {
          bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
          bitCount += 16;
        }
        lookup = bits >> 24;
        codeLength = table.ShortCodeLengths[(int)lookup];
        if ((int)codeLength > 0)
          symbol = (sbyte)table.ShortCodeSymbols[(int)lookup];
        else
        {
          lookup = bits >> 16 & 4095U;
          codeLength = table.LongCodeLengths[(int)lookup];
          symbol = (sbyte)table.LongCodeSymbols[(int)lookup];
        }
        bits = bits << codeLength;
        bitCount -= codeLength;
        // AC symbol: the high nibble is the run of zero coefficients before this one, the low
        // nibble the magnitude size. Size 0 with run 15 skips 16 positions; any other size-0
        // symbol ends the block.
        run = (byte)((sbyte)((uint)symbol >> 4));
        size = (byte)((sbyte)((int)symbol & 15));
        if ((uint)size > (uint)0)
        {
          if ((uint)run > (uint)0)
            k += (int)run;
          if (bitCount < size)
          {
            bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
            bitCount += 16;
          }
          bits = bits << size;
          bitCount -= size;
        }
        else
        {
          if ((uint)run != 15)
            break;
          k += 15;
        }
        k++;
      }
      while (k < 64);
      State.BitBuffer = bits;
      State.BitCount = bitCount;
    }

    /// <summary>
    /// Sequential Huffman decoding of one full block into SampleBuffer[offset..offset+63], in
    /// zigzag order. The DC difference is added to the component's predictor and stored at offset,
    /// then AC symbols place coefficients after their zero runs until end-of-block or 64 entries.
    /// The caller must clear or preload the block, because skipped positions are never written.
    /// Always returns 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeBlockAc([System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int component)
    {
      uint bits;
      int bitCount;
      byte codeLength;
      uint lookup;
      int result;
      int k;
      byte symbol;
      byte run;
      byte size;
      byte dcTable = State.DcTables[component];
      byte acTable = State.AcTables[component];
      JpegHuffman.HuffmanTable table = State.HuffmanTables[0, (int)dcTable];
      bits = (uint)State.BitBuffer;
      bitCount = (int)State.BitCount;
      if (bitCount < 16)
      {
        bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
        bitCount += 16;
      }
      lookup = bits >> 24;
      codeLength = (byte)table.ShortCodeLengths[(int)lookup];
      if ((uint)codeLength > (uint)0)
        symbol = (byte)table.ShortCodeSymbols[(int)lookup];
      else
      {
        lookup = bits >> 16 & 4095U;
        codeLength = (byte)table.LongCodeLengths[(int)lookup];
        symbol = (byte)table.LongCodeSymbols[(int)lookup];
      }
      bits = bits << codeLength;
      bitCount -= codeLength;
      if (bitCount < symbol)
      {
        bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
        bitCount += 16;
      }
      bool positive = (bits & 2147483648U) == 0U;
      int diff;
      if (symbol == 0)
        diff = 0;
      else
        diff = (int)(bits >> 32 - symbol);
      bits = bits << symbol;
      bitCount -= symbol;
      if (positive)
        diff += (int)LorlaRel.NDK.Units.GisFileJPEG.SignExtendOffsets[(int)symbol];
      // The stored DC is the running sum of differences: predictor 50 and difference −5 give 45,
      // which becomes the next predictor.
      SampleBuffer[offset] = (int)(diff + State.DcPredictions[component]);
      State.DcPredictions[component] = (int)SampleBuffer[offset];
      table = State.HuffmanTables[1, (int)acTable];
      for (k = offset + 1; k < offset + 64; k++)
      {
        if (bitCount < 16)
        {
          bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
          bitCount += 16;
        }
        lookup = bits >> 24;
        codeLength = (byte)table.ShortCodeLengths[(int)lookup];
        if ((uint)codeLength > (uint)0)
          symbol = (byte)table.ShortCodeSymbols[(int)lookup];
        else
        {
          lookup = bits >> 16 & 4095U;
          codeLength = (byte)table.LongCodeLengths[(int)lookup];
          symbol = (byte)table.LongCodeSymbols[(int)lookup];
        }
        bits = bits << codeLength;
        bitCount -= codeLength;
        run = (byte)((uint)symbol >> 4);
        size = (byte)((uint)symbol & 15);
        if ((uint)size > (uint)0)
        {
          if ((uint)run > (uint)0)
            k = k + run;
          if (bitCount < size)
          {
            bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
            bitCount += 16;
          }
          int coef = (int)(bits >> 32 - size);
          positive = (bits & 2147483648U) == 0U;
          bits = bits << size;
          bitCount -= size;
          if (positive)
            coef += (int)LorlaRel.NDK.Units.GisFileJPEG.SignExtendOffsets[(int)size];
          if (k < offset + 64)
            SampleBuffer[k] = coef;
        }
        else
        {
          // Size 0 with run 15 skips 16 zeros (15 here plus the loop increment). Any other size-0
          // symbol is end-of-block.
          if ((uint)run != 15)
            break;
          k = k + 15;
        }
      }
      State.BitBuffer = bits;
      State.BitCount = bitCount;
      result = 0;
      return result;
    }

    /// <summary>
    /// First DC pass of a progressive frame. Decodes the size category and magnitude bits, converts
    /// them to a signed difference, adds the predictor, and stores the sum shifted left by
    /// ApproxLow. The predictor keeps the unshifted sum, and the low bits are left for refinement
    /// scans.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeDcFirst([System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int component)
    {
      int bitCount;
      bitCount = (int)State.BitCount;
      uint bits = State.BitBuffer;
      if (bitCount < 16)
      {
        bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
        bitCount += 16;
      }
      byte size;
      int diff;
      int result;
      uint lookup;
      byte codeLength;
      byte dcTable = State.DcTables[component];
      JpegHuffman.HuffmanTable table = State.HuffmanTables[0, (int)dcTable];
      lookup = bits >> 24;
      codeLength = (byte)table.ShortCodeLengths[(int)lookup];
      if ((uint)codeLength > (uint)0)
        size = table.ShortCodeSymbols[(int)lookup];
      else
      {
        lookup = bits >> 16 & 4095U;
        codeLength = (byte)table.LongCodeLengths[(int)lookup];
        size = table.LongCodeSymbols[(int)lookup];
      }
      bits = bits << codeLength;
      bitCount -= codeLength;
      if (bitCount < size)
      {
        bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
        bitCount += 16;
      }
      if (size == 0)
        diff = 0;
      else
        diff = (int)(bits >> 32 - size);
      bits = bits << size;
      bitCount -= size;
      // Values below half the size range are negative: size 3 with bits 010 (2 < 4) gives 2 − 7 =
      // −5, while bits 110 give 6.
      if (diff < 1 << size - 1)
        diff = diff + ((-1 << size) + 1);
      int predictor = State.DcPredictions[component];
      diff = diff + predictor;
      State.DcPredictions[component] = diff;
      byte shift = State.ApproxLow;
      diff = diff << shift;
      SampleBuffer[offset] = diff;
      State.BitBuffer = bits;
      State.BitCount = bitCount;
      result = 0;
      return result;
    }

    /// <summary>
    /// DC refinement step: reads one bit and ORs it into the stored DC coefficient at bit position
    /// ApproxLow; with ApproxLow 1, a set bit adds 2 to an even value. Only one bit is needed, so
    /// the buffer is refilled only when empty.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeAcRefine([System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int component)
    {
      int bitCount;
      uint bits;
      bits = State.BitBuffer;
      bitCount = (int)State.BitCount;
      if (bitCount == 0)
      {
        bits = (uint)ReadStuffedUInt16() << 16;
        bitCount = 16;
      }
      SampleBuffer[offset] |= (int)(bits >> 31 << State.ApproxLow);
      bits = bits << 1;
      bitCount--;
      State.BitBuffer = bits;
      State.BitCount = bitCount;
      int result = 0;
      return result;
    }

    /// <summary>
    /// First pass of a progressive AC band for one block. Either decodes coefficients
    /// SpectralStart..SpectralEnd, each shifted left by ApproxLow, or counts down an end-of-band
    /// run covering this block without reading any bits. Uses the AC table of scan position 0,
    /// since AC scans hold a single component.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeAcFirstScan([System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int component)
    {
      int bitCount;
      uint bits;
      byte size;
      byte codeLength;
      int result;
      uint lookup;
      int k;
      byte symbol;
      byte run;
      byte acTable;
      JpegHuffman.HuffmanTable table;
      int coef;
      byte spectralStart;
      byte spectralEnd;
      byte shift;
      int eobRun = (int)State.EobRun;
      // While an end-of-band run is active, the block keeps the values it was preloaded with and
      // the run is decremented.
      if (eobRun > 0)
        eobRun--;
      else
      {
        acTable = State.AcTables[0];
        table = State.HuffmanTables[1, (int)acTable];
        bits = State.BitBuffer;
        bitCount = (int)State.BitCount;
        spectralStart = State.SpectralStart;
        spectralEnd = State.SpectralEnd;
        shift = State.ApproxLow;
        for (k = (int)spectralStart; k <= (int)spectralEnd; k++)
        {
          if (bitCount < 16)
          {
            bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
            bitCount += 16;
          }
          lookup = bits >> 24;
          codeLength = (byte)table.ShortCodeLengths[(int)lookup];
          if ((uint)codeLength > (uint)0)
            symbol = table.ShortCodeSymbols[(int)lookup];
          else
          {
            lookup = bits >> 16 & 4095U;
            codeLength = (byte)table.LongCodeLengths[(int)lookup];
            symbol = table.LongCodeSymbols[(int)lookup];
          }
          bits = bits << codeLength;
          bitCount -= codeLength;
          run = (byte)((uint)symbol >> 4);
          size = (byte)((uint)symbol & 15);
          if ((uint)size > (uint)0)
          {
            // k skips the zero run; coefficients that land past SpectralEnd are not stored.
            k = k + run;
            if (bitCount < size)
            {
              bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
              bitCount += 16;
            }
            coef = (int)(bits >> 32 - size);
            bits = bits << size;
            bitCount -= size;
            // Same sign rule as the DC path: size 2 with bits 01 gives 1 − 3 = −2.
            if (coef < 1 << size - 1)
              coef = coef + ((-1 << size) + 1);
            if (k <= (int)spectralEnd)
              SampleBuffer[offset + k] = coef << shift;
          }
          else if ((uint)run == 15)
            k = k + 15;
          else
          {
            // End-of-band with run r covers 2^r blocks plus the value of r extra bits: r = 2 with
            // bits 11 gives 4 + 3 = 7 blocks. The decrement counts the current block.
            eobRun = 1 << run;
            if ((uint)run > (uint)0)
            {
              if (bitCount < run)
              {
                bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
                bitCount += 16;
              }
              eobRun = eobRun + (int)(bits >> 32 - run);
              bits = bits << run;
              bitCount -= run;
            }
            eobRun--;
            break;
          }
        }
        State.BitBuffer = bits;
        State.BitCount = bitCount;
      }
      State.EobRun = eobRun;
      result = 0;
      return result;
    }

    /// <summary>
    /// Refinement pass of a progressive AC band. Adds one bit of precision at ApproxLow to
    /// coefficients that are already nonzero, and places new coefficients of ±2^ApproxLow after
    /// skipping the given number of zero positions; every nonzero position passed on the way
    /// consumes a correction bit. An end-of-band run covers the following blocks, where only
    /// correction bits are read. Returns 69 when a new coefficient's size is not 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeAcRefineScan([System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int component)
    {
      int k;
      int bitCount;
      uint bits;
      byte run;
      int result;
      uint lookup;
      byte symbol;
      byte codeLength;
      int value;
      byte acTable;
      JpegHuffman.HuffmanTable table;
      byte spectralStart;
      byte spectralEnd;
      int eobRun;
      // With ApproxLow 2, positiveBit is 4 and negativeBit is −4, so a correction moves a value 4
      // further from zero.
      int positiveBit = 1 << State.ApproxLow;
      int negativeBit = -1 << State.ApproxLow;
      acTable = State.AcTables[0];
      table = State.HuffmanTables[1, (int)acTable];
      spectralStart = State.SpectralStart;
      spectralEnd = State.SpectralEnd;
      eobRun = State.EobRun;
      k = (int)spectralStart;
      bits = (uint)State.BitBuffer;
      bitCount = (int)State.BitCount;
      if (eobRun == 0)
      {
        for (; k <= (int)spectralEnd; k++)
        {
          if (bitCount < 16)
          {
            bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
            bitCount += 16;
          }
          lookup = bits >> 24;
          codeLength = (byte)table.ShortCodeLengths[(int)lookup];
          if ((uint)codeLength > (uint)0)
            symbol = table.ShortCodeSymbols[(int)lookup];
          else
          {
            lookup = bits >> 16 & 4095U;
            codeLength = (byte)table.LongCodeLengths[(int)lookup];
            symbol = table.LongCodeSymbols[(int)lookup];
          }
          bits = bits << codeLength;
          bitCount -= codeLength;
          run = (byte)((int)symbol >> 4);
          value = (int)symbol & 15;
          if (value > 0)
          {
            if (value != 1)
            {
              result = 69;
              return result;
            }
            if (bitCount == 0)
            {
              bits = (uint)ReadStuffedUInt16() << 16;
              bitCount = 16;
            }
            if (bits >> 31 > 0U)
              value = positiveBit;
            else
              value = negativeBit;
            bits = bits << 1;
            bitCount--;
          }
          else if (run != 15)
          {
            eobRun = 1 << run;
            if ((uint)run > (uint)0)
            {
              if (bitCount < run)
              {
                bits |= (uint)ReadStuffedUInt16() << 16 - bitCount;
                bitCount += 16;
              }
              eobRun += (int)(bits >> 32 - run);
              bits = bits << run;
              bitCount -= run;
            }
            break;
          }
          // Walks the band: each nonzero coefficient met takes a correction bit, each zero
          // position uses up one of the run. Once the run is spent on a zero position, the new
          // value goes there.
          do
          {
            if (SampleBuffer[offset + k] != 0)
            {
              if (bitCount == 0)
              {
                bits = (uint)ReadStuffedUInt16() << 16;
                bitCount = 16;
              }
              // A correction applies only when the bit is set and that bit is not already present
              // in the value. It moves the value away from zero: with ApproxLow 2, −8 becomes −12.
              if (bits >> 31 > 0U && (SampleBuffer[offset + k] & positiveBit) == 0)
              {
                if (SampleBuffer[offset + k] >= 0)
                  SampleBuffer[offset + k] = SampleBuffer[offset + k] + positiveBit;
                else
                  SampleBuffer[offset + k] = SampleBuffer[offset + k] + negativeBit;
              }
              bits = bits << 1;
              bitCount--;
            }
            else
            {
              if (run == 0)
                break;
              run--;
            }
            k++;
          }
          while (k <= (int)spectralEnd);
          if (value > 0 && k <= (int)spectralEnd)
            SampleBuffer[offset + k] = value;
        }
      }
      // Inside an end-of-band run, the rest of the band still reads correction bits for its
      // nonzero coefficients.
      if (eobRun > 0)
      {
        for (; k <= (int)spectralEnd; k++)
        {
          if (SampleBuffer[offset + k] != 0)
          {
            if (bitCount == 0)
            {
              bits = (uint)ReadStuffedUInt16() << 16;
              bitCount = 16;
            }
            if (bits >> 31 > 0U && (SampleBuffer[offset + k] & positiveBit) == 0)
            {
              if (SampleBuffer[offset + k] >= 0)
                SampleBuffer[offset + k] = SampleBuffer[offset + k] + positiveBit;
              else
                SampleBuffer[offset + k] = SampleBuffer[offset + k] + negativeBit;
            }
            bits = bits << 1;
            bitCount--;
          }
        }
        eobRun = eobRun - 1;
      }
      State.BitBuffer = bits;
      State.BitCount = bitCount;
      State.EobRun = eobRun;
      result = 0;
      return result;
    }

    /// <summary>
    /// Zeroes count entries of SampleBuffer starting at start. The indexes are ushort, so start
    /// plus count must stay within 65535.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void ClearBlock([System.Runtime.InteropServices.In] int start, [System.Runtime.InteropServices.In] int count)
    {
      ushort first = (ushort)start;
      ushort last = (ushort)(start + count - 1);
      ushort index = first;
      if ((uint)last >= (uint)index)
      {
        last = (ushort)(last + 1);
        do
        {
          SampleBuffer[(int)index] = 0;
          index = (ushort)(index + 1);
        }
        while ((int)index != last);
      }
    }

    /// <summary>
    /// Saves count decoded coefficients from SampleBuffer into CoefficientStore at target, narrowed
    /// to short. Together with CopyShortToSamples it lets progressive passes build on one another
    /// block by block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void CopyCoefficientsToShort([System.Runtime.InteropServices.In] int source, [System.Runtime.InteropServices.In] int target, [System.Runtime.InteropServices.In] int count)
    {
      int end;
      int targetIndex = target;
      end = source + count - 1;
      int sourceIndex = source;
      if (end >= sourceIndex)
      {
        end++;
        do
        {
          CoefficientStore[targetIndex] = (short)SampleBuffer[sourceIndex];
          targetIndex++;
          sourceIndex++;
        }
        while (sourceIndex != end);
      }
    }

    /// <summary>
    /// Reloads count stored coefficients from CoefficientStore at source into SampleBuffer at
    /// target, so refinement scans and re-rendering start from what earlier passes left.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void CopyShortToSamples([System.Runtime.InteropServices.In] int source, [System.Runtime.InteropServices.In] int target, [System.Runtime.InteropServices.In] int count)
    {
      int end;
      int sourceIndex = source;
      end = target + count - 1;
      int targetIndex = target;
      if (end >= targetIndex)
      {
        end++;
        do
        {
          SampleBuffer[targetIndex] = (int)CoefficientStore[sourceIndex];
          sourceIndex++;
          targetIndex++;
        }
        while (targetIndex != end);
      }
    }

    /// <summary>
    /// Multiplies each zigzag-ordered coefficient by the quantization entry with the same index and
    /// writes the product to its natural row-major slot in CoefficientBuffer; zigzag index 2 goes
    /// to row 1, column 0 (slot 8). Must run before BlockTransform, which overwrites the
    /// SampleBuffer block with samples.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void DequantizeBlock([System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int[] table)
    {
      CoefficientBuffer[0] = SampleBuffer[0 + offset] * table[0];
      CoefficientBuffer[1] = SampleBuffer[1 + offset] * table[1];
      CoefficientBuffer[8] = SampleBuffer[2 + offset] * table[2];
      CoefficientBuffer[16] = SampleBuffer[3 + offset] * table[3];
      CoefficientBuffer[9] = SampleBuffer[4 + offset] * table[4];
      CoefficientBuffer[2] = SampleBuffer[5 + offset] * table[5];
      CoefficientBuffer[3] = SampleBuffer[6 + offset] * table[6];
      CoefficientBuffer[10] = SampleBuffer[7 + offset] * table[7];
      CoefficientBuffer[17] = SampleBuffer[8 + offset] * table[8];
      CoefficientBuffer[24] = SampleBuffer[9 + offset] * table[9];
      CoefficientBuffer[32] = SampleBuffer[10 + offset] * table[10];
      CoefficientBuffer[25] = SampleBuffer[11 + offset] * table[11];
      CoefficientBuffer[18] = SampleBuffer[12 + offset] * table[12];
      CoefficientBuffer[11] = SampleBuffer[13 + offset] * table[13];
      CoefficientBuffer[4] = SampleBuffer[14 + offset] * table[14];
      CoefficientBuffer[5] = SampleBuffer[15 + offset] * table[15];
      CoefficientBuffer[12] = SampleBuffer[16 + offset] * table[16];
      CoefficientBuffer[19] = SampleBuffer[17 + offset] * table[17];
      CoefficientBuffer[26] = SampleBuffer[18 + offset] * table[18];
      CoefficientBuffer[33] = SampleBuffer[19 + offset] * table[19];
      CoefficientBuffer[40] = SampleBuffer[20 + offset] * table[20];
      CoefficientBuffer[48] = SampleBuffer[21 + offset] * table[21];
      CoefficientBuffer[41] = SampleBuffer[22 + offset] * table[22];
      CoefficientBuffer[34] = SampleBuffer[23 + offset] * table[23];
      CoefficientBuffer[27] = SampleBuffer[24 + offset] * table[24];
      CoefficientBuffer[20] = SampleBuffer[25 + offset] * table[25];
      CoefficientBuffer[13] = SampleBuffer[26 + offset] * table[26];
      CoefficientBuffer[6] = SampleBuffer[27 + offset] * table[27];
      CoefficientBuffer[7] = SampleBuffer[28 + offset] * table[28];
      CoefficientBuffer[14] = SampleBuffer[29 + offset] * table[29];
      CoefficientBuffer[21] = SampleBuffer[30 + offset] * table[30];
      CoefficientBuffer[28] = SampleBuffer[31 + offset] * table[31];
      CoefficientBuffer[35] = SampleBuffer[32 + offset] * table[32];
      CoefficientBuffer[42] = SampleBuffer[33 + offset] * table[33];
      CoefficientBuffer[49] = SampleBuffer[34 + offset] * table[34];
      CoefficientBuffer[56] = SampleBuffer[35 + offset] * table[35];
      CoefficientBuffer[57] = SampleBuffer[36 + offset] * table[36];
      CoefficientBuffer[50] = SampleBuffer[37 + offset] * table[37];
      CoefficientBuffer[43] = SampleBuffer[38 + offset] * table[38];
      CoefficientBuffer[36] = SampleBuffer[39 + offset] * table[39];
      CoefficientBuffer[29] = SampleBuffer[40 + offset] * table[40];
      CoefficientBuffer[22] = SampleBuffer[41 + offset] * table[41];
      CoefficientBuffer[15] = SampleBuffer[42 + offset] * table[42];
      CoefficientBuffer[23] = SampleBuffer[43 + offset] * table[43];
      CoefficientBuffer[30] = SampleBuffer[44 + offset] * table[44];
      CoefficientBuffer[37] = SampleBuffer[45 + offset] * table[45];
      CoefficientBuffer[44] = SampleBuffer[46 + offset] * table[46];
      CoefficientBuffer[51] = SampleBuffer[47 + offset] * table[47];
      CoefficientBuffer[58] = SampleBuffer[48 + offset] * table[48];
      CoefficientBuffer[59] = SampleBuffer[49 + offset] * table[49];
      CoefficientBuffer[52] = SampleBuffer[50 + offset] * table[50];
      CoefficientBuffer[45] = SampleBuffer[51 + offset] * table[51];
      CoefficientBuffer[38] = SampleBuffer[52 + offset] * table[52];
      CoefficientBuffer[31] = SampleBuffer[53 + offset] * table[53];
      CoefficientBuffer[39] = SampleBuffer[54 + offset] * table[54];
      CoefficientBuffer[46] = SampleBuffer[55 + offset] * table[55];
      CoefficientBuffer[53] = SampleBuffer[56 + offset] * table[56];
      CoefficientBuffer[60] = SampleBuffer[57 + offset] * table[57];
      CoefficientBuffer[61] = SampleBuffer[58 + offset] * table[58];
      CoefficientBuffer[54] = SampleBuffer[59 + offset] * table[59];
      CoefficientBuffer[47] = SampleBuffer[60 + offset] * table[60];
      CoefficientBuffer[55] = SampleBuffer[61 + offset] * table[61];
      CoefficientBuffer[62] = SampleBuffer[62 + offset] * table[62];
      CoefficientBuffer[63] = SampleBuffer[63 + offset] * table[63];
    }

    /// <summary>
    /// Full 8×8 integer inverse DCT. A row pass transforms CoefficientBuffer in place with rounding
    /// at a 1024 scale, then a column pass writes samples, shifted up by 128 and clamped to 0-255,
    /// into SampleBuffer[output..output+63] with a row stride of 8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void IdctRows([System.Runtime.InteropServices.In] int output)
    {
      int outPos;
      int pos = 0;
      int x6;
      int x1;
      int count = 8;
      int x0;
      int x2;
      int x3;
      int x4;
      int x5;
      int x7;
      int tmp;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 1] << 7;
        x2 = CoefficientBuffer[pos + 2];
        x3 = CoefficientBuffer[pos + 3] * 181;
        x4 = CoefficientBuffer[pos + 4] << 9;
        x5 = CoefficientBuffer[pos + 5] * 181;
        x6 = CoefficientBuffer[pos + 6];
        x7 = CoefficientBuffer[pos + 7] << 7;
        // A row whose eight inputs are all zero transforms to zeros, so it is left untouched.
        if (x0 == 0 && x1 == 0 && x2 == 0 && x3 == 0 && x4 == 0 && x5 == 0 && x6 == 0 && x7 == 0)
          pos += 8;
        else
        {
          tmp = x7 + x1;
          x1 -= x7;
          x7 = x0 + x4;
          x0 -= x4;
          x4 = x1 + x5;
          x1 -= x5;
          x5 = x3 + tmp;
          tmp -= x3;
          x3 = 277 * (x2 + x6);
          x6 = x3 + -946 * x6;
          x2 = x3 + 392 * x2;
          x3 = x7 + x2;
          x7 -= x2;
          x2 = x0 + x6;
          x0 -= x6;
          x6 = 213 * (x4 + x5);
          x5 = (x6 + -355 * x5) / 64;
          x4 = (x6 + -71 * x4) / 64;
          x6 = 251 * (x1 + tmp);
          x1 = (x6 + -301 * x1) / 64;
          tmp = (x6 + -201 * tmp) / 64;
          // Adding half the divisor before dividing rounds results to nearest.
          x7 = x7 + 512;
          x2 = x2 + 512;
          x0 = x0 + 512;
          x3 = x3 + 512;
          CoefficientBuffer[pos + 0] = (x3 + x4) / 1024;
          CoefficientBuffer[pos + 1] = (x2 + tmp) / 1024;
          CoefficientBuffer[pos + 2] = (x0 + x1) / 1024;
          CoefficientBuffer[pos + 3] = (x7 + x5) / 1024;
          CoefficientBuffer[pos + 4] = (x7 - x5) / 1024;
          CoefficientBuffer[pos + 5] = (x0 - x1) / 1024;
          CoefficientBuffer[pos + 6] = (x2 - tmp) / 1024;
          CoefficientBuffer[pos + 7] = (x3 - x4) / 1024;
          pos += 8;
        }
        count--;
      }
      while (count != 0);
      pos = 0;
      outPos = output;
      count = 8;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 8] << 7;
        x2 = CoefficientBuffer[pos + 16];
        x3 = CoefficientBuffer[pos + 24] * 181;
        x4 = CoefficientBuffer[pos + 32] << 9;
        x5 = CoefficientBuffer[pos + 40] * 181;
        x6 = CoefficientBuffer[pos + 48];
        x7 = CoefficientBuffer[pos + 56] << 7;
        // An all-zero column decodes to the flat level 128, so it is written directly.
        if (x0 == 0 && x1 == 0 && x2 == 0 && x3 == 0 && x4 == 0 && x5 == 0 && x6 == 0 && x7 == 0)
        {
          SampleBuffer[outPos + 0] = 128;
          SampleBuffer[outPos + 8] = 128;
          SampleBuffer[outPos + 16] = 128;
          SampleBuffer[outPos + 24] = 128;
          SampleBuffer[outPos + 32] = 128;
          SampleBuffer[outPos + 40] = 128;
          SampleBuffer[outPos + 48] = 128;
          SampleBuffer[outPos + 56] = 128;
          pos++;
          outPos++;
        }
        else
        {
          tmp = x7 + x1;
          x1 -= x7;
          x7 = x0 + x4;
          x0 -= x4;
          x4 = x1 + x5;
          x1 -= x5;
          x5 = x3 + tmp;
          tmp -= x3;
          x3 = 277 * (x2 + x6);
          x6 = x3 + -946 * x6;
          x2 = x3 + 392 * x2;
          x3 = x7 + x2;
          x7 -= x2;
          x2 = x0 + x6;
          x0 -= x6;
          x4 = x4 / 64;
          x5 = x5 / 64;
          x1 = x1 / 64;
          tmp = tmp / 64;
          x6 = 213 * (x4 + x5);
          x5 = x6 + -355 * x5;
          x4 = x6 + -71 * x4;
          x6 = 251 * (x1 + tmp);
          x1 = x6 + -301 * x1;
          tmp = x6 + -201 * tmp;
          x7 = x7 + 1024;
          x2 = x2 + 1024;
          x0 = x0 + 1024;
          x3 = x3 + 1024;
          // Each result gets the 128 level shift and is clamped to a byte: a raw −150 plus 128 is
          // −22, stored as 0.
          SampleBuffer[outPos + 0] = (x3 + x4) / 2048 + 128;
          if (SampleBuffer[outPos + 0] < 0)
            SampleBuffer[outPos + 0] = 0;
          else if (SampleBuffer[outPos + 0] > 255)
            SampleBuffer[outPos + 0] = 255;
          SampleBuffer[outPos + 8] = (x2 + tmp) / 2048 + 128;
          if (SampleBuffer[outPos + 8] < 0)
            SampleBuffer[outPos + 8] = 0;
          else if (SampleBuffer[outPos + 8] > 255)
            SampleBuffer[outPos + 8] = 255;
          SampleBuffer[outPos + 16] = (x0 + x1) / 2048 + 128;
          if (SampleBuffer[outPos + 16] < 0)
            SampleBuffer[outPos + 16] = 0;
          else if (SampleBuffer[outPos + 16] > 255)
            SampleBuffer[outPos + 16] = 255;
          SampleBuffer[outPos + 24] = (x7 + x5) / 2048 + 128;
          if (SampleBuffer[outPos + 24] < 0)
            SampleBuffer[outPos + 24] = 0;
          else if (SampleBuffer[outPos + 24] > 255)
            SampleBuffer[outPos + 24] = 255;
          SampleBuffer[outPos + 32] = (x7 - x5) / 2048 + 128;
          if (SampleBuffer[outPos + 32] < 0)
            SampleBuffer[outPos + 32] = 0;
          else if (SampleBuffer[outPos + 32] > 255)
            SampleBuffer[outPos + 32] = 255;
          SampleBuffer[outPos + 40] = (x0 - x1) / 2048 + 128;
          if (SampleBuffer[outPos + 40] < 0)
            SampleBuffer[outPos + 40] = 0;
          else if (SampleBuffer[outPos + 40] > 255)
            SampleBuffer[outPos + 40] = 255;
          SampleBuffer[outPos + 48] = (x2 - tmp) / 2048 + 128;
          if (SampleBuffer[outPos + 48] < 0)
            SampleBuffer[outPos + 48] = 0;
          else if (SampleBuffer[outPos + 48] > 255)
            SampleBuffer[outPos + 48] = 255;
          SampleBuffer[outPos + 56] = (x3 - x4) / 2048 + 128;
          if (SampleBuffer[outPos + 56] < 0)
            SampleBuffer[outPos + 56] = 0;
          else if (SampleBuffer[outPos + 56] > 255)
            SampleBuffer[outPos + 56] = 255;
          pos++;
          outPos++;
        }
        count--;
      }
      while (count != 0);
    }

    /// <summary>
    /// Half-scale inverse DCT. The row pass keeps only outputs 0, 2, 4 and 6 of each row; the
    /// column pass handles columns 0, 2, 4 and 6 and writes rows 0, 2, 4 and 6. This yields the 16
    /// even-position samples the half-scale writers read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void IdctColumns([System.Runtime.InteropServices.In] int output)
    {
      int x6;
      int pos = 0;
      int outPos;
      int x1;
      int count = 8;
      int x0;
      int x2;
      int x3;
      int x4;
      int x5;
      int x7;
      int tmp;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 1] << 7;
        x2 = CoefficientBuffer[pos + 2];
        x3 = CoefficientBuffer[pos + 3] * 181;
        x4 = CoefficientBuffer[pos + 4] << 9;
        x5 = CoefficientBuffer[pos + 5] * 181;
        x6 = CoefficientBuffer[pos + 6];
        x7 = CoefficientBuffer[pos + 7] << 7;
        if (x0 == 0 && x1 == 0 && x2 == 0 && x3 == 0 && x4 == 0 && x5 == 0 && x6 == 0 && x7 == 0)
          pos += 8;
        else
        {
          tmp = x7 + x1;
          x1 -= x7;
          x7 = x0 + x4;
          x0 -= x4;
          x4 = x1 + x5;
          x1 -= x5;
          x5 = x3 + tmp;
          tmp -= x3;
          x3 = 277 * (x2 + x6);
          x6 = x3 + -946 * x6;
          x2 = x3 + 392 * x2;
          x3 = x7 + x2;
          x7 -= x2;
          x2 = x0 + x6;
          x0 -= x6;
          x6 = 213 * (x4 + x5);
          x5 = (x6 + -355 * x5) / 64;
          x4 = (x6 + -71 * x4) / 64;
          x6 = 251 * (x1 + tmp);
          x1 = (x6 + -301 * x1) / 64;
          tmp = (x6 + -201 * tmp) / 64;
          x7 = x7 + 512;
          x2 = x2 + 512;
          x0 = x0 + 512;
          x3 = x3 + 512;
          CoefficientBuffer[pos + 0] = (x3 + x4) / 1024;
          CoefficientBuffer[pos + 2] = (x0 + x1) / 1024;
          CoefficientBuffer[pos + 4] = (x7 - x5) / 1024;
          CoefficientBuffer[pos + 6] = (x2 - tmp) / 1024;
          pos += 8;
        }
        count--;
      }
      while (count != 0);
      pos = 0;
      outPos = output;
      // Four columns, two positions apart, each writing four samples 16 entries apart.
      count = 4;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 8] << 7;
        x2 = CoefficientBuffer[pos + 16];
        x3 = CoefficientBuffer[pos + 24] * 181;
        x4 = CoefficientBuffer[pos + 32] << 9;
        x5 = CoefficientBuffer[pos + 40] * 181;
        x6 = CoefficientBuffer[pos + 48];
        x7 = CoefficientBuffer[pos + 56] << 7;
        // An all-zero column fills a 2×2 group for each of its four output rows with 128.
        if (x0 == 0 && x1 == 0 && x2 == 0 && x3 == 0 && x4 == 0 && x5 == 0 && x6 == 0 && x7 == 0)
        {
          SampleBuffer[outPos + 0] = 128;
          SampleBuffer[outPos + 16] = 128;
          SampleBuffer[outPos + 32] = 128;
          SampleBuffer[outPos + 48] = 128;
          SampleBuffer[outPos + 1] = 128;
          SampleBuffer[outPos + 17] = 128;
          SampleBuffer[outPos + 33] = 128;
          SampleBuffer[outPos + 49] = 128;
          SampleBuffer[outPos + 8] = 128;
          SampleBuffer[outPos + 24] = 128;
          SampleBuffer[outPos + 40] = 128;
          SampleBuffer[outPos + 56] = 128;
          SampleBuffer[outPos + 9] = 128;
          SampleBuffer[outPos + 25] = 128;
          SampleBuffer[outPos + 41] = 128;
          SampleBuffer[outPos + 57] = 128;
          pos += 2;
          outPos += 2;
        }
        else
        {
          tmp = x7 + x1;
          x1 -= x7;
          x7 = x0 + x4;
          x0 -= x4;
          x4 = x1 + x5;
          x1 -= x5;
          x5 = x3 + tmp;
          tmp -= x3;
          x3 = 277 * (x2 + x6);
          x6 = x3 + -946 * x6;
          x2 = x3 + 392 * x2;
          x3 = x7 + x2;
          x7 -= x2;
          x2 = x0 + x6;
          x0 -= x6;
          x4 = x4 / 64;
          x5 = x5 / 64;
          x1 = x1 / 64;
          tmp = tmp / 64;
          x6 = 213 * (x4 + x5);
          x5 = x6 + -355 * x5;
          x4 = x6 + -71 * x4;
          x6 = 251 * (x1 + tmp);
          x1 = x6 + -301 * x1;
          tmp = x6 + -201 * tmp;
          x7 = x7 + 1024;
          x2 = x2 + 1024;
          x0 = x0 + 1024;
          x3 = x3 + 1024;
          SampleBuffer[outPos + 0] = (x3 + x4) / 2048 + 128;
          if (SampleBuffer[outPos + 0] < 0)
            SampleBuffer[outPos + 0] = 0;
          else if (SampleBuffer[outPos + 0] > 255)
            SampleBuffer[outPos + 0] = 255;
          SampleBuffer[outPos + 16] = (x0 + x1) / 2048 + 128;
          if (SampleBuffer[outPos + 16] < 0)
            SampleBuffer[outPos + 16] = 0;
          else if (SampleBuffer[outPos + 16] > 255)
            SampleBuffer[outPos + 16] = 255;
          SampleBuffer[outPos + 32] = (x7 - x5) / 2048 + 128;
          if (SampleBuffer[outPos + 32] < 0)
            SampleBuffer[outPos + 32] = 0;
          else if (SampleBuffer[outPos + 32] > 255)
            SampleBuffer[outPos + 32] = 255;
          SampleBuffer[outPos + 48] = (x2 - tmp) / 2048 + 128;
          if (SampleBuffer[outPos + 48] < 0)
            SampleBuffer[outPos + 48] = 0;
          else if (SampleBuffer[outPos + 48] > 255)
            SampleBuffer[outPos + 48] = 255;
          pos += 2;
          outPos += 2;
        }
        count--;
      }
      while (count != 0);
    }

    /// <summary>
    /// Quarter-scale inverse DCT. Rows produce only outputs 0 and 4, and columns 0 and 4 produce
    /// rows 0 and 4, so samples 0, 4, 32 and 36 are written. The column pass has no all-zero
    /// shortcut.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void IdctQuarter([System.Runtime.InteropServices.In] int output)
    {
      int pos = 0;
      int x7;
      int x4;
      int x5;
      int count = 8;
      int outPos;
      int x0;
      int x1;
      int x2;
      int x3;
      int x6;
      int tmp;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 1] << 7;
        x2 = CoefficientBuffer[pos + 2];
        x3 = CoefficientBuffer[pos + 3] * 181;
        x4 = CoefficientBuffer[pos + 4] << 9;
        x5 = CoefficientBuffer[pos + 5] * 181;
        x6 = CoefficientBuffer[pos + 6];
        x7 = CoefficientBuffer[pos + 7] << 7;
        if (x0 == 0 && x1 == 0 && x2 == 0 && x3 == 0 && x4 == 0 && x5 == 0 && x6 == 0 && x7 == 0)
          pos += 8;
        else
        {
          tmp = x7 + x1;
          x1 -= x7;
          x7 = x0 + x4;
          x4 = x1 + x5;
          x5 = x3 + tmp;
          x3 = 277 * (x2 + x6);
          x2 = x3 + 392 * x2;
          x3 = x7 + x2;
          x7 -= x2;
          x6 = 213 * (x4 + x5);
          x5 = (x6 + -355 * x5) / 64;
          x4 = (x6 + -71 * x4) / 64;
          x7 = x7 + 512;
          x3 = x3 + 512;
          CoefficientBuffer[pos + 0] = (x3 + x4) / 1024;
          CoefficientBuffer[pos + 4] = (x7 - x5) / 1024;
          pos += 8;
        }
        count--;
      }
      while (count != 0);
      pos = 0;
      outPos = output;
      count = 2;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 8] << 7;
        x2 = CoefficientBuffer[pos + 16];
        x3 = CoefficientBuffer[pos + 24] * 181;
        x4 = CoefficientBuffer[pos + 32] << 9;
        x5 = CoefficientBuffer[pos + 40] * 181;
        x6 = CoefficientBuffer[pos + 48];
        x7 = CoefficientBuffer[pos + 56] << 7;
        tmp = x7 + x1;
        x1 -= x7;
        x7 = x0 + x4;
        x4 = x1 + x5;
        x5 = x3 + tmp;
        x3 = 277 * (x2 + x6);
        x2 = x3 + 392 * x2;
        x3 = x7 + x2;
        x7 -= x2;
        x4 = x4 / 64;
        x5 = x5 / 64;
        x6 = 213 * (x4 + x5);
        x5 = x6 + -355 * x5;
        x4 = x6 + -71 * x4;
        x7 = x7 + 1024;
        x3 = x3 + 1024;
        SampleBuffer[outPos + 0] = (x3 + x4) / 2048 + 128;
        if (SampleBuffer[outPos + 0] < 0)
          SampleBuffer[outPos + 0] = 0;
        else if (SampleBuffer[outPos + 0] > 255)
          SampleBuffer[outPos + 0] = 255;
        SampleBuffer[outPos + 32] = (x7 - x5) / 2048 + 128;
        if (SampleBuffer[outPos + 32] < 0)
          SampleBuffer[outPos + 32] = 0;
        else if (SampleBuffer[outPos + 32] > 255)
          SampleBuffer[outPos + 32] = 255;
        pos += 4;
        outPos += 4;
        count--;
      }
      while (count != 0);
    }

    /// <summary>
    /// Eighth-scale inverse DCT. Only output 0 of each row is computed, then output 0 of column 0,
    /// leaving one sample at output.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void IdctDc([System.Runtime.InteropServices.In] int output)
    {
      int pos = 0;
      int x4;
      int x3;
      int x2;
      int count = 8;
      int outPos;
      int x0;
      int x1;
      int x5;
      int x6;
      int x7;
      int tmp;
      do
      {
        x0 = CoefficientBuffer[pos + 0] << 9;
        x1 = CoefficientBuffer[pos + 1] << 7;
        x2 = CoefficientBuffer[pos + 2];
        x3 = CoefficientBuffer[pos + 3] * 181;
        x4 = CoefficientBuffer[pos + 4] << 9;
        x5 = CoefficientBuffer[pos + 5] * 181;
        x6 = CoefficientBuffer[pos + 6];
        x7 = CoefficientBuffer[pos + 7] << 7;
        if (x0 == 0 && x1 == 0 && x2 == 0 && x3 == 0 && x4 == 0 && x5 == 0 && x6 == 0 && x7 == 0)
          pos += 8;
        else
        {
          tmp = x7 + x1;
          x1 -= x7;
          x7 = x0 + x4;
          x4 = x1 + x5;
          x5 = x3 + tmp;
          x3 = 277 * (x2 + x6);
          x2 = x3 + 392 * x2;
          x3 = x7 + x2;
          x6 = 213 * (x4 + x5);
          x4 = (x6 + -71 * x4) / 64;
          x3 = x3 + 512;
          CoefficientBuffer[pos + 0] = (x3 + x4) / 1024;
          pos += 8;
        }
        count--;
      }
      while (count != 0);
      pos = 0;
      outPos = output;
      x0 = CoefficientBuffer[pos + 0] << 9;
      x1 = CoefficientBuffer[pos + 8] << 7;
      x2 = CoefficientBuffer[pos + 16];
      x3 = CoefficientBuffer[pos + 24] * 181;
      x4 = CoefficientBuffer[pos + 32] << 9;
      x5 = CoefficientBuffer[pos + 40] * 181;
      x6 = CoefficientBuffer[pos + 48];
      x7 = CoefficientBuffer[pos + 56] << 7;
      tmp = x7 + x1;
      x1 -= x7;
      x7 = x0 + x4;
      x4 = x1 + x5;
      x5 = x3 + tmp;
      x3 = 277 * (x2 + x6);
      x2 = x3 + 392 * x2;
      x3 = x7 + x2;
      x4 = x4 / 64;
      x5 = x5 / 64;
      x6 = 213 * (x4 + x5);
      x4 = x6 + -71 * x4;
      x3 = x3 + 1024;
      SampleBuffer[outPos + 0] = (x3 + x4) / 2048 + 128;
      if (SampleBuffer[outPos + 0] < 0)
        SampleBuffer[outPos + 0] = 0;
      else if (SampleBuffer[outPos + 0] > 255)
        SampleBuffer[outPos + 0] = 255;
    }

    /// <summary>
    /// Decodes a non-interleaved scan: a single component, or a progressive AC band. Blocks are
    /// visited in that component's raster order; each is decoded in SampleBuffer[0..63] and stored
    /// into CoefficientStore where it sits inside its MCU. Progressive blocks are reloaded first so
    /// refinement builds on earlier passes, while sequential ones start cleared. No pixels are
    /// written here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeScanLayout()
    {
      int pendingOffset;
      int blockOffset;
      int storeOffset;
      int status;
      int result;
      int row;
      int col;
      int firstComponent;
      byte approxHigh;
      int frameMarker = (int)State.FrameMarker;
      approxHigh = State.ApproxHigh;
      int blockSize;
      int height;
      int width;
      int blockRowsTotal;
      int blockColsTotal;
      int blocksPerRow;
      int layout;
      App.Operations.IntBinaryOperation decodeBlock;
      // Sequential frames decode complete blocks. Progressive AC bands use the first-pass or
      // refinement decoder, depending on ApproxHigh, and the end-of-band run restarts at 0 for
      // each scan.
      if (frameMarker != 194)
        decodeBlock = new App.Operations.IntBinaryOperation(DecodeBlockAc);
      else
      {
        if ((int)approxHigh == 0)
          decodeBlock = new App.Operations.IntBinaryOperation(DecodeAcFirstScan);
        else
          decodeBlock = new App.Operations.IntBinaryOperation(DecodeAcRefineScan);
        State.EobRun = 0;
      }
      firstComponent = (int)State.ScanComponentIndexes[0];
      blockSize = (int)State.McuCoefficientCount;
      // Starting store offset: component 0 begins at the MCU start, while the two chroma blocks
      // are the last two of each MCU. With 384-entry MCUs, Cb starts at 256 and Cr at 320.
      if (firstComponent == 0)
        storeOffset = 0;
      else if (firstComponent == 1)
        storeOffset = blockSize - 128;
      else
        storeOffset = blockSize - 64;
      height = (int)State.ImageHeight;
      width = (int)State.ImageWidth;
      blockRowsTotal = height + 7 >> 3;
      blockColsTotal = width + 7 >> 3;
      layout = (int)State.SamplingLayout;
      // In subsampled layouts chroma has one block per MCU, so its block grid follows the 16-pixel
      // MCU count: in both directions for layout 1, in width only for layout 2.
      if (firstComponent != 0)
      {
        if (layout == 1)
        {
          blockRowsTotal = height + 15 >> 4;
          blockColsTotal = width + 15 >> 4;
        }
        else if (layout == 2)
          blockColsTotal = width + 15 >> 4;
      }
      pendingOffset = 0;
      blockOffset = 0;
      blocksPerRow = (int)State.McusAcross;
      int rowEnd = blockRowsTotal - 1;
      row = 0;
      if (rowEnd >= row)
      {
        rowEnd++;
        do
        {
          int colEnd = blockColsTotal - 1;
          col = 0;
          if (colEnd >= col)
          {
            colEnd++;
            do
            {
              if (frameMarker == 194)
              {
                pendingOffset = pendingOffset + storeOffset;
                CopyShortToSamples(pendingOffset, blockOffset, 64);
                pendingOffset = 0;
              }
              else
                ClearBlock(blockOffset, 64);
              // Component index 0 selects the scan's first (and only) table selectors and DC
              // predictor.
              status = (int)decodeBlock.Invoke(blockOffset, 0);
              if (status != 0)
              {
                result = status;
                return result;
              }
              pendingOffset = pendingOffset + storeOffset;
              CopyCoefficientsToShort(blockOffset, pendingOffset, 64);
              pendingOffset = 0;
              // Advancing one MCU suits components with one block per MCU. For luma in layouts 1
              // and 2, an even column steps back to the MCU's second block and an odd column moves
              // on to the next MCU; with 384-entry MCUs the offsets run 0, 64, 384, 448.
              storeOffset = storeOffset + blockSize;
              if (firstComponent == 0)
              {
                if (layout == 1 || layout == 2)
                {
                  if ((col & 1) > 0)
                    storeOffset = storeOffset - 64;
                  else
                    storeOffset = storeOffset - blockSize + 64;
                }
              }
              col++;
            }
            while (col != colEnd);
          }
          // Layout 1 luma spans two block rows per MCU row. After an even row the offset returns
          // to block 2 of the row's first MCU; after an odd row it continues at the next MCU row.
          // With 4 block columns (2 MCUs), an even row ends at 768 and returns to 128, and an odd
          // row ends at 896 and moves to 768. An odd column count first adds 320 to finish the
          // last MCU.
          if (firstComponent == 0 && layout == 1)
          {
            if ((row & 1) > 0)
            {
              if ((blockColsTotal & 1) > 0)
                storeOffset = storeOffset + 320;
              storeOffset = storeOffset - 128;
            }
            else
            {
              if ((blockColsTotal & 1) > 0)
                storeOffset = storeOffset + 320;
              storeOffset = storeOffset - 384 * blocksPerRow + 128;
            }
          }
          row++;
        }
        while (row != rowEnd);
      }
      result = 0;
      return result;
    }

    /// <summary>
    /// Walks MCUs in raster order. Each MCU is cleared or reloaded from CoefficientStore, and every
    /// block of every component (H×V blocks each) is optionally entropy-decoded, then dequantized,
    /// transformed and packed into OutputBuffer by the current block writer. Sequential frames stop
    /// after one MCU row and advance CurrentRow; progressive frames cover the whole image and reset
    /// CurrentRow to 0. With decode false, only stored coefficients are rendered.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeMcuRow([System.Runtime.InteropServices.In] bool decode)
    {
      int rowStep;
      int blockOffset;
      int hCount;
      int storeOffset;
      int status;
      int result;
      int mcuRow;
      int mcuCol;
      int componentIndex;
      int components;
      byte approxHigh;
      int frameMarker = (int)State.FrameMarker;
      approxHigh = (byte)State.ApproxHigh;
      int outputOffset;
      int mcuSize;
      int mcusWide;
      int mcusHigh;
      bool isLastRow;
      bool isLastCol;
      App.Operations.IntBinaryOperation decodeBlock;
      // Interleaved progressive scans here are DC scans: the first pass decodes the DC value, and
      // later passes add one bit each.
      if (frameMarker != 194)
        decodeBlock = new App.Operations.IntBinaryOperation(DecodeBlockAc);
      else if (approxHigh == 0)
        decodeBlock = new App.Operations.IntBinaryOperation(DecodeDcFirst);
      else
        decodeBlock = new App.Operations.IntBinaryOperation(DecodeAcRefine);
      mcusWide = (int)State.McusAcross;
      mcusHigh = (int)State.McusDown;
      mcuSize = (int)State.McuCoefficientCount;
      components = (int)State.FrameComponentCount;
      storeOffset = 0;
      blockOffset = 0;
      State.OutputPosition = 0;
      outputOffset = (int)State.OutputPosition;
      int hSampling;
      int vSampling;
      byte quantIndex;
      int restartInterval;
      // Output advance per MCU, in the writers' offset units: 8 pixels times bytes per pixel, i.e.
      // 16 or 24. Writers for 16-pixel MCUs double it.
      int mcuStep = ComponentCount << 3;
      int rowEnd;
      int colEnd;
      int componentEnd;
      int vCount;
      int layout = (int)State.SamplingLayout;
      // Extra offset after each MCU row, so the next row starts one MCU height lower. For
      // grayscale width 100, 13 MCUs × 16 = 208 plus 4 × 364 = 1456 makes 1664, which is eight
      // rows of 208 bytes.
      switch (layout)
      {
        case 2:
          rowStep = State.RowPadding << 1 << 1;
          break;
        case 1:
          rowStep = State.RowPadding << 1;
          break;
        case 0:
          rowStep = State.RowPadding << 1 << 1;
          break;
        case 3:
          rowStep = (State.RowPadding << 1) * 3;
          break;
        default:
          rowStep = 0;
          break;
      }
      rowEnd = mcusHigh;
      mcuRow = 1;
      if (rowEnd >= mcuRow)
      {
        rowEnd++;
        do
        {
          // The first time scan data is reached, its stream position and the bit-reader state
          // become the band-0 checkpoint, with zero DC predictors.
          if (RestartOffsets[0] == 0U)
          {
            RestartOffsets[0] = (uint)SourceStream.Position;
            DcPredictors[0][0] = 0;
            DcPredictors[0][1] = 0;
            DcPredictors[0][2] = 0;
            RestartBitBuffers[0] = (uint)State.BitBuffer;
            RestartBitCounts[0] = (int)State.BitCount;
          }
          colEnd = mcusWide;
          mcuCol = 1;
          if (colEnd >= mcuCol)
          {
            colEnd++;
            do
            {
              isLastRow = mcuRow == mcusHigh;
              isLastCol = mcuCol == mcusWide;
              // First DC passes start from zeros; every other pass starts from the stored
              // coefficients.
              if (decode && approxHigh == 0)
                ClearBlock(blockOffset, mcuSize);
              else
                CopyShortToSamples(storeOffset, blockOffset, mcuSize);
              componentEnd = components - 1;
              componentIndex = 0;
              if (componentEnd >= componentIndex)
              {
                componentEnd++;
                do
                {
                  vSampling = (int)State.VerticalSampling[componentIndex];
                  hSampling = (int)State.HorizontalSampling[componentIndex];
                  quantIndex = State.ComponentQuantIndexes[componentIndex];
                  vCount = vSampling;
                  if (vCount > 0)
                  {
                    do
                    {
                      hCount = hSampling;
                      if (hCount > 0)
                      {
                        do
                        {
                          if (decode)
                          {
                            status = (int)decodeBlock.Invoke(blockOffset, componentIndex);
                            if (status != 0)
                            {
                              result = status;
                              return result;
                            }
                            // Progressive frames save each decoded block so later scans can refine
                            // it. storeOffset walks CoefficientStore in step with the MCU's
                            // blocks.
                            if (frameMarker == 194)
                              CopyCoefficientsToShort(blockOffset, storeOffset, 64);
                          }
                          DequantizeBlock(blockOffset, State.DefinedQuantTables[(int)quantIndex]);
                          // The transform writes samples back into the same SampleBuffer block.
                          // The writer reads them only after every block of the MCU is done.
                          BlockTransform.Invoke(blockOffset);
                          blockOffset += 64;
                          storeOffset += 64;
                          hCount--;
                        }
                        while (hCount != 0);
                      }
                      vCount--;
                    }
                    while (vCount != 0);
                  }
                  componentIndex++;
                }
                while (componentIndex != componentEnd);
              }
              blockOffset = 0;
              // The writer receives the MCU position within the band and adds OutputOffset, the
              // band start, itself.
              State.CurrentBlockWriter.Invoke(outputOffset);
              State.RestartCountdown = State.RestartCountdown - 1;
              restartInterval = (int)State.RestartInterval;
              // No restart marker is read after the image's final MCU. Elsewhere, when the
              // countdown reaches 0 with a nonzero interval, the marker is consumed and the
              // predictors reset.
              if (!isLastRow || !isLastCol)
              {
                if (restartInterval > 0 && (int)State.RestartCountdown == 0)
                {
                  status = (int)ConsumeRestartMarker();
                  if (status != 0)
                  {
                    result = status;
                    return result;
                  }
                }
              }
              outputOffset = outputOffset + mcuStep;
              mcuCol++;
            }
            while (mcuCol != colEnd);
          }
          // A sequential decode produces one band per call, and CurrentRow moves from −1 to 0 or
          // advances by one.
          if (!IsProgressive)
          {
            if (CurrentRow != -1)
              CurrentRow++;
            else
              CurrentRow = 0;
            break;
          }
          outputOffset = outputOffset + rowStep;
          mcuRow++;
        }
        while (mcuRow != rowEnd);
      }
      CurrentRow = 0;
      result = 0;
      return result;
    }

    /// <summary>
    /// Decodes sequential scan data band by band, from an in-memory chunk of the stream, up to band
    /// CurrentRestartIndex, starting from the nearest recorded checkpoint. Bands before the target
    /// are entropy-decoded only to advance the bit position and DC predictors. Each band reached
    /// gets a checkpoint, so later requests can jump straight there. Only the target band's pixels
    /// reach OutputBuffer, and the stream and bit state end just after the consumed bytes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int DecodeProgressiveScan()
    {
      ImageBuffer.ImageBufferHolder holder = default(ImageBuffer.ImageBufferHolder);
      uint bits;
      int bitCount;
      byte codeLength;
      int result;
      int mcuRow;
      int mcuCol;
      int componentIndex;
      int components;
      int blockOffset;
      int outputOffset;
      int mcuSize;
      int mcusWide = (int)State.McusAcross;
      int mcusHigh = (int)State.McusDown;
      mcuSize = (int)State.McuCoefficientCount;
      components = (int)State.FrameComponentCount;
      blockOffset = 0;
      State.OutputPosition = 0;
      outputOffset = 0;
      bool isLastRow;
      bool isLastCol;
      int hSampling;
      int vSampling;
      byte quantIndex;
      int restartInterval;
      int decodedRow;
      uint lookup;
      int k;
      byte symbol;
      byte run;
      byte size;
      byte dcTable;
      byte acTable;
      JpegHuffman.HuffmanTable dcHuffman;
      JpegHuffman.HuffmanTable acHuffman;
      bool positive;
      int diff;
      int coef;
      int chunkSize;
      int chunkStart;
      int nextRow;
      int firstRow;
      int streamSize;
      int rowEnd;
      int colEnd;
      int componentEnd;
      int blockCount;
      bool atEnd = false;
      chunkSize = 0;
      holder.Stride = 0;
      streamSize = (int)SourceStream.Size;
      // No checkpoint for the target. If nothing has been recorded yet, the current stream
      // position becomes band 0; otherwise decoding restarts from the closest earlier recorded
      // band.
      if (RestartOffsets[CurrentRestartIndex] == 0U)
      {
        if (RestartOffsets[0] == 0U)
        {
          chunkStart = (int)SourceStream.Position;
          RestartOffsets[0] = (uint)chunkStart;
          DcPredictors[0][0] = 0;
          DcPredictors[0][1] = 0;
          DcPredictors[0][2] = 0;
          RestartBitBuffers[0] = (uint)State.BitBuffer;
          RestartBitCounts[0] = (int)State.BitCount;
          decodedRow = 0;
        }
        else
        {
          decodedRow = CurrentRestartIndex - 1;
          while (RestartOffsets[decodedRow] == 0U)
            decodedRow--;
          chunkStart = (int)RestartOffsets[decodedRow];
          SourceStream.Position = (long)chunkStart;
        }
      }
      else
      {
        // A checkpoint exists: the stream position, bit buffer, DC predictors and restart
        // countdown are restored. The chunk is sized exactly up to the next checkpoint, or to the
        // end of the stream.
        decodedRow = CurrentRestartIndex;
        nextRow = decodedRow + 1;
        chunkStart = (int)RestartOffsets[CurrentRestartIndex];
        SourceStream.Position = (long)chunkStart;
        State.BitBuffer = (uint)RestartBitBuffers[CurrentRestartIndex];
        State.BitCount = (int)RestartBitCounts[CurrentRestartIndex];
        State.DcPredictions[0] = (int)DcPredictors[CurrentRestartIndex][0];
        State.DcPredictions[1] = (int)DcPredictors[CurrentRestartIndex][1];
        State.DcPredictions[2] = (int)DcPredictors[CurrentRestartIndex][2];
        State.RestartCountdown = (int)State.RestartInterval;
        if (nextRow == mcusHigh)
          chunkSize = streamSize - (int)RestartOffsets[CurrentRestartIndex];
        else if (RestartOffsets[nextRow] != 0U)
          chunkSize = (int)(RestartOffsets[nextRow] - RestartOffsets[decodedRow]);
      }
      // Without a known size, the chunk is estimated at 16 bytes per padded pixel column per
      // component, e.g. 3 × 104 × 16 = 4992, and capped at what remains in the stream.
      if (chunkSize == 0)
      {
        chunkSize = components * State.PaddedWidth << 4;
        if (chunkSize > streamSize - chunkStart)
        {
          chunkSize = streamSize - chunkStart;
          atEnd = true;
        }
      }

      {
        byte[] oldPixels = holder.Pixels;
        // 16 spare bytes let ReadBufferedWord look up to two bytes past the data actually read.
        int newLength = chunkSize + 16;
        byte[] newPixels = new byte[newLength < 0 ? 0 : newLength];
        if (newLength > 0 && oldPixels != null)
        {
          int copyLength;
          if ((copyLength = oldPixels.Length) > newLength)
            copyLength = newLength;
          if (copyLength > 0)
            System.Array.Copy(oldPixels, newPixels, copyLength);
        }
        holder.Pixels = newPixels;
      }
      SourceStream.Read(ref holder.Pixels, (int)chunkSize);
      bits = (uint)State.BitBuffer;
      bitCount = (int)State.BitCount;
      firstRow = decodedRow;
      rowEnd = mcusHigh;
      mcuRow = firstRow;
      if (rowEnd >= mcuRow)
      {
        rowEnd++;
        do
        {
          // For each further band the chunk is refilled from the first unconsumed byte (chunkStart
          // plus holder.Stride), so the buffer always begins at the current decode position.
          if (mcuRow > firstRow && !atEnd)
          {
            chunkStart = chunkStart + holder.Stride;
            SourceStream.Position = (long)chunkStart;
            if (chunkSize > streamSize - chunkStart)
            {
              chunkSize = streamSize - chunkStart;
              atEnd = true;
            }
            SourceStream.Read(ref holder.Pixels, (int)chunkSize);
            holder.Stride = 0;
          }
          // The first time a band is reached, its start offset, DC predictors and bit buffer are
          // saved as its checkpoint.
          if (RestartOffsets[mcuRow] == 0U)
          {
            decodedRow = decodedRow + 1;
            RestartOffsets[mcuRow] = (uint)(chunkStart + holder.Stride);
            DcPredictors[mcuRow][0] = (int)State.DcPredictions[0];
            DcPredictors[mcuRow][1] = (int)State.DcPredictions[1];
            DcPredictors[mcuRow][2] = (int)State.DcPredictions[2];
            RestartBitBuffers[mcuRow] = bits;
            RestartBitCounts[mcuRow] = bitCount;
          }
          // Restart markers are skipped only after the very last MCU of the image, which this flag
          // and isLastCol identify.
          isLastRow = decodedRow + 1 == mcusHigh;
          colEnd = mcusWide;
          mcuCol = 1;
          if (colEnd >= mcuCol)
          {
            colEnd++;
            do
            {
              isLastCol = mcuCol == mcusWide;
              ClearBlock(blockOffset, mcuSize);
              componentEnd = components - 1;
              componentIndex = 0;
              if (componentEnd >= componentIndex)
              {
                componentEnd++;
                do
                {
                  vSampling = (int)State.VerticalSampling[componentIndex];
                  hSampling = (int)State.HorizontalSampling[componentIndex];
                  quantIndex = State.ComponentQuantIndexes[componentIndex];
                  dcTable = State.DcTables[componentIndex];
                  acTable = State.AcTables[componentIndex];
                  dcHuffman = State.HuffmanTables[0, (int)dcTable];
                  acHuffman = State.HuffmanTables[1, (int)acTable];
                  blockCount = vSampling * hSampling;
                  if (blockCount > 0)
                  {
                    do
                    {
                      // Same bit reader as DecodeBlockAc, but the 16-bit words come from the chunk
                      // through ReadBufferedWord instead of from the stream.
                      if (bitCount < 16)
                      {
                        ReadBufferedWord(ref holder);
                        bits |= (uint)holder.Depth << 16 - bitCount;
                        bitCount += 16;
                      }
                      lookup = bits >> 24;
                      codeLength = (byte)dcHuffman.ShortCodeLengths[(int)lookup];
                      if ((uint)codeLength > (uint)0)
                        symbol = dcHuffman.ShortCodeSymbols[(int)lookup];
                      else
                      {
                        lookup = bits >> 16 & 4095U;
                        codeLength = (byte)dcHuffman.LongCodeLengths[(int)lookup];
                        symbol = dcHuffman.LongCodeSymbols[(int)lookup];
                      }
                      bits = bits << codeLength;
                      bitCount -= codeLength;
                      if (bitCount < symbol)
                      {
                        ReadBufferedWord(ref holder);
                        bits |= (uint)holder.Depth << 16 - bitCount;
                        bitCount += 16;
                      }
                      positive = (bits & 2147483648U) == 0U;
                      if (symbol == 0)
                        diff = 0;
                      else
                        diff = (int)(bits >> 32 - symbol);
                      bits = bits << symbol;
                      bitCount -= symbol;
                      if (positive)
                        diff += (int)LorlaRel.NDK.Units.GisFileJPEG.SignExtendOffsets[(int)symbol];
                      SampleBuffer[blockOffset] = diff + State.DcPredictions[componentIndex];
                      State.DcPredictions[componentIndex] = (int)SampleBuffer[blockOffset];
                      for (k = blockOffset + 1; k < blockOffset + 64; k++)
                      {
                        if (bitCount < 16)
                        {
                          ReadBufferedWord(ref holder);
                          bits |= (uint)holder.Depth << 16 - bitCount;
                          bitCount += 16;
                        }
                        lookup = bits >> 24;
                        codeLength = (byte)acHuffman.ShortCodeLengths[(int)lookup];
                        if ((uint)codeLength > (uint)0)
                          symbol = acHuffman.ShortCodeSymbols[(int)lookup];
                        else
                        {
                          lookup = bits >> 16 & 4095U;
                          codeLength = (byte)acHuffman.LongCodeLengths[(int)lookup];
                          symbol = acHuffman.LongCodeSymbols[(int)lookup];
                        }
                        bits = bits << codeLength;
                        bitCount -= codeLength;
                        run = (byte)((uint)symbol >> 4);
                        size = (byte)((uint)symbol & 15);
                        if ((uint)size > (uint)0)
                        {
                          if ((uint)run > (uint)0)
                            k = k + run;
                          if (bitCount < size)
                          {
                            ReadBufferedWord(ref holder);
                            bits |= (uint)holder.Depth << 16 - bitCount;
                            bitCount += 16;
                          }
                          coef = (int)(bits >> 32 - size);
                          positive = (bits & 2147483648U) == 0U;
                          bits = bits << size;
                          bitCount -= size;
                          if (positive)
                            coef += (int)LorlaRel.NDK.Units.GisFileJPEG.SignExtendOffsets[(int)size];
                          if (k < blockOffset + 64)
                            SampleBuffer[k] = coef;
                        }
                        else
                        {
                          if ((uint)run != 15)
                            break;
                          k = k + 15;
                        }
                      }
                      // Only blocks of the target band and later bands are dequantized,
                      // transformed and written.
                      if (decodedRow >= CurrentRestartIndex)
                      {
                        DequantizeBlock(blockOffset, State.DefinedQuantTables[(int)quantIndex]);
                        BlockTransform.Invoke(blockOffset);
                        blockOffset += 64;
                      }
                      blockCount--;
                    }
                    while (blockCount != 0);
                  }
                  componentIndex++;
                }
                while (componentIndex != componentEnd);
              }
              if (decodedRow >= CurrentRestartIndex)
              {
                blockOffset = 0;
                State.CurrentBlockWriter.Invoke(outputOffset);
              }
              State.RestartCountdown = State.RestartCountdown - 1;
              restartInterval = (int)State.RestartInterval;
              if (!isLastRow || !isLastCol)
              {
                // At a restart point the stream is placed at the chunk cursor, and
                // ConsumeRestartMarker runs with the current bits. Its net ConsumedBytes (marker
                // bytes read minus unread buffered bytes returned) moves the chunk cursor, and the
                // bit buffer then starts empty.
                if (restartInterval > 0 && (int)State.RestartCountdown == 0)
                {
                  SourceStream.Position = (long)(chunkStart + holder.Stride);
                  ConsumedBytes = 0;
                  State.BitBuffer = bits;
                  State.BitCount = bitCount;
                  ConsumeRestartMarker();
                  if (ConsumedBytes != 0)
                    holder.Stride = holder.Stride + ConsumedBytes;
                  bits = 0U;
                  bitCount = 0;
                }
              }
              if (decodedRow >= CurrentRestartIndex)
                outputOffset += ComponentCount << 3;
              mcuCol++;
            }
            while (mcuCol != colEnd);
          }
          // After the target band, CurrentRow records it and the next band's checkpoint is stored
          // if missing, so a request for the following band resumes without rescanning.
          if (mcuRow == CurrentRestartIndex)
          {
            CurrentRow = CurrentRestartIndex;
            decodedRow = CurrentRestartIndex + 1;
            if (decodedRow < McusPerRow && RestartOffsets[decodedRow] == 0U)
            {
              RestartOffsets[decodedRow] = (uint)(chunkStart + holder.Stride);
              DcPredictors[decodedRow][0] = (int)State.DcPredictions[0];
              DcPredictors[decodedRow][1] = (int)State.DcPredictions[1];
              DcPredictors[decodedRow][2] = (int)State.DcPredictions[2];
              RestartBitBuffers[decodedRow] = bits;
              RestartBitCounts[decodedRow] = bitCount;
            }
            break;
          }
          mcuRow++;
        }
        while (mcuRow != rowEnd);
      }
      // The chunk is released and the stream left at the first unconsumed byte, which matches the
      // saved bit state.
      holder.Pixels = new byte[0];
      State.BitBuffer = bits;
      State.BitCount = bitCount;
      SourceStream.Position = (long)(chunkStart + holder.Stride);
      result = 0;
      return result;
    }

    /// <summary>
    /// Returns unread whole bytes from the bit buffer to the stream and empties the buffer, so the
    /// next byte read is the first one not yet consumed. Leftover bits of a partly used byte are
    /// dropped. Each whole byte steps the stream back by 1, or by 2 when it is 0xFF because its
    /// stuffed 0 was read too. With 21 valid bits, 5 are dropped and 2 bytes returned;
    /// ConsumedBytes falls by the same amount.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void ResetBitReader()
    {
      int bitCount;
      uint bits = (uint)State.BitBuffer;
      bitCount = (int)State.BitCount;
      // Shifting out the partial byte and then right-aligning leaves the whole bytes with the most
      // recently read one lowest, which is the order they are returned in.
      bits = bits << (bitCount & 7);
      bitCount = bitCount & 248;
      if (bitCount != 0)
        bits = bits >> 32 - bitCount;
      else
        bits = 0U;
      if (bitCount > 0)
      {
        do
        {
          if ((bits & 255U) != 255U)
          {
            SourceStream.Position = SourceStream.Position - 1L;
            ConsumedBytes = ConsumedBytes - 1;
          }
          else
          {
            SourceStream.Position = SourceStream.Position - 1L;
            SourceStream.Position = SourceStream.Position - 1L;
            ConsumedBytes = ConsumedBytes - 2;
          }
          bits >>= 8;
          bitCount = bitCount - 8;
        }
        while (bitCount > 0);
      }
      State.BitBuffer = 0U;
      State.BitCount = 0;
    }

    /// <summary>
    /// Writes count pixels of image row row (in full-size rows), starting at scaled column column,
    /// into buffer at offset as blue, green, red bytes. Returns the number of bytes written. The
    /// band holding the row is decoded or reused first, then converted from the packed two-byte or
    /// three-byte layout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ReadScanLine([System.Runtime.InteropServices.In] byte[] buffer, [System.Runtime.InteropServices.In] int offset, [System.Runtime.InteropServices.In] int row, [System.Runtime.InteropServices.In] int column, [System.Runtime.InteropServices.In] int count)
    {
      int outIndex;
      int pos;
      int red;
      int green;
      int result;
      int luma;
      int luma0;
      int luma1;
      int blueDiff;
      int redDiff;
      int blue;
      bool skipFirst;
      int startColumn;
      int minValue;
      int mcuRow;
      int rowInMcu;
      int mcuRowStart;
      int requestedRow = row;
      // Band index and row within the band: row 37 in 8-row bands is band 4, row 5.
      mcuRow = requestedRow / BlockWidth;
      mcuRowStart = mcuRow * BlockWidth;
      rowInMcu = requestedRow - mcuRowStart;
      int columnOffset;
      int step;
      int written;
      int remaining;
      // Rows past the last band map to the last row of the last band that holds samples at the
      // current scale, i.e. the last multiple of the divisor: 7, 6, 4 or 0 for 8-row bands and 15,
      // 14, 12 or 8 for 16-row bands.
      if (mcuRow >= McusPerRow)
      {
        mcuRow = McusPerRow - 1;
        if (BlockWidth == 8)
        {
          switch (ScaleDivisor)
          {
            case 4:
              rowInMcu = 4;
              break;
            case 2:
              rowInMcu = 6;
              break;
            case 8:
              rowInMcu = 0;
              break;
            default:
              rowInMcu = 7;
              break;
          }
        }
        else
        {
          switch (ScaleDivisor)
          {
            case 4:
              rowInMcu = 12;
              break;
            case 2:
              rowInMcu = 14;
              break;
            case 8:
              rowInMcu = 8;
              break;
            default:
              rowInMcu = 15;
              break;
          }
        }
      }
      // With several cached bands, a band already decoded at this divisor or a smaller one is
      // reused. Its filled positions include every position the current scale needs: a band
      // decoded at 2 serves divisor 4.
      if (mcuRow != CurrentRow)
      {
        int[] counters = McuRowCounters;
        if ((counters != null ? counters.Length : 0) == 0)
          EnsureBuffers();
        if (BlockRows > 1)
        {
          {
            int[] rowCounters = McuRowCounters;
            if (mcuRow > (rowCounters != null ? rowCounters.Length : 0) - 1)
            {
              int[] lastCounters = McuRowCounters;
              mcuRow = (lastCounters != null ? lastCounters.Length : 0) - 1;
            }
          }
          if (McuRowCounters[mcuRow] > 0 && McuRowCounters[mcuRow] <= ScaleDivisor)
          {
            OutputOffset = BlockStride * mcuRow;
            CurrentRow = mcuRow;
          }
        }
        else
          OutputOffset = 0;
      }
      else if (BlockRows > 1 && McuRowCounters[mcuRow] > 0 && McuRowCounters[mcuRow] > ScaleDivisor)
        CurrentRow = CurrentRow + 1;
      // A band not held yet is decoded here. A held band decoded at a coarser divisor than now
      // requested also comes here, because CurrentRow was bumped just above. Its counter records
      // the divisor it is decoded at.
      if (mcuRow != CurrentRow)
      {
        if (BlockRows > 1)
        {
          OutputOffset = BlockStride * mcuRow;
          McuRowCounters[mcuRow] = ScaleDivisor;
        }
        else
          OutputOffset = 0;
        // The band becomes the decode target. After ReleaseBuffers (CurrentRow equal to
        // McusPerRow), buffers are reallocated and progressive data is read again from the band-0
        // offset.
        CurrentRestartIndex = mcuRow;
        if (CurrentRow == McusPerRow)
        {
          EnsureBuffers();
          if (IsProgressive)
          {
            SourceStream.Position = (long)RestartOffsets[0];
            CurrentRow = -1;
          }
        }
        // Before the first decode the remaining headers are parsed. For progressive frames this
        // decodes every scan; for sequential ones it stops at the scan start, and the band is
        // decoded next.
        if (CurrentRow == -1)
          ResumeDecoding();
        if (!IsProgressive)
          DecodeProgressiveScan();
      }
      if (ComponentCount == 3)
      {
        // Three-byte pixels sit at 3 × (row × PaddedWidth + column) from the band start, and each
        // output pixel steps ScaleDivisor pixels.
        columnOffset = ScaleDivisor * column;
        pos = 3 * (rowInMcu * State.PaddedWidth + columnOffset) + OutputOffset;
        outIndex = offset;
        if (ChannelOrder == 0)
        {
          remaining = count;
          if (remaining >= 1)
          {
            do
            {
              // Fixed-point luma and chroma to color conversion at a 1024 scale, with the chroma
              // bytes stored biased by 128.
              luma = (int)OutputBuffer[pos + 0] << 10;
              blueDiff = (int)OutputBuffer[pos + 1] - 128;
              redDiff = (int)OutputBuffer[pos + 2] - 128;
              pos += ScaleDivisor * 3;
              red = (luma + 1436 * redDiff) / 1024;
              green = (luma - 352 * blueDiff - 731 * redDiff) / 1024;
              blue = (luma + 1815 * blueDiff) / 1024;
              // Four-component frames add two-thirds of the smallest channel and invert the
              // result. Red 90, green 120, blue 200: the minimum 90 becomes 60, giving 105, 75 and
              // −5, which clamps to 0.
              if ((int)State.FrameComponentCount == 4)
              {
                minValue = System.Math.Min(red, green);
                minValue = System.Math.Min(minValue, blue);
                minValue = minValue - minValue / 3;
                red = 255 - (red + minValue);
                green = 255 - (green + minValue);
                blue = 255 - (blue + minValue);
              }
              if (red < 0)
                red = 0;
              else if (red > 255)
                red = 255;
              if (green < 0)
                green = 0;
              else if (green > 255)
                green = 255;
              if (blue < 0)
                blue = 0;
              else if (blue > 255)
                blue = 255;
              buffer[outIndex] = (byte)blue;
              outIndex = outIndex + 1;
              buffer[outIndex] = (byte)green;
              outIndex = outIndex + 1;
              buffer[outIndex] = (byte)red;
              outIndex = outIndex + 1;
              remaining--;
            }
            while (remaining != 0);
          }
        }
        else
        {
          remaining = count;
          if (remaining >= 1)
          {
            do
            {
              // Without conversion the bytes are copied: ChannelOrder 2 reads them as red, green,
              // blue, any other value as blue, green, red. The output is always blue, green, red.
              if (ChannelOrder == 2)
              {
                red = (int)OutputBuffer[pos + 0];
                green = (int)OutputBuffer[pos + 1];
                blue = (int)OutputBuffer[pos + 2];
              }
              else
              {
                blue = (int)OutputBuffer[pos + 0];
                green = (int)OutputBuffer[pos + 1];
                red = (int)OutputBuffer[pos + 2];
              }
              pos += ScaleDivisor * 3;
              buffer[outIndex] = (byte)blue;
              outIndex = outIndex + 1;
              buffer[outIndex] = (byte)green;
              outIndex = outIndex + 1;
              buffer[outIndex] = (byte)red;
              outIndex = outIndex + 1;
              remaining--;
            }
            while (remaining != 0);
          }
        }
      }
      else if (ScaleDivisor == 1)
      {
        // Two-byte layouts at full size store pixel pairs as luma, blue difference, luma, red
        // difference, and both pixels of a pair share the chroma. An odd start column begins at
        // the pair's first pixel and skips it: column 5 starts at the pair for pixels 4-5 and
        // outputs pixel 5 first.
        columnOffset = column;
        startColumn = columnOffset;
        if ((startColumn & 1) == 1)
        {
          startColumn = startColumn - 1;
          skipFirst = true;
        }
        else
          skipFirst = false;
        pos = 2 * (rowInMcu * State.PaddedWidth + startColumn) + OutputOffset;
        outIndex = offset;
        written = 0;
        do
        {
          luma0 = (int)OutputBuffer[pos] << 10;
          pos = pos + 1;
          blueDiff = (int)OutputBuffer[pos] - 128;
          pos = pos + 1;
          luma1 = (int)OutputBuffer[pos] << 10;
          pos = pos + 1;
          redDiff = (int)OutputBuffer[pos] - 128;
          pos = pos + 1;
          if (!skipFirst)
          {
            red = (luma0 + 1436 * redDiff) / 1024;
            green = (luma0 - 352 * blueDiff - 731 * redDiff) / 1024;
            blue = (luma0 + 1815 * blueDiff) / 1024;
            if (red < 0)
              red = 0;
            else if (red > 255)
              red = 255;
            if (green < 0)
              green = 0;
            else if (green > 255)
              green = 255;
            if (blue < 0)
              blue = 0;
            else if (blue > 255)
              blue = 255;
            buffer[outIndex] = (byte)blue;
            outIndex = outIndex + 1;
            buffer[outIndex] = (byte)green;
            outIndex = outIndex + 1;
            buffer[outIndex] = (byte)red;
            outIndex = outIndex + 1;
            written = written + 1;
          }
          else
            skipFirst = false;
          // The pair's second pixel is converted unless count has already been reached.
          if (written >= count)
            break;
          red = (luma1 + 1436 * redDiff) / 1024;
          green = (luma1 - 352 * blueDiff - 731 * redDiff) / 1024;
          blue = (luma1 + 1815 * blueDiff) / 1024;
          if (red < 0)
            red = 0;
          else if (red > 255)
            red = 255;
          if (green < 0)
            green = 0;
          else if (green > 255)
            green = 255;
          if (blue < 0)
            blue = 0;
          else if (blue > 255)
            blue = 255;
          buffer[outIndex] = (byte)blue;
          outIndex = outIndex + 1;
          buffer[outIndex] = (byte)green;
          outIndex = outIndex + 1;
          buffer[outIndex] = (byte)red;
          outIndex = outIndex + 1;
          written = written + 1;
        }
        while (written < count);
      }
      else
      {
        // At reduced scale there is one sample per step of 2 × ScaleDivisor bytes, with luma at
        // byte 0 and chroma at bytes 1 and 3, where the reduced-scale writers store them.
        startColumn = ScaleDivisor * column;
        pos = 2 * (rowInMcu * State.PaddedWidth + startColumn) + OutputOffset;
        outIndex = offset;
        written = 0;
        step = 2 * ScaleDivisor;
        do
        {
          luma = (int)OutputBuffer[pos] << 10;
          blueDiff = (int)OutputBuffer[pos + 1] - 128;
          redDiff = (int)OutputBuffer[pos + 3] - 128;
          pos = pos + step;
          red = (luma + 1436 * redDiff) / 1024;
          green = (luma - 352 * blueDiff - 731 * redDiff) / 1024;
          blue = (luma + 1815 * blueDiff) / 1024;
          if (red < 0)
            red = 0;
          else if (red > 255)
            red = 255;
          if (green < 0)
            green = 0;
          else if (green > 255)
            green = 255;
          if (blue < 0)
            blue = 0;
          else if (blue > 255)
            blue = 255;
          buffer[outIndex] = (byte)blue;
          outIndex = outIndex + 1;
          buffer[outIndex] = (byte)green;
          outIndex = outIndex + 1;
          buffer[outIndex] = (byte)red;
          outIndex = outIndex + 1;
          written = written + 1;
        }
        while (written < count);
      }
      // Bytes written, three per pixel.
      result = outIndex - offset;
      return result;
    }

    /// <summary>
    /// Continues header parsing after the frame header, without expecting a start-of-image marker.
    /// Before the first decode, progressive frames record the current stream position as band 0 if
    /// missing. Restart and bit-reader state are reset, with a restart countdown of int.MaxValue
    /// until a DRI segment sets one. Returns 85 when State is gone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ResumeDecoding()
    {
      ushort status;
      if (State != null)
      {
        if (CurrentRow == -1)
        {
          if (IsProgressive && RestartOffsets[0] == 0U)
            RestartOffsets[0] = (uint)SourceStream.Position;
          State.RestartInterval = 0;
          State.RestartCountdown = (int)2147483647;
          State.BitBuffer = (uint)0;
          State.BitCount = 0;
          State.LOOQ0HJuv = 0;
        }
        status = (ushort)ProcessMarkers(false);
      }
      else
        status = (ushort)85;
      int result = (int)status;
      return result;
    }

    /// <summary>
    /// Full restart. Stores the dormant mode, seeks to the start, clears every checkpoint and drops
    /// the band counters. It then parses again through the frame header, so sizes and caching
    /// follow the new mode. Returns 85 when State is gone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int RewindDecoder([System.Runtime.InteropServices.In] TGIS_LayerDormantMode mode)
    {
      int lastIndex;
      int index;
      int result;
      if (State != null)
      {
        DormantMode = mode;
        State.FrameHeaderRead = false;
        SourceStream.Position = (long)0;
        CurrentRow = -1;
        if (RestartOffsets != null)
        {
          if (RestartOffsets[0] != 0U)
          {
            uint[] offsets = RestartOffsets;
            lastIndex = (offsets != null ? offsets.Length : 0) - 1;
            index = 0;
            if (lastIndex >= index)
            {
              lastIndex++;
              do
              {
                RestartOffsets[index] = 0U;
                index++;
              }
              while (index != lastIndex);
            }
          }
          // With no counters, the next EnsureBuffers call allocates them afresh at the new band
          // count.
          McuRowCounters = null;
        }
        result = (int)ProcessMarkers(true);
      }
      else
        result = 85;
      return result;
    }

    /// <summary>
    /// Rewinds decoding, keeping the band-0 checkpoint when one exists. Later checkpoints, DC
    /// predictors and band counters are cleared, and the frame header is marked as read, so headers
    /// are not parsed again. Without a checkpoint the headers are read again from the start. A
    /// band-0 offset above 700 hands the call to RewindDecoder instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal int ResetDecoder([System.Runtime.InteropServices.In] TGIS_LayerDormantMode mode)
    {
      int index;
      int lastIndex;
      int offsetsEnd;
      bool readHeaders;
      int result;
      if (State != null)
      {
        readHeaders = true;
        State.FrameHeaderRead = false;
        SourceStream.Position = (long)0;
        CurrentRow = -1;
        if (RestartOffsets != null && RestartOffsets[0] != 0U)
        {
          readHeaders = false;
          if (RestartOffsets[0] != 320U)
          {
            if (RestartOffsets[0] > 700U)
            {
              result = (int)RewindDecoder(mode);
              return result;
            }
            SourceStream.Position = (long)RestartOffsets[0];
          }
          State.FrameHeaderRead = true;
          uint[] offsets = RestartOffsets;
          offsetsEnd = (offsets != null ? offsets.Length : 0) - 1;
          index = 1;
          if (offsetsEnd >= index)
          {
            offsetsEnd++;
            do
            {
              RestartOffsets[index] = 0U;
              index++;
            }
            while (index != offsetsEnd);
          }
          State.DcPredictions[0] = 0;
          State.DcPredictions[1] = 0;
          State.DcPredictions[2] = 0;
          State.RestartNumber = 0;
        }
        // Every cached band is marked undecoded, so ReadScanLine decodes bands again.
        if (McuRowCounters != null)
        {
          lastIndex = BlockRows - 1;
          index = 0;
          if (lastIndex >= index)
          {
            lastIndex++;
            do
            {
              McuRowCounters[index] = 0;
              index++;
            }
            while (index != lastIndex);
          }
        }
        SourceStream.Position = (long)0;
        if (readHeaders)
          result = (int)ProcessMarkers(true);
        else
          result = 0;
      }
      else
        result = 85;
      return result;
    }

    /// <summary>
    /// Installs default tables when a scan starts without a DHT segment. Quantization tables 0-2
    /// are the standard luminance table scaled by factor, DC tables 0 and 1 come from
    /// LuminanceDcTable, and AC tables 0 and 1 from the luminance AC counts and symbols. Short and
    /// long lookups are then built as in ReadHuffmanTables.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void BuildScaledTables([System.Runtime.InteropServices.In] double factor)
    {
      HuffmanTablesLoaded = true;
      State.DefinedQuantTables[0] = QuantTables[0];
      ScaleQuantTable(factor, true, JpegDefaultTables.StandardJpegTables.LuminanceQuantTable, ref QuantTables[0]);
      State.DefinedQuantTables[1] = QuantTables[1];
      ScaleQuantTable(factor, true, JpegDefaultTables.StandardJpegTables.LuminanceQuantTable, ref QuantTables[1]);
      State.DefinedQuantTables[2] = QuantTables[2];
      ScaleQuantTable(factor, true, JpegDefaultTables.StandardJpegTables.LuminanceQuantTable, ref QuantTables[2]);
      ushort index;
      int bitLength;
      int fill;
      ushort code;
      int i;
      int tableClass;
      int tableId;
      int symbol;
      sbyte lengthCount;
      int codesLeft;
      int fillEnd;
      JpegHuffman.HuffmanTable table = new JpegHuffman.HuffmanTable();
      State.HuffmanTables[0, 0] = table;

      {
        byte[] oldSymbols = table.Symbols;
        byte[] newSymbols = new byte[500];
        if (oldSymbols != null)
        {
          int copyLength;
          if ((copyLength = oldSymbols.Length) > 500)
            copyLength = 500;
          if (copyLength > 0)
            System.Array.Copy(oldSymbols, newSymbols, copyLength);
        }
        table.Symbols = newSymbols;
      }

      {
        sbyte[] oldCounts = table.CodeCounts;
        sbyte[] newCounts = new sbyte[17];
        if (oldCounts != null)
        {
          int copyLength;
          if ((copyLength = oldCounts.Length) > 17)
            copyLength = 17;
          if (copyLength > 0)
            System.Array.Copy(oldCounts, newCounts, copyLength);
        }
        table.CodeCounts = newCounts;
      }
      i = 0;
      do
      {
        // Row 0 of LuminanceDcTable supplies the counts for indexes 0-16, and row 1 the symbols.
        table.CodeCounts[i] = (sbyte)JpegDefaultTables.StandardJpegTables.LuminanceDcTable[0][i];
        table.Symbols[i] = JpegDefaultTables.StandardJpegTables.LuminanceDcTable[1][i];
        i++;
      }
      while (i != 17);
      table = new JpegHuffman.HuffmanTable();
      State.HuffmanTables[0, 1] = table;

      {
        byte[] oldSymbols = table.Symbols;
        byte[] newSymbols = new byte[500];
        if (oldSymbols != null)
        {
          int copyLength;
          if ((copyLength = oldSymbols.Length) > 500)
            copyLength = 500;
          if (copyLength > 0)
            System.Array.Copy(oldSymbols, newSymbols, copyLength);
        }
        table.Symbols = newSymbols;
      }

      {
        sbyte[] oldCounts = table.CodeCounts;
        sbyte[] newCounts = new sbyte[17];
        if (oldCounts != null)
        {
          int copyLength;
          if ((copyLength = oldCounts.Length) > 17)
            copyLength = 17;
          if (copyLength > 0)
            System.Array.Copy(oldCounts, newCounts, copyLength);
        }
        table.CodeCounts = newCounts;
      }
      i = 0;
      do
      {
        table.CodeCounts[i] = (sbyte)JpegDefaultTables.StandardJpegTables.LuminanceDcTable[0][i];
        table.Symbols[i] = JpegDefaultTables.StandardJpegTables.LuminanceDcTable[1][i];
        i++;
      }
      while (i != 17);
      table = new JpegHuffman.HuffmanTable();
      State.HuffmanTables[1, 0] = table;

      {
        byte[] oldSymbols = table.Symbols;
        byte[] newSymbols = new byte[500];
        if (oldSymbols != null)
        {
          int copyLength;
          if ((copyLength = oldSymbols.Length) > 500)
            copyLength = 500;
          if (copyLength > 0)
            System.Array.Copy(oldSymbols, newSymbols, copyLength);
        }
        table.Symbols = newSymbols;
      }

      {
        sbyte[] oldCounts = table.CodeCounts;
        sbyte[] newCounts = new sbyte[17];
        if (oldCounts != null)
        {
          int copyLength;
          if ((copyLength = oldCounts.Length) > 17)
            copyLength = 17;
          if (copyLength > 0)
            System.Array.Copy(oldCounts, newCounts, copyLength);
        }
        table.CodeCounts = newCounts;
      }
      i = 0;
      do
      {
        table.CodeCounts[i] = (sbyte)JpegDefaultTables.StandardJpegTables.LuminanceAcCounts[i];
        i++;
      }
      while (i != 17);
      i = 0;
      do
      {
        table.Symbols[i] = JpegDefaultTables.StandardJpegTables.LuminanceAcSymbols[i];
        i++;
      }
      while (i != 256);
      table = new JpegHuffman.HuffmanTable();
      State.HuffmanTables[1, 1] = table;

      {
        byte[] oldSymbols = table.Symbols;
        byte[] newSymbols = new byte[500];
        if (oldSymbols != null)
        {
          int copyLength;
          if ((copyLength = oldSymbols.Length) > 500)
            copyLength = 500;
          if (copyLength > 0)
            System.Array.Copy(oldSymbols, newSymbols, copyLength);
        }
        table.Symbols = newSymbols;
      }

      {
        sbyte[] oldCounts = table.CodeCounts;
        sbyte[] newCounts = new sbyte[17];
        if (oldCounts != null)
        {
          int copyLength;
          if ((copyLength = oldCounts.Length) > 17)
            copyLength = 17;
          if (copyLength > 0)
            System.Array.Copy(oldCounts, newCounts, copyLength);
        }
        table.CodeCounts = newCounts;
      }
      i = 0;
      do
      {
        table.CodeCounts[i] = (sbyte)JpegDefaultTables.StandardJpegTables.LuminanceAcCounts[i];
        i++;
      }
      while (i != 17);
      i = 0;
      do
      {
        table.Symbols[i] = JpegDefaultTables.StandardJpegTables.LuminanceAcSymbols[i];
        i++;
      }
      while (i != 256);
      // Lookups are rebuilt for every non-null slot of both classes, using the same canonical
      // filling as ReadHuffmanTables.
      tableClass = 0;
      do
      {
        tableId = 0;
        do
        {
          if (State.HuffmanTables[tableClass, tableId] != null)
          {
            table = State.HuffmanTables[tableClass, tableId];

            {
              sbyte[] oldLengths = table.LongCodeLengths;
              sbyte[] newLengths = new sbyte[4096];
              if (oldLengths != null)
              {
                int copyLength;
                if ((copyLength = oldLengths.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldLengths, newLengths, copyLength);
              }
              table.LongCodeLengths = newLengths;
            }

            {
              byte[] oldValues = table.LongCodeSymbols;
              byte[] newValues = new byte[4096];
              if (oldValues != null)
              {
                int copyLength;
                if ((copyLength = oldValues.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldValues, newValues, copyLength);
              }
              table.LongCodeSymbols = newValues;
            }

            {
              sbyte[] oldLengths = table.ShortCodeLengths;
              sbyte[] newLengths = new sbyte[4096];
              if (oldLengths != null)
              {
                int copyLength;
                if ((copyLength = oldLengths.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldLengths, newLengths, copyLength);
              }
              table.ShortCodeLengths = newLengths;
            }

            {
              byte[] oldValues = table.ShortCodeSymbols;
              byte[] newValues = new byte[4096];
              if (oldValues != null)
              {
                int copyLength;
                if ((copyLength = oldValues.Length) > 4096)
                  copyLength = 4096;
                if (copyLength > 0)
                  System.Array.Copy(oldValues, newValues, copyLength);
              }
              table.ShortCodeSymbols = newValues;
            }
            code = (ushort)0;
            symbol = 0;
            index = (ushort)0;
            bitLength = 1;
            do
            {
              lengthCount = table.CodeCounts[bitLength];
              codesLeft = lengthCount;
              if (codesLeft >= 1)
              {
                do
                {
                  fillEnd = (int)(ushort)(1 << 8 - bitLength) - 1;
                  fill = 0;
                  if (fillEnd >= fill)
                  {
                    fillEnd++;
                    do
                    {
                      index = (ushort)(code << 8 - bitLength | fill);
                      table.ShortCodeLengths[(int)index] = (sbyte)(ushort)bitLength;
                      table.ShortCodeSymbols[(int)index] = table.Symbols[symbol];
                      fill++;
                    }
                    while (fill != fillEnd);
                  }
                  symbol = symbol + 1;
                  code = (ushort)(code + 1);
                  codesLeft--;
                }
                while (codesLeft != 0);
              }
              code = (ushort)(code << 1);
              bitLength++;
            }
            while (bitLength != 9);
            fill = (int)index + 1;
            if (fill <= 255)
            {
              do
              {
                table.ShortCodeLengths[fill] = (sbyte)0;
                fill++;
              }
              while (fill != 256);
            }
            bitLength = 9;
            do
            {
              lengthCount = table.CodeCounts[bitLength];
              codesLeft = lengthCount;
              if (codesLeft >= 1)
              {
                do
                {
                  fillEnd = (int)(ushort)(1 << 16 - bitLength) - 1;
                  fill = 0;
                  if (fillEnd >= fill)
                  {
                    fillEnd++;
                    do
                    {
                      index = (ushort)((code << 16 - bitLength | fill) & 4095);
                      table.LongCodeLengths[(int)index] = (sbyte)(ushort)bitLength;
                      table.LongCodeSymbols[(int)index] = table.Symbols[symbol];
                      fill++;
                    }
                    while (fill != fillEnd);
                  }
                  symbol = symbol + 1;
                  code = (ushort)(code + 1);
                  codesLeft--;
                }
                while (codesLeft != 0);
              }
              if (bitLength < 16)
                code = (ushort)(code << 1);
              bitLength++;
            }
            while (bitLength != 17);
          }
          tableId++;
        }
        while (tableId != 4);
        tableClass++;
      }
      while (tableClass != 2);
    }

    /// <summary>
    /// Frees decoded image memory. Caching drops to one band. If decoding has started, the
    /// coefficient store, band counters and output buffer are dropped and CurrentRow is set to
    /// McusPerRow, so ReadScanLine reallocates them on the next request and, for progressive
    /// frames, reads the data again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void ReleaseBuffers()
    {
      if (BlockRows > 1)
      {
        BlockRows = 1;
        OutputBufferSize = BlockStride;
      }
      if (CurrentRow != -1)
      {
        if (IsProgressive)
          CoefficientStore = null;
        McuRowCounters = null;
        OutputBuffer = null;
        CurrentRow = McusPerRow;
      }
    }

    /// <summary>
    /// Allocates the decode buffers when OutputBuffer is missing: the progressive coefficient store
    /// if absent, OutputBuffer at OutputBufferSize, and one counter per cached band.
    /// ReadFrameHeader must have set those sizes first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal void EnsureBuffers()
    {
      if (OutputBuffer == null)
      {
        if (IsProgressive && CoefficientStore == null)
        {
          short[] oldStore = CoefficientStore;
          int newLength = State.McusDown * State.McusAcross * State.McuCoefficientCount;
          short[] newStore = new short[newLength < 0 ? 0 : newLength];
          if (newLength > 0 && oldStore != null)
          {
            int copyLength;
            if ((copyLength = oldStore.Length) > newLength)
              copyLength = newLength;
            if (copyLength > 0)
              System.Array.Copy(oldStore, newStore, copyLength);
          }
          CoefficientStore = newStore;
        }

        {
          byte[] oldBuffer = OutputBuffer;
          int newLength = OutputBufferSize;
          byte[] newBuffer = new byte[newLength < 0 ? 0 : newLength];
          if (newLength > 0 && oldBuffer != null)
          {
            int copyLength;
            if ((copyLength = oldBuffer.Length) > newLength)
              copyLength = newLength;
            if (copyLength > 0)
              System.Array.Copy(oldBuffer, newBuffer, copyLength);
          }
          OutputBuffer = newBuffer;
        }

        {
          int[] oldCounters = McuRowCounters;
          int newLength = BlockRows;
          int[] newCounters = new int[newLength < 0 ? 0 : newLength];
          if (newLength > 0 && oldCounters != null)
          {
            int copyLength;
            if ((copyLength = oldCounters.Length) > newLength)
              copyLength = newLength;
            if (copyLength > 0)
              System.Array.Copy(oldCounters, newCounters, copyLength);
          }
          McuRowCounters = newCounters;
        }
      }
    }

    /// <summary>
    /// Drops the buffers and passes the stream, each Huffman table (after emptying its arrays) and
    /// finally State to GisDefs.FreeObject, keeping what it leaves in each reference, then runs the
    /// base cleanup.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal override void doDestroy()
    {
      McuRowCounters = null;
      OutputBuffer = null;
      int tableId;
      int tableClass;
      object tableObject;
      object streamObject = (object)SourceStream;
      LorlaRel.NDK.Units.GisDefs.FreeObject(ref streamObject);
      SourceStream = streamObject as TStream;
      tableClass = 1;
      object stateObject;
      do
      {
        tableId = 3;
        do
        {
          if (State.HuffmanTables[tableClass, tableId] != null)
          {
            JpegHuffman.HuffmanTable table = State.HuffmanTables[tableClass, tableId];
            table.CodeCounts = new sbyte[0];
            table.Symbols = new byte[0];
            table.ShortCodeSymbols = new byte[0];
            table.ShortCodeLengths = new sbyte[0];
            table.LongCodeSymbols = new byte[0];
            table.LongCodeLengths = new sbyte[0];
            tableObject = (object)State.HuffmanTables[tableClass, tableId];
            LorlaRel.NDK.Units.GisDefs.FreeObject(ref tableObject);
            State.HuffmanTables[tableClass, tableId] = tableObject as JpegHuffman.HuffmanTable;
          }
          tableId--;
        }
        while (tableId != -1);
        tableClass--;
      }
      while (tableClass != -1);
      stateObject = (object)State;
      LorlaRel.NDK.Units.GisDefs.FreeObject(ref stateObject);
      State = stateObject as JpegDecoderState.JpegState;
      base.doDestroy();
    }

    /// <summary>
    /// Allocates the scratch arrays and the four quantization tables, selects the full-size inverse
    /// DCT, and sets CurrentRow to −1 because nothing after the frame header has been read yet.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public JpegDecoder()
    {
      Bootstrap.StartupInitializer.Initialize();
      CoefficientBuffer = new int[64];
      QuantTables = new int[4][];
      State = new JpegDecoderState.JpegState();
      SampleBuffer = new int[600];
      QuantTables[0] = new int[64];
      QuantTables[1] = new int[64];
      QuantTables[2] = new int[64];
      QuantTables[3] = new int[64];
      BlockTransform = new IntCallbackHost.IntCallback(IdctRows);
      CurrentRow = -1;
    }

    /// <summary>
    /// Reduction divisor. Setting goes through ApplyScale, so the value read back can differ:
    /// setting 5 reads back 4.
    /// </summary>
    [Browsable(false)]
    public int Scale
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        int result = ScaleDivisor;
        return result;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      [param: System.Runtime.InteropServices.In]
      set
      {
        ApplyScale(value);
      }
    }

    /// <summary>
    /// Read only by ReadFrameHeader, so a new value takes effect at the next header parse.
    /// </summary>
    [Browsable(false)]
    public int MaxMemoryMb
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        int result = MemoryLimitMb;
        return result;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        MemoryLimitMb = value;
      }
    }

    /// <summary>
    /// Write-only. Selects how ReadScanLine handles three-byte pixels.
    /// </summary>
    [Browsable(false)]
    public int ColorOrder
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        ChannelOrder = value;
      }
    }

    [Browsable(false)]
    public bool IsCoefficientDataReady
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        bool result = HasCoefficients();
        return result;
      }
    }

    /// <summary>
    /// Forces the type initializer of GisFileJPEG, the class holding SignExtendOffsets, to run
    /// before any decoder is created.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static JpegDecoder()
    {
      Bootstrap.StartupInitializer.Initialize();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisFileJPEG).TypeHandle);
    }

    /// <summary>
    /// Chunk counterpart of ReadStuffedUInt16. Forms a big-endian word from holder.Pixels at
    /// holder.Stride into holder.Depth, skipping the 0x00 stuffed after a 0xFF byte, and advances
    /// Stride by 2 plus the skipped bytes. FF 00 7C gives 0xFF7C with Stride += 3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void ReadBufferedWord([System.Runtime.InteropServices.In] ref ImageBuffer.ImageBufferHolder holder)
    {
      int skipped = 0;
      if ((int)holder.Pixels[holder.Stride] != 255)
        holder.Depth = (ushort)holder.Pixels[holder.Stride + 1];
      else
      {
        holder.Depth = (ushort)holder.Pixels[holder.Stride + 2];
        skipped = skipped + 1;
      }
      holder.Depth = (ushort)(holder.Depth | holder.Pixels[holder.Stride] << 8);
      if ((byte)holder.Depth == 255)
        skipped = skipped + 1;
      holder.Stride = holder.Stride + (2 + skipped);
    }

    /// <summary>
    /// Scales 64 entries by factor, rounding to nearest, and clamps them to 1-255. 16 × 0.5 gives
    /// 8; 3 × 0.1 rounds to 0 and becomes 1; 100 × 3 becomes 255.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void ScaleQuantTable([System.Runtime.InteropServices.In] double factor, [System.Runtime.InteropServices.In] bool forceBaseline, [System.Runtime.InteropServices.In] byte[] source, ref int[] target)
    {
      int index = 0;
      do
      {
        int value = System.Convert.ToInt32(System.Math.Floor((double)source[index] * factor + 0.5));
        if (value <= 0)
          value = 1;
        else if (value > 255)
          value = 255;
        target[index] = value;
        index = index + 1;
      }
      while (index != 64);
    }

    /// <summary>
    /// Class metadata for JpegDecoder: records its type handle and its parent's class info, and
    /// creates decoder instances on request.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class JpegDecoderClassInfo : TGIS_BaseObjectDisposable.BaseClassInfo
    {
      public static JpegDecoderClassInfo Instance;

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public JpegDecoderClassInfo()
      {
        Bootstrap.StartupInitializer.Initialize();
        FInstanceTypeHandle = typeof(JpegDecoder).TypeHandle;
        FClassParent = TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      static JpegDecoderClassInfo()
      {
        Bootstrap.StartupInitializer.Initialize();
        // The single Instance is created here, and JpegDecoder's own static constructor is run.
        Instance = new JpegDecoderClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JpegDecoder).TypeHandle);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public virtual object CreateInstance()
      {
        object result = (object)new JpegDecoder();
        return result;
      }
    }
  }
}
