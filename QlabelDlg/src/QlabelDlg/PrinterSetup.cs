/*
 * A printer setup dialog built on SocketBasicForm that holds a PrintJob (printjob1) together with
 * controls for printer parameters, interface ports, database record selection and other printer
 * options. The color-scheme constructor fills the two darkness lookup tables, creates the resource
 * manager and the communication event, and trims the baud-rate list. The parameterless constructor
 * only builds the controls, so code that reads rm or the darkness tables needs the other
 * constructor. The exit handler writes the chosen first database record into printjob1, the shared
 * gQLabel and QLabel.sRowIndex, then closes the dialog as OK or Cancel depending on bSave. Two
 * helpers convert record-range strings such as "1-10,15" between the 1-based form the user types
 * and the 0-based form used for row indexes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.Editors;
using QLabelSDK;
using TelleRo;


namespace QlabelDlg
{
    public partial class PrinterSetup : SocketBasicForm
    {
        #region member variables
        /// <summary>
        /// The print job this dialog edits. The caller assigns it; the exit handler reads its Label
        /// and DataSource whenever the database option is checked, so it must be set before that
        /// point.
        /// </summary>
        public PrintJob printjob1;

        /// <summary>
        /// Created only in the color-scheme constructor; vLoadCustomizeUISetup reads tooltip text
        /// through it.
        /// </summary>
        private System.Resources.ResourceManager rm;

        /// <summary>
        /// Created unsignaled in the color-scheme constructor; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        System.Threading.ManualResetEvent commEnd;

        public string workDir;
        /// <summary>
        /// Public switches that the caller sets and reads directly.
        /// </summary>
        public bool bAutoDetectPrinter;
        public bool bShowOutRangeAlertMsg;

        /// <summary>
        /// Table 0 must have a "Resolution" column whose rows line up one-for-one with the printer
        /// model combo items, because GetPrinterModel indexes both with the same counter.
        /// </summary>
        private DataSet ds;

        #endregion

        //for open file
        private DGVColumnHeader dgvColumnHeader;

        #region Local Variables
        /// <summary>
        /// Public fields that the caller reads and writes directly.
        /// </summary>
        public string m_strPrintString;
        public bool m_bUseDatabase;
        /// <summary>
        /// One flag per database column, telling whether that column holds numbers.
        /// </summary>
        private bool[] m_bDbColIsNumeric;
        /// <summary>
        /// Printer model that the exit handler writes back into printjob1 when the dialog is
        /// cancelled (bSave false).
        /// </summary>
        private string m_PrinterModel_Old;

        private bool m_bLayoutSetting = true;
        private bool m_bStop = false;
        private string[] m_ComPortList;

        private int m_LeftMargin;

        private int m_nNoOfLabel;
        private int m_nStopPos;
        private bool m_bThreadStatus;
        /// <summary>
        /// Maps the darkness text shown in the UI ("1%" through "100%") to a level from 0 to 10.
        /// Keys are strings, so lookups must use the exact text, for example "50%" gives 5.
        /// </summary>
        private System.Collections.Hashtable m_PercentToDark = new System.Collections.Hashtable();
        /// <summary>
        /// Reverse table keyed by boxed int levels 0 to 19; levels 11 to 19 all map to "100%", so a
        /// level of 15 reads back as "100%" and then as level 10 through m_PercentToDark.
        /// </summary>
        private System.Collections.Hashtable m_DarkToPercent = new System.Collections.Hashtable();
        private string m_langStripperText;
        /// <summary>
        /// Both page direction fields start at 0 degrees.
        /// </summary>
        private PageDirection m_PageDirection = PageDirection.Angle_0;//20120813
        private PageDirection m_PrintPageDirection = PageDirection.Angle_0;

        private bool m_bRunJobStatus = true;
        /// <summary>
        /// Starts unsignaled, so any thread that waits on it blocks until something calls Set.
        /// </summary>
        private System.Threading.ManualResetEvent m_RunJobResetEvent = new System.Threading.ManualResetEvent(false);
        private string m_PrintString = "";
        private int m_PrintPageNo;
        private float m_PrintW;
        private float m_PrintH;
        /// <summary>
        /// Fields holding a prepared print run: the page count, page size, the rendered bitmaps and
        /// a scale divisor.
        /// </summary>
        private Bitmap[] m_PrintBitmapList;
        private float m_divisor;
        private int m_EPL_PrintW;
        private int m_EPL_LeftMargin;
        #endregion

        /// <summary>
        /// The same PrintDocument instance is exposed through the PrintDoc property, which can also
        /// replace it.
        /// </summary>
        public PrintDocument m_PrintDoc = new PrintDocument();
        private bool bFormLoad = false;

        private bool m_bstripperComboChange = false;
        private string[] m_VariableFormat;
        private string[] m_SerialFormat;
        /// <summary>
        /// Plain wrapper over m_bEnableNetWork, which starts true.
        /// </summary>
        public bool bEnableNetWork
        {
            set { m_bEnableNetWork = value; }
            get { return m_bEnableNetWork; }

        }

        private bool m_bEnableNetWork = true;
        /// <summary>
        /// Plain wrapper over m_LabelName, which starts as an empty string.
        /// </summary>
        public string LabelName
        {
            get { return m_LabelName; }
            set { m_LabelName = value; }
        }
        private string m_LabelName = "";

        public PrintDocument PrintDoc
        {
            get { return m_PrintDoc; }
            set { m_PrintDoc = value; }
        }

        /// <summary>
        /// Each read first calls SetPrinterModelValidValue and then stores, in every combo item's
        /// Tag, the integer Resolution taken from the DataSet row with the same index. It throws if
        /// the combo has more items than table 0 has rows, or if a Resolution value is not an
        /// integer.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx GetPrinterModel
        {
            get
            {
                SetPrinterModelValidValue();
                for (int i = 0; i < printerModelCombo.Items.Count; i++)
                {
                    ((ComboItem)printerModelCombo.Items[i]).Tag = int.Parse(ds.Tables[0].Rows[i]["Resolution"].ToString());
                }

                return printerModelCombo;
            }
        }

        /// <summary>
        /// Static, so callers can read the saved-serial option from the application settings
        /// without creating the dialog.
        /// </summary>
        public static bool bSaveSerial()
        {
            return Properties.Settings.Default.langsetSaveSerial;
        }

        /// <summary>
        /// Name of the quantity column that the exit handler removes from the label data source
        /// when hasQty is false and PDF printing is off.
        /// </summary>
        private string m_virtualQty = "_Qty";
        private bool hasQty = false;

        #region Componects

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem langsetprinterSetup;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem langsetprinterInterface;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.GroupPanel langPrinterSetup;
        private NumericUpDown setStop;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetrotate180;
        private DevComponents.DotNetBar.LabelX langStop;
        private PictureBox pictureBox10;
        private PictureBox pictureBox12;
        private DevComponents.DotNetBar.Controls.GroupPanel langLabelPrintNo;
        private NumericUpDown labelPrintNo;
        private DevComponents.DotNetBar.Controls.GroupPanel langLabelCopyNo;
        private NumericUpDown labelCopyNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx printingModeCombo;
        private DevComponents.Editors.ComboItem langcomboItem6;
        private DevComponents.Editors.ComboItem langcomboItem7;
        private DevComponents.DotNetBar.LabelX langPrintMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx printerModelCombo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx resolutionCombo;
        private DevComponents.Editors.ComboItem comboItem65;
        private DevComponents.Editors.ComboItem comboItem66;
        private DevComponents.DotNetBar.Controls.ComboBoxEx stripperCombo;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem46;
        private DevComponents.Editors.ComboItem comboItem47;
        private DevComponents.DotNetBar.Controls.ComboBoxEx darknessCombo;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private DevComponents.Editors.ComboItem comboItem33;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.Editors.ComboItem comboItem35;
        private DevComponents.Editors.ComboItem comboItem36;
        private DevComponents.Editors.ComboItem comboItem37;
        private DevComponents.Editors.ComboItem comboItem38;
        private DevComponents.Editors.ComboItem comboItem39;
        private DevComponents.Editors.ComboItem comboItem40;
        private DevComponents.Editors.ComboItem comboItem41;
        private DevComponents.Editors.ComboItem comboItem42;
        private DevComponents.Editors.ComboItem comboItem43;
        private DevComponents.Editors.ComboItem comboItem44;
        private DevComponents.Editors.ComboItem comboItem45;
        private DevComponents.DotNetBar.Controls.ComboBoxEx speedCombo;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.DotNetBar.LabelX langStripper;
        private DevComponents.DotNetBar.LabelX langDark;
        private DevComponents.DotNetBar.LabelX langSpeed;
        private DevComponents.DotNetBar.LabelX langResolution;
        private DevComponents.DotNetBar.LabelX langPrinterModel;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX langSave;
        private DevComponents.DotNetBar.ButtonX langPrint;
        private DevComponents.DotNetBar.ButtonX langExit;
        private DevComponents.DotNetBar.Controls.GroupPanel langPrintInterface;
        private DevComponents.Editors.IpAddressInput lanIP;
        private DevComponents.DotNetBar.Controls.TextBoxX startJobCommand;
        private DevComponents.DotNetBar.LabelX langStartJob;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetUSBPort;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetLANPort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx driverCombo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx usbCombo;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDriver;
        private System.Windows.Forms.NumericUpDown lanPort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx stopbitsCombo;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.DotNetBar.LabelX langStopBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx databitsCombo;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.DotNetBar.LabelX langDataBit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx parityCombo;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.DotNetBar.LabelX langParity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx baudrateCombo;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.DotNetBar.LabelX langBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comCombo;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem75;
        private DevComponents.Editors.ComboItem comboItem80;
        private DevComponents.Editors.ComboItem comboItem81;
        private DevComponents.DotNetBar.Controls.ComboBoxEx lptCombo;
        private DevComponents.Editors.ComboItem comboItem82;
        private DevComponents.Editors.ComboItem comboItem83;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetCOMPort;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetLPTPort;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetFixNumber;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDatabaseNumber;
        private IContainer components = null;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.TabItem langsetDatabase;
        private DevComponents.DotNetBar.LabelX langSelectRecord;
        private System.Windows.Forms.Label langExample;
        private DevComponents.DotNetBar.Controls.CheckBoxX langUseDatabase;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetDatabaseCopy;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetFixCopy;
        private DevComponents.DotNetBar.Controls.ComboBoxEx langsetNumberField;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx langsetCopyField;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private DevComponents.DotNetBar.Controls.TextBoxX resolutionText;
        private DevComponents.DotNetBar.ButtonX langScanPrinter1;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetAutoDetectPrinter;
        private DevComponents.DotNetBar.Controls.TextBoxX selectRecordCombo;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_PrintToFile;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader MsglangPrintDataFail;
        private System.Windows.Forms.ColumnHeader MsgNoAvailableUSBPort;
        private DevComponents.DotNetBar.ButtonX Btn_Stop;
        private DevComponents.DotNetBar.ButtonX Btn_SavePDF;
        private System.Windows.Forms.ColumnHeader MsgObjOutOfPaper;
        private DevComponents.DotNetBar.LabelX Lbl_PageDirection;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_PageDirection;
        private DevComponents.Editors.ComboItem Itm_Angle_0;
        private DevComponents.Editors.ComboItem Itm_Angle_90;
        private DevComponents.Editors.ComboItem Itm_Angle_180;
        private DevComponents.Editors.ComboItem Itm_Angle_270;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx Pnl_Miscellaneous;
        private DevComponents.DotNetBar.TabItem Tab_Miscellaneous;
        private DevComponents.DotNetBar.Controls.GroupPanel Grp_Miscellaneous;
        private DevComponents.DotNetBar.LabelX Lbl_Buzzer;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Buzzer;
        private DevComponents.Editors.ComboItem Itm_Buzzer_On;
        private DevComponents.Editors.ComboItem Itm_Buzzer_Off;
        private DevComponents.DotNetBar.LabelX Lbl_TopOfForm;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_TopOfForm;
        private DevComponents.Editors.ComboItem Itm_TopOfForm_On;
        private DevComponents.Editors.ComboItem Itm_TopOfForm_Off;
        private DevComponents.DotNetBar.LabelX Lbl_CodePage;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_CodePage;
        private DevComponents.Editors.ComboItem Itm_CodePage_850;
        private DevComponents.Editors.ComboItem Itm_CodePage_852;
        private DevComponents.Editors.ComboItem Itm_CodePage_437;
        private DevComponents.Editors.ComboItem Itm_CodePage_860;
        private DevComponents.Editors.ComboItem Itm_CodePage_863;
        private DevComponents.Editors.ComboItem Itm_CodePage_865;
        private DevComponents.Editors.ComboItem Itm_CodePage_857;
        private DevComponents.Editors.ComboItem Itm_CodePage_861;
        private DevComponents.Editors.ComboItem Itm_CodePage_862;
        private DevComponents.Editors.ComboItem Itm_CodePage_855;
        private DevComponents.Editors.ComboItem Itm_CodePage_866;
        private DevComponents.Editors.ComboItem Itm_CodePage_737;
        private DevComponents.Editors.ComboItem Itm_CodePage_851;
        private DevComponents.Editors.ComboItem Itm_CodePage_869;
        private DevComponents.Editors.ComboItem Itm_CodePage_1252;
        private DevComponents.Editors.ComboItem Itm_CodePage_1250;
        private DevComponents.Editors.ComboItem Itm_CodePage_1251;
        private DevComponents.Editors.ComboItem Itm_CodePage_1253;
        private DevComponents.Editors.ComboItem Itm_CodePage_1254;
        private DevComponents.Editors.ComboItem Itm_CodePage_1255;
        private DevComponents.Editors.ComboItem Itm_CodePage_1257;
        private DevComponents.DotNetBar.LabelX Lbl_Backfeed;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Backfeed;
        private DevComponents.Editors.ComboItem Itm_PrePrint_On;
        private DevComponents.Editors.ComboItem Itm_PrePrint_Off;
        private DevComponents.DotNetBar.LabelX Lbl_KeyboardLanguage;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_KeyboardLanguage;
        private DevComponents.Editors.ComboItem Itm_KB_US;
        private DevComponents.Editors.ComboItem Itm_KB_UK;
        private DevComponents.Editors.ComboItem Itm_KB_Fre;
        private DevComponents.Editors.ComboItem Itm_KB_Ger;
        private DevComponents.Editors.ComboItem Itm_KB_Spa;
        private DevComponents.Editors.ComboItem Itm_KB_Ita;
        private DevComponents.Editors.ComboItem Itm_KB_Fin;
        private DevComponents.Editors.ComboItem Itm_KB_Dut;
        private DevComponents.Editors.ComboItem Itm_KB_Bel;
        private DevComponents.Editors.ComboItem Itm_KB_Rus;
        private DevComponents.DotNetBar.LabelX Lbl_SensingMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_SensingMode;
        private DevComponents.Editors.ComboItem Itm_Sensing_Reflect;
        private DevComponents.Editors.ComboItem Itm_Sensing_Transmit;
        private DevComponents.Editors.ComboItem Itm_Sensing_Auto;
        private DevComponents.DotNetBar.LabelX Lbl_LcdLanguage;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_LcdLanguage;
        private DevComponents.Editors.ComboItem Itm_LCD_Eng;
        private DevComponents.Editors.ComboItem Itm_LCD_Ger;
        private DevComponents.Editors.ComboItem Itm_LCD_Fre;
        private DevComponents.Editors.ComboItem Itm_LCD_Spa;
        private DevComponents.Editors.ComboItem Itm_LCD_Ita;
        private DevComponents.Editors.ComboItem Itm_LCD_CN;
        private DevComponents.Editors.ComboItem Itm_LCD_TW;
        private DevComponents.Editors.ComboItem Itm_LCD_Tur;
        private DevComponents.Editors.ComboItem Itm_LCD_Jpn;
        private DevComponents.Editors.ComboItem Itm_LCD_Rus;
        private DevComponents.DotNetBar.ButtonX Btn_Refresh;
        private DevComponents.DotNetBar.ButtonX Btn_Set;
        private DevComponents.Editors.ComboItem Itm_TopOfForm_On_2;
        private DevComponents.Editors.ComboItem Itm_TopOfForm_On_3;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_Speed;
        private DevComponents.DotNetBar.LabelX Lbl_SubLabelNo;
        private DevComponents.DotNetBar.LabelX Lbl_SubLabelQty;
        private NumericUpDown TotalLabelQty;
        private NumericUpDown labelCutNo;
        private DevComponents.DotNetBar.LabelX Lbl_UnprintableLength;
        private TextBox Tbx_UnprintableLength;
        private DevComponents.DotNetBar.LabelX Lbl_UnprintableRange;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetSaveSerial;
        private DevComponents.DotNetBar.Controls.CheckBoxX langsetShowOutRangeAlert;
        private NumericUpDown Num_Offset_Y;
        private NumericUpDown Num_Offset_X;
        private DevComponents.DotNetBar.LabelX Lbl_Offset_Y;
        private DevComponents.DotNetBar.LabelX Lbl_Offset_X;
        private DevComponents.Editors.ComboItem Itm_KB_Norwegian;
        private DevComponents.Editors.ComboItem Itm_KB_Icelandic;
        private DevComponents.Editors.ComboItem Itm_KB_Swedish;
        private DevComponents.Editors.ComboItem Itm_KB_Greek;
        private DevComponents.DotNetBar.LabelX Lbl_Status;
        private System.Windows.Forms.Timer Timer_Status;
        private DevComponents.Editors.ComboItem Itm_KB_Czech;
        private DevComponents.DotNetBar.LabelX Lbl_DrawMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_DrawMode;
        private DevComponents.Editors.ComboItem CboItm_DrawMode_Or;
        private DevComponents.Editors.ComboItem CboItm_DrawMode_Xor;
        private DevComponents.Editors.ComboItem CboItm_DrawMode_Overwrite;
        private DevComponents.DotNetBar.ButtonX Btn_FindRecord;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_InfinityPrint;
        private DevComponents.DotNetBar.Controls.GroupPanel langLabelsPerCut;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_Cut_Batch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cbo_Cut_Database;
        private DevComponents.Editors.ComboItem comboItem48;
        private DevComponents.Editors.ComboItem comboItem49;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_Cut_Database;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_Cut_Fix;
        private ColumnHeader MsgCutDbError;
        private DevComponents.Editors.ComboItem Itm_LCD_Ja;
        private DevComponents.Editors.ComboItem Itm_LCD_Kor;
        private ColumnHeader MsgRowNo;
        private DevComponents.DotNetBar.ButtonX Btn_DoubleCut;
        private DevComponents.DotNetBar.Controls.CheckBoxX RBtn_BLE;
        private DevComponents.DotNetBar.ButtonX Btn_BleScan;
        private NumericUpDown lanPort_GoBLE;
        private DevComponents.Editors.IpAddressInput lanIP_GoBLE;
        private DevComponents.DotNetBar.LabelX Lbl_BLE;

        #endregion

        /// <summary>
        /// The exit handler resets this to 0 whenever the save-serial checkbox is unchecked.
        /// </summary>
        public int serialChange = 0;
        public bool bPrinterEnable = true;

        private bool bSave = false;
        private string strRecord = "";
        public string _Filter = string.Empty;

        /// <summary>
        /// Builds the controls and sets the font only. rm, commEnd and the darkness tables stay
        /// unset, and the baud-rate list keeps all of its items.
        /// </summary>
        public PrinterSetup()
        {
            // PadLeft on an empty string yields 30 dashes, which writes a separator line into the
            // log.
            LogLib.Log.Debug(("").PadLeft(30, '-'));
            LogLib.Log.Debug("PrinterSetup() In");
            InitializeComponent();
            LogLib.Log.Debug("PrinterSetup() Out");
            FontCtrl.SetFont(this);
        }

        /// <summary>
        /// Full constructor: it applies the tab color scheme, prepares resources and lookup tables,
        /// and removes three baud-rate items.
        /// </summary>
        public PrinterSetup(DevComponents.DotNetBar.TabColorScheme colorSchem)
        {
            LogLib.Log.Debug(("").PadLeft(30, '-'));
            LogLib.Log.Debug("PrinterSetup() In");
            InitializeComponent();

            tabControl1.ColorScheme = colorSchem;

            rm = new System.Resources.ResourceManager(typeof(PrinterSetup));
            commEnd = new ManualResetEvent(false);
            // This static Control property turns off the cross-thread check for all controls, so
            // calls from non-UI threads no longer throw InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;

            // Set Percent to Dark hashtable.
            m_PercentToDark["1%"] = 0;
            m_PercentToDark["10%"] = 1;
            m_PercentToDark["20%"] = 2;
            m_PercentToDark["30%"] = 3;
            m_PercentToDark["40%"] = 4;
            m_PercentToDark["50%"] = 5;
            m_PercentToDark["60%"] = 6;
            m_PercentToDark["70%"] = 7;
            m_PercentToDark["80%"] = 8;
            m_PercentToDark["90%"] = 9;
            m_PercentToDark["100%"] = 10;

            // Set Dark to Percent hashtable.
            m_DarkToPercent[0] = "1%";
            m_DarkToPercent[1] = "10%";
            m_DarkToPercent[2] = "20%";
            m_DarkToPercent[3] = "30%";
            m_DarkToPercent[4] = "40%";
            m_DarkToPercent[5] = "50%";
            m_DarkToPercent[6] = "60%";
            m_DarkToPercent[7] = "70%";
            m_DarkToPercent[8] = "80%";
            m_DarkToPercent[9] = "90%";
            m_DarkToPercent[10] = "100%";

            // Dark Level 11 to 19 in ELP200 series Printing Mode
            m_DarkToPercent[11] = "100%";
            // The same "100%" text repeats for every level up to 19, so the percent-to-level
            // direction can never give back a level above 10.
            m_DarkToPercent[12] = "100%";
            m_DarkToPercent[13] = "100%";
            m_DarkToPercent[14] = "100%";
            m_DarkToPercent[15] = "100%";
            m_DarkToPercent[16] = "100%";
            m_DarkToPercent[17] = "100%";
            m_DarkToPercent[18] = "100%";
            m_DarkToPercent[19] = "100%";

            // These three items are removed from the baud-rate combo only in this constructor.
            baudrateCombo.Items.Remove(comboItem6);
            baudrateCombo.Items.Remove(comboItem7);
            baudrateCombo.Items.Remove(comboItem11);

            LogLib.Log.Debug("PrinterSetup() Out");
            FontCtrl.SetFont(this);
        }

        private void vLoadCustomizeUISetup()
        {
            // Opens the customize ini file whose path is held in the shared TelleRo settings.
            GlobalForm.IniFile ini = new GlobalForm.IniFile(TelleRo.TelleRo.CustomizeFile);

            // Reads ApName from the Main section; when the key is missing, the empty default is
            // returned.
            string parseString = ini.ReadString("Main", "ApName", "");

            // rm is null when the parameterless constructor was used, so this call would throw a
            // NullReferenceException.
            string firmwareInfo = rm.GetString("langScanPrinter1.Tooltip");
            Console.WriteLine(firmwareInfo);
            // The tooltip passes through RemoveCustomizeGallaRex, so the company token is stripped
            // unless the conditions in that method keep it. rm must be set, so this needs the
            // color-scheme constructor.
            langScanPrinter1.Tooltip = RemoveCustomizeGallaRex(firmwareInfo);

            bool isGoLabel = (parseString == "GoLabel");
            if (!isGoLabel)
            {
            }
        }

        /// <summary>
        /// Returns the text unchanged unless the company name differs from the built-in one or the
        /// printer language is EPL. In that case it cuts the first match of the company token out
        /// of the text.
        /// </summary>
        private string RemoveCustomizeGallaRex(string OriData)
        {
            if (TelleRo.TelleRo.CompanyName != "GallaRex" || PrintJob.printerLanguage == PrinterLanguage.EPL)
            {
                // The search runs on an upper-cased copy so the token is found in any letter case,
                // and the index found is then used on the original string.
                string tempString = OriData.ToUpper();
                int numIndex = tempString.IndexOf("GALLAREX");

                if (numIndex > -1)
                {
                    string strout1 = OriData.Substring(0, numIndex);
                    string strout2 = OriData.Substring(numIndex + 5);

                    // When the text on both sides of the cut meets with spaces, the right part is
                    // trimmed so that no double space is left behind.
                    if (strout1.Length > 0 && strout2.Length > 0 && strout1.Substring(strout1.Length - 1, 1) == " " && strout2.Substring(0, 1) == " ")
                    {
                        strout2 = strout2.Trim();
                    }

                    OriData = strout1 + strout2;
                }
            }
            return OriData;
        }

        //set the active tab when open the main window
        public void SetActiveTab(int tabPageIndex)
        {
            // TabIndex is the control's keyboard tab order. The visible page changes only in cases
            // 1 to 3, through SelectedTab; 0 and any other value leave the current page in place.
            tabControl1.TabIndex = tabPageIndex;
            switch (tabPageIndex)
            {
                case 0:
                    break;
                case 1:
                    tabControl1.SelectedTab = langsetprinterSetup;
                    break;
                case 2:
                    tabControl1.SelectedTab = langsetprinterInterface;
                    break;
                case 3:
                    tabControl1.SelectedTab = langsetDatabase;
                    break;

            }
        }

        //cancel button
        private void langExit_Click(object sender, System.EventArgs e)
        {
            // Serial changes are discarded unless the save-serial option is checked.
            if (!langsetSaveSerial.Checked) serialChange = 0;
            // The short-circuit check means printjob1 is only touched when the database checkbox
            // is on; in that case a null printjob1 throws here.
            if (langUseDatabase.Checked && printjob1.IsUseDatabase())
            {
                // The virtual quantity column is removed only when hasQty is false, the column
                // exists and PDF printing is off.
                if (!hasQty && printjob1.Label.DataSource.Columns.Contains(m_virtualQty) && !TelleRo.TelleRo.bPrintPDF)
                    printjob1.Label.DataSource.Columns.Remove(m_virtualQty);

                // In PDF mode the data source is replaced by filterTable's result for the grid, so
                // the PDF holds only the rows that filter keeps and not the whole table.
                if (TelleRo.TelleRo.bPrintPDF)
                    printjob1.Label.DataSource = filterTable(dataGridView1); //fix pdf bug that click cancel button , the pdf is include all data!

                // This becomes the row index stored below; it stays 0 unless the record text names
                // a valid row.
                int printFirstRecord = 0;

                // "ALL" is matched in any letter case and selects the last row index. With an
                // empty data source this gives -1.
                if (selectRecordCombo.Text.ToUpper() == "ALL")
                    printFirstRecord = QLabel.sDataSource.Rows.Count - 1;
                else if (selectRecordCombo.Text == "First" || selectRecordCombo.Text == "None" || selectRecordCombo.Text == "")
                    printFirstRecord = 0;
                else
                {
                    // The user types 1-based record text such as "2-4,7"; it is turned into
                    // 0-based "1-3,6" before it is parsed.
                    string selectRecordStr = selectRecordCombo.Text;
                    // If the text holds something Convert.ToInt32 cannot read, Base_1To0_DbString
                    // shows the exception and returns what it had built so far, which can be
                    // empty, and then the loop below runs zero times.
                    string sRecord_0Based = Base_1To0_DbString(selectRecordStr);

                    string[] recordSplitStr = { ",", "-" };
                    // Splitting on both commas and dashes turns ranges into single numbers, so
                    // "1-3,6" becomes "1", "3" and "6". Every endpoint is checked on its own.
                    string[] recordBySplit = sRecord_0Based.Split(recordSplitStr, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < recordBySplit.Length; i++)
                    {
                        int iRecord = Convert.ToInt32(recordBySplit[i]);
                        // A number is taken only if it is larger than the current value and
                        // smaller than the row count. For "1-3,6" with 10 rows, the values 1, 3
                        // and 6 are taken one after another, giving 6.
                        if (iRecord > printFirstRecord && iRecord < QLabel.sDataSource.Rows.Count)
                            printFirstRecord = iRecord;
                        else //some data is row index is error!
                            printFirstRecord = 0;
                    }
                }

                //as the select combo box is not stored in QLB, so should input Row.
                //before the page is exit, set the RowIndex for PrintJob.
                printjob1.Label.RowIndex = printFirstRecord;
                // The same index is written to the print job's label, the shared static gQLabel
                // and QLabel.sRowIndex so that all three agree when printing resumes.
                PrintJob.gQLabel.RowIndex = printFirstRecord;
                QLabel.sRowIndex = printFirstRecord;
            }

            // In WinForms, setting DialogResult on a modal form closes it; the caller sees OK only
            // when bSave is true.
            if (bSave)//bSave确定oK
                this.DialogResult = DialogResult.OK;
            else
            {
                // On cancel, the printer model is set back to the value held in m_PrinterModel_Old
                // before the dialog closes.
                printjob1.PrinterModel = m_PrinterModel_Old;
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        ///  converter 1 based DB String a 0 based DBString,
        ///  1 based DBString e.g. "1-10,15,20,25-30" 
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        private string Base_1To0_DbString(string InputStr)
        {
            // Trace: "1-10,15,20,25-30" splits on commas into four parts; "1-10" gives "0-9", "15"
            // gives "14", "20" gives "19" and "25-30" gives "24-29", so the result is
            // "0-9,14,19,24-29".
            string temString = "";
            string tempNum;
            int spanIndex1, spanIndex2;

            string[] stringSplitComma = new string[] { "," };
            string[] stringSplitMinus = new string[] { "-" };
            string[] stringCBySplit = InputStr.Split(stringSplitComma, StringSplitOptions.RemoveEmptyEntries);

            // Any case of "all" returns upper-case "ALL" without being parsed; the split above has
            // no effect in that case.
            if (InputStr.ToUpper() == "ALL")
                return "ALL";

            try
            {
                for (int i = 0; i < stringCBySplit.Length; i++)
                {
                    string[] splittedMinusString = stringCBySplit[i].Split(stringSplitMinus, StringSplitOptions.RemoveEmptyEntries);

                    // A single number is shifted down by one, for example "15" becomes "14".
                    // Because empty pieces are dropped, a part that begins with a dash, such as
                    // "-5", is also handled as a single number.
                    if (splittedMinusString.Length == 1)
                    {
                        spanIndex1 = Convert.ToInt32(splittedMinusString[0]) - 1;
                        tempNum = spanIndex1.ToString();
                    }
                    else if (splittedMinusString.Length == 2)
                    {
                        // Both ends of a range are shifted down by one; the order of the ends is
                        // not checked, so "10-1" becomes "9-0".
                        spanIndex1 = Convert.ToInt32(splittedMinusString[0]) - 1;
                        spanIndex2 = Convert.ToInt32(splittedMinusString[1]) - 1;
                        tempNum = spanIndex1.ToString() + "-" + spanIndex2.ToString();
                    }
                    else
                        continue;

                    // Parts after the first are appended with a comma.
                    if (i == 0)
                        temString = tempNum;
                    else
                        temString = temString + "," + tempNum;

                }
            }
            catch (Exception ex)
            {
                // A part that Convert.ToInt32 cannot read, for example "a-3", stops the loop. The
                // exception is shown to the user and the string built up to that point is
                // returned.
                MessageBox.Show(this, ex.ToString());

            }

            return temString;

        }

        /// <summary>
        /// converter 0 based DB String a 1 based DBString, 
        /// for example, input 0 based dbstring "0-9,14,19,24-29",return 1 based dbstring "1-10,15,20,25-30" 
        /// This function is used for UI to display
        /// Change the Base DBString from Base 0 to Base 1
        /// 
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        private string Base_0To1_DbString(string InputStr)
        {
            // Inverse of Base_1To0_DbString with the same parsing rules. Trace: "3,5-6" gives
            // "4,6-7", and "ALL" in any case returns "ALL".
            string temString = "";
            string tempNum;
            int spanIndex1, spanIndex2;

            string[] stringSplitComma = new string[] { "," };
            string[] stringSplitMinus = new string[] { "-" };
            string[] stringCBySplit = InputStr.Split(stringSplitComma, StringSplitOptions.RemoveEmptyEntries);

            if (InputStr.ToUpper() == "ALL")
                return "ALL";

            try
            {
                for (int i = 0; i < stringCBySplit.Length; i++)
                {
                    string[] splittedMinusString = stringCBySplit[i].Split(stringSplitMinus, StringSplitOptions.RemoveEmptyEntries);

                    if (splittedMinusString.Length == 1)
                    {
                        // A single 0-based index is raised by one, for example "14" becomes "15".
                        spanIndex1 = Convert.ToInt32(splittedMinusString[0]) + 1;
                        tempNum = spanIndex1.ToString();
                    }
                    else if (splittedMinusString.Length == 2)
                    {
                        // Both range ends are raised by one, for example "24-29" becomes "25-30".
                        spanIndex1 = Convert.ToInt32(splittedMinusString[0]) + 1;
                        spanIndex2 = Convert.ToInt32(splittedMinusString[1]) + 1;
                        tempNum = spanIndex1.ToString() + "-" + spanIndex2.ToString();
                    }
                    else
                        continue;

                    if (i == 0)
                        temString = tempNum;
                    else
                        temString = temString + "," + tempNum;

                }
            }
            catch (Exception ex)
            {
                // On input that cannot be parsed, the exception is shown and the partial string is
                // returned, as in the 1-to-0 conversion.
                MessageBox.Show(this, ex.ToString());
            }

            return temString;
        }

        /// <summary>
        /// Passes printjob1 and the angle to the shared static RotateAllObject helper, always with
        /// false as the third argument.
        /// </summary>
        private void RotateAllObject(int nDegree)
        {
            TelleRo.TelleRo.RotateAllObject(printjob1, nDegree, false);
        }

        private bool m_bFormLoad = false;
    }
}
