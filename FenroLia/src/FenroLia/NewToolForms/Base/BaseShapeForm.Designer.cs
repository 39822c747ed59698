namespace FenroLia.NewToolForms.Base {
    partial class BaseShapeForm {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseShapeForm));
            this.panelEx1 = new QLabelSDK.Component.PanelPro();
            this.ChkLocked = new System.Windows.Forms.CheckBox();
            this.ChkIsPrint = new System.Windows.Forms.CheckBox();
            this.LblRotate = new System.Windows.Forms.Label();
            this.CboRotate = new System.Windows.Forms.ComboBox();
            this.BasePreview = new QLabelSDK.Component.PanelPro();
            this.listView1 = new System.Windows.Forms.ListView();
            this.HLine = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.VLine = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FillRect = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Width = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Height = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Angle0 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Angle90 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Angle180 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Angle270 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.None = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.General = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Fill = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.White = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Black = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Triangle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Diamond = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            // 
            // PanelBar
            // 
            resources.ApplyResources(this.PanelBar, "PanelBar");
            // 
            // PanelBottom
            // 
            this.PanelBottom.Controls.Add(this.listView1);
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            this.PanelBottom.Controls.SetChildIndex(this.PanelBar, 0);
            this.PanelBottom.Controls.SetChildIndex(this.BtnCancel, 0);
            this.PanelBottom.Controls.SetChildIndex(this.BtnOK, 0);
            this.PanelBottom.Controls.SetChildIndex(this.listView1, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.AlignCenter = true;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.Name = "panelEx1";
            // 
            // ChkLocked
            // 
            resources.ApplyResources(this.ChkLocked, "ChkLocked");
            this.ChkLocked.Name = "ChkLocked";
            this.ChkLocked.Tag = "Locked";
            this.ChkLocked.UseVisualStyleBackColor = true;
            this.ChkLocked.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ChkIsPrint
            // 
            resources.ApplyResources(this.ChkIsPrint, "ChkIsPrint");
            this.ChkIsPrint.Name = "ChkIsPrint";
            this.ChkIsPrint.Tag = "IsPrint";
            this.ChkIsPrint.UseVisualStyleBackColor = true;
            this.ChkIsPrint.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // LblRotate
            // 
            resources.ApplyResources(this.LblRotate, "LblRotate");
            this.LblRotate.Name = "LblRotate";
            // 
            // CboRotate
            // 
            resources.ApplyResources(this.CboRotate, "CboRotate");
            this.CboRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRotate.FormattingEnabled = true;
            this.CboRotate.Name = "CboRotate";
            this.CboRotate.SelectedIndexChanged += new System.EventHandler(this.CboRotate_SelectedIndexChanged);
            // 
            // BasePreview
            // 
            this.BasePreview.AlignCenter = true;
            resources.ApplyResources(this.BasePreview, "BasePreview");
            this.BasePreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BasePreview.Name = "BasePreview";
            this.BasePreview.Paint += new System.Windows.Forms.PaintEventHandler(this.BasePreview_Paint);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HLine,
            this.VLine,
            this.FillRect,
            this.Width,
            this.Height,
            this.Angle0,
            this.Angle90,
            this.Angle180,
            this.Angle270,
            this.None,
            this.General,
            this.Fill,
            this.White,
            this.Black,
            this.Triangle,
            this.Diamond});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // HLine
            // 
            resources.ApplyResources(this.HLine, "HLine");
            // 
            // VLine
            // 
            resources.ApplyResources(this.VLine, "VLine");
            // 
            // FillRect
            // 
            resources.ApplyResources(this.FillRect, "FillRect");
            // 
            // Width
            // 
            resources.ApplyResources(this.Width, "Width");
            // 
            // Height
            // 
            resources.ApplyResources(this.Height, "Height");
            // 
            // Angle0
            // 
            resources.ApplyResources(this.Angle0, "Angle0");
            // 
            // Angle90
            // 
            resources.ApplyResources(this.Angle90, "Angle90");
            // 
            // Angle180
            // 
            resources.ApplyResources(this.Angle180, "Angle180");
            // 
            // Angle270
            // 
            resources.ApplyResources(this.Angle270, "Angle270");
            // 
            // None
            // 
            resources.ApplyResources(this.None, "None");
            // 
            // General
            // 
            resources.ApplyResources(this.General, "General");
            // 
            // Fill
            // 
            resources.ApplyResources(this.Fill, "Fill");
            // 
            // White
            // 
            resources.ApplyResources(this.White, "White");
            // 
            // Black
            // 
            resources.ApplyResources(this.Black, "Black");
            // 
            // Triangle
            // 
            resources.ApplyResources(this.Triangle, "Triangle");
            // 
            // Diamond
            // 
            resources.ApplyResources(this.Diamond, "Diamond");
            // 
            // BaseShapeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LblRotate);
            this.Controls.Add(this.CboRotate);
            this.Controls.Add(this.ChkIsPrint);
            this.Controls.Add(this.ChkLocked);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.BasePreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "BaseShapeForm";
            this.Load += new System.EventHandler(this.BaseShapeForm_Load);
            this.Resize += new System.EventHandler(this.BaseShapeForm_Resize);
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.BasePreview, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.ChkLocked, 0);
            this.Controls.SetChildIndex(this.ChkIsPrint, 0);
            this.Controls.SetChildIndex(this.CboRotate, 0);
            this.Controls.SetChildIndex(this.LblRotate, 0);
            this.PanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ChkLocked;
        private System.Windows.Forms.CheckBox ChkIsPrint;
        protected QLabelSDK.Component.PanelPro panelEx1;
        private System.Windows.Forms.Label LblRotate;
        private System.Windows.Forms.ComboBox CboRotate;
        private QLabelSDK.Component.PanelPro BasePreview;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader HLine;
        private System.Windows.Forms.ColumnHeader VLine;
        private System.Windows.Forms.ColumnHeader FillRect;
        private new System.Windows.Forms.ColumnHeader Width;
        private new System.Windows.Forms.ColumnHeader Height;
        private System.Windows.Forms.ColumnHeader Angle0;
        private System.Windows.Forms.ColumnHeader Angle90;
        private System.Windows.Forms.ColumnHeader Angle180;
        private System.Windows.Forms.ColumnHeader Angle270;
        private System.Windows.Forms.ColumnHeader None;
        private System.Windows.Forms.ColumnHeader General;
        private System.Windows.Forms.ColumnHeader Fill;
        private System.Windows.Forms.ColumnHeader White;
        private System.Windows.Forms.ColumnHeader Black;
        private System.Windows.Forms.ColumnHeader Triangle;
        private System.Windows.Forms.ColumnHeader Diamond;
    }
}
