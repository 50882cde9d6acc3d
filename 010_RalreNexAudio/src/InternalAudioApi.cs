using System;
using System.Text;
using System.Runtime.InteropServices;
using Alvas.Audio;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class contains internal Windows API methods, which are used by this audio library
    /// </summary>
    internal static class InternalAudioApi
    {
        #region IN API

        /// <summary>
        /// Called when there is an error or when the entry into the device gets status Open, Close or Data.
        /// </summary>
        /// <param name="hdrvr">Handle Described in the call to the waveInOpen function.</param>
        /// <param name="uMsg">Entry into device status, CALLBACK</param>
        /// <param name="dwUser">User instance data specified in the call to waveInOpen. This 
        /// parameter can be a pointer to the structure that contains information about the 
        /// user.</param>
        /// <param name="wavhdr">A pointer to the wavehdr structure that holds the data. This 
        /// parameter is used when a uMsg value is WIM_DATA.</param>
        /// <param name="dwParam2">Not used</param>
        public delegate void waveInProc(IntPtr hdrvr, int uMsg, GCHandle dwUser, 
            ref WaveHdr wavhdr, int dwParam2);
        
        /// <summary>
        /// Recording Audio API function
        /// Gets information about the last error description
        /// </summary>
        /// <param name="errcode">Error code</param>
        /// <param name="buffer">Description buffer</param>
        /// <param name="len">Length of error</param>
        /// <returns>Returns the value is zero. Returns a general error value in
        /// MMSYSERR_BADERRNUM (4096) if error number specified in uError is 
        /// out of range. Returns the value MMSYSERR_NODRIVER (6) if no suitable 
        /// device driver is available.</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInGetErrorText(int errcode, IntPtr buffer, int len);


        /// <summary>
        /// Recording Audio API function
        /// Opens the recording device
        /// </summary>
        /// <param name="phwi">The identifier of the new WaveIn event</param>
        /// <param name="uDeviceID">Device ID</param>
        /// <param name="lpFormat">Address of the WAVEFORMATEX</param>
        /// <param name="dwCallback">Callback => waveInProc delegate</param>
        /// <param name="dwInstance">Address of Handle</param>
        /// <param name="dwFlags">Flags</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_ALLOCATED 
        /// Specified device, resource or request is already allocated.
        /// MMSYSERR_BADDEVICEID 
        /// Device identifier incorrect.
        /// MMSYSERR_INVALFLAG 
        /// The value specified in the dwFlags parameter is incorrect.
        /// MMSYSERR_INVALFLAG 
        /// The value specified in the dwCallback parameter is incorrect.
        /// MMSYSERR_INVALPARAM 
        /// The value of the invalid parameter is specified
        /// MMSYSERR_NODRIVER 
        /// No driver is installed in the system.
        /// MMSYSERR_NOMEM 
        /// No memory available on system for operation
        /// WAVERR_BADFORMAT 
        /// This audio format is unsupported by hardware</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInOpen(ref IntPtr phwi, uint uDeviceID, 
            IntPtr lpFormat, waveInProc dwCallback, GCHandle dwInstance, int dwFlags);

        /// <summary>
        /// Recording Audio API function
        /// Opens the recording device
        /// </summary>
        /// <param name="phwi">The identifier of the new WaveIn event</param>
        /// <param name="uDeviceID">Device ID</param>
        /// <param name="lpFormat">Address of the WAVEFORMATEX</param>
        /// <param name="dwCallback">There's no callback mechanism</param>
        /// <param name="dwInstance">Address of Handle</param>
        /// <param name="dwFlags">Flags</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_ALLOCATED 
        /// Specified device, resource or request is already allocated.
        /// MMSYSERR_BADDEVICEID 
        /// Device identifier incorrect.
        /// MMSYSERR_INVALFLAG 
        /// The value specified in the dwFlags parameter is incorrect.
        /// MMSYSERR_INVALFLAG 
        /// The value specified in the dwCallback parameter is incorrect.
        /// MMSYSERR_INVALPARAM 
        /// The value of the invalid parameter is specified
        /// MMSYSERR_NODRIVER 
        /// No driver is installed in the system.
        /// MMSYSERR_NOMEM 
        /// No memory available on system for operation
        /// WAVERR_BADFORMAT 
        /// This audio format is unsupported by hardware</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInOpen(ref IntPtr phwi, uint uDeviceID,
            IntPtr lpFormat, IntPtr dwCallback, IntPtr dwInstance, int dwFlags);


        /// <summary>
        /// Recording Audio API function
        /// </summary>
        /// <param name="hwi">Device ID</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInStart(IntPtr hwi);


        /// <summary>
        /// Recording Audio API function
        /// </summary>
        /// <param name="hwi">Device ID</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInStop(IntPtr hwi);


        /// <summary>
        /// Recording Audio API function
        /// </summary>
        /// <param name="hwi">Device ID</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInReset(IntPtr hwi);


        /// <summary>
        /// Recording Audio API function
        /// </summary>
        /// <param name="hwi">Device ID</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInClose(IntPtr hwi);



        /// <summary>
        /// Recording Audio API function
        /// Sends an input buffer to the device
        /// Note: Buffers must be prepared with the waveInPrepareHeader function before 
        /// calling this method
        /// </summary>
        /// <param name="hwi">Device ID</param>
        /// <param name="pwh">Audio buffer</param>
        /// <param name="cbwh">Audio buffer size</param>
        /// <returns>There are several reasons why the value can return to recording. If successful,
        /// returns zero. If there is an error, it returns an error value. In the following table 
        /// is a list of possible error values:
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll")]
        public static extern int waveInAddBuffer(IntPtr hwi, ref WaveHdr pwh, int cbwh);


        /// <summary>
        /// Recording Audio API function
        /// Prepares a buffer for waveform-audio input
        /// </summary>
        /// <param name="hWaveIn">Device ID</param>
        /// <param name="lpWaveInHdr">WAVEHDR header</param>
        /// <param name="uSize">Size of the header</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device. 
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid. 
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll", EntryPoint = "waveInPrepareHeader")]
        public static extern int waveInPrepareHeader(IntPtr hWaveIn,
              ref WaveHdr lpWaveInHdr, int uSize);


        /// <summary>
        /// Recording Audio API function
        /// Frees a data block that was used for digitization - audio input subsystem
        /// </summary>
        /// <param name="hWaveIn">Device ID</param>
        /// <param name="lpWaveInHdr">WAVEHDR header</param>
        /// <param name="uSize">Size of the header</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device
        /// MMSYSERR_INVALHANDLE 
        /// It was specified unknown descriptor device. 
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid. 
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.</returns>
        [DllImport("winmm.dll", EntryPoint = "waveInUnprepareHeader")]
        public static extern int waveInUnprepareHeader(IntPtr hWaveIn,
            ref WaveHdr lpWaveInHdr, int uSize);


        #endregion

        #region OUT API

        /// <summary>
        /// Called when there is an error or when the exit from the device gets status Open, Close or Data.
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="uMsg">Exit of the device status, CALLBACK</param>
        /// <param name="dwInstance">User instance data specified in the call to waveOutOpen</param>
        /// <param name="dwParam1">Pointer to a WAVEHDR structure associated with buffer</param>
        /// <param name="dwParam2">Not used</param>
        public delegate void waveOutProc(IntPtr hwo, int uMsg, int dwInstance,
            IntPtr dwParam1, int dwParam2);


        /// <summary>
        /// Playback Audio API function
        /// Opens the playback device
        /// </summary>
        /// <param name="phwo">Device handle</param>
        /// <param name="uDeviceID">Device ID</param>
        /// <param name="pwfx">Address of the WAVEFORMATEX</param>
        /// <param name="dwCallback">Callback => waveOutProc delegate</param>
        /// <param name="dwCallbackInstance">User instance data</param>
        /// <param name="fdwOpen">Flags</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_ALLOCATED 
        /// One or more parameters are invalid
        /// MMSYSERR_BADDEVICEID 
        /// The specified device identifier is out of range.
        /// MMSYSERR_INVALFLAG 
        /// The flags specified by dwFlags parameter are invalid
        /// MMSYSERR_INVALFLAG 
        /// The callback address specified by dwCallback parameter is invalid.
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid.
        /// MMSYSERR_NODRIVER 
        /// No device driver is present.
        /// MMSYSERR_NOMEM 
        /// Unable to allocate or lock memory.
        /// WAVERR_BADFORMAT 
        /// Attempted to open with an unsupported waveform-audio format.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutOpen(ref IntPtr phwo, uint uDeviceID, 
            IntPtr pwfx, waveOutProc dwCallback, IntPtr dwCallbackInstance, int fdwOpen);

        /// <summary>
        /// Playback Audio API function
        /// Opens the playback device
        /// </summary>
        /// <param name="phwo">Device handle</param>
        /// <param name="uDeviceID">Device ID</param>
        /// <param name="pwfx">Address of the WAVEFORMATEX</param>
        /// <param name="dwCallback">Callback address</param>
        /// <param name="dwCallbackInstance">User instance data</param>
        /// <param name="fdwOpen">Flags</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_ALLOCATED 
        /// One or more parameters are invalid
        /// MMSYSERR_BADDEVICEID 
        /// The specified device identifier is out of range.
        /// MMSYSERR_INVALFLAG 
        /// The flags specified by dwFlags parameter are invalid
        /// MMSYSERR_INVALFLAG 
        /// The callback address specified by dwCallback parameter is invalid.
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid.
        /// MMSYSERR_NODRIVER 
        /// No device driver is present.
        /// MMSYSERR_NOMEM 
        /// Unable to allocate or lock memory.
        /// WAVERR_BADFORMAT 
        /// Attempted to open with an unsupported waveform-audio format.
        /// </returns>
        [DllImport("winmm.dll", EntryPoint = "waveOutOpen")]
        public static extern int waveOutOpen(ref IntPtr phwo, uint uDeviceID,
            IntPtr pwfx, IntPtr dwCallback, IntPtr dwCallbackInstance, int fdwOpen);

        /// <summary>
        /// Playback Audio API function
        /// Sends a data block to the playback device
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="pwh">Audio buffer</param>
        /// <param name="cbwh">Audio buffer size</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// WAVERR_UNPREPARED 
        /// Buffer is not prepared.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutWrite(IntPtr hwo, ref WaveHdr pwh, int cbwh);


        /// <summary>
        /// Playback Audio API function
        /// Pauses playback
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device
        /// WAVERR_UNPREPARED 
        /// Buffer is not prepared
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutPause(IntPtr hwo);


        /// <summary>
        /// Playback Audio API function
        /// Resumes paused playback
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutRestart(IntPtr hwo);


        /// <summary>
        /// Playback Audio API function
        /// Closes the playback device
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// WAVERR_STILLPLAYING 
        /// There are still buffers in the queue.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutClose(IntPtr hwo);


        /// <summary>
        /// Playback Audio API function
        /// Stops playback and resets the position to zero
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutReset(IntPtr hwo);


        /// <summary>
        /// Playback Audio API function
        /// Gets the current playback position
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="pmmt">Pointer to the MMTI structure</param>
        /// <param name="cbmmt">Size of the MMTIM structure</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutGetPosition(IntPtr hwo, ref MmTime pmmt, int cbmmt);

        /// <summary>
        /// Playback Audio API function
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="pdwVolume">A pointer to the variable to receive the current level</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutGetVolume(int hwo, ref uint pdwVolume);


        /// <summary>
        /// Playback Audio API function
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="dwVolume">New volume setting</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutSetVolume(int hwo, uint dwVolume);


        /// <summary>
        /// Playback Audio API function
        /// Prepares a buffer for playback
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="pwh">Structure describing</param>
        /// <param name="cbwh">Audio buffer size</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutPrepareHeader(IntPtr hwo, ref WaveHdr pwh, int cbwh);


        /// <summary>
        /// Playback Audio API function
        /// Frees a buffer prepared for playback
        /// </summary>
        /// <param name="hwo">Device ID</param>
        /// <param name="pwh">Structure describing</param>
        /// <param name="cbwh">Audio buffer size</param>
        /// <returns>Returns MMSYSERR_NOERROR if successful or an error otherwise. 
        /// Possible error values include the following: 
        /// MMSYSERR_INVALHANDLE 
        /// It was specified incorrect descriptor device.
        /// MMSYSERR_NODRIVER 
        /// There is no device driver in the system.
        /// MMSYSERR_NOMEM 
        /// Not enough memory available for operation.
        /// MMSYSERR_INVALPARAM 
        /// One or more parameters are invalid.
        /// </returns>
        [DllImport("winmm.dll")]
        public static extern int waveOutUnprepareHeader(IntPtr hwo, ref WaveHdr pwh, int cbwh);

        #endregion

        public const int WHDR_DONE = 0x00000001;
        public const int CALLBACK_WINDOW = 0x00010000;
        public const int WAVE_MAPPED = 0x0004;

        public enum WaveInOpenFlags : uint
        {
            WAVE_MAPPED = 0x0004,
        }

        /// <summary>
        /// Initializes the audio API
        /// </summary>
        public static void InitApi()
        {
        }

        /// <summary>
        /// Gets the buffer size
        /// </summary>
        /// <param name="format">Audio format</param>
        /// <param name="ms">Size in milliseconds</param>
        /// <returns>Buffer size</returns>
        internal static int GetBufferSizeInMs(IntPtr format, int ms)
        {
            // The duration arithmetic is done in Int32, so nAvgBytesPerSec times ms must stay
            // below Int32.MaxValue.
            WaveFormat wf = AudioCompressionManager.GetWaveFormat(format);

            // Bytes for the requested duration, rounded down to whole blocks so a buffer never
            // splits a block. Example: 32,000 bytes per second, 100 ms and block align 4 give
            // 3,200 bytes; block align 65 gives 3,200 / 65 = 49, times 65 = 3,185.
            int bufferLength = wf.nAvgBytesPerSec * ms / 1000;
            // Integer division drops the partial block; a block align of zero throws
            // DivideByZeroException here.
            bufferLength /= wf.nBlockAlign;
            bufferLength *= wf.nBlockAlign; //Adjusted to Block
            // MPEG Layer 3
            if ((bufferLength < 4000) && 
                (wf.wFormatTag == 85))
            {
                // Format tag 85 buffers are raised to at least 4,000 bytes; this value is not
                // rounded to the block align.
                bufferLength = 4000;
            }

            return bufferLength;
        }

        /// <summary>
        /// Helper method that verifies that the method was successfully completed
        /// </summary>
        /// <param name="errcode">Error code</param>
        public static void TestInErrorCode(int errcode)
        {
            // Zero is success; any other code is turned into an exception carrying the system
            // error text.
            if (errcode == 0)
            {
                return;
            }

            //Get error text
            byte[] bytes = new byte[1024];
            // The buffer is pinned so its address stays fixed while the native call writes the
            // text into it.
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                waveInGetErrorText(errcode, Marshal.UnsafeAddrOfPinnedArrayElement(bytes, 0), 
                    bytes.Length);
            }
            finally
            {
                handle.Free();
            }
            // The text ends at the first zero byte; if none is found the whole 1,024-byte buffer
            // is used.
            int length = Array.IndexOf<byte>(bytes, 0);
            if (length < 0)
            {
                length = bytes.Length;
            }
            // Code page 0 selects the system default ANSI encoding, which matches the
            // narrow-character text this call writes.
            string str = Encoding.GetEncoding(0).GetString(bytes, 0, length);
            // A general Exception is thrown, so callers can only tell failures apart by message
            // text.
            throw new Exception(str);
        }

        /// <summary>
        /// Describes the time interval of this audio buffer
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct MmTime
        {
            /// <summary>
            /// All counter fields share offset 4; only the member matching wType is meaningful
            /// after the call.
            /// </summary>
            [FieldOffset(4)]
            public uint cb;
            [FieldOffset(4)]
            public uint midiSongPtrPos;
            [FieldOffset(4)]
            public int ms;
            [FieldOffset(4)]
            public int sample;
            /// <summary>
            /// The SMPTE bytes are packed from offset 4 through 11; their order follows the native
            /// layout rather than declaration order.
            /// </summary>
            [FieldOffset(9)]
            public byte smpteDummy;
            [FieldOffset(8)]
            public byte smpteFps;
            [FieldOffset(7)]
            public byte smpteFrame;
            [FieldOffset(4)]
            public byte smpteHour;
            [FieldOffset(5)]
            public byte smpteMin;
            [FieldOffset(10)]
            public byte smptePad0;
            [FieldOffset(11)]
            public byte smptePad1;
            [FieldOffset(6)]
            public byte smpteSec;
            [FieldOffset(4)]
            public uint ticks;
            /// <summary>
            /// wType at offset 0 selects which of the overlapping fields from offset 4 onward holds
            /// the value.
            /// </summary>
            [FieldOffset(0)]
            public TimeFormat wType;
        }
        
        /// <summary>
        /// Contains information about an audio-data block
        /// </summary>
        public struct WaveHdr
        {
            /// <summary>
            /// Pointer to allocated audio buffer
            /// </summary>
            public IntPtr lpData;
            /// <summary>
            /// Size of audio buffer
            /// </summary>
            public int dwBufferLength;
            /// <summary>
            /// Actually used by the size of audio buffer
            /// </summary>
            public int dwBytesRecorded;
            /// <summary>
            /// Not used
            /// </summary>
            public IntPtr dwUser;
            /// <summary>
            /// Not used
            /// </summary>
            public int dwFlags;
            /// <summary>
            /// Not used
            /// </summary>
            public int dwLoops;
            /// <summary>
            /// Not used
            /// </summary>
            public IntPtr lpNext;
            /// <summary>
            /// Not used
            /// </summary>
            public int reserved;
        }
    }
}
