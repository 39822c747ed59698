/*
 * Defines the base for the drawing tools, whose subclasses are each given the DrawArea and the raw
 * mouse event. Every mouse and key handler here is an empty virtual method, so a tool overrides
 * only the events it reacts to. IsComplete starts false and is left for a subclass to set.
 */
using QLabelSDK;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TelleRo;


// Tools Command Pattern. Tools processes mouse events accordingly 
namespace DrawTools {
    public abstract class Tool {

        // Event Handlers for tool
        public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e) {}
        /// <summary>
        /// The overloads that take an extra PointF are never overridden by the tools in this
        /// document. They override only the two-argument mouse overloads.
        /// </summary>
        public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e, PointF pf) { }
        public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e, PointF pf) {}
        public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e) { }
        public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e, PointF pf) {}
        public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e) {}

        // Event Handlers for control
        public virtual void ToolActionCompleted() { }
        /// <summary>
        /// Key handlers get no DrawArea, so a tool that uses them must keep whatever state it needs
        /// itself.
        /// </summary>
        public virtual void OnKeyDown(KeyEventArgs e) {}
        public virtual void OnKeyUp(KeyEventArgs e) {}

        // Misc
        public bool IsComplete = false;
    }
}
