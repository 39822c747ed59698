using System.Data;
using System.IO;
using System.Reflection;

namespace TelleRo
{
    /// <summary>
    /// The printer model table: one row a model, keyed by its name in the ID column, each other
    /// column a setting of that model as text (resolutions, darkness and speed lists and
    /// defaults, ports "1"/"0", ...). It is a DataSet XML file; the program ships PrinterModel.xml
    /// beside its assembly and works on a copy in the user's data folder, which can be imported
    /// and exported.
    /// </summary>
    public static class PrintModelParameter
    {
        public const string FileName = "PrinterModel.xml";

        private static DataTable m_Table;

        /// <summary>The table the program ships.</summary>
        public static string DefaultFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(PrintModelParameter).Assembly.Location), FileName); }
        }

        /// <summary>
        /// Loads the table from File, first copying the shipped table there when File does not
        /// exist. A table already loaded is read again only with bReload.
        /// </summary>
        public static void Init(string File, bool bReload)
        {
            if (m_Table != null && !bReload) return;
            if (!System.IO.File.Exists(File) && System.IO.File.Exists(DefaultFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(File));
                System.IO.File.Copy(DefaultFile, File);
            }
            DataSet ds = new DataSet();
            ds.ReadXml(File);
            m_Table = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>The whole table (loaded from the user's copy on first use), for the dialogs that list the models.</summary>
        public static DataTable Table
        {
            get
            {
                if (m_Table == null) Init(TelleRo.AppDataFolder_PrinterModel, false);
                return m_Table;
            }
        }

        /// <summary>
        /// The settings of a model (the table is loaded from the user's copy on first use); a
        /// model not in the table gets empty settings.
        /// </summary>
        public static clsPrintModelData GetPara(string Model)
        {
            if (m_Table == null) Init(TelleRo.AppDataFolder_PrinterModel, false);
            clsPrintModelData data = new clsPrintModelData();
            if (!m_Table.Columns.Contains("ID")) return data;
            foreach (DataRow row in m_Table.Rows)
            {
                if (row["ID"].ToString().Trim() != (Model ?? "").Trim()) continue;
                foreach (FieldInfo f in typeof(clsPrintModelData).GetFields())
                    if (m_Table.Columns.Contains(f.Name))
                        f.SetValue(data, row[f.Name].ToString());
                break;
            }
            return data;
        }
    }

    /// <summary>The settings of one printer model that the dialogs read, from the columns of the same names.</summary>
    public class clsPrintModelData
    {
        public string ID = "";
        /// <summary>"0" when the firmware has no cloud settings (the Miscellaneous tab).</summary>
        public string CloudFW = "";
        /// <summary>"1" when the printer has the built-in TrueType fonts.</summary>
        public string BuiltInTTF = "";
        /// <summary>"1" when the printer always writes the RFID tag of a label it prints.</summary>
        public string RFID_PrintAlwaysWriteTag = "";
    }
}
