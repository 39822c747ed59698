/*
 * Holds MaxFontSize, a static upper bound of 500 that any code can read or change at run time.
 */
namespace QLabelSDK
{
    public class Global
    {
        public static int MaxFontSize = 500;
    }
}
