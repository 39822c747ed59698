/*
 * Applies localized strings from a ResourceManager to a WinForms control tree. Each key is built
 * from a control's or item's Name plus a property suffix such as ".Text", ".ToolTipText" or
 * ".HeaderText". SetText_Controls walks child controls recursively and hands menu strips, tool
 * strips and grids to helpers, which recurse into drop-down items. GetText tries the current UI
 * culture, then the invariant culture, and returns "" when neither has a value. Each caller treats
 * "" as "leave the existing text alone". Only the language menu items can get text from an empty
 * lookup.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace LibController
{
	/// <summary>
	///     語系轉換FunctionLibrary [String型式]
	/// </summary>
	public class LanguageCtrl
	{
		#region Controller Parameter Define

		/// <summary>
		/// CultureInfo("") is the invariant culture, so this fallback reads the neutral resources
		/// when the current culture has no value for the key.
		/// </summary>
		private readonly CultureInfo CultureInfo_Eng = new CultureInfo("");
		public ResourceManager rm { get; set; }

		#endregion

		#region Controller Parameter

		/// <summary>
		///     語系轉換物件參數帶入 [String型式]
		/// </summary>
		/// <param name="rm_Form">指定的Resources.resx檔，帶入的語系檔案</param>
		public LanguageCtrl(ResourceManager rm_Form)
		{
			//Resource Manager || 系統資訊管理
			rm = rm_Form;
		}

		#endregion

		#region Controller Function

		/// <summary>
		///     傳入Controls，用於進行語系轉換使用。
		/// </summary>
		/// <param name="controls"></param>
		public void SetText_Controls(IList controls)
		{
			// For a control named "btnOk" the key is "btnOk.Text"; a missing key leaves the
			// designer text in place.
			foreach (Control control in controls)
			{
				var ResFormName = control.Name + ".Text";
				var Res = GetText(ResFormName);
				if (!string.IsNullOrEmpty(Res))
				{
					SetText(control, Res);
				}
				// MenuStrip derives from ToolStrip, so it must be tested first or its menu items
				// would be handled as plain tool strip items.
				if (control is MenuStrip)
				{
					SetText_MenuStrip((MenuStrip) control);
				}
				else if (control is ToolStrip)
				{
					SetText_ToolStrip((ToolStrip) control);
				}
				else if (control is DataGridView)
				{
					SetText_DataGridView((DataGridView) control);
				}
				else if (control is ContextMenuStrip)
				{
					SetText_ContextMenuStrip((ContextMenuStrip) control);
				}
				else
				{
					// Only controls that are not strips or grids are searched for child controls,
					// so containers such as panels and group boxes get their children translated
					// too.
					SetText_Controls(control.Controls);
				}
			}
		}

		/// <summary>
		///     Set the Form Control's MenuStrip
		/// </summary>
		/// <param name="mMenuStrip"></param>
		private void SetText_MenuStrip(MenuStrip mMenuStrip)
		{
			for (var i = 0; i < mMenuStrip.Items.Count; i++)
			{
				var ResFormName = mMenuStrip.Items[i].Name + ".Text";
				var Res = GetText(ResFormName);

				if (!string.IsNullOrEmpty(Res))
				{
					mMenuStrip.Items[i].Text = Res;
				}

				if (mMenuStrip.Items[i] is ToolStripMenuItem)
				{
					SetText_ToolStripMenuItem((ToolStripMenuItem) mMenuStrip.Items[i]);
				}
			}
		}

		/// <summary>
		///     Set the Form Control's ToolStrip
		/// </summary>
		/// <param name="mToolStrip"></param>
		private void SetText_ToolStrip(ToolStrip mToolStrip)
		{
			for (var i = 0; i < mToolStrip.Items.Count; i++)
			{
				// A found string is used for both the caption and the tooltip; a button's own
				// ".ToolTipText" key, applied just below, can then replace the tooltip.
				var ResFormName = mToolStrip.Items[i].Name + ".Text";
				var Res = GetText(ResFormName);

				if (!string.IsNullOrEmpty(Res))
				{
					mToolStrip.Items[i].Text = Res;
					mToolStrip.Items[i].ToolTipText = Res;
				}

				if (mToolStrip.Items[i] is ToolStripButton)
				{
					SetText_ToolStripButton_Tooltip((ToolStripButton) mToolStrip.Items[i]);
				}
				else if (mToolStrip.Items[i] is ToolStripSplitButton)
				{
					SetText_ToolStripSplitButton((ToolStripSplitButton) mToolStrip.Items[i]);
				}
			}
		}

		/// <summary>
		///     Set the Form Control's ToolStripSplitButton
		/// </summary>
		/// <param name="mToolStripSplitButton"></param>
		private void SetText_ToolStripSplitButton(ToolStripSplitButton mToolStripSplitButton)
		{
			// The split button's own caption is left unchanged; only its tooltip and its drop-down
			// items are translated.
			var ResFormName = mToolStripSplitButton.Name + ".ToolTipText";
			var Res = GetText(ResFormName);

			if (!string.IsNullOrEmpty(Res))
			{
				mToolStripSplitButton.ToolTipText = Res;
			}

			for (var i = 0; i < mToolStripSplitButton.DropDownItems.Count; i++)
			{
				ResFormName = mToolStripSplitButton.DropDownItems[i].Name + ".Text";
				Res = GetText(ResFormName);

				if (!string.IsNullOrEmpty(Res))
				{
					mToolStripSplitButton.DropDownItems[i].Text = Res;
				}

				if (mToolStripSplitButton.DropDownItems[i] is ToolStripButton)
				{
					SetText_ToolStripButton_Tooltip((ToolStripButton) mToolStripSplitButton.DropDownItems[i]);
				}
				else if (mToolStripSplitButton.DropDownItems[i] is ToolStripMenuItem)
				{
					SetText_ToolStripMenuItem((ToolStripMenuItem) mToolStripSplitButton.DropDownItems[i]);
				}
			}
		}

		/// <summary>
		///     Set the Form Control's ToolStripButton
		/// </summary>
		/// <param name="mButtonX"></param>
		private void SetText_ToolStripButton_Tooltip(ToolStripButton mButtonX)
		{
			// Tries ".ToolTipText" first and ".TooltipText" second, so resource files may use
			// either spelling; the first non-empty value wins.
			var ResFormName = mButtonX.Name + ".ToolTipText";
			var Res = GetText(ResFormName);

			if (!string.IsNullOrEmpty(Res))
			{
				mButtonX.ToolTipText = Res;
				return;
			}

			ResFormName = mButtonX.Name + ".TooltipText";
			Res = GetText(ResFormName);

			if (!string.IsNullOrEmpty(Res))
			{
				mButtonX.ToolTipText = Res;
			}
		}

		/// <summary>
		///     Set the Form Control's ToolStripMenuItem
		/// </summary>
		/// <param name="mMenuItem"></param>
		private void SetText_ToolStripMenuItem(ToolStripMenuItem mMenuItem)
		{
			for (var i = 0; i < mMenuItem.DropDownItems.Count; i++)
			{
				var ResFormName = mMenuItem.DropDownItems[i].Name + ".Text";
				// GetText returns "" rather than null when a key is missing, so the Contains calls
				// below can't fail on a missing resource.
				var Res = GetText(ResFormName);

				// Each language item gets its language's native name appended unless the string
				// already has it. For example, "German" becomes "German (Deutsch)", and running
				// the method again adds nothing more.
				if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Arabic")
				{
					if (!Res.Contains("(العربية)"))
					{
						Res += " (العربية)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Bulgarian")
				{
					if (!Res.Contains("(български)"))
					{
						Res += " (български)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Chs")
				{
					if (!Res.Contains("(简体中文)"))
					{
						Res += " (简体中文)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Cht")
				{
					if (!Res.Contains("(繁體中文)"))
					{
						Res += " (繁體中文)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Croation")
				{
					if (!Res.Contains("(Croation)"))
					{
						Res += " (Croation)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Czech")
				{
					if (!Res.Contains("(český)"))
					{
						Res += " (český)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_English")
				{
					if (!Res.Contains("(English)"))
					{
						Res += " (English)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Finland")
				{
					if (!Res.Contains("(suomi)"))
					{
						Res += " (suomi)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_French")
				{
					if (!Res.Contains("(Français)"))
					{
						Res += " (Français)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_German")
				{
					if (!Res.Contains("(Deutsch)"))
					{
						Res += " (Deutsch)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Hungarian")
				{
					if (!Res.Contains("(Magyar)"))
					{
						Res += " (Magyar)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Italy")
				{
					if (!Res.Contains("(Italiano)"))
					{
						Res += " (Italiano)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Japan")
				{
					if (!Res.Contains("(日本語)"))
					{
						Res += " (日本語)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Korean")
				{
					if (!Res.Contains("(한국의)"))
					{
						Res += " (한국의)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Persian")
				{
					if (!Res.Contains("(Persian)"))
					{
						Res += " (Persian)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Polish")
				{
					if (!Res.Contains("(polski)"))
					{
						Res += " (polski)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Portuguese")
				{
					if (!Res.Contains("(Português)"))
					{
						Res += " (Português)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Romanian")
				{
					if (!Res.Contains("(român)"))
					{
						Res += " (român)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Russian")
				{
					if (!Res.Contains("(Pусский)"))
					{
						Res += " (Pусский)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Serbian")
				{
					if (!Res.Contains("(Serbian)"))
					{
						Res += " (Serbian)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Slovenian")
				{
					if (!Res.Contains("(Slovenian)"))
					{
						Res += " (Slovenian)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Spanish")
				{
					if (!Res.Contains("(Español)"))
					{
						Res += " (Español)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Thai")
				{
					if (!Res.Contains("(ภาษาไทย)"))
					{
						Res += " (ภาษาไทย)";
					}
				}
				else if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Turkey")
				{
					if (!Res.Contains("(Türkiye)"))
					{
						Res += " (Türkiye)";
					}
				}
				else
				{
					if (mMenuItem.DropDownItems[i].Name == "mi_Lang_Vietnamese")
					{
						if (!Res.Contains("(Tiếng Việt)"))
						{
							Res += " (Tiếng Việt)";
						}
					}
				}

				// For a language item with no resource, Res is just the appended suffix, e.g. "
				// (Deutsch)", so it is still applied. Other items without a resource keep their
				// text.
				if (!string.IsNullOrEmpty(Res))
				{
					mMenuItem.DropDownItems[i].Text = Res;
				}

				if (mMenuItem.DropDownItems[i] is ToolStripMenuItem)
				{
					// Recurses so that nested submenus at any depth are translated.
					SetText_ToolStripMenuItem((ToolStripMenuItem) mMenuItem.DropDownItems[i]);
				}
			}
		}

		/// <summary>
		///     Set the Form Control's DataGridView
		/// </summary>
		/// <param name="mDataGridView"></param>
		private void SetText_DataGridView(DataGridView mDataGridView)
		{
			for (var i = 0; i < mDataGridView.Columns.Count; i++)
			{
				// Uses the column's Name, not its DataPropertyName, so a column named "colQty" is
				// looked up as "colQty.HeaderText".
				var ResFormName = mDataGridView.Columns[i].Name + ".HeaderText";
				var Res = GetText(ResFormName);

				if (!string.IsNullOrEmpty(Res))
				{
					mDataGridView.Columns[i].HeaderText = Res;
				}
			}
		}

		/// <summary>
		///     Set the Form Control's ContextMenuStrip
		/// </summary>
		/// <param name="mContextMenuStrip"></param>
		public void SetText_ContextMenuStrip(ContextMenuStrip mContextMenuStrip)
		{
			for (var i = 0; i < mContextMenuStrip.Items.Count; i++)
			{
				var ResFormName = mContextMenuStrip.Items[i].Name + ".Text";
				var Res = GetText(ResFormName);

				if (!string.IsNullOrEmpty(Res))
				{
					mContextMenuStrip.Items[i].Text = Res;
				}

				if (mContextMenuStrip.Items[i] is ToolStripMenuItem)
				{
					SetText_ToolStripMenuItem((ToolStripMenuItem) mContextMenuStrip.Items[i]);
				}
			}
		}

		#region Function

		/// <summary>
		///     取定義值
		/// </summary>
		/// <param name="ResxName"></param>
		private string GetText(string ResxName)
		{
			// With no culture argument, GetString uses the current UI culture; an empty string is
			// treated the same as a missing key.
			var sRes = rm.GetString(ResxName);

			if (!string.IsNullOrEmpty(sRes))
			{
				return sRes;
			}

			sRes = rm.GetString(ResxName, CultureInfo_Eng);

			if (!string.IsNullOrEmpty(sRes))
			{
				return sRes;
			}

			return "";
		}

		/// <summary>
		///     Function: 設定元件值
		/// </summary>
		/// <param name="mControl"></param>
		/// <param name="mData"></param>
		public void SetText(Control mControl, string mData)
		{
			try
			{
				// When called from a thread other than the one that owns the control, this calls
				// itself again on the owning thread through Invoke, so Text is always set on the
				// UI thread; any exception is shown in a message box instead of being thrown.
				if (mControl.InvokeRequired)
				{
					TextChange_CallBack dWcallback = SetText;
					mControl.Invoke(dWcallback, new object[] {mControl, mData});
				}
				else
				{
					mControl.Text = mData;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		#endregion

		#endregion
	}
}
