/*
 * Wraps an invisible native window whose handle receives waveIn callback messages. WndProc turns
 * open, close and data messages into the Open, Close and Data events. Data passes the message's
 * LParam through unchanged. Exceptions raised while a message is handled go no further than
 * WndProc. Dispose destroys the handle if one exists.
 */
using System;
using System.Windows.Forms;

namespace RalreNex.Audio
{
    internal class InternalAudioRecorderWindow : NativeWindow, IDisposable
    {
        /// <summary>
        /// Message numbers the Windows multimedia API posts for waveIn open, close and
        /// buffer-filled callbacks.
        /// </summary>
        private const int MM_WIM_OPEN = 0x3BE;
        private const int MM_WIM_CLOSE = 0x3BF;
        private const int MM_WIM_DATA = 0x3C0;

        public event EventHandler Close;
        public event InternalAudioRecorderEx.HeaderEventHandler Data;
        public event EventHandler Open;


        /// <summary>
        /// The handle is created here, so the window can receive messages as soon as it is
        /// constructed.
        /// </summary>
        internal InternalAudioRecorderWindow()
        {
            CreateParams p = new CreateParams();
            CreateHandle(p);
        }


        /// <summary>
        /// The handle check makes a second Dispose call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (Handle != IntPtr.Zero)
            {
                DestroyHandle();
            }
        }


        protected virtual void OnClose()
        {
            if (Close != null)
                Close(this, EventArgs.Empty);
        }

        protected virtual void OnData(IntPtr headerPtr)
        {
            if (Data != null)
                Data(this, headerPtr);
        }

        protected virtual void OnOpen()
        {
            if (Open != null)
                Open(this, EventArgs.Empty);
        }


        /// <summary>
        /// Each recognized message raises its event and is then still passed to base.WndProc. An
        /// exception from a handler or from base is discarded and not reported.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                switch (m.Msg)
                {
                    case MM_WIM_OPEN:
                        OnOpen();
                        break;
                    case MM_WIM_CLOSE:
                        OnClose();
                        break;
                    case MM_WIM_DATA:
                        // For a data message, LParam points to the header of the buffer the device
                        // has filled with recorded audio.
                        OnData(m.LParam);
                        break;
                }
                base.WndProc(ref m);
            }
            catch
            {
                //нужно, чтобы не свалился
            }
        }
    }
}
