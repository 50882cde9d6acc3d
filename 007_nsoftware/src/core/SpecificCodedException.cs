/*
 * Exception subtype whose only constructor forwards its integer code and message unchanged to
 * CodedException.
 */
using System.Runtime.CompilerServices;

namespace nsoftware.core
{
    class SpecificCodedException : CodedException
    {
        public SpecificCodedException(int code, string message) : base(code, message) { }
    }
}
