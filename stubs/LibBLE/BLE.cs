// Stand-in for LibBLE, the Bluetooth LE link to a label printer. This machine has no Bluetooth printer:
// a scan finds none, so the dialogs show an empty list.
using System.Collections.Generic;

namespace LibBLE
{
    /// <summary>
    /// One printer heard during a scan: its advertised name and device address.
    /// </summary>
    public class BLEInfo
    {
        public string Name { get; set; }

        public string Address { get; set; }
    }

    public class BLE
    {
        /// <summary>
        /// The printers heard within timeoutMs: none here.
        /// </summary>
        public static List<BLEInfo> Scan(int timeoutMs)
        {
            return new List<BLEInfo>();
        }
    }
}
