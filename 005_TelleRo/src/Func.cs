namespace TelleRo
{
    /// <summary>
    /// Small helpers shared by the suite; the ones 013 and 006 call come with their issues.
    /// </summary>
    public static partial class Func
    {
        /// <summary>
        /// True when the text is a whole number, as the callers parse it with int.Parse next.
        /// </summary>
        public static bool IsNumeric(string Text)
        {
            int n;
            return int.TryParse(Text, out n);
        }
    }
}
