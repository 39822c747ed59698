/*
 * Registration form built on LibView.BaseForm, with a label and a multiline text box for the key.
 * A button in the bottom panel writes SendMac to a text file that the user picks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TelleRo;
namespace FenroLia
{
    public class Key_Enter : LibView.BaseForm
    {
        private IContainer components;
        private Label Lbl_RegCode;
        public TextBox Txt_RegKey;
        private Button Btn_RegCode;

        public Key_Enter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Its text becomes the file's whole content, unchanged. A null value gives an empty file.
        /// </summary>
        public string SendMac { get; set; }

        private void Btn_RegCode_Click( object sender, EventArgs e )
        {
            string CreateFile;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.txt|*.txt";       
            saveFileDialog.FileName = "Registration";
            // Cancelling leaves no file. Otherwise an existing file at the chosen path is
            // overwritten.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {              
                return;
            }
            CreateFile = saveFileDialog.FileName;
            File.WriteAllText(CreateFile, SendMac);    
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
            this.Lbl_RegCode = new Label();
            this.Txt_RegKey = new TextBox();
            this.Btn_RegCode = new Button();
            this.PanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelBottom
            // 
            this.PanelBottom.Controls.Add(this.Btn_RegCode);
            this.PanelBottom.Location = new Point(0, 185);
            this.PanelBottom.Controls.SetChildIndex(this.PanelBar, 0);
            this.PanelBottom.Controls.SetChildIndex(this.BtnCancel, 0);
            this.PanelBottom.Controls.SetChildIndex(this.BtnOK, 0);
            this.PanelBottom.Controls.SetChildIndex(this.Btn_RegCode, 0);
            // 
            // Lbl_RegCode
            // 
            this.Lbl_RegCode.AutoSize = true;
            this.Lbl_RegCode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_RegCode.Location = new Point(12, 9);
            this.Lbl_RegCode.Name = "Lbl_RegCode";
            this.Lbl_RegCode.Size = new Size(217, 16);
            this.Lbl_RegCode.TabIndex = 11;
            this.Lbl_RegCode.Text = "Please Enter the Registration Code";
            // 
            // Txt_RegKey
            // 
            this.Txt_RegKey.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Txt_RegKey.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Txt_RegKey.Location = new Point(15, 28);
            this.Txt_RegKey.Multiline = true;
            this.Txt_RegKey.Name = "Txt_RegKey";
            this.Txt_RegKey.Size = new Size(457, 148);
            this.Txt_RegKey.TabIndex = 12;
            // 
            // Btn_RegCode
            // 
            this.Btn_RegCode.Dock = DockStyle.Left;
            this.Btn_RegCode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RegCode.Location = new Point(0, 2);
            this.Btn_RegCode.Name = "Btn_RegCode";
            this.Btn_RegCode.Size = new Size(172, 47);
            this.Btn_RegCode.TabIndex = 13;
            this.Btn_RegCode.Text = "Create Registration File\r\n( Send to Gallarex_TW )";
            this.Btn_RegCode.UseVisualStyleBackColor = true;
            this.Btn_RegCode.Click += new EventHandler(this.Btn_RegCode_Click);
            // 
            // Key_Enter
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 234);
            this.Controls.Add(this.Txt_RegKey);
            this.Controls.Add(this.Lbl_RegCode);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Key_Enter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.Lbl_RegCode, 0);
            this.Controls.SetChildIndex(this.Txt_RegKey, 0);
            this.PanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
