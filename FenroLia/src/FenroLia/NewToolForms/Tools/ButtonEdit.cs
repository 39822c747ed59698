/*
 * Edits up to ten buttons, each with a display text and a command, on one tab page per button, and
 * saves or loads them as a .btn text file. The constructor clones the first designer page nine
 * times and keeps TabPageList, TextBoxList and CommandBoxList index-aligned, so entry i of each
 * list belongs to button i+1. DisplayTab shows only the first Num_BtnNo pages. Export and import
 * share one format: the count on the first line, then for each button a marker with the text on
 * the same line, followed by the command lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Tools
{
    public partial class ButtonEdit : LibView.BaseForm
    {
        /// <summary>
        /// Stays true until Load has built the tab strip, so a ValueChanged raised while the
        /// spinner is set up or preset by a caller does not rebuild the tabs early.
        /// </summary>
        bool bSkipAction = true;
        /// <summary>
        /// DisplayTab indexes TabPageList up to Num_BtnNo, and that spinner's maximum is also 10,
        /// so the two values must change together.
        /// </summary>
        public int MaxTabNo = 10;
        List<TabPage> TabPageList = new List<TabPage>();
        public List<TextBox> TextBoxList = new List<TextBox>();
        public List<TextBox> CommandBoxList = new List<TextBox>();
      
        public ButtonEdit ()
        {
            InitializeComponent();
            TextBoxList.Add(Txt_Text);
            CommandBoxList.Add(Txt_Command);
            TabPageList.Add(Tab_1);

            // Starts at 1 because Tab_1 is already entry 0; with MaxTabNo 10 this adds pages
            // Button_2 through Button_10.
            for (int i = 1; i < MaxTabNo; i++)
            {
                TabPage mTabPage = new TabPage("Button_" + (i + 1).ToString());

                CloneLabel(Lbl_Text, mTabPage);
                TextBox mTextBox = CloneTextBox(Txt_Text, mTabPage);
                TextBoxList.Add(mTextBox);

                CloneLabel(Lbl_Command, mTabPage);
                TextBox mTextBox_Command = CloneTextBox(Txt_Command, mTabPage);
                CommandBoxList.Add(mTextBox_Command);

                TabCtrl.TabPages.Add(mTabPage);
                TabPageList.Add(mTabPage);
            }
        }

        /// <summary>
        /// Copies only the multiline mode, location and size; setting Parent adds the new box to
        /// that page's controls.
        /// </summary>
        TextBox CloneTextBox( TextBox mTextBox_Ori, Control mParent)
        {
           TextBox mTextBox = new TextBox()
            {
                Multiline = mTextBox_Ori.Multiline,
                Location = mTextBox_Ori.Location,
                Size = mTextBox_Ori.Size,
                Parent = mParent,
            };
            return mTextBox;
        }
         
        void CloneLabel(Label mLabel_Ori, Control mParent)
        {
            Label mLabel_Text = new Label();
            mLabel_Text.Location = mLabel_Ori.Location;
            mLabel_Text.Text = mLabel_Ori.Text;
            mLabel_Text.AutoSize = mLabel_Ori.AutoSize;
            mLabel_Text.Parent = mParent;
        }
        private void ButtonEdit_Load(object sender, EventArgs e)
        {
            DisplayTab();
            bSkipAction = false;
        }
        private void Num_BtnNo_ValueChanged(object sender, EventArgs e)
        {
            if (bSkipAction)
                return;

            DisplayTab();
        }

        void DisplayTab()
        {
            int mNo = (int)Num_BtnNo.Value;
            TabCtrl.Visible = mNo > 0;
            // Pages are removed and re-added rather than destroyed, so hidden pages keep their
            // text. For example, a value of 3 shows pages 0 to 2, and a value of 0 also hides the
            // whole tab control.
            TabCtrl.TabPages.Clear();
            for (int i = 0; i < mNo; i++)
                TabCtrl.TabPages.Add(TabPageList[i]);

        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.btn|*.btn";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.UTF8))
            {
                int mNo = (int)Num_BtnNo.Value;
                sw.WriteLine(mNo);
                for (int i = 0; i < mNo; i++)
                {
                    // Uses Write, not WriteLine, so the marker and the button text share a line;
                    // import takes the first line after each marker as the text.
                    sw.Write("--- Button_" + (i+1).ToString() + "---");
                    sw.WriteLine(TextBoxList[i].Text);
                    sw.WriteLine(CommandBoxList[i].Text);
                }
            }
        }

        private void BntImport_Click(object sender, EventArgs e)
        {
           try
           {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "*.btn|*.btn";
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                string[] lines = System.IO.File.ReadAllLines(openFileDialog1.FileName, Encoding.UTF8);
               
                int mNo=0;
                // A non-numeric first line ends the import silently; an empty file, or a count
                // outside 0 to 10 rejected by the Value setter, throws and is shown by the catch.
                if (!int.TryParse(lines[0], out mNo))
                    return;

                Num_BtnNo.Value = mNo;
                List<string> INFO_List = new List<string>();
                for (int i = 0; i < mNo; i++)
                {
                    INFO_List.Add("--- Button_" + (i + 1).ToString() + "---");
                }
                string[] TM_List =INFO_List.ToArray();
                string text = File.ReadAllText(openFileDialog1.FileName, Encoding.UTF8);

                string[] strSeparators = TM_List;
                // Splitting on the expected markers leaves the count line in arrTemp[0], which the
                // loop skips, and one chunk per button after it.
                string[] arrTemp = text.Split(strSeparators, StringSplitOptions.None);
                for (int k = 1; k < arrTemp.Length; k++)
                {
                    string[] LineSeparators = new string[] { "\r\n", "\r", "\n" };
                    string[] lines1 = arrTemp[k].Split(LineSeparators, StringSplitOptions.None);
                    int mEnd = lines1.Length;
                    // Drops the empty piece after the chunk's final line break. For example, the
                    // chunk "Go", CRLF, "run", CRLF splits into Go, run and "" and gives text Go
                    // and command run; any further lines are rejoined with CRLF.
                    if (mEnd > 1 && lines1[mEnd - 1] == "")
                        mEnd--;
                    TextBoxList[k-1].Text = lines1[0];
                    string mCommand = ""; 
                    for (int m = 1; m < mEnd; m++)
                        mCommand += (m > 1 ? "\r\n" : "") + lines1[m];
                    CommandBoxList[k-1].Text = mCommand;
                }
            
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            } 
        }
    }
}
