using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QLabelSDK;

namespace TelleRo
{
    /// <summary>
    /// The settings and helpers the designer (006) and its dialogs (013) share.
    /// </summary>
    public static partial class TelleRo
    {
        /// <summary>The extension of the designer's label files.</summary>
        public static string ProgramExt = ".ezpx";
        /// <summary>The customer project a build is made for ("C690" has its own print paths).</summary>
        public static string ProjectName = "";
        /// <summary>The customize INI file beside the program ([Main] ApName).</summary>
        public static string CustomizeFile = AppDomain.CurrentDomain.BaseDirectory + "CustomizeUI.ini";
        /// <summary>Comma-separated words; a Windows driver is offered only when its name holds one. Empty offers all.</summary>
        public static string DriverFilter = "";
        /// <summary>The text a new text object starts with.</summary>
        public static string SampleText = "Sample Text";
        public static SCALE_UNIT ScaleUnit = SCALE_UNIT.UNIT_MM;
        /// <summary>Millimetres the label is drawn below the top of the work area.</summary>
        public static float MarginOffset_Top = 0;
        /// <summary>The fonts the user chose last, offered first in the font lists.</summary>
        public static List<string> RecentlyUsed = new List<string>();

        /// <summary>The program only prints to PDF (no printer or network menus).</summary>
        public static bool bPrintPDF = false;
        public static bool bShowAdvInGoLabelPDF = false;
        public static bool bWaterMark = false;
        public static bool bSkipDefaultLabel = false;
        /// <summary>The window is in print-only mode.</summary>
        public static bool PrintOnly = false;

        /// <summary>The database rows a PDF print takes, and which of them (a record list).</summary>
        public static DataTable DataTable_PDF = null;
        public static string PrintString_PDF = "";

        /// <summary>The RFID settings of the label.</summary>
        public static ClsRFID DefaultRFID = new ClsRFID();
        public static bool bRFID_BtnExport = false;
        public static bool bRFID_GridEdit = false;
        public static bool bDebugRFID = false;
        public static bool bLockRFID = false;
        /// <summary>Tag field names whose value the user may edit in the RFID grid.</summary>
        public static Hashtable RFID_GridEditHash = new Hashtable();
        /// <summary>Tag field names asked for before each tag is written.</summary>
        public static string[] RFID_WritePromptList = new string[0];

        /// <summary>The label being printed; the key of its prompt-once answers in MT_PromptOnceHash.</summary>
        public static string UseLabelName = "";
        /// <summary>Per label name, a Hashtable of the variable answers given once.</summary>
        public static Hashtable MT_PromptOnceHash = new Hashtable();
        public static string MT_VOO_Prompt_LotId = "";
        public static string MT_VO1_Prompt_SampleId = "";
        public static string MT_VO2_Prompt_Weight = "";

