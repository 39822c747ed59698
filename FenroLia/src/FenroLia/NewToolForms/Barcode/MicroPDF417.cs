/*
 * Edits the size and mode of a MicroPDF417 barcode held by the base form. Width and height are
 * shown in millimetres and stored in the barcode multiplied by Printer_DPI_Factor. Load sets the
 * spinner limits under _Load so the handler ignores those changes; Shown then loads the barcode's
 * values, and later edits write back and redraw the preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LibView;
using FenroLia.NewToolForms.Base;
using FenroLia.Properties;
using QLabelSDK;
using LibView.Componet;

namespace FenroLia.NewToolForms.Barcode {
	public class MicroPDF417 : BaseObjectForm {
	#region 全局声明
		private QLabelSDK.MicroPdf417 _qBarCode;
		private bool _Load;
		#endregion
		public MicroPDF417(QLabelSDK.MicroPdf417 barcode, QLabelSDK.PrintJob printjob)
			: base(barcode, printjob) {
			InitializeComponent();
			_qBarCode = (QLabelSDK.MicroPdf417)_Graphic;
			Icon = Icon.FromHandle(Resources.Barcode_2D_MicroPDF.GetHicon());
			GrpSymblolgySettings.Paint += Grp_Paint_238;
		}

		private void MicroPDF417_Load(object sender, EventArgs e) {
			_Load = true;
			BaseGlobal.SetUpDownLimitMM(NumWidth, 1, 50, Printer_DPI_Factor, 3);
			BaseGlobal.SetUpDownLimitMM(NumHeight, 1, 50, Printer_DPI_Factor, 3);
			_Load = false;
		}

		private void MicroPDF417_Shown(object sender, EventArgs e) {
			// Dividing by Printer_DPI_Factor gives the shown value: with a factor of 8, a stored
			// Width of 80 shows as 10, and the handler multiplies 10 back to 80.
			BaseGlobal.CheckUpDownValue(NumWidth, (decimal)(_qBarCode.Width / Printer_DPI_Factor));
			BaseGlobal.CheckUpDownValue(NumHeight, (decimal)(_qBarCode.Height / Printer_DPI_Factor));
			BaseGlobal.CheckUpDownValue(NumMode, _qBarCode.Mode);
		}

		private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
			// Limit changes made by SetUpDownLimitMM during Load can move the values, and this
			// check keeps them from reaching the barcode.
			if (_Load) {
				return;
			}
			NumericUpDown numeric = (NumericUpDown)sender;
			switch (numeric.Name) {
				case "NumWidth":
					_qBarCode.Width = (float)numeric.Value * Printer_DPI_Factor;
					break;
				case "NumHeight":
					_qBarCode.Height = (float)numeric.Value * Printer_DPI_Factor;
					break;
				case "NumMode":
					// NumMode's designer maximum is 33.
					_qBarCode.Mode = (int)numeric.Value;
					break;
			}
			PreviewRefresh();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MicroPDF417));
			this.tabPage1 = new TabPage();
			this.GrpSymblolgySettings = new GroupBox();
			this.NumMode = new NumericUpDown();
			this.label1 = new Label();
			this.label3 = new Label();
			this.NumWidth = new NumericUpDownWithUnit();
			this.NumHeight = new NumericUpDownWithUnit();
			this.label2 = new Label();
			this.tabControl1.SuspendLayout();
			this.PanelBottom.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.GrpSymblolgySettings.SuspendLayout();
			((ISupportInitialize)(this.NumMode)).BeginInit();
			((ISupportInitialize)(this.NumWidth)).BeginInit();
			((ISupportInitialize)(this.NumHeight)).BeginInit();
			this.SuspendLayout();
			// tabControl1
			this.tabControl1.Controls.Add(this.tabPage1);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
			// PanelBottom
			resources.ApplyResources(this.PanelBottom, "PanelBottom");
			// tabPage1
			this.tabPage1.BackColor = Color.Transparent;
			this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			// GrpSymblolgySettings
			this.GrpSymblolgySettings.BackColor = Color.FromArgb(238, 238, 239);
			this.GrpSymblolgySettings.Controls.Add(this.NumMode);
			this.GrpSymblolgySettings.Controls.Add(this.label1);
			this.GrpSymblolgySettings.Controls.Add(this.label3);
			this.GrpSymblolgySettings.Controls.Add(this.NumWidth);
			this.GrpSymblolgySettings.Controls.Add(this.NumHeight);
			this.GrpSymblolgySettings.Controls.Add(this.label2);
			resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
			this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
			this.GrpSymblolgySettings.TabStop = false;
			// NumMode
			resources.ApplyResources(this.NumMode, "NumMode");
			this.NumMode.Maximum = new decimal(new int[] { 33, 0, 0, 0 });
			this.NumMode.Name = "NumMode";
			this.NumMode.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
			// label1
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// label3
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// NumWidth
			resources.ApplyResources(this.NumWidth, "NumWidth");
			this.NumWidth.Name = "NumWidth";
			this.NumWidth.Units = Units.MM;
			this.NumWidth.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
			// NumHeight
			resources.ApplyResources(this.NumHeight, "NumHeight");
			this.NumHeight.Name = "NumHeight";
			this.NumHeight.Units = Units.MM;
			this.NumHeight.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
			// label2
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// MicroPDF417
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "MicroPDF417";
			this.Load += new EventHandler(this.MicroPDF417_Load);
			this.Shown += new EventHandler(this.MicroPDF417_Shown);
			this.tabControl1.ResumeLayout(false);
			this.PanelBottom.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.GrpSymblolgySettings.ResumeLayout(false);
			this.GrpSymblolgySettings.PerformLayout();
			((ISupportInitialize)(this.NumMode)).EndInit();
			((ISupportInitialize)(this.NumWidth)).EndInit();
			((ISupportInitialize)(this.NumHeight)).EndInit();
			this.ResumeLayout(false);
		}

		private IContainer components;
		private TabPage tabPage1;
		private Label label1;
		private NumericUpDownWithUnit NumWidth;
		private NumericUpDownWithUnit NumHeight;
		private Label label2;
		private Label label3;
		private NumericUpDown NumMode;
		private GroupBox GrpSymblolgySettings;
	}
}
