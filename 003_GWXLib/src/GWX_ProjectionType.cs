/*
 * Enumerates the projections that are read and written through the control's Projection property.
 */
namespace GWXLib
{
    /// <summary>
    /// GWX_Projection_Null is 0, so it is the default value of the type.
    /// </summary>
    public enum GWX_ProjectionType
    {
        GWX_Projection_Conical = 3,
        GWX_Projection_Merkator = 1,
        GWX_Projection_MerkatorSeamless = 2,
        GWX_Projection_Null = 0,
        GWX_Projection_Spherical = 4
    }
}
