/*
 * Property dialog for a QLabelSDK line shape, which can be a horizontal line, a vertical line or a
 * filled rectangle on a print job's label. The constructor sets the title and icon for the shape
 * kind. Load bounds both spinners by the label size, and Shown then copies the shape's size and
 * operation into the controls. After that, the change handlers write each edit back to the shape
 * and refresh the preview. For horizontal lines and rectangles, length maps to Width and thickness
 * to Height; vertical lines swap the two.
 */
using QLabelSDK;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using LibView.Componet;
using LibView;

namespace FenroLia.NewToolForms.Shape
{
    public class Line : FenroLia.NewToolForms.Base.BaseShapeForm
    {
        /// <summary>
        /// Typed view of the base class's _GraphicShape, which the constructor casts so the
        /// handlers can read lineShape and Operation.
        /// </summary>
        private QLabelSDK.Line _qLine = null;
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private Label label1;
        private NumericUpDownWithUnit NumThickness;
        private NumericUpDownWithUnit NumLength;
        private RadioButton RbtnAntiWhiteObject;
        private RadioButton RbtnOverwirteObject;
        private GroupBox GrpSize;
        private GroupBox GrpOther;

        public Line(QLabelSDK.Line line, QLabelSDK.PrintJob printjob)
            : base(line, printjob)
        {
            InitializeComponent(); 
            _qLine = (QLabelSDK.Line)this._GraphicShape;
            switch (this._qLine.lineShape)
            {
                case LineShape.HLine:
                    // When the resource lookup returns null, the English text after ?? is used
                    // instead.
                    Text = BaseShapeRM.GetString("HLine.Text") ?? "Horizontal Line";
                    this.Icon = System.Drawing.Icon.FromHandle((FenroLia.Properties.Resources.Shape_01).GetHicon());
                    break;
                case LineShape.VLine:
                    Text = BaseShapeRM.GetString("VLine.Text") ?? "Vertical Line";
                    this.Icon = System.Drawing.Icon.FromHandle((FenroLia.Properties.Resources.Shape_02).GetHicon());
                    break;
                case LineShape.FillRect:
                    Text = BaseShapeRM.GetString("FillRect.Text") ?? "Fill Rectangle";
                    this.Icon = System.Drawing.Icon.FromHandle((FenroLia.Properties.Resources.Shape_05).GetHicon());
                    // A rectangle has no length or thickness, so the two size labels are renamed
                    // to Width and Height, matching the properties the spinners edit.
                    label1.Text = BaseShapeRM.GetString("Width.Text") ?? "Width";
                    label2.Text = BaseShapeRM.GetString("Height.Text") ?? "Height";
                    break;
            }
            GrpSize.Paint += new PaintEventHandler(Grp_Paint);
            GrpOther.Paint += new PaintEventHandler(Grp_Paint);
        }

        /// <summary>
        /// True only while Load sets the spinner limits, so that ValueChanged events raised during
        /// that step do not write to the shape.
        /// </summary>
        private bool _Load = false;
        private void Line_Load(object sender, EventArgs e)
        {
            _Load = true;
            // The label width and length are scaled by Printer_DPI_Factor, the same factor the
            // spinner values use. The limits follow the same axis swap as the size mapping, so a
            // vertical line's length is bounded by the label length.
            int L = (int)(printjob.Setup.LabelWidth * Printer_DPI_Factor);
            int W = (int)(printjob.Setup.LabelLength * Printer_DPI_Factor);
            switch (_qLine.lineShape)
            {
                case LineShape.HLine:
                case LineShape.FillRect:
                    BaseGlobal.SetUpDownLimitMM(NumLength, 1, L, this.Printer_DPI_Factor, 3);
                    BaseGlobal.SetUpDownLimitMM(NumThickness, 1, W, this.Printer_DPI_Factor, 3);
                    break;
                case LineShape.VLine:
                    BaseGlobal.SetUpDownLimitMM(NumThickness, 1, L, this.Printer_DPI_Factor, 3);
                    BaseGlobal.SetUpDownLimitMM(NumLength, 1, W, this.Printer_DPI_Factor, 3);
                    break;
            }
            _Load = false;
        }

