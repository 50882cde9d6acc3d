/*
 * Wraps an invisible native window whose handle receives waveOut callback messages. WndProc turns
 * open, close and done messages into the Open, Close and Done events. Done passes the message's
 * LParam through unchanged. Exceptions raised while a message is handled go no further than
 * WndProc. Dispose destroys the handle if one exists.
 */
using System;
using System.Windows.Forms;

namespace RalreNex.Audio
{
    internal class InternalAudioPlayerWindow : NativeWindow, IDisposable
    {
        /// <summary>
        /// Message numbers the Windows multimedia API posts for waveOut open, close and buffer-done
        /// callbacks.
        /// </summary>
        private const int MM_WOM_OPEN = 0x3BB;
        private const int MM_WOM_CLOSE = 0x3BC;
        private const int MM_WOM_DONE = 0x3BD;

        public event EventHandler Close;
        public event InternalAudioPlayerEx.HeaderEventHandler Done;
        public event EventHandler Open;


        /// <summary>
        /// The handle is created here, so the window can receive messages as soon as it is
        /// constructed.
        /// </summary>
        internal InternalAudioPlayerWindow()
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

        protected virtual void OnDone(IntPtr header)
        {
            if (Done != null)
                Done(this, header);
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
                    case MM_WOM_CLOSE:
                        OnClose();
                        break;
                    case MM_WOM_OPEN:
                        OnOpen();
                        break;
                    case MM_WOM_DONE:
                        // For a done message, LParam points to the header of the buffer the device
                        // has finished playing.
                        OnDone(m.LParam);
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
