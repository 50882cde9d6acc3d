// The library's buffered streams (missing from the present files): byte, line and text access over
// a file or any other stream, as the file formats read and write them.
namespace LorlaRel.NDK
{
    using System;
    using System.IO;
    using System.Text;
    using Borland.Vcl;

    public enum TGIS_StreamMode : byte
    {
        gisStreamRead = 0,
        gisStreamWrite = 1,
        gisStreamReadWrite = 2,
        gisStreamCreate = 3,
    }

    /// <summary>
    ///   Stream over another stream; text goes in the system's ANSI code page, lines end in CR LF
    ///   when written, and end in LF (a CR before it dropped) when read.
    /// </summary>
    public partial class TGIS_BufferedStream : TStream
    {
        private readonly Stream FStream;
        private static readonly Encoding FAnsi = Encoding.GetEncoding(1252);

        public TGIS_BufferedStream(Stream _stream)
        {
            FStream = _stream;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return FStream.Read(buffer, offset, count);
        }

        public override int Write(byte[] buffer, int offset, int count)
        {
            FStream.Write(buffer, offset, count);
            return count;
        }

        public override long Seek(long offset, TSeekOrigin origin)
        {
            return FStream.Seek(offset, (SeekOrigin)origin);
        }

        public bool Eof()
        {
            return FStream.Position >= FStream.Length;
        }

        /// <summary>
        ///   Next line without its end; at the end of the stream, what is left.
        /// </summary>
        public string ReadLine()
        {
            MemoryStream line = new MemoryStream();
            int b;
            while ((b = FStream.ReadByte()) >= 0 && b != '\n')
                line.WriteByte((byte)b);
            byte[] bytes = line.ToArray();
            int len = bytes.Length;
            if (len > 0 && bytes[len - 1] == '\r')
                len--;
            return FAnsi.GetString(bytes, 0, len);
        }

        public void WriteLine(string _text)
        {
            byte[] bytes = FAnsi.GetBytes((_text ?? "") + "\r\n");
            FStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        ///   Reads _count bytes as text.
        /// </summary>
        public int ReadString(ref string _text, int _count)
        {
            byte[] bytes = new byte[_count];
            int read = FStream.Read(bytes, 0, _count);
            _text = FAnsi.GetString(bytes, 0, read);
            return read;
        }

        public override void Dispose()
        {
            if (!Disposed_)
                FStream.Dispose();
            base.Dispose();
        }
    }

    public partial class TGIS_BufferedFileStream : TGIS_BufferedStream
    {
        public TGIS_BufferedFileStream(string _path, TGIS_StreamMode _mode)
            : base(Open(_path, _mode))
        {
        }

        private static Stream Open(string _path, TGIS_StreamMode _mode)
        {
            switch (_mode)
            {
                case TGIS_StreamMode.gisStreamCreate:
                    return new FileStream(_path, FileMode.Create, FileAccess.ReadWrite);
                case TGIS_StreamMode.gisStreamRead:
                    return new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                default:
                    return new FileStream(_path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
        }
    }
}
