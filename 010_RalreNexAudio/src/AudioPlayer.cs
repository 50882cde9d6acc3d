/*
 * Wraps an InternalAudioPlayer for one device name and format. It creates the player on demand,
 * and when an operation throws it discards the player and tries once more with a new one. Open,
 * Close and Write run their work through SyncManager.ExecuteSync, while Wait calls the inner
 * player directly on the caller's thread. Done events from the inner player are raised again with
 * this object as sender. A background thread polls a queue and raises Done for each item it takes,
 * until Dispose or the finalizer sets m_disposed.
 */
using System;
using System.Threading;
using System.Collections;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class represents wav audio player
    /// </summary>
    public class AudioPlayer : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Null until the first Open or Write. Any failure that calls uninitializePlayer sets it
        /// back to null, and the next Open or Write then builds a new one.
        /// </summary>
        private InternalAudioPlayer m_player = null;

        private string m_deviceName;
        private AudioFormatInfo m_format;

        private Thread m_voiceThread;
        /// <summary>
        /// Queue.Synchronized protects single calls. The worker also locks SyncRoot so that the
        /// Count check and the Dequeue happen as one step.
        /// </summary>
        private Queue m_voiceQueue = Queue.Synchronized(new Queue());

        private bool m_disposed = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceName">Audio device name</param>
        /// <param name="format">Audio format</param>
        public AudioPlayer(string deviceName, AudioFormatInfo format)
		{
            m_deviceName = deviceName;
            m_format = format;

            // The worker starts in the constructor, so each AudioPlayer has its thread from
            // creation, before any device is opened.
            m_voiceThread = new Thread(new ThreadStart(processVoiceQueue));
            m_voiceThread.Name = "Player Data Event processor";
            m_voiceThread.Start();
		}

        ~AudioPlayer()
        {
            m_disposed = true;
            uninitializePlayer();
        }

        /// <summary>
        /// Disposes object
        /// </summary>
        public void Dispose()
        {
            m_disposed = true;
            // The finalizer is suppressed before teardown, so uninitializePlayer does not run a
            // second time from it.
            GC.SuppressFinalize(this);
            uninitializePlayer();
        }

        /// <summary>
        /// Is executed when data is played.
        /// </summary>
        public event EventHandler Done;

        /// <summary>
        /// Opens and starts playing audio<br/>
        /// Note: AudioPlayer sets the buffer and it starts playing<br/>
        /// To add buffers, use the function (AudioPlayer.Write)
        /// </summary>
        public void Open()
        {
            // If creating or opening the player throws, the player is discarded and rebuilt once.
            // The retry in the catch block is not guarded, so a second failure is not caught here.
            SyncManager.ExecuteSync(new ThreadStart(delegate
            {
                try
                {
                    if (m_player == null)
                    {
                        initializePlayer();
                    }
                    if (m_player != null)
                    {
                        m_player.Open();
                    }
                }
                catch
                {
                    uninitializePlayer();
                    
                    initializePlayer();
                    if (m_player != null)
                    {
                        m_player.Open();
                    }
                }
            }));
        }

        /// <summary>
        /// Stops and closes audio player
        /// </summary>
        public void Close()
        {
            SyncManager.ExecuteSync(new ThreadStart(delegate
            {
                try
                {
                    if (m_player != null)
                    {
                        m_player.Close();
                    }
                }
                catch
                {
                    // A failed close discards the player, so the next Open or Write starts with a
                    // new instance.
                    uninitializePlayer();
                }
            }));
        }

        /// <summary>
        /// Writes an audio buffer to play
        /// </summary>
        /// <param name="data">Audio data buffer</param>
        public void Write(byte[] data)
        {
            // The data goes to InternalAudioPlayer.Write, which drops it while a Wait is draining
            // or while the device is not open.
            SyncManager.ExecuteSync(new ThreadStart(delegate
            {
                try
                {
                    // Write opens the device itself when no player exists, so calling Open first
                    // is not required.
                    if (m_player == null)
                    {
                        initializePlayer();
                        m_player.Open();
                    }
                    
                    //Write
                    m_player.Write(data);
                }
                catch
                {
                    uninitializePlayer();

                    //Reopen
                    initializePlayer();
                    m_player.Open();

                    //Write once again
                    m_player.Write(data);
                }
            }));
        }

        /// <summary>
        /// Waits while the finish playing of all buffers
        /// </summary>
        public void Wait()
        {
            // Runs without SyncManager and blocks until the inner player's position stops moving.
            // An exception discards the player.
            try
            {
                if (m_player != null)
                {
                    m_player.Wait();
                }
            }
            catch
            {
                uninitializePlayer();
            }
        }

        /// <summary>
        /// Thread function - process data from queue
        /// </summary>
        private void processVoiceQueue()
        {
            // A background thread does not keep the process alive.
            Thread.CurrentThread.IsBackground = true;
            while (!m_disposed)
            {
                try
                {
                    EventArgs e = null;
                    lock (m_voiceQueue.SyncRoot)
                    {
                        if (m_voiceQueue.Count > 0)
                        {
                            e = (EventArgs)m_voiceQueue.Dequeue();
                        }
                    }
                    if (e != null)
                    {
                        if (Done != null)
                        {
                            Done(this, e);
                        }
                    }
                    else
                    {
                        // Sleeping 2 ms when the queue is empty keeps the polling loop from using
                        // a whole core.
                        System.Threading.Thread.Sleep(2);
                    }
                }
                catch
                {
                }
            }
        }

        private void initializePlayer()
        {
            try
            {
                // m_player is assigned before Initialize, so if Initialize throws,
                // uninitializePlayer can still close and clear it before the exception is
                // rethrown.
                m_player = new InternalAudioPlayer();
                m_player.Initialize(m_deviceName, m_format);
                m_player.Done += new EventHandler(m_player_Done);
            }
            catch
            {
                uninitializePlayer();

                throw;
            }
        }

        private void uninitializePlayer()
        {
            if (m_player != null)
            {
                try
                {
                    // A new delegate for the same method and target compares equal, so this
                    // removes the handler added in initializePlayer. Errors from Close are
                    // ignored, and m_player is cleared in any case.
                    m_player.Done -= new EventHandler(m_player_Done);
                    m_player.Close();
                }
                catch
                {
                }
            }
            m_player = null;
        }

        /// <summary>
        /// Called after the finish playing of data.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void m_player_Done(object sender, EventArgs e)
        {
            // Raised again with this wrapper as sender, on whichever thread the inner player
            // raises its event.
            if (Done != null)
            {
                Done(this, e);
            }
        }
    }
}
