/*
 * Handles margin edits and panel painting for the page setup dialog. A right or bottom margin
 * change is stored in inch units in a temporary dot-data copy, used to recompute the label width
 * or height, and the layout preview is repainted. The handlers return early until the form has
 * loaded or while a unit change is in progress, so values set by code are not written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LogLib;
using QLabelSDK;
using Ionic.Zip;

namespace QlabelDlg
{
    public partial class PageSetup : DevComponents.DotNetBar.Office2007Form
    {
        private void setRightMargin_ValueChanged(object sender, EventArgs e)
        {
            if (m_bFormLoad == false) return;
            if (m_bSkipUnitChange == true) return;
            SetVal_FitDot(ref setRightMargin);
            // The converted value is truncated to an int before it is stored.
            m_TempDotData.RightMargin.Val = (int)UnitReturn(setRightMargin, TelleRo.SCALE_UNIT.INCH);

            CalculateLabelWidth(setRightMargin);
            pageLayout.Refresh();
        }

        private void setBottomMargin_ValueChanged(object sender, EventArgs e)
        {
            if (m_bFormLoad == false) return;
            if (m_bSkipUnitChange == true) return;
            SetVal_FitDot(ref setBottomMargin);
            m_TempDotData.BottomMargin.Val = (int)UnitReturn(setBottomMargin, TelleRo.SCALE_UNIT.INCH);

            CalculateLabelHeight(setBottomMargin);
            pageLayout.Refresh();
        }

        private void setRightMargin_Click(object sender, EventArgs e)
        {
            pageLayout.Refresh();
        }

        private void setBottomMargin_Click(object sender, EventArgs e)
        {
            pageLayout.Refresh();
        }

        private void SetCustomize_Fitas()
        {

        }

        #region -- 사용자정의 Panel --
        private void Pnl_BackgroundColour_Paint(object sender, PaintEventArgs e)
        {
            // Only the multicolor and candy color choices get a drawn background image; any other
            // color leaves the panel's normal painting.
            if (colorNumber == PageSetupColor.BackgroundColor.Multicolor.Number ||
                colorNumber == PageSetupColor.BackgroundColor.CandyColors.Number)
                ControlSPBackgroundIMG(pnl_BackgroundColour, e.Graphics, colorNumber);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
