/*
 * Edits a cloned copy of a label graphic shape in a dialog and copies it back onto the original
 * object only when OK is clicked. The constructor clones the shape, deep-copying a table's line
 * arrays. Load fills the rotation list and then pushes the shape's Locked, IsPrint and shape type
 * into the controls. Each later change to those controls updates the copy and repaints the
 * preview. Painting moves the copy to the origin, draws it into an offscreen bitmap sized from the
 * shape and shrinks that to fit the panel; since this changes X and Y, OK restores the saved
 * position before copying.
 */
#region [Using]
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using LibView;
using QLabelSDK;
using QLabelSDK.Component;
using Orientation = QLabelSDK.Orientation;
#endregion

namespace FenroLia.NewToolForms.Base {
    public partial class BaseShapeForm : BaseForm {
        /// <summary>
        /// Working copy that the controls and the preview change; the object passed in is left
        /// alone until OK.
        /// </summary>
        public GraphicShape _GraphicShape;
        public PrintJob printjob;
        /// <summary>
        /// Shared by all instances; SetItems reads the display text of the rotation choices from
        /// it.
        /// </summary>
        public static ResourceManager BaseShapeRM = new ResourceManager(typeof(BaseShapeForm));
        /// <summary>
        /// The object passed in, which receives the edited values in BtnOK_Click.
        /// </summary>
        private object _OriObj;
        /// <summary>
        /// Position of the shape when the form opened, kept because painting overwrites the copy's
        /// X and Y.
        /// </summary>
        private float _OriX;
        private float _OriY;
        private float _factor;
        /// <summary>
        /// True while SetItems fills the rotation list, so CboRotate_SelectedIndexChanged ignores
        /// the events that filling raises.
        /// </summary>
        private bool _Load;
        public float Printer_DPI_Factor { get { return _factor; } }

        /// <summary>
        /// With both arguments null only the controls are built and _GraphicShape stays null, so
        /// Load and Paint return at once.
        /// </summary>
        public BaseShapeForm() : this(null, null) {
        }

        public BaseShapeForm(object obj, PrintJob printjob) {
            InitializeComponent();

            if(obj == null && printjob == null)
                return;
            this.printjob = printjob;
            _OriObj = obj;
            _GraphicShape = ((GraphicShape)_OriObj).Clone();
            // The generic Clone is followed by copying each table line, so the copy's line arrays
            // hold their own Line objects and edits such as Locked don't reach the original's
            // lines.
            if(_GraphicShape is TableForm) {
                ((TableForm)_GraphicShape).Horizontal_line = ((TableForm)_OriObj).Horizontal_line.Select(x => (Line)x.Clone()).ToArray();
                ((TableForm)_GraphicShape).Vertical_line = ((TableForm)_OriObj).Vertical_line.Select(x => (Line)x.Clone()).ToArray();
            }
            _OriX = _GraphicShape.X;
            _OriY = _GraphicShape.Y;

            // Exposed through Printer_DPI_Factor and derived from the print job's DPI setting.
            _factor = TelleRo.Func.GetDpiZoom(printjob.Setup.Dpi);
        }

        private void BaseShapeForm_Load(object sender, EventArgs e) {
            if(_GraphicShape == null)
                return;
            // The list must be filled before BaseInitial sets CboRotate.SelectedValue, which only
            // matches an item that is already there.
            SetItems();
            BaseInitial();
        }

        /// <summary>
        /// Dispatches on the control name. Checking ChkIsPrint stores IsPrint = false, so a checked
        /// box means the shape is not printed. For a table, every horizontal and vertical line gets
        /// the same value as the table.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e) {
            CheckBox chk = (CheckBox)sender;
            switch(chk.Name) {
                case nameof(ChkLocked):
                    _GraphicShape.Locked = chk.Checked;
                    if(_GraphicShape is TableForm) {
                        foreach(Line item in ((TableForm)_GraphicShape).Horizontal_line) {
                            item.Locked = chk.Checked;
                        }
                        foreach(Line item in ((TableForm)_GraphicShape).Vertical_line) {
                            item.Locked = chk.Checked;
                        }
                    }
                    break;

                case nameof(ChkIsPrint):
                    _GraphicShape.IsPrint = !chk.Checked;
                    if(_GraphicShape is TableForm) {
                        foreach(Line item in ((TableForm)_GraphicShape).Horizontal_line) {
                            item.IsPrint = !chk.Checked;
                        }
                        foreach(Line item in ((TableForm)_GraphicShape).Vertical_line) {
                            item.IsPrint = !chk.Checked;
                        }
                    }
                    break;
            }
            PreviewRefresh();
        }

