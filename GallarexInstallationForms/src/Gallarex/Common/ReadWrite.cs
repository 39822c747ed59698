namespace Gallarex.Common
{
    /// <summary>
    /// Reads the wizard's settings for the screens.
    /// </summary>
    public class ReadWrite
    {
        /// <summary>
        /// Name of the printer chosen in the wizard, or null when none was chosen.
        /// </summary>
        public string GetName()
        {
            return Common.PrinterName;
        }
    }
}
