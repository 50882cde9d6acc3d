/*
 * Enumerates route point kinds numbered 0 to 3.
 */
namespace GWXLib
{
    /// <summary>
    /// Restrict is 0, so an unset value is GWX_RoutePointRestrict rather than Start.
    /// </summary>
    public enum GWX_RoutePointType
    {
        GWX_RoutePointFinish = 3,
        GWX_RoutePointIntermediate = 2,
        GWX_RoutePointRestrict = 0,
        GWX_RoutePointStart = 1
    }
}
