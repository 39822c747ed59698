/*
 * Checks the converters that write files for a printer's USB disk, the RFID tag-memory model, and
 * several helpers the designer calls. Each UDisk_* converter reads a source and writes one file.
 * The source can be label commands, CSV, or TrueType, Asian or bitmap font data. The file is a
 * 512-byte header, read by the accessors below at fixed offsets, followed by the converted data,
 * and AssertStorageFile checks the header parts they share. The RFID tests set named tag fields,
 * pack them into memory blocks and read them back as hex text. The last tests cover printer-model
 * lookups, linked-object queries and the RFID write-tag prompt.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RFID;
using TelleRo;
using Xunit;
using static Helpers;

public class Part005Tests
{
    // The 512-byte storage header the UDisk writer puts in front of the data.
    static string HeaderName(byte[] f) => Encoding.ASCII.GetString(f, 0, Array.IndexOf(f, (byte)0));
    /// <summary>
    /// The name is NUL-terminated ASCII at offset 0. A five-character mark starts at 256.
    /// Little-endian words follow: file size at 268, data size at 272, type at 276, special ID at
    /// 278, and a flag at 510, the header's last two bytes.
    /// </summary>
    static string HeaderMark(byte[] f) => Encoding.ASCII.GetString(f, 256, 5);
    static uint FileSize(byte[] f) => BitConverter.ToUInt32(f, 268);
    static uint RealSize(byte[] f) => BitConverter.ToUInt32(f, 272);
    static __FILETYPE FileType(byte[] f) => (__FILETYPE)BitConverter.ToUInt16(f, 276);
    static ushort SpecialID(byte[] f) => BitConverter.ToUInt16(f, 278);
    static ushort EffectFlag(byte[] f) => BitConverter.ToUInt16(f, 510);
    static byte[] Data(byte[] f) => Sub(f, 512, f.Length - 512);

    /// <summary>
    /// Every storage file gives the header-plus-data length as its file size and the bare data
    /// length as its real size. It carries 0x55AA in the flag and is exactly that long on disk.
    /// </summary>
    static void AssertStorageFile(byte[] f, string name, __FILETYPE type, int dataLen)
    {
        Assert.Equal(name, HeaderName(f));
        Assert.Equal("LABEL", HeaderMark(f));
        Assert.Equal(type, FileType(f));
        Assert.Equal((uint)(512 + dataLen), FileSize(f));
        Assert.Equal((uint)dataLen, RealSize(f));
        Assert.Equal(0x55AA, EffectFlag(f));
        Assert.Equal(512 + dataLen, f.Length);
    }

    // ---- Job 1: USB-disk converters ----

    [Fact]
    public void UDiskLabel_CutsAtLastEAndWritesHeaderAndData()
    {
        string dst = TempFile(".USB");
        byte[] src = Encoding.ASCII.GetBytes("^Q25,3\r\n^W50\r\nAT,10,10,E\r\nE\r\n");
        // The label is cut at its last E. The trailing "E\r\n", three bytes, is dropped, while the
        // E inside "AT,10,10,E" is kept.
        new UDisk_Label(src, dst, "SHIP");

        byte[] f = File.ReadAllBytes(dst);
        AssertStorageFile(f, "SHIP", __FILETYPE.FORM, src.Length - 3);
        Assert.Equal("^Q25,3\r\n^W50\r\nAT,10,10,E\r\n", Encoding.ASCII.GetString(Data(f)));
    }

    [Fact]
    public void UDiskDBF_ConvertsCsvToHeaderDataAndIndex()
    {
        string csv = TempFile(".csv");
        // The # line is skipped, and the quotes keep "c,d" in one field, giving two records of two
        // fields.
        File.WriteAllText(csv, "# comment\r\nab,\"c,d\"\r\ne,f\r\n");
        string dst = TempFile(".USB");
        new UDisk_DBF(csv, dst, "PARTS", ",");

        byte[] f = File.ReadAllBytes(dst);
        byte[] d = Data(f);
        AssertStorageFile(f, "PARTS", __FILETYPE.DBASE, d.Length);
        Assert.Equal("CSV", Encoding.ASCII.GetString(d, 0, 3));
        Assert.Equal(2, BitConverter.ToInt32(d, 8));                  // fields
        Assert.Equal(2, BitConverter.ToInt32(d, 12));                 // records
        // The 96-byte header plus 7 data bytes is rounded up to a multiple of 16, giving 112,
        // where the index starts.
        Assert.Equal(96 + 16, BitConverter.ToInt32(d, 16));           // header + data padded to 16
        // Fields are stored back to back without separators: ab, c,d, e, f. The comma shown
        // belongs to "c,d".
        Assert.Equal("abc,def", Encoding.ASCII.GetString(d, 96, 7));
        int[] index = new int[5];
        for (int i = 0; i < 5; i++) index[i] = BitConverter.ToInt32(d, 112 + 4 * i);
        // The index holds each field's start offset, then one end offset: 96, 98, 101 and 102,
        // then 103, the byte after f.
        Assert.Equal(new[] { 96, 98, 101, 102, 103 }, index);
        Assert.Equal(112 + 20, d.Length);
    }

    [Fact]
    public void UDiskFontTTF_TakesNameAndSizeFromTheHeaderLine_AndItsStorageFileIsRemovedAfter()
    {
        // Beside the font, as the USB disk dialog writes it and then removes it.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string src = Path.Combine(dir, "TA_DownloadTTF.dat");
        // The header line gives the ID character A, the name ARIAL and the length 5. Only the five
        // bytes after the CR become data, so TAIL is left out.
        File.WriteAllBytes(src, Encoding.ASCII.GetBytes("~HFA01,ARIAL,5\r12345TAIL"));
        string dst = src + ".USB";
        string saveName = "";
        __FILETYPE type = __FILETYPE.TXT;
        // saveName and type are outputs: the name to save the font under, and its file type.
        new UDisk_Font_TTF(src, dst, ref saveName, ref type);

        Assert.Equal("ARIAL.TTF", saveName);
        Assert.Equal(__FILETYPE.TTF, type);
        byte[] f = File.ReadAllBytes(dst);
        AssertStorageFile(f, "ARIAL", __FILETYPE.TTF, 5);
        Assert.Equal('A', SpecialID(f));
        Assert.Equal("12345", Encoding.ASCII.GetString(Data(f)));
        // Deleting the temp files removes the .USB file next to the font and keeps the font
        // source.
        UDisk.UDiskFunc_DelTempFile(dir);
        Assert.Equal(new[] { src }, Directory.GetFiles(dir));
    }

    [Fact]
    public void UDiskFontAsia_WritesFontHeaderAndXorsEachBlock()
    {
        string src = TempFile(".cmd");
        // The ~C line gives 1, which ends up as the special ID and the first header byte after the
        // zero, the name MING, width 24, height 22 and offset 258.
        byte[] head = Encoding.ASCII.GetBytes("~C 1,MING,24,22,258,4\r");
        File.WriteAllBytes(src, Concat(head, new byte[] { 1, 2, 3, 4 }));
        string dst = TempFile(".USB");
        string saveName = "";
        new UDisk_Font_Asia(src, dst, ref saveName);

        // The save name is AA plus the font name plus .AFNT, while the stored header name drops
        // the extension.
        Assert.Equal("AAMING.AFNT", saveName);
        // 258 is 0x0102, so its bytes run 2, 1, 0, 0. 1^2^3^4 is 4, and XOR with 4 turns 1, 2, 3,
        // 4 into 5, 6, 7, 0.
        byte[] f = File.ReadAllBytes(dst);
        AssertStorageFile(f, "AAMING", __FILETYPE.ASIA_FONT, 12);
        Assert.Equal(1, SpecialID(f));
        // zero, BIG5, width, height, single-byte offset low byte first, then data XOR (1^2^3^4).
        Assert.Equal(new byte[] { 0, 1, 24, 22, 2, 1, 0, 0, 5, 6, 7, 0 }, Data(f));
    }

    [Fact]
    public void UDiskFontBitMap_WritesGlyphRecordsAndIndexTables()
    {
        var src = new MemoryStream();
        Action<string> text = s => { byte[] b = Encoding.ASCII.GetBytes(s); src.Write(b, 0, b.Length); };
        // The source is built in memory: a 64-byte font descriptor after ~J)s64W, then escapes
        // that select character 65 and send a 20-byte glyph block.
        text("~J)s64W");
        byte[] desc = new byte[64];
        desc[6] = 0; desc[7] = 20;     // baseline 20 (high byte first)
        desc[16] = 0; desc[17] = 64;   // width 64: pitch 16
        src.Write(desc, 0, desc.Length);
        text("\x1b*c65E\x1b(s20W");
        // The glyph block holds 16 header bytes, read high byte first, which give x offset 1, top
        // 16, width 8, height 2 and advance 40. Baseline 20 minus top 16 gives the 4 in the
        // output.
        src.Write(new byte[] { 4, 0, 14, 1, 0, 0, 0, 1, 0, 16, 0, 8, 0, 2, 0, 40 }, 0, 16);
        // These are two one-byte bitmap rows. Each row becomes two bytes in the output.
        src.Write(new byte[] { 0xFF, 0x81, 0, 0 }, 0, 4);
        string file = TempFile(".sfp");
        File.WriteAllBytes(file, src.ToArray());
        string dst = TempFile(".USB");
        new UDisk_Font_BitMap(file, dst, "F1");

        byte[] f = File.ReadAllBytes(dst);
        byte[] d = Data(f);
        // The data is one 512-byte block for the glyph plus two 1024-byte tables with one 16-bit
        // entry per character code.
        AssertStorageFile(f, "F1", __FILETYPE.FONT, 512 + 2048);
        Assert.Equal(new byte[] { 0, 16 }, Sub(d, 0, 2));
        // width 8, height 2, x offset 1, baseline - top 4, advance 40 / 4, then rows padded to even.
        Assert.Equal(new byte[] { 8, 0, 2, 0, 1, 0, 4, 0, 10, 0, 0xFF, 0, 0x81, 0, 0xFF }, Sub(d, 2, 15));
        Assert.Equal(0, BitConverter.ToUInt16(d, 512 + 65 * 2));           // sector of 'A'
        Assert.Equal(2, BitConverter.ToUInt16(d, 512 + 1024 + 65 * 2));    // offset of 'A'
        // A code with no glyph, such as B (66), holds 0xFFFF.
        Assert.Equal(0xFFFF, BitConverter.ToUInt16(d, 512 + 66 * 2));
    }

    [Fact]
    public void UDiskConverters_WithoutTheirMarkerWriteNothing()
    {
        string src = TempFile(".cmd");
        File.WriteAllText(src, "no font here\r\n");
        string dst = TempFile(".USB");
        string saveName = "keep";
        // Neither font marker is in the source, so neither converter creates the file or changes
        // saveName.
        new UDisk_Font_Asia(src, dst, ref saveName);
        new UDisk_Font_BitMap(src, dst, "F1");
        Assert.Equal("keep", saveName);
        Assert.False(File.Exists(dst));
    }

    // ---- Job 2: RFID tag memory ----

    [Fact]
    public void ClsRFID_BuildsTagMemoryReadsItBackAndPrintsInfo()
    {
        // The fields are set by name but reach the memory blocks only through FieldSaveToBlock.
        var rfid = new ClsRFID { Enable = true, PrintInfo = true, TagType = RFID_TAG_TYPE.MEDIA_TAG, TotalLen = 300 };
        rfid.RFID.MediaTag.GetTagField("TagType").Value = "M";
        rfid.RFID.MediaTag.GetTagField("PartNo").Value = "LB-4060-2";
        rfid.RFID.MediaTag.GetTagField("InitQty").Value = "500";
        rfid.RFID.MediaTag.GetTagField("GapValue").Value = "30";
        rfid.RFID.MediaTag.FieldSaveToBlock();
        string hex = rfid.RFID.MediaTag.GetUseHexData();
        // The use range is 27 blocks of 8 hex digits, which is 4 bytes per block.
        Assert.Equal(27 * 8, hex.Length);
        Assert.StartsWith("4D000000" + "4C422D343036302D32", hex);

        var read = new ClsRFID { Enable = true, PrintInfo = true, TotalLen = 300 };
        // Loading the hex into a second object and reading its fields gives back the values saved
        // by the first.
        read.RFID.MediaTag.SetUseHexData(hex);
        Assert.Equal("M", read.RFID.MediaTag.GetTagField("TagType").Value);
        Assert.Equal("LB-4060-2", read.RFID.MediaTag.GetTagField("PartNo").Value);
        Assert.Equal("500", read.RFID.MediaTag.GetTagField("InitQty").Value);

        // InfoString names fields by display name, in output order. An unknown name is skipped.
        // Total Length comes from TotalLen, with the unit pcs when the gap is not zero, and the
        // lines are joined with CRLF.
        read.InfoString = "Part No,Total Length,Nothing,Gap Value";
        Assert.Equal("Part No = LB-4060-2\r\nTotal Length = 300 pcs\r\nGap Value = 30", read.RFID_GetOutputData());
    }

    [Fact]
    public void ClsRFID_OutputUsesUnitByGapAndRibbonAndIsEmptyWhenOff()
    {
        var rfid = new ClsRFID { Enable = true, PrintInfo = true, TotalLen = 80, InfoString = "Total Length" };
        Assert.Equal("Total Length = 80 mm", rfid.RFID_GetOutputData());   // gap 0: continuous media
        // A ribbon tag switches the unit to m.
        rfid.TagType = RFID_TAG_TYPE.RIBBON_TAG;
        Assert.Equal("Total Length = 80 m", rfid.RFID_GetOutputData());
        rfid.PrintInfo = false;
        // The output is empty when PrintInfo is off, and also when InfoString is null.
        Assert.Equal("", rfid.RFID_GetOutputData());
        rfid.InfoString = null;
        rfid.PrintInfo = true;
        Assert.Equal("", rfid.RFID_GetOutputData());
    }

    [Fact]
    public void RFIDDefine_FieldsOffNibbleBoundsRoundTripBitByBit()
    {
        var tag = new RFID_Define();
        // Bits count from 1 at a block's most significant end: Flag takes bits 2 to 4 and Count
        // bits 9 to 20 of block 3. From B0000000, 5 (101) in bits 2 to 4 makes the first hex digit
        // D, and 300 (0x12C) fills bits 9 to 20, so the block reads D012C000.
        tag.AddField("Flag", "Flag", 3, 2, 3, TagFieldType.Type_UInt);
        tag.AddField("Count", "Count", 3, 9, 12, TagFieldType.Type_UInt);
        // The trailing false keeps Hidden out of GetFieldNameList.
        tag.AddField("Hidden", "Hidden", 4, 1, 8, TagFieldType.Type_UInt, false);
        tag.SetBlockData(3, "B0000000");
        tag.GetTagField("Flag").Value = "5";
        tag.GetTagField("Count").Value = "300";
        tag.FieldSaveToBlock();
        Assert.Equal("D012C000", tag.GetBlockData(3).ToUpper());
        Assert.Equal(new[] { "Flag", "Count" }, tag.GetFieldNameList());

        var back = new RFID_Define();
        back.AddField("Flag", "Flag", 3, 2, 3, TagFieldType.Type_UInt);
        back.AddField("Count", "Count", 3, 9, 12, TagFieldType.Type_UInt);
        back.SetUseHexData(tag.GetUseHexData() + "FFFF");   // longer input is cut to the use range
        Assert.Equal("5", back.GetValue("Flag"));
        Assert.Equal("300", back.GetValue("Count"));
        // GetAllBlockData writes one line per block: a three-digit block number, a colon, then the
        // bytes in spaced hex.
        Assert.Contains("003 : D0 12 C0 00 \r\n", back.GetAllBlockData());
    }

    [Fact]
    public void TagField_ValueAndHexConvertByType()
    {
        var s = new TagField_Define("P", "P", 1, 1, 32, TagFieldType.Type_String);
        s.Value = "ABCDE";
        // 32 bits hold four characters, so the E is cut.
        Assert.Equal("41424344", s.HexValue);
        var n = new TagField_Define("N", "N", 1, 1, 8, TagFieldType.Type_Int);
        n.Value = "-1";
        // -1 in 8 bits is stored as its two's complement ff. Reading ff back gives 255, not -1.
        Assert.Equal("ff", n.HexValue);
        n.HexValue = "ff";
        Assert.Equal("255", n.Value);
        var u = new TagField_Define("U", "U", 1, 1, 12, TagFieldType.Type_UInt);
        u.Value = "300";
        // The hex is lowercase with no leading zero: 300 in 12 bits is 12c.
        Assert.Equal("12c", u.HexValue);
    }

    static byte[] Concat(byte[] a, byte[] b) { var r = new byte[a.Length + b.Length]; a.CopyTo(r, 0); b.CopyTo(r, a.Length); return r; }
    static byte[] Sub(byte[] a, int start, int len) { var r = new byte[len]; Array.Copy(a, start, r, 0, len); return r; }

    // ---- What the designer (006) and its dialogs (013) call ----

    [Fact]
    public void PrinterModels_ReadFromTheTableAndByName()
    {
        // Both checks go by the model name string; lowercase "mx240" still counts as MX.
        Assert.True(Func.IsMXSeries("mx240"));
        Assert.False(Func.IsMXSeries("EZ-2200+"));
        Assert.True(Func.IsC690Printer("Label C690 (copy 1)"));
        Assert.False(Func.IsC690Printer("EZ-2300+"));

        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "PrinterModel.xml");
        // With true, Init uses the file and writes the built-in table there when the file is
        // absent, creating its folder. With false, the built-in values stay, as the CloudFW checks
        // show.
        PrintModelParameter.Init(file, true);
        Assert.True(File.Exists(file));
        Assert.Equal("1", PrintModelParameter.GetPara("EZPI-1300").RFID_PrintAlwaysWriteTag);
        Assert.Equal("0", PrintModelParameter.GetPara("EZ-2200+").CloudFW);
        // An unknown model gets a parameter object with empty strings.
        Assert.Equal("", PrintModelParameter.GetPara("NO-SUCH").BuiltInTTF);

        File.WriteAllText(file, "<PrinterModel><Model><ID>EZ-2200+</ID><CloudFW>1</CloudFW></Model></PrinterModel>");
        PrintModelParameter.Init(file, false);
        Assert.Equal("0", PrintModelParameter.GetPara("EZ-2200+").CloudFW);
        PrintModelParameter.Init(file, true);
        Assert.Equal("1", PrintModelParameter.GetPara("EZ-2200+").CloudFW);
        // Init is pointed back at the default file so that later tests see the normal table.
        PrintModelParameter.Init(PrintModelParameter.DefaultFile, true);
    }

    [Fact]
    public void LinkedObjects_ListNamesDataAndFindTheirSource()
    {
        var job = new QLabelSDK.PrintJob();
        job.Label.qlabel.Add(new QLabelSDK.BarCode { ItemLabel = "B1", Data = "111" });
        job.Label.qlabel.Add(new QLabelSDK.BarCode { ItemLabel = "B1", Data = "222" });
        job.Label.qlabel.Add(new QLabelSDK.BarCode { ItemLabel = "B2", Data = "^V95" });
        job.Label.qlabel.Add(new QLabelSDK.RichTextImage { ItemLabel = "R1" });
        var names = new System.Collections.ArrayList();
        var tags = new System.Collections.ArrayList();
        QLabelSDK.QLabel saved = QLabelSDK.PrintJob.gQLabel;
        try
        {
            QLabelSDK.PrintJob.gQLabel = job.Label;
            // For B2, the list gives the other barcode name once, with the first object's data. B2
            // itself and the rich-text item do not appear.
            GlobalForm.LinkedVar.GetObjectNameList(names, tags, "B2", job.Label.VariableFormat, QLabelSDK.eLinkMode.OriginalData);
            Assert.Equal(new object[] { "B1" }, names.ToArray());
            Assert.Equal(new object[] { "111" }, tags.ToArray());

            // An entry naming an existing object marks ^V95 as fed from object data. A missing
            // name, or an ordinary variable such as ^V05, does not.
            job.Label.VariableFormat[95] = "10,L:B1,0,111";
            Assert.True(TelleRo.TelleRo.globalCheckIsDataSourceFromObjectData("^V95", job));
            job.Label.VariableFormat[95] = "10,L:Gone,0,111";
            Assert.False(TelleRo.TelleRo.globalCheckIsDataSourceFromObjectData("^V95", job));
            Assert.False(TelleRo.TelleRo.globalCheckIsDataSourceFromObjectData("^V05", job));
        }
        finally { QLabelSDK.PrintJob.gQLabel = saved; }

        // Typed data may name the ordinary variables only; the linked ones come through the data source.
        Assert.True(TelleRo.TelleRo.IsVariableRangeValid("Lot ^V05", "Lot 12"));
        Assert.False(TelleRo.TelleRo.IsVariableRangeValid("Lot ^V95", "Lot 111"));
    }

    [Fact]
    public void RFIDWriteTagPrompt_AsksForEachListedFieldAndKeepsTheAnswer()
    {
        // DefaultRFID and RFID_WritePromptList are static. Of PartNo, a blank entry and an unknown
        // field, only PartNo gets a prompt.
        TelleRo.TelleRo.DefaultRFID = new ClsRFID { TagType = RFID_TAG_TYPE.MEDIA };
        TelleRo.TelleRo.RFID_WritePromptList = new[] { "PartNo", " ", "NoSuchField" };
        int asked = 0, maxLength = 0;
        string shown = null;
        // The prompt form blocks inside RFID_WriteTagPrompt, so a WinForms timer on this thread
        // answers it from the nested message loop.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                var input = f as InputDataForm;
                if (input == null || !input.Visible) continue;
                var box = (TextBox)input.Controls["Txt_Data"];
                asked++;
                // The form's MaxLength is 16 for the PartNo field.
                maxLength = input.MaxLength;
                shown = input.Lbl_FieldName.Text;
                box.Text = "PN-42";
                input.AcceptButton.PerformClick();
                // Returning after one visible form lets each tick answer at most one prompt.
                return;
            }
        };
        timer.Start();
        try { TelleRo.TelleRo.RFID_WriteTagPrompt(); }
        finally { timer.Dispose(); TelleRo.TelleRo.RFID_WritePromptList = new string[0]; }

        Assert.Equal(1, asked);
        Assert.Equal(16, maxLength);
        Assert.Equal("Part No", shown);
        Assert.Equal("PN-42", TelleRo.TelleRo.DefaultRFID.RFID.MediaTag.GetTagField("PartNo").Value);
        // The answer is packed into the tag's hex data, not only stored as the field value.
        Assert.Contains("504E2D3432", TelleRo.TelleRo.DefaultRFID.RFID.MediaTag.GetUseHexData());
    }
}
