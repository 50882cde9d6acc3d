/*
 * Wraps the format-tag details that Alvas.Audio's AudioCompressionManager returns for one codec
 * tag, and exposes the codec's name and tag. GetFormats lists the wave formats under that tag as
 * AudioFormatInfo objects. The nested Codecs class builds four shared instances for fixed tags in
 * static field initializers. Two instances are equal when their format tags match.
 */
using System;
using System.Collections.Generic;

namespace RalreNex.Audio
{
    public class AudioCodecInfo : IEquatable<AudioCodecInfo>
    {
        private Alvas.Audio.FormatTagDetails m_info;


        /// <summary>
        /// The details are fetched once here, and Name and FormatTag read from this cached copy.
        /// </summary>
        internal AudioCodecInfo(short formatTag)
        {
            m_info = Alvas.Audio.AudioCompressionManager.GetFormatTagDetails(formatTag);
        }


        public string Name
        {
            get { return m_info.FormatTagName; }
        }

        public int FormatTag
        {
            get { return m_info.FormatTag; }
        }

        /// <summary>
        /// Builds a new list on each call. Each FormatDetails entry from
        /// AudioFormatInfo.GetFormatList is turned into a wave format through its handle, then
        /// wrapped.
        /// </summary>
        public List<AudioFormatInfo> GetFormats()
        {
            List<AudioFormatInfo> ret = new List<AudioFormatInfo>();
            foreach (Alvas.Audio.FormatDetails format in AudioFormatInfo.GetFormatList(m_info.FormatTag))
                ret.Add(new AudioFormatInfo(Alvas.Audio.AudioCompressionManager.GetWaveFormat(format.FormatHandle)));
            return ret;
        }

        /// <summary>
        /// Only the tag is compared, so separate instances built for the same tag count as equal.
        /// </summary>
        public bool Equals(AudioCodecInfo other)
        {
            return m_info.FormatTag == other.m_info.FormatTag;
        }


        public static class Codecs
        {
            private const short C_FORMAT_TAG_MULAW = 7;
            private const short C_FORMAT_TAG_GSM610 = 49;
            private const short C_FORMAT_TAG_IMA_ADPCM = 17;
            private const short C_FORMAT_TAG_PCM = 1;

            /// <summary>
            /// These initializers run when Codecs is first used, and each one queries the
            /// compression manager once.
            /// </summary>
            private static AudioCodecInfo m_codecMuLaw = new AudioCodecInfo(C_FORMAT_TAG_MULAW);
            private static AudioCodecInfo m_codecGsm610 = new AudioCodecInfo(C_FORMAT_TAG_GSM610);
            private static AudioCodecInfo m_codecImaAdpcm = new AudioCodecInfo(C_FORMAT_TAG_IMA_ADPCM);
            private static AudioCodecInfo m_codecPcm = new AudioCodecInfo(C_FORMAT_TAG_PCM);


            public static AudioCodecInfo CodecMuLaw
            {
                get { return m_codecMuLaw; }
            }

            public static AudioCodecInfo CodecGsm610
            {
                get { return m_codecGsm610; }
            }

            public static AudioCodecInfo CodecImaAdpcm
            {
                get { return m_codecImaAdpcm; }
            }

            public static AudioCodecInfo CodecPcm
            {
                get { return m_codecPcm; }
            }
        }
    }
}
