/*
 * Borderless window clipped to a rounded rectangle, with a custom title bar for dragging and mouse
 * resizing on the left, right and bottom edges. Mouse moves with no left button held classify
 * which 3-pixel edge strip the pointer is in and store it in _SelectSide. A later press records
 * the start point, and moves with the left button then resize from that edge. The title bar
 * handlers reuse the same _PosX/_posY fields to move the whole window while _IsMove is set. The
 * clipping region is rebuilt when Radius changes and on every resize.
 */
using QlabelDlg;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Componet
{
    public class RoundForm : Form
    {
        /// <summary>
        /// 拖曳視窗邊框的選擇
        /// </summary>
        enum SelectSide
        {
            None, OnLeft, OnRight, OnBottom
        }

        #region 設定圓角角度
        /// <summary>
        /// 設定圓角角度
        /// </summary>
        [Category("RoundForm"), Description("設定圓角角度")]
        public float Radius
        {
            get { return _Radius; }
            set
            {
                _Radius = value;
                // Rebuilds the clipping region at the new radius, then Invalidate repaints it.
                SetRegion();
                this.Invalidate();
            }
        }
        #endregion

        [Category("RoundForm"), Description("設定視窗標題")]
        public string TitleText
        {
            get { return _TitleText; }
            set
            {
                _TitleText = value;
                // Until this setter runs, the label shows the text assigned in
                // InitializeComponent, not the default held in _TitleText.
                LblTitle.Text = _TitleText;
            }
        }

        // 定義目前滑鼠移動到那個邊框
        private SelectSide _SelectSide { get; set; }
        /// <summary>
        /// Shared by resizing, where they are form client coordinates, and by title dragging, where
        /// they are title bar coordinates.
        /// </summary>
        private int _PosX;       //記錄目前的MouseX座標
        private int _posY;       //記錄目前的MouseY座標

        private string _TitleText = "Title";     // 視窗的標題名稱
        private float _Radius = 10;

        private bool _IsMove = false;

        private IContainer components = null;
        private Panel titleBar;
        private Label LblTitle;
        private Panel panel1;

        public RoundForm()
        {
            // Must run first, because SetRegion reads the ClientSize set here and the event
            // hookups below need titleBar to exist.
            InitializeComponent();
            //設定窗體的顯示形式, 支援半透明
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            SetRegion();

            titleBar.MouseDown += TitleBar_MouseDown;
            titleBar.MouseUp += TitleBar_MouseUp;
            titleBar.MouseMove += TitleBar_MouseMove;
        }

        #region 設定視窗樣式
        private void SetRegion()
        {
            //有幾種方式可以設定窗體的顯示方式, 使用radion(圓角), 使用Graphicspath 路徑
            //給出形狀, 在進行繪圖

            RectangleF rect = new RectangleF(0, 0, this.Width, this.Height);
            // The Region clips both drawing and mouse hits to the rounded shape, so the corner
            // areas are transparent to the user.
            this.Region = new Region(LibView.Componet.DrawShape.RoundRectangle(rect, _Radius));
        }

        #endregion

        #region 視窗拖曳
        /// <summary>
        /// 伸縮邊框Mouse Down事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            //按下滑鼠左鍵進行視窗邊框的伸縮功能
            if (_SelectSide != SelectSide.None)
            {
                _PosX = e.X;
                _posY = e.Y;
            }
        }

        /// <summary>
        /// 伸縮邊框Mouse Move事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Resizing happens only while the left button is held and a press began in an edge
            // strip.
            if ((e.Button == MouseButtons.Left) && (_SelectSide != SelectSide.None))
            {
                switch (_SelectSide)
                {
                    case SelectSide.OnRight:
                        // The width grows by the movement since the last event, then the reference
                        // advances. For example, a press at X=878 followed by a move to X=890 adds
                        // 12.
                        this.Width = this.Width + (e.X - _PosX);
                        _PosX = e.X;
                        break;

                    case SelectSide.OnLeft:
                        // The form shifts left by the drag and widens by the same amount, keeping
                        // the right edge fixed. _PosX is not updated because the form moves with
                        // the pointer, so the pointer's client X returns to its pressed value. A
                        // press at X=2 and a drag to X=-8 moves the form 10 left and adds 10 to
                        // its width.
                        this.Location = new Point(this.Location.X + (e.X - _PosX), this.Location.Y);
                        this.Width = this.Width - (e.X - _PosX);
                        break;

                    case SelectSide.OnBottom:
                        this.Height = this.Height + (e.Y - _posY);
                        _posY = e.Y;
                        break;
                }
            }
            else
            {
                // With a width of 879, any X of 877 or more counts as the right edge. The right
                // edge is tested first, and the bottom only outside the side strips, so corners
                // resize sideways.
                if (e.X + 3 > this.Width)
                {
                    _SelectSide = SelectSide.OnRight;
                    this.Cursor = Cursors.SizeWE;
                }
                else if (e.X <= 3)
                {
                    _SelectSide = SelectSide.OnLeft;
                    this.Cursor = Cursors.SizeWE;

                }
                else if (e.Y + 3 > this.Height)
                {
                    _SelectSide = SelectSide.OnBottom;
                    this.Cursor = Cursors.SizeNS;
                }
                else
                {
                    _SelectSide = SelectSide.None;
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// 拖曳視窗
        /// </summary>
        /// <param name="e"></param>
        private void TitleBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = Cursors.SizeAll;
                _PosX = e.X;
                _posY = e.Y;
                _IsMove = true;
            }
        }

        private void TitleBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_IsMove == true)
            {
                // The title bar moves with the form, so the pointer keeps its offset inside the
                // bar and the pressed point needs no update.
                this.Location = new Point(this.Left + e.X - _PosX, this.Top + e.Y - _posY);
            }
        }

        private void TitleBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends a drag on release of any button.
            this.Cursor = Cursors.Default;
            _IsMove = false;
        }
        #endregion 視窗拖曳

        #region 覆寫呼叫事件
        /// <summary>
        /// 繪圖事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics graphics = e.Graphics;
            // These modes apply to any later drawing on this Graphics in the same paint pass, such
            // as drawing by a derived class after it calls base.OnPaint.
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
        }

        /// <summary>
        /// 視窗大小改變時重設圓角區域
        /// </summary>
        /// <param name="e"></param>   
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RectangleF rect = new RectangleF(0, 0, this.Width, this.Height);
            // The old region keeps the previous size, so it is rebuilt here, using a fixed radius
            // of 20 rather than _Radius.
            this.Region = new Region(LibView.Componet.DrawShape.RoundRectangle(rect, 20f));
        }
        #endregion 覆寫呼叫事件

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// FormBorderStyle None removes the native frame. panel1 is a 3-pixel strip anchored to the
        /// bottom, so it keeps its gap from the bottom edge as the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleBar = new Panel();
            this.LblTitle = new Label();
            this.panel1 = new Panel();
            this.titleBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleBar
            // 
            this.titleBar.BackColor = Color.FromArgb(13, 33, 65);
            this.titleBar.Controls.Add(this.LblTitle);
            this.titleBar.Dock = DockStyle.Top;
            this.titleBar.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.titleBar.Location = new Point(0, 0);
            this.titleBar.Name = "titleBar";
            this.titleBar.Size = new Size(879, 35);
            this.titleBar.TabIndex = 0;
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new Font("Microsoft JhengHei UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.LblTitle.ForeColor = Color.White;
            this.LblTitle.Location = new Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new Size(64, 24);
            this.LblTitle.TabIndex = 1;
            this.LblTitle.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.FromArgb(13, 33, 65);
            this.panel1.Location = new Point(3, 600);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(880, 3);
            this.panel1.TabIndex = 1;
            // 
            // RoundForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.ClientSize = new Size(879, 650);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titleBar);
            this.Font = new Font("Microsoft JhengHei UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "RoundForm";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RoundForm";
            this.titleBar.ResumeLayout(false);
            this.titleBar.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
