/*
 * Exception carrying a message and, optionally, the inner exception that caused it.
 */
using System;

namespace RalreNex.Shared.Exceptions
{
    public class NetworkException : Exception
    {
        public NetworkException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Delegates to the two-argument constructor, leaving InnerException null.
        /// </summary>
        public NetworkException(string message) : this(message, null)
        {
        }
    }
}
