/*
 * Replaces the print action of a print preview dialog. Once the dialog is shown, it finds the
 * toolbar's print button, strips that button's existing Click handlers by reflection, and attaches
 * its own handler. That handler sets bPrint and closes the dialog with OK instead of printing, so
 * the result and bPrint carry the request.
 */
using System;
using System.Data;
using TelleRo;
using System.Windows.Forms;
using System.Management;
using System.ComponentModel;
using System.Reflection;

namespace FenroLia
{
    public class CustomPrintPreviewDialog : PrintPreviewDialog
    {
        public bool bPrint { get; set; }

        public CustomPrintPreviewDialog()
        {
            this.Shown += new EventHandler(CustomPrintPreviewDialog_Shown);
        }

        /// <summary>
        /// This runs on Shown, after the dialog has built its child controls. Only the first
        /// ToolStrip is searched, and the method stops at the first button named
        /// printToolStripButton, compared case-insensitively. If no such button exists, the default
        /// print behavior stays.
        /// </summary>
        void CustomPrintPreviewDialog_Shown(object sender, EventArgs e)
        {
            ToolStrip ts = null;

            foreach (Control c in this.Controls)
            {
                if (c is ToolStrip)
                {
                    ts = (ToolStrip)c;
                    break;
                }
            }

            if (ts != null)
            {
                foreach (ToolStripItem tsItem in ts.Items)
                {
                    if (tsItem is ToolStripButton)
                    {
                        ToolStripButton tsButton = (ToolStripButton)tsItem;

                        if (tsButton != null && string.Equals(tsButton.Name, "printToolStripButton", StringComparison.OrdinalIgnoreCase))
                        {
                            // The existing handlers must go first, or the built-in print would
                            // still run alongside the new handler.
                            Remove_Click_Events(tsButton);
                            tsButton.Click += new EventHandler(CustomPrintButtonClick);
                            return;
                        }
                    }
                }                
            }
        }

        private void Remove_Click_Events(ToolStripButton button)
        {
            // This reads the static key under which ToolStripItem stores its Click handlers. If
            // the field or the Events property is not found, nothing is removed.
            FieldInfo f1 = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic);

            if (f1 != null)
            {
                object obj = f1.GetValue(button);
                PropertyInfo pi = button.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);

                if (pi != null)
                {
                    EventHandlerList list = (EventHandlerList)pi.GetValue(button);
                    // Removing the combined delegate stored under that key detaches every earlier
                    // Click handler at once.
                    list.RemoveHandler(obj, list[obj]);
                }
            }
        }

        private void CustomPrintButtonClick(object sender, EventArgs e)
        {
            bPrint = true;
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
