/*
 * Lets the user pick an Asian language, a 16x16 or 24x24 size, a font ID slot and an optional
 * custom name, then builds a font file with FontFileAPI and hands it to DownloadDialog for the
 * print job. The constructor copies the caller's Font into a LOGFONT, and Load uses its charset
 * and height to preselect the language and size. Changing the language relabels the size buttons
 * with byte counts from _SizeByte. On OK, a successful download rewrites the chosen slot's entry
 * in the shared list and exposes the resulting LOGFONT and slot index with DialogResult OK.
 */
using LibView;
using FenroLia;
using FenroLia.NewToolForms.Base;
using FenroLia.Properties;
using QLabelSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Dialog
{
	public class AsianFontDialog : BaseDialog
	{
		private QLabelSDK.PrintJob printjob;

		/// <summary>
		/// This is the caller's own list, so the entry rewritten in BtnOK_Click is visible to the
		/// caller too.
		/// </summary>
		private List<string> _IDList;

		private IContainer components;

		private RadioButton Rbt16x16;

		private RadioButton Rbt24x24;

		private ComboBox CboLanguage;

		private ComboBox CboID;

		private Label label1;

		private Label label2;

		private ProgressBar progressBar1;

		private Label label3;

		private CheckBox ChkCustomFontName;

		private TextBox TxtCustomFontName;

		/// <summary>
		/// Keys are a language prefix plus a size; CboLanguage_SelectedIndexChanged maps indices 0
		/// to 3 onto CT, CN, JP and KO.
		/// </summary>
		private Dictionary<string, string> _SizeByte = new Dictionary<string, string>
		{
			{
				"CT16",
				"440,320"
			},
			{
				"CT24",
				"991,232"
			},
			{
				"CN16",
				"264,192"
			},
			{
				"CN24",
				"595,968"
			},
			{
				"JP16",
				"366,592"
			},
			{
				"JP24",
				"823,296"
			},
			{
				"KO16",
				"282,624"
			},
			{
				"KO24",
				"636,928"
			}
		};

		/// <summary>
		/// Filled from the constructor's font and read only by the Load handler.
		/// </summary>
		private QLabelSDK.LOGFONT lf = new QLabelSDK.LOGFONT();

		public AsianFontDialog(QLabelSDK.PrintJob printjob, List<string> list, Font font)
		{
			InitializeComponent();
			base.Icon = Icon.FromHandle(Resources.download.GetHicon());
			this.printjob = printjob;
			_IDList = list;
			font.ToLogFont(lf);
			CboID.DataSource = _IDList;
			// Selects the first entry whose trimmed text is exactly four characters; if the second
			// entry trims to four characters, index 1 is selected, and with no match the default
			// selection stays.
			int idx = _IDList.Select((string x) => x.Trim().Length).FindFirstIndex((int y) => y == 4);
			if (idx != -1)
			{
				CboID.SelectedIndex = idx;
			}
		}

		private void DownloadAsianFont_Load(object sender, EventArgs e)
		{
			// Three charset codes map to language indices 1 to 3 and any other value maps to 0;
			// setting SelectedIndex raises CboLanguage_SelectedIndexChanged, which relabels the
			// size buttons.
			switch (lf.lfCharSet)
			{
			case 134:
				CboLanguage.SelectedIndex = 1;
				break;
			case 128:
				CboLanguage.SelectedIndex = 2;
				break;
			case 129:
				CboLanguage.SelectedIndex = 3;
				break;
			default:
				CboLanguage.SelectedIndex = 0;
				break;
			}
			// Only a height of exactly 16 selects 16x16; every other height, including negative
			// ones, selects 24x24.
			if (lf.lfHeight == 16)
			{
				Rbt16x16.Checked = true;
			}
			else
			{
				Rbt24x24.Checked = true;
			}
		}

		private void CboLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (CboLanguage.SelectedIndex)
			{
			case 0:
				Rbt16x16.Text = "16x16 (" + _SizeByte["CT16"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				Rbt24x24.Text = "24x24 (" + _SizeByte["CT24"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				break;
			case 1:
				Rbt16x16.Text = "16x16 (" + _SizeByte["CN16"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				Rbt24x24.Text = "24x24 (" + _SizeByte["CN24"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				break;
			case 2:
				Rbt16x16.Text = "16x16 (" + _SizeByte["JP16"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				Rbt24x24.Text = "24x24 (" + _SizeByte["JP24"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				break;
			case 3:
				Rbt16x16.Text = "16x16 (" + _SizeByte["KO16"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				Rbt24x24.Text = "24x24 (" + _SizeByte["KO24"] + " " + BaseDialog.BaseDialogRM.GetString("Bytes.Text") + ")";
				break;
			}
		}

		private void ChkCustomFontName_CheckedChanged(object sender, EventArgs e)
		{
			TxtCustomFontName.Enabled = ChkCustomFontName.Checked;
		}

		private void BtnOK_Click(object sender, EventArgs e)
		{
			// An entry longer than four characters counts as an occupied slot, and answering No
			// stops before any work is done.
			if (CboID.SelectedItem.ToString().Trim().Length > 4 && DialogResult.No == ReplyFontIDMessage(this))
			{
				return;
			}
			SetProgressBarEnable(enable: true);
			string fontName = "";
			if (!ChkCustomFontName.Checked)
			{
				// The language index is cast straight to AsianFontType, so the enum values must
				// follow the item order of CboLanguage.
				switch ((FontFileAPI.AsianFontType)CboLanguage.SelectedIndex)
				{
				case FontFileAPI.AsianFontType.ChineseCT:
					fontName = "Chinese_CT";
					break;
				case FontFileAPI.AsianFontType.ChineseCN:
					fontName = "Chinese_CN";
					break;
				case FontFileAPI.AsianFontType.Japan:
					fontName = "Japan";
					break;
				case FontFileAPI.AsianFontType.Korean:
					fontName = "Korean";
					break;
				}
			}
			else
			{
				fontName = TxtCustomFontName.Text;
			}
			// The slot passed is the zero-based CboID index, and the size is 16 or 24 depending on
			// the radio button.
			bool success = FontFileAPI.CreateAsianFont(base.Handle, (FontFileAPI.AsianFontType)CboLanguage.SelectedIndex, Rbt16x16.Checked ? 16 : 24, CboID.SelectedIndex, fontName);
			SetProgressBarEnable(enable: false);
			if (success)
			{
				using (DownloadDialog dlg = new DownloadDialog(printjob, FontFileAPI.DownloadFileName))
				{
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						QLabelSDK.LOGFONT obj = (QLabelSDK.LOGFONT)FontFileAPI.GetLogFont;
						// For example, index 2 with face name X and height 24 gives "AZ3: X (Size:
						// 24x24)".
						_IDList[CboID.SelectedIndex] = $"AZ{CboID.SelectedIndex + 1}: {obj.lfFaceName} (Size: {obj.lfHeight}x{obj.lfHeight})";
						SelectedLogFont = obj;
						SelectedIndex = CboID.SelectedIndex;
						// BtnOK has DialogResult None, so the dialog closes only here; a failed
						// build or a cancelled download leaves it open.
						base.DialogResult = DialogResult.OK;
					}
				}
			}
		}

		private void SetProgressBarEnable(bool enable)
		{
			progressBar1.Visible = enable;
			label3.Visible = enable;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenroLia.NewToolForms.Dialog.AsianFontDialog));
			Rbt16x16 = new System.Windows.Forms.RadioButton();
			Rbt24x24 = new System.Windows.Forms.RadioButton();
			CboLanguage = new System.Windows.Forms.ComboBox();
			CboID = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			progressBar1 = new System.Windows.Forms.ProgressBar();
			label3 = new System.Windows.Forms.Label();
			ChkCustomFontName = new System.Windows.Forms.CheckBox();
			TxtCustomFontName = new System.Windows.Forms.TextBox();
			base.PanelBottom.SuspendLayout();
			base.SuspendLayout();
			BtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(BtnOK, "BtnOK");
			BtnOK.Click += new System.EventHandler(BtnOK_Click);
			resources.ApplyResources(BtnCancel, "BtnCancel");
			resources.ApplyResources(base.PanelBar, "PanelBar");
			resources.ApplyResources(base.PanelBottom, "PanelBottom");
			resources.ApplyResources(Rbt16x16, "Rbt16x16");
			Rbt16x16.Name = "Rbt16x16";
			Rbt16x16.TabStop = true;
			Rbt16x16.UseVisualStyleBackColor = true;
			resources.ApplyResources(Rbt24x24, "Rbt24x24");
			Rbt24x24.Name = "Rbt24x24";
			Rbt24x24.TabStop = true;
			Rbt24x24.UseVisualStyleBackColor = true;
			CboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			CboLanguage.DropDownWidth = 220;
			CboLanguage.FormattingEnabled = true;
			CboLanguage.Items.AddRange(new object[4]
			{
				resources.GetString("CboLanguage.Items"),
				resources.GetString("CboLanguage.Items1"),
				resources.GetString("CboLanguage.Items2"),
				resources.GetString("CboLanguage.Items3")
			});
			resources.ApplyResources(CboLanguage, "CboLanguage");
			CboLanguage.Name = "CboLanguage";
			CboLanguage.SelectedIndexChanged += new System.EventHandler(CboLanguage_SelectedIndexChanged);
			CboID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			CboID.DropDownWidth = 220;
			CboID.FormattingEnabled = true;
			resources.ApplyResources(CboID, "CboID");
			CboID.Name = "CboID";
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			resources.ApplyResources(progressBar1, "progressBar1");
			progressBar1.MarqueeAnimationSpeed = 20;
			progressBar1.Name = "progressBar1";
			progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			resources.ApplyResources(ChkCustomFontName, "ChkCustomFontName");
			ChkCustomFontName.Name = "ChkCustomFontName";
			ChkCustomFontName.UseVisualStyleBackColor = true;
			ChkCustomFontName.CheckedChanged += new System.EventHandler(ChkCustomFontName_CheckedChanged);
			resources.ApplyResources(TxtCustomFontName, "TxtCustomFontName");
			TxtCustomFontName.Name = "TxtCustomFontName";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.FromArgb(238, 238, 239);
			resources.ApplyResources(this, "$this");
			Controls.Add(TxtCustomFontName);
			Controls.Add(ChkCustomFontName);
			Controls.Add(label3);
			Controls.Add(progressBar1);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(CboID);
			Controls.Add(CboLanguage);
			Controls.Add(Rbt24x24);
			Controls.Add(Rbt16x16);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Name = "AsianFontDialog";
			Load += new System.EventHandler(DownloadAsianFont_Load);
			base.Controls.SetChildIndex(base.PanelBottom, 0);
			base.Controls.SetChildIndex(Rbt16x16, 0);
			base.Controls.SetChildIndex(Rbt24x24, 0);
			base.Controls.SetChildIndex(CboLanguage, 0);
			base.Controls.SetChildIndex(CboID, 0);
			base.Controls.SetChildIndex(label1, 0);
			base.Controls.SetChildIndex(label2, 0);
			base.Controls.SetChildIndex(progressBar1, 0);
			base.Controls.SetChildIndex(label3, 0);
			base.Controls.SetChildIndex(ChkCustomFontName, 0);
			base.Controls.SetChildIndex(TxtCustomFontName, 0);
			base.PanelBottom.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
