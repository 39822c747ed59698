namespace FenroLia.NewToolForms.Componet
{
    partial class DataFormat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataFormat));
            this.panel1 = new System.Windows.Forms.Panel();
            this.RbtnInsertStrHex2Int = new System.Windows.Forms.RadioButton();
            this.RbtnInsertStrNone = new System.Windows.Forms.RadioButton();
            this.Num_MaxSymbolNo = new System.Windows.Forms.NumericUpDown();
            this.Lbl_MaxSymbolNo = new System.Windows.Forms.Label();
            this.Num_WordPerSymbol = new System.Windows.Forms.NumericUpDown();
            this.Lbl_WordPerSymbol = new System.Windows.Forms.Label();
            this.Lbl_StartFrom = new System.Windows.Forms.Label();
            this.Txt_Symbol = new System.Windows.Forms.TextBox();
            this.Lbl_Symbol = new System.Windows.Forms.Label();
            this.Cbo_DateTime = new System.Windows.Forms.ComboBox();
            this.Cbo_Time = new System.Windows.Forms.ComboBox();
            this.Cbo_Date = new System.Windows.Forms.ComboBox();
            this.Txt_StartSymbol = new System.Windows.Forms.TextBox();
            this.Lbl_DecPosPercent = new System.Windows.Forms.Label();
            this.Num_DecPosPercent = new System.Windows.Forms.NumericUpDown();
            this.Num_DecPos = new System.Windows.Forms.NumericUpDown();
            this.Lbl_StartSymbol = new System.Windows.Forms.Label();
            this.Lbl_DecPos = new System.Windows.Forms.Label();
            this.Cbo_StartFrom = new System.Windows.Forms.ComboBox();
            this.RbtnNone = new System.Windows.Forms.RadioButton();
            this.RbtnNumericData = new System.Windows.Forms.RadioButton();
            this.RbtnDate = new System.Windows.Forms.RadioButton();
            this.RbtnTime = new System.Windows.Forms.RadioButton();
            this.RbtnDateTime = new System.Windows.Forms.RadioButton();
            this.RbtnPercentage = new System.Windows.Forms.RadioButton();
            this.RbtnInsertStr = new System.Windows.Forms.RadioButton();
            this.ChkThousandthSymbol = new System.Windows.Forms.CheckBox();
            this.ChkAbsoluteValue = new System.Windows.Forms.CheckBox();
            this.ChkFromEndPoint = new System.Windows.Forms.CheckBox();
            this.Cbo_Culture = new System.Windows.Forms.ComboBox();
            this.Cbo_Calendar = new System.Windows.Forms.ComboBox();
            this.Lbl_Calendar = new System.Windows.Forms.Label();
            this.RbtnStrFmt = new System.Windows.Forms.RadioButton();
            this.Txt_StrFmt = new System.Windows.Forms.TextBox();
            this.Lbl_StrFmt_Sample = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_MaxSymbolNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_WordPerSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DecPosPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DecPos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.RbtnInsertStrHex2Int);
            this.panel1.Controls.Add(this.RbtnInsertStrNone);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Tag = "RbtnInsertStr";
            // 
            // RbtnInsertStrHex2Int
            // 
            resources.ApplyResources(this.RbtnInsertStrHex2Int, "RbtnInsertStrHex2Int");
            this.RbtnInsertStrHex2Int.Name = "RbtnInsertStrHex2Int";
            this.RbtnInsertStrHex2Int.UseVisualStyleBackColor = true;
            this.RbtnInsertStrHex2Int.CheckedChanged += new System.EventHandler(this.P4_Changed);
            // 
            // RbtnInsertStrNone
            // 
            resources.ApplyResources(this.RbtnInsertStrNone, "RbtnInsertStrNone");
            this.RbtnInsertStrNone.Checked = true;
            this.RbtnInsertStrNone.Name = "RbtnInsertStrNone";
            this.RbtnInsertStrNone.TabStop = true;
            this.RbtnInsertStrNone.UseVisualStyleBackColor = true;
            this.RbtnInsertStrNone.CheckedChanged += new System.EventHandler(this.P4_Changed);
            // 
            // Num_MaxSymbolNo
            // 
            resources.ApplyResources(this.Num_MaxSymbolNo, "Num_MaxSymbolNo");
            this.Num_MaxSymbolNo.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.Num_MaxSymbolNo.Name = "Num_MaxSymbolNo";
            this.Num_MaxSymbolNo.Tag = "RbtnInsertStr";
            this.Num_MaxSymbolNo.ValueChanged += new System.EventHandler(this.P4_Changed);
            // 
            // Lbl_MaxSymbolNo
            // 
            resources.ApplyResources(this.Lbl_MaxSymbolNo, "Lbl_MaxSymbolNo");
            this.Lbl_MaxSymbolNo.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_MaxSymbolNo.ForeColor = System.Drawing.Color.Black;
            this.Lbl_MaxSymbolNo.Name = "Lbl_MaxSymbolNo";
            this.Lbl_MaxSymbolNo.Tag = "RbtnInsertStr";
            // 
            // Num_WordPerSymbol
            // 
            resources.ApplyResources(this.Num_WordPerSymbol, "Num_WordPerSymbol");
            this.Num_WordPerSymbol.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.Num_WordPerSymbol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_WordPerSymbol.Name = "Num_WordPerSymbol";
            this.Num_WordPerSymbol.Tag = "RbtnInsertStr";
            this.Num_WordPerSymbol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_WordPerSymbol.ValueChanged += new System.EventHandler(this.P3_Changed);
            // 
            // Lbl_WordPerSymbol
            // 
            resources.ApplyResources(this.Lbl_WordPerSymbol, "Lbl_WordPerSymbol");
            this.Lbl_WordPerSymbol.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_WordPerSymbol.ForeColor = System.Drawing.Color.Black;
            this.Lbl_WordPerSymbol.Name = "Lbl_WordPerSymbol";
            this.Lbl_WordPerSymbol.Tag = "RbtnInsertStr";
            // 
            // Lbl_StartFrom
            // 
            resources.ApplyResources(this.Lbl_StartFrom, "Lbl_StartFrom");
            this.Lbl_StartFrom.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_StartFrom.ForeColor = System.Drawing.Color.Black;
            this.Lbl_StartFrom.Name = "Lbl_StartFrom";
            this.Lbl_StartFrom.Tag = "RbtnInsertStr";
            // 
            // Txt_Symbol
            // 
            resources.ApplyResources(this.Txt_Symbol, "Txt_Symbol");
            this.Txt_Symbol.Name = "Txt_Symbol";
            this.Txt_Symbol.Tag = "RbtnInsertStr";
            this.Txt_Symbol.TextChanged += new System.EventHandler(this.P1_Changed);
            // 
            // Lbl_Symbol
            // 
            resources.ApplyResources(this.Lbl_Symbol, "Lbl_Symbol");
            this.Lbl_Symbol.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Symbol.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Symbol.Name = "Lbl_Symbol";
            this.Lbl_Symbol.Tag = "RbtnInsertStr";
            // 
            // Cbo_DateTime
            // 
            this.Cbo_DateTime.DropDownWidth = 220;
            this.Cbo_DateTime.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_DateTime, "Cbo_DateTime");
            this.Cbo_DateTime.Name = "Cbo_DateTime";
            this.Cbo_DateTime.Tag = "RbtnDateTime";
            this.Cbo_DateTime.SelectedIndexChanged += new System.EventHandler(this.P1_Changed);
            this.Cbo_DateTime.TextChanged += new System.EventHandler(this.P1_Changed);
            // 
            // Cbo_Time
            // 
            this.Cbo_Time.FormattingEnabled = true;
            this.Cbo_Time.Items.AddRange(new object[] {
            resources.GetString("Cbo_Time.Items"),
            resources.GetString("Cbo_Time.Items1"),
            resources.GetString("Cbo_Time.Items2"),
            resources.GetString("Cbo_Time.Items3"),
            resources.GetString("Cbo_Time.Items4"),
            resources.GetString("Cbo_Time.Items5")});
            resources.ApplyResources(this.Cbo_Time, "Cbo_Time");
            this.Cbo_Time.Name = "Cbo_Time";
            this.Cbo_Time.Tag = "RbtnTime";
            this.Cbo_Time.SelectedIndexChanged += new System.EventHandler(this.P1_Changed);
            this.Cbo_Time.TextChanged += new System.EventHandler(this.P1_Changed);
            // 
            // Cbo_Date
            // 
            this.Cbo_Date.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_Date, "Cbo_Date");
            this.Cbo_Date.Name = "Cbo_Date";
            this.Cbo_Date.Tag = "RbtnDate";
            this.Cbo_Date.SelectedIndexChanged += new System.EventHandler(this.P1_Changed);
            this.Cbo_Date.TextChanged += new System.EventHandler(this.P1_Changed);
            // 
            // Txt_StartSymbol
            // 
            resources.ApplyResources(this.Txt_StartSymbol, "Txt_StartSymbol");
            this.Txt_StartSymbol.Name = "Txt_StartSymbol";
            this.Txt_StartSymbol.Tag = "RbtnNumericData";
            this.Txt_StartSymbol.TextChanged += new System.EventHandler(this.P4_Changed);
            // 
            // Lbl_DecPosPercent
            // 
            resources.ApplyResources(this.Lbl_DecPosPercent, "Lbl_DecPosPercent");
            this.Lbl_DecPosPercent.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DecPosPercent.ForeColor = System.Drawing.Color.Black;
            this.Lbl_DecPosPercent.Name = "Lbl_DecPosPercent";
            this.Lbl_DecPosPercent.Tag = "RbtnPercentage";
            // 
            // Num_DecPosPercent
            // 
            resources.ApplyResources(this.Num_DecPosPercent, "Num_DecPosPercent");
            this.Num_DecPosPercent.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.Num_DecPosPercent.Name = "Num_DecPosPercent";
            this.Num_DecPosPercent.Tag = "RbtnPercentage";
            this.Num_DecPosPercent.ValueChanged += new System.EventHandler(this.P1_Changed);
            // 
            // Num_DecPos
            // 
            resources.ApplyResources(this.Num_DecPos, "Num_DecPos");
            this.Num_DecPos.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.Num_DecPos.Name = "Num_DecPos";
            this.Num_DecPos.Tag = "RbtnNumericData";
            this.Num_DecPos.ValueChanged += new System.EventHandler(this.P3_Changed);
            // 
            // Lbl_StartSymbol
            // 
            resources.ApplyResources(this.Lbl_StartSymbol, "Lbl_StartSymbol");
            this.Lbl_StartSymbol.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_StartSymbol.ForeColor = System.Drawing.Color.Black;
            this.Lbl_StartSymbol.Name = "Lbl_StartSymbol";
            this.Lbl_StartSymbol.Tag = "RbtnNumericData";
            // 
            // Lbl_DecPos
            // 
            resources.ApplyResources(this.Lbl_DecPos, "Lbl_DecPos");
            this.Lbl_DecPos.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DecPos.ForeColor = System.Drawing.Color.Black;
            this.Lbl_DecPos.Name = "Lbl_DecPos";
            this.Lbl_DecPos.Tag = "RbtnNumericData";
            // 
            // Cbo_StartFrom
            // 
            this.Cbo_StartFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_StartFrom.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_StartFrom, "Cbo_StartFrom");
            this.Cbo_StartFrom.Name = "Cbo_StartFrom";
            this.Cbo_StartFrom.Tag = "RbtnInsertStr";
            this.Cbo_StartFrom.SelectedIndexChanged += new System.EventHandler(this.P2_Changed);
            // 
            // RbtnNone
            // 
            resources.ApplyResources(this.RbtnNone, "RbtnNone");
            this.RbtnNone.Name = "RbtnNone";
            this.RbtnNone.TabStop = true;
            this.RbtnNone.UseVisualStyleBackColor = true;
            this.RbtnNone.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // RbtnNumericData
            // 
            resources.ApplyResources(this.RbtnNumericData, "RbtnNumericData");
            this.RbtnNumericData.Name = "RbtnNumericData";
            this.RbtnNumericData.TabStop = true;
            this.RbtnNumericData.UseVisualStyleBackColor = true;
            this.RbtnNumericData.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // RbtnDate
            // 
            resources.ApplyResources(this.RbtnDate, "RbtnDate");
            this.RbtnDate.Name = "RbtnDate";
            this.RbtnDate.TabStop = true;
            this.RbtnDate.UseVisualStyleBackColor = true;
            this.RbtnDate.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // RbtnTime
            // 
            resources.ApplyResources(this.RbtnTime, "RbtnTime");
            this.RbtnTime.Name = "RbtnTime";
            this.RbtnTime.TabStop = true;
            this.RbtnTime.UseVisualStyleBackColor = true;
            this.RbtnTime.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // RbtnDateTime
            // 
            resources.ApplyResources(this.RbtnDateTime, "RbtnDateTime");
            this.RbtnDateTime.Name = "RbtnDateTime";
            this.RbtnDateTime.TabStop = true;
            this.RbtnDateTime.UseVisualStyleBackColor = true;
            this.RbtnDateTime.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // RbtnPercentage
            // 
            resources.ApplyResources(this.RbtnPercentage, "RbtnPercentage");
            this.RbtnPercentage.Name = "RbtnPercentage";
            this.RbtnPercentage.TabStop = true;
            this.RbtnPercentage.UseVisualStyleBackColor = true;
            this.RbtnPercentage.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // RbtnInsertStr
            // 
            resources.ApplyResources(this.RbtnInsertStr, "RbtnInsertStr");
            this.RbtnInsertStr.Name = "RbtnInsertStr";
            this.RbtnInsertStr.TabStop = true;
            this.RbtnInsertStr.UseVisualStyleBackColor = true;
            this.RbtnInsertStr.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // ChkThousandthSymbol
            // 
            resources.ApplyResources(this.ChkThousandthSymbol, "ChkThousandthSymbol");
            this.ChkThousandthSymbol.Name = "ChkThousandthSymbol";
            this.ChkThousandthSymbol.Tag = "RbtnNumericData";
            this.ChkThousandthSymbol.UseVisualStyleBackColor = true;
            this.ChkThousandthSymbol.CheckedChanged += new System.EventHandler(this.P1_Changed);
            // 
            // ChkAbsoluteValue
            // 
            resources.ApplyResources(this.ChkAbsoluteValue, "ChkAbsoluteValue");
            this.ChkAbsoluteValue.Name = "ChkAbsoluteValue";
            this.ChkAbsoluteValue.Tag = "RbtnNumericData";
            this.ChkAbsoluteValue.UseVisualStyleBackColor = true;
            this.ChkAbsoluteValue.CheckedChanged += new System.EventHandler(this.P2_Changed);
            // 
            // ChkFromEndPoint
            // 
            resources.ApplyResources(this.ChkFromEndPoint, "ChkFromEndPoint");
            this.ChkFromEndPoint.Name = "ChkFromEndPoint";
            this.ChkFromEndPoint.Tag = "RbtnInsertStr";
            this.ChkFromEndPoint.UseVisualStyleBackColor = true;
            this.ChkFromEndPoint.CheckedChanged += new System.EventHandler(this.P2_Changed);
            // 
            // Cbo_Culture
            // 
            this.Cbo_Culture.DropDownWidth = 220;
            this.Cbo_Culture.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_Culture, "Cbo_Culture");
            this.Cbo_Culture.Name = "Cbo_Culture";
            this.Cbo_Culture.Tag = "RbtnDateTime;RbtnDate";
            this.Cbo_Culture.SelectedValueChanged += new System.EventHandler(this.Cbo_Culture_SelectedValueChanged);
            // 
            // Cbo_Calendar
            // 
            this.Cbo_Calendar.DropDownWidth = 220;
            this.Cbo_Calendar.FormattingEnabled = true;
            resources.ApplyResources(this.Cbo_Calendar, "Cbo_Calendar");
            this.Cbo_Calendar.Name = "Cbo_Calendar";
            this.Cbo_Calendar.Tag = "RbtnDateTime;RbtnDate";
            this.Cbo_Calendar.SelectedValueChanged += new System.EventHandler(this.Cbo_Calendar_SelectedValueChanged);
            // 
            // Lbl_Calendar
            // 
            resources.ApplyResources(this.Lbl_Calendar, "Lbl_Calendar");
            this.Lbl_Calendar.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Calendar.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Calendar.Name = "Lbl_Calendar";
            this.Lbl_Calendar.Tag = "RbtnDateTime;RbtnDate";
            // 
            // RbtnStrFmt
            // 
            resources.ApplyResources(this.RbtnStrFmt, "RbtnStrFmt");
            this.RbtnStrFmt.Name = "RbtnStrFmt";
            this.RbtnStrFmt.TabStop = true;
            this.RbtnStrFmt.UseVisualStyleBackColor = true;
            this.RbtnStrFmt.CheckedChanged += new System.EventHandler(this.Rbtn_CheckedChanged);
            // 
            // Txt_StrFmt
            // 
            resources.ApplyResources(this.Txt_StrFmt, "Txt_StrFmt");
            this.Txt_StrFmt.Name = "Txt_StrFmt";
            this.Txt_StrFmt.Tag = "RbtnStrFmt";
            this.Txt_StrFmt.TextChanged += new System.EventHandler(this.P1_Changed);
            // 
            // Lbl_StrFmt_Sample
            // 
            resources.ApplyResources(this.Lbl_StrFmt_Sample, "Lbl_StrFmt_Sample");
            this.Lbl_StrFmt_Sample.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_StrFmt_Sample.ForeColor = System.Drawing.Color.Black;
            this.Lbl_StrFmt_Sample.Name = "Lbl_StrFmt_Sample";
            this.Lbl_StrFmt_Sample.Tag = "";
            // 
            // DataFormat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Lbl_StrFmt_Sample);
            this.Controls.Add(this.Txt_StrFmt);
            this.Controls.Add(this.RbtnStrFmt);
            this.Controls.Add(this.Lbl_Calendar);
            this.Controls.Add(this.Cbo_Calendar);
            this.Controls.Add(this.Cbo_Culture);
            this.Controls.Add(this.ChkFromEndPoint);
            this.Controls.Add(this.ChkAbsoluteValue);
            this.Controls.Add(this.ChkThousandthSymbol);
            this.Controls.Add(this.RbtnInsertStr);
            this.Controls.Add(this.RbtnPercentage);
            this.Controls.Add(this.RbtnDateTime);
            this.Controls.Add(this.RbtnTime);
            this.Controls.Add(this.RbtnDate);
            this.Controls.Add(this.RbtnNumericData);
            this.Controls.Add(this.RbtnNone);
            this.Controls.Add(this.Cbo_StartFrom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Num_MaxSymbolNo);
            this.Controls.Add(this.Lbl_MaxSymbolNo);
            this.Controls.Add(this.Num_WordPerSymbol);
            this.Controls.Add(this.Lbl_WordPerSymbol);
            this.Controls.Add(this.Lbl_StartFrom);
            this.Controls.Add(this.Txt_Symbol);
            this.Controls.Add(this.Lbl_Symbol);
            this.Controls.Add(this.Cbo_DateTime);
            this.Controls.Add(this.Cbo_Time);
            this.Controls.Add(this.Cbo_Date);
            this.Controls.Add(this.Txt_StartSymbol);
            this.Controls.Add(this.Lbl_DecPosPercent);
            this.Controls.Add(this.Num_DecPosPercent);
            this.Controls.Add(this.Num_DecPos);
            this.Controls.Add(this.Lbl_StartSymbol);
            this.Controls.Add(this.Lbl_DecPos);
            resources.ApplyResources(this, "$this");
            this.Name = "DataFormat";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_MaxSymbolNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_WordPerSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DecPosPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DecPos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown Num_MaxSymbolNo;
        private System.Windows.Forms.Label Lbl_MaxSymbolNo;
        private System.Windows.Forms.NumericUpDown Num_WordPerSymbol;
        private System.Windows.Forms.Label Lbl_WordPerSymbol;
        private System.Windows.Forms.Label Lbl_StartFrom;
        private System.Windows.Forms.TextBox Txt_Symbol;
        private System.Windows.Forms.Label Lbl_Symbol;
        private System.Windows.Forms.ComboBox Cbo_DateTime;
        private System.Windows.Forms.ComboBox Cbo_Time;
        private System.Windows.Forms.ComboBox Cbo_Date;
        private System.Windows.Forms.TextBox Txt_StartSymbol;
        private System.Windows.Forms.Label Lbl_DecPosPercent;
        private System.Windows.Forms.NumericUpDown Num_DecPosPercent;
        private System.Windows.Forms.NumericUpDown Num_DecPos;
        private System.Windows.Forms.Label Lbl_StartSymbol;
        private System.Windows.Forms.Label Lbl_DecPos;
        private System.Windows.Forms.ComboBox Cbo_StartFrom;
        private System.Windows.Forms.RadioButton RbtnNone;
        private System.Windows.Forms.RadioButton RbtnNumericData;
        private System.Windows.Forms.RadioButton RbtnDate;
        private System.Windows.Forms.RadioButton RbtnTime;
        private System.Windows.Forms.RadioButton RbtnDateTime;
        private System.Windows.Forms.RadioButton RbtnPercentage;
        private System.Windows.Forms.RadioButton RbtnInsertStr;
        private System.Windows.Forms.RadioButton RbtnInsertStrNone;
        private System.Windows.Forms.RadioButton RbtnInsertStrHex2Int;
        private System.Windows.Forms.CheckBox ChkThousandthSymbol;
        private System.Windows.Forms.CheckBox ChkAbsoluteValue;
        private System.Windows.Forms.CheckBox ChkFromEndPoint;
        private System.Windows.Forms.ComboBox Cbo_Culture;
        private System.Windows.Forms.ComboBox Cbo_Calendar;
        private System.Windows.Forms.Label Lbl_Calendar;
        private System.Windows.Forms.RadioButton RbtnStrFmt;
        private System.Windows.Forms.TextBox Txt_StrFmt;
        private System.Windows.Forms.Label Lbl_StrFmt_Sample;
    }
}
