/*
 * Extension method reporting whether every character is a digit; an empty string returns true.
 */
using System;

namespace TelleRo
{
    public static class TelleRoExpand
    {
        public static bool StringIsDigit(this String str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsDigit(str[i])) return false;
            }
            return true;
        }
    }
}
