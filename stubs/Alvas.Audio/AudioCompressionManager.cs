// Stand-in for the Alvas.Audio library (not served by any registry): the format queries and conversions the
// audio library calls. Only PCM is answered from the format bytes; no other codec is installed here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Alvas.Audio
{
	public struct FormatDetails
	{
		public IntPtr FormatHandle;
		public int FormatTag;
		public string FormatName;
	}

	public struct FormatTagDetails
	{
		public int FormatTag;
		public string FormatTagName;
	}

	public static class AudioCompressionManager
	{
		private static readonly int[] s_rates = { 8000, 11025, 16000, 22050, 32000, 44100, 48000 };
		private static FormatDetails[] s_pcmFormats;

		/// <summary>The registered names of the format tags the library asks for; formats exist only for PCM.</summary>
		public static FormatTagDetails GetFormatTagDetails(int formatTag)
		{
			FormatTagDetails d = new FormatTagDetails();
			d.FormatTag = formatTag;
			switch (formatTag)
			{
				case 1: d.FormatTagName = "PCM"; break;
				case 7: d.FormatTagName = "CCITT u-Law"; break;
				case 17: d.FormatTagName = "IMA ADPCM"; break;
				case 49: d.FormatTagName = "GSM 6.10"; break;
				default: throw new ArgumentException("Format tag " + formatTag + " is not known");
			}
			return d;
		}

		/// <summary>The PCM formats (every rate in 8 and 16 bit, mono and stereo); no formats for other tags.</summary>
		public static FormatDetails[] GetFormatList(int formatTag)
		{
			if (formatTag != (int)AudioCompression.PCM)
				return new FormatDetails[0];
			lock (s_rates)
			{
				if (s_pcmFormats == null)
				{
					List<FormatDetails> list = new List<FormatDetails>();
					foreach (int rate in s_rates)
						foreach (short bits in new short[] { 8, 16 })
							foreach (short channels in new short[] { 1, 2 })
							{
								FormatDetails d = new FormatDetails();
								d.FormatTag = formatTag;
								d.FormatHandle = WaveFormatHelper.Alloc(WaveFormatHelper.Pcm(rate, channels, bits));
								d.FormatName = string.Format(CultureInfo.InvariantCulture, "{0:N0} Hz; {1}; {2} Bit",
									rate, channels == 1 ? "Mono" : "Stereo", bits);
								list.Add(d);
							}
					s_pcmFormats = list.ToArray();
				}
			}
			return (FormatDetails[])s_pcmFormats.Clone();
		}

		/// <summary>Formats a PCM format converts to here: the PCM formats of the same rate.</summary>
		public static FormatDetails[] GetCompatibleFormatList(IntPtr format)
		{
			WaveFormat wf = GetWaveFormat(format);
			List<FormatDetails> ret = new List<FormatDetails>();
			if (wf.wFormatTag == (short)AudioCompression.PCM)
				foreach (FormatDetails d in GetFormatList(wf.wFormatTag))
					if (GetWaveFormat(d.FormatHandle).nSamplesPerSec == wf.nSamplesPerSec)
						ret.Add(d);
			return ret.ToArray();
		}

		/// <summary>The compatible format of that tag with the same channels, or IntPtr.Zero.</summary>
		public static IntPtr GetCompatibleFormat(IntPtr format, short formatTag)
		{
			WaveFormat wf = GetWaveFormat(format);
			foreach (FormatDetails d in GetCompatibleFormatList(format))
				if (d.FormatTag == formatTag && GetWaveFormat(d.FormatHandle).nChannels == wf.nChannels)
					return d.FormatHandle;
			return IntPtr.Zero;
		}

		public static WaveFormat GetWaveFormat(IntPtr format)
		{
			return WaveFormatHelper.Parse(WaveFormatHelper.Read(format));
		}

		public static byte[] FormatBytes(IntPtr format)
		{
			return WaveFormatHelper.Read(format);
		}

		/// <summary>The first length bytes as 16-bit samples.</summary>
		public static short[] RecalculateData(IntPtr format, byte[] data, int length)
		{
			return Pcm.Decode(GetWaveFormat(format), data, length);
		}

		/// <summary>Samples scaled by volumeScale percent, clipped.</summary>
		public static byte[] ChangeVolume(IntPtr format, byte[] data, int volumeScale)
		{
			WaveFormat wf = GetWaveFormat(format);
			short[] samples = Pcm.Decode(wf, data, data.Length);
			for (int i = 0; i < samples.Length; i++)
				samples[i] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, samples[i] * volumeScale / 100));
			return Pcm.Encode(wf, samples);
		}

		/// <summary>Reads all the reader's data, converts it to the writer's format and writes it.</summary>
		public static void Convert(WaveReader reader, WaveWriter writer, bool flag)
		{
			writer.WriteData(Pcm.Convert(reader.Format, writer.Format, reader.ReadData()));
		}
	}

	/// <summary>Converts between two formats as AudioCompressionManager.Convert does.</summary>
	public class AcmConverter
	{
		private WaveFormat m_source;
		private WaveFormat m_target;

		public AcmConverter(IntPtr source, IntPtr target, bool flag)
		{
			m_source = AudioCompressionManager.GetWaveFormat(source);
			m_target = AudioCompressionManager.GetWaveFormat(target);
		}

		public byte[] Convert(byte[] data)
		{
			return Pcm.Convert(m_source, m_target, data);
		}

		public void Close()
		{
		}
	}

	/// <summary>PCM samples: 8 bit unsigned or 16 bit signed, mono or stereo, one rate.</summary>
	internal static class Pcm
	{
		public static short[] Decode(WaveFormat f, byte[] data, int length)
		{
			Check(f);
			if (f.wBitsPerSample == 8)
			{
				short[] s8 = new short[length];
				for (int i = 0; i < length; i++)
					s8[i] = (short)((data[i] - 128) << 8);
				return s8;
			}
			short[] s16 = new short[length / 2];
			Buffer.BlockCopy(data, 0, s16, 0, s16.Length * 2);
			return s16;
		}

		public static byte[] Encode(WaveFormat f, short[] samples)
		{
			if (f.wBitsPerSample == 8)
			{
				byte[] b8 = new byte[samples.Length];
				for (int i = 0; i < samples.Length; i++)
					b8[i] = (byte)((samples[i] >> 8) + 128);
				return b8;
			}
			byte[] b16 = new byte[samples.Length * 2];
			Buffer.BlockCopy(samples, 0, b16, 0, b16.Length);
			return b16;
		}

		public static byte[] Convert(WaveFormat source, WaveFormat target, byte[] data)
		{
			Check(target);
			if (source.nSamplesPerSec != target.nSamplesPerSec)
				throw new NotSupportedException("No resampling");
			short[] s = Decode(source, data, data.Length);
			if (source.nChannels != target.nChannels)
			{
				short[] c;
				if (target.nChannels == 2)
				{
					c = new short[s.Length * 2];
					for (int i = 0; i < s.Length; i++)
						c[2 * i] = c[2 * i + 1] = s[i];
				}
				else
				{
					c = new short[s.Length / 2];
					for (int i = 0; i < c.Length; i++)
						c[i] = (short)((s[2 * i] + s[2 * i + 1]) / 2);
				}
				s = c;
			}
			return Encode(target, s);
		}

		private static void Check(WaveFormat f)
		{
			if (f.wFormatTag != (short)AudioCompression.PCM || (f.wBitsPerSample != 8 && f.wBitsPerSample != 16)
				|| f.nChannels < 1 || f.nChannels > 2)
				throw new NotSupportedException("No codec for format tag " + f.wFormatTag);
		}
	}
}
