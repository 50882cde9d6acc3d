/*
 * Records from a named input device and forwards each captured block through the Data event.
 * Initialize finds the device, opens it with 250 ms buffers and immediately pauses it. After that,
 * Open only resumes capture and Close only pauses it, and the device stays open until Dispose.
 * Deriving from MarshalByRefObject lets callers in another application domain use it by reference.
 */
using System;
using System.Runtime.CompilerServices;


using Alvas.Audio;

namespace RalreNex.Audio {
    internal class InternalAudioRecorder : MarshalByRefObject, IDisposable {
        private InternalAudioRecorderEx m_recorder;
        private WaveFormat m_format;
        private bool m_isDataRecorded;
        
        /// <summary>
        /// Throws when no recorder matches the name; otherwise the device is left open and paused.
        /// </summary>
        public void Initialize(string deviceName, AudioFormatInfo format) {
            AudioDeviceInfo recRecorder = AudioDeviceInfo.FindRecorderByName(deviceName);
            if (recRecorder == null) {
                throw new Exception(string.Format("Audio recorder '{0}' not found", deviceName));
            }
            m_recorder = new InternalAudioRecorderEx();
            m_recorder.RecorderID = recRecorder.DeviceId;
            m_format = format.Format;
            m_recorder.Format = AudioFormatInfo.GetFormat(m_format);
            m_recorder.BufferSizeInMS = 250;
            m_recorder.StartRecord();
            m_recorder.PauseRecord();
            m_recorder.Data += new InternalAudioRecorderEx.DataEventHandler(OnRecordVoice);
        }
        
        /// <summary>
        /// Stopping and disposing are tried separately, so a failing stop still disposes the
        /// recorder; the reference is cleared in any case.
        /// </summary>
        public void Dispose() {
            if (m_recorder != null) {
                try {
                    m_recorder.StopRecord();
                } catch {
                }
                try {
                    m_recorder.Dispose();
                } catch {
                }
            }
            m_recorder = null;
        }
        
        public void Open() {
            // Resets the flag so IsDataRecorded reports only this session.
            m_isDataRecorded = false;
            m_recorder.StartRecord();
        }
        
        public void Close() {
            m_recorder.PauseRecord();
        }
        
        /// <summary>Gets value indicating whether connection is opened</summary>
        public bool IsOpen {
            get { return m_recorder != null && m_recorder.State == DeviceState.Opened; }
        }
        
        /// <summary>Gets value indicating whether any data was recorded during last session</summary>
        public bool IsDataRecorded {
            get { return m_isDataRecorded; }
        }
        
        /// <summary>Data event</summary>
        public event EventHandler<AudioDataEventArgs> Data;
        
        /// <summary>
        /// Any received block marks the session as having data; exceptions thrown by subscribers
        /// are swallowed so they never reach the recorder.
        /// </summary>
        protected virtual void OnRecordVoice(object sender, Alvas.Audio.DataEventArgs e) {
            m_isDataRecorded = true;
            try {
                if (Data != null) {
                    Data(this, new AudioDataEventArgs(e.Data));
                }
            } catch {
            }
        }
    }
}
