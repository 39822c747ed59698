namespace Telbetec.UtilityLibrary.Controls
{
    /// <summary>
    /// Indicates mouse message types
    /// </summary>
    internal enum Msg
    {
        /// <summary>
        /// Values are Windows message codes and must match them exactly.
        /// </summary>
        WM_MOUSEMOVE = 0x200,
        WM_MOUSELEAVE = 0x02A3,
        WM_NCMOUSELEAVE = 0x02A2,
    }
}
