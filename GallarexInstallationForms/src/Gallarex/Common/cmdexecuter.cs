using System;

namespace Gallarex.Common
{
    /// <summary>
    /// Checks on the system the wizard's commands run on.
    /// </summary>
    public class cmdexecuter
    {
        /// <summary>
        /// True on a 32-bit Windows, false on a 64-bit one.
        /// </summary>
        public bool CheckSystem32Bit()
        {
            return !Environment.Is64BitOperatingSystem;
        }
    }
}
