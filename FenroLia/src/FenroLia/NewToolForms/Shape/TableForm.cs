/*
 * Edits a table shape's outer size, border thickness and inner line thickness in a dialog whose
 * spinners show millimetres while the table stores printer dots. Load sets each spinner's limits
 * with _Load raised. Shown then converts the table's stored values into the spinners. After that,
 * every spinner change passes through one handler, which converts the value back to dots, writes
 * it to the table and redraws the preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LibView;
using QLabelSDK;
using FenroLia.NewToolForms.Base;

namespace FenroLia.NewToolForms.Shape
{
	public class TableForm : BaseShapeForm
	{
		/// <summary>
		/// Holds the same object the base class keeps in _GraphicShape, cast once in the
		/// constructor so the handlers can reach members that only the table has.
		/// </summary>
		private  QLabelSDK.TableForm _qTableForm;
		private bool _Load;
		private IContainer components;
		private LibView.Componet.NumericUpDownWithUnit NumHeight;
		private Label label3;
		private LibView.Componet.NumericUpDownWithUnit NumBorderThickness;
		private LibView.Componet.NumericUpDownWithUnit NumWidth;
		private Label label2;
		private Label label1;
		private Label label4;
		private LibView.Componet.NumericUpDownWithUnit NumLineThickness;
		private GroupBox GrpSize;
		private GroupBox GrpThickness;

		public TableForm(QLabelSDK.TableForm tableForm, PrintJob printjob)
			: base(tableForm, printjob)
		{
			InitializeComponent();
			_qTableForm = (QLabelSDK.TableForm)_GraphicShape;
			this.Icon = Icon.FromHandle( FenroLia.Properties.Resources.Icons_TableForm.GetHicon() );
			GrpSize.Paint += new PaintEventHandler(Grp_Paint_238);
			GrpThickness.Paint += new PaintEventHandler(Grp_Paint_238);
		}

		private void Rectangle_Load(object sender, EventArgs e)
		{
			// Changing the limits can clamp a spinner's value and raise ValueChanged. The flag
			// keeps those events from writing into the table.
			_Load = true;
			// Label size times Printer_DPI_Factor gives the upper limit in dots. For example, a
			// 100 mm label at 8 dots/mm allows up to 800.
			int num = (int)(printjob.Setup.LabelWidth * Printer_DPI_Factor);
			int num2 = (int)(printjob.Setup.LabelLength * Printer_DPI_Factor);
			// The lower bound of 80 is passed in the same units as the upper bound, so at 8
			// dots/mm the table cannot be made smaller than 10 mm.
			BaseGlobal.SetUpDownLimitMM(NumWidth, 80, num, Printer_DPI_Factor, 3);
			BaseGlobal.SetUpDownLimitMM(NumHeight, 80, num2, Printer_DPI_Factor, 3);
			// Border thickness is capped at 10 mm worth of dots and inner lines at 5 mm.
			BaseGlobal.SetUpDownLimitMM(NumBorderThickness, 1, (int)(Printer_DPI_Factor * 10f), Printer_DPI_Factor, 3);
			BaseGlobal.SetUpDownLimitMM(NumLineThickness, 1, (int)(Printer_DPI_Factor * 5f), Printer_DPI_Factor, 3);
			_Load = false;
		}

		private void Rectangle_Shown(object sender, EventArgs e)
		{
			// The table stores dots, and dividing by Printer_DPI_Factor gives the millimetres
			// shown. This runs on Shown, after Load has set the limits.
			decimal val = (decimal)(_qTableForm.Width / Printer_DPI_Factor);
			BaseGlobal.CheckUpDownValue(NumWidth, val);
			decimal val2 = (decimal)(_qTableForm.Height / Printer_DPI_Factor);
			BaseGlobal.CheckUpDownValue(NumHeight, val2);
			decimal val3 = (decimal)(_qTableForm.VStroke / Printer_DPI_Factor);
			BaseGlobal.CheckUpDownValue(NumBorderThickness, val3);
			decimal val4 = (decimal)(_qTableForm.LineThick / Printer_DPI_Factor);
			BaseGlobal.CheckUpDownValue(NumLineThickness, val4);
		}

		private void NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (!_Load)
			{
				NumericUpDown numericUpDown = (NumericUpDown)sender;
				// Dispatch is by control Name, so renaming a spinner stops its updates.
				switch (numericUpDown.Name)
				{
					case "NumWidth":
						// When MoveLineV is set, the new width is compared against RangeBorder and
						// may be grown. When it is clear, the width is taken exactly as entered.
						if (_qTableForm.MoveLineV)
						{
							_qTableForm.Width = (float)numericUpDown.Value * Printer_DPI_Factor;
							// If the table's right edge falls short of RangeBorder's, width is
							// grown back and the spinner shows the corrected value.
							if (_qTableForm.TableBorder.Right < _qTableForm.RangeBorder.Right)
							{
								// The shortfall is added in dots. For example, a table edge at 380
								// against a range edge at 400 adds 20 to the width.
								_qTableForm.Width += _qTableForm.RangeBorder.Right - _qTableForm.TableBorder.Right;
								BaseGlobal.CheckUpDownValue(NumWidth, (decimal)(_qTableForm.Width / Printer_DPI_Factor));
							}
						}
						else
						{
							_qTableForm.Width = (float)numericUpDown.Value * Printer_DPI_Factor;
						}
						break;
					case "NumHeight":
						if (_qTableForm.MoveLineH)
						{
							_qTableForm.Height = (float)numericUpDown.Value * Printer_DPI_Factor;
							// Same rule for the bottom edge.
							if (_qTableForm.TableBorder.Bottom < _qTableForm.RangeBorder.Bottom)
							{
								_qTableForm.Height += _qTableForm.RangeBorder.Bottom - _qTableForm.TableBorder.Bottom;
								BaseGlobal.CheckUpDownValue(NumHeight, (decimal)(_qTableForm.Height / Printer_DPI_Factor));
							}
						}
						else
						{
							_qTableForm.Height = (float)numericUpDown.Value * Printer_DPI_Factor;
						}
						break;
					case "NumBorderThickness":
						// One spinner sets both strokes, but only VStroke is read back on Shown.
						_qTableForm.VStroke = (float)numericUpDown.Value * Printer_DPI_Factor;
						_qTableForm.HStroke = (float)numericUpDown.Value * Printer_DPI_Factor;
						break;
					case "NumLineThickness":
						// LineThick is whole dots and rounds, so 0.3 mm at 8 dots/mm gives 2.
						_qTableForm.LineThick = (int)Math.Round((float)numericUpDown.Value * Printer_DPI_Factor);
						break;
				}
				// The preview redraws after every change that gets past the _Load guard, even when
				// the switch matches no spinner name.
				PreviewRefresh();
			}
		}

		/// <summary>
		/// base.Dispose runs whether or not a components container exists to release.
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
		/// All four spinners are set to millimetre units and share the one ValueChanged handler.
		/// Sizes, positions and captions come from the form's resources, and Load and Shown are
		/// attached only after every control is built.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TableForm));
			this.NumHeight = new LibView.Componet.NumericUpDownWithUnit();
			this.label3 = new System.Windows.Forms.Label();
			this.NumBorderThickness = new LibView.Componet.NumericUpDownWithUnit();
			this.NumWidth = new LibView.Componet.NumericUpDownWithUnit();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.NumLineThickness = new LibView.Componet.NumericUpDownWithUnit();
			this.GrpSize = new System.Windows.Forms.GroupBox();
			this.GrpThickness = new System.Windows.Forms.GroupBox();
			this.panelEx1.SuspendLayout();
			this.PanelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumBorderThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumLineThickness)).BeginInit();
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
			// NumHeight
			// 
			resources.ApplyResources(this.NumHeight, "NumHeight");
			this.NumHeight.Name = "NumHeight";
			this.NumHeight.Units = LibView.Componet.Units.Millimeter;
			this.NumHeight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// NumBorderThickness
			// 
			resources.ApplyResources(this.NumBorderThickness, "NumBorderThickness");
			this.NumBorderThickness.Name = "NumBorderThickness";
			this.NumBorderThickness.Units = LibView.Componet.Units.Millimeter;
			this.NumBorderThickness.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
			// 
			// NumWidth
			// 
			resources.ApplyResources(this.NumWidth, "NumWidth");
			this.NumWidth.Name = "NumWidth";
			this.NumWidth.Units = LibView.Componet.Units.Millimeter;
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
			// NumLineThickness
			// 
			resources.ApplyResources(this.NumLineThickness, "NumLineThickness");
			this.NumLineThickness.Name = "NumLineThickness";
			this.NumLineThickness.Units = LibView.Componet.Units.Millimeter;
			this.NumLineThickness.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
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
			this.GrpThickness.Controls.Add(this.NumBorderThickness);
			this.GrpThickness.Controls.Add(this.label2);
			this.GrpThickness.Controls.Add(this.label4);
			this.GrpThickness.Controls.Add(this.NumLineThickness);
			resources.ApplyResources(this.GrpThickness, "GrpThickness");
			this.GrpThickness.Name = "GrpThickness";
			this.GrpThickness.TabStop = false;
			// 
			// TableForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Name = "TableForm";
			this.Load += new System.EventHandler(this.Rectangle_Load);
			this.Shown += new System.EventHandler(this.Rectangle_Shown);
			this.panelEx1.ResumeLayout(false);
			this.PanelBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumBorderThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumLineThickness)).EndInit();
			this.GrpSize.ResumeLayout(false);
			this.GrpSize.PerformLayout();
			this.GrpThickness.ResumeLayout(false);
			this.GrpThickness.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
