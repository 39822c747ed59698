using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using QLabelSDK;
using TelleRo;

namespace QlabelDlg
{
    /// <summary>
    /// Queues objects for the printer's memory and downloads them: the current label (langsetLabel), pictures
    /// (langsetImage, turned into one-bit bitmaps), bitmap fonts (langsetFont) and dBase files (langsetDBF).
    /// langsetStartDownload sends the queue (downloadDS, table 0: Type, Name, File) to the printer and records
    /// each label, image and dBase file sent in the designer's download list (ds), or, with Chk_TO_UDISK
    /// checked, writes each object into the LABELDIR tree of the USB disk (LBL, IMG, FNT, DBF) in the printer's
    /// storage format.
    /// </summary>
    public class ObjectDownload : DevComponents.DotNetBar.Office2007Form
    {
        public string downloadDir;
        public PrintJob printjob1;
        public DataSet ds;
        public Random random1 = new Random();
        public string currentLabel = "";
        public int downloadMode;
        public bool bPrinterEnable = true;
        public CheckBox Chk_TO_UDISK = new CheckBox { Text = "To USB disk", Dock = DockStyle.Top };
        public DataSet downloadDS = new DataSet();
        private string m_UDiskPath = UDisk.UDiskPath_Read();      // the USB disk folder the user set up
        private readonly DataGridView Grd_Objects = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ObjectDownload()
        {
            Text = "Download Objects";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 300);
            DataTable queue = downloadDS.Tables.Add("Download");
            queue.Columns.Add("Type");
            queue.Columns.Add("Name");
            queue.Columns.Add("File");
            Grd_Objects.DataSource = queue;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            AddButton(buttons, "Label", langsetLabel_Click);
            AddButton(buttons, "Image", langsetImage_Click);
            AddButton(buttons, "Font", langsetFont_Click);
            AddButton(buttons, "DBF", langsetDBF_Click);
            AddButton(buttons, "Download", langsetStartDownload_Click);
            Controls.Add(Grd_Objects);
            Controls.Add(Chk_TO_UDISK);
            Controls.Add(buttons);
        }

        private static void AddButton(Control parent, string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            parent.Controls.Add(b);
        }

        /// <summary>Reads the USB disk folder the user set up.</summary>
        public void GetUDiskPath()
        {
            m_UDiskPath = UDisk.UDiskPath_Read();
        }

