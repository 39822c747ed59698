using System;

namespace QLabelSDK
{
    /// <summary>
    /// Base of every object placed on a label.
    /// </summary>
    [Serializable]
    public abstract class GraphicShape
    {
        public string Name { get; set; }
        /// <summary>The object's own name on the label, which linked variables refer to.</summary>
        public string ItemLabel { get; set; }
    }
}
