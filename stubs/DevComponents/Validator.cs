// Stands in for the commercial DevComponents DotNetBar control library: its focus highlighter, which here
// keeps each control's highlight settings and draws nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None }

    /// <summary>Highlight settings per control.</summary>
    public class Highlighter : Component
    {
        private readonly Dictionary<Control, eHighlightColor> colors = new Dictionary<Control, eHighlightColor>();
        private readonly Dictionary<Control, bool> onFocus = new Dictionary<Control, bool>();

        public Control ContainerControl { get; set; }

        public void SetHighlightColor(Control control, eHighlightColor color)
        {
            colors[control] = color;
        }

        public void SetHighlightOnFocus(Control control, bool highlight)
        {
            onFocus[control] = highlight;
        }
    }
}