        /// <summary>The user's data folder of the company's programs.</summary>
        public static string AppDataFolder_AppData
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), CompanyName); }
        }

        /// <summary>The printer model table (PrintModelParameter) in the user's data folder.</summary>
        public static string AppDataFolder_PrinterModel
        {
            get { return Path.Combine(AppDataFolder_AppData, PrintModelParameter.FileName); }
        }

        /// <summary>
        /// The name a new object gets: its class name and its id, e.g. "QLabelSDK.BarCode" and
        /// "3" give "BarCode3".
        /// </summary>
        public static string GetType(string TypeName, string Id)
        {
            return TypeName.Substring(TypeName.LastIndexOf('.') + 1) + Id;
        }

        /// <summary>Copies every setting of the font Source onto Target.</summary>
        public static void CloneGoLabelFont(GoLabelFONT Target, GoLabelFONT Source)
        {
            foreach (FieldInfo f in typeof(GoLabelFONT).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                f.SetValue(Target, f.GetValue(Source));
        }

        /// <summary>The style of the font: bold from a weight of 700 up, italic, underline, strikeout.</summary>
        public static FontStyle GetGoLabelFontStyle(GoLabelFONT Font)
        {
            FontStyle style = FontStyle.Regular;
            if (Font.lfWeight >= 700) style |= FontStyle.Bold;
            if (Font.lfItalic != 0) style |= FontStyle.Italic;
            if (Font.lfUnderline != 0) style |= FontStyle.Underline;
            if (Font.lfStrikeOut != 0) style |= FontStyle.Strikeout;
            return style;
        }

        /// <summary>
        /// The printer commands that switch an older firmware's fonts to UTF-8 text and back;
        /// GlobalPrint.SendOldFwUtf8Cmd puts them around a job.
        /// </summary>
        public const string Utf8FontCmdOn = "^XSET,UTF8,1\r\n";
        public const string Utf8FontCmdOff = "^XSET,UTF8,0\r\n";

        /// <summary>
        /// A command string without the UTF-8 switch lines, so that what is read back from a
        /// printer or a file parses as the label.
        /// </summary>
        public static string TrimUtf8FontCmd(string Command)
        {
            if (Command == null) return "";
            return Command.Replace(Utf8FontCmdOn, "").Replace(Utf8FontCmdOff, "");
        }

        /// <summary>
        /// Asks for the value of each tag field named in RFID_WritePromptList, on the tag the
        /// RFID settings write, before it is written; a cancelled question keeps the value.
        /// </summary>
        public static void RFID_WriteTagPrompt()
        {
            global::RFID.RFID_Define tag = DefaultRFID.TagType == global::RFID.RFID_TAG_TYPE.MEDIA_TAG
                ? (global::RFID.RFID_Define)DefaultRFID.RFID.MediaTag : DefaultRFID.RFID.RibbonTag;
            foreach (string name in RFID_WritePromptList)
            {
                global::RFID.TagField_Define field = tag.GetTagField(name.Trim());
                if (field == null) continue;
                using (InputDataForm input = new InputDataForm())
                {
                    input.MaxLength = field.BitLen / 8;
                    input.Lbl_FieldName.Text = field.DispName;
                    input.strRetData = field.Value;
                    if (input.ShowDialog() == DialogResult.OK)
                        tag.SetValue(field.Name, input.strRetData);
                }
            }
        }

        /// <summary>
        /// Whether the label's prompts were asked in one window rather than in one dialog each
        /// (bPrompt: there are prompts to ask). The suite has no such window, and the global
        /// setup's "single prompt" box is kept nowhere, so the prompts are always asked one by
        /// one: false.
        /// </summary>
        public static bool ShowSingleWindowPrompt(bool bPrompt)
        {
            return false;
        }

        /// <summary>The data, as printed, of each object of the job that has data, once each.</summary>
        public static string[] GetObjectDataList(PrintJob Job)
        {
            List<string> list = new List<string>();
            foreach (GraphicShape shape in Job.Label.qlabel)
            {
                Graphic obj = shape as Graphic;
                if (obj == null || obj is RichTextImage) continue;
                string data = obj.FillPrintingData(false);
                if (!string.IsNullOrEmpty(data) && !list.Contains(data)) list.Add(data);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Whether Data takes its value from another object of the job: it is a linked variable
        /// whose format ("...,prefix:ObjectName,...") names an object the job holds.
        /// </summary>
        public static bool globalCheckIsDataSourceFromObjectData(string Data, PrintJob Job)
        {
            int id = 0;
            if (Data == null || !GlobalForm.LinkedVar.IsLinkVarObject(Data, ref id) || string.IsNullOrEmpty(Job.Label.VariableFormat[id])) return false;
            string[] fields = Job.Label.VariableFormat[id].Split(',');
            if (fields.Length < 2) return false;
            string[] name = fields[1].Split(':');
            if (name.Length < 2) return false;
            foreach (GraphicShape shape in Job.Label.qlabel)
                if (shape.ItemLabel == name[1]) return true;
            return false;
        }

        /// <summary>
        /// After the linked variable VariableID changed, checks every barcode of the job whose data
        /// is that variable; false when one no longer holds valid data, with their names in ObjList.
        /// </summary>
        public static bool CheckLinkedObject(int VariableID, PrintJob Job, ref string ObjList)
        {
            ObjList = "";
            foreach (GraphicShape shape in Job.Label.qlabel)
            {
                Graphic obj = shape as Graphic;
                int id = 0;
                if (obj == null || obj.Data == null || !GlobalForm.LinkedVar.IsLinkVarObject(obj.Data, ref id) || id != VariableID) continue;
                // Each barcode class has its own IsCodeValid(); other objects take any data.
                MethodInfo isValid = obj.GetType().GetMethod("IsCodeValid", Type.EmptyTypes);
                if (isValid == null || (bool)isValid.Invoke(obj, null)) continue;
                ObjList += (ObjList == "" ? "" : ", ") + obj.ItemLabel;
            }
            return ObjList == "";
        }

        /// <summary>
        /// Whether typed data names only variables the user may type: each "^Vnn" of Text must be one
        /// of the label's ordinary variables, below the linked variables (MaxVariable - LinkedVariable
        /// up), which only the data source option sets. DispData is the data as shown.
        /// </summary>
        public static bool IsVariableRangeValid(string Text, string DispData)
        {
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Text ?? "", @"\^V(\d\d)"))
                if (int.Parse(m.Groups[1].Value) >= QLabel.MaxVariable - QLabel.LinkedVariable)
                    return false;
            return true;
        }

        /// <summary>
        /// Turns every object of the job's label clockwise by Degree (a multiple of 90) about the
        /// label: each object's anchor moves to where the turn takes it and its direction turns
        /// with it. bSwapLabelSize: the label's width and length change places too (for 90 and 270).
        /// </summary>
        public static void RotateAllObject(PrintJob Job, int Degree, bool bSwapLabelSize)
        {
            int turns = ((Degree / 90) % 4 + 4) % 4;
            float w = Job.Setup.LabelWidth * GraphicShape.ConvertFactor(Job.Setup.UnitType, (int)Job.Setup.Dpi);
            float h = Job.Setup.LabelLength * GraphicShape.ConvertFactor(Job.Setup.UnitType, (int)Job.Setup.Dpi);
            foreach (GraphicShape shape in Job.Label.qlabel)
            {
                float f = GraphicShape.ConvertFactor(shape.UnitType, shape.Dpi);
                float x = shape.X * f, y = shape.Y * f;
                for (int i = 0; i < turns; i++)
                {
                    float t = x;
                    x = ((i % 2 == 0) ? h : w) - y;
                    y = t;
                }
                shape.X = x / f;
                shape.Y = y / f;
                // Angle0..Angle270 and their _Vertical set each turn a quarter per step; the
                // counting of directions runs against the clock.
                int d = (int)shape.Direction;
                if (d < 8)
                    shape.Direction = (QLabelSDK.Orientation)(d / 4 * 4 + ((d % 4) - turns + 4) % 4);
            }
            if (bSwapLabelSize && turns % 2 == 1)
            {
                float t = Job.Setup.LabelWidth;
                Job.Setup.LabelWidth = Job.Setup.LabelLength;
                Job.Setup.LabelLength = t;
            }
        }
    }
}
