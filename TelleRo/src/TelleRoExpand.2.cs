/*
 * Adds a string extension that is true when every character is a Unicode decimal digit. An empty
 * string yields true, and a null string throws NullReferenceException.
 */
using System;
using System.Windows.Forms;

namespace TelleRo
{
    public static class TelleRoExpand
    {
        public static bool StringIsDigit(this string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsDigit((str[i])))
                {
                    return false;
                }
                
            }
            return true;
        }
    }
}
