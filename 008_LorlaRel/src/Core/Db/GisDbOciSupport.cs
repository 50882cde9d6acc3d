// What the Oracle (OCI) access files use and miss: the date reader of OciQuery and the
// row slot holder (App.Handles.HandleHolder, declared in App/Buffering/Records.cs).
namespace OciDataAccess
{
    using System;
    using System.Runtime.InteropServices;
    using HandleHolder = App.Handles.HandleHolder;

    internal partial class OciQuery
    {
        /// <summary>
        /// Reads the 7 byte Oracle DATE in the row slot: century and year of the century, each
        /// plus 100, month, day, then hour, minute and second, each plus 1.
        /// </summary>
        private static DateTime ReadDateTime(ref HandleHolder value)
        {
            byte[] date = new byte[7];
            Marshal.Copy(value.Handle, date, 0, 7);
            return new DateTime((date[0] - 100) * 100 + date[1] - 100, date[2], date[3], date[4] - 1, date[5] - 1, date[6] - 1);
        }
    }
}
