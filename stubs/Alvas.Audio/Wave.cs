// Stand-in for the Alvas.Audio library (not served by any registry): the WAV file format (reader, writer,
// WAVEFORMATEX in unmanaged memory) as the audio library and the player call it.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Alvas.Audio
{
	public enum AudioCompression : short
	{
		PCM = 1,
	}

	/// <summary>The fields of a WAVEFORMATEX.</summary>
	public class WaveFormat
	{
		public short wFormatTag;
		public short nChannels;
		public int nSamplesPerSec;
		public int nAvgBytesPerSec;
		public short nBlockAlign;
		public short wBitsPerSample;
	}

	/// <summary>Reads the "fmt " and "data" chunks of a RIFF/WAVE stream.</summary>
	public class WaveReader
	{
		private Stream m_stream;
		private byte[] m_format;
		private long m_dataStart;
		private int m_dataLength;

		public WaveReader(Stream stream)
		{
			m_stream = stream;
			BinaryReader br = new BinaryReader(stream);
			if (Encoding.ASCII.GetString(br.ReadBytes(4)) != "RIFF")
				throw new FormatException("Not a RIFF file");
			br.ReadInt32();
			if (Encoding.ASCII.GetString(br.ReadBytes(4)) != "WAVE")
				throw new FormatException("Not a WAVE file");
			while (m_stream.Position + 8 <= m_stream.Length)
			{
				string id = Encoding.ASCII.GetString(br.ReadBytes(4));
				int size = br.ReadInt32();
				if (id == "fmt ")
				{
					m_format = br.ReadBytes(size);
					if (size % 2 == 1) br.ReadByte();
				}
				else if (id == "data")
				{
					m_dataStart = m_stream.Position;
					m_dataLength = (int)Math.Min(size, m_stream.Length - m_dataStart);
					break;
				}
				else
					m_stream.Seek(size + (size % 2), SeekOrigin.Current);
			}
			if (m_format == null || m_format.Length < 16)
				throw new FormatException("No format chunk");
		}

		internal WaveFormat Format
		{
			get { return WaveFormatHelper.Parse(m_format); }
		}

		/// <summary>The format as a WAVEFORMATEX in unmanaged memory.</summary>
		public IntPtr ReadFormat()
		{
			return WaveFormatHelper.Alloc(m_format);
		}

		public byte[] ReadData()
		{
			return ReadBytes(0, m_dataLength);
		}

		/// <summary>Skips skipSeconds and reads readSeconds worth of data, cut at the end of the data.</summary>
		public byte[] ReadData(int skipSeconds, int readSeconds)
		{
			int bps = Format.nAvgBytesPerSec;
			long skip = Math.Min((long)skipSeconds * bps, m_dataLength);
			long count = Math.Min((long)readSeconds * bps, m_dataLength - skip);
			return ReadBytes((int)skip, (int)count);
		}

		private byte[] ReadBytes(int offset, int count)
		{
			m_stream.Position = m_dataStart + offset;
			byte[] data = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = m_stream.Read(data, read, count - read);
				if (n <= 0) break;
				read += n;
			}
			if (read < count) Array.Resize(ref data, read);
			return data;
		}

		/// <summary>Bytes for the duration, rounded down to whole blocks.</summary>
		public int Milliseconds2Bytes(int milliseconds)
		{
			WaveFormat f = Format;
			int bytes = (int)((long)f.nAvgBytesPerSec * milliseconds / 1000);
			return f.nBlockAlign > 0 ? bytes / f.nBlockAlign * f.nBlockAlign : bytes;
		}

		public void Close()
		{
			m_stream.Close();
		}
	}

	/// <summary>Writes a RIFF/WAVE stream; the chunk sizes are kept right after every write.</summary>
	public class WaveWriter
	{
		private Stream m_stream;
		private byte[] m_format;
		private long m_start;
		private long m_dataSizePos;
		private int m_dataLength;

		public WaveWriter(Stream stream, byte[] format)
		{
			m_stream = stream;
			m_format = format;
			m_start = stream.Position;
			BinaryWriter bw = new BinaryWriter(stream);
			bw.Write(Encoding.ASCII.GetBytes("RIFF"));
			bw.Write(0);
			bw.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
			bw.Write(format.Length);
			bw.Write(format);
			if (format.Length % 2 == 1) bw.Write((byte)0);
			bw.Write(Encoding.ASCII.GetBytes("data"));
			m_dataSizePos = stream.Position;
			bw.Write(0);
			bw.Flush();
			UpdateSizes();
		}

		internal WaveFormat Format
		{
			get { return WaveFormatHelper.Parse(m_format); }
		}

		public void WriteData(byte[] data)
		{
			m_stream.Write(data, 0, data.Length);
			m_dataLength += data.Length;
			UpdateSizes();
		}

		private void UpdateSizes()
		{
			long end = m_stream.Position;
			BinaryWriter bw = new BinaryWriter(m_stream);
			m_stream.Position = m_start + 4;
			bw.Write((int)(end - m_start - 8));
			m_stream.Position = m_dataSizePos;
			bw.Write(m_dataLength);
			bw.Flush();
			m_stream.Position = end;
		}

		public void Flush()
		{
			m_stream.Flush();
		}

		public void Close()
		{
			m_stream.Close();
		}
	}

	internal static class WaveFormatHelper
	{
		public const int C_WAVEFORMATEX_SIZE = 18;

		public static WaveFormat Parse(byte[] b)
		{
			WaveFormat f = new WaveFormat();
			f.wFormatTag = BitConverter.ToInt16(b, 0);
			f.nChannels = BitConverter.ToInt16(b, 2);
			f.nSamplesPerSec = BitConverter.ToInt32(b, 4);
			f.nAvgBytesPerSec = BitConverter.ToInt32(b, 8);
			f.nBlockAlign = BitConverter.ToInt16(b, 12);
			f.wBitsPerSample = BitConverter.ToInt16(b, 14);
			return f;
		}

		/// <summary>A PCM WAVEFORMATEX (cbSize 0) for the given rate, channels and bits.</summary>
		public static byte[] Pcm(int samplesPerSec, short channels, short bits)
		{
			short blockAlign = (short)(channels * bits / 8);
			MemoryStream ms = new MemoryStream();
			BinaryWriter bw = new BinaryWriter(ms);
			bw.Write((short)AudioCompression.PCM);
			bw.Write(channels);
			bw.Write(samplesPerSec);
			bw.Write(samplesPerSec * blockAlign);
			bw.Write(blockAlign);
			bw.Write(bits);
			bw.Write((short)0);
			return ms.ToArray();
		}

		/// <summary>Copies a format (16 bytes of a plain fmt chunk get cbSize 0) into unmanaged memory.</summary>
		public static IntPtr Alloc(byte[] format)
		{
			byte[] b = format;
			if (b.Length < C_WAVEFORMATEX_SIZE)
			{
				b = new byte[C_WAVEFORMATEX_SIZE];
				Array.Copy(format, b, format.Length);
			}
			IntPtr p = Marshal.AllocHGlobal(b.Length);
			Marshal.Copy(b, 0, p, b.Length);
			return p;
		}

		/// <summary>The WAVEFORMATEX at p with its cbSize extra bytes.</summary>
		public static byte[] Read(IntPtr p)
		{
			if (p == IntPtr.Zero)
				throw new ArgumentException("No format");
			int cbSize = (ushort)Marshal.ReadInt16(p, 16);
			byte[] b = new byte[C_WAVEFORMATEX_SIZE + cbSize];
			Marshal.Copy(p, b, 0, b.Length);
			return b;
		}
	}
}
