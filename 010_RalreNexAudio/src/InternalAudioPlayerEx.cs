/*
 * Plays audio through the Windows waveOut API using three rotating buffers. OpenPlayer picks the
 * device format and converts non-PCM input to a compatible PCM format through an ACM converter. It
 * also opens the device with a window as its callback target and prepares three pinned data
 * buffers sized from BufferSizeInMS. AddData queues chunks, and WriteBuffer slices them into
 * buffer-sized pieces and hands each free header to the device. When the window reports a finished
 * header, pw_Done refills free headers and raises Done; OpenPlayer must run before anything plays,
 * and ClosePlayer resets the device and drops queued data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Alvas.Audio;


namespace RalreNex.Audio {
    internal class InternalAudioPlayerEx : IDisposable {

        /// <summary>
        /// Signature of the callback window's Done event, which passes the address of the finished
        /// wave header.
        /// </summary>
        internal delegate void HeaderEventHandler(object sender, IntPtr hdrPtr);
        private InternalAudioPlayerWindow pw;
        /// <summary>
        /// Target length of each device buffer in milliseconds; it is only read when OpenPlayer
        /// sizes the buffers, so a change takes effect on the next open.
        /// </summary>
        private int bufferSizeInMS = 500;
        public event EventHandler Close;
        public event EventHandler<DoneEventArgs> Done;
        public event EventHandler Open;
        private int _PlayerID = -1;
        /// <summary>
        /// Size in bytes of each device buffer, recomputed by OpenPlayer from bufferSizeInMS and
        /// the playback format; WriteBuffer never copies more than this into one header.
        /// </summary>
        private int _BufferSize = 4 * 1000;
        private IntPtr hwo = IntPtr.Zero;
        private IntPtr _Format = IntPtr.Zero;
        private IntPtr _oldFormat;
        private AcmConverter ac = null;
        /// <summary>
        /// Percent volume applied to each chunk in CopyBuffer; 100 leaves the samples untouched.
        /// </summary>
        private int volumeScale = 100;
        /// <summary>
        /// Remainder of the chunk currently being played out; when empty, WriteBuffer takes the
        /// next chunk from the queue.
        /// </summary>
        private byte[] temp = new byte[0];
        /// <summary>
        /// Chunks waiting to be played, already converted to the playback format by AddData.
        /// </summary>
        private Queue<byte[]> _queue = new Queue<byte[]>();
        private InternalAudioApi.WaveHdr[] hdrArr = new InternalAudioApi.WaveHdr[3];
        private GCHandle[] hdlArr = new GCHandle[3]; //ref wavehdr to prevent GC
        /// <summary>
        /// Pins the three data buffers whose addresses are stored in the headers' lpData.
        /// </summary>
        private GCHandle[] dataPtr = new GCHandle[3];
        private DeviceState _state;
        /// <summary>
        /// True when input arrives in a non-PCM format and AddData must convert it through ac.
        /// </summary>
        private bool _convertToPcm;

        public int BufferSizeInMS {
            get { return bufferSizeInMS; }
            set { bufferSizeInMS = value; }
        }

        public IntPtr Format {
            get { return _Format; }
        }

        public int PlayerID {
            get { return _PlayerID; }
            set { _PlayerID = value; }
        }

        public DeviceState State {
            get { return _state; }
        }

        public int VolumeScale {
            get { return volumeScale; }
            set { volumeScale = value; }
        }

        protected virtual void OnClose(EventArgs e) {
            if (Close != null) {
                Close(this, e);
            }
        }

        protected virtual void OnDone(DoneEventArgs e) {
            if (Done != null) {
                Done(this, e);
            }
        }

        protected virtual void OnOpen(EventArgs e) {
            if (Open != null) {
                Open(this, e);
            }
        }

        /// <summary>
        /// Creates the three headers up front; their data buffers are attached later by OpenPlayer.
        /// </summary>
        public InternalAudioPlayerEx() {
            for (int i = 0; i < hdrArr.Length; i++) {
                hdrArr[i] = new InternalAudioApi.WaveHdr();
            }
            // The header array stays pinned for the whole lifetime of the object because the
            // device holds the addresses of its elements across calls.
            hdlArr[0] = GCHandle.Alloc(hdrArr, GCHandleType.Pinned);
            _state = DeviceState.Closed;
        }


        /// <summary>
        /// Each step sits in its own try block, so a failure while closing the device still lets
        /// the converter and callback window be released.
        /// </summary>
        public void Dispose() {
            try {
                ClosePlayer();
            } catch {
            }
            try {
                if (ac != null) {
                    ac.Close();
                    ac = null;
                }
            } catch {
            }
            try {
                if (pw != null) {
                    pw.Dispose();
                    pw = null;
                }
            } catch {
            }
        }

        /// <summary>
        /// Hands each header the device is not holding to WriteBuffer: flag 2 marks a header just
        /// prepared and never written, WHDR_DONE one the device has finished. Headers still playing
        /// are skipped.
        /// </summary>
        void AddBuffers() {
            if (State != DeviceState.Closed) {
                for (int i = 0; i < hdrArr.Length; i++) {
                    if ((hdrArr[i].dwFlags & InternalAudioApi.WHDR_DONE) == InternalAudioApi.WHDR_DONE
                        || hdrArr[i].dwFlags == 2) {
                        WriteBuffer(i);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the chunk if needed, queues it, then tries to start playback on any free
        /// header. Null or empty chunks are ignored.
        /// </summary>
        public void AddData(byte[] data)
        {
            if (data == null || data.Length == 0)
                return;

            byte[] decodedData = _convertToPcm ? ac.Convert(data) : data;
            _queue.Enqueue(decodedData);

            AddBuffers();
        }

        /// <summary>
        /// Turns any non-zero waveOut result into a WaveOutException.
        /// </summary>
        internal static void CheckOutError(int err) {
            if (err != 0) {
                throw new WaveOutException(err);
            }
        }

        public void ClosePlayer() {
            if (State != DeviceState.Closed) {
                // Setting Closed first makes every later AddBuffers call a no-op, so no header is
                // written again while the device is being reset and closed.
                _state = DeviceState.Closed;

                // StopPlay clears the queue and resets the device, which returns pending headers
                // so they can be unprepared below.
                StopPlay();

                for (int i = 0; i < hdrArr.Length; i++) {
                    InternalAudioApi.waveOutUnprepareHeader(hwo, ref hdrArr[i], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr)));
                }

                InternalAudioApi.waveOutClose(hwo);

                // Drops any partly played chunk so a later open starts clean.
                temp = new byte[0];
                hwo = IntPtr.Zero;
                _queue.Clear();
                if (ac != null) {
                    ac.Close();
                    ac = null;
                }
            }
        }

        /// <summary>
        /// Copies the first bufferSize bytes of the chunk into header i's pinned buffer and sets
        /// the header length so the device plays only those bytes. When volumeScale is not 100, the
        /// whole chunk is rescaled first in the playback format.
        /// </summary>
        private void CopyBuffer(int i, byte[] buffer, int bufferSize) {
            byte[] result = volumeScale == 100 ? buffer : AudioCompressionManager.ChangeVolume(_Format, buffer, volumeScale);
            Marshal.Copy(result, 0, hdrArr[i].lpData, bufferSize);
            hdrArr[i].dwBufferLength = bufferSize;
        }

        public long GetPosition(TimeFormat time) {
            // Without an open device the position is 0.
            if (hwo == IntPtr.Zero)
                return 0;

            var mmt = new InternalAudioApi.MmTime();
            mmt.wType = time;

            CheckOutError(InternalAudioApi.waveOutGetPosition(hwo, ref mmt, Marshal.SizeOf(typeof(InternalAudioApi.MmTime))));

            // If the device keeps the requested format, the value is returned as is; otherwise it
            // is divided by the format's average bytes per second, e.g. 88200 at 176400 bytes per
            // second gives 500 ms.
            if (mmt.wType == time) {
                return mmt.ms;
            }

            var f = AudioCompressionManager.GetWaveFormat(_Format);

            return (mmt.ms * 1000L) / f.nAvgBytesPerSec;
        }

        /// <summary>
        /// The device packs both channels into one 32-bit value; on a little-endian machine the low
        /// word is left and the high word right, each from 0 to 0xFFFF.
        /// </summary>
        public void GetVolume(ref int leftVolume, ref int rightVolume) {
            uint v = 0;
            CheckOutError(InternalAudioApi.waveOutGetVolume(_PlayerID, ref v));
            byte[] b = BitConverter.GetBytes(v);
            leftVolume = BitConverter.ToUInt16(b, 0);
            rightVolume = BitConverter.ToUInt16(b, 2);
        }

        bool IsPlayingEnd() {
            if (_queue.Count > 0)
                return false;

            foreach (var i in hdrArr) {
                // Playback counts as ended only when the queue is empty and every header is either
                // unused (flags 0, or 2 when prepared but not written) or marked done.
                if (!(i.dwFlags == 0 || i.dwFlags == 2 || (i.dwFlags & InternalAudioApi.WHDR_DONE) == InternalAudioApi.WHDR_DONE)) {
                    return false;
                }
            }

            return true;
        }

        public void OpenPlayer(IntPtr format) {
            OpenPlayer(format, true);
        }

        private void OpenPlayer(IntPtr format, bool convertToPcm) {
            var pFormat = AudioCompressionManager.GetWaveFormat(format);

            // Input whose tag is PCM or -2 is played as given; any other tag is converted when
            // convertToPcm is set.
            _convertToPcm = convertToPcm && pFormat.wFormatTag != (short)AudioCompression.PCM
                && pFormat.wFormatTag != -2;

            _oldFormat = format;
            _Format = _convertToPcm ? AudioCompressionManager.GetCompatibleFormat(
                    _oldFormat, (short)AudioCompression.PCM) : format;

            if (_convertToPcm) {
                ac = new AcmConverter(_oldFormat, _Format, false);
            }


            // The window receives the device's open, done and close messages and raises the events
            // handled below.
            pw = new InternalAudioPlayerWindow();
            pw.Open += new EventHandler(pw_Open);
            pw.Done += new HeaderEventHandler(pw_Done);
            pw.Close += new EventHandler(pw_Close);

            // With the default ID of -1 the device is opened with a window callback only; any
            // other ID also adds WAVE_MAPPED.
            int FCallBackType = _PlayerID == -1 ? InternalAudioApi.CALLBACK_WINDOW : InternalAudioApi.CALLBACK_WINDOW | InternalAudioApi.WAVE_MAPPED;

            CheckOutError(InternalAudioApi.waveOutOpen(ref hwo,
                (uint)_PlayerID, _Format,
                pw.Handle, IntPtr.Zero, FCallBackType));

            _state = DeviceState.Opened;
            // Converts the millisecond target into a byte count for the playback format.
            _BufferSize = InternalAudioApi.GetBufferSizeInMs(_Format, bufferSizeInMS);
            // Each header gets its own pinned array and is prepared once here; ClosePlayer
            // unprepares them.
            for (int i = 0; i < hdrArr.Length; i++) {
                var bytes = new byte[_BufferSize];
                dataPtr[i] = GCHandle.Alloc(bytes, GCHandleType.Pinned);

                hdrArr[i].lpData = dataPtr[i].AddrOfPinnedObject();
                hdrArr[i].dwBufferLength = bytes.Length;
                CheckOutError(InternalAudioApi.waveOutPrepareHeader(hwo, ref hdrArr[i], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
            }
        }

        public void PausePlay() {
            CheckOutError(InternalAudioApi.waveOutPause(hwo));
        }

        void pw_Close(object sender, EventArgs e) {
            OnClose(EventArgs.Empty);
        }

        /// <summary>
        /// Copies the played bytes out of the finished header before AddBuffers can overwrite that
        /// buffer, refills free headers, then raises Done with the bytes and whether nothing
        /// remains to play.
        /// </summary>
        void pw_Done(object sender, IntPtr hdrPtr) {
            InternalAudioApi.WaveHdr hdr = (InternalAudioApi.WaveHdr)
                Marshal.PtrToStructure(hdrPtr, typeof(InternalAudioApi.WaveHdr));

            byte[] bytes = new byte[hdr.dwBufferLength];
            GCHandle gch = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            Marshal.Copy(hdr.lpData, bytes, 0, hdr.dwBufferLength);
            gch.Free();
            AddBuffers();

            OnDone(new DoneEventArgs(bytes, IsPlayingEnd()));
        }

        void pw_Open(object sender, EventArgs e) {
            OnOpen(EventArgs.Empty);
        }

        public void ResumePlay() {
            CheckOutError(InternalAudioApi.waveOutRestart(hwo));
        }

        /// <summary>
        /// Clamps each channel to 0..0xFFFF and packs right into the high word and left into the
        /// low word; e.g. left 0x8000 and right 0xFFFF give 0xFFFF8000.
        /// </summary>
        public void SetVolume(int leftVolume, int rightVolume) {
            ushort leftVol = (leftVolume < 0) ? (ushort)0 : ((leftVolume > 0xFFFF) ? (ushort)0xFFFF : (ushort)leftVolume);
            ushort rightVol = (rightVolume < 0) ? (ushort)0 : ((rightVolume > 0xFFFF) ? (ushort)0xFFFF : (ushort)rightVolume);
            uint b = rightVol * 0x10000u + leftVol;

            CheckOutError(InternalAudioApi.waveOutSetVolume(_PlayerID, b));
        }

        /// <summary>
        /// Writes queued data to free headers; data added while the device is open starts playing
        /// from AddData anyway.
        /// </summary>
        public void StartPlay() {
            AddBuffers();
        }

        public void StopPlay() {
            // Queued chunks are discarded, then waveOutReset stops output and marks written
            // headers done.
            _queue.Clear();
            CheckOutError(InternalAudioApi.waveOutReset(hwo));
        }

        /// <summary>
        /// Fills header i from the leftover chunk, or else the next queued one, and writes it to
        /// the device. A chunk larger than _BufferSize is split: with 4000-byte buffers a
        /// 10000-byte chunk plays 4000 bytes now and keeps 6000 in temp for the next free header.
        /// With nothing to play, the header is left unwritten.
        /// </summary>
        void WriteBuffer(int i) {
            if (temp.Length == 0) {
                if (_queue.Count > 0) {
                    temp = _queue.Dequeue();
                    // An empty queued chunk leaves the header idle.
                    if (temp.Length == 0)
                        return;
                } else {
                    return;
                }
            }

            if (temp.Length <= _BufferSize) {
                CopyBuffer(i, temp, temp.Length);
                temp = new byte[0];
            } else {
                var bytes = temp;
                CopyBuffer(i, bytes, _BufferSize);
                var leftBytes = new byte[bytes.Length - _BufferSize];
                Buffer.BlockCopy(bytes, _BufferSize, leftBytes, 0, leftBytes.Length);
                temp = leftBytes;
            }

            CheckOutError(InternalAudioApi.waveOutWrite(hwo, ref hdrArr[i], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
        }
    }
}
