/*
 * Event argument types: two carry one settable value, two carry none.
 */
using System;

namespace TelleRo
{
    public class NetSelectEventArgs : EventArgs {
        public System.Drawing.Point point { get; set; }
    }
    public class InsertSymbolEventArgs:EventArgs {
        public string data { get; set; }
    }
    /// <summary>
    /// Adds no members, so only the event itself carries meaning.
    /// </summary>
    public class ScaleChangeEventArgs : EventArgs { }
    public class ObjectDataChangeEventArgs : EventArgs { }
}
