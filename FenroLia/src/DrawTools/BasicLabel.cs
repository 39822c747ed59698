/*
 * A WinForms user control that draws a label preview: a filled label rectangle with four margin
 * bands, scrolled inside the control by a horizontal and a vertical scroll bar. Label position,
 * size and margins are stored in control pixels, and the *_mm properties convert millimetres at 8
 * dots per mm scaled by DpiRate and ZoomRate. Every property setter ends in RefreshLabel, which
 * sizes and shows the scroll bars, computes the clipped Draw_ rectangle and band widths, then
 * repaints; the Paint handler only reads those computed fields. GetPaintX and GetPaintY map object
 * coordinates into the same scrolled, optionally margin-shifted label space.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrawTools
{
    public class BasicLabel : UserControl
    {
        /// <summary>
        /// Fills for the label body and the margin bands; replaced through Label_BackColor and
        /// Label_MarginColor, and used as-is on the next paint.
        /// </summary>
        Brush m_LabelBrush = Brushes.White;
        Brush m_MarginBrush = Brushes.Yellow;

        /// <summary>
        /// Millimetre-to-pixel base factor at 200 DPI. Every mm conversion multiplies by this,
        /// DpiRate and ZoomRate, so 10 mm at DPI 200 and zoom 1 is 80 pixels.
        /// </summary>
        const float m_DPI_200_DotsPerMm = 8.0f;
        const int m_DPI_200 = 200;

        /// <summary>
        /// Subtracted by Show_W and Show_H when the matching scroll bar is visible, and also used
        /// as the scroll bars' thickness in InitializeComponent.
        /// </summary>
        const int m_ScrollBarWidth = 22;

        /// <summary>
        /// X is margin left
        /// </summary>
        const int m_Margin_L = 0;
        /// <summary>
        /// Y is  margin right
        /// </summary>
        const int m_Margin_R = 120;
        /// <summary>
        /// Z is margin top
        /// </summary>
        const int m_Margin_T = 0;
        /// <summary>
        /// W is margin bottom
        /// </summary>
        const int m_Margin_B = 120;

        //绘制画布参数
        float Draw_X;
        /// <summary>
        /// Together with Draw_X above, these hold the on-screen label rectangle and band widths
        /// after clipping to the visible area; GetDrawLabelSize writes them and BasicLabel_Paint
        /// only reads them.
        /// </summary>
        float Draw_Y;
        float Draw_W;
        float Draw_H;
        float Draw_MarginL_W;
        float Draw_MarginR_W;
        float Draw_MarginT_W;
        float Draw_MarginB_W;
        /// <summary>
        /// Requested margin band widths in pixels, set directly or through the *_mm properties;
        /// GetDrawLabelSize trims them to what is visible.
        /// </summary>
        float m_Draw_Margin_L;
        float m_Draw_Margin_R;
        float m_Draw_Margin_T;
        float m_Draw_Margin_B;
        /// <summary>
        /// Flags read only by GetPaintOffsetX and GetPaintOffsetY; they have no effect on the
        /// painted bands.
        /// </summary>
        bool m_bMargin_L_IsShift;
        bool m_bMargin_R_IsShift;
        bool m_bMargin_T_IsShift;
        bool m_bMargin_B_IsShift;

        Bitmap m_BackImage;

        private IContainer components;
        public VScrollBar ScrollBar_V;
        public HScrollBar ScrollBar_H;

        /// <summary>
        /// Label rectangle in control pixels, already scaled by DPI and zoom; X and Y are its
        /// offset from the top-left of the scrollable area.
        /// </summary>
        float m_Label_X;
        float m_Label_Y;
        float m_Label_W;
        float m_Label_H;
        /// <summary>
        /// DPI and zoom are divisors in every mm getter, so both must be nonzero for millimetre
        /// readings to be finite.
        /// </summary>
        int m_DPI;
        float m_ZoomRate;

        /// <summary>
        /// Setting the zoom keeps the label's physical size: the mm values are read at the old rate
        /// and written back at the new one. From zoom 1 to 2, a width of 800 px (100 mm) becomes
        /// 1600 px. Margin widths are not re-saved here, so they keep their pixel values.
        /// </summary>
        public float ZoomRate
        {
            set
            {
                // The mm readings must be taken before m_ZoomRate changes; read afterwards they
                // would already use the new rate and the pixel values would not rescale.
                float f_X = Label_X_mm;
                float f_Y = Label_Y_mm;
                float f_W = Label_W_mm;
                float f_H = Label_H_mm;

                m_ZoomRate = value;

                Label_X_mm = f_X;
                Label_Y_mm = f_Y;
                Label_W_mm = f_W;
                Label_H_mm = f_H;

                RefreshLabel();
            }
            get
            {
                return m_ZoomRate;
            }
        }

        //dpi倍率
        public float DpiRate
        {
            get
            {
                return m_DPI / (float)m_DPI_200;
            }
        }

        /// <summary>
        /// Uses the same save-and-restore pattern as ZoomRate, so the label keeps its size in
        /// millimetres while its pixel values are rescaled for the new DPI.
        /// </summary>
        public int DPI
        {
            set
            {
                float f_X = Label_X_mm;
                float f_Y = Label_Y_mm;
                float f_W = Label_W_mm;
                float f_H = Label_H_mm;

                m_DPI = value;
                // A value of 203 is stored as 200, so DpiRate stays exactly 1.0 for it and the DPI
                // getter returns 200.
                if (m_DPI == 203)
                {
                    m_DPI = m_DPI_200;
                }

                Label_X_mm = f_X;
                Label_Y_mm = f_Y;
                Label_W_mm = f_W;
                Label_H_mm = f_H;

                RefreshLabel();
            }
            get
            {
                return m_DPI;
            }
        }

        /// <summary>
        /// Pixel setters such as this one store the value unconverted, unlike the *_mm variants
        /// below.
        /// </summary>
        public float Label_X
        {
            set
            {
                m_Label_X = value;
                RefreshLabel();
            }
            get
            {
                return m_Label_X;
            }
        }
        public float Label_Y
        {
            set
            {
                m_Label_Y = value;
                RefreshLabel();
            }
            get
            {
                return m_Label_Y;
            }
        }
        public float Label_W
        {
            set
            {
                m_Label_W = value;
                RefreshLabel();
            }
            get
            {
                return m_Label_W;
            }
        }
        public float Label_H
        {
            set
            {
                m_Label_H = value;
                RefreshLabel();
            }
            get
            {
                return m_Label_H;
            }
        }

        /// <summary>
        /// Converts mm to pixels, and the getter divides back. For example, 5 mm at DPI 300 and
        /// zoom 2 gives 5 × 8 × 1.5 × 2 = 120 pixels.
        /// </summary>
        public float Label_X_mm
        {
            set
            {
                m_Label_X = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Label_X / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }
        public float Label_Y_mm
        {
            set
            {
                m_Label_Y = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Label_Y / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }
        public float Label_W_mm
        {
            set
            {
                m_Label_W = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Label_W / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }
        public float Label_H_mm
        {
            set
            {
                m_Label_H = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Label_H / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }

        /// <summary>
        /// Pixel width of the left margin band; GetDrawLabelSize uses it directly or trims it when
        /// the label is scrolled.
        /// </summary>
        public float Draw_Margin_L
        {
            set
            {
                m_Draw_Margin_L = value;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_L;
            }
        }
        public float Draw_Margin_R
        {
            set
            {
                m_Draw_Margin_R = value;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_R;
            }
        }
        public float Draw_Margin_T
        {
            set
            {
                m_Draw_Margin_T = value;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_T;
            }
        }
        public float Draw_Margin_B
        {
            set
            {
                m_Draw_Margin_B = value;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_B;
            }
        }

        /// <summary>
        /// Converts with the same factor as Label_X_mm, so 5 mm at DPI 200 and zoom 1 sets a
        /// 40-pixel band.
        /// </summary>
        public float Draw_Margin_L_mm
        {
            set
            {
                m_Draw_Margin_L = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_L / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }
        public float Draw_Margin_R_mm
        {
            set
            {
                m_Draw_Margin_R = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_R / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }
        public float Draw_Margin_T_mm
        {
            set
            {
                m_Draw_Margin_T = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_T / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }
        public float Draw_Margin_B_mm
        {
            set
            {
                m_Draw_Margin_B = value * m_DPI_200_DotsPerMm * DpiRate * ZoomRate;
                RefreshLabel();
            }
            get
            {
                return m_Draw_Margin_B / (m_DPI_200_DotsPerMm * DpiRate * ZoomRate);
            }
        }

        /// <summary>
        /// When set, GetPaintOffsetX adds the left margin. It is checked before Margin_R_IsShift,
        /// so the right-shift flag only matters while this one is false.
        /// </summary>
        public bool Margin_L_IsShift
        {
            set
            {
                m_bMargin_L_IsShift = value;
                RefreshLabel();
            }
            get
            {
                return m_bMargin_L_IsShift;
            }
        }
        public bool Margin_R_IsShift
        {
            set
            {
                m_bMargin_R_IsShift = value;
                RefreshLabel();
            }
            get
            {
                return m_bMargin_R_IsShift;
            }
        }
        public bool Margin_T_IsShift
        {
            set
            {
                m_bMargin_T_IsShift = value;
                RefreshLabel();
            }
            get
            {
                return m_bMargin_T_IsShift;
            }
        }
        public bool Margin_B_IsShift
        {
            set
            {
                m_bMargin_B_IsShift = value;
                RefreshLabel();
            }
            get
            {
                return m_bMargin_B_IsShift;
            }
        }

        /// <summary>
        /// Brush for the whole label rectangle, which is painted before the margin bands are drawn
        /// over it.
        /// </summary>
        public Brush Label_BackColor
        {
            set
            {
                m_LabelBrush = value;
                RefreshLabel();
            }
            get
            {
                return m_LabelBrush;
            }
        }
        public Brush Label_MarginColor
        {
            set
            {
                m_MarginBrush = value;
                RefreshLabel();
            }
            get
            {
                return m_MarginBrush;
            }
        }


        /// <summary>
        /// Width available for drawing: the control width minus the vertical bar when that bar is
        /// shown. The default 492-wide control with the bar visible gives 470.
        /// </summary>
        public int Show_W
        {
            get
            {
                if (ScrollBar_V.Visible)
                {
                    return this.Width - m_ScrollBarWidth;
                }
                else
                {
                    return this.Width;
                }
            }
        }
        public int Show_H
        {
            get
            {
                if (ScrollBar_H.Visible)
                {
                    return this.Height - m_ScrollBarWidth;
                }
                else
                {
                    return this.Height;
                }
            }
        }

        /// <summary>
        /// Scrollable extent is the fixed constants (0 left, 120 right) around the label width, not
        /// the m_Draw_Margin values. The default 800-pixel label gives 920.
        /// </summary>
        public float Use_W
        {
            get
            {
                return m_Margin_L + m_Label_W + m_Margin_R;
            }
        }
        /// <summary>
        /// Adds m_Margin_L and m_Margin_B around the label height; with the constants 0 and 120, an
        /// 800-pixel label gives 920.
        /// </summary>
        public float Use_H
        {
            get
            {
                return m_Margin_L + m_Label_H + m_Margin_B;
            }
        }

        /// <summary>
        /// Defaults to a 100 × 100 mm label at 200 DPI, which is 800 × 800 pixels. Fields are set
        /// directly rather than through setters, so no refresh runs during construction.
        /// </summary>
        public BasicLabel()
        {
            InitializeComponent();

            // Double buffering paints into an off-screen buffer, so the repeated Refresh calls
            // from every setter do not flicker.
            this.DoubleBuffered = true;

            m_Label_X = 0;
            m_Label_Y = 0;
            m_Label_W = 100 * m_DPI_200_DotsPerMm;
            m_Label_H = 100 * m_DPI_200_DotsPerMm;

            m_DPI = m_DPI_200;
            m_ZoomRate = 1;
        }

        private void BasicLabel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resizing changes Show_W and Show_H, so the scroll bar ranges and clipping must be
        /// recomputed.
        /// </summary>
        private void BasicLabel_Resize(object sender, EventArgs e)
        {
            RefreshLabel();
        }

        /// <summary>
        /// The body is filled first and the four bands are drawn over its edges. The right and
        /// bottom bands are placed at the far edge minus their width, so their trimmed widths stay
        /// flush with the clipped rectangle.
        /// </summary>
        private void BasicLabel_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(m_LabelBrush, Draw_X, Draw_Y, Draw_W, Draw_H);
            e.Graphics.FillRectangle(m_MarginBrush, Draw_X, Draw_Y, Draw_MarginL_W, Draw_H);
            e.Graphics.FillRectangle(m_MarginBrush, Draw_X + Draw_W - Draw_MarginR_W, Draw_Y, Draw_MarginR_W, Draw_H);
            e.Graphics.FillRectangle(m_MarginBrush, Draw_X, Draw_Y, Draw_W, Draw_MarginT_W);
            e.Graphics.FillRectangle(m_MarginBrush, Draw_X, Draw_Y + Draw_H - Draw_MarginB_W, Draw_W, Draw_MarginB_W);
        }

        /// <summary>
        /// Scrolling moves the label, so the clipped rectangle is recomputed and repainted.
        /// </summary>
        private void ScrollBar_V_ValueChanged(object sender, EventArgs e)
        {
            RefreshLabel();
        }
        private void ScrollBar_H_ValueChanged(object sender, EventArgs e)
        {
            RefreshLabel();
        }

        /// <summary>
        /// A Maximum of 0, which ResizeScrollBar sets when the content fits, hides the bar; any
        /// Maximum of 1 or more shows it. Visibility is only written when it changes.
        /// </summary>
        private void ShowLabelScrollBar()
        {
            if (ScrollBar_H.Maximum >= 1)
            {
                if (ScrollBar_H.Visible == false)
                {
                    ScrollBar_H.Visible = true;
                }
            }
            else
            {
                if (ScrollBar_H.Visible == true)
                {
                    ScrollBar_H.Visible = false;
                }
            }

            if (ScrollBar_V.Maximum >= 1)
            {
                if (ScrollBar_V.Visible == false)
                {
                    ScrollBar_V.Visible = true;
                }
            }
            else
            {
                if (ScrollBar_V.Visible == true)
                {
                    ScrollBar_V.Visible = false;
                }
            }

            if (ScrollBar_H.Visible == true)
            {
                ScrollBar_H.Dock = DockStyle.Bottom;
            }
            if (ScrollBar_V.Visible == true)
            {
                ScrollBar_V.Dock = DockStyle.Right;
            }
        }

        /// <summary>
        /// Maps each axis to a scroll range scaled to about 100 units per visible width. With UseW
        /// 920 and ShowW 470, Maximum = (int)(1.957 × 100 − 1) = 194 and LargeChange = (int)(194 ×
        /// 470 / 920) = 99, about half the range, matching the share that is visible.
        /// </summary>
        private void ResizeScrollBar()
        {
            int n_Max;
            int n_Small;

            // Show_W reads the bar visibility from before this call, and ShowLabelScrollBar only
            // updates it at the end, so GetDrawLabelSize later sees the new visibility.
            float UseW = Label_X + Use_W; float ShowW = Show_W;
            // A zero or negative visible width is skipped to avoid dividing by it, and the
            // previous Maximum is then kept.
            if (ShowW > 0)
            {
                if (UseW < ShowW)
                {
                    // Content fits, so Maximum 0 makes ShowLabelScrollBar hide the bar.
                    n_Max = 0;
                    n_Small = 1;
                }
                else
                {
                    n_Max = (int)(UseW / ShowW * 100 - 1);
                    n_Small = (int)(n_Max * ShowW / UseW);
                }
                ScrollBar_H.Maximum = n_Max;
                ScrollBar_H.LargeChange = n_Small;
            }

            float UseH = Label_Y + Use_H; float ShowH = Show_H;
            if (ShowH > 0)
            {
                if (UseH < ShowH)
                {
                    n_Max = 0;
                    n_Small = 1;
                }
                else
                {
                    n_Max = (int)(UseH / ShowH * 100 - 1);
                    n_Small = (int)(n_Max * ShowH / UseH);
                }
                ScrollBar_V.Maximum = n_Max;
                ScrollBar_V.LargeChange = n_Small;
            }

            ShowLabelScrollBar();
        }

        /// <summary>
        /// For each axis, when the content fits, the label is drawn at its own offset with full
        /// band widths; otherwise the scroll value becomes a pixel offset and the rectangle and
        /// bands are clipped against the visible area. The height part mirrors the width part.
        /// </summary>
        private void GetDrawLabelSize()
        {
            //====================== Width ======================

            float UseW = Label_X + Use_W; float ShowW = Show_W;
            if (UseW < ShowW)
            {
                Draw_X = 0 + Label_X;
                Draw_W = Label_W;
                Draw_MarginL_W = m_Draw_Margin_L;
                Draw_MarginR_W = m_Draw_Margin_R;
            }
            else
            {
                // Turns the scroll value into a pixel offset. With Value 97, UseW 920 and Maximum
                // 194, n_W = (int)(97 × 920 / 195) = 457.
                int n_W = (int)(ScrollBar_H.Value * UseW / (ScrollBar_H.Maximum + 1));
                // Scrolled past the label's left edge: drawing starts at 0, the width shrinks by
                // the hidden part, and the left band shrinks by the same amount, going negative
                // once it is fully hidden. With Label_X 0 and n_W 457, Draw_W = 800 − 457 = 343.
                if (n_W > 0 + Label_X)
                {
                    Draw_X = 0;
                    Draw_W = 0 + Label_X + Label_W - n_W;
                    if (Draw_W > Show_W)
                    {
                        Draw_W = Show_W;
                    }
                    Draw_MarginL_W = 0 + Label_X + m_Draw_Margin_L - n_W;
                }
                else
                {
                    // Label's left edge is still visible; it is shifted left by the scroll offset
                    // and cut off at the right edge of the visible area.
                    Draw_X = 0 + Label_X - n_W;
                    Draw_W = Label_W;
                    if (Draw_X + Draw_W > Show_W)
                    {
                        Draw_W = Show_W - Draw_X;
                    }
                    Draw_MarginL_W = m_Draw_Margin_L;
                }


                // nTemp is the distance from the view's left edge to the label's right edge. With
                // a 40-pixel band and a view 470 wide, nTemp 343 keeps the full 40, and nTemp 490
                // gives 40 − 20 = 20, the part of the band inside the view.
                float nTemp = 0 + Label_X + Label_W - n_W;
                if (nTemp < 0)
                {
                    Draw_MarginR_W = 0;
                }
                else
                {
                    if (nTemp < m_Draw_Margin_R)
                    {
                        Draw_MarginR_W = m_Draw_Margin_R - nTemp;
                    }
                    else
                    {
                        if (nTemp < Show_W)
                        {
                            Draw_MarginR_W = m_Draw_Margin_R;
                        }
                        else
                        {
                            if (nTemp < Show_W + m_Draw_Margin_R)
                            {
                                Draw_MarginR_W = m_Draw_Margin_R - (nTemp - Show_W);
                            }
                            else
                            {
                                Draw_MarginR_W = 0;
                            }
                        }
                    }
                }
            }

            //====================== Height ======================

            float UseH = Label_Y + Use_H; float ShowH = Show_H;
            // The vertical pass repeats the horizontal logic, with Label_Y, Show_H and ScrollBar_V
            // in place of their horizontal counterparts.
            if (UseH < ShowH)
            {
                Draw_Y = 0 + Label_Y;
                Draw_H = Label_H;
                Draw_MarginT_W = m_Draw_Margin_T;
                Draw_MarginB_W = m_Draw_Margin_B;
            }
            else
            {
                // Vertical pixel offset, computed with the same formula as n_W.
                int n_H = (int)(ScrollBar_V.Value * UseH / (ScrollBar_V.Maximum + 1));
                if (n_H > 0 + Label_Y)
                {
                    Draw_Y = 0;
                    Draw_H = 0 + Label_Y + Label_H - n_H;
                    if (Draw_H > Show_H)
                    {
                        Draw_H = Show_H;
                    }
                    Draw_MarginT_W = 0 + Label_Y + m_Draw_Margin_T - n_H;
                }
                else
                {
                    Draw_Y = 0 + Label_Y - n_H;
                    Draw_H = Label_H;
                    if (Draw_Y + Draw_H > Show_H)
                    {
                        Draw_H = Show_H - Draw_Y;
                    }
                    Draw_MarginT_W = m_Draw_Margin_T;
                }


                // Distance from the view's top edge to the label's bottom edge, compared in the
                // same tiers as the right band.
                float nTemp = 0 + Label_Y + Label_H - n_H;
                if (nTemp < 0)
                {
                    Draw_MarginB_W = 0;
                }
                else
                {
                    if (nTemp < m_Draw_Margin_B)
                    {
                        Draw_MarginB_W = m_Draw_Margin_B - nTemp;
                    }
                    else
                    {
                        if (nTemp < Show_H)
                        {
                            Draw_MarginB_W = m_Draw_Margin_B;
                        }
                        else
                        {
                            if (nTemp < Show_H + m_Draw_Margin_B)
                            {
                                Draw_MarginB_W = m_Draw_Margin_B - (nTemp - Show_H);
                            }
                            else
                            {
                                Draw_MarginB_W = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The order matters: GetDrawLabelSize reads the Maximum, Value and visibility that
        /// ResizeScrollBar has just set. Refresh then invalidates the control and repaints it
        /// immediately.
        /// </summary>
        public void RefreshLabel()
        {
            ResizeScrollBar();
            GetDrawLabelSize();
            this.Refresh();
        }

        /// <summary>
        /// 获取对象坐标基于标签滚动条位置的偏移量
        /// </summary>
        /// <returns></returns>
        public float GetPaintOffsetX()
        {
            {
                // The pixel scroll offset uses the same formula as GetDrawLabelSize, truncated to
                // an integer. The left shift adds the left margin, and otherwise the right shift
                // subtracts the right margin. With Label_X 0, n_W 457 and a 40-pixel left margin
                // shifted, the result is −417.
                float UseW = Label_X + Use_W;
                float n_W = (int)(ScrollBar_H.Value * UseW / (ScrollBar_H.Maximum + 1));

                if (m_bMargin_L_IsShift == true)
                {
                    return Label_X + 0 - n_W + m_Draw_Margin_L;
                }
                else
                {
                    if (m_bMargin_R_IsShift == true)
                    {
                        return Label_X + 0 - n_W - m_Draw_Margin_R;
                    }
                    else
                    {
                        return Label_X + 0 - n_W;
                    }
                }
            }
        }
        /// <summary>
        /// 获取对象坐标基于标签滚动条位置的偏移量
        /// </summary>
        /// <returns></returns>
        public float GetPaintOffsetY()
        {
            // Vertical counterpart of GetPaintOffsetX; the top shift is checked first, so the
            // bottom shift only applies when the top flag is false.
            float UseH = Label_Y + Use_H;
            float n_H = (int)(ScrollBar_V.Value * UseH / (ScrollBar_V.Maximum + 1));

            if (m_bMargin_T_IsShift == true)
            {
                return Label_Y + 0 - n_H + m_Draw_Margin_T;
            }
            else
            {
                if (m_bMargin_B_IsShift == true)
                {
                    return Label_Y + 0 - n_H - m_Draw_Margin_B;
                }
                return Label_Y + 0 - n_H;
            }
        }

        /// <summary>
        /// 获取对象相对于标签的X坐标
        /// </summary>
        /// <param name="nPosX"></param>
        /// <returns></returns>
        public int GetPaintX(int nPosX)
        {
            // Casting to int truncates toward zero, so a fractional offset of −2.5 adds −2.
            return nPosX + (int)GetPaintOffsetX();
        }
        /// <summary>
        /// 获取对象相对于标签的Y坐标
        /// </summary>
        /// <param name="nPosY"></param>
        /// <returns></returns>
        public int GetPaintY(int nPosY)
        {
            return nPosY + (int)GetPaintOffsetY();
        }

        /// <summary>
        /// Disposes the designer container if one was created, then lets the base control dispose
        /// the child scroll bars.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the default 492 × 441 layout and wires the Resize, Paint and scroll events to the
        /// refresh path. The initial Maximum and LargeChange values here are replaced by
        /// ResizeScrollBar on the first refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.ScrollBar_V = new VScrollBar();
            this.ScrollBar_H = new HScrollBar();
            this.SuspendLayout();
            // 
            // ScrollBar_V
            // 
            this.ScrollBar_V.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.ScrollBar_V.LargeChange = 5;
            this.ScrollBar_V.Location = new Point(470, 0);
            this.ScrollBar_V.Maximum = 9;
            this.ScrollBar_V.Name = "ScrollBar_V";
            this.ScrollBar_V.Size = new Size(m_ScrollBarWidth, 419);
            this.ScrollBar_V.TabIndex = 2;
            this.ScrollBar_V.ValueChanged += new EventHandler(this.ScrollBar_V_ValueChanged);
            // 
            // ScrollBar_H
            // 
            this.ScrollBar_H.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ScrollBar_H.LargeChange = 1;
            this.ScrollBar_H.Location = new Point(0, 419);
            this.ScrollBar_H.Maximum = 1;
            this.ScrollBar_H.Name = "ScrollBar_H";
            this.ScrollBar_H.Size = new Size(470, m_ScrollBarWidth);
            this.ScrollBar_H.TabIndex = 3;
            this.ScrollBar_H.ValueChanged += new EventHandler(this.ScrollBar_H_ValueChanged);
            // 
            // BasicLabel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDark;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.ScrollBar_H);
            this.Controls.Add(this.ScrollBar_V);
            this.Name = "BasicLabel";
            this.Size = new Size(492, 441);
            this.Load += new EventHandler(this.BasicLabel_Load);
            this.Paint += new PaintEventHandler(this.BasicLabel_Paint);
            this.Resize += new EventHandler(this.BasicLabel_Resize);
            this.ResumeLayout(false);
        }
    }
}
