using System;

namespace QLabelSDK
{
    /// <summary>
    /// The designer's word art object (its WinWordArt tool): the word art text of WinWordCircle,
    /// under the name the designer's code tests for.
    /// </summary>
    [Serializable]
    public class WinWordArt : WinWordCircle
    {
        public WinWordArt()
        {
        }

        public WinWordArt(float x, float y) : base(x, y)
        {
        }
    }
}
