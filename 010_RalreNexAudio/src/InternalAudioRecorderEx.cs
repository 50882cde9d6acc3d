/*
 * Captures audio from a Windows waveIn device into three rotating pinned buffers and hands each
 * filled buffer's bytes to subscribers as events. StartRecord opens the device with a window
 * callback, prepares and queues the three headers, then starts input. The window's Data event
 * passes a filled header pointer to rw_Data, which copies the bytes out, requeues every header the
 * driver marks done, and raises Data. The stop flag and state are shared between StopRecord and
 * this callback path, so buffers are not requeued once stopping begins. StopRecord resets,
 * unprepares and closes the device and frees the pinned handles; Dispose calls it and then
 * disposes the window.
 */
using System;
using Alvas.Audio;
using System.Runtime.InteropServices;

namespace RalreNex.Audio
{
    /// <summary>
    /// A class which represents an Input wave device (an audio recorder).
    /// </summary>
    internal class InternalAudioRecorderEx : IDisposable
    {
        /// <summary>
        /// The add and remove accessors lock on this instance through
        /// MethodImplOptions.Synchronized. The event is raised through OnClose when the callback
        /// window raises its own Close.
        /// </summary>
        public event System.EventHandler Close
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.closeHandler = (System.EventHandler)System.Delegate.Combine(this.closeHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.closeHandler = (System.EventHandler)System.Delegate.Remove(this.closeHandler, value);
            }
        }
        /// <summary>
        /// Each event carries a fresh copy of one buffer's recorded bytes, raised only while stop
        /// is false.
        /// </summary>
        public event DataEventHandler Data
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.dataHandler = (DataEventHandler)System.Delegate.Combine(this.dataHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.dataHandler = (DataEventHandler)System.Delegate.Remove(this.dataHandler, value);
            }
        }

        /// <summary>
        /// StartRecord raises this after the device is opened and all three buffers are queued, but
        /// before waveInStart.
        /// </summary>
        public event System.EventHandler Open
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.openHandler = (System.EventHandler)System.Delegate.Combine(this.openHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.openHandler = (System.EventHandler)System.Delegate.Remove(this.openHandler, value);
            }
        }
        #region Delegates
        public delegate void DataEventHandler(object sender, DataEventArgs e);
        /// <summary>
        /// Signature of the window's Data event, which passes a pointer to the header the driver
        /// returned.
        /// </summary>
        public delegate void HeaderEventHandler(object sender, IntPtr hdrPtr);
        #endregion
        #region Fields
        /// <summary>
        /// Buffer duration, converted to a byte length only when StartRecord opens from Closed, so
        /// a change while open waits for the next open.
        /// </summary>
        private int bufferSizeInMS;
        /// <summary>
        /// Device handle from waveInOpen; StopRecord treats IntPtr.Zero as no device open and
        /// resets it to zero when done.
        /// </summary>
        private IntPtr hwi;
        private IntPtr _Format;
        private InternalAudioRecorderWindow rw;
        /// <summary>
        /// With the default -1, the uint cast in waveInOpen gives uint.MaxValue, the waveIn mapper
        /// id.
        /// </summary>
        private int _RecorderID;
        private DeviceState _state;
        /// <summary>
        /// Set by StopRecord and checked by rw_Data and RecordData, so buffers returned by the
        /// reset are not queued again.
        /// </summary>
        private bool stop;
        /// <summary>
        /// Each buffer holds WaveDataLength bytes and is pinned by its WaveData handle while the
        /// driver writes into it.
        /// </summary>
        private byte[] buf1, buf2, buf3;
        private GCHandle WaveData1, WaveData2, WaveData3;
        private int WaveDataLength;
        /// <summary>
        /// Each single-element array holds one header whose fields the driver updates in place,
        /// such as dwFlags and dwBytesRecorded.
        /// </summary>
        private InternalAudioApi.WaveHdr[] wh1, wh2, wh3;
        private GCHandle wh1h, wh2h, wh3h;
        private System.EventHandler closeHandler;
        private InternalAudioRecorderEx.DataEventHandler dataHandler;
        private System.EventHandler openHandler;

        #endregion

        #region Constructors

        public InternalAudioRecorderEx()
        {
            bufferSizeInMS = 500;
            stop = false;
            _Format = IntPtr.Zero;
            rw = null;
            _RecorderID = -1;
            // StartRecord opens and queues buffers only from Closed.
            _state = DeviceState.Closed;
            // Each header lives in an array that stays pinned, because the driver keeps its
            // address while the buffer is queued.
            wh1 = new InternalAudioApi.WaveHdr[1];
            wh2 = new InternalAudioApi.WaveHdr[1];
            wh3 = new InternalAudioApi.WaveHdr[1];
            wh1h = GCHandle.Alloc(wh1, GCHandleType.Pinned);
            wh2h = GCHandle.Alloc(wh2, GCHandleType.Pinned);
            wh3h = GCHandle.Alloc(wh3, GCHandleType.Pinned);
        }


        #endregion

        #region Destructor

        ~InternalAudioRecorderEx()
        {
            Dispose();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Errors from StopRecord are swallowed so the window is still disposed.
        /// </summary>
        public void Dispose()
        {
            try { StopRecord(); }
            catch { }
            try
            {
                if (rw != null) { rw.Dispose(); rw = null; }
            }
            catch { }
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Event handlers

        protected virtual void OnClose()
        {
            try
            {
                // Exceptions thrown by subscribers are caught and dropped here, so they never
                // reach StartRecord or the window callback.
                if (closeHandler != null) { closeHandler.Invoke(this, EventArgs.Empty); }
            }
            catch { }
        }

        protected virtual void OnData(byte[] data)
        {
            try
            {
                if (dataHandler != null) { dataHandler.Invoke(this, new DataEventArgs(data)); }
            }
            catch { }
        }

        protected virtual void OnOpen()
        {
            try
            {
                if (openHandler != null) { openHandler.Invoke(this, EventArgs.Empty); }
            }
            catch { }
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// Zero means success; any other result code becomes a WaveInException carrying that code.
        /// </summary>
        internal static void CheckInError(int err)
        {
            if (err != 0)
                throw new WaveInException(err);
        }

        public void PauseRecord()
        {
            // waveInReset halts input and returns every queued buffer marked done; a later rw_Data
            // call requeues these while stop is false.
            CheckInError(InternalAudioApi.waveInReset(hwi));
        }

        public void ResumeRecord()
        {
            CheckInError(InternalAudioApi.waveInStart(hwi));
        }

        private void RecordData(ref InternalAudioApi.WaveHdr aHeader)
        {
            // Headers stay prepared between fills, so requeuing needs only waveInAddBuffer.
            if (!stop)
            {
                CheckInError(
                    InternalAudioApi.waveInAddBuffer(hwi, ref aHeader, Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr)))
                );
            }
        }

        #endregion

        #region Window events handling

        private void rw_Close(object sender, System.EventArgs e)
        {
            OnClose();
        }

        private void rw_Data(object sender, IntPtr hdrPtr)
        {
            // PtrToStructure makes a copy, used here only to read the byte count and data pointer.
            InternalAudioApi.WaveHdr hdr
                = (InternalAudioApi.WaveHdr)Marshal.PtrToStructure(hdrPtr, typeof(InternalAudioApi.WaveHdr));
            byte[] res = ExtractData(ref hdr);

            if (!stop)
            {
                // All three headers are checked, not just the delivered one, because several can
                // be done at once; for example, if wh1 and wh2 are both done, both are queued in
                // one call.
                if ((wh1[0].dwFlags & InternalAudioApi.WHDR_DONE) == InternalAudioApi.WHDR_DONE) RecordData(ref wh1[0]);
                if ((wh2[0].dwFlags & InternalAudioApi.WHDR_DONE) == InternalAudioApi.WHDR_DONE) RecordData(ref wh2[0]);
                if ((wh3[0].dwFlags & InternalAudioApi.WHDR_DONE) == InternalAudioApi.WHDR_DONE) RecordData(ref wh3[0]);
                // Data is raised after requeuing, so the driver has buffers to fill while handlers
                // run.
                if (res != null) OnData(res);
            }
        }

        private void rw_Open(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Public members

        public int BufferSizeInMS
        {
            get { return bufferSizeInMS; }
            set { bufferSizeInMS = value; }
        }

        public IntPtr Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        public int RecorderID
        {
            get { return _RecorderID; }
            set { _RecorderID = value; }
        }

        public DeviceState State
        {
            get { return _state; }
        }


        /// <summary>
        /// From Closed this allocates, opens and queues; in any other state it only calls
        /// waveInStart on the existing handle.
        /// </summary>
        public void StartRecord()
        {
            if (_state == DeviceState.Closed)
            {
                WaveDataLength = InternalAudioApi.GetBufferSizeInMs(_Format, bufferSizeInMS);
                stop = false;
                // New arrays are allocated on each open and pinned, so the addresses taken below
                // stay valid while the driver writes.
                buf1 = new byte[WaveDataLength]; buf2 = new byte[WaveDataLength]; buf3 = new byte[WaveDataLength];
                WaveData1 = GCHandle.Alloc(buf1, GCHandleType.Pinned);
                WaveData2 = GCHandle.Alloc(buf2, GCHandleType.Pinned);
                WaveData3 = GCHandle.Alloc(buf3, GCHandleType.Pinned);
                wh1[0].lpData = Marshal.UnsafeAddrOfPinnedArrayElement(buf1, 0);
                wh1[0].dwBufferLength = WaveDataLength;
                // The tags 1 to 3 mark each header for the driver but are not read back in this
                // class.
                wh1[0].dwUser = new System.IntPtr(1);
                // Flags are cleared so each header is prepared from a fresh state.
                wh1[0].dwFlags = 0;
                wh2[0].lpData = Marshal.UnsafeAddrOfPinnedArrayElement(buf2, 0);
                wh2[0].dwBufferLength = WaveDataLength;
                wh2[0].dwUser = new System.IntPtr(2);
                wh2[0].dwFlags = 0;
                wh3[0].lpData = Marshal.UnsafeAddrOfPinnedArrayElement(buf3, 0);
                wh3[0].dwBufferLength = WaveDataLength;
                wh3[0].dwUser = new System.IntPtr(3);
                wh3[0].dwFlags = 0;
                // Its Handle is the callback target passed to waveInOpen.
                rw = new InternalAudioRecorderWindow();
                rw.Close += new System.EventHandler(rw_Close);
                rw.Open += new System.EventHandler(rw_Open);
                rw.Data += new HeaderEventHandler(rw_Data);
                // With RecorderID left at -1 only CALLBACK_WINDOW is passed; any other id also
                // adds WAVE_MAPPED.
                int flags = (_RecorderID != -1) ? (int)(InternalAudioApi.CALLBACK_WINDOW | ((uint)InternalAudioApi.WaveInOpenFlags.WAVE_MAPPED))
                                                : (int)(InternalAudioApi.CALLBACK_WINDOW);
                CheckInError(InternalAudioApi.waveInOpen(ref hwi, (uint)_RecorderID, _Format,
                        rw.Handle, IntPtr.Zero, flags));
                // All three are prepared and then all three queued, so the driver keeps filling
                // the others while one is being delivered.
                CheckInError(InternalAudioApi.waveInPrepareHeader(hwi, ref wh1[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
                CheckInError(InternalAudioApi.waveInPrepareHeader(hwi, ref wh2[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
                CheckInError(InternalAudioApi.waveInPrepareHeader(hwi, ref wh3[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
                CheckInError(InternalAudioApi.waveInAddBuffer(hwi, ref wh1[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
                CheckInError(InternalAudioApi.waveInAddBuffer(hwi, ref wh2[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
                CheckInError(InternalAudioApi.waveInAddBuffer(hwi, ref wh3[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))));
                // This is reached only when every call above succeeded; a failing CheckInError
                // throws and leaves the state Closed.
                _state = DeviceState.Opened;
                OnOpen();
            }
            // Reached on both paths, so a call while Opened restarts input after PauseRecord.
            CheckInError(InternalAudioApi.waveInStart(hwi));
        }

        public void StopRecord()
        {
            // stop and state are set before the reset, so the buffers it returns are dropped
            // rather than requeued.
            stop = true;
            _state = DeviceState.Closed;
            // After the first call hwi is zero, so a repeated call, such as from Dispose, does
            // nothing more.
            if (hwi != IntPtr.Zero)
            {
                // The reset must come first: winmm refuses to unprepare a header that is still
                // queued.
                try { InternalAudioApi.waveInReset(hwi); }
                catch { }
                try { InternalAudioApi.waveInUnprepareHeader(hwi, ref wh1[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))); }
                catch { }
                try { InternalAudioApi.waveInUnprepareHeader(hwi, ref wh2[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))); }
                catch { }
                try { InternalAudioApi.waveInUnprepareHeader(hwi, ref wh3[0], Marshal.SizeOf(typeof(InternalAudioApi.WaveHdr))); }
                catch { }
                try { InternalAudioApi.waveInClose(hwi); }
                catch { }
                // Buffer pins are released only after the reset and close have taken the buffers
                // back from the driver.
                WaveData1.Free(); WaveData2.Free(); WaveData3.Free();
                if (wh1h.IsAllocated) wh1h.Free();
                if (wh2h.IsAllocated) wh2h.Free();
                if (wh3h.IsAllocated) wh3h.Free();
                hwi = IntPtr.Zero;
            }
        }

        private byte[] ExtractData(ref InternalAudioApi.WaveHdr header)
        {
            // dwBytesRecorded can be less than the buffer length, for example when a reset returns
            // a partly filled buffer.
            int length = header.dwBytesRecorded;
            if (length > 0)
            {
                // The bytes are copied into a new array, so subscribers keep their data after the
                // driver buffer is reused.
                byte[] buf = new byte[length];
                GCHandle hBuf = GCHandle.Alloc(buf, GCHandleType.Pinned);
                System.Runtime.InteropServices.Marshal.Copy(header.lpData, buf, 0, length);
                hBuf.Free();
                return buf;
            }
            // Null means nothing was recorded, and rw_Data then skips raising Data.
            return null;
        }
        #endregion
    }
}
