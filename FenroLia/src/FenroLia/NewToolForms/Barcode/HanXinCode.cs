/*
 * Edits the Han Xin settings of the barcode held by the base form: magnification, version and
 * error correction. Load fills both combo boxes from their enum values with no item selected, and
 * _Load makes the combo handler ignore the events that binding raises. Shown then copies the
 * barcode's values into the controls, and from then on each change writes straight to the barcode
 * and redraws the preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using TelleRo;
using LibView;
using LibView.Componet;
using Neodynamic.SDK.Barcode;
using FenroLia.NewToolForms.Base;
using FenroLia.Properties;
using QLabelSDK;
using QlabelDlg;

namespace FenroLia.NewToolForms.Barcode {
	public class HanXinCode : BaseObjectForm {
	#region 全局声明
		private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(HanXinCode));
		private QLabelSDK.HanXin _qBarCode;
		/// <summary>
		/// True only while SetItems binds the combo boxes, so ComboBox_SelectedIndexChanged skips
		/// events that have no valid SelectedValue to cast.
		/// </summary>
		private bool _Load;
		#endregion
		public HanXinCode(QLabelSDK.HanXin barcode, QLabelSDK.PrintJob printjob)
			: base(barcode, printjob) {
			InitializeComponent();
			// _Graphic is the barcode given to the base constructor, typed here so the handlers
			// can set its Han Xin properties.
			_qBarCode = (QLabelSDK.HanXin)_Graphic;
			Icon = Icon.FromHandle(Resources.Barcode_2D_HanXin.GetHicon());
			GrpSymblolgySettings.Paint += Grp_Paint_238;
		}

		private void HanXinCode_Load(object sender, EventArgs e) {
			_Load = true;
			SetItems();
			_Load = false;
		}

		private void HanXinCode_Shown(object sender, EventArgs e) {
			// Runs after Load with _Load false, so each assignment passes through a change handler
			// that writes the same value back and refreshes the preview; Multiple outside the
			// control's 1 to 40 range makes the assignment throw.
			NumMagnification.Value = _qBarCode.Multiple;
			CboVersion.SelectedValue = _qBarCode.Version;
			CboErrorCorrection.SelectedValue = _qBarCode.ErrorCorrectionLevel;
		}
		private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
			NumericUpDown numeric = (NumericUpDown)sender;
			switch (numeric.Name) {
				case "NumMagnification":
					_qBarCode.Multiple = (int)numeric.Value;
					break;
			}
			PreviewRefresh();
		}
		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (_Load) {
				return;
			}
			ComboBox cb = (ComboBox)sender;
			switch (cb.Name) {
				case "CboVersion":
					_qBarCode.Version = (HanXinCodeVersion)cb.SelectedValue;
					break;
				case "CboErrorCorrection":
					_qBarCode.ErrorCorrectionLevel = (HanXinCodeErrorCorrectionLevel)cb.SelectedValue;
					break;
			}
			PreviewRefresh();
		}

		/// <summary>
		/// Each item pairs a display Name with the enum Value, and ValueMember makes SelectedValue
		/// return the enum the handler casts back; the Auto version shows localized text, or "Auto"
		/// when the lookup returns null.
		/// </summary>
		private void SetItems() {
			//Version
			var versions = Enum.GetValues(typeof(HanXinCodeVersion)).Cast<HanXinCodeVersion>().Select(x => new {
				Name = x.ToString() == "Auto" ? (BaseObjectRM.GetString("Auto.Text") ?? "Auto") : x.ToString(),
				Value = x
			}).ToList();
			CboVersion.DisplayMember = "Name";
			CboVersion.ValueMember = "Value";
			CboVersion.DataSource = versions;
			// Clears the selection that binding the DataSource makes, leaving the choice to Shown.
			CboVersion.SelectedIndex = -1;

			//Error Correction
			var ErrorCorrections = Enum.GetValues(typeof(HanXinCodeErrorCorrectionLevel)).Cast<HanXinCodeErrorCorrectionLevel>().Select(x => new {
				Name = x.ToString(),
				Value = x
			}).ToList();
			CboErrorCorrection.DisplayMember = "Name";
			CboErrorCorrection.ValueMember = "Value";
			CboErrorCorrection.DataSource = ErrorCorrections;
			CboErrorCorrection.SelectedIndex = -1;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(HanXinCode));
			this.tabPage1 = new TabPage();
			this.GrpSymblolgySettings = new GroupBox();
			this.CboErrorCorrection = new ComboBox();
			this.label1 = new Label();
			this.label3 = new Label();
			this.NumMagnification = new NumericUpDown();
			this.CboVersion = new ComboBox();
			this.label2 = new Label();
			this.tabControl1.SuspendLayout();
			this.PanelBottom.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.GrpSymblolgySettings.SuspendLayout();
			((ISupportInitialize)(this.NumMagnification)).BeginInit();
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
			this.GrpSymblolgySettings.Controls.Add(this.CboErrorCorrection);
			this.GrpSymblolgySettings.Controls.Add(this.label1);
			this.GrpSymblolgySettings.Controls.Add(this.label3);
			this.GrpSymblolgySettings.Controls.Add(this.NumMagnification);
			this.GrpSymblolgySettings.Controls.Add(this.CboVersion);
			this.GrpSymblolgySettings.Controls.Add(this.label2);
			resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
			this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
			this.GrpSymblolgySettings.TabStop = false;
			// CboErrorCorrection
			this.CboErrorCorrection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboErrorCorrection.FormattingEnabled = true;
			resources.ApplyResources(this.CboErrorCorrection, "CboErrorCorrection");
			this.CboErrorCorrection.Name = "CboErrorCorrection";
			this.CboErrorCorrection.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
			// label1
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// label3
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// NumMagnification
			resources.ApplyResources(this.NumMagnification, "NumMagnification");
			this.NumMagnification.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
			this.NumMagnification.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumMagnification.Name = "NumMagnification";
			this.NumMagnification.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumMagnification.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
			// CboVersion
			this.CboVersion.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboVersion.FormattingEnabled = true;
			resources.ApplyResources(this.CboVersion, "CboVersion");
			this.CboVersion.Name = "CboVersion";
			this.CboVersion.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
			// label2
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// HanXinCode
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "HanXinCode";
			this.Load += new EventHandler(this.HanXinCode_Load);
			this.Shown += new EventHandler(this.HanXinCode_Shown);
			this.tabControl1.ResumeLayout(false);
			this.PanelBottom.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.GrpSymblolgySettings.ResumeLayout(false);
			this.GrpSymblolgySettings.PerformLayout();
			((ISupportInitialize)(this.NumMagnification)).EndInit();
			this.ResumeLayout(false);
		}

		private IContainer components;
		private TabPage tabPage1;
		private NumericUpDown NumMagnification;
		private Label label1;
		private ComboBox CboVersion;
		private Label label2;
		private ComboBox CboErrorCorrection;
		private Label label3;
		private GroupBox GrpSymblolgySettings;
	}
}
