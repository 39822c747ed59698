using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gallarex.Common
{
    /// <summary>
    /// Shows the wizard's pop-ups: beside the button that opened them, or over the window that opened
    /// them. Pop-ups are owned by the wizard's window, so they stay in front of it.
    /// </summary>
    public class setpopupdisplay
    {
        /// <summary>
        /// Pop-ups shown beside a button, with the screen each was opened from.
        /// </summary>
        private static readonly Dictionary<Form, Form> buttonPopups = new Dictionary<Form, Form>();

        /// <summary>
        /// Closes the pop-ups opened from frmOwner's buttons, then shows frmPopup to the right of
        /// btnPosition, kept inside the screen.
        /// </summary>
        public void SetPositionOfForm(Form frmPopup, CustButton btnPosition, Form frmOwner)
        {
            closeotherpopup(frmOwner);
            Rectangle area = Screen.FromControl(btnPosition).WorkingArea;
            Point pt = btnPosition.PointToScreen(new Point(btnPosition.Width, 0));
            pt.X = System.Math.Max(area.Left, System.Math.Min(pt.X, area.Right - frmPopup.Width));
            pt.Y = System.Math.Max(area.Top, System.Math.Min(pt.Y, area.Bottom - frmPopup.Height));
            frmPopup.StartPosition = FormStartPosition.Manual;
            frmPopup.Location = pt;
            buttonPopups[frmPopup] = frmOwner;
            frmPopup.FormClosed += delegate { buttonPopups.Remove(frmPopup); };
            Show(frmPopup, frmOwner);
        }

        /// <summary>
        /// Shows frmPopup in the middle of the window frmOwner belongs to.
        /// </summary>
        public void Openpopupform(Form frmPopup, Form frmOwner)
        {
            Form host = HostOf(frmOwner);
            frmPopup.StartPosition = FormStartPosition.Manual;
            frmPopup.Location = new Point(host.Left + (host.Width - frmPopup.Width) / 2, host.Top + (host.Height - frmPopup.Height) / 2);
            Show(frmPopup, frmOwner);
        }

        /// <summary>
        /// Closes the pop-ups opened from frmOwner's buttons.
        /// </summary>
        public void closeotherpopup(Form frmOwner)
        {
            foreach (Form frm in new List<Form>(buttonPopups.Keys))
            {
                if (buttonPopups[frm] == frmOwner)
                {
                    frm.Close();
                }
            }
        }

        private static void Show(Form frmPopup, Form frmOwner)
        {
            frmPopup.Owner = HostOf(frmOwner);
            frmPopup.Show();
        }

        /// <summary>
        /// The top-level window of a screen; for a pop-up, the window that owns it.
        /// </summary>
        private static Form HostOf(Form frm)
        {
            if (frm.Owner != null)
            {
                return frm.Owner;
            }
            return (frm.TopLevelControl as Form) ?? frm;
        }
    }
}
