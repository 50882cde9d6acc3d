/*
 * Wraps a WaveFormat and matches it against the formats the codec manager lists for its format
 * tag, so names, format handles and format bytes come from the matching listed entry. A static
 * per-tag cache holds those lists, shared by every instance and guarded by a lock. Conversion runs
 * in two steps: the input is decoded to an intermediate PCM format, then encoded to the stored
 * format's tag, and each step picks a candidate by sample rate. The format is saved as six numeric
 * fields, either as binary in a fixed order or as XML attributes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using Alvas.Audio;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class represents wav format
    /// </summary>
    [Serializable()]
    public class AudioFormatInfo : IEquatable<AudioFormatInfo>
    {
        /// <summary>
        /// Format lists keyed by format tag, filled lazily in GetFormatList. The shown code only
        /// adds entries, so a tag's list is fetched from the codec manager once and reused for the
        /// life of the process.
        /// </summary>
        private static Dictionary<int, FormatDetails[]> m_formats = new Dictionary<int, FormatDetails[]>();

        /// <summary>
        /// Created here so that Deserialize can fill the fields in place. The internal constructor
        /// replaces it with the caller's object.
        /// </summary>
        private WaveFormat m_format = new WaveFormat();

        /// <summary>
        /// Constructor
        /// </summary>
        public AudioFormatInfo()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal AudioFormatInfo(WaveFormat format)
        {
            // The caller's reference is stored as given, so a later Deserialize on this instance
            // changes that same object.
            m_format = format;
        }

        /// <summary>
        /// Gets format name 
        /// Sample: 16,000 Hz; Mono; 16 Bit
        /// </summary>
        public string FormatName
        {
            get
            {
                // If no listed format matches all six fields, GetFormatDetails returns a default
                // FormatDetails, and the name is whatever that default holds.
                var details = GetFormatDetails(m_format);
                return details.FormatName;
            }
        }

        /// <summary>
        /// Gets format full name
        /// Sample: GSM Microsoft; 8,000 Hz; Mono
        /// </summary>
        public string FormatFullName
        {
            get
            {
                // The tag name depends on wFormatTag alone. The rest of the text is FormatName,
                // joined with "; ", as in the summary's example.
                string name = AudioCompressionManager.GetFormatTagDetails(m_format.wFormatTag).FormatTagName;
                return name + "; " + FormatName;
            }
        }

        /// <summary>
        /// Gets format bytes
        /// </summary>
        /// <returns>Format bytes</returns>
        public byte[] GetFormatBytes()
        {
            // GetFormat maps the stored fields to the handle of the matching listed format.
            // FormatBytes turns that handle into the byte form that WaveWriter takes, for example
            // in AudioDataInfo.FormatData.
            return AudioCompressionManager.FormatBytes(GetFormat(m_format));
        }

        /// <summary>
        /// Converts bytes to short
        /// </summary>
        /// <param name="data">Audio bytes</param>
        /// <param name="length">Length of bytes</param>
        /// <returns>Audio samples</returns>
        public short[] RecalculateData(byte[] data, int length)
        {
            // The codec manager gets the handle of the matching listed format, and the length
            // argument is passed on unchanged.
            return AudioCompressionManager.RecalculateData(GetFormat(m_format), data, length);
        }

        /// <summary>
        /// Converts alaw/ulaw/mp3 to current format
        /// </summary>
        /// <param name="data">Audio data in alaw/ulaw/mp3</param>
        /// <returns>Audio data, compressed to the selected format</returns>
        public byte[] ConvertFrom(byte[] data)
        {
            // Step one requires data to be a complete wave container with a readable header. A
            // null here means the header could not be read, no PCM candidate was found, or an
            // exception was swallowed.
            byte[] converted = convertToPCM(data, GetFormat(m_format));
            if (converted != null)
            {
                // Step two reads the PCM wave bytes again as a container and encodes them to the
                // stored format's tag. Its null result is returned as is.
                return convertToCurrentFormat(converted, GetFormat(m_format));
            }
            return null;
        }

        /// <summary>
        /// Is the current audio format supported by the player and the recorder
        /// </summary>
        /// <returns>Supported/Not supported</returns>
        public bool IsSupported()
        {
            // fmt and m_format are the same reference. The loop compares the stored fields with
            // each format listed for this tag.
            WaveFormat fmt = m_format;

            // A format is supported only if all six fields match one listed format. A tag with an
            // empty list gives false. Example: 8,000 Hz mono gives false if the tag lists only
            // 11,025 Hz and higher.
            FormatDetails[] details = GetFormatList(m_format.wFormatTag);
            for (int i = 0; i < details.Length; i++)
            {
                WaveFormat format = AudioCompressionManager.GetWaveFormat(details[i].FormatHandle);
                if (CheckIsEqualsFormats(fmt, format))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets audio codec information
        /// </summary>
        /// <returns>Audio codec information</returns>
        public AudioCodecInfo GetAudioCodec()
        {
            // Only the format tag is passed on, so rate, channels and bits have no effect on the
            // result.
            return new AudioCodecInfo(m_format.wFormatTag);
        }

        /// <summary>
        /// Internal WaveFormat structure
        /// </summary>
        internal WaveFormat Format
        {
            get
            {
                return m_format;
            }
        }

        #region Internal functions

        /// <summary>
        /// Reads the header of data and gets the formats the codec manager lists as compatible with
        /// it. It chooses one PCM entry among them and converts the whole input into a new
        /// in-memory wave container. A missing header, no PCM candidate or any exception gives
        /// null.
        /// </summary>
        private byte[] convertToPCM(byte[] data, IntPtr resultFormat)
        {
            WaveReader reader = null;
            WaveWriter writer = null;
            try
            {
                reader = new WaveReader(new MemoryStream(data));
                IntPtr format = reader.ReadFormat();
                // A zero pointer from ReadFormat means no format header was read, so null is
                // returned without any conversion.
                if (format != IntPtr.Zero)
                {
                    MemoryStream stream = null;

                    FormatDetails[] details = AudioCompressionManager.GetCompatibleFormatList(format);

                    //Find the appropriate PCM
                    WaveFormat findFormat = null;
                    FormatDetails findFormatDetails = new FormatDetails();
                    // resultWave is the format the caller will encode to next. Its sample rate is
                    // the upper limit for the PCM rate chosen below.
                    WaveFormat resultWave = AudioCompressionManager.GetWaveFormat(resultFormat);

                    for (int i = 0; i < details.Length; i++)
                    {
                        // PCM
                        if (details[i].FormatTag == 1)
                        {
                            WaveFormat wave = AudioCompressionManager.GetWaveFormat(details[i].FormatHandle);

                            // The first PCM candidate is taken. A later one replaces it only if
                            // its rate is higher but not above the target rate. Example with
                            // candidates 8,000, 44,100 and 22,050 Hz and a target of 22,050: 8,000
                            // is taken, 44,100 is skipped because it exceeds 22,050, and 22,050
                            // replaces 8,000. If the first candidate is already above the target,
                            // it stays, since only a higher rate can replace it.
                            if ((findFormat == null) ||
                                ((wave.nSamplesPerSec > findFormat.nSamplesPerSec) && (wave.nSamplesPerSec <= resultWave.nSamplesPerSec)))
                            {
                                findFormat = wave;
                                findFormatDetails = details[i];
                            }
                        }
                    }

                    //Convert
                    if (findFormat != null)
                    {
                        stream = new MemoryStream();
                        // The writer's header comes from the chosen candidate's handle, so the
                        // output container describes that PCM format.
                        writer = new WaveWriter(stream, AudioCompressionManager.FormatBytes(findFormatDetails.FormatHandle));
                        AudioCompressionManager.Convert(reader, writer, false);
                    }

                    if (stream != null)
                    {
                        return stream.ToArray();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Both are closed whether or not conversion succeeded. ToArray has already copied
                // the bytes into the returned array.
                if (reader != null)
                {
                    reader.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the PCM header and keeps only the compatible formats whose tag equals the target's
        /// tag. It converts to the one chosen by the same rate rule as convertToPCM. No candidate
        /// or any exception gives null.
        /// </summary>
        private byte[] convertToCurrentFormat(byte[] pcmData, IntPtr resultFormat)
        {
            WaveReader reader = null;
            WaveWriter writer = null;
            try
            {
                reader = new WaveReader(new MemoryStream(pcmData));
                IntPtr format = reader.ReadFormat();

                FormatDetails[] details = AudioCompressionManager.GetCompatibleFormatList(format);

                MemoryStream stream = null;

                //Find the appropriate format
                WaveFormat findFormat = null;
                FormatDetails findFormatDetails = new FormatDetails();

                WaveFormat resultWave = AudioCompressionManager.GetWaveFormat(resultFormat);

                for (int i = 0; i < details.Length; i++)
                {
                    // Only the tag is compared here. Channels and bits are not compared; the rate
                    // rule below decides among same-tag entries.
                    if (details[i].FormatTag == resultWave.wFormatTag)
                    {
                        WaveFormat wave = AudioCompressionManager.GetWaveFormat(details[i].FormatHandle);

                        // Example: with a target of 8,000 Hz and candidates listed as 8,000 then
                        // 11,025, the result stays at 8,000, because 11,025 exceeds the target.
                        if ((findFormat == null) ||
                            ((wave.nSamplesPerSec > findFormat.nSamplesPerSec) && (wave.nSamplesPerSec <= resultWave.nSamplesPerSec)))
                        {
                            findFormat = wave;
                            findFormatDetails = details[i];
                        }
                    }
                }

                //Convert
                if (findFormat != null)
                {
                    stream = new MemoryStream();
                    writer = new WaveWriter(stream, AudioCompressionManager.FormatBytes(findFormatDetails.FormatHandle));
                    AudioCompressionManager.Convert(reader, writer, false);
                }

                if (stream != null)
                {
                    return stream.ToArray();
                }

            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Gets the default audio format (GSM 6.10)
        /// </summary>
        /// <returns>Audio format or null</returns>
        public static AudioFormatInfo GetDefaultFormat()
        {
            // GSM 6.10
            return GetDefaultFormat(49);
        }

        /// <summary>
        /// Gets the default audio format for the format tag: 
        /// the first mono format with at least 22,050 Hz, otherwise the first available format
        /// </summary>
        /// <param name="formatTag">Format tag</param>
        /// <returns>Audio format or null</returns>
        public static AudioFormatInfo GetDefaultFormat(int formatTag)
        {
            // Formats are tried in the order the codec manager lists them, and 22,050 Hz is the
            // lowest rate accepted for the preferred choice.
            int minSamplesPerSec = 22050;

            FormatDetails[] details = GetFormatList(formatTag);
            for (int i = 0; i < details.Length; i++)
            {
                WaveFormat format = AudioCompressionManager.GetWaveFormat(details[i].FormatHandle);
                // The first match wins. With a list of 8,000 mono, 22,050 stereo and 44,100 mono,
                // the result is 44,100 mono. If no mono format reaches 22,050, the first listed
                // format is used, and an empty list gives null.
                if ((format.nChannels == 1) && (format.nSamplesPerSec >= minSamplesPerSec))
                {
                    return new AudioFormatInfo(format);
                }
            }
            if (details.Length > 0)
            {
                return new AudioFormatInfo(AudioCompressionManager.GetWaveFormat(details[0].FormatHandle));
            }
            return null;
        }

        internal static FormatDetails[] GetFormatList(int formatTag)
        {
            FormatDetails[] details;
            // The lock makes the lookup and the Add one step, so two threads cannot both fetch the
            // list for the same tag; the second Add of that key would throw. The fetch itself runs
            // inside the lock, so lookups for other tags wait for it.
            lock (m_formats)
            {
                if (!m_formats.TryGetValue(formatTag, out details))
                {
                    details = AudioCompressionManager.GetFormatList(formatTag);
                    m_formats.Add(formatTag, details);
                }
            }
            // The cached array itself is returned, so every caller shares the same instance.
            return details;
        }

        internal static IntPtr GetFormat(WaveFormat format)
        {
            // When nothing matches, this is the handle held by a default FormatDetails.
            return GetFormatDetails(format).FormatHandle;;
        }

        internal static FormatDetails GetFormatDetails(WaveFormat format)
        {
            // A null format skips the list lookup and gives a default FormatDetails.
            if (format == null)
            {
                return new FormatDetails();
            }

            // A linear search: each candidate's handle is converted to a WaveFormat and compared.
            // This runs on every call, including every FormatName read and every conversion.
            FormatDetails[] details = GetFormatList(format.wFormatTag);
            for (int i = 0; i < details.Length; i++)
            {
                WaveFormat f = AudioCompressionManager.GetWaveFormat(details[i].FormatHandle);
                if (CheckIsEqualsFormats(format, f))
                {
                    return details[i];
                }
            }
            return new FormatDetails();
        }

        /// <summary>
        /// Compares only the six fields that Serialize writes; other WaveFormat content is ignored.
        /// Null on either side gives false, even when both are null.
        /// </summary>
        private static bool CheckIsEqualsFormats(WaveFormat source, WaveFormat target)
        {
            if (source == null || target == null)
            {
                return false;
            }
            return (source.nAvgBytesPerSec == target.nAvgBytesPerSec) &&
                (source.nBlockAlign == target.nBlockAlign) &&
                (source.nChannels == target.nChannels) &&
                (source.nSamplesPerSec == target.nSamplesPerSec) &&
                (source.wBitsPerSample == target.wBitsPerSample) &&
                (source.wFormatTag == target.wFormatTag);
        }


        #endregion

        #region IEquatable methods

        /// <summary>
        /// Determines if the target object contains the same wav format
        /// </summary>
        /// <param name="target">Target audio format</param>
        /// <returns>True - if it contains</returns>
        public bool Equals(AudioFormatInfo target)
        {
            // A null target gives false. Two instances are equal when their six fields match, even
            // if they hold different WaveFormat objects.
            return (target != null) && CheckIsEqualsFormats(this.m_format, target.m_format);
        }

        #endregion

        #region IO functions

        /// <summary>
        /// Serializes state<br/>
        /// Writes AvgBytesPerSec, BlockAlign, Channels, SamplesPerSec, BitsPerSample, FormatTag
        /// </summary>
        /// <param name="writer">Binary writer</param>
        public void Serialize(BinaryWriter writer)
        {
            // Field order must match Deserialize(BinaryReader), which reads these values back as
            // Int32, Int16, Int16, Int32, Int16, Int16.
            writer.Write(m_format.nAvgBytesPerSec);
            writer.Write(m_format.nBlockAlign);
            writer.Write(m_format.nChannels);
            writer.Write(m_format.nSamplesPerSec);
            writer.Write(m_format.wBitsPerSample);
            writer.Write(m_format.wFormatTag);
        }

        /// <summary>
        /// Deserializes state<br/>
        /// Reads AvgBytesPerSec, BlockAlign, Channels, SamplesPerSec, BitsPerSample, FormatTag
        /// </summary>
        /// <param name="reader">Binary reader</param>
        public void Deserialize(BinaryReader reader)
        {
            // AudioDataInfo reads its data length right after these fields, so a change in order
            // or width here also misaligns that read.
            m_format.nAvgBytesPerSec = reader.ReadInt32();
            m_format.nBlockAlign = reader.ReadInt16();
            m_format.nChannels = reader.ReadInt16();
            m_format.nSamplesPerSec = reader.ReadInt32();
            m_format.wBitsPerSample = reader.ReadInt16();
            m_format.wFormatTag = reader.ReadInt16();
        }

        /// <summary>
        /// Serializes XmlElement node
        /// </summary>
        /// <param name="node">Xml element</param>
        public void Serialize(XmlElement node)
        {
            // The attribute names must match the ones Deserialize(XmlElement) looks for.
            node.SetAttribute("AvgBytesPerSec", m_format.nAvgBytesPerSec.ToString());
            node.SetAttribute("BlockAlign", m_format.nBlockAlign.ToString());
            node.SetAttribute("Channels", m_format.nChannels.ToString());
            node.SetAttribute("SamplesPerSec", m_format.nSamplesPerSec.ToString());
            node.SetAttribute("BitsPerSample", m_format.wBitsPerSample.ToString());
            node.SetAttribute("FormatTag", m_format.wFormatTag.ToString());
        }

        /// <summary>
        /// Deserializes XmlElement node
        /// </summary>
        /// <param name="node">Xml element</param>
        public void Deserialize(XmlElement node)
        {
            // A missing attribute keeps the current field value, so a partial element updates only
            // the fields it names. A value that fails to parse throws FormatException, after the
            // fields read before it have already changed.
            if (node.HasAttribute("AvgBytesPerSec"))
            {
                m_format.nAvgBytesPerSec = Int32.Parse(node.GetAttribute("AvgBytesPerSec"));
            }
            if (node.HasAttribute("BlockAlign"))
            {
                m_format.nBlockAlign = Int16.Parse(node.GetAttribute("BlockAlign"));
            }
            if (node.HasAttribute("Channels"))
            {
                m_format.nChannels = Int16.Parse(node.GetAttribute("Channels"));
            }
            if (node.HasAttribute("SamplesPerSec"))
            {
                m_format.nSamplesPerSec = Int32.Parse(node.GetAttribute("SamplesPerSec"));
            }
            if (node.HasAttribute("BitsPerSample"))
            {
                m_format.wBitsPerSample = Int16.Parse(node.GetAttribute("BitsPerSample"));
            }
            if (node.HasAttribute("FormatTag"))
            {
                m_format.wFormatTag = Int16.Parse(node.GetAttribute("FormatTag"));
            }
        }

        #endregion
    }
}