        private string WorkFile(string name)
        {
            string dir = string.IsNullOrEmpty(downloadDir) ? Path.GetTempPath() : downloadDir;
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        private void Queue(string type, string name, string file)
        {
            downloadDS.Tables[0].Rows.Add(type, name, file);
        }

        /// <summary>Queues the current label as a stored format: "^F" + name, then the label's commands.</summary>
        public void langsetLabel_Click(object sender, EventArgs e)
        {
            string name = string.IsNullOrEmpty(currentLabel) ? "LABEL" + random1.Next(1000) : Path.GetFileNameWithoutExtension(currentLabel);
            string file = WorkFile(name + ".LBL");
            File.WriteAllText(file, "^F" + name + "\r\n" + printjob1.ToString(), Encoding.GetEncoding(28591));   // one byte a character, as ToString holds them
            using (Bitmap preview = printjob1.PrintToImage()[0])
                preview.Save(WorkFile(name + ".bmp"), ImageFormat.Bmp);      // its picture, the memory dialog's preview
            Queue("LBL", name, file);
        }

        /// <summary>Queues pictures, each turned into a one-bit bitmap download ("~MDELG", "~EB").</summary>
        public void langsetImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true, Filter = "Images|*.bmp;*.png;*.jpg;*.jpeg;*.gif|*.*|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                foreach (string source in dlg.FileNames)
                {
                    string name = Path.GetFileNameWithoutExtension(source).ToUpper();
                    string bmp = WorkFile(name + ".bmp");
                    using (Bitmap src = new Bitmap(source))
                    using (Bitmap mono = ToMonoBitmap(src))
                        mono.Save(bmp, ImageFormat.Bmp);
                    if (Chk_TO_UDISK.Checked)
                        Queue("IMG", name, bmp);
                    else
                    {
                        byte[] data = File.ReadAllBytes(bmp);
                        string img = WorkFile(name + ".IMG");
                        using (FileStream fs = File.Create(img))
                        {
                            byte[] head = Encoding.ASCII.GetBytes("\r\n\r\n~MDELG," + name + "\r\n~EB," + name + "," + data.Length + "\r\n");
                            fs.Write(head, 0, head.Length);
                            fs.Write(data, 0, data.Length);
                        }
                        Queue("IMG", name, img);
                    }
                }
            }
        }

        /// <summary>Black where a pixel is darker than half brightness, white elsewhere.</summary>
        private static Bitmap ToMonoBitmap(Bitmap src)
        {
            Bitmap mono = new Bitmap(src.Width, src.Height, PixelFormat.Format1bppIndexed);
            BitmapData data = mono.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            byte[] row = new byte[data.Stride];
            for (int y = 0; y < src.Height; y++)
            {
                Array.Clear(row, 0, row.Length);
                for (int x = 0; x < src.Width; x++)
                    if (src.GetPixel(x, y).GetBrightness() >= 0.5f || src.GetPixel(x, y).A < 128)
                        row[x >> 3] |= (byte)(0x80 >> (x & 7));
                System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            mono.UnlockBits(data);
            return mono;
        }

        /// <summary>Queues bitmap font download files.</summary>
        public void langsetFont_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true, Filter = "Fonts|*.dat;*.fnt|*.*|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                foreach (string source in dlg.FileNames)
                    Queue("FNT", Path.GetFileNameWithoutExtension(source).ToUpper(), source);
            }
        }

        /// <summary>Queues dBase files, each as "~L,DBASE,name,length" followed by its bytes.</summary>
        public void langsetDBF_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true, Filter = "dBase|*.dbf|*.*|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                foreach (string source in dlg.FileNames)
                {
                    string name = Path.GetFileNameWithoutExtension(source).ToUpper();
                    if (Chk_TO_UDISK.Checked)
                    {
                        Queue("DBF", name, source);
                        continue;
                    }
                    byte[] data = File.ReadAllBytes(source);
                    string file = WorkFile(name + ".DBF");
                    using (FileStream fs = File.Create(file))
                    {
                        byte[] head = Encoding.ASCII.GetBytes("~L,DBASE," + name + "," + data.Length + "\r\n");
                        fs.Write(head, 0, head.Length);
                        fs.Write(data, 0, data.Length);
                    }
                    Queue("DBF", name, file);
                }
            }
        }

        /// <summary>Sends the queue to the printer or writes it to the USB disk; the queue stays for the caller to clear.</summary>
        public void langsetStartDownload_Click(object sender, EventArgs e)
        {
            DataTable queue = downloadDS.Tables[0];
            if (queue.Rows.Count == 0) return;
            if (Chk_TO_UDISK.Checked)
            {
                SaveToUDisk(queue);
                return;
            }
            DownloadObject sender1 = new DownloadObject();
            foreach (DataRow row in queue.Rows)
                sender1.AddObject(row["Type"] + " : " + row["Name"], row["File"].ToString());
            sender1.printjob1 = printjob1;
            sender1.bStart = bPrinterEnable;
            sender1.ShowDialog(this);
            foreach (DataRow row in queue.Rows)
                if (!sender1.FailedFiles.Contains(row["File"].ToString()))
                    Record(row["Type"].ToString(), row["Name"].ToString(), row["File"].ToString());
            sender1.Dispose();
        }

        /// <summary>
        /// Records a sent object in its table of the download list (IMG, LBL, DBF, keyed by NameID; fonts have
        /// slot tables of their own): the file sent and, for a label or image, its picture, both relative to
        /// the download folder, as ObjectSync and ObjectMaintain read them.
        /// </summary>
        private void Record(string type, string name, string file)
        {
            if (ds == null || !ds.Tables.Contains(type)) return;
            DataRow row = ds.Tables[type].Rows.Find(name) ?? ds.Tables[type].Rows.Add(name);
            row["FullPath"] = Path.GetFileName(file);
            row["DispPath"] = type == "DBF" ? "" : name + ".bmp";
        }

        private void SaveToUDisk(DataTable queue)
        {
            if (!UDisk.UDiskFunc_CreateDir(m_UDiskPath)) return;
            string root = Path.Combine(m_UDiskPath.TrimEnd('\\'), "LABELDIR");
            foreach (DataRow row in queue.Rows)
            {
                string type = row["Type"].ToString(), name = row["Name"].ToString(), file = row["File"].ToString();
                string dir = Path.Combine(root, type);
                Directory.CreateDirectory(dir);
                try
                {
                    switch (type)
                    {
                        case "LBL":
                            new UDisk_Label(File.ReadAllBytes(file), Path.Combine(dir, name + ".LBL"), name);
                            break;
                        case "FNT":
                            new UDisk_Font_BitMap(file, Path.Combine(dir, name + ".FNT"), name);
                            break;
                        default:
                            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, TelleRo.TelleRo.ProgramName);
                }
            }
        }
    }
}
