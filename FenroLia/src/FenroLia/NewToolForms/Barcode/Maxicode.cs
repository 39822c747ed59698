/*
 * Edits the MaxiCode settings of the barcode held by the base form: symbol index and count, mode,
 * and the postal code, country code and service class texts. Load copies each barcode value into
 * its control, and each control change writes straight back to the barcode. None of the handlers
 * checks _Load, so the Load assignments also run through them with the same values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibView;
using FenroLia.NewToolForms.Base;
using FenroLia.Properties;
using QLabelSDK;

namespace FenroLia.NewToolForms.Barcode {
	public class Maxicode : BaseObjectForm {
	#region 全局声明
		private QLabelSDK.MaxiCode _qBarCode;
		private bool _Load;
		#endregion
		public Maxicode(QLabelSDK.MaxiCode barcode, QLabelSDK.PrintJob printjob)
			: base(barcode, printjob) {
			InitializeComponent();
			_qBarCode = (QLabelSDK.MaxiCode)_Graphic;
			Icon = Icon.FromHandle(Resources.Barcode_2D_Maxicode.GetHicon());
			GrpSymblolgySettings.Paint += Grp_Paint_238;
		}

		private void Maxicode_Load(object sender, EventArgs e) {
			_Load = true;
			// Both symbol spinners accept only 1 to 8, so a stored value outside that range makes
			// the assignment throw.
			NumSymbols.Value = _qBarCode.SymbolIndex;
			NumSymbolGroups.Value = _qBarCode.SymbolCount;
			// Mode items are numeric strings from the resources; the first whose parsed value
			// equals the barcode's Mode is selected, and Int32.Parse throws if an item's text is
			// not a number.
			CboMode.SelectedIndex = CboMode.Items.Cast<string>().FindFirstIndex(x => Int32.Parse(x) == _qBarCode.Mode);
			TxtPostCode.Text = _qBarCode.PostalCode;
			TxtCountryCode.Text = _qBarCode.CountryCode;
			TxtServiceClass.Text = _qBarCode.Class;
			_Load = false;
		}

		private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
			NumericUpDown numeric = (NumericUpDown)sender;
				switch (numeric.Name) {
					case "NumSymbols":
						_qBarCode.SymbolIndex = (int)numeric.Value;
						break;
					case "NumSymbolGroups":
						_qBarCode.SymbolCount = (int)numeric.Value;
						break;
				}
			PreviewRefresh();
		}

		private void CboMode_SelectedIndexChanged(object sender, EventArgs e) {
			// Parses the chosen item's text, so the resource strings for the mode items must stay
			// plain integers.
			_qBarCode.Mode = Int32.Parse(CboMode.SelectedItem.ToString());
			PreviewRefresh();
		}

		/// <summary>
		/// Stores the text as typed and, unlike the other handlers, does not call PreviewRefresh
		/// itself.
		/// </summary>
		private void Textbox_TextChanged(object sender, EventArgs e) {
			TextBox textbox = (TextBox)sender;
			switch (textbox.Name) {
				case "TxtPostCode":
					_qBarCode.PostalCode = textbox.Text;
					break;
				case "TxtCountryCode":
					_qBarCode.CountryCode = textbox.Text;
					break;
				case "TxtServiceClass":
					_qBarCode.Class = textbox.Text;
					break;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Maxicode));
			this.tabPage1 = new TabPage();
			this.GrpSymblolgySettings = new GroupBox();
			this.TxtServiceClass = new TextBox();
			this.label1 = new Label();
			this.TxtCountryCode = new TextBox();
			this.label2 = new Label();
			this.TxtPostCode = new TextBox();
			this.label3 = new Label();
			this.CboMode = new ComboBox();
			this.label4 = new Label();
			this.NumSymbolGroups = new NumericUpDown();
			this.label5 = new Label();
			this.NumSymbols = new NumericUpDown();
			this.label6 = new Label();
			this.tabControl1.SuspendLayout();
			this.PanelBottom.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.GrpSymblolgySettings.SuspendLayout();
			((ISupportInitialize)(this.NumSymbolGroups)).BeginInit();
			((ISupportInitialize)(this.NumSymbols)).BeginInit();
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
			this.GrpSymblolgySettings.Controls.Add(this.TxtServiceClass);
			this.GrpSymblolgySettings.Controls.Add(this.label1);
			this.GrpSymblolgySettings.Controls.Add(this.TxtCountryCode);
			this.GrpSymblolgySettings.Controls.Add(this.label2);
			this.GrpSymblolgySettings.Controls.Add(this.TxtPostCode);
			this.GrpSymblolgySettings.Controls.Add(this.label3);
			this.GrpSymblolgySettings.Controls.Add(this.CboMode);
			this.GrpSymblolgySettings.Controls.Add(this.label4);
			this.GrpSymblolgySettings.Controls.Add(this.NumSymbolGroups);
			this.GrpSymblolgySettings.Controls.Add(this.label5);
			this.GrpSymblolgySettings.Controls.Add(this.NumSymbols);
			this.GrpSymblolgySettings.Controls.Add(this.label6);
			resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
			this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
			this.GrpSymblolgySettings.TabStop = false;
			// TxtServiceClass
			resources.ApplyResources(this.TxtServiceClass, "TxtServiceClass");
			this.TxtServiceClass.Name = "TxtServiceClass";
			this.TxtServiceClass.TextChanged += new EventHandler(this.Textbox_TextChanged);
			// label1
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// TxtCountryCode
			resources.ApplyResources(this.TxtCountryCode, "TxtCountryCode");
			this.TxtCountryCode.Name = "TxtCountryCode";
			this.TxtCountryCode.TextChanged += new EventHandler(this.Textbox_TextChanged);
			// label2
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// TxtPostCode
			resources.ApplyResources(this.TxtPostCode, "TxtPostCode");
			this.TxtPostCode.Name = "TxtPostCode";
			this.TxtPostCode.TextChanged += new EventHandler(this.Textbox_TextChanged);
			// label3
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// CboMode
			this.CboMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboMode.FormattingEnabled = true;
			this.CboMode.Items.AddRange(new object[] {
				resources.GetString("CboMode.Items"),
				resources.GetString("CboMode.Items1"),
				resources.GetString("CboMode.Items2"),
				resources.GetString("CboMode.Items3")});
			resources.ApplyResources(this.CboMode, "CboMode");
			this.CboMode.Name = "CboMode";
			this.CboMode.SelectedIndexChanged += new EventHandler(this.CboMode_SelectedIndexChanged);
			// label4
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// NumSymbolGroups
			resources.ApplyResources(this.NumSymbolGroups, "NumSymbolGroups");
			this.NumSymbolGroups.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			this.NumSymbolGroups.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumSymbolGroups.Name = "NumSymbolGroups";
			this.NumSymbolGroups.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumSymbolGroups.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
			// label5
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// NumSymbols
			resources.ApplyResources(this.NumSymbols, "NumSymbols");
			this.NumSymbols.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			this.NumSymbols.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumSymbols.Name = "NumSymbols";
			this.NumSymbols.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumSymbols.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
			// label6
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// Maxicode
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "Maxicode";
			this.Load += new EventHandler(this.Maxicode_Load);
			this.tabControl1.ResumeLayout(false);
			this.PanelBottom.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.GrpSymblolgySettings.ResumeLayout(false);
			this.GrpSymblolgySettings.PerformLayout();
			((ISupportInitialize)(this.NumSymbolGroups)).EndInit();
			((ISupportInitialize)(this.NumSymbols)).EndInit();
			this.ResumeLayout(false);
		}

		private IContainer components;
		private TabPage tabPage1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private NumericUpDown NumSymbols;
		private NumericUpDown NumSymbolGroups;
		private ComboBox CboMode;
		private TextBox TxtPostCode;
		private TextBox TxtCountryCode;
		private TextBox TxtServiceClass;
		private GroupBox GrpSymblolgySettings;
	}
}
