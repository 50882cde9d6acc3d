/*
 * Enumerates status codes that AddMap and Table2Map on the control interface return, with GWX_Ok
 * as 0.
 */
namespace GWXLib
{
    /// <summary>
    /// Members are listed by name rather than by value. The values run from 0 to 17 and each is
    /// used once; for example, 0x10 is 16 and 0x11 is 17.
    /// </summary>
    public enum GWX_Errors
    {
        GWX_AlreadyLoaded = 1,
        GWX_BadLoadCmd = 12,
        GWX_BadStyle = 13,
        GWX_BaseNotLoaded = 0x11,
        GWX_CodifierMissing = 6,
        GWX_HaspNotFound = 9,
        GWX_HaspNotInstalled = 8,
        GWX_InvalidMapFile = 3,
        GWX_LicenceMissing = 10,
        GWX_LookupMissing = 7,
        GWX_MapFileMissing = 2,
        GWX_MapNotLoaded = 11,
        GWX_NotTableObject = 14,
        GWX_Ok = 0,
        GWX_ObjectsNotFound = 0x10,
        GWX_SystemError = 5,
        GWX_TableNotLoaded = 15,
        GWX_UnknownFormat = 4
    }
}
