using nsoftware.core.j2cs;

namespace nsoftware.core.j2cs {
    /// <summary>
    /// An output stream that writes to a file.
    /// </summary>
    internal class FileOutputStream : iph81m {
        /// <summary>
        /// Opens the file for writing, replacing any existing content.
        /// </summary>
        /// <param name="fileName">The filename of the file that will be opened.</param>
        internal FileOutputStream(string fileName)
            : this(fileName, false) {
        }

        /// <summary>
        /// This constructor gives us the ability to open a stream for appending.
        /// </summary>
        /// <param name="fileName">The filename of the file that will be opened.</param>
        /// <param name="append">The state of whether or not the stream should append to it or not.</param>
        internal FileOutputStream(string fileName, bool append)
            : this(fileName, append, System.IO.FileShare.None) {
        }

        /// <summary>
        /// This constructor gives us the ability to open a stream for appending and with sharing.
        /// </summary>
        /// <param name="fileName">The filename of the file that will be opened.</param>
        /// <param name="append">The state of whether or not the stream should append to it or not.</param>
        /// <param name="share">The sharing mode of the file.</param>
        internal FileOutputStream(string fileName, bool append, System.IO.FileShare share) {
            try {
                // FileMode.Append creates a missing file and positions writes at its end.
                // FileMode.Create truncates an existing file. Append is only valid with
                // FileAccess.Write.
                oo = iph81f.a(fileName, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, share);
            } catch (System.Exception f) {
                // Every failure, including argument and permission errors, is rethrown as
                // IOException, so callers need only one catch. The message and the original
                // exception as inner exception are kept.
                throw new System.IO.IOException(f.Message, f);
            }
        }
    }
}
