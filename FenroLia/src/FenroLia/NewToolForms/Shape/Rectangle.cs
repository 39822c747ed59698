/*
 * Edits a rectangle shape's width, height and two border thicknesses in scaled units of a print
 * job. Load sets the limits of the four unit boxes from the label size and the current shape.
 * Shown then divides the shape's stored values by Printer_DPI_Factor and puts them back into the
 * boxes. After that, each box change is multiplied back, written to the QRectangle and followed by
 * a preview refresh. A width change also rebuilds the left-right thickness limit, and a height
 * change rebuilds the up-lower one.
 */
#define TRACE

namespace FenroLia.NewToolForms.Shape
{
    using LibView;
    using LibView.Componet;
    using FenroLia.NewToolForms.Base;
    using FenroLia.Properties;
    using QLabelSDK;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Rectangle : BaseShapeForm
    {
        /// <summary>
        /// Same object as the base form's _GraphicShape; every edit is written into it directly.
        /// </summary>
        private QRectangle _qRect;

        /// <summary>
        /// True only while Rectangle_Load runs; NumericUpDown_ValueChanged returns at once while it
        /// is set.
        /// </summary>
        private bool _Load = false;
        /// <summary>
        /// True only while Rectangle_Shown runs; width and height still store their values but
        /// return before the thickness limits and preview change.
        /// </summary>
        private bool _Setting = false;

        private IContainer components = null;
        private NumericUpDownWithUnit NumHeight;
        private Label label3;
        private NumericUpDownWithUnit NumThicknessUpLower;
        private NumericUpDownWithUnit NumWidth;
        private Label label2;
        private Label label1;
        private Label label4;
        private NumericUpDownWithUnit NumThicknessLeftRight;
        private GroupBox GrpSize;
        private GroupBox GrpThickness;

        public Rectangle(QRectangle rectangle, PrintJob printjob) : base(rectangle, printjob)
        {
            this.InitializeComponent();

            // Edits go to the base form's shape object, which must be a QRectangle.
            this._qRect = (QRectangle)this._GraphicShape;
            this.Icon = Icon.FromHandle(Resources.Shape_04.GetHicon());

            // 畫外框
            GrpSize.Paint += Grp_Paint_238;
            GrpThickness.Paint += Grp_Paint_238;
        }

        /// <summary>
        /// Disposes resources used by this form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region UI

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Rectangle));
            this.NumHeight = new LibView.Componet.NumericUpDownWithUnit();
            this.label3 = new System.Windows.Forms.Label();
            this.NumThicknessUpLower = new LibView.Componet.NumericUpDownWithUnit();
            this.NumWidth = new LibView.Componet.NumericUpDownWithUnit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NumThicknessLeftRight = new LibView.Componet.NumericUpDownWithUnit();
            this.GrpSize = new System.Windows.Forms.GroupBox();
            this.GrpThickness = new System.Windows.Forms.GroupBox();
            this.panelEx1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThicknessUpLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThicknessLeftRight)).BeginInit();
            this.GrpSize.SuspendLayout();
            this.GrpThickness.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.GrpThickness);
            this.panelEx1.Controls.Add(this.GrpSize);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // NumHeight
            // 
            resources.ApplyResources(this.NumHeight, "NumHeight");
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Units = LibView.Componet.Units.Centimeters;
            this.NumHeight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // NumThicknessUpLower
            // 
            resources.ApplyResources(this.NumThicknessUpLower, "NumThicknessUpLower");
            this.NumThicknessUpLower.Name = "NumThicknessUpLower";
            this.NumThicknessUpLower.Units = LibView.Componet.Units.Centimeters;
            this.NumThicknessUpLower.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumWidth
            // 
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = LibView.Componet.Units.Centimeters;
            this.NumWidth.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // NumThicknessLeftRight
            // 
            resources.ApplyResources(this.NumThicknessLeftRight, "NumThicknessLeftRight");
            this.NumThicknessLeftRight.Name = "NumThicknessLeftRight";
            this.NumThicknessLeftRight.Units = LibView.Componet.Units.Centimeters;
            this.NumThicknessLeftRight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // GrpSize
            // 
            this.GrpSize.Controls.Add(this.NumWidth);
            this.GrpSize.Controls.Add(this.label3);
            this.GrpSize.Controls.Add(this.label1);
            this.GrpSize.Controls.Add(this.NumHeight);
            resources.ApplyResources(this.GrpSize, "GrpSize");
            this.GrpSize.Name = "GrpSize";
            this.GrpSize.TabStop = false;
            // 
            // GrpThickness
            // 
            this.GrpThickness.Controls.Add(this.label2);
            this.GrpThickness.Controls.Add(this.NumThicknessUpLower);
            this.GrpThickness.Controls.Add(this.label4);
            this.GrpThickness.Controls.Add(this.NumThicknessLeftRight);
            resources.ApplyResources(this.GrpThickness, "GrpThickness");
            this.GrpThickness.Name = "GrpThickness";
            this.GrpThickness.TabStop = false;
            // 
            // Rectangle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "Rectangle";
            this.Load += new System.EventHandler(this.Rectangle_Load);
            this.Shown += new System.EventHandler(this.Rectangle_Shown);
            this.panelEx1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThicknessUpLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumThicknessLeftRight)).EndInit();
            this.GrpSize.ResumeLayout(false);
            this.GrpSize.PerformLayout();
            this.GrpThickness.ResumeLayout(false);
            this.GrpThickness.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void Rectangle_Load(object sender, EventArgs e)
        {
            // Limits are set with _Load raised so any value change they cause is not written back
            // to the shape.
            _Load = true;
            // Label sizes are scaled and truncated to int, matching how shape sizes are stored;
            // LabelWidth 50 with a factor of 8 gives a width limit of 400.
            int width = (int)(this.printjob.Setup.LabelWidth * this.Printer_DPI_Factor);
            int height = (int)(this.printjob.Setup.LabelLength * this.Printer_DPI_Factor);

            NumWidth.SetUpDownLimitMM(1, width, this.Printer_DPI_Factor);
            NumHeight.SetUpDownLimitMM(1, height, this.Printer_DPI_Factor);

            // A border may be at most half the shape size, taken from the shape as it was when
            // opened.
            NumThicknessLeftRight.SetUpDownLimitMM(1, (int)(_qRect.Width / 2 ), this.Printer_DPI_Factor);
            // A stored Height of 300 gives a thickness limit of 150, in the same scaled form.
            NumThicknessUpLower.SetUpDownLimitMM(1, (int)(_qRect.Height / 2), this.Printer_DPI_Factor);
            _Load = false;
        }

        /// <summary>
        /// Handles all four controls by Name, so a renamed control stops updating the shape. Values
        /// on the controls are multiplied by Printer_DPI_Factor before storage; with a factor of 8,
        /// a value of 2.5 becomes 20.
        /// </summary>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_Load) return;
            // The handler is wired only to the four unit boxes, which this cast treats as
            // NumericUpDown.
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            decimal oldValue;
            switch (numericUpDown.Name)
            {
                case "NumWidth":
                    _qRect.Width = (float)numericUpDown.Value * this.Printer_DPI_Factor;
                    // While Shown restores values, width and height skip the limit rebuild and the
                    // preview refresh.
                    if (_Setting) return;
                    // Half the new width in displayed units is compared with the current limit;
                    // width 5.0 gives 2.5, and the limit is rebuilt only when it differs.
                    if (numericUpDown.Value / 2 != NumThicknessLeftRight.Maximum)
                    {
                        oldValue = NumThicknessLeftRight.Value;
                        NumThicknessLeftRight.Value = NumThicknessLeftRight.Minimum;
                        // Drops the thickness to its minimum, sets the limit to half the new
                        // width, then restores the old value. Lowering to the minimum fires this
                        // handler for the thickness box, so VStroke and the preview update in
                        // between.
                        NumThicknessLeftRight.SetUpDownLimitMM(1, (int)((float)numericUpDown.Value * this.Printer_DPI_Factor / 2), this.Printer_DPI_Factor);
                        // The thickness held before the drop is passed back through
                        // CheckUpDownValue against the new limit.
                        NumThicknessLeftRight.CheckUpDownValue(oldValue);
                    }
                    break;
                case "NumHeight":
                    _qRect.Height = (float)numericUpDown.Value * this.Printer_DPI_Factor;
                    if (_Setting) return;
                    if (numericUpDown.Value / 2 != NumThicknessUpLower.Maximum)
                    {
                        oldValue = NumThicknessUpLower.Value;
                        // Same drop, limit rebuild and restore as for width, applied to the
                        // up-lower thickness from the new height.
                        NumThicknessUpLower.Value = NumThicknessUpLower.Minimum;
                        NumThicknessUpLower.SetUpDownLimitMM(1, (int)((float)numericUpDown.Value * this.Printer_DPI_Factor / 2), this.Printer_DPI_Factor);
                        NumThicknessUpLower.CheckUpDownValue(oldValue);
                    }
                    break;
                case "NumThicknessUpLower":
                    // Up-lower thickness is stored as HStroke, left-right as VStroke.
                    _qRect.HStroke = (float)numericUpDown.Value * this.Printer_DPI_Factor;
                    break;
                case "NumThicknessLeftRight":
                    _qRect.VStroke = (float)numericUpDown.Value * this.Printer_DPI_Factor;
                    break;
            }
            // Reached for both thickness boxes, even while Shown restores values, and for width
            // and height only outside Shown.
            PreviewRefresh();
        }


        // 恢復數值
        private void Rectangle_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the limits exist before the saved values are put back.
            _Setting = true;
            // Stored values are divided by the factor to get displayed ones; a Width of 400 with
            // factor 8 shows 8.
            decimal setvalue = (decimal)(this._qRect.Width / this.Printer_DPI_Factor);
            NumWidth.CheckUpDownValue(setvalue);
            setvalue = (decimal)(this._qRect.Height / this.Printer_DPI_Factor);
            NumHeight.CheckUpDownValue(setvalue);
            setvalue = (decimal)(this._qRect.HStroke / Printer_DPI_Factor);
            // Thickness is restored after width and height. _Setting does not silence the
            // thickness cases, so these calls write HStroke and VStroke and refresh the preview.
            NumThicknessUpLower.CheckUpDownValue(setvalue);
            setvalue = (decimal)(this._qRect.VStroke / Printer_DPI_Factor);
            NumThicknessLeftRight.CheckUpDownValue(setvalue);

            // From here on, width and height edits rebuild the thickness limits again.
            _Setting = false;
        }

    }
}
