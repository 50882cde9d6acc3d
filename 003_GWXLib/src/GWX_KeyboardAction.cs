/*
 * Enumerates keyboard action kinds numbered 1 to 5.
 */
namespace GWXLib
{
    /// <summary>
    /// No member has the value 0, so default(GWX_KeyboardAction) has no name.
    /// </summary>
    public enum GWX_KeyboardAction
    {
        GWX_Char = 1,
        GWX_KeyDown = 2,
        GWX_KeyUp = 3,
        GWX_SysKeyDown = 4,
        GWX_SysKeyUp = 5
    }
}