        private void Line_Shown(object sender, EventArgs e)
        {
            // Stored sizes are divided by the factor for display. For example, with a factor of 8,
            // a stored Width of 200 shows as 25. Shown runs after Load, when _Load is already
            // false, so any value change here raises ValueChanged and writes back to the shape.
            decimal width = (decimal)(_qLine.Width / Printer_DPI_Factor);
            decimal height = (decimal)(_qLine.Height / Printer_DPI_Factor);
            switch (_qLine.lineShape)
            {
                case LineShape.HLine:
                case LineShape.FillRect:
                    BaseGlobal.CheckUpDownValue(NumLength, width);
                    BaseGlobal.CheckUpDownValue(NumThickness, height);
                    break;
                case LineShape.VLine:
                    BaseGlobal.CheckUpDownValue(NumLength, height);
                    BaseGlobal.CheckUpDownValue(NumThickness, width);
                    break;
            }

            // Any operation other than 'e' or 'o' leaves both radio buttons unchecked.
            switch (_qLine.Operation)
            {
                case 'e':
                    RbtnAntiWhiteObject.Checked = true;
                    break;
                case 'o':
                    RbtnOverwirteObject.Checked = true;
                    break;
            }
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load) return;
            NumericUpDown num = (NumericUpDown)sender;
            // The switch matches on control Name, so these strings must equal the Name values
            // assigned in InitializeComponent.
            switch (num.Name)
            {
                case "NumLength":
                    if (_qLine.lineShape == LineShape.HLine || _qLine.lineShape == LineShape.FillRect)
                    {
                        // This is the reverse of the display conversion: entering 25 with a factor
                        // of 8 stores 200.
                        _qLine.Width = (float)num.Value * Printer_DPI_Factor;
                    }
                    if (_qLine.lineShape == LineShape.VLine)
                    {
                        _qLine.Height = (float)num.Value * Printer_DPI_Factor;
                    }
                    break;
                case "NumThickness":
                    if (_qLine.lineShape == LineShape.HLine || _qLine.lineShape == LineShape.FillRect)
                    {
                        _qLine.Height = (float)num.Value * Printer_DPI_Factor;
                    }
                    if (_qLine.lineShape == LineShape.VLine)
                    {
                        _qLine.Width = (float)num.Value * Printer_DPI_Factor;
                    }
                    break;
            }
            this.PreviewRefresh();

        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Switching selection raises CheckedChanged on both buttons. Only the newly checked
            // button sets Operation.
            if (!rb.Checked) return;
            switch (((RadioButton)sender).Name)
            {
                case "RbtnAntiWhiteObject":
                    _qLine.Operation = 'e';
                    break;
                case "RbtnOverwirteObject":
                    _qLine.Operation = 'o';
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies resources and attaches the Load, Shown, ValueChanged and
        /// CheckedChanged handlers that drive the rest of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Line));
            this.label1 = new Label();
            this.label2 = new Label();
            this.NumLength = new NumericUpDownWithUnit();
            this.NumThickness = new NumericUpDownWithUnit();
            this.RbtnOverwirteObject = new RadioButton();
            this.RbtnAntiWhiteObject = new RadioButton();
            this.GrpSize = new GroupBox();
            this.GrpOther = new GroupBox();
            this.panelEx1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).BeginInit();
            this.GrpSize.SuspendLayout();
            this.GrpOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Controls.Add(this.GrpOther);
            this.panelEx1.Controls.Add(this.GrpSize);
            // 
            // BtnOK
            // 
            resources.ApplyResources(this.BtnOK, "BtnOK");
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            // 
            // PanelBar
            // 
            resources.ApplyResources(this.PanelBar, "PanelBar");
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // NumLength
            // 
            resources.ApplyResources(this.NumLength, "NumLength");
            this.NumLength.Name = "NumLength";
            this.NumLength.Units = LibView.Componet.Units.Millimeter;
            this.NumLength.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumThickness
            // 
            resources.ApplyResources(this.NumThickness, "NumThickness");
            this.NumThickness.Name = "NumThickness";
            this.NumThickness.Units = LibView.Componet.Units.Millimeter;
            this.NumThickness.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // RbtnOverwirteObject
            // 
            resources.ApplyResources(this.RbtnOverwirteObject, "RbtnOverwirteObject");
            this.RbtnOverwirteObject.Name = "RbtnOverwirteObject";
            this.RbtnOverwirteObject.TabStop = true;
            this.RbtnOverwirteObject.UseVisualStyleBackColor = true;
            this.RbtnOverwirteObject.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // RbtnAntiWhiteObject
            // 
            resources.ApplyResources(this.RbtnAntiWhiteObject, "RbtnAntiWhiteObject");
            this.RbtnAntiWhiteObject.Name = "RbtnAntiWhiteObject";
            this.RbtnAntiWhiteObject.TabStop = true;
            this.RbtnAntiWhiteObject.UseVisualStyleBackColor = true;
            this.RbtnAntiWhiteObject.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            // 
            // GrpSize
            // 
            resources.ApplyResources(this.GrpSize, "GrpSize");
            this.GrpSize.Controls.Add(this.label1);
            this.GrpSize.Controls.Add(this.label2);
            this.GrpSize.Controls.Add(this.NumLength);
            this.GrpSize.Controls.Add(this.NumThickness);
            this.GrpSize.Name = "GrpSize";
            this.GrpSize.TabStop = false;
            // 
            // GrpOther
            // 
            resources.ApplyResources(this.GrpOther, "GrpOther");
            this.GrpOther.Controls.Add(this.RbtnOverwirteObject);
            this.GrpOther.Controls.Add(this.RbtnAntiWhiteObject);
            this.GrpOther.Name = "GrpOther";
            this.GrpOther.TabStop = false;
            // 
            // Line
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "Line";
            this.Load += new EventHandler(this.Line_Load);
            this.Shown += new EventHandler(this.Line_Shown);
            this.panelEx1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).EndInit();
            this.GrpSize.ResumeLayout(false);
            this.GrpSize.PerformLayout();
            this.GrpOther.ResumeLayout(false);
            this.GrpOther.PerformLayout();
            this.ResumeLayout(false);
            PerformLayout();

        }
    }
}
