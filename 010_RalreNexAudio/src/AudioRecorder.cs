using System;
using System.Threading;
using System.Collections;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class represents wav audio recorder
    /// </summary>
    public unsafe class AudioRecorder : MarshalByRefObject, IDisposable
    {
        private InternalAudioRecorder m_recorder = null;

        private string m_deviceName;
        private AudioFormatInfo m_format;

        private System.Threading.Thread m_voiceThread;
        private Queue m_voiceQueue = Queue.Synchronized(new Queue());

        private bool m_disposed = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceName">Audio device name</param>
        /// <param name="format">Wav audio format</param>
        public AudioRecorder(string deviceName, AudioFormatInfo format)
		{
            m_deviceName = deviceName;
            m_format = format;

            m_voiceThread = new System.Threading.Thread(new ParameterizedThreadStart(processVoiceQueue));
            m_voiceThread.Name = "Recorder Data Event processor";
            // The thread holds the recorder only weakly, so a recorder dropped without Dispose is
            // still finalized.
            m_voiceThread.Start(new WeakReference<AudioRecorder>(this));
        }

		~AudioRecorder()
		{
            // The worker loop ends on its own, as its weak reference no longer reaches the
            // recorder. The flag is set as Dispose sets it.
            m_disposed = true;
			uninitializeRecorder();
		}

        /// <summary>
        /// Disposes object
        /// </summary>
        public void Dispose()
        {
            m_disposed = true;
            // Finalization is suppressed before releasing so the finalizer never repeats the
            // cleanup.
            GC.SuppressFinalize(this);
            uninitializeRecorder();
        }        
        
        /// <summary>
        /// Opens and starts audio recording
        /// </summary>
        public void Open()
        {
            SyncManager.ExecuteSync(new ThreadStart(delegate
            {
                try
                {
                    if (m_recorder == null)
                    {
                        initializeRecorder(); 
                    }
                    m_recorder.Open();
                }
                catch
                {
                    // On any failure the recorder is rebuilt and opened once more; a second
                    // failure propagates out of ExecuteSync.
                    uninitializeRecorder();
                    
                    initializeRecorder();
                    // initializeRecorder swallows its own errors and leaves m_recorder null, hence
                    // this check.
                    if (m_recorder != null)
                    {
                        m_recorder.Open();
                    }
                }
            }));
        }

        /// <summary>
        /// Stops and closes audio recording
        /// </summary>
        public void Close()
        {
            SyncManager.ExecuteSync(new ThreadStart(delegate
            {
                try
                {
                    if (m_recorder != null)
                    {
                        m_recorder.Close();
                        // The recorder is kept after Close while it still reports recorded data;
                        // otherwise it is released.
                        if (!m_recorder.IsDataRecorded)
                        {
                            uninitializeRecorder();
                        }
                    }
                }
                catch
                {
                    uninitializeRecorder();
                }
            }));
        }

        /// <summary>
        /// Is audio recording open
        /// </summary>
        /// <returns>True - returned stream is open</returns>
        public bool IsOpen
        {
            get
            {
                return (m_recorder != null) && (m_recorder.IsOpen);
            }
        }

        /// <summary>
        /// Gets recording state
        /// </summary>
        public bool IsDataRecorded
        {
            get
            {
                // Errors from the inner recorder are reported as not recorded.
                try
                {
                    if (m_recorder == null)
                    {
                        return false;
                    }
                    return m_recorder.IsDataRecorded;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Is executed when data is recorded.
        /// </summary>
        public event EventHandler<AudioDataEventArgs> Data;

        /// <summary>
        /// Called after the arrival of the data.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        protected virtual void OnRecordVoice(object sender, AudioDataEventArgs e)
        {
            // Only queues the data; delivery to Data subscribers happens on the worker thread.
            m_voiceQueue.Enqueue(e);
        }

        /// <summary>
        /// Thread function - process data from queue
        /// </summary>
        private static void processVoiceQueue(object recorder)
        {
            // Background thread so the process can exit even if Dispose is never called.
            Thread.CurrentThread.IsBackground = true;
            AudioRecorder self;
            // The loop ends after m_disposed is set by Dispose, or once the recorder is collected.
            while (((WeakReference<AudioRecorder>)recorder).TryGetTarget(out self) && !self.m_disposed)
            {
                try
                {
                    AudioDataEventArgs e = null;
                    // Count and Dequeue are one step under SyncRoot, so no other thread can empty
                    // the queue in between.
                    lock (self.m_voiceQueue.SyncRoot)
                    {
                        if (self.m_voiceQueue.Count > 0)
                        {
                            e = (AudioDataEventArgs)self.m_voiceQueue.Dequeue();
                        }
                    }
                    if (e != null)
                    {
                        // Handlers run on this worker thread, not on the device callback thread,
                        // so slow handlers do not stall recording.
                        if (self.Data != null)
                        {
                            self.Data(self, e);
                        }
                    }
                    else
                    {
                        // Polling with a 2 ms sleep keeps the idle loop from spinning a whole
                        // core. The recorder is let go first, so the sleep doesn't hold it.
                        self = null;
                        System.Threading.Thread.Sleep(2);
                    }
                }
                catch
                {
                }
            }
        }

        private void initializeRecorder()
        {
            try
            {
                // Data queued from a previous recorder is dropped so it is not delivered as if it
                // came from the new one.
                m_voiceQueue.Clear();

                m_recorder = new InternalAudioRecorder();
                m_recorder.Initialize(m_deviceName, m_format);

                // Subscribed last, after Initialize succeeds, so a failed setup leaves no handler
                // attached.
                m_recorder.Data += new EventHandler<AudioDataEventArgs>(OnRecordVoice);
            }
            catch
            {
                // Failures are not rethrown; callers see only a null m_recorder.
                uninitializeRecorder(); 
            }
        }

        private void uninitializeRecorder()
        {
            if (m_recorder != null)
            {
                try
                {
                    // A new delegate over the same target and method matches the one added, so
                    // this removal works.
                    m_recorder.Data -= new EventHandler<AudioDataEventArgs>(OnRecordVoice);
                    m_recorder.Dispose();
                    m_voiceQueue.Clear();
                }
                catch
                {
                }
            }
            // Cleared even when disposal threw, so the next Open always builds a new recorder.
            m_recorder = null;
        }
    }
}
