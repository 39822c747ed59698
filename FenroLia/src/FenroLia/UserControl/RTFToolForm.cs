/*
 * Works as a text-formatting toolbar. Most commands check RTF.Visible. When the editor is visible,
 * the edit goes to its current selection and the selection is put back afterwards. Otherwise the
 * edit goes to every object returned by objlist.GetAllSelected, between BatchObjectChangedStart
 * and BatchObjectChangedEnd: each object is cloned, edited and reported through ObjectChanged, and
 * onDataChanged is raised once at the end. A rich-text object is edited by loading its Data into a
 * scratch RichTextBox, changing the selection there and writing the Rtf back, with sizes stored at
 * twice the displayed value. Line spacing always goes to RTF through EM_SETPARAFORMAT.
 */
using DevComponents.Editors;
using DevComponents.DotNetBar;
using QLabelSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace FenroLia.UserControl
{
    public partial class RTFToolForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index passed to GetWindowLong and SetWindowLong to read and write the extended window
        /// style. The constructor is the only caller.
        /// </summary>
        internal static readonly int GWL_EXSTYLE = -20;
        /// <summary>
        /// Extended-style bit that the constructor ORs in. Nothing in this class clears it again.
        /// </summary>
        internal static readonly int WS_EX_COMPOSITED = 0x02000000;
        [System.Runtime.InteropServices.DllImport("USER32.dll")]
        private static extern Int32 SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);
        /// <summary>
        /// Base of the private rich edit message range, 0x0400 = 1024. The EM_ values below count
        /// from it.
        /// </summary>
        private const int WM_USER = 0x0400;
        /// <summary>
        /// WM_USER + 57, which is 1081.
        /// </summary>
        private const int EM_FORMATRANGE = (WM_USER + 57);
        /// <summary>
        /// Overload that passes a PARAFORMAT2 by reference, so the control reads the struct in
        /// place. SetLineSpace uses it with EM_SETPARAFORMAT.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(HandleRef hWnd,
       int msg, int wParam, ref PARAFORMAT2 lParam);
        /// <summary>
        /// Returns the 32-bit window long at nIndex. The constructor reads GWL_EXSTYLE with it
        /// before adding a bit.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        internal static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Writes back the value built from GetWindowLong. Used with GWL_EXSTYLE only.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        internal static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// WM_USER + 61. It has the same value as the rich edit message that reads paragraph
        /// formatting.
        /// </summary>
        private const int EM_GETPARAFORMAT = 1085;
        /// <summary>
        /// WM_USER + 71, the message that applies a PARAFORMAT2 to the paragraphs of the current
        /// selection.
        /// </summary>
        private const int EM_SETPARAFORMAT = 1095;
        /// <summary>
        /// Mask bit that makes the control read dyLineSpacing and bLineSpacingRule.
        /// GetLineSpaceFormat ORs all three bits, giving 0x1C0.
        /// </summary>
        private const UInt32 PFM_LINESPACING = 0x00000100;
        /// <summary>
        /// Mask bit for dySpaceAfter. It is 0x80 and combines with the other two into 0x1C0.
        /// </summary>
        private const UInt32 PFM_SPACEAFTER = 0x00000080;
        /// <summary>
        /// Mask bit for dySpaceBefore, 0x40.
        /// </summary>
        private const UInt32 PFM_SPACEBEFORE = 0x00000040;
        ///dxStartIndent: int
        ///dxRightIndent: int
        ///dxOffset: int
        ///wAlignment: WORD->unsigned short
        ///cTabCount: SHORT->short
        ///rgxTabs[32]: int
        ///dySpaceBefore: int
        ///dySpaceAfter: int
        ///dyLineSpacing: int
        ///sStyle: SHORT->short
        ///bLineSpacingRule: BYTE->unsigned char
        ///bOutlineLevel: BYTE->unsigned char
        ///wShadingWeight: WORD->unsigned short
        ///wShadingStyle: WORD->unsigned short
        ///wNumberingStart: WORD->unsigned short
        ///wNumberingStyle: WORD->unsigned short
        ///wNumberingTab: WORD->unsigned short
        ///wBorderSpace: WORD->unsigned short
        ///wBorderWidth: WORD->unsigned short
        ///wBorders: WORD->unsigned short
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        private struct PARAFORMAT2
        {

            /// <summary>
            /// Must hold Marshal.SizeOf of this struct before the message is sent.
            /// GetLineSpaceFormat fills it in.
            /// </summary>
            public int cbSize;

            /// <summary>
            /// Only fields whose bit is set here are applied. Every other field may stay zero
            /// without effect.
            /// </summary>
            public UInt32 dwMask;

            public short wNumbering;

            public short wReserved;

            /// <summary>
            /// The indent, offset, alignment and tab fields are left at zero here. Their mask bits
            /// are never set, so the control ignores them.
            /// </summary>
            public int dxStartIndent;

            public int dxRightIndent;

            public int dxOffset;

            public short wAlignment;

            public short cTabCount;

            /// <summary>
            /// PARAFORMAT2 carries exactly 32 tab stops. A different SizeConst would shift every
            /// later field and change cbSize.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 32)]
            public int[] rgxTabs;

            /// <summary>
            /// Counted in twips. SetLineSpace fills it from the before-spacing box times 30.
            /// </summary>
            public int dySpaceBefore;

            public int dySpaceAfter;

            /// <summary>
            /// How the control reads this value depends on bLineSpacingRule. SetLineSpace chooses
            /// it per rule.
            /// </summary>
            public int dyLineSpacing;

            public short sStyle;

            /// <summary>
            /// These two bytes sit between shorts, so the sequential layout must keep them packed
            /// in this order.
            /// </summary>
            public byte bLineSpacingRule;

            public byte bOutlineLevel;

            /// <summary>
            /// The trailing shorts are never set by this class. They still count toward
            /// Marshal.SizeOf, so they must stay in this order for cbSize to match.
            /// </summary>
            public short wShadingWeight;

            public short wShadingStyle;

            public short wNumberingStart;

            public short wNumberingStyle;

            public short wNumberingTab;

            public short wBorderSpace;

            public short wBorderWidth;

            public short wBorders;
        }

        /// <summary>
        /// Style flags for a selection. GetSelectFontStyle returns every flag false.
        /// </summary>
        private struct FontStyleSet
        {
            /// <summary>
            /// One flag per style. Callers receive all four false from GetSelectFontStyle.
            /// </summary>
            public bool IsBold;
            public bool IsItalic;
            public bool IsUnderline;
            public bool IsDelline;
        }
        /// <summary>
        /// GDI mapping mode in which one logical unit is one device pixel.
        /// </summary>
        private const int MM_TEXT = 1;
        /// <summary>
        /// Label object model whose selection and batch-change calls drive every non-editor edit.
        /// </summary>
        public QLabel objlist = new QLabel();
        #region RTF詳細
        /// <summary>
        /// Character range as a first and a one-past-last character position, in the layout of the
        /// Win32 CHARRANGE.
        /// </summary>
        private struct CHARRANGE
        {
            public int cpMin;
            public int cpMax;
        }

        /// <summary>
        /// Rectangle with four ints in the field order of the Win32 RECT, kept sequential so it can
        /// be marshalled inside FORMATRANGE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Fields in the order of the Win32 FORMATRANGE: target and measuring device contexts, the
        /// render and page rectangles, then the character range.
        /// </summary>
        private struct FORMATRANGE
        {
            public IntPtr hdc;
            public IntPtr hdcTarget;
            public RECT rc;
            public RECT rcPage;
            public CHARRANGE chrg;
        }

        /// <summary>
        /// Only the batch paths raise this event. Edits made in the visible editor do not raise it.
        /// </summary>
        public event EventHandler onDataChanged;

        #endregion 
        // 创建 RTF 实例
        public RichTextBox RTF = new RichTextBox();

        /// <summary>
        /// Builds the controls, turns on composited painting, fills the font and size lists and
        /// selects the first spacing rule.
        /// </summary>
        public RTFToolForm()
        {
            // Must run first, because every control used below is created inside it.
            InitializeComponent();
            {
                // WS_EX_COMPOSITED makes Windows paint this control and its children
                // double-buffered, which reduces flicker on the toolbar.
                int attr = GetWindowLong(this.Handle, GWL_EXSTYLE);
                // OR keeps whatever extended style bits the window already has.
                attr |= WS_EX_COMPOSITED;
                // Reading this.Handle above creates the window handle if it does not exist yet, so
                // the style applies to the live window.
                SetWindowLong(this.Handle, GWL_EXSTYLE, attr);
            }
            // Favourites go first, so the indexes below RecentlyUsed.Count in GroupFontCombo are
            // the favourite entries.
            UpddateFontNameCombo();
            // Drops the ComboItem entries that InitializeComponent added and puts plain strings in
            // their place. The size handlers then parse SelectedItem.ToString() directly as a
            // number.
            Cbo_FSize.Items.Clear();
            // Twenty whole-point sizes from 4 to 72. Since all are integers, Int32.Parse in the
            // size handlers accepts any listed item.
            Cbo_FSize.Items.Add("4");
            Cbo_FSize.Items.Add("5");
            Cbo_FSize.Items.Add("6");
            Cbo_FSize.Items.Add("7");
            Cbo_FSize.Items.Add("8");
            Cbo_FSize.Items.Add("9");
            Cbo_FSize.Items.Add("10");
            Cbo_FSize.Items.Add("11");
            Cbo_FSize.Items.Add("12");
            Cbo_FSize.Items.Add("14");
            Cbo_FSize.Items.Add("16");
            Cbo_FSize.Items.Add("18");
            Cbo_FSize.Items.Add("20");
            Cbo_FSize.Items.Add("22");
            Cbo_FSize.Items.Add("24");
            Cbo_FSize.Items.Add("26");
            Cbo_FSize.Items.Add("28");
            Cbo_FSize.Items.Add("36");
            Cbo_FSize.Items.Add("48");
            Cbo_FSize.Items.Add("72");
            // Selects the first rule item. If this changes the index,
            // Cbo_SpacingRule_SelectedIndexChanged runs and disables the multiple and absolute
            // spacing inputs.
            Cbo_SpacingRule.SelectedIndex = 0;

        }

        /// <summary>
        /// Rebuilds the font list: favourites first, then every installed family. A favourite
        /// therefore appears twice.
        /// </summary>
        private void UpddateFontNameCombo()
        {
            // Clearing before refilling keeps repeated calls from piling up entries after
            // favourites change. It also drops the current selection.
            GroupFontCombo.Items.Clear();
            // Favourites are added in the order the shared list holds them, and that order is what
            // the bold drawing indexes against.
            foreach (string f in global::TelleRo.TelleRo.RecentlyUsed)
            {
                GroupFontCombo.Items.Add(f);
            }
            // Installed families come after the favourites, in the order FontFamily.Families
            // returns them.
            foreach (System.Drawing.FontFamily Family in System.Drawing.FontFamily.Families)
            {
                GroupFontCombo.Items.Add(Family.Name);

            }

        }

        /// <summary>
        /// Flips the enabled state of the line-spacing group. When it turns off, EnsableFontControl
        /// also blanks the size and font boxes.
        /// </summary>
        private void btn_Run_Click(object sender, EventArgs e)
        {
            EnsableFontControl(!Grp_LineSpacing.Enabled);

        }

        /// <summary>
        /// A step of +2 goes to the editor selection when the editor is shown, and to every
        /// selected object when it is hidden.
        /// </summary>
        private void Btn_SizePlus_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
                SetSelectFontSizeWithOffset(2f);
            else
                BatchSetSelectFontSize(2f);
            // Returns at once while the editor is visible, so the boxes only refresh after a batch
            // step.
            UpdateFontInfo();
        }
        /// <summary>
        /// Changes each selected character's size by fOffset while keeping the result within 13 to
        /// 144. The selection and focus are restored afterwards.
        /// </summary>
        private void SetSelectFontSizeWithOffset(float fOffset)
        {
            try
            {
                // 13 and 144 bound the result of a single step in the editor.
                const float LOW_BOUND = 13.0f;  //13pt ~ 9pixel
                const float HEIGHT_BOUND = 144.0f;
                // SelectionStart is the first character, and the next line reads a length, not an
                // end position.
                int CharStart = RTF.SelectionStart;
                int CharStop = RTF.SelectionLength;
                // Works one character at a time because SelectionFont is null over mixed fonts,
                // and each character may need its own size.
                for (int i = CharStart; i < CharStart + CharStop; i++)
                {
                    // Moving the selection here is what lets SelectionFont read and write one
                    // character. The selection is put back once the loop ends.
                    this.RTF.Select(i, 1);
                    // Clamping adjusts the step for this character only. Example: 14 with -2
                    // would give 12, below 13, so this character steps by -1.
                    float fStep = fOffset;
                    if ((RTF.SelectionFont.Size + fStep) < LOW_BOUND)
                        fStep = LOW_BOUND - RTF.SelectionFont.Size;
                    if ((RTF.SelectionFont.Size + fStep) > HEIGHT_BOUND)
                        fStep = HEIGHT_BOUND - RTF.SelectionFont.Size;
                    // Font objects cannot be changed, so a new one is built from the old name and
                    // style. Example: 143 with +2 gives 145, above 144, so the step becomes +1 and
                    // the character ends at 144.
                    this.RTF.SelectionFont = new Font(RTF.SelectionFont.Name, RTF.SelectionFont.Size + fStep, RTF.SelectionFont.Style);
                }
                // Focus is returned to the editor before the selection is restored, so the
                // restored highlight is visible.
                RTF.Focus();
                RTF.Select(CharStart, CharStop);
            }
            catch (Exception ex)
            {
                // An exception skips the selection restore, and the editor selection stays on the
                // last character reached.
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Applies a size step to every selected text object inside one batch change. The old clone
        /// is taken before editing so ObjectChanged can record both states. onDataChanged fires
        /// once at the end.
        /// </summary>
        private void BatchSetSelectFontSize(float fOffset)
        {
            // Reused for each rich-text object, since SelectAll resets them per object.
            int CharStart = 0;
            int CharStop = 0;

            objlist.BatchObjectChangedStart();
            // Each rich-text object's stored size is twice the displayed one, so a step of 2 moves
            // a rich-text object by 1 in the size box. Plain text objects move by 2.
            foreach (object objshape in objlist.GetAllSelected())
            {
                if (objshape is RichTextImageID)
                {
                    // Cloned before any edit so ObjectChanged gets the state before the change.
                    object oldobj = ((RichTextImageID)objshape).Clone();
                    System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                    // The scratch box is never shown. It only parses and re-serialises the
                    // object's RTF.
                    RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                    // SelectAll gives start 0 and the full text length, so the loop below visits
                    // every character.
                    RTFbmp.SelectAll();
                    CharStart = RTFbmp.SelectionStart;
                    CharStop = RTFbmp.SelectionLength;
                    for (int i = CharStart; i < CharStart + CharStop; i++)
                    {
                        // Example with -2: sizes 10 and 9 become 8 and 7, while 8 and 7 stay as
                        // they are.
                        RTFbmp.Select(i, 1);
                        // When shrinking, characters at 8 or below are left as they are. Larger
                        // ones still shrink, with no lower clamp.
                        if (RTFbmp.SelectionFont.Size <= 8 && fOffset < 0)
                        {

                        }
                        else
                            RTFbmp.SelectionFont = new Font(RTFbmp.SelectionFont.Name, RTFbmp.SelectionFont.Size + fOffset, RTFbmp.SelectionFont.Style);
                    }
                    ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                    // Each object is reported with its pre-edit clone, between
                    // BatchObjectChangedStart and BatchObjectChangedEnd.
                    objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                }
                else if (IsTextObj(objshape))
                {
                    // Plain text objects have a single Font, so one offset call changes the whole
                    // object.
                    object oldobj = ((GraphicShape)objshape).Clone();
                    // No clamp is applied here. A size that drops to zero or below makes the Font
                    // constructor throw.
                    SetFontSizeOffsetofTextObj(objshape, fOffset);
                    objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                }




            }
            // Closes the batch that BatchObjectChangedStart opened, after every selected object
            // has been reported.
            objlist.BatchObjectChangedEnd();
            // Raised once per batch with null event args.
            if (onDataChanged != null) onDataChanged(this, null);
        }
        /// <summary>
        /// Same routing as Btn_SizePlus_Click, with a step of -2.
        /// </summary>
        private void Btn_SizeMinus_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
                SetSelectFontSizeWithOffset(-2f);
            else
                BatchSetSelectFontSize(-2f);

            UpdateFontInfo();
        }


        /// <summary>
        /// Disabling also clears the size and font selections, so no stale value looks applied.
        /// </summary>
        public void EnsableFontControl(bool IsEnable)
        {
            // Enables or disables the line-spacing group with all its inputs.
            Grp_LineSpacing.Enabled = IsEnable;
            if (!IsEnable)
            {
                // -1 clears the selected size item.
                Cbo_FSize.SelectedIndex = -1;
                // Clears Cbo_Font1's selection. GroupFontCombo is not cleared here.
                Cbo_Font1.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Refreshes the font boxes from the selected objects only when the rich-text editor is
        /// hidden. While it is shown, the boxes are left alone.
        /// </summary>
        public void UpdateFontInfo()
        {
            // The editor being visible means edits go to its selection. Otherwise they go to the
            // selected label objects.
            if (RTF.Visible) return;


            // Clearing the index first means the box shows only the computed text and not a
            // previously chosen item.
            GroupFontCombo.SelectedIndex = -1;
            // "" means mixed fonts or an empty selection.
            GroupFontCombo.Text = GetSelectFontName();
            Cbo_FSize.SelectedIndex = -1;
            // "" means mixed sizes. "0" means no object was selected.
            Cbo_FSize.Text = GetSelectFontSize();



        }
        /// <summary>
        /// Returns the font name shared by every selected text object, or "" when they differ. A
        /// rich-text object whose whole-text SelectionFont is null counts as mixed. With nothing
        /// selected it returns "".
        /// </summary>
        private string GetSelectFontName()
        {
            // Stays "" when the first selected object is neither rich text nor a plain text
            // object. Any text object after it then counts as different.
            string ExistingName = "";
            bool HasDiffFont = false;
            if (objlist.GetAllSelected().Count > 0)
            {
                // The first selected object sets the reference name that all the others are
                // compared against.
                if (objlist.GetAllSelected()[0] is RichTextImageID)
                {
                    RichTextBox RTFbmp = new RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objlist.GetAllSelected()[0]).Data;
                    RTFbmp.SelectAll();
                    // RichTextBox reports a null SelectionFont when the selection spans more than
                    // one font.
                    if (RTFbmp.SelectionFont == null)
                        return "";
                    ExistingName = RTFbmp.SelectionFont.Name;
                }
                else if (IsTextObj(objlist.GetAllSelected()[0]))
                {

                    // Plain text objects supply their single Font directly.
                    ExistingName = GetFontofTextObj(objlist.GetAllSelected()[0]).Name;
                }
            }

            // The first object is compared again here, which always matches. Objects that hold no
            // text are skipped. Example: Arial and Arial give "Arial", while Arial and Tahoma give
            // "".
            foreach (object objshape in objlist.GetAllSelected())
            {
                if (objshape is RichTextImageID)
                {
                    System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                    RTFbmp.SelectAll();
                    if (RTFbmp.SelectionFont != null)
                    {
                        if (ExistingName != RTFbmp.SelectionFont.Name)
                        {
                            HasDiffFont = true;
                            break;
                        }
                    }
                    else
                    {
                        HasDiffFont = true;
                        break;
                    }
                }
                else if (IsTextObj(objshape))
                {
                    if (ExistingName != GetFontofTextObj(objshape).Name)
                    {
                        HasDiffFont = true;
                        break;
                    }
                }

            }
            if (HasDiffFont)
                return "";
            else
                return ExistingName;
        }

        /// <summary>
        /// The four plain text object types that carry a single Font. RichTextImageID is handled
        /// separately through its RTF data.
        /// </summary>
        private bool IsTextObj(object o)
        {
            // Returns true for these four types only. Every plain text branch in this class checks
            // this before casting.
            return (o is WindowText || o is WindowTextBox || o is WinWordArt || (o is GdiWindowTextBoxID));
        }

        /// <summary>
        /// Returns null for any other type. Callers call it only after IsTextObj has returned true.
        /// </summary>
        private Font GetFontofTextObj(object o)
        {
            if (o is WindowText)
            {
                return ((WindowText)o).Font;
            }
            else if (o is WindowTextBox)
            {
                return ((WindowTextBox)o).Font;
            }
            else if (o is WinWordArt)
            {
                return ((WinWordArt)o).Font;
            }
            else if (o is GdiWindowTextBoxID)
            {
                return ((GdiWindowTextBoxID)o).Font;
            }
            return null;
        }
        /// <summary>
        /// Applies GroupFontCombo's current item as the family, keeping size and style. The caller
        /// must ensure SelectedItem is not null.
        /// </summary>
        private void SetFontofTextObj(object o)
        {
            // Each branch builds a new Font from the combo's text and the object's current size
            // and style, and assigns it back.
            if (o is WindowText)
            {
                ((WindowText)o).Font = new Font((GroupFontCombo.SelectedItem).ToString(), ((WindowText)o).Font.Size, ((WindowText)o).Font.Style);
            }
            else if (o is WindowTextBox)
            {
                ((WindowTextBox)o).Font = new Font((GroupFontCombo.SelectedItem).ToString(), ((WindowTextBox)o).Font.Size, ((WindowTextBox)o).Font.Style);
            }
            else if (o is WinWordArt)
            {
                ((WinWordArt)o).Font = new Font((GroupFontCombo.SelectedItem.ToString()), ((WinWordArt)o).Font.Size, ((WinWordArt)o).Font.Style);
            }
            else if (o is GdiWindowTextBoxID)
            {
                ((GdiWindowTextBoxID)o).Font = new Font((GroupFontCombo.SelectedItem.ToString()), ((GdiWindowTextBoxID)o).Font.Size, ((GdiWindowTextBoxID)o).Font.Style);
            }
        }
        /// <summary>
        /// Parses the size box as a number, so a size with decimals, as GetSelectFontSize shows it,
        /// is kept.
        /// </summary>
        private void SetFontSizeofTextObj(object o)
        {
            // float.Parse reads Cbo_FSize.Text with the current culture, which matches how
            // GetSelectFontSize formats the value. Text that is not a number throws.
            if (o is WindowText)
            {
                ((WindowText)o).Font = new Font(((WindowText)o).Font.Name, float.Parse(Cbo_FSize.Text), ((WindowText)o).Font.Style);
            }
            else if (o is WindowTextBox)
            {
                ((WindowTextBox)o).Font = new Font(((WindowTextBox)o).Font.Name, float.Parse(Cbo_FSize.Text), ((WindowTextBox)o).Font.Style);
            }
            else if (o is WinWordArt)
            {
                ((WinWordArt)o).Font = new Font((((WinWordArt)o).Font.Name), float.Parse(Cbo_FSize.Text), ((WinWordArt)o).Font.Style);
            }
            else if (o is GdiWindowTextBoxID)
            {
                ((GdiWindowTextBoxID)o).Font = new Font((((GdiWindowTextBoxID)o).Font.Name), float.Parse(Cbo_FSize.Text), ((GdiWindowTextBoxID)o).Font.Style);
            }
        }

        /// <summary>
        /// New size is old size plus fOffset with no bounds. Example: 10 with -2 gives 8. A result
        /// of zero or less makes the Font constructor throw.
        /// </summary>
        private void SetFontSizeOffsetofTextObj(object o, float fOffset)
        {
            if (o is WindowText)
            {
                ((WindowText)o).Font = new Font(((WindowText)o).Font.Name, ((WindowText)o).Font.Size + fOffset, ((WindowText)o).Font.Style);
            }
            else if (o is WindowTextBox)
            {
                ((WindowTextBox)o).Font = new Font(((WindowTextBox)o).Font.Name, ((WindowTextBox)o).Font.Size + fOffset, ((WindowTextBox)o).Font.Style);
            }
            else if (o is WinWordArt)
            {
                ((WinWordArt)o).Font = new Font(((WinWordArt)o).Font.Name, ((WinWordArt)o).Font.Size + fOffset, ((WinWordArt)o).Font.Style);
            }
            else if (o is GdiWindowTextBoxID)
            {
                ((GdiWindowTextBoxID)o).Font = new Font(((GdiWindowTextBoxID)o).Font.Name, ((GdiWindowTextBoxID)o).Font.Size + fOffset, ((GdiWindowTextBoxID)o).Font.Style);
            }
        }

        /// <summary>
        /// XOR flips the one flag and leaves the other style bits untouched.
        /// </summary>
        private void SetFontStyleofTextObj(object o, FontStyle mFontStyle)
        {
            // Example: Bold|Italic XOR Bold gives Italic, and Italic XOR Bold gives Bold|Italic.
            if (o is WindowText)
            {
                ((WindowText)o).Font = new Font(((WindowText)o).Font, ((WindowText)o).Font.Style ^ mFontStyle);
            }
            else if (o is WindowTextBox)
            {
                ((WindowTextBox)o).Font = new Font(((WindowTextBox)o).Font, ((WindowTextBox)o).Font.Style ^ mFontStyle);
            }
            else if (o is WinWordArt)
            {
                ((WinWordArt)o).Font = new Font(((WinWordArt)o).Font, ((WinWordArt)o).Font.Style ^ mFontStyle);
            }
            else if (o is GdiWindowTextBoxID)
            {
                ((GdiWindowTextBoxID)o).Font = new Font(((GdiWindowTextBoxID)o).Font, ((GdiWindowTextBoxID)o).Font.Style ^ mFontStyle);
            }
        }

        /// <summary>
        /// Returns the common font size of all selected text objects as a string, or "" when any
        /// object or character differs. With nothing selected it returns "0".
        /// </summary>
        private string GetSelectFontSize()
        {
            // Stays 0 with nothing selected, which is where the "0" result comes from.
            float ExistingSize = 0.0f;
            bool HasDiffSize = false;
            int CharStart = 0, CharStop = 0;
            if (objlist.GetAllSelected().Count > 0)
            {
                // The first selected object sets the reference size. For rich text this is the
                // halved stored size.
                if (objlist.GetAllSelected()[0] is RichTextImageID)
                {
                    RichTextBox RTFbmp = new RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objlist.GetAllSelected()[0]).Data;
                    RTFbmp.SelectAll();
                    // Only the first character sets the reference size. Every character is then
                    // compared against it in the loop below.
                    RTFbmp.Select(0, 1); //因為某些字體會影響計算值，故使用第一個字做判斷
                    //為了因應非標準字距的比例關係，需與顯示的字大小做轉換
                    ExistingSize = RTFbmp.SelectionFont.Size / 2.0f;
                }
                else if (IsTextObj(objlist.GetAllSelected()[0]))
                {
                    // Plain text sizes are used as they are, without halving.
                    ExistingSize = GetFontofTextObj(objlist.GetAllSelected()[0]).Size;
                }
            }
            // Rich text compares its stored sizes against twice the reference. Example: a first
            // rich object at 24 gives reference 12, so a plain object at 12 matches and the box
            // shows "12".
            foreach (object objshape in objlist.GetAllSelected())
            {
                if (objshape is RichTextImageID)
                {
                    System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                    RTFbmp.SelectAll();
                    CharStart = RTFbmp.SelectionStart;
                    CharStop = RTFbmp.SelectionLength;

                    // Every character is checked, so a single one of a different size is enough to
                    // blank the box.
                    for (int i = CharStart; i < CharStart + CharStop; i++)
                    {
                        RTFbmp.Select(i, 1);
                        // A single character of another size marks the selection as mixed, and the
                        // box is then left blank.
                        if (ExistingSize * 2.0f != (float)RTFbmp.SelectionFont.Size)
                        {
                            HasDiffSize = true;
                            break;
                        }
                    }
                }
                else if (IsTextObj(objshape))
                {

                    // Exact float comparison, so 12 and 12.5 count as different.
                    if (ExistingSize != GetFontofTextObj(objshape).Size)
                    {
                        HasDiffSize = true;
                        break;
                    }
                }

            }
            if (HasDiffSize)
                return ("");
            else
                return (ExistingSize.ToString());

        }

        private FontStyleSet GetSelectFontStyle()
        {
            return new FontStyleSet();
        }

        /// <summary>
        /// Toggles a style flag on the editor selection. When fonts are mixed (SelectionFont is
        /// null), the toggle is applied per character, so each keeps its own other attributes.
        /// Errors while applying are swallowed, but the selection is still restored.
        /// </summary>
        private void SetSelectFontStyle(FontStyle mFontStyle)
        {
            // Declared outside the try so the restore step still has the original range if
            // applying the style throws.
            int CharStart = 0, CharStop = 0;
            try
            {
                CharStart = RTF.SelectionStart;
                CharStop = RTF.SelectionLength;
                // Mixed fonts return null here. Example: "ab" with a bold and b regular, toggling
                // Bold, leaves a regular and b bold.
                if (RTF.SelectionFont == null)
                {
                    for (int i = CharStart; i < CharStart + CharStop; i++)
                    {
                        RTF.Select(i, 1);
                        RTF.SelectionFont = new Font(RTF.SelectionFont, RTF.SelectionFont.Style ^ mFontStyle);
                    }
                }
                else
                    RTF.SelectionFont = new Font(RTF.SelectionFont, RTF.SelectionFont.Style ^ mFontStyle);
            }
            catch (Exception)
            {
            }
            try
            {
                // The restore runs even after a swallowed error in the first block.
                RTF.Focus();
                RTF.Select(CharStart, CharStop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Toggles one style flag across all selected objects inside a single batch change. For
        /// rich-text objects, the flag is XOR-toggled only when every character matches the first
        /// object's first character. If any character differs, the flag is OR-set on all of them,
        /// so a mixed selection ends up uniformly on. Plain text objects are always XOR-toggled.
        /// </summary>
        public void BatchSetSelectFontStyle(FontStyle mFontStyle)
        {
            // Reset for each rich object in both passes.
            int CharStart = 0;
            int CharStop = 0;
            // Regular is 0, which stands for "flag off" in the masked comparison below.
            FontStyle ExistingStyle = FontStyle.Regular;

            // Opened before the scan, so the batch covers both passes.
            objlist.BatchObjectChangedStart();

            bool HasDiffStyle = false;
            //先找到第一個物件的屬性,做為疊合的基礎
            if (objlist.GetAllSelected().Count > 0)
            {
                if (objlist.GetAllSelected()[0] is RichTextImageID)
                {
                    RichTextBox RTFbmp = new RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objlist.GetAllSelected()[0]).Data;
                    RTFbmp.SelectAll();
                    RTFbmp.Select(0, 1);//因為有些字體的Style會影響運算結果，故使用第一個字作判斷依據
                    // Only the bit being toggled is kept. If the first selected object is not rich
                    // text, the reference stays Regular, which means "flag off".
                    ExistingStyle = RTFbmp.SelectionFont.Style & mFontStyle;
                }
            }

            // First pass only reads. It checks rich-text objects and does not look at plain text
            // objects.
            foreach (object objshape in objlist.GetAllSelected())
            {
                if (objshape is RichTextImageID)
                {
                    RichTextImageID objrich = objshape as RichTextImageID;
                    object old = ((RichTextImageID)objshape).Clone();

                    System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                    RTFbmp.SelectAll();
                    CharStart = RTFbmp.SelectionStart;
                    CharStop = RTFbmp.SelectionLength;

                    for (int i = CharStart; i < CharStart + CharStop; i++)
                    {
                        RTFbmp.Select(i, 1);
                        // Both sides are masked to the single flag. Example: toggling Bold with a
                        // bold reference, a regular character gives 0, which is not Bold, so the
                        // selection is mixed.
                        if (ExistingStyle != (RTFbmp.SelectionFont.Style & mFontStyle))
                        {
                            HasDiffStyle = true;
                            break;
                        }
                    }
                    // One mismatch is enough, so the scan stops at the first object that has one.
                    if (HasDiffStyle)
                    {
                        // Leaves the outer loop early, since the result of the scan can no longer
                        // change.
                        break;
                    }
                }
            }



            // Second pass writes. Every object gets the same decision from the first pass.
            foreach (object objshape in objlist.GetAllSelected())
            {
                if (objshape is RichTextImageID)
                {
                    RichTextImageID objrich = objshape as RichTextImageID;
                    object old = ((RichTextImageID)objshape).Clone();

                    System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                    // Selecting everything lets one SelectionFont assignment cover the whole
                    // object.
                    RTFbmp.SelectAll();

                    // Mixed state: forces the flag on everywhere instead of flipping each run
                    // separately.
                    if (HasDiffStyle)
                        RTFbmp.SelectionFont = new Font(RTFbmp.SelectionFont, RTFbmp.SelectionFont.Style | mFontStyle);
                    else
                        RTFbmp.SelectionFont = new Font(RTFbmp.SelectionFont, RTFbmp.SelectionFont.Style ^ mFontStyle);

                    ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                    // Reported with the clone taken in this pass, before the Data was replaced.
                    objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);
                }
                else if (IsTextObj(objshape))
                {
                    object oldobj = ((GraphicShape)objshape).Clone();
                    // Plain text objects are always flipped with XOR, whatever the rich-text scan
                    // found.
                    SetFontStyleofTextObj(objshape, mFontStyle);
                    objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                }
            }
            // The batch closes only after both passes, so every change lands in one batch.
            objlist.BatchObjectChangedEnd();
            if (onDataChanged != null) onDataChanged(this, null);
        }

        /// <summary>
        /// The four style buttons share this pattern and differ only in the FontStyle flag passed.
        /// </summary>
        private void Btn_Bold_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
                SetSelectFontStyle(FontStyle.Bold);
            else
                BatchSetSelectFontStyle(FontStyle.Bold);

        }



        private void Btn_Italic_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
                SetSelectFontStyle(FontStyle.Italic);
            else
                BatchSetSelectFontStyle(FontStyle.Italic);
        }

        private void Btn_Underline_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
                SetSelectFontStyle(FontStyle.Underline);
            else
                BatchSetSelectFontStyle(FontStyle.Underline);
        }

        private void Btn_Strikeout_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
                SetSelectFontStyle(FontStyle.Strikeout);
            else
                BatchSetSelectFontStyle(FontStyle.Strikeout);
        }

        /// <summary>
        /// SelectionAlignment applies to whole paragraphs, so every paragraph the selection touches
        /// is realigned.
        /// </summary>
        private void SetSelectAlignment(HorizontalAlignment mAlignment)
        {
            try
            {
                int CharStart = RTF.SelectionStart;
                int CharStop = RTF.SelectionLength;
                RTF.SelectionAlignment = mAlignment;
                // Focus returns to the editor before the range is restored, as in the other
                // editor-mode setters.
                RTF.Focus();
                RTF.Select(CharStart, CharStop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The three alignment buttons differ only in the HorizontalAlignment value passed.
        /// </summary>
        private void Btn_Align_L_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                SetSelectAlignment(HorizontalAlignment.Left);
            }
            else
            {
                BatchSetSelectedRichTextImageIDAlignmentH(HorizontalAlignment.Left);
            }
        }

        private void Btn_Align_C_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                SetSelectAlignment(HorizontalAlignment.Center);
            }
            else
            {
                BatchSetSelectedRichTextImageIDAlignmentH(HorizontalAlignment.Center);
            }
        }

        private void Btn_Align_R_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                SetSelectAlignment(HorizontalAlignment.Right);
            }
            else
            {
                BatchSetSelectedRichTextImageIDAlignmentH(HorizontalAlignment.Right);
            }
        }

        /// <summary>
        /// Alignment in batch mode reaches only rich-text objects. Plain text objects are skipped.
        /// </summary>
        private void BatchSetSelectedRichTextImageIDAlignmentH(HorizontalAlignment align)
        {
            // Opens one batch for all objects, so a multi-object alignment is recorded as a single
            // change.
            objlist.BatchObjectChangedStart();
            foreach (object objshape in objlist.GetAllSelected())
            {
                if (objshape is RichTextImageID)
                {
                    RichTextImageID objrich = objshape as RichTextImageID;
                    object old = ((RichTextImageID)objshape).Clone();

                    System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                    RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                    RTFbmp.SelectAll();
                    // After SelectAll, every paragraph of the object gets the new alignment.
                    RTFbmp.SelectionAlignment = align;
                    ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                    // Objects that are not rich text are never reported, because the loop does
                    // nothing for them.
                    objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);

                }
            }
            objlist.BatchObjectChangedEnd();
            if (onDataChanged != null) onDataChanged(this, null);
        }
      
        /// <summary>
        /// Sends line and paragraph spacing for the editor's current paragraph through
        /// EM_SETPARAFORMAT. bLineSpacingRule takes the combo index directly, so the item order in
        /// Cbo_SpacingRule must match the PARAFORMAT2 rule numbers 0 to 5. Errors are ignored.
        /// </summary>
        public void SetLineSpace()
        {
            // Always targets the editor RTF, whether or not it is visible. Selected label objects
            // are not touched.
            try
            {
                // Starts from a struct that already has cbSize and dwMask set, which the message
                // needs.
                PARAFORMAT2 pf2 = GetLineSpaceFormat();
                pf2.dyLineSpacing = (int)Num_LineSpacing.Value;
                // A cast to byte of -1 would give 255, but the spacing-rule list is a drop-down
                // list given index 0 in the constructor.
                pf2.bLineSpacingRule = (byte)Cbo_SpacingRule.SelectedIndex;
                if (Cbo_SpacingRule.SelectedIndex == 5)
                {
                    // Rule 5 reads dyLineSpacing in twentieths of a line. Example: 1.5 gives 30.
                    pf2.dyLineSpacing = (int)((float)Num_Times.Value * 20f);
                }
                else
                {
                    // For the other rules the value is in twips at 30 per unit. Example: the
                    // default 18 gives 540 twips. Rules 0 to 2 do not read this field.
                    pf2.dyLineSpacing = (int)Num_LineSpacing.Value * 30;
                }
                // These overwrite the spacing values that GetLineSpaceFormat prepared, so only the
                // values set here reach the message.
                pf2.dySpaceAfter = (int)Num_LineSpacingAfter.Value * 30;
                // Example: a before value of 2 gives 60 twips.
                pf2.dySpaceBefore = (int)Num_LineSpacingBefore.Value * 30;
                // HandleRef keeps RTF reachable for the length of the native call. The format
                // applies to the paragraphs of RTF's current selection.
                SendMessage(new HandleRef(RTF, RTF.Handle), EM_SETPARAFORMAT, 0, ref pf2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a PARAFORMAT2 with cbSize filled in and the line-spacing, space-after and
        /// space-before mask bits set. Without cbSize and dwMask, the control would not know which
        /// fields to apply.
        /// </summary>
        private PARAFORMAT2 GetLineSpaceFormat()
        {
            // A new struct starts all zero, so every field this method does not set is zero.
            PARAFORMAT2 pf2 = new PARAFORMAT2();
            try
            {
                // cbSize must equal the marshalled struct size, which depends on the field order
                // and the 32-entry rgxTabs array below.
                pf2.cbSize = Marshal.SizeOf(pf2);
                pf2.bLineSpacingRule = (byte)Cbo_SpacingRule.SelectedIndex;
                if (Cbo_SpacingRule.SelectedIndex == 5)
                {
                    pf2.dyLineSpacing = (int)((float)Num_Times.Value * 20f);
                }
                else
                {
                    pf2.dyLineSpacing = (int)Num_LineSpacing.Value * 30;
                }
                // Computed in float here, while SetLineSpace uses int arithmetic. SetLineSpace
                // overwrites these fields either way.
                pf2.dySpaceAfter = (int)((float)Num_LineSpacingAfter.Value * 30f);
                pf2.dySpaceBefore = (int)((float)Num_LineSpacingBefore.Value * 30f);
                // 0x100 | 0x80 | 0x40 = 0x1C0, so only line spacing, space after and space before
                // are applied.
                pf2.dwMask = PFM_LINESPACING | PFM_SPACEAFTER | PFM_SPACEBEFORE;
                pf2.dySpaceAfter = 0;     //--不知道要如何算，所以將這個值設為0
            }
            catch (Exception ex)
            {
                // On an exception the struct is still returned with whatever fields were set
                // before it.
                MessageBox.Show(ex.ToString());
            }
            return pf2;
        }

        /// <summary>
        /// Also wired to ValueChanged of the line-spacing, space-after and space-before boxes, so
        /// changing any of them applies at once. Num_Times is not wired and only takes effect on
        /// the button.
        /// </summary>
        private void Btn_LineSpacing_Click(object sender, EventArgs e)
        {
            SetLineSpace();
        }

        private void RTFIDData_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Font changes from this combo go to the editor selection when it is visible, or else to
        /// every selected object as one batch. A null selection does nothing.
        /// </summary>
        private void Cbo_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged of both Cbo_Font and Cbo_Font1, and reads Cbo_Font1 in
            // both branches.
            if (RTF.Visible)
            {
                if (Cbo_Font1.SelectedItem == null) return;
                SetSelectFont(Cbo_Font1.SelectedItem.ToString());

            }

            else
            {
                if (Cbo_Font1.SelectedItem == null) return;

                // One batch per font change, closed after the loop.
                objlist.BatchObjectChangedStart();
                foreach (object objshape in objlist.GetAllSelected())
                {
                    if (objshape is RichTextImageID)
                    {
                        RichTextImageID objrich = objshape as RichTextImageID;
                        object old = ((RichTextImageID)objshape).Clone();

                        System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                        RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                        RTFbmp.SelectAll();
                        // If the whole-text SelectionFont is null because of mixed fonts, the Font
                        // constructor throws. The error is logged and the object is still written
                        // back and reported.
                        try
                        {
                            RTFbmp.SelectionFont = new Font(Cbo_Font1.SelectedItem.ToString(), (RTFbmp.SelectionFont.Size), RTFbmp.SelectionFont.Style);
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine("[Style]" + ex.Message);
                        }

                        ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);
                    }
                    else if (IsTextObj(objshape))
                    {
                        object oldobj = ((GraphicShape)objshape).Clone();
                        // Plain text objects take their new family from GroupFontCombo's selected
                        // item, through SetFontofTextObj.
                        SetFontofTextObj(objshape);
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                    }
                }
                objlist.BatchObjectChangedEnd();
                if (onDataChanged != null) onDataChanged(this, null);
            }
        }

        /// <summary>
        /// Sets the font family of the editor selection while keeping each run's size and style.
        /// Mixed selections are handled one character at a time.
        /// </summary>
        private void SetSelectFont(string FontName)
        {
            // Kept outside the try so the restore block has the original range.
            int CharStart = 0, CharStop = 0;
            try
            {
                CharStart = RTF.SelectionStart;
                CharStop = RTF.SelectionLength;
                // Null over mixed fonts, handled one character at a time so each keeps its own
                // size and style.
                if (RTF.SelectionFont == null)
                {
                    for (int i = CharStart; i < CharStart + CharStop; i++)
                    {
                        RTF.Select(i, 1);
                        RTF.SelectionFont = new Font(FontName, (RTF.SelectionFont.Size), RTF.SelectionFont.Style);
                    }
                }
                else
                    RTF.SelectionFont = new Font(FontName, (RTF.SelectionFont.Size), RTF.SelectionFont.Style);
            }
            catch (Exception)
            {
            }
            try
            {
                RTF.Focus();
                RTF.Select(CharStart, CharStop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets an absolute size on the editor selection while keeping each run's family and style.
        /// </summary>
        private void SetSelectFontSize(int FontSize)
        {
            // FontSize arrives already converted to the editor basis by the size handlers.
            int CharStart = 0, CharStop = 0;
            try
            {
                CharStart = RTF.SelectionStart;
                CharStop = RTF.SelectionLength;
                if (RTF.SelectionFont == null)
                {
                    for (int i = CharStart; i < CharStart + CharStop; i++)
                    {
                        RTF.Select(i, 1);
                        RTF.SelectionFont = new Font(RTF.SelectionFont.Name, FontSize, RTF.SelectionFont.Style);
                    }
                }
                else
                    RTF.SelectionFont = new Font(RTF.SelectionFont.Name, FontSize, RTF.SelectionFont.Style);
            }
            catch (Exception)
            {
            }
            try
            {
                RTF.Focus();
                RTF.Select(CharStart, CharStop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Applies a chosen list item. In editor mode the point size is converted, and in batch
        /// mode rich-text objects get the value doubled.
        /// </summary>
        private void Cbo_FSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                if (Cbo_FSize.SelectedItem == null) return;
                // Copies the item into Text so the edit part shows the chosen value.
                Cbo_FSize.Text = Cbo_FSize.SelectedItem.ToString();
                // Whole numbers only. Every listed item is an integer string.
                int fpt = Int32.Parse(Cbo_FSize.Text);
                Bitmap bmp = new Bitmap(20, 20, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmp);
                // Converts the chosen point size into the editor's size basis, using the screen
                // DPI from a scratch bitmap's Graphics. Example: 12 pt with PrintJob.Dpi 300 and
                // DpiX 96 gives 300 * 12 / 96 + 0.5 = 38.
                int iFsize = (int)(PrintJob.Dpi * fpt / g.DpiX + 0.5);
                // Applies the converted size, for example 38 for 12 pt at the sample DPI values.
                SetSelectFontSize(iFsize);
            }
            else
            {
                // Nothing is done when no list item is chosen.
                if (Cbo_FSize.SelectedItem == null) return;

                objlist.BatchObjectChangedStart();
                foreach (object objshape in objlist.GetAllSelected())
                {
                    if (objshape is RichTextImageID)
                    {
                        RichTextImageID objrich = objshape as RichTextImageID;
                        object old = ((RichTextImageID)objshape).Clone();

                        System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                        RTFbmp.Rtf = ((RichTextImageID)objshape).Data;

                        // SelectAll yields the full range, and each character is then set to the
                        // same size.
                        RTFbmp.SelectAll();
                        // Each character is set on its own while its own family and style are
                        // kept.
                        int CharStart = RTFbmp.SelectionStart;
                        int CharStop = RTFbmp.SelectionLength;
                        for (int i = CharStart; i < CharStart + CharStop; i++)
                        {
                            RTFbmp.Select(i, 1);
                            // Stored rich-text objects take the listed size times two. Example:
                            // "12" becomes a 24 pt font in the stored RTF. GetSelectFontSize
                            // halves it again for display.
                            RTFbmp.SelectionFont = new Font(RTFbmp.SelectionFont.Name, float.Parse((Convert.ToInt16(Cbo_FSize.SelectedItem.ToString()) * 2).ToString()), RTFbmp.SelectionFont.Style);
                        }
                        ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);
                    }
                    else if (IsTextObj(objshape))
                    {
                        object oldobj = ((GraphicShape)objshape).Clone();
                        // Plain text objects take the box text as it is, so "12" gives 12 pt there
                        // but 24 in a rich-text object.
                        SetFontSizeofTextObj(objshape);
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                    }
                }
                objlist.BatchObjectChangedEnd();
                if (onDataChanged != null) onDataChanged(this, null);

           
            }
        }

        /// <summary>
        /// Rewrites every \fs control word in an RTF string so its size goes from the editor scale
        /// back to the rtfDPI scale. It is the inverse of ReScaleRTFstring. All other characters
        /// are copied unchanged. If anything throws, the input is returned untouched.
        /// </summary>
        internal static string ReScaleRTFstring_Inverse(string strInput, float rtfDPI)
        {
            // Built by appending one piece at a time. Characters outside \fs words pass through
            // one by one.
            string strReturn = "";
            try
            {
                // rI is also advanced inside the loop body when a \fs word is consumed.
                for (int rI = 0; rI < strInput.Length; rI++)
                {
                    // A match needs more than five characters left after rI. An \fs that sits too
                    // close to the end of the string is copied one character at a time and never
                    // rescaled.
                    if (rI + 5 < strInput.Length && strInput.Substring(rI, 3) == @"\fs")
                    {
                        // A backslash just before "\fs" means the backslash is escaped, so this is
                        // literal text. Only the current character is copied, and the scan moves
                        // on.
                        if (rI > 0 && strInput.Substring(rI - 1, 1) == @"\")
                        {
                            strReturn = strReturn + strInput.Substring(rI, 1);
                        }
                        else
                        {
                            // Counts the run of digits right after "\fs". Zero means no number
                            // follows.
                            int iFontSizeLen = 0;
                            for (int i = rI + 3; i < strInput.Length; i++)
                            {
                                // char.IsDigit also accepts non-ASCII digits. int.Parse then
                                // throws, and the catch returns the whole input unchanged.
                                if (char.IsDigit(strInput.Substring(i, 1)[0]))
                                    iFontSizeLen++;
                                else
                                    break;
                            }
                            // The number must be followed by at least one more character. A bare
                            // "\fs", or digits that run to the end of the string, are copied
                            // verbatim.
                            if (iFontSizeLen != 0 && rI + 3 + iFontSizeLen < strInput.Length)
                            {
                                string sz1 = strInput.Substring(rI + 3, iFontSizeLen);
                                // A digit run too long for int throws here, which also leads to
                                // the unchanged input being returned.
                                int iSZ1 = int.Parse(sz1);

                                // RTF \fs counts half-points. Example: \fs38 with rtfDPI 96 and
                                // PrintJob.Dpi 300 gives (38 + 0.5) * 2 * 96 / 300 = 24.6, which
                                // truncates to \fs24.
                                int iFSZ2 = (int)(((double)iSZ1 + 0.5) * 2 * rtfDPI / PrintJob.Dpi);
                                // Only the number is rewritten. The character after it is copied
                                // by the next iteration.
                                strReturn = strReturn + "\\fs" + iFSZ2.ToString();
                            }
                            else
                            {
                                // Copies "\fs" and its digits as they are.
                                strReturn = strReturn + strInput.Substring(rI, iFontSizeLen + 3);
                            }
                            // Skips past the digits just consumed. The loop's own rI++ covers the
                            // final character, hence the -1.
                            rI = rI + iFontSizeLen + 3 - 1;
                        }
                    }
                    else
                    {
                        // Characters outside a \fs word are copied one at a time.
                        strReturn = strReturn + strInput.Substring(rI, 1);
                    }
                }
            }
            catch (Exception)
            {
                strReturn = strInput;
            }

            return strReturn;
        }
        /// <summary>
        /// Rescales every \fs control word from an rtfDPI basis to the PrintJob.Dpi basis, with the
        /// same scanning rules as ReScaleRTFstring_Inverse. On any exception the input string is
        /// returned unchanged.
        /// </summary>
        internal static string ReScaleRTFstring(string strInput, float rtfDPI)
        {
            // Same scanning structure as the inverse method. Only the size formula differs.
            string strReturn = "";
            try
            {
                for (int rI = 0; rI < strInput.Length; rI++)
                {
                    // Example: "\fs24}" has length 6, and 0 + 5 < 6, so it is rescaled. "\fs24"
                    // alone has length 5 and fails the test, so it is copied as it is.
                    if (rI + 5 < strInput.Length && strInput.Substring(rI, 3) == @"\fs")
                    {
                        // An escaped backslash marks literal text, handled the same way as in the
                        // inverse method.
                        if (rI > 0 && strInput.Substring(rI - 1, 1) == @"\")
                        {
                            strReturn = strReturn + strInput.Substring(rI, 1);
                        }
                        else
                        {
                            int iFontSizeLen = 0;
                            for (int i = rI + 3; i < strInput.Length; i++)
                            {
                                if (char.IsDigit(strInput.Substring(i, 1)[0]))
                                    iFontSizeLen++;
                                else
                                    break;
                            }
                            // Same rule as the inverse method: digits must be present and must not
                            // run to the end.
                            if (iFontSizeLen != 0 && rI + 3 + iFontSizeLen < strInput.Length)
                            {
                                string sz1 = strInput.Substring(rI + 3, iFontSizeLen);
                                int iSZ1 = int.Parse(sz1);

                                // Rounds to the nearest integer. Example: \fs24 with PrintJob.Dpi
                                // 300 and rtfDPI 96 gives 300 * 24 / 96 / 2 + 0.5 = 38, so it
                                // becomes \fs38. Round-tripping through the inverse can drift by
                                // one because of truncation.
                                int iFSZ2 = (int)(PrintJob.Dpi * iSZ1 / rtfDPI / 2 + 0.5);
                                strReturn = strReturn + "\\fs" + iFSZ2.ToString();
                            }
                            else
                            {
                                strReturn = strReturn + strInput.Substring(rI, iFontSizeLen + 3);
                            }
                            // Moves past "\fs" and its digits. The loop increment supplies the
                            // last step.
                            rI = rI + iFontSizeLen + 3 - 1;
                        }
                    }
                    else
                    {
                        strReturn = strReturn + strInput.Substring(rI, 1);
                    }
                }
            }
            catch (Exception)
            {
                strReturn = strInput;
            }

            return strReturn;
        }

        /// <summary>
        /// Switches the UI culture of the calling thread, then reloads the captions of the
        /// line-spacing controls and the favourites menu. A missing or empty resource keeps the
        /// current text.
        /// </summary>
        public void changeLang(CultureInfo culture)
        {
            // Changes only the calling thread's UI culture. Other threads keep their own.
            Thread.CurrentThread.CurrentUICulture = culture;
            // Writes the new culture name to the trace output.
            Trace.WriteLine(Thread.CurrentThread.CurrentUICulture.Name);

            // Reads the resources tied to this class. GetString without a culture argument uses
            // the CurrentUICulture just set.
            ResourceManager resManager = new ResourceManager(typeof(RTFToolForm));
            // Exactly eight captions are reloaded. Buttons, size items and spacing-rule items keep
            // their current text.
            string transText = resManager.GetString("Btn_LineSpacing.Text");
            if (!string.IsNullOrEmpty(transText))
                Btn_LineSpacing.Text = transText;

            transText = resManager.GetString("Grp_LineSpacing.Text");
            if (!string.IsNullOrEmpty(transText))
                Grp_LineSpacing.Text = transText;
            transText = resManager.GetString("Lbl_LineSpacing.Text");
            if (!string.IsNullOrEmpty(transText))
                Lbl_LineSpacing.Text = transText;
            transText = resManager.GetString("Lbl_LineSpacingAfter.Text");
            if (!string.IsNullOrEmpty(transText))
                Lbl_LineSpacingAfter.Text = transText;
            transText = resManager.GetString("Lbl_LineSpacingBefore.Text");
            if (!string.IsNullOrEmpty(transText))
                Lbl_LineSpacingBefore.Text = transText;
            transText = resManager.GetString("Lbl_SpacingRule.Text");
            if (!string.IsNullOrEmpty(transText))
                Lbl_SpacingRule.Text = transText;

            // The two favourites menu items on GroupFontCombo's context menu follow the same
            // pattern.
            transText = resManager.GetString("AddFreqToolStripMenuItem.Text");
            if (!string.IsNullOrEmpty(transText))
                AddFreqToolStripMenuItem.Text = transText;
            transText = resManager.GetString("deleteFromFavariteListToolStripMenuItem.Text");
            if (!string.IsNullOrEmpty(transText))
                deleteFromFavariteListToolStripMenuItem.Text = transText;
        }

        /// <summary>
        /// Index 5 enables the multiple-lines input, and indexes 3 and 4 enable the absolute
        /// spacing input. Num_Times is reset to 1 on every change of rule.
        /// </summary>
        private void Cbo_SpacingRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 5 is the multiple rule, whose value comes from Num_Times.
            bool times = false;
            if (Cbo_SpacingRule.SelectedIndex == 5)
                times = true;

            bool linespace = false;
            // Item order is Single, OneAHalf, Double, AtLeastSingle, Exact, Multiple. That matches
            // rule numbers 0 to 5, and 3 and 4 read an absolute value from Num_LineSpacing.
            if (Cbo_SpacingRule.SelectedIndex == 3 || Cbo_SpacingRule.SelectedIndex == 4)
                linespace = true;

            this.Lbl_Times.Enabled = times;
            this.Num_Times.Enabled = times;
            this.Lbl_LineSpacing.Enabled = linespace;
            this.Num_LineSpacing.Enabled = linespace;
            // 1 is Num_Times' minimum, so the reset is always a valid value.
            this.Num_Times.Value = 1;
        }

        public void changeRTFWidth(int width)
        {
        }

        /// <summary>
        /// Same work as Cbo_Font_SelectedIndexChanged, run on a click of either font combo.
        /// </summary>
        private void Cbo_Font_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                if (Cbo_Font1.SelectedItem == null) return;
                SetSelectFont(Cbo_Font1.SelectedItem.ToString());

            }

            else
            {
                // Nothing happens with no item chosen, so a click on an empty combo does not open
                // a batch.
                if (Cbo_Font1.SelectedItem == null) return;
                objlist.BatchObjectChangedStart();
                foreach (object objshape in objlist.GetAllSelected())
                {
                    if (objshape is RichTextImageID)
                    {
                        RichTextImageID objrich = objshape as RichTextImageID;
                        object old = ((RichTextImageID)objshape).Clone();

                        System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                        RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                        RTFbmp.SelectAll();
                        try
                        {
                            RTFbmp.SelectionFont = new Font(Cbo_Font1.SelectedItem.ToString(), (RTFbmp.SelectionFont.Size), RTFbmp.SelectionFont.Style);
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine("[Style]" + ex.Message);
                        }
                        ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);
                    }
                    else if (IsTextObj(objshape))
                    {
                        object oldobj = ((GraphicShape)objshape).Clone();
                        SetFontofTextObj(objshape);
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                    }
                }
                objlist.BatchObjectChangedEnd();
                if (onDataChanged != null) onDataChanged(this, null);
            }
        }

        /// <summary>
        /// Applies whatever is typed in the size box rather than a list item, and is also reached
        /// through Enter.
        /// </summary>
        private void Cbo_FSize_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                // An empty size box is ignored. Non-numeric text makes Int32.Parse throw.
                if (string.IsNullOrEmpty(Cbo_FSize.Text)) return;
                // Int32.Parse needs a whole number here, for example "12" works and "12.5" throws.
                int fpt = Int32.Parse(Cbo_FSize.Text);
                Bitmap bmp = new Bitmap(20, 20, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmp);
                int iFsize = (int)(PrintJob.Dpi * fpt / g.DpiX + 0.5);
                SetSelectFontSize(iFsize);
            }
            else
            {
                // An empty box does nothing, so no empty batch is opened.
                if (string.IsNullOrEmpty(Cbo_FSize.Text)) return;

                objlist.BatchObjectChangedStart();
                foreach (object objshape in objlist.GetAllSelected())
                {
                    if (objshape is RichTextImageID)
                    {
                        RichTextImageID objrich = objshape as RichTextImageID;
                        object old = ((RichTextImageID)objshape).Clone();

                        System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                        RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                        RTFbmp.SelectAll();
                        int CharStart = RTFbmp.SelectionStart;
                        int CharStop = RTFbmp.SelectionLength;
                        for (int i = CharStart; i < CharStart + CharStop; i++)
                        {
                            RTFbmp.Select(i, 1);
                            // Typed text is doubled for storage. Example: "10.5" becomes 21.
                            RTFbmp.SelectionFont = new Font(RTFbmp.SelectionFont.Name, float.Parse(Cbo_FSize.Text) * 2, RTFbmp.SelectionFont.Style);
                        }
                        ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);
                    }
                    else if (IsTextObj(objshape))
                    {
                        object oldobj = ((GraphicShape)objshape).Clone();
                        SetFontSizeofTextObj(objshape);
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                    }
                }
                objlist.BatchObjectChangedEnd();
                if (onDataChanged != null) onDataChanged(this, null);
            }
        }
        private void Cbo_FSize_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Enter triggers an apply. Other keys just edit the text.
        /// </summary>
        private void Cbo_FSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) applies the typed size the same way a click does.
            if (Convert.ToInt16(e.KeyChar) == 13)
            {
                // Cbo_FSize_Click does not read its arguments, so passing nulls is fine.
                Cbo_FSize_Click(null, null);
            }
        }

        /// <summary>
        /// Owner-draws Cbo_Font1 items, with a gray heading above the first item of each group.
        /// </summary>
        private void Cbo_Font_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawItem can come with index -1 when there is no item. Such calls draw nothing.
            if (e.Index >= 0 && e.Index < Cbo_Font1.Items.Count)
            {
                // True when the closed edit part is drawn. Headings and backgrounds are skipped
                // there.
                bool fromEdit = ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit);
                bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
                bool nofocus = ((e.State & DrawItemState.NoFocusRect) == DrawItemState.NoFocusRect);
                bool disabled = ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled);
                bool hasFocus = ((e.State & DrawItemState.Focus) == DrawItemState.Focus);
                string groupText;
                // Headings are never drawn in the edit part, even for a group's first item.
                bool first = IsGroupStart(e.Index, out groupText) && !fromEdit;
                bool hasGroup = groupText != string.Empty && !fromEdit;
                Color ForeColor;
                // Gray when disabled, highlight text for a selected list item, red in every other
                // case.
                if (disabled)
                    ForeColor = SystemColors.GrayText;
                else if ((!fromEdit) && selected)
                    ForeColor = SystemColors.HighlightText;
                else
                    ForeColor = Color.Red;
                // A group's first item is drawn in the lower half of its bounds, and the upper
                // half holds the group heading.
                Rectangle rectItemText = Rectangle.FromLTRB(e.Bounds.X, first ? e.Bounds.Y + e.Bounds.Height / 2 : e.Bounds.Y, e.Bounds.Right, e.Bounds.Bottom);
                // Upper half of the item. Example: bounds Y 0 and height 30 give a heading from 0
                // to 15 and the item text from 15 to 30.
                Rectangle rectGroupText = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height / 2);
                // Fills the whole item with highlight, then repaints the heading half in the
                // control's back color, so only the item half looks selected.
                if (first && selected)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rectGroupText);
                }
                else if (!fromEdit)
                {
                    // Ordinary items get the standard background, which shows the highlight when
                    // selected.
                    e.DrawBackground();
                }
                if (first)
                {
                    // The heading strip is filled gray and then overdrawn with bold group text.
                    e.Graphics.FillRectangle(Brushes.Gray, rectGroupText);
                    // A new bold Font is built on every draw from the control's own font.
                    TextRenderer.DrawText(e.Graphics, groupText, new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold), rectGroupText, this.ForeColor, TextFormatFlags.VerticalCenter);
                }

                // Item text is drawn in the color chosen above, inside the half or full rectangle
                // worked out earlier.
                TextRenderer.DrawText(e.Graphics, Cbo_Font1.GetItemText(Cbo_Font1.Items[e.Index]), this.Font, rectItemText, ForeColor, TextFormatFlags.Default);
            }
        }
        /// <summary>
        /// An item starts a group when its group text differs from the previous item's, or when it
        /// is the first item and has a non-empty group. The group text comes through
        /// _groupProperty, so that descriptor must be set before any item is drawn.
        /// </summary>
        private bool IsGroupStart(int index, out string groupText)
        {
            // Example: group values "", "", "A", "A", "B" start groups at indexes 2 and 4. Index 0
            // with "" does not start one.
            bool result = false;
            groupText = string.Empty;
            if (index >= 0 && index < Cbo_Font1.Items.Count)
            {
                // Convert.ToString turns a null group value into an empty string, so null and ""
                // count as the same group.
                groupText = Convert.ToString(_groupProperty.GetValue(Cbo_Font1.Items[index]));
                // The first item starts a group only when it has a non-empty group value.
                if (index == 0 && groupText != string.Empty)
                {
                    result = true;
                }
                else if (index - 1 >= 0)
                {
                    string previousGroup = Convert.ToString(_groupProperty.GetValue(Cbo_Font1.Items[index - 1]));
                    if (previousGroup != groupText)
                        result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Same test as IsGroupStart, over Cbo_Font's items.
        /// </summary>
        private bool IsGroupStart2(int index, out string groupText)
        {
            bool result = false;
            groupText = string.Empty;
            if (index >= 0 && index < Cbo_Font.Items.Count)
            {
                groupText = Convert.ToString(_groupProperty.GetValue(Cbo_Font.Items[index]));
                if (index == 0 && groupText != string.Empty)
                {
                    result = true;
                }
                else if (index - 1 >= 0)
                {
                    string previousGroup = Convert.ToString(_groupProperty.GetValue(Cbo_Font.Items[index - 1]));
                    if (previousGroup != groupText)
                        result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Both group tests call GetValue on this descriptor to read an item's group.
        /// </summary>
        private PropertyDescriptor _groupProperty = null;

        /// <summary>
        /// Same layout as Cbo_Font_DrawItem. The item text comes from Cbo_Font.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < Cbo_Font.Items.Count)
            {
                bool fromEdit = ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit);
                bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
                bool nofocus = ((e.State & DrawItemState.NoFocusRect) == DrawItemState.NoFocusRect);
                bool disabled = ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled);
                bool hasFocus = ((e.State & DrawItemState.Focus) == DrawItemState.Focus);
                string groupText;
                bool first = IsGroupStart(e.Index, out groupText) && !fromEdit;
                bool hasGroup = groupText != string.Empty && !fromEdit;
                Color ForeColor;
                if (disabled)
                    ForeColor = SystemColors.GrayText;
                else if ((!fromEdit) && selected)
                    ForeColor = SystemColors.HighlightText;
                else
                    ForeColor = Color.Red;
                Rectangle rectItemText = Rectangle.FromLTRB(e.Bounds.X, first ? e.Bounds.Y + e.Bounds.Height / 2 : e.Bounds.Y, e.Bounds.Right, e.Bounds.Bottom);
                Rectangle rectGroupText = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height / 2);
                if (first && selected)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rectGroupText);
                }
                else if (!fromEdit)
                {
                    e.DrawBackground();
                }
                if (first)
                {
                    e.Graphics.FillRectangle(Brushes.Gray, rectGroupText);
                    TextRenderer.DrawText(e.Graphics, groupText, new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold), rectGroupText, this.ForeColor, TextFormatFlags.VerticalCenter);
                }

                TextRenderer.DrawText(e.Graphics, Cbo_Font.GetItemText(Cbo_Font.Items[e.Index]), this.Font, rectItemText, ForeColor, TextFormatFlags.Default);
            }
        }

        /// <summary>
        /// Draws GroupFontCombo's items: favourites in bold, every other family in the regular
        /// control font.
        /// </summary>
        private void GroupModelCombo_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < GroupFontCombo.Items.Count)
            {
                // Paints the standard background, which gives the selected item its highlight.
                e.DrawBackground();

                // Items below RecentlyUsed.Count are favourites and are drawn bold. This relies on
                // UpddateFontNameCombo adding them first.
                if (e.Index < global::TelleRo.TelleRo.RecentlyUsed.Count)
                {
                    // A new bold Font is built on each draw. The text is centred vertically in the
                    // item bounds.
                    TextRenderer.DrawText(e.Graphics, GroupFontCombo.GetItemText(GroupFontCombo.Items[e.Index]), new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold), e.Bounds, this.ForeColor, TextFormatFlags.VerticalCenter);
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, GroupFontCombo.GetItemText(GroupFontCombo.Items[e.Index]), this.Font, e.Bounds, this.ForeColor, TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// Same editor and batch routing as the other font combos, reading GroupFontCombo's
        /// selected item.
        /// </summary>
        private void GroupFontCombo_Click(object sender, EventArgs e)
        {
            if (RTF.Visible)
            {
                if (GroupFontCombo.SelectedItem == null) return;
                SetSelectFont(GroupFontCombo.SelectedItem.ToString());

            }

            else
            {
                // Nothing happens with no item chosen.
                if (GroupFontCombo.SelectedItem == null) return;
                objlist.BatchObjectChangedStart();
                foreach (object objshape in objlist.GetAllSelected())
                {
                    if (objshape is RichTextImageID)
                    {
                        RichTextImageID objrich = objshape as RichTextImageID;
                        object old = ((RichTextImageID)objshape).Clone();

                        System.Windows.Forms.RichTextBox RTFbmp = new System.Windows.Forms.RichTextBox();
                        RTFbmp.Rtf = ((RichTextImageID)objshape).Data;
                        RTFbmp.SelectAll();
                        try
                        {
                            // Keeps each object's size and style and changes only the family.
                            // Mixed fonts throw here and are logged.
                            RTFbmp.SelectionFont = new Font(GroupFontCombo.SelectedItem.ToString(), (RTFbmp.SelectionFont.Size), RTFbmp.SelectionFont.Style);
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine("[Style]" + ex.Message);
                        }

                        ((RichTextImageID)objshape).Data = RTFbmp.Rtf;
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)old);
                    }
                    else if (IsTextObj(objshape))
                    {
                        object oldobj = ((GraphicShape)objshape).Clone();
                        SetFontofTextObj(objshape);
                        objlist.ObjectChanged((GraphicShape)objshape, (GraphicShape)oldobj);
                    }
                }
                objlist.BatchObjectChangedEnd();
                if (onDataChanged != null) onDataChanged(this, null);
            }
        }

        /// <summary>
        /// Adds the chosen font to the favourites once, with no duplicates, then rebuilds the list
        /// so it shows in bold at the top.
        /// </summary>
        private void AddFreqToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GroupFontCombo.SelectedItem == null) return;
            // Contains keeps the favourites free of duplicates. An existing entry leaves the list
            // as it is.
            if (!global::TelleRo.TelleRo.RecentlyUsed.Contains(GroupFontCombo.SelectedItem.ToString())) global::TelleRo.TelleRo.RecentlyUsed.Add(GroupFontCombo.SelectedItem.ToString());

            // Rebuilding clears the combo, so the current selection is lost.
            UpddateFontNameCombo();
        }

        /// <summary>
        /// Removes the chosen font from the favourites and rebuilds the list. The font stays
        /// available among the installed families.
        /// </summary>
        private void deleteFromFavariteListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GroupFontCombo.SelectedItem == null) return;
            // Remove is only called for a name already present. Other names leave the list
            // unchanged.
            if (global::TelleRo.TelleRo.RecentlyUsed.Contains(GroupFontCombo.SelectedItem.ToString())) global::TelleRo.TelleRo.RecentlyUsed.Remove(GroupFontCombo.SelectedItem.ToString());
            UpddateFontNameCombo();
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds contextMenuStrip1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTFToolForm));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.GroupFontCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddFreqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFromFavariteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Cbo_Font = new System.Windows.Forms.ComboBox();
            this.Cbo_FSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.Cbo_Font1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Grp_LineSpacing = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Lbl_LineSpacing = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacing = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingAfter = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingAfter = new System.Windows.Forms.NumericUpDown();
            this.Btn_LineSpacing = new DevComponents.DotNetBar.ButtonX();
            this.Lbl_Times = new DevComponents.DotNetBar.LabelX();
            this.Num_Times = new System.Windows.Forms.NumericUpDown();
            this.Lbl_LineSpacingBefore = new DevComponents.DotNetBar.LabelX();
            this.Num_LineSpacingBefore = new System.Windows.Forms.NumericUpDown();
            this.Lbl_SpacingRule = new DevComponents.DotNetBar.LabelX();
            this.Cbo_SpacingRule = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CboItm_Single = new DevComponents.Editors.ComboItem();
            this.CboItm_OneAHalf = new DevComponents.Editors.ComboItem();
            this.CboItm_Double = new DevComponents.Editors.ComboItem();
            this.CboItm_AtLeastSingle = new DevComponents.Editors.ComboItem();
            this.CboItm_Exact = new DevComponents.Editors.ComboItem();
            this.CboItm_Multiple = new DevComponents.Editors.ComboItem();
            this.Btn_Align_R = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Align_C = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Align_L = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Strikeout = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Underline = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Italic = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Bold = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SizeMinus = new DevComponents.DotNetBar.ButtonX();
            this.Btn_SizePlus = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.Grp_LineSpacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.GroupFontCombo);
            this.panelEx2.Controls.Add(this.Cbo_Font);
            this.panelEx2.Controls.Add(this.Cbo_FSize);
            this.panelEx2.Controls.Add(this.Cbo_Font1);
            this.panelEx2.Controls.Add(this.Grp_LineSpacing);
            this.panelEx2.Controls.Add(this.Btn_Align_R);
            this.panelEx2.Controls.Add(this.Btn_Align_C);
            this.panelEx2.Controls.Add(this.Btn_Align_L);
            this.panelEx2.Controls.Add(this.Btn_Strikeout);
            this.panelEx2.Controls.Add(this.Btn_Underline);
            this.panelEx2.Controls.Add(this.Btn_Italic);
            this.panelEx2.Controls.Add(this.Btn_Bold);
            this.panelEx2.Controls.Add(this.Btn_SizeMinus);
            this.panelEx2.Controls.Add(this.Btn_SizePlus);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // GroupFontCombo
            // 
            resources.ApplyResources(this.GroupFontCombo, "GroupFontCombo");
            this.GroupFontCombo.ContextMenuStrip = this.contextMenuStrip1;
            this.GroupFontCombo.DisableInternalDrawing = true;
            this.GroupFontCombo.DisplayMember = "Text";
            this.GroupFontCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.GroupFontCombo.DropDownHeight = 500;
            this.GroupFontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.GroupFontCombo.FormattingEnabled = true;
            this.GroupFontCombo.Name = "GroupFontCombo";
            this.GroupFontCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.GroupFontCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.GroupModelCombo_DrawItem);
            this.GroupFontCombo.Click += new System.EventHandler(this.GroupFontCombo_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddFreqToolStripMenuItem,
            this.deleteFromFavariteListToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // AddFreqToolStripMenuItem
            // 
            this.AddFreqToolStripMenuItem.Name = "AddFreqToolStripMenuItem";
            resources.ApplyResources(this.AddFreqToolStripMenuItem, "AddFreqToolStripMenuItem");
            this.AddFreqToolStripMenuItem.Click += new System.EventHandler(this.AddFreqToolStripMenuItem_Click);
            // 
            // deleteFromFavariteListToolStripMenuItem
            // 
            this.deleteFromFavariteListToolStripMenuItem.Name = "deleteFromFavariteListToolStripMenuItem";
            resources.ApplyResources(this.deleteFromFavariteListToolStripMenuItem, "deleteFromFavariteListToolStripMenuItem");
            this.deleteFromFavariteListToolStripMenuItem.Click += new System.EventHandler(this.deleteFromFavariteListToolStripMenuItem_Click);
            // 
            // Cbo_Font
            // 
            this.Cbo_Font.BackColor = System.Drawing.SystemColors.Control;
            this.Cbo_Font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            resources.ApplyResources(this.Cbo_Font, "Cbo_Font");
            this.Cbo_Font.FormattingEnabled = true;
            this.Cbo_Font.Name = "Cbo_Font";
            this.Cbo_Font.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.Cbo_Font.SelectedIndexChanged += new System.EventHandler(this.Cbo_Font_SelectedIndexChanged);
            this.Cbo_Font.Click += new System.EventHandler(this.Cbo_Font_Click);
            // 
            // Cbo_FSize
            // 
            resources.ApplyResources(this.Cbo_FSize, "Cbo_FSize");
            this.Cbo_FSize.DisplayMember = "Text";
            this.Cbo_FSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_FSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Cbo_FSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cbo_FSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_FSize.FormattingEnabled = true;
            this.Cbo_FSize.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.Cbo_FSize.Name = "Cbo_FSize";
            this.Cbo_FSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_FSize.SelectedIndexChanged += new System.EventHandler(this.Cbo_FSize_SelectedIndexChanged);
            this.Cbo_FSize.TextChanged += new System.EventHandler(this.Cbo_FSize_TextChanged);
            this.Cbo_FSize.Click += new System.EventHandler(this.Cbo_FSize_Click);
            this.Cbo_FSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cbo_FSize_KeyPress);
            // 
            // comboItem17
            // 
            resources.ApplyResources(this.comboItem17, "comboItem17");
            // 
            // comboItem18
            // 
            resources.ApplyResources(this.comboItem18, "comboItem18");
            // 
            // comboItem19
            // 
            resources.ApplyResources(this.comboItem19, "comboItem19");
            // 
            // comboItem20
            // 
            resources.ApplyResources(this.comboItem20, "comboItem20");
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // 
            // comboItem8
            // 
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // 
            // comboItem9
            // 
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // 
            // comboItem10
            // 
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // 
            // comboItem11
            // 
            resources.ApplyResources(this.comboItem11, "comboItem11");
            // 
            // comboItem12
            // 
            resources.ApplyResources(this.comboItem12, "comboItem12");
            // 
            // comboItem13
            // 
            resources.ApplyResources(this.comboItem13, "comboItem13");
            // 
            // comboItem14
            // 
            resources.ApplyResources(this.comboItem14, "comboItem14");
            // 
            // comboItem15
            // 
            resources.ApplyResources(this.comboItem15, "comboItem15");
            // 
            // comboItem16
            // 
            resources.ApplyResources(this.comboItem16, "comboItem16");
            // 
            // Cbo_Font1
            // 
            resources.ApplyResources(this.Cbo_Font1, "Cbo_Font1");
            this.Cbo_Font1.DisplayMember = "Text";
            this.Cbo_Font1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Cbo_Font1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_Font1.FormattingEnabled = true;
            this.Cbo_Font1.Name = "Cbo_Font1";
            this.Cbo_Font1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_Font1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cbo_Font_DrawItem);
            this.Cbo_Font1.SelectedIndexChanged += new System.EventHandler(this.Cbo_Font_SelectedIndexChanged);
            this.Cbo_Font1.Click += new System.EventHandler(this.Cbo_Font_Click);
            // 
            // Grp_LineSpacing
            // 
            resources.ApplyResources(this.Grp_LineSpacing, "Grp_LineSpacing");
            this.Grp_LineSpacing.CanvasColor = System.Drawing.SystemColors.Control;
            this.Grp_LineSpacing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingAfter);
            this.Grp_LineSpacing.Controls.Add(this.Btn_LineSpacing);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_Times);
            this.Grp_LineSpacing.Controls.Add(this.Num_Times);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_LineSpacingBefore);
            this.Grp_LineSpacing.Controls.Add(this.Num_LineSpacingBefore);
            this.Grp_LineSpacing.Controls.Add(this.Lbl_SpacingRule);
            this.Grp_LineSpacing.Controls.Add(this.Cbo_SpacingRule);
            this.Grp_LineSpacing.Name = "Grp_LineSpacing";
            // 
            // 
            // 
            this.Grp_LineSpacing.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Grp_LineSpacing.Style.BackColorGradientAngle = 90;
            this.Grp_LineSpacing.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Grp_LineSpacing.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderBottomWidth = 1;
            this.Grp_LineSpacing.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Grp_LineSpacing.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderLeftWidth = 1;
            this.Grp_LineSpacing.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderRightWidth = 1;
            this.Grp_LineSpacing.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Grp_LineSpacing.Style.BorderTopWidth = 1;
            this.Grp_LineSpacing.Style.Class = "";
            this.Grp_LineSpacing.Style.CornerDiameter = 4;
            this.Grp_LineSpacing.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Grp_LineSpacing.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Grp_LineSpacing.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Grp_LineSpacing.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.Grp_LineSpacing.StyleMouseDown.Class = "";
            this.Grp_LineSpacing.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.Grp_LineSpacing.StyleMouseOver.Class = "";
            this.Grp_LineSpacing.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // Lbl_LineSpacing
            // 
            resources.ApplyResources(this.Lbl_LineSpacing, "Lbl_LineSpacing");
            // 
            // 
            // 
            this.Lbl_LineSpacing.BackgroundStyle.Class = "";
            this.Lbl_LineSpacing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacing.Name = "Lbl_LineSpacing";
            // 
            // Num_LineSpacing
            // 
            resources.ApplyResources(this.Num_LineSpacing, "Num_LineSpacing");
            this.Num_LineSpacing.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_LineSpacing.Name = "Num_LineSpacing";
            this.Num_LineSpacing.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.Num_LineSpacing.ValueChanged += new System.EventHandler(this.Btn_LineSpacing_Click);
            // 
            // Lbl_LineSpacingAfter
            // 
            resources.ApplyResources(this.Lbl_LineSpacingAfter, "Lbl_LineSpacingAfter");
            // 
            // 
            // 
            this.Lbl_LineSpacingAfter.BackgroundStyle.Class = "";
            this.Lbl_LineSpacingAfter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacingAfter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacingAfter.Name = "Lbl_LineSpacingAfter";
            // 
            // Num_LineSpacingAfter
            // 
            resources.ApplyResources(this.Num_LineSpacingAfter, "Num_LineSpacingAfter");
            this.Num_LineSpacingAfter.Name = "Num_LineSpacingAfter";
            this.Num_LineSpacingAfter.ValueChanged += new System.EventHandler(this.Btn_LineSpacing_Click);
            // 
            // Btn_LineSpacing
            // 
            this.Btn_LineSpacing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.Btn_LineSpacing, "Btn_LineSpacing");
            this.Btn_LineSpacing.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_LineSpacing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_LineSpacing.Name = "Btn_LineSpacing";
            this.Btn_LineSpacing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_LineSpacing.Click += new System.EventHandler(this.Btn_LineSpacing_Click);
            // 
            // Lbl_Times
            // 
            resources.ApplyResources(this.Lbl_Times, "Lbl_Times");
            // 
            // 
            // 
            this.Lbl_Times.BackgroundStyle.Class = "";
            this.Lbl_Times.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_Times.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Times.Name = "Lbl_Times";
            // 
            // Num_Times
            // 
            resources.ApplyResources(this.Num_Times, "Num_Times");
            this.Num_Times.DecimalPlaces = 1;
            this.Num_Times.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.Num_Times.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Num_Times.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Times.Name = "Num_Times";
            this.Num_Times.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Lbl_LineSpacingBefore
            // 
            resources.ApplyResources(this.Lbl_LineSpacingBefore, "Lbl_LineSpacingBefore");
            // 
            // 
            // 
            this.Lbl_LineSpacingBefore.BackgroundStyle.Class = "";
            this.Lbl_LineSpacingBefore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_LineSpacingBefore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_LineSpacingBefore.Name = "Lbl_LineSpacingBefore";
            // 
            // Num_LineSpacingBefore
            // 
            resources.ApplyResources(this.Num_LineSpacingBefore, "Num_LineSpacingBefore");
            this.Num_LineSpacingBefore.Name = "Num_LineSpacingBefore";
            this.Num_LineSpacingBefore.ValueChanged += new System.EventHandler(this.Btn_LineSpacing_Click);
            // 
            // Lbl_SpacingRule
            // 
            resources.ApplyResources(this.Lbl_SpacingRule, "Lbl_SpacingRule");
            // 
            // 
            // 
            this.Lbl_SpacingRule.BackgroundStyle.Class = "";
            this.Lbl_SpacingRule.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lbl_SpacingRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SpacingRule.Name = "Lbl_SpacingRule";
            // 
            // Cbo_SpacingRule
            // 
            resources.ApplyResources(this.Cbo_SpacingRule, "Cbo_SpacingRule");
            this.Cbo_SpacingRule.DisplayMember = "Text";
            this.Cbo_SpacingRule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cbo_SpacingRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_SpacingRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cbo_SpacingRule.FormattingEnabled = true;
            this.Cbo_SpacingRule.Items.AddRange(new object[] {
            this.CboItm_Single,
            this.CboItm_OneAHalf,
            this.CboItm_Double,
            this.CboItm_AtLeastSingle,
            this.CboItm_Exact,
            this.CboItm_Multiple});
            this.Cbo_SpacingRule.Name = "Cbo_SpacingRule";
            this.Cbo_SpacingRule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cbo_SpacingRule.SelectedIndexChanged += new System.EventHandler(this.Cbo_SpacingRule_SelectedIndexChanged);
            // 
            // CboItm_Single
            // 
            resources.ApplyResources(this.CboItm_Single, "CboItm_Single");
            // 
            // CboItm_OneAHalf
            // 
            resources.ApplyResources(this.CboItm_OneAHalf, "CboItm_OneAHalf");
            // 
            // CboItm_Double
            // 
            resources.ApplyResources(this.CboItm_Double, "CboItm_Double");
            // 
            // CboItm_AtLeastSingle
            // 
            resources.ApplyResources(this.CboItm_AtLeastSingle, "CboItm_AtLeastSingle");
            // 
            // CboItm_Exact
            // 
            resources.ApplyResources(this.CboItm_Exact, "CboItm_Exact");
            // 
            // CboItm_Multiple
            // 
            resources.ApplyResources(this.CboItm_Multiple, "CboItm_Multiple");
            // 
            // Btn_Align_R
            // 
            this.Btn_Align_R.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Align_R.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Align_R, "Btn_Align_R");
            this.Btn_Align_R.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Align_R.Image = global::FenroLia.Properties.Resources.AlignR;
            this.Btn_Align_R.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Align_R.Name = "Btn_Align_R";
            this.Btn_Align_R.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Align_R.Click += new System.EventHandler(this.Btn_Align_R_Click);
            // 
            // Btn_Align_C
            // 
            this.Btn_Align_C.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Align_C.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Align_C, "Btn_Align_C");
            this.Btn_Align_C.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Align_C.Image = global::FenroLia.Properties.Resources.AlignC;
            this.Btn_Align_C.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Align_C.Name = "Btn_Align_C";
            this.Btn_Align_C.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Align_C.Click += new System.EventHandler(this.Btn_Align_C_Click);
            // 
            // Btn_Align_L
            // 
            this.Btn_Align_L.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Align_L.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Align_L, "Btn_Align_L");
            this.Btn_Align_L.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Align_L.Image = global::FenroLia.Properties.Resources.AlignL;
            this.Btn_Align_L.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.Btn_Align_L.Name = "Btn_Align_L";
            this.Btn_Align_L.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Align_L.Click += new System.EventHandler(this.Btn_Align_L_Click);
            // 
            // Btn_Strikeout
            // 
            this.Btn_Strikeout.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Strikeout.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Strikeout, "Btn_Strikeout");
            this.Btn_Strikeout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Strikeout.Name = "Btn_Strikeout";
            this.Btn_Strikeout.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Strikeout.Click += new System.EventHandler(this.Btn_Strikeout_Click);
            // 
            // Btn_Underline
            // 
            this.Btn_Underline.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Underline.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Underline, "Btn_Underline");
            this.Btn_Underline.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Underline.Name = "Btn_Underline";
            this.Btn_Underline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Underline.Click += new System.EventHandler(this.Btn_Underline_Click);
            // 
            // Btn_Italic
            // 
            this.Btn_Italic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Italic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Italic, "Btn_Italic");
            this.Btn_Italic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Italic.Name = "Btn_Italic";
            this.Btn_Italic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Italic.Click += new System.EventHandler(this.Btn_Italic_Click);
            // 
            // Btn_Bold
            // 
            this.Btn_Bold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Bold.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_Bold, "Btn_Bold");
            this.Btn_Bold.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Bold.Name = "Btn_Bold";
            this.Btn_Bold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Bold.Click += new System.EventHandler(this.Btn_Bold_Click);
            // 
            // Btn_SizeMinus
            // 
            this.Btn_SizeMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SizeMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_SizeMinus, "Btn_SizeMinus");
            this.Btn_SizeMinus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_SizeMinus.Name = "Btn_SizeMinus";
            this.Btn_SizeMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SizeMinus.Click += new System.EventHandler(this.Btn_SizeMinus_Click);
            // 
            // Btn_SizePlus
            // 
            this.Btn_SizePlus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SizePlus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.Btn_SizePlus, "Btn_SizePlus");
            this.Btn_SizePlus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_SizePlus.Name = "Btn_SizePlus";
            this.Btn_SizePlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_SizePlus.Click += new System.EventHandler(this.Btn_SizePlus_Click);
            // 
            // RTFToolForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx2);
            this.Name = "RTFToolForm";
            this.panelEx2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.Grp_LineSpacing.ResumeLayout(false);
            this.Grp_LineSpacing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Times)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_LineSpacingBefore)).EndInit();
            this.ResumeLayout(false);

        }
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX Btn_SizeMinus;
        private DevComponents.DotNetBar.ButtonX Btn_SizePlus;
        private DevComponents.DotNetBar.ButtonX Btn_Strikeout;
        private DevComponents.DotNetBar.ButtonX Btn_Underline;
        private DevComponents.DotNetBar.ButtonX Btn_Italic;
        private DevComponents.DotNetBar.ButtonX Btn_Bold;
        private DevComponents.DotNetBar.ButtonX Btn_Align_R;
        private DevComponents.DotNetBar.ButtonX Btn_Align_C;
        private DevComponents.DotNetBar.ButtonX Btn_Align_L;
        /// <summary>
        /// Holds all line-spacing inputs. EnsableFontControl and btn_Run_Click enable and disable
        /// it as a whole.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacing;
        /// <summary>
        /// Minimum 1 and default 18, used as the absolute value for rules 3 and 4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Num_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingAfter;
        private System.Windows.Forms.NumericUpDown Num_LineSpacingAfter;
        private DevComponents.DotNetBar.ButtonX Btn_LineSpacing;
        private DevComponents.DotNetBar.LabelX Lbl_Times;
        /// <summary>
        /// Ranges from 1 to 10 in steps of 0.5 with one decimal, used for rule 5.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Num_Times;
        private DevComponents.DotNetBar.LabelX Lbl_LineSpacingBefore;
        private System.Windows.Forms.NumericUpDown Num_LineSpacingBefore;
        private DevComponents.DotNetBar.LabelX Lbl_SpacingRule;
        /// <summary>
        /// Six-item drop-down list whose index becomes bLineSpacingRule directly.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_SpacingRule;
        private DevComponents.Editors.ComboItem CboItm_Single;
        private DevComponents.Editors.ComboItem CboItm_OneAHalf;
        private DevComponents.Editors.ComboItem CboItm_Double;
        private DevComponents.Editors.ComboItem CboItm_AtLeastSingle;
        private DevComponents.Editors.ComboItem CboItm_Exact;
        private DevComponents.Editors.ComboItem CboItm_Multiple;

        /// <summary>
        /// Grouped font combo drawn by Cbo_Font_DrawItem. Its selection feeds the font handlers.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Font1;
        /// <summary>
        /// Size box, filled by the constructor with plain strings from 4 to 72. Its Text also
        /// accepts typed sizes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_FSize;
        /// <summary>
        /// The designer adds these to Cbo_FSize, and the constructor removes them again.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        /// <summary>
        /// Plain combo drawn by comboBox1_DrawItem. It shares the font handlers with Cbo_Font1.
        /// </summary>
        private System.Windows.Forms.ComboBox Cbo_Font;
        /// <summary>
        /// Favourites followed by installed families. Bold drawing depends on that order.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx GroupFontCombo;
        /// <summary>
        /// Context menu attached to GroupFontCombo, offering add to and remove from favourites.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem AddFreqToolStripMenuItem;
        private ToolStripMenuItem deleteFromFavariteListToolStripMenuItem;

        #endregion
    }
}
