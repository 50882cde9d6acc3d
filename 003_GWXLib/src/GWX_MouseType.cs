/*
 * Enumerates mouse behaviours that the control's mouseLeftType and mouseRightType properties get
 * and set.
 */
namespace GWXLib
{
    /// <summary>
    /// Values run from 0 to 8, with GWX_MouseTypeNull at 0, so an unset field holds that member.
    /// </summary>
    public enum GWX_MouseType
    {
        GWX_MouseTypeCenter = 7,
        GWX_MouseTypeDown = 4,
        GWX_MouseTypeDownUp = 5,
        GWX_MouseTypeLocate = 8,
        GWX_MouseTypeMove = 1,
        GWX_MouseTypeNull = 0,
        GWX_MouseTypeRotate = 6,
        GWX_MouseTypeUp = 2,
        GWX_MouseTypeUpDown = 3
    }
}
