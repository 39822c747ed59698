/*
 * Lists measurement and time units. Each primary member carries a Description attribute with its
 * display word, and the later members are aliases that reuse a primary member's numeric value
 * instead of adding new ones.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace LibView.Componet
{
    public enum Units
    {
        [Description("Millimeter")]
        mm,
        [Description("Centimeter")]
        cm,
        [Description("Dot")]
        dot,
        [Description("Inch")]
        Inch,
        [Description("Hour")]
        Hour,
        [Description("Minute")]
        Min,
        [Description("Second")]
        Sec,
        [Description("Year")]
        Year,
        [Description("Month")]
        Month,
        [Description("Day")]
        Day,
        // The spellings 006's editors use.
        MM = mm,
        Millimeter = mm,
        Millimeters = mm,
        Centimeters = cm,
        /// <summary>
        /// Members count from zero, so dot is 2, and Pixel is the same value: Units.Pixel ==
        /// Units.dot is true.
        /// </summary>
        Pixel = dot,
        INCH = Inch,
        Minute = Min
    }
}
