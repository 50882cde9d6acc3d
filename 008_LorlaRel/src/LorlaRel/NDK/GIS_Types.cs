/*
 * Declares a byte-backed enum of three layer subtypes and an interface through which a subscriber
 * gets paint, destroy and overlap hide/unhide notifications, with XML-doc warnings suppressed.
 */
using System.Data.SqlClient;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;

#region Backward Compatibility

#pragma warning disable 1591
#pragma warning disable 1574

namespace LorlaRel.NDK
{
    public enum LayerSubType : byte
    {
        gisLayerSubTypePersistent = 0,
        gisLayerSubTypeExportable = 1,
        gisLayerSubTypeInMemory = 2
    }


}

namespace LorlaRel.NDK
{
    public interface IGIS_Subscribe
    {
        /// <summary>
        /// Implementers must provide both paint callbacks, the one given a Graphics to draw on and
        /// the parameterless one.
        /// </summary>
        void SubscribedAfterPaint( System.Drawing.Graphics _graphics );
        void SubscribedAfterPaint();
        void SubscribedDestroy();
        void SubscribedOverlappedHide();
        void SubscribedOverlappedUnhide();
    }
}
#pragma warning restore 1591
#pragma warning restore 1574
#endregion // backward compatibility