        private void BaseShapeForm_Resize(object sender, EventArgs e) {
        }

        private void CboRotate_SelectedIndexChanged(object sender, EventArgs e) {
            // Setting SelectedValue in BaseInitial does run this handler, since _Load is already
            // false then. Otherwise the shape type is first set to the selected orientation's
            // integer value plus one. The switch below then replaces that for the four
            // orientations it names.
            if(_Load)
                return;
            ((VarShape)_GraphicShape).ShapeType = (ShapeType)((int)CboRotate.SelectedValue + 1);
            switch((Orientation)CboRotate.SelectedValue) {
                case Orientation.Horizontal:
                    ((VarShape)_GraphicShape).ShapeType = ShapeType.Horizontal;
                    break;
                case Orientation.Vertical:
                    ((VarShape)_GraphicShape).ShapeType = ShapeType.Vertical;
                    break;
                case Orientation.OBLIQUE:
                    ((VarShape)_GraphicShape).ShapeType = ShapeType.OBLIQUE;
                    break;
                case Orientation.Diamond:
                    ((VarShape)_GraphicShape).ShapeType = ShapeType.Diamond;
                    break;
            }
            BasePreview.Refresh();
        }

        /// <summary>
        /// PreDraw and the oblique and VarShape cases of the paint handler leave the copy moved, so
        /// its opening position must be restored before CloneData writes the copy over the
        /// original.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e) {
            _GraphicShape.X = _OriX;
            _GraphicShape.Y = _OriY;
            TelleRo.Func.CloneData(_GraphicShape, _OriObj);
        }

        /// <summary>
        /// Reads the drawing size per shape type, draws the shape once into a bitmap of that size,
        /// then paints the bitmap centred in BasePreview.
        /// </summary>
        private void BasePreview_Paint(object sender, PaintEventArgs e) {
            if(_GraphicShape == null)
                return;
            float scale = 1;
            float width = 0, height = 0;

            switch(_GraphicShape.GetType().Name) {
                case nameof(ObliqueLine):
                    PreDraw();
                    ObliqueLine oblique = (ObliqueLine)_GraphicShape;
                    float originalWidth = oblique.Width;
                    float originalHeight = oblique.Height;
                    RectangleF boundRect = oblique.BoundRect;
                    bool isArrow = oblique.IsArrow;
                    // For a plain oblique line the start is placed so the line is centred in its
                    // bounds. With bounds 20 wide and Width 10, X = (20 - 10) / 2 = 5. With Width
                    // -10 the line runs left, so X = 5 + 10 = 15 and it ends at 5. Arrow lines
                    // instead use the bounds' offset, e.g. bounds X of -3 gives X = 3.
                    if(originalWidth >= 0 && originalHeight >= 0) {
                        _GraphicShape.X = isArrow ? Math.Abs(boundRect.X) : (boundRect.Width - originalWidth) / 2;
                        _GraphicShape.Y = isArrow ? Math.Abs(boundRect.Y) : (boundRect.Height - originalHeight) / 2;
                    }
                    if(originalWidth >= 0 && originalHeight < 0) {
                        _GraphicShape.X = isArrow ? Math.Abs(boundRect.X) : (boundRect.Width - originalWidth) / 2;
                        _GraphicShape.Y = isArrow ? Math.Abs(boundRect.Y) : (boundRect.Height - Math.Abs(originalHeight)) / 2 + Math.Abs(originalHeight);
                    }
                    if(originalWidth < 0 && originalHeight >= 0) {
                        _GraphicShape.X = isArrow ? Math.Abs(boundRect.X) : (boundRect.Width - Math.Abs(originalWidth)) / 2 + Math.Abs(originalWidth);
                        _GraphicShape.Y = isArrow ? Math.Abs(boundRect.Y) : (boundRect.Height - originalHeight) / 2;
                    }
                    if(originalWidth < 0 && originalHeight < 0) {
                        _GraphicShape.X = isArrow ? Math.Abs(boundRect.X) : (boundRect.Width - Math.Abs(originalWidth)) / 2 + Math.Abs(originalWidth);
                        _GraphicShape.Y = isArrow ? Math.Abs(boundRect.Y) : (boundRect.Height - Math.Abs(originalHeight)) / 2 + Math.Abs(originalHeight);
                    }
                    width = boundRect.Width;
                    height = boundRect.Height;
                    break;

                case nameof(Line):
                    PreDraw();
                    width = ((Line)_GraphicShape).Width;
                    height = ((Line)_GraphicShape).Height;
                    break;

                case nameof(QRectangle):
                    PreDraw();
                    width = ((QRectangle)_GraphicShape).Width;
                    height = ((QRectangle)_GraphicShape).Height;
                    break;

                case nameof(RoundRect):
                    PreDraw();
                    // One extra pixel in each direction is allotted for rounded rectangles and
                    // ellipses.
                    width = ((RoundRect)_GraphicShape).Width + 1;
                    height = ((RoundRect)_GraphicShape).Height + 1;
                    break;

                case nameof(TableForm):
                    PreDraw();
                    width = ((TableForm)_GraphicShape).Width;
                    height = ((TableForm)_GraphicShape).Height;
                    break;

                case nameof(Ellipse):
                    PreDraw();
                    width = ((Ellipse)_GraphicShape).Width + 1;
                    height = ((Ellipse)_GraphicShape).Height + 1;
                    break;

                case nameof(VarShape):
                    PreDraw();
                    VarShape shape = (VarShape)_GraphicShape;
                    float varshapeWidth = shape.Width;
                    float varshapeHeight = shape.Height;
                    RectangleF widenRect = shape.WidenRect;

                    // The widened bounds' offset becomes the start position, turning a bounds X of
                    // -4 into X = 4.
                    _GraphicShape.X = Math.Abs(widenRect.X);
                    _GraphicShape.Y = Math.Abs(widenRect.Y);
                    width = widenRect.Width;
                    height = widenRect.Height;
                    break;
            }
            using(Bitmap bmp = new Bitmap((int)Math.Ceiling(width), (int)Math.Ceiling(height))) {
                Graphics gs = Graphics.FromImage(bmp);
                gs.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gs.SmoothingMode = SmoothingMode.HighQuality;

                _GraphicShape.Draw(gs);

                gs.Dispose();

                // The scale only shrinks and leaves 10 pixels of margin; a bitmap smaller than the
                // panel is shown at 1:1. For a 200×100 panel and a 400×150 bitmap, x_zoom =
                // 190/400 = 0.475 and y_zoom = 90/150 = 0.6, so 0.475 is used.
                if(bmp.Width >= BasePreview.Width && bmp.Height >= BasePreview.Height) {
                    float x_zoom = (BasePreview.Width - 10) / (float)bmp.Width;
                    float y_zoom = (BasePreview.Height - 10) / (float)bmp.Height;
                    scale = x_zoom < y_zoom ? x_zoom : y_zoom;
                }
                else if(bmp.Width >= BasePreview.Width)
                    scale = (BasePreview.Width - 10) / (float)bmp.Width;

                else if(bmp.Height >= BasePreview.Height)
                    scale = (BasePreview.Height - 10) / (float)bmp.Height;

                // Centres the scaled image. Continuing the example, the image is 190×71 and is
                // placed at x = 5, y = 14.
                float x = (BasePreview.Width - (bmp.Width * scale)) / 2;
                float y = (BasePreview.Height - (bmp.Height * scale)) / 2;
                Rectangle Displayrect = new Rectangle((int)x, (int)y, (int)(bmp.Width * scale), (int)(bmp.Height * scale));
                e.Graphics.DrawImage(bmp, Displayrect);
            }
        }

        public void PreviewRefresh() {
            BasePreview.Refresh();
        }

        /// <summary>
        /// Fills the rotation combo and decides whether it is shown. Binding a DataSource and
        /// resetting SelectedIndex both raise SelectedIndexChanged, which _Load keeps from writing
        /// to the shape.
        /// </summary>
        private void SetItems() {
            _Load = true;

            // Names containing "Vertical" are left out of the list. Each direction is listed once,
            // under its first declared name (the other names are spellings of the same value).
            // Display text comes from the form's resources, falling back to the enum name.
            var LisAngle = typeof(Orientation).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                                .Select(f => f.Name).Where(x => !x.Contains("Vertical"))
                                .GroupBy(x => Enum.Parse(typeof(Orientation), x)).Select(g => g.First()).
                                Select(y => new {
                                    Name = BaseShapeRM.GetString(y + ".Text") ?? y,
                                    Value = Enum.Parse(typeof(Orientation), y)
                                }).ToList();

            CboRotate.DisplayMember = "Name";
            CboRotate.ValueMember = "Value";
            CboRotate.DataSource = LisAngle;
            CboRotate.SelectedIndex = -1;

            // The rotation choice is offered only for a VarShape whose shape type is not None;
            // every other shape hides it.
            if(_GraphicShape is VarShape) {
                LblRotate.Visible = ((VarShape)_GraphicShape).ShapeType != ShapeType.None;
                CboRotate.Visible = ((VarShape)_GraphicShape).ShapeType != ShapeType.None;
            }
            else {
                LblRotate.Visible = false;
                CboRotate.Visible = false;
            }
            _Load = false;
        }

        /// <summary>
        /// Setting the check boxes raises CheckedChanged, which writes the same values back and
        /// refreshes the preview. ChkIsPrint is set to the inverse of IsPrint, matching the
        /// inversion in CheckBox_CheckedChanged.
        /// </summary>
        private void BaseInitial() {
            ChkLocked.Checked = _GraphicShape.Locked;
            ChkIsPrint.Checked = !_GraphicShape.IsPrint;

            if(CboRotate.Visible) {
                switch(((VarShape)_GraphicShape).ShapeType) {
                    case ShapeType.None:
                        return;
                    case ShapeType.Horizontal:
                        CboRotate.SelectedValue = Orientation.Horizontal;
                        break;
                    case ShapeType.OBLIQUE:
                        CboRotate.SelectedValue = Orientation.OBLIQUE;
                        break;
                    case ShapeType.Vertical:
                        CboRotate.SelectedValue = Orientation.Vertical;
                        break;
                    case ShapeType.Diamond:
                        CboRotate.SelectedValue = Orientation.Diamond;
                        break;
                }
            }
        }

        #region 預覽區
        /// <summary>
        /// Moves the shape to X = Y = 0 and draws it once onto a 1×1 scratch bitmap before the
        /// caller reads its sizes. The shape is not moved back afterwards, which is why BtnOK_Click
        /// restores _OriX and _OriY.
        /// </summary>
        private void PreDraw() {
            float tmp_X = _GraphicShape.X;
            float tmp_Y = _GraphicShape.Y;
            _GraphicShape.X = 0;
            _GraphicShape.Y = 0;

            // A table's lines are shifted by the same offset so they keep their place relative to
            // the table while it draws at the origin. The loops after the draw undo only this line
            // shift.
            if(_GraphicShape is TableForm) {
                for(int j = 0; j < ((TableForm)_GraphicShape).Horizontal_line.Length; j++) {
                    ((TableForm)_GraphicShape).Horizontal_line[j].X -= tmp_X;
                    ((TableForm)_GraphicShape).Horizontal_line[j].Y -= tmp_Y;
                }

                for(int j = 0; j < ((TableForm)_GraphicShape).Vertical_line.Length; j++) {
                    ((TableForm)_GraphicShape).Vertical_line[j].X -= tmp_X;
                    ((TableForm)_GraphicShape).Vertical_line[j].Y -= tmp_Y;
                }
            }

            Bitmap bmp = new Bitmap(1, 1);
            Graphics Tmpgs = Graphics.FromImage(bmp);
            _GraphicShape.Draw(Tmpgs);

            if(_GraphicShape is TableForm) {
                for(int j = 0; j < ((TableForm)_GraphicShape).Horizontal_line.Length; j++) {
                    ((TableForm)_GraphicShape).Horizontal_line[j].X += tmp_X;
                    ((TableForm)_GraphicShape).Horizontal_line[j].Y += tmp_Y;
                }

                for(int j = 0; j < ((TableForm)_GraphicShape).Vertical_line.Length; j++) {
                    ((TableForm)_GraphicShape).Vertical_line[j].X += tmp_X;
                    ((TableForm)_GraphicShape).Vertical_line[j].Y += tmp_Y;
                }
            }
            Tmpgs.Dispose();
            bmp.Dispose();
        }
        #endregion
    }

    /// <summary>
    /// Generic form that passes a cloneable object and a print job straight to BaseObjectForm's
    /// constructor.
    /// </summary>
    public class TBase<TObject> : BaseObjectForm where TObject : ICloneable {
        /// <summary>
        /// With no arguments, passes default(TObject), which is null for reference types, and a
        /// null print job.
        /// </summary>
        public TBase() : this(default(TObject), null) {
        }

        public TBase(TObject obj, PrintJob printjob) : base(obj, printjob) {
        }
    }
}
