/*
 * Declares the state of a Windows Forms window that arranges text, barcode, shape, table and image
 * objects and prints them through a PrintDocument with a preview dialog. The fields fall into a
 * few groups: print sizes and counters, static values visible to the whole process, a UDP listener
 * coordinated across threads by manual-reset events and volatile flags, native imports for printer
 * device contexts and network adapters, and the menus, tool strips, panels and status-bar
 * controls. Apart from the inline initializers nothing here runs, so each field holds its
 * initializer or its type's default (false, zero or null) until it is assigned. The class derives
 * from FormPro and also implements IMRUClient.
 */
using Microsoft.Win32;
using Neodynamic.SDK.Barcode;
using FenroLia.skinMenu;
using FenroLia.UserControl;
using QLabelSDK;
using QLabelSDK.Component;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace FenroLia
{
    public partial class SvgArtiste : FormPro, FenroLia.IMRUClient
    {
        /// <summary>
        /// Both version values are compile-time string constants, so they cannot change at run
        /// time. Being strings rather than numbers, they keep formatting such as the trailing zero
        /// in 1.10, which a float would reduce to 1.1, and the leading zero in 01.
        /// </summary>
        private const string sVersion_EPL = "1.10";
        private const string sBuildSerial = "01";
        /// <summary>
        /// Because this starts false, any PDF-only behaviour stays off unless the flag is set
        /// elsewhere in the class.
        /// </summary>
        private bool bBuildPdfVersion = false;
        /// <summary>
        /// An Image wraps a GDI+ object and implements IDisposable, so when this reference is
        /// replaced the previous image keeps its native memory until it is disposed or finalized.
        /// </summary>
        private System.Drawing.Image VerInfoBmp;

        /// <summary>
        /// Starting as an empty string rather than null lets concatenation, Length and comparisons
        /// run before any title is assigned.
        /// </summary>
        private string sTitle = "";
        /// <summary>
        /// This string has no initializer, so unlike sTitle it is null until assigned, and calling
        /// a method on it before then throws NullReferenceException.
        /// </summary>
        private string m_strPrinterLanguage;
        /// <summary>
        /// The array is null until assigned, unlike the string arrays further down that start
        /// empty, so any Length check here needs a null test first.
        /// </summary>
        private String[] dragParam;
        /// <summary>
        /// Because this is static, the count is shared by every instance of the form, not kept per
        /// window.
        /// </summary>
        private static Int32 _counter = 0;
        private bool m_bSwichPrinterLanguage = false;

        private bool bAutoDetectPrinter = false;

        /// <summary>
        /// Both crosshair flags start false and their declarations do not tie one to the other, so
        /// both can be true at the same time.
        /// </summary>
        private bool bCrossHairStart = false;
        private bool bDisableCrossHair = false;

        /// <summary>
        /// These statics are shared across the whole process. Every open form reads and writes the
        /// same resource manager, cursor position, file paths and directories.
        /// </summary>
        public static ResourceManager rm;
        public static float x;
        public static float y;

        /// <summary>
        /// Both schema and XML paths are null until assigned, and file APIs such as File.Exists
        /// return false for a null path while stream constructors throw ArgumentNullException.
        /// </summary>
        public static string DataSetSchemFile;
        public static string DataSetXMLFile;

        /// <summary>
        /// Both directory strings are also null until assigned; passing either one to Path.Combine
        /// before then throws ArgumentNullException.
        /// </summary>
        public static string workingDir;
        public static string downloadDir;

        #region UDP control variable

        /// <summary>
        /// All these events start unsignaled, so a wait blocks until Set is called. Being
        /// manual-reset, each one stays signaled and releases every later waiter until it is Reset.
        /// </summary>
        private ManualResetEvent commEndx = new ManualResetEvent(false);

        /// <summary>
        /// ManualResetEvent owns a kernel handle and implements IDisposable, so its handle is
        /// released only by Dispose or Close or at finalization.
        /// </summary>
        private ManualResetEvent m_DivideEvent = new ManualResetEvent(false);
        /// <summary>
        /// The manager is null until assigned, so any use of it has to come after that assignment.
        /// </summary>
        private MRUManager mruManager;


        /// <summary>
        /// This group of events covers the UDP listener's lifecycle. A waiter on one of them blocks
        /// forever if the matching Set is never reached, for example when the receive path throws.
        /// </summary>
        private ManualResetEvent xlistenEnd = new ManualResetEvent(false);
        /// <summary>
        /// These three events are independent: calling Set on one releases only the threads waiting
        /// on that one, and Reset on one leaves the other two as they are.
        /// </summary>
        private ManualResetEvent xreceiveGate = new ManualResetEvent(false);
        private ManualResetEvent xexitGate = new ManualResetEvent(false);

        /// <summary>
        /// These flags are volatile because they are set on one thread and polled on another
        /// without a lock. Volatile only guarantees fresh reads, so a check-then-act sequence on
        /// them is still not atomic.
        /// </summary>
        private volatile bool xbClose = false;
        /// <summary>
        /// The start and close states are two separate flags rather than one value, so the
        /// combination where both are true can be represented and has to be tolerated by any code
        /// that reads them.
        /// </summary>
        private volatile bool xbStart = false;

        /// <summary>
        /// This client and the group endpoint below are shared by the listener thread and the form,
        /// so they must stay alive until that thread has stopped.
        /// </summary>
        private UdpClient requestListener;
        /// <summary>
        /// The endpoint is null until assigned. IPEndPoint pairs an IPAddress with a port from 0 to
        /// 65535, and its constructor throws ArgumentOutOfRangeException for a port outside that
        /// range, such as 70000.
        /// </summary>
        private IPEndPoint xgroupEP;
        #endregion

        /// <summary>
        /// Like every control field here, this is null until the control is created, so touching it
        /// earlier throws NullReferenceException.
        /// </summary>
        private TextBox cmdTextBox;
        private bool
            m_bShowBuildDate;

        /// <summary>
        /// These flags are plain fields without volatile, so unlike xbClose and xbStart, a write
        /// made on one thread has no guarantee of being seen promptly by a loop polling it on
        /// another.
        /// </summary>
        private bool
            m_bSetMTLabel,
            m_bStop,
            m_bUDISK;
        /// <summary>
        /// Both counters start at 0. As 32-bit ints in the default unchecked context, they wrap
        /// silently from 2,147,483,647 to -2,147,483,648 instead of throwing.
        /// </summary>
        private int
            m_nNoOfLabel,
            m_nStopPos;
        /// <summary>
        /// Both names are null until assigned, so string methods called on them before then throw
        /// NullReferenceException.
        /// </summary>
        private string
            m_FtpGetName,
            m_FtpSaveName;

        /// <summary>
        /// This flag is not volatile either, so a loop on another thread that polls it may keep
        /// reading a cached value.
        /// </summary>
        private bool
            m_bThreadStatus;

        /// <summary>
        /// The page number is an instance field that starts at 0, so each window counts its own
        /// pages.
        /// </summary>
        private int
            m_PrintPageNo;

        /// <summary>
        /// All four sizes start at 0. Float division by zero yields Infinity or NaN instead of
        /// throwing, so a ratio computed before they are assigned passes through silently: 100f /
        /// m_PrintW gives positive Infinity, and 0f / m_PrintW gives NaN.
        /// </summary>
        private float
            m_PrintW,
            m_PrintH,
            m_Margin_T,
            m_Margin_L;

        /// <summary>
        /// The array starts empty rather than null, so Length checks and foreach loops work before
        /// the first print job fills it.
        /// </summary>
        private Bitmap[] m_PrintBitmapList = { };

        /// <summary>
        /// These two are ints and start at 0. Unlike the float sizes above, integer division by
        /// either one while it is still zero throws DivideByZeroException.
        /// </summary>
        private int
            m_EPL_PrintW,
            m_EPL_LeftMargin;

        /// <summary>
        /// These arrays also start empty instead of null, so code can index them after a Length
        /// check without first testing for null.
        /// </summary>
        private String[]
            m_VariableFormat = { },
            m_SerialFormat = { },
            m_MargueeList = { };

        /// <summary>
        /// The indexes here point into the lists above and are meaningful only while smaller than
        /// the matching array's Length. An empty list leaves no valid index at all.
        /// </summary>
        private int
            m_nMarqueeIdx,
            m_nAdvCounter,
            m_nAdvIdx;

        /// <summary>
        /// This starts at the default value of PageDirection, the same starting value the static
        /// Rotate_degree has, until a value is assigned.
        /// </summary>
        private PageDirection m_PageDirection;
        /// <summary>
        /// Starts false until assigned, like the other bool fields declared without an initializer.
        /// </summary>
        private bool m_bUnitTypeDot;

        /// <summary>
        /// The drag and copy nodes hold references into the component tree. They become stale once
        /// their nodes are removed from the TreeView.
        /// </summary>
        private TreeNode dragNode;
        /// <summary>
        /// These nodes are null until set. A TreeNode can belong to only one tree position at a
        /// time, so adding an instance that is already in a tree throws ArgumentException, while a
        /// node returned by Clone can be added.
        /// </summary>
        private TreeNode tempDropNode;
        private TreeNode copyNode;

        /// <summary>
        /// This stays null until a download job assigns it, so any reader must test for null first.
        /// </summary>
        private DataSet downloadDS;

        /// <summary>
        /// Both load flags start false on each new form instance and stay false until assigned.
        /// </summary>
        private bool m_bFormLoad;
        private bool m_bLoadEnd;
        private bool bSkipAction;

        #region Constants

        /// <summary> 
        /// No window maximize box.
        /// </summary>
        private const int WS_MAXIMIZEBOX = 0x10000;

        /// <summary> 
        /// No window minimize box.
        /// </summary>
        private const int WS_MINIMIZEBOX = 0x20000;

        /// <summary>
        /// Logical pixels/inch in X
        /// </summary>
        private const int LOGPIXELSX = 88;

        /// <summary>
        /// Logical pixels/inch in Y
        /// </summary>
        private const int LOGPIXELSY = 90;

        /// <summary>
        /// Both options start off, so the grid and the command area stay hidden until they are
        /// switched on.
        /// </summary>
        private bool
            GridOn = false,
            CommandAreaShow = false;

        /// <summary>
        /// Both tabs start null, and a handler that reads them before the first tab change must
        /// allow for that.
        /// </summary>
        private QLabelSDK.Component.TabPagePro
            NewTab = null,
            OldTab = null;

        #endregion

        #region ===== Get Sys Net Work Info.

        /// <summary>
        /// These sizes match the fixed array lengths inside the native IP_ADAPTER_INFO structure. A
        /// managed layout that reads that buffer must use the same values or its field offsets
        /// shift.
        /// </summary>
        private const int MAX_ADAPTER_ADDRESS_LENGTH = 8;
        /// <summary>
        /// The native structure sizes its description field at this constant plus 4, so 128 gives
        /// 132 bytes.
        /// </summary>
        private const int MAX_ADAPTER_DESCRIPTION_LENGTH = 128;
        /// <summary>
        /// The adapter name field is likewise this constant plus 4, so 256 gives 260 bytes, and the
        /// hardware address array uses MAX_ADAPTER_ADDRESS_LENGTH, 8 bytes, with no extra.
        /// </summary>
        private const int MAX_ADAPTER_NAME_LENGTH = 256;
        /// <summary>
        /// This is the Win32 code for a buffer that is too small, not a failure. It signals that
        /// the adapter query should be retried with a larger buffer.
        /// </summary>
        private const int ERROR_BUFFER_OVERFLOW = 111;

        /// <summary>
        /// Both rotation settings are static, so a change made for one label applies everywhere
        /// they are read.
        /// </summary>
        public static PageDirection
            Rotate_degree;
        /// <summary>
        /// This Boolean is separate from Rotate_degree, so the two can disagree: Rotate180 can be
        /// true while Rotate_degree holds a different direction.
        /// </summary>
        public static Boolean Rotate180;

        /// <summary>
        /// This is an instance field that starts false, so an error recorded for one window is not
        /// seen by another window.
        /// </summary>
        private Boolean bBackgroundWorkerError = false;

        #endregion

        /// <summary>
        /// Defaults to false, and any check of it sees false until it is assigned.
        /// </summary>
        private bool LDAP_EditPriv;


        #region DLL
        /// <summary>
        /// CharSet.Auto makes the runtime pick the Unicode export on current Windows. SetLastError
        /// lets a false return be explained through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        /// <summary>
        /// Releases a device context created by CreateDC. Each handle should be deleted once, and
        /// the bool result is false when the deletion fails.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// Each handle returned here holds a GDI device context until it is passed to DeleteDC, so
        /// every successful call must be paired with a DeleteDC call.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

        /// <summary>
        /// The index is a Win32 device-capability selector. LOGPIXELSX (88) and LOGPIXELSY (90)
        /// return the device's dots per inch on each axis, which differ on some printers.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, Int32 nIndex);

        /// <summary>
        /// With a null or undersized buffer this returns ERROR_BUFFER_OVERFLOW (111) and writes the
        /// required size into the length argument. Callers allocate that size and call again.
        /// </summary>
        [DllImport("iphlpapi.dll", CharSet = CharSet.Ansi)]  //用来获取适配器信息。
        public static extern int GetAdaptersInfo(IntPtr pAdapterInfo, ref long pBufOutLen);

        /// <summary>
        /// The destination is an IPv4 address as a 32-bit value in network byte order. The
        /// interface index comes back through the out parameter, and a nonzero return means
        /// failure.
        /// </summary>
        [DllImport("iphlpapi.dll", CharSet = CharSet.Auto)]  //用来获取用于到达特定的目的地址的本地接口索引（adapter的索引)。
        public static extern int GetBestInterface(UInt32 DestAddr, out UInt32 BestIfIndex);
        #endregion

        /// <summary>
        /// Disposing a Container disposes every component that was added to it, so components
        /// registered with it are released together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl bar3_TabCtrl;
        private System.Windows.Forms.TabPage dockContainerItem3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripButton sendtoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripButton importToolStripButtontoolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripButton openStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripButton savetoolStripButton;
        private WorkArea _svgMainFiles;
        private QLabelSDK.Component.TabControlPro qTabControl;
        private System.Windows.Forms.Panel tabControlPanel3;
        private WorkspaceHolder workspaceHolder1;
        private QLabelSDK.Component.TabPagePro tabItem3;
        /// <summary>
        /// Both System.Threading and System.Windows.Forms are imported and each defines a Timer, so
        /// the qualified name avoids the ambiguity. This timer raises Tick on the UI thread, so its
        /// handler can update controls without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton Btn_ChgPrntLng;
        /// <summary>
        /// A PrintPreviewDialog shows the pages of the PrintDocument assigned to its Document
        /// property by running that document's print events against a preview controller instead of
        /// a printer.
        /// </summary>
        private PrintPreviewDialog PreviewDlg;
        /// <summary>
        /// PrintDocument raises PrintPage once for each page and prints another page only if the
        /// handler sets HasMorePages to true; if it stays false, the job ends after the current
        /// page.
        /// </summary>
        private PrintDocument PrintDoc;
        private TextBox Label_0cmd;

        private PanelPro Pnl_PrintDir;
        /// <summary>
        /// The Txt_Itm_ and Txt_Data_ boxes match by suffix: Interface, DPI, Model, Dir, Speed and
        /// Dark each occur once with each prefix, six boxes per prefix.
        /// </summary>
        private TextBox Txt_Itm_Interface;
        private TextBox Txt_Itm_DPI;
        private TextBox Txt_Itm_Model;
        private TextBox Txt_Itm_Dir;

        private TextBox Txt_Data_Interface;
        private TextBox Txt_Data_DPI;
        private TextBox Txt_Data_Model;

        private TextBox Txt_Itm_Speed;
        private TextBox Txt_Itm_Dark;

        private TextBox Txt_Data_Speed;
        private TextBox Txt_Data_Dark;
        private TextBox Txt_Data_Dir;


        private TextBox Txt_ObjectData;

        private TabPage dockContainerItem12;
        private TreeView componentTreeV;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem renameStripMenuItem1;
        private ToolStripMenuItem deleteStripMenuItem1;
        private ToolStripSeparator separator1StripSeparator1;
        private ToolStripMenuItem copyStripMenuItem1;
        private ToolStripMenuItem pasteStripMenuItem1;
        private ToolStripSeparator separator2StripSeparator1;
        private ToolStripMenuItem newStripMenuItem1;
        private ToolStripMenuItem folderToolStripMenuItem;
        private ToolStripMenuItem selectedComponentsToolStripMenuItem;
        /// <summary>
        /// An ImageList stores each added image at its ImageSize and ColorDepth, so an image of
        /// another size is scaled when it is added.
        /// </summary>
        private ImageList imageListTreeView;
        /// <summary>
        /// Windows Forms timers fire only while the UI thread is pumping messages, so a
        /// long-running handler on that thread delays every later Tick of timer2, timer5 and timer6
        /// as well.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms, and the Font property
        /// reflects a new choice only in that case.
        /// </summary>
        private FontDialog fontDialog1;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private Panel Pnl_Main;
        private Panel Pnl_Main_Right;
        private PanelPro bar3;
        private Panel Pnl_Down;
        private MenuStrip AppMenu;
        /// <summary>
        /// A ToolStripContainer surrounds its content panel with top, bottom, left and right
        /// ToolStripPanels, and tool strips placed in those panels can be dragged from one to
        /// another at run time.
        /// </summary>
        private ToolStripContainer AppToolStripContainer;
        private ToolStrip ToolStrip_Align;
        /// <summary>
        /// A ToolStripSeparator only draws a divider and has no behaviour of its own.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Quick_LeftAlign;
        private ToolStripButton Quick_CenterAlign;
        private ToolStripButton Quick_RightAlign;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Quick_Align_Top;
        private ToolStripButton Quick_Align_Center;
        private ToolStripButton Quick_Align_Down;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton Quick_ObjAlignLeft;
        private ToolStripButton Quick_ObjAlignCenterH;
        private ToolStripButton Quick_ObjAlignRight;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Quick_ObjAlignUp;
        private ToolStripButton Quick_ObjAlignCenterV;
        private ToolStripButton Quick_ObjAlignDown;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton Quick_ObjDistributeH;
        private ToolStripButton Quick_ObjDistributeV;
        private ToolStrip ToolStrip_Object;
        /// <summary>
        /// Clicking the face of a ToolStripSplitButton raises ButtonClick, separate from opening
        /// its drop-down with the arrow. MenuItm_Shape, MenuItm_Barcode, MenuItm_Text,
        /// MenuItm_ExtApp, MenuItm_Pnt_PrinterCtrl and MenuItm_RFID are the same type.
        /// </summary>
        private ToolStripSplitButton MenuItm_Line;
        private ToolStripMenuItem MenuItm_Line_H;
        private ToolStripMenuItem MenuItm_Line_V;
        private ToolStripMenuItem MenuItm_Line_O;
        private ToolStripSplitButton MenuItm_Shape;
        private ToolStripMenuItem MenuItm_Shape_Rec;
        private ToolStripMenuItem MenuItm_Shape_FillRec;
        private ToolStripMenuItem MenuItm_Shape_Ellipse;
        private ToolStripMenuItem MenuItm_Shape_RoundRec;
        private ToolStripMenuItem MenuItm_Shape_Triangle;
        private ToolStripMenuItem MenuItm_Shape_Diamond;
        private ToolStripButton MenuItm_Table;
        private ToolStripSplitButton MenuItm_Barcode;
        private ToolStripMenuItem MenuItm_Barcode_1D;
        private ToolStripMenuItem MenuItm_Barcode_GS1DataBar;
        private ToolStripMenuItem MenuItm_Barcode_PDF417;
        private ToolStripMenuItem MenuItm_Barcode_Maxicode;
        private ToolStripMenuItem MenuItm_Barcode_DataMatrix;
        private ToolStripMenuItem MenuItm_Barcode_QRcode;
        private ToolStripMenuItem MenuItm_Barcode_MicroPDF417;
        private ToolStripMenuItem MenuItm_Barcode_Aztec;
        private ToolStripMenuItem MenuItm_Barcode_TLC39;
        private ToolStripMenuItem MenuItm_Barcode_CodaBlockF;
        private ToolStripMenuItem MenuItm_Barcode_Composite;
        private ToolStripMenuItem MenuItm_Barcode_HanXin;
        private ToolStripButton MenuItm_PrinterText;
        private ToolStripSplitButton MenuItm_Text;
        private ToolStripMenuItem MenuItm_Text_WinText;
        private ToolStripMenuItem MenuItm_Text_TextBox;
        private ToolStripMenuItem MenuItm_Text_WrapText;
        private ToolStripMenuItem MenuItm_Text_RTF;
        private ToolStripMenuItem MenuItm_Text_WordArt;
        private ToolStripMenuItem MenuItm_Text_CircleText;
        private ToolStripButton MenuItm_Image;
        private ToolStripButton MenuItm_Select;
        private ToolStrip ToolStrip_File;
        private ToolStripButton MenuItm_New;
        private ToolStripButton MenuItm_Open;
        private ToolStripButton MenuItm_Save;
        private ToolStripButton MenuItm_SaveAs;
        private ToolStripButton MenuItm_SaveBmp;
        private ToolStripButton MenuItm_SavePDF;
        private ToolStripButton MenuItm_Close;
        private ToolStripButton MenuItm_CloseAll;
        private ToolStripButton MenuItm_PageSetup;
        private ToolStripButton MenuItm_PrintSetup;
        private ToolStripButton MenuItm_Preview;
        private ToolStripButton MenuItm_Print;
        private ToolStripButton MenuItm_PrintPoster;
        private ToolStripButton MenuItm_Database;
        private ToolStripButton MenuItm_Stop;
        private ToolStripButton MenuItm_Info;
        /// <summary>
        /// A Splitter resizes the docked control just before it in the docking order, so it works
        /// only when that control is docked to the same edge as the splitter.
        /// </summary>
        private Splitter Splitter_R;
        private ToolStripSplitButton MenuItm_ExtApp;
        private ToolStripMenuItem Btn_CustomDel;
        private ToolStrip ToolStrip_Edit_1;
        private ToolStripButton MenuItm_Copy;
        private ToolStripButton MenuItm_Paste;
        private ToolStripButton MenuItm_Cut;
        private ToolStripButton MenuItm_Delete;
        private ToolStripButton MenuItm_Undo;
        private ToolStripButton MenuItm_Redo;
        private ToolStrip ToolStrip_Edit_2;
        private ToolStripButton MenuItm_ToFront;
        private ToolStripButton MenuItm_ToBack;
        private ToolStripButton MenuItm_SelectAll;
        private ToolStripButton MenuItm_UnselectAll;
        private ToolStripButton MenuItm_Lock;
        private ToolStripButton MenuItm_Unlock;
        private ToolStrip ToolStrip_Database;
        private ToolStripButton MenuItm_DB_GoN;
        private ToolStripButton MenuItm_DB_ToFirst;
        private ToolStripButton MenuItm_DB_Backward;
        private ToolStripButton MenuItm_DB_Forward;
        private ToolStripButton MenuItm_DB_ToFinal;
        private ToolStrip ToolStrip_Font;
        private ToolStripButton MenuItm_Text_Left;
        private ToolStripButton MenuItm_Text_Center;
        private ToolStripButton MenuItm_Text_Right;
        private ToolStripComboBox MenuCbo_FontName;
        /// <summary>
        /// A ToolStripComboBox in the default DropDown style accepts typed text that is not one of
        /// its items, so a size read from its Text may not parse as a number, for example "12pt" or
        /// an empty string.
        /// </summary>
        private ToolStripComboBox MenuCbo_FontSize;
        private ToolStripButton MenuItm_Text_Bold;
        private ToolStripButton MenuItm_Text_Italian;
        private ToolStripButton MenuItm_Text_Underline;

        private ToolStrip ToolStrip_Net;
        private ToolStripButton MenuItm_Net_IP;
        private ToolStripButton MenuItm_Net_AlarmPara;
        private ToolStripButton MenuItm_Net_AlarmEnable;
        private ToolStripButton MenuItm_Net_FindPrinter;
        private ToolStripButton MenuItm_Net_WiFi;

        private ToolStrip ToolStrip_Control_1;
        private ToolStripButton MenuItm_Pnt_Terminal;
        private ToolStripButton MenuItm_Pnt_Cali;
        private ToolStripButton MenuItm_Pnt_DateTime;
        private ToolStripButton MenuItm_Pnt_Odometer;
        private ToolStripSplitButton MenuItm_Pnt_PrinterCtrl;
        private ToolStripMenuItem MenuItm_Ctrl_DispMemory;
        private ToolStripMenuItem MenuItm_Ctrl_PrintFormat;
        private ToolStripMenuItem MenuItm_Ctrl_PrintGraphic;
        private ToolStripMenuItem MenuItm_Ctrl_PrintHeadTest;

        private ToolStrip ToolStrip_Control_2;
        private ToolStripButton MenuItm_Action_Download;
        private ToolStripButton MenuItm_Action_Delete;
        private ToolStripButton MenuItm_Action_Sync;
        private ToolStripButton MenuItm_Action_RecallLabel;
        private ToolStrip ToolStrip_Option;
        private ToolStripButton MenuItm_Cross;
        private ToolStripButton MenuItm_ToolsPane;
        private ToolStripButton MenuItm_Grid;
        private ToolStripMenuItem mi_File;
        private ToolStripButton MenuItm_DashAlign;

        private ToolStripMenuItem MenuItm_Ctrl_Restart;
        private ToolStripMenuItem MenuItm_Ctrl_PrintInfo;
        private ToolStripMenuItem MenuItm_Ctrl_PrintLastLabel;
        private ToolStripMenuItem MenuItm_Ctrl_PaperForward;
        private ToolStripMenuItem MenuItm_Ctrl_Backward;
        private ToolStripMenuItem MenuItm_Ctrl_Buzzer;
        private ToolStripMenuItem MenuItm_Ctrl_SwitchMemory;
        private ToolStripMenuItem MenuItm_Ctrl_AutoSensing;
        private ToolStripMenuItem MenuItm_Ctrl_Rewinder;
        private ToolStripMenuItem MenuItm_Ctrl_LinerlessCtrl;
        private ToolStripMenuItem MenuItm_Ctrl_LcdPromptMode;
        private ToolStripMenuItem MenuItm_Ctrl_TextWrapByVar;
        private ToolStripMenuItem MenuItm_Ctrl_BarcodeAlignByVar;
        private ToolStripMenuItem MenuItm_Ctrl_DoubleCut;
        private ToolStripMenuItem MenuItm_Ctrl_CF_Card_Format;
        private ToolStripMenuItem MenuItm_Ctrl_RotateLabel;
        private ToolStripMenuItem MenuItm_Ctrl_AutoSensingActionMode;
        private ToolStripMenuItem MenuItm_Ctrl_PrintFont;
        private ToolStripMenuItem MenuItm_Ctrl_PrintAll;
        private ToolStripMenuItem MenuItm_Ctrl_PrintAsianAndSPace;
        /// <summary>
        /// CheckOnClick is false by default, so On and Off pairs such as these show no check mark
        /// unless Checked is set explicitly.
        /// </summary>
        private ToolStripMenuItem MenuItm_Ctrl_BuzzerOn;
        private ToolStripMenuItem MenuItm_Ctrl_BuzzerOff;
        private ToolStripMenuItem MenuItm_Ctrl_RewinderOn;
        private ToolStripMenuItem MenuItm_Ctrl_RewinderOff;
        private ToolStripMenuItem MenuItm_Ctrl_SwitchToFlash;
        private ToolStripMenuItem MenuItm_Ctrl_SwitchToExtMem;
        private ToolStripMenuItem MenuItm_Ctrl_SwitchToCF;
        private ToolStripMenuItem MenuItm_Ctrl_LinerlessCtrlOn;
        private ToolStripMenuItem MenuItm_Ctrl_LinerlessCtrlOff;
        private ToolStripMenuItem MenuItm_Ctrl_LcdPromptMode_MenuItm_Ctrl_LcdPromptMode;
        private ToolStripMenuItem MenuItm_Ctrl_LcdPromptMode_1;
        private ToolStripMenuItem MenuItm_Ctrl_LcdPromptMode_2;
        private ToolStripMenuItem MenuItm_Ctrl_TextWrapByVarOn;
        private ToolStripMenuItem MenuItm_Ctrl_TextWrapByVarOff;
        private ToolStripMenuItem MenuItm_Ctrl_BarcodeAlignByVarOn;
        private ToolStripMenuItem MenuItm_Ctrl_BarcodeAlignByVarOff;

        /// <summary>
        /// There are four rotation items, one each for 0, 90, 180 and 270. Menu items are not
        /// mutually exclusive, so showing only one of them checked requires code that clears the
        /// other three.
        /// </summary>
        private ToolStripMenuItem MenuItm_Ctrl_RotateLabel0;
        private ToolStripMenuItem MenuItm_Ctrl_RotateLabel90;
        private ToolStripMenuItem MenuItm_Ctrl_RotateLabel180;
        private ToolStripMenuItem MenuItm_Ctrl_RotateLabel270;

        private ToolStripMenuItem MenuItm_Ctrl_SensingMode_None;
        private ToolStripMenuItem MenuItm_Ctrl_SensingMode_TurnOn;
        private ToolStripMenuItem MenuItm_Ctrl_SensingMode_CoverClose;
        private ToolStripMenuItem MenuItm_Ctrl_SensingMode_Both;
        private ImageList imageListDrag;
        private Panel Pnl_ToolStrip;
        #region MenuItem
        private ToolStripMenuItem mi_New;
        private ToolStripMenuItem mi_Open;
        private ToolStripMenuItem mi_Save;
        private ToolStripMenuItem mi_SaveAs;
        private ToolStripSeparator mi_File_Spliter_1;
        private ToolStripMenuItem mi_Close;
        private ToolStripMenuItem mi_CloseAll;
        private ToolStripMenuItem mi_DatabaseMenu;
        private ToolStripMenuItem mi_Database;
        private ToolStripMenuItem mi_Edit;
        private ToolStripMenuItem mi_Undo;
        private ToolStripMenuItem mi_Redo;
        private ToolStripSeparator mi_Edit_Spliter_1;
        private ToolStripMenuItem mi_Copy;
        private ToolStripMenuItem mi_Paste;
        private ToolStripMenuItem mi_Cut;
        private ToolStripMenuItem mi_Delete;
        private ToolStripMenuItem mi_MoveToFront;
        private ToolStripMenuItem mi_SendToBack;
        private ToolStripSeparator mi_Edit_Spliter_3;
        private ToolStripMenuItem mi_SelectAll;
        private ToolStripMenuItem mi_UnSelectAll;
        private ToolStripSeparator mi_Edit_Spliter_4;
        private ToolStripMenuItem mi_LockObject;
        private ToolStripMenuItem mi_UnLockObject;
        private ToolStripSeparator mi_DB_Spliter_1;
        private ToolStripMenuItem mi_GotoRecord;
        private ToolStripMenuItem mi_GotoFirstRecord;
        private ToolStripMenuItem mi_GotoPreviousRecord;
        private ToolStripMenuItem mi_GotoNextRecord;
        private ToolStripMenuItem mi_GotoLastRecord;
        private ToolStripMenuItem mi_Network;
        private ToolStripMenuItem mi_Net_IP;
        private ToolStripMenuItem mi_Net_AlarmPara;
        private ToolStripMenuItem mi_Net_AlarmEnable;
        private ToolStripMenuItem mi_Net_FindPrinter;
        private ToolStripMenuItem mi_Net_WiFi;
        private ToolStripMenuItem mi_Action;
        private ToolStripMenuItem mi_PrinterCtrl;
        private ToolStripMenuItem mi_Terminal;
        private ToolStripMenuItem mi_AutoSensing;
        private ToolStripMenuItem mi_SetDateTime;
        private ToolStripSeparator mi_Action_Spliter_1;
        private ToolStripMenuItem mi_DownloadToPrinter;
        private ToolStripMenuItem mi_DeleteFromPrinter;
        private ToolStripMenuItem mi_SyncToPrinter;
        private ToolStripMenuItem mi_RecallLabel;
        private ToolStripMenuItem mi_Option;
        private ToolStripMenuItem mi_Help;
        private ToolStripMenuItem mi_Crosshair;
        private ToolStripMenuItem mi_ToolsPane;
        private ToolStripMenuItem mi_FillGrid;
        private ToolStripMenuItem mi_AlignLine;
        private ToolStripSeparator mi_Option_Spliter_1;
        private ToolStripMenuItem mi_GlobalSetup;
        private ToolStripMenuItem mi_Object;
        private ToolStripMenuItem mi_Text;
        private ToolStripMenuItem mi_Barcode;
        private ToolStripMenuItem mi_Shape;
        private ToolStripMenuItem mi_Table;
        private ToolStripMenuItem mi_Image;
        private ToolStripMenuItem mi_PageSetup;
        private ToolStripMenuItem mi_PrinterSetup;
        private ToolStripMenuItem mi_Preview;
        private ToolStripSeparator mi_File_Spliter_2;
        private ToolStripMenuItem mi_Print;
        private ToolStripMenuItem mi_PrintPDF;
        private ToolStripMenuItem mi_PrintBitmap;
        private ToolStripMenuItem mi_PrintPoster;
        private ToolStripSeparator mi_Edit_Spliter_2;
        private ToolStripMenuItem mi_Line;
        private ToolStripMenuItem mi_PrinterText;
        private ToolStripMenuItem mi_WindowsText;
        private ToolStripMenuItem mi_TextBox;
        private ToolStripMenuItem mi_WrapText;
        private ToolStripMenuItem mi_RTF;
        private ToolStripMenuItem mi_WordArtText;
        private ToolStripMenuItem mi_CircleText;
        private ToolStripMenuItem mi_1D_Barcode;
        private ToolStripMenuItem mi_GS1_DataBar;
        private ToolStripMenuItem mi_PDF417;
        private ToolStripMenuItem mi_Maxicode;
        private ToolStripMenuItem mi_DataMatrix;
        private ToolStripMenuItem mi_QRcode;
        private ToolStripMenuItem mi_MicroPDF417;
        private ToolStripMenuItem mi_Aztec;
        private ToolStripMenuItem mi_TLC39;
        private ToolStripMenuItem mi_CODABLOCKF;
        private ToolStripMenuItem mi_Composite;
        private ToolStripMenuItem mi_HanXin;
        private ToolStripMenuItem mi_HorizontalLine;
        private ToolStripMenuItem mi_VerticalLine;
        private ToolStripMenuItem mi_ObliqueLine;
        private ToolStripMenuItem mi_Rectangle;
        private ToolStripMenuItem mi_FilledRectangle;
        private ToolStripMenuItem mi_Ellipse;
        private ToolStripMenuItem mi_RoundedRectangle;
        private ToolStripMenuItem mi_TriangleTool;
        private ToolStripMenuItem mi_Diamond;
        private ToolStripMenuItem mi_PntCtrl_Mem;
        private ToolStripMenuItem mi_PntCtrl_PntHead;
        private ToolStripMenuItem mi_PntCtrl_Restart;
        private ToolStripMenuItem mi_PntCtrl_PntInfo;
        private ToolStripMenuItem mi_PntCtrl_PntLast;
        private ToolStripMenuItem mi_PntCtrl_PaperForward;
        private ToolStripMenuItem mi_PntCtrl_PaperBackward;
        private ToolStripMenuItem mi_PntCtrl_Buzzer;
        private ToolStripMenuItem mi_PntCtrl_ChgMem;
        private ToolStripMenuItem mi_PntCtrl_AutoSensing;
        private ToolStripMenuItem mi_PntCtrl_Rewinder;
        private ToolStripMenuItem mi_PntCtrl_Linerless;
        private ToolStripMenuItem mi_PntCtrl_LcdPrompt;
        private ToolStripMenuItem mi_PntCtrl_TextWrap;
        private ToolStripMenuItem mi_PntCtrl_BarcodeAlign;
        private ToolStripMenuItem mi_PntCtrl_DoubleCut;
        private ToolStripMenuItem mi_PntCtrl_CF;
        private ToolStripMenuItem mi_PntCtrl_Rotate;
        private ToolStripMenuItem mi_PntCtrl_AutoSensingMode;
        private ToolStripMenuItem mi_PntCtrl_Mem_Label;
        private ToolStripMenuItem mi_PntCtrl_Mem_Image;
        private ToolStripMenuItem mi_PntCtrl_Mem_Font;
        private ToolStripMenuItem mi_PntCtrl_Mem_All;
        private ToolStripMenuItem mi_PntCtrl_Mem_Asian;
        private ToolStripMenuItem mi_PntCtrl_Buzzer_ON;
        private ToolStripMenuItem mi_PntCtrl_Buzzer_OFF;
        private ToolStripMenuItem mi_PntCtrl_ChgMem_Flash;
        private ToolStripMenuItem mi_PntCtrl_ChgMem_USB;
        private ToolStripMenuItem mi_PntCtrl_ChgMem_CF;
        private ToolStripMenuItem mi_PntCtrl_Rewinder_ON;
        private ToolStripMenuItem mi_PntCtrl_Rewinder_OFF;
        private ToolStripMenuItem mi_PntCtrl_Linerless_ON;
        private ToolStripMenuItem mi_PntCtrl_Linerless_OFF;
        private ToolStripMenuItem mi_PntCtrl_LcdPrompt_Qty;
        private ToolStripMenuItem mi_PntCtrl_LcdPrompt_Var;
        private ToolStripMenuItem mi_PntCtrl_LcdPrompt_Label;
        private ToolStripMenuItem mi_PntCtrl_TextWrap_ON;
        private ToolStripMenuItem mi_PntCtrl_TextWrap_OFF;
        private ToolStripMenuItem mi_PntCtrl_BarcodeAlign_ON;
        private ToolStripMenuItem mi_PntCtrl_BarcodeAlign_OFF;
        private ToolStripMenuItem mi_PntCtrl_Rotate_0;
        private ToolStripMenuItem mi_PntCtrl_Rotate_90;
        private ToolStripMenuItem mi_PntCtrl_Rotate_180;
        private ToolStripMenuItem mi_PntCtrl_Rotate_270;
        private ToolStripMenuItem mi_PntCtrl_AutoSensingMode_None;
        private ToolStripMenuItem mi_PntCtrl_AutoSensingMode_PowerOn;
        private ToolStripMenuItem mi_PntCtrl_AutoSensingMode_CoverClose;
        private ToolStripMenuItem mi_PntCtrl_AutoSensingMode_Both;
        private ToolStripMenuItem mi_UserManual;
        /// <summary>
        /// Twenty-four mi_Lang_ items are declared together, and mi_Lang_Vietnamese is declared
        /// separately at the end, giving twenty-five language items.
        /// </summary>
        private ToolStripMenuItem mi_Language;
        private ToolStripMenuItem mi_Lang_English;
        private ToolStripMenuItem mi_Lang_Cht;
        private ToolStripMenuItem mi_Lang_Chs;
        private ToolStripMenuItem mi_Lang_German;
        private ToolStripMenuItem mi_Lang_French;
        private ToolStripMenuItem mi_Lang_Spanish;
        private ToolStripMenuItem mi_Lang_Italy;
        private ToolStripMenuItem mi_Lang_Japan;
        private ToolStripMenuItem mi_Lang_Korean;
        private ToolStripMenuItem mi_Lang_Russian;
        private ToolStripMenuItem mi_Lang_Turkey;
        private ToolStripMenuItem mi_Lang_Portuguese;
        /// <summary>
        /// Arabic, and Persian below it, are written right to left. A form shows a mirrored layout
        /// only when RightToLeft is Yes and RightToLeftLayout is true.
        /// </summary>
        private ToolStripMenuItem mi_Lang_Arabic;
        private ToolStripMenuItem mi_Lang_Hungarian;
        private ToolStripMenuItem mi_Lang_Czech;
        private ToolStripMenuItem mi_Lang_Polish;
        private ToolStripMenuItem mi_Lang_Bulgarian;
        private ToolStripMenuItem mi_Lang_Romanian;
        private ToolStripMenuItem mi_Lang_Finland;
        private ToolStripMenuItem mi_Lang_Serbian;
        private ToolStripMenuItem mi_Lang_Slovenian;
        private ToolStripMenuItem mi_Lang_Thai;
        private ToolStripMenuItem mi_Lang_Croation;
        private ToolStripMenuItem mi_Lang_Persian;
        private ToolStripButton Quick_GlobalSetup;
        private ToolStripButton Quick_Rotate90;

        /// <summary>
        /// This is a second MenuStrip alongside AppMenu. A form's MainMenuStrip property can refer
        /// to only one strip, and that strip receives Alt-key activation and menu merging.
        /// </summary>
        private MenuStrip Menu_Msg;
        private ToolStripMenuItem MsgDuplicatedNetSetting;
        private ToolStripMenuItem MsglangFileExist;
        private ToolStripMenuItem MsglangFileOpened;
        private ToolStripMenuItem MsglangOnlyNetworkAllowed;
        private ToolStripMenuItem MsglangWorkAreaDirty;
        private ToolStripMenuItem MsgSaveAs;
        private ToolStripMenuItem MsgOpenTooManyLabel;
        private ToolStripMenuItem MsglangPrintDataFail;
        private ToolStripMenuItem TitleflgOpenFileDialog;
        private ToolStripMenuItem TitleSaveFile;
        private ToolStripMenuItem flgOpenCommandFileDialog;
        private ToolStripMenuItem UsbDiskAccess;
        private ToolStripMenuItem MsgGetLastVersionGoLabel;
        private ToolStripMenuItem MsgObjOutOfPaper;
        #endregion

        private ToolStripMenuItem mi_Variable;
        private ToolStripMenuItem mi_Serial;
        private ToolStripMenuItem mi_VariableCal;
        private ToolStripMenuItem MsgEnterPrintNo;
        private ToolStripMenuItem MsgEnterCopyNo;
        private ToolStripMenuItem MsgPrintNo;
        private ToolStripMenuItem MsgCopyNo;
        private ToolStripMenuItem MsgPosterImageWidth;
        private ToolStripMenuItem MsgPosterImageHeight;
        private ToolStripMenuItem mi_Layout;
        private ToolStripMenuItem m_Layout_Normal;
        private ToolStripMenuItem m_Layout_Advanced;
        private ToolStripSeparator mi_Layout_Spliter_1;
        private ToolStripMenuItem mi_ToolBar_Default;
        private ToolStripMenuItem mi_ToolBar_AutoDock;
        /// <summary>
        /// mi_Custumize and mi_Customize, declared later, are two distinct fields with nearly
        /// identical names, so a search for one spelling misses the other.
        /// </summary>
        private ToolStripMenuItem mi_Custumize;
        #region 新layout

        private Panel Pnl_Layout;
        private PanelPro Pnl_ObjectCtrl;
        private TabPage Dock_ObjectCtrl;
        #endregion
        private ToolStripMenuItem m_Layout_PrintOnly;
        private ToolStripButton MenuItm_ServInfo;

        private ToolStripMenuItem mi_PntCtrl_RealLenPrint;
        private ToolStripMenuItem mi_PntCtrl_RealLenPrint_ON;
        private ToolStripMenuItem mi_PntCtrl_RealLenPrint_OFF;

        private ToolStripMenuItem MenuItm_Ctrl_RealLenPrint;
        private ToolStripMenuItem MenuItm_Ctrl_RealLenPrint_ON;
        private ToolStripMenuItem MenuItm_Ctrl_RealLenPrint_OFF;
        private ToolStripMenuItem MenuItm_Barcode_DotCode;
        private ToolStripMenuItem mi_DotCode;
        private ToolStripMenuItem Msg_NoAdPriv;
        private ToolStripSeparator mi_Option_Spliter_2;
        private ToolStripMenuItem mi_PrinterModelList;
        private ToolStripMenuItem mi_ImportPrinterModel;
        private ToolStripMenuItem mi_ExportPrinterModel;
        private ToolStripMenuItem mi_LoadDefaultPrinterModel;
        private ToolStripSeparator mi_PrinterModelList_Splitor;
        private ToolStripMenuItem mi_PrinterModelOnlineUpdate;

        /// <summary>
        /// This second On item exists alongside MenuItm_Ctrl_LinerlessCtrlOn as a separate object
        /// with its own Click event.
        /// </summary>
        private ToolStripMenuItem MenuItm_Ctrl_LinerlessCtrlOn2;
        private ToolStripMenuItem mi_PntCtrl_Linerless_ON2;
        private ToolStripButton MenuItm_Serial;
        private ToolStripButton MenuItm_Variable;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mi_About;
        private ToolStripButton MenuItm_RTFKeyword;
        private ToolStripButton MenuItm_CopyTo;
        private ToolStripMenuItem MenuItm_Text_TtfList;
        private ToolStripButton MenuItm_RedoUndoReset;
        private ToolStripButton MenuItm_Group;
        private ToolStripButton MenuItm_UnGroup;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mi_Group;
        private ToolStripMenuItem mi_UnGroup;

        /// <summary>
        /// Panel1MinSize and Panel2MinSize limit how far the splitter can move, and each defaults
        /// to 25 pixels.
        /// </summary>
        private SplitContainer splitContainer1;
        private ToolStripMenuItem mi_CopyTo;
        private ToolStripButton MenuItm_VarCal;
        private ToolStripSeparator mi_Object_Spliter_1;
        private ToolStripMenuItem mi_Object_Serial;
        private ToolStripMenuItem mi_Object_Variable;
        private ToolStripMenuItem mi_Object_ValCal;

        private ToolStripMenuItem mi_RTFKeyword;
        private ToolStripMenuItem mi_RedoUndoReset;

        private ToolStripMenuItem mi_PntCtrl_ExitAutoFr;
        private ToolStripMenuItem MenuItm_Ctrl_ExitAutoFr;
        private ToolStripSeparator mi_File_Spliter_End;
        /// <summary>
        /// There are exactly four numbered history items, so at most four entries can be shown
        /// through these fields.
        /// </summary>
        private ToolStripMenuItem mi_HistFile_1;
        private ToolStripMenuItem mi_HistFile_2;
        private ToolStripMenuItem mi_HistFile_3;
        private ToolStripMenuItem mi_HistFile_4;
        /// <summary>
        /// Column headers such as Msg_UpdateEnd, Msg_SaveChangeToFile and Msg_LabelValidator_Send
        /// are displayed only when the ListView is in Details view.
        /// </summary>
        private ListView ListView_Msg;
        private ColumnHeader Msg_UpdateEnd;
        private ToolStripButton Btn_ImportPrn;
        private Panel Pnl_Status;
        private Label Lbl_CodePage;
        private Label LabelInfo;
        private Label langsetDescriptionTitle;
        private Label Lbl_X;
        private Label Lbl_Pos_X;
        private Label Lbl_Y;
        private Label Lbl_Pos_Y;
        private Label Lbl_zoomSlider;
        private Button Btn_ZoomMinus;
        /// <summary>
        /// TrackBar throws ArgumentOutOfRangeException when Value is set outside Minimum to
        /// Maximum. With the defaults of 0 and 10, stepping from Value 10 to 11 with the plus
        /// button would throw, so each step has to be clamped.
        /// </summary>
        private TrackBar zoomSlider;
        private Button Btn_ZoomPlus;
        private Label Lbl_Status_R;
        private Button Btn_PaperSize;
        private Button Btn_Printer;
        private Label BtnItem_PrinterInfo;
        private Label BtnItem_SizeInfo;
        private Label Lbl_Status_Tmp1;
        private Label Lbl_Status_Tmp2;
        private Label Lbl_Db_Record_Total;
        private Label Lbl_Db_Record_Dash;
        private Label Lbl_Db_Record_Now;
        private Label Lbl_Db_Record;
        /// <summary>
        /// This label uses the same Marguee spelling as m_MargueeList, while the index
        /// m_nMarqueeIdx is spelled with a q.
        /// </summary>
        private Label Lbl_Marguee;
        private ToolStripButton MenuItm_ScaleWizard;
        private ToolStripMenuItem mi_Object_VarExport;
        private ToolStripMenuItem mi_Object_VarImport;
        private ToolStripButton MenuItm_VarExport;
        private ToolStripButton MenuItm_VarImport;
        private ToolStripMenuItem mi_QLabelBatch;
        private ToolStripMenuItem mi_Customize;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mi_ButtonEdit;
        private ColumnHeader Msg_SaveChangeToFile;
        private ToolStripSplitButton MenuItm_RFID;
        private ToolStripMenuItem MenuItm_RFID_DataEditor;
        private ToolStripMenuItem MenuItm_RFID_PrinterTool;
        private ColumnHeader Msg_LabelValidator_Send;
        /// <summary>
        /// Declared apart from the other language items, this is the twenty-fifth mi_Lang_ field.
        /// </summary>
        private ToolStripMenuItem mi_Lang_Vietnamese;
    }
}
