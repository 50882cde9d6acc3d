/*
 * Shared limits, defaults and timeouts. The GPS interval ranges from 10 to 60 * 60 * 24 = 86,400,
 * with a default of 30.
 */
using System;

namespace RalreNex.Shared
{
    public static class Constants
    {
        public const int C_MIN_GPS_INTERVAL = 10;
        public const int C_MAX_GPS_INTERVAL = 60 * 60 * 24;
		public const int C_DEF_GPS_INTERVAL = 30;
		
        public const int C_TRIGGER_REQUEST_ID = 0x37271707;
        public const double C_ACCURACY = 0.1;
        public const int GLOBAL_EMPTY_ID = -1;
        public static readonly Guid C_ALL_TRANSMIT_ID = Guid.Empty;
        public static readonly Guid C_INTERCOM_TRANSMIT_ID = new Guid("{23AF51C6-540D-4219-B7B7-1106A5040EE1}");

        public static int C_DEFAULT_AGENT_PORT = 4020;
        public static int C_DEFAULT_SERVER_PORT = 4021;
        public static int C_CLIENT_LIST_LIMIT = 5000;

        /// <summary>
        /// TimeSpan(0, 0, 5) is 5 seconds; the queue-stop waits below are 15 seconds, and 1 second
        /// for a forced stop.
        /// </summary>
        public static TimeSpan C_LOCK_WAIT_TIMEOUT = new TimeSpan(0, 0, 5);
        public static TimeSpan C_WAIT_STOP_QUEUE = new TimeSpan(0, 0, 15);
        public static TimeSpan C_WAIT_STOP_QUEUE_FORCE = new TimeSpan(0, 0, 1);
    }
}
