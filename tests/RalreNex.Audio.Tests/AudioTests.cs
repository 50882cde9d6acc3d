/*
 * Checks the audio library's WAV loading, reader and writer, format serialization, and codec and
 * device lists. Each test instance writes its WAV files to its own temporary folder, which Dispose
 * deletes. Pcm8000Mono16 picks the 8000 Hz mono 16-bit PCM format by display name from the PCM
 * codec's list, and most cases compare against it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using RalreNex.Audio;
using Xunit;

namespace RalreNex.Audio.Tests
{
	public class AudioTests : IDisposable
	{
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "audio-" + Guid.NewGuid().ToString("N"));

		public AudioTests()
		{
			Directory.CreateDirectory(m_dir);
		}

		public void Dispose()
		{
			Directory.Delete(m_dir, true);
		}

		/// <summary>A 8,000 Hz 16-bit mono WAV whose sample i is (short)i, written with a plain 16-byte fmt chunk.</summary>
		internal static string MakeWave(string dir, string name, int milliseconds)
		{
			// 8000 samples per second makes 500 ms 4000 samples and 3000 ms 24,000 samples, at 2
			// bytes each.
			int samples = 8000 * milliseconds / 1000;
			string path = Path.Combine(dir, name);
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				// The RIFF size is 36 header bytes plus 2 bytes per sample.
				w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + samples * 2);
				w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16);
				w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
				w.Write(Encoding.ASCII.GetBytes("data")); w.Write(samples * 2);
				for (int i = 0; i < samples; i++) w.Write((short)i);
			}
			return path;
		}

		private static AudioFormatInfo Pcm8000Mono16()
		{
			// The match is on display text, so First throws if no format carries exactly that
			// name.
			return AudioCodecInfo.Codecs.CodecPcm.GetFormats().First(f => f.FormatName == "8,000 Hz; Mono; 16 Bit");
		}

		[Fact]
		public void AudioDataInfo_LoadsWaveFileAsWaveImage()
		{
			// With 1 as the second argument, the loaded image holds 16,000 bytes of the file's
			// 48,000. That is one second, ending with sample 7999 at byte 15998.
			AudioDataInfo info = new AudioDataInfo(MakeWave(m_dir, "a.wav", 3000), 1);

			Assert.Equal("PCM; 8,000 Hz; Mono; 16 Bit", info.Format.FormatFullName);
			AudioReader reader = new AudioReader(info.Data);
			byte[] data = reader.Read();
			Assert.Equal(16000, data.Length);
			Assert.Equal(7999, BitConverter.ToInt16(data, 15998));
		}

		[Fact]
		public void AudioDataInfo_SerializeRoundTrip()
		{
			AudioDataInfo info = new AudioDataInfo(MakeWave(m_dir, "a.wav", 500));
			MemoryStream ms = new MemoryStream();
			info.Serialize(new BinaryWriter(ms));
			ms.Position = 0;

			// Reading back what Serialize wrote must give an equal format and identical data
			// bytes.
			AudioDataInfo copy = new AudioDataInfo(new BinaryReader(ms));

			Assert.True(copy.Format.Equals(info.Format));
			Assert.Equal(info.Data.ToArray(), copy.Data.ToArray());
		}

		[Fact]
		public void AudioWriterAndReader_RoundTripWithSeconds()
		{
			// Three seconds of random data are written in pieces of 20,000 and 28,000 bytes, so
			// the split falls inside the second second.
			byte[] data = new byte[16000 * 3];
			new Random(1).NextBytes(data);
			MemoryStream ms = new MemoryStream();
			AudioWriter writer = new AudioWriter(ms, Pcm8000Mono16());
			writer.Write(data.Take(20000).ToArray());
			writer.Write(data.Skip(20000).ToArray());
			writer.Flush();

			AudioReader reader = new AudioReader(new MemoryStream(ms.ToArray()));

			Assert.Equal(data, reader.Read());
			// Read(1, 1) returns the second second, bytes 16000 to 31999. Read(2, 5) reaches past
			// the end and returns only the last 16000 bytes.
			Assert.Equal(data.Skip(16000).Take(16000).ToArray(), reader.Read(1, 1));
			Assert.Equal(data.Skip(32000).ToArray(), reader.Read(2, 5));
			// At 16000 bytes per second, 100 ms is 1600 bytes.
			Assert.Equal(1600, reader.MillisecindsToBytes(100));
		}

		[Fact]
		public void AudioFormatInfo_BinaryAndXmlRoundTrip()
		{
			AudioFormatInfo format = Pcm8000Mono16();
			MemoryStream ms = new MemoryStream();
			format.Serialize(new BinaryWriter(ms));
			// The binary form of the format is 16 bytes long.
			Assert.Equal(16, ms.Length);
			ms.Position = 0;
			AudioFormatInfo fromBinary = new AudioFormatInfo();
			fromBinary.Deserialize(new BinaryReader(ms));

			XmlElement node = new XmlDocument().CreateElement("Format");
			format.Serialize(node);
			AudioFormatInfo fromXml = new AudioFormatInfo();
			fromXml.Deserialize(node);

			Assert.True(fromBinary.Equals(format));
			Assert.True(fromXml.Equals(format));
			// The XML form stores fields as attributes, with AvgBytesPerSec as 16000.
			Assert.Equal("16000", node.GetAttribute("AvgBytesPerSec"));
			Assert.True(fromXml.IsSupported());
		}

		[Fact]
		public void AudioFormatInfo_FormatBytesAreWaveFormatEx()
		{
			byte[] bytes = Pcm8000Mono16().GetFormatBytes();

			// The bytes are WAVEFORMATEX in little-endian order: tag 1, one channel, 8000 Hz,
			// 16000 bytes per second, block align 2, 16 bits and a zero extra-size field.
			Assert.Equal(new byte[] { 1, 0, 1, 0, 0x40, 0x1F, 0, 0, 0x80, 0x3E, 0, 0, 2, 0, 16, 0, 0, 0 }, bytes);
		}

		[Fact]
		public void AudioFormatInfo_UnlistedFormatIsNotSupported()
		{
			XmlElement node = new XmlDocument().CreateElement("Format");
			Pcm8000Mono16().Serialize(node);
			// 7000 Hz appears nowhere in the codec's list, so the loaded format is unsupported and
			// unequal to the 8000 Hz one.
			node.SetAttribute("SamplesPerSec", "7000");
			AudioFormatInfo format = new AudioFormatInfo();
			format.Deserialize(node);

			Assert.False(format.IsSupported());
			Assert.False(format.Equals(Pcm8000Mono16()));
		}

		[Theory]
		[InlineData(1, "22,050 Hz; Mono; 8 Bit")]
		[InlineData(49, null)]
		public void AudioFormatInfo_DefaultFormat(int formatTag, string expected)
		{
			// Tag 1 gives 22,050 Hz mono 8-bit. Tag 49, the CodecGsm610 tag, gives no default, so
			// null comes back.
			AudioFormatInfo format = AudioFormatInfo.GetDefaultFormat(formatTag);

			Assert.Equal(expected, format == null ? null : format.FormatName);
		}

		[Fact]
		public void AudioCodecInfo_ListsCodecsAndTheirFormats()
		{
			Assert.Equal("PCM", AudioCodecInfo.Codecs.CodecPcm.Name);
			Assert.Equal(49, AudioCodecInfo.Codecs.CodecGsm610.FormatTag);
			// The PCM codec offers 28 formats.
			Assert.Equal(28, AudioCodecInfo.Codecs.CodecPcm.GetFormats().Count);
			Assert.True(Pcm8000Mono16().GetAudioCodec().Equals(AudioCodecInfo.Codecs.CodecPcm));
			Assert.False(AudioCodecInfo.Codecs.CodecMuLaw.Equals(AudioCodecInfo.Codecs.CodecPcm));
		}

		[Fact]
		public void AudioDeviceInfo_ListsMapperFirstAndFindsByName()
		{
			var players = AudioDeviceInfo.GetPlayers();
			var recorders = AudioDeviceInfo.GetRecorders();

			// Both device lists start with id -1. A blank name finds that player, while an unknown
			// recorder name gives null.
			Assert.Equal(-1, players[0].DeviceId);
			Assert.Equal(-1, recorders[0].DeviceId);
			Assert.Equal(-1, AudioDeviceInfo.FindPlayerByName("  ").DeviceId);
			Assert.Null(AudioDeviceInfo.FindRecorderByName("no such device"));
		}

		[Fact]
		public void SyncManager_ExecuteSyncWithoutControlPassesErrorOn()
		{
			// With no control to marshal to, ExecuteSync runs the delegate and lets its exception
			// reach the caller.
			Assert.Throws<InvalidOperationException>(() => SyncManager.ExecuteSync(delegate { throw new InvalidOperationException(); }));
		}
	}
}
