/*
 * Carries one raw NMEA message as event data and exposes it through a read-only property. A nested
 * factory builds these arguments from a message string, and its static constructor publishes a
 * shared Instance. Static constructors chain so that the GisGps unit's class constructor has run
 * before either type is used.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace LorlaRel.NDK
{
        /// <summary>
        /// Arguments for TGIS_GpsNmeaMessageEventHandler events.
        /// </summary>
        [Borland.Delphi.TUnitName("LorlaRel.NDK.GisGps")]
        public class TGIS_GpsNmeaMessageEventArgs : EventArgs {
            /// <summary>
            /// Stored as passed, with no validation, so a null or empty message is kept as is.
            /// </summary>
            internal string nmeaText;

            /// <summary>
            /// Class initializator.
            /// </summary>
            /// <param name="_message">
            /// raw NMEA message
            /// </param>
            public TGIS_GpsNmeaMessageEventArgs(
                [In] String _message ) {
                    this.nmeaText = _message;
            }

            /// <summary>
            /// Forces the GisGps unit's class constructor to run before any use of this type.
            /// </summary>
            static TGIS_GpsNmeaMessageEventArgs() {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                    typeof( LorlaRel.NDK.Units.GisGps ).TypeHandle );
            }
            
            /// <summary>
            /// NMEA message
            /// </summary>
            [Browsable(false)]
            public string NmeaMessage
            {
                get {
                    return nmeaText;
                }
            }

            [ComVisible(false)]
            [CLSCompliant(false)]
            public class NmeaMessageEventArgsFactory : Borland.Delphi.fz {
                public static TGIS_GpsNmeaMessageEventArgs.NmeaMessageEventArgsFactory Instance;
                public NmeaMessageEventArgsFactory() {
                    this.FInstanceTypeHandle = typeof( TGIS_GpsNmeaMessageEventArgs ).TypeHandle;
                }
                static NmeaMessageEventArgsFactory() {
                    Instance = new TGIS_GpsNmeaMessageEventArgs.NmeaMessageEventArgsFactory();
                    // Also runs the argument class's static constructor, which in turn runs the
                    // GisGps unit's.
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                        typeof( TGIS_GpsNmeaMessageEventArgs ).TypeHandle );
                }
                /// <summary>
                /// Returns a new argument object on each call, typed as object.
                /// </summary>
                public virtual object CreateEventArgs(
                    [In] String _message ) {
                    return new LorlaRel.NDK.TGIS_GpsNmeaMessageEventArgs(
                        _message );
                }
            }
        }
}
