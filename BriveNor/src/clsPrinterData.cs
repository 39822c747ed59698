/*
 * Parses the text a label printer returns for a configuration query into named fields, and lays
 * those fields out as two parallel lists of labels and values for display. The parsing constructor
 * splits the reply into non-empty CRLF lines. It reads the status code from the first line and the
 * model and firmware from the second. Each further line is matched by its prefix or its suffix,
 * and a line that matches neither is scanned for ^W, ^Q, ^S, ^H and ^E settings. Any exception
 * stops parsing and is swallowed, leaving the fields found so far set and both lists empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveNor
{
    public class clsPrinterData
    {
        /// <summary>
        /// NameList and DataList are index-aligned, so NameList[i] is the label for DataList[i].
        /// Both are filled only at the end of the parsing constructor.
        /// </summary>
        public List<string>   NameList = new List<string>();
        public List<string>   DataList = new List<string>();

        /// <summary>
        /// Every field starts as an empty string, so a value the reply never mentions stays empty
        /// rather than null.
        /// </summary>
        public string   IP = "";
        public string   MAC = "";
        public string   Gateway = "";
        public string   SubMask = "";
        public string   PrinterModel = "";
        public string   FW_Version = "";
        public string   StatusCode = "";
        public string   StatusDesc = "";
        public string   DHCP = "";
        public string   USB_SN = "";
        public string   Serial_Port = "";
        public string   Card_Status = "";
        public string   Label_W = "";
        public string   Label_H = "";   
        public string   Label_Type = "";
        public string   Speed = "";
        public string   Dark = "";
        public string   PrintingMode = "";
        public string   TearOffPos = "";
        public string   Label_NO = "";
        public string   Graphic_NO = "";
        public string   SoftFont_NO = "";
        public string   AsialFont_NO = "";
        public string   TrueTypeFont_NO = "";
        public string   Database_NO = "";
        public string   FreeMemory = "";
        public string   CodePage = "";
        public string   GapLen = "";
        public string   FeedPaperLen = "";
        public string   BlackMark_W = "";
        public string   BlackMark_Pos = "";
        
        
        /// <summary>
        /// Leaves every field and both lists empty.
        /// </summary>
        public clsPrinterData()
        {
        }//public clsPrinterData()


        /// <summary>
        /// strIP is stored as given; the IP line of the reply only sets DHCP.
        /// </summary>
        public clsPrinterData(string strIP,string XgetConfig_Data)
        {
            try
            {
                IP = strIP;

                String[] separatingStrings = { "\r\n"  };
                // RemoveEmptyEntries drops blank lines, so line positions count only non-empty
                // lines. A blank line right after the status line would shift the model onto the
                // next line.
                List<string> DataBuff = XgetConfig_Data.Split(separatingStrings, StringSplitOptions.RemoveEmptyEntries).ToList();           
                String[] separatingStrings2 = { " " }; 

                // A first line of exactly two characters, such as "00", is taken as the status
                // code. A longer first line leaves StatusCode empty.
                if(DataBuff.Count>0)
                    if(DataBuff[0].Length==2)
                    {
                        StatusCode = DataBuff[0];
                        StatusDesc = GetStatusDesc(StatusCode);
                    }

                for (int i = 0; i < DataBuff.Count; i++)
                {
                    if (i == 0 && DataBuff[i].Length == 2)  //ST的PollingStatus回來的字串格式不一樣，所以要特別判斷
                    {
                        StatusCode = DataBuff[i];
                        StatusDesc = GetStatusDesc(StatusCode);
                        continue;
                    }


                    // The second line is read as the model plus an optional firmware token, split
                    // on spaces: "X 1.2" gives model "X" and firmware "1.2". A line of only spaces
                    // yields no tokens, so the index throws and ends the parse.
                    if (i == 1)
                    {
                        String[] objBuff = DataBuff[i].Split(separatingStrings2, StringSplitOptions.RemoveEmptyEntries);
                        PrinterModel = objBuff[0];

                        if (objBuff.Length > 1)
                        {
                            FW_Version = objBuff[1];
                        }
                    }//if(i==1 )
                    else if (DataBuff[i].StartsWith("IP "))
                    {
                        // DHCP is "1" when the IP line mentions DHCP anywhere, and "0" otherwise.
                        if (DataBuff[i].Contains("DHCP"))
                        {
                            DHCP = "1";
                        }
                        else
                        {
                            DHCP = "0";
                            
                        }
                    }
                    else if (DataBuff[i].StartsWith("MAC"))
                    {
                        String[] objBuff = DataBuff[i].Split(separatingStrings2, StringSplitOptions.RemoveEmptyEntries);

                        if (objBuff.Length > 1)
                        {
                            // Tokens after the label are joined with dashes, so "MAC 00 1A 2B"
                            // gives "00-1A-2B".
                            MAC = objBuff[1];

                            for(int j=2;j<objBuff.Length;j++)
                                MAC = MAC + "-" + objBuff[j];
                        }
                    }
                    else if (DataBuff[i].StartsWith("Gateway"))
                    {
                        String[] objBuff = DataBuff[i].Split(separatingStrings2, StringSplitOptions.RemoveEmptyEntries);

                        if (objBuff.Length > 1)
                        {
                            Gateway = objBuff[1];
                        }
                        
                    }//if (DataBuff[i].StartsWith("Gateway"))
                    else if(DataBuff[i].StartsWith("Sub-Mask"))
                    {
                        String[] objBuff = DataBuff[i].Split(separatingStrings2, StringSplitOptions.RemoveEmptyEntries);

                        if (objBuff.Length > 1)
                        {
                            SubMask = objBuff[1];
                        }
                    }
                    else if (DataBuff[i].StartsWith("USB S/N:"))
                    {
                        // Each Substring offset equals its label length: 8 for "USB S/N:", and 12
                        // for "Serial port:" and "Card Status:".
                        USB_SN = DataBuff[i].Substring(8).Trim();
                    }
                    else if (DataBuff[i].StartsWith("Serial port:"))
                    {
                        Serial_Port = DataBuff[i].Substring(12).Trim();
                    }
                    else if (DataBuff[i].StartsWith("Card Status:"))
                    {
                        Card_Status = DataBuff[i].Substring(12).Trim();
                    }
                    else if (DataBuff[i].EndsWith("FORM(S) IN MEMORY"))
                    {
                        // The count is taken from the first four characters, so "0003 FORM(S) IN
                        // MEMORY" gives "3". A line shorter than that width throws and ends the
                        // parse.
                        Label_NO =  GetIntStr( DataBuff[i].Substring(0, 4) );
                    }
                    else if (DataBuff[i].EndsWith("GRAPHIC(S) IN MEMORY"))
                    {
                        Graphic_NO = GetIntStr(DataBuff[i].Substring(0, 4));
                    }
                    else if (DataBuff[i].EndsWith("ASIAN FONT(S) IN MEMORY"))
                    {
                        // The ASIAN FONT(S) test has to stay ahead of the plain FONT(S) IN MEMORY
                        // test, which also matches Asian font lines. Swapping them would count
                        // Asian fonts as soft fonts.
                        AsialFont_NO = GetIntStr(DataBuff[i].Substring(0, 3));
                    }
                    else if (DataBuff[i].EndsWith("FONT(S) IN MEMORY"))
                    {
                        // From here on, counts read a three-character prefix, so "002 FONT(S) IN
                        // MEMORY" gives "2".
                        SoftFont_NO = GetIntStr(DataBuff[i].Substring(0, 3));
                    }
                    else if (DataBuff[i].EndsWith("TTF(S) IN MEMORY"))
                    {
                        TrueTypeFont_NO = GetIntStr(DataBuff[i].Substring(0, 3));
                    }
                    else if (DataBuff[i].EndsWith("DATABASE(S) IN MEMORY"))
                    {
                        Database_NO = GetIntStr(DataBuff[i].Substring(0, 3));
                    }
                    else if (DataBuff[i].EndsWith("FREE MEMORY"))
                    {
                        // Eleven is the length of "FREE MEMORY", so "512 KB FREE MEMORY" keeps
                        // "512 KB".
                        FreeMemory = DataBuff[i].Substring(0,DataBuff[i].Length-11).Trim();
                    }
                    else if (DataBuff[i].StartsWith("Code Page:"))
                    {
                        CodePage = DataBuff[i].Substring(10).Trim();
                    }
                    else if (DataBuff[i].StartsWith("Option:"))
                    {
                        // An option line containing "^AT" is reported as Thermal Transfer, and any
                        // other option line as Direct Thermal.
                        if (DataBuff[i].Contains("^AT"))
                        {
                            PrintingMode = "Thermal Transfer";
                        }
                        else
                        {
                            PrintingMode = "Direct Thermal";
                        }
                    }
                    else
                    {

                        // A line can carry several caret settings, and a value found on a later
                        // line overwrites one set by an earlier line.
                        if (DataBuff[i].Contains("^W"))
                        {
                            Label_W = GetPatternData(DataBuff[i], "^W");
                        }

                        if (DataBuff[i].Contains("^Q"))
                        {
                            // The ^Q value is split on commas, with the label height always taken
                            // from the first part.
                            String strH = GetPatternData(DataBuff[i], "^Q");
                            string[] objBuff=strH.Split(new char[]{','});

                            Label_H = objBuff[0];

                            // Exactly two parts with no plus or minus sign mean gap media:
                            // "^Q76,3" gives height "76", type Gap and gap length "3".
                            if (objBuff.Length == 2 && !strH.Contains("+") && !strH.Contains("-"))
                            {
                                    Label_Type = "Gap";

                                    if (objBuff.Length > 1)
                                    {
                                        GapLen = objBuff[1];
                                    }
                                //Gap
                            }
                            else if (strH.Contains("+")||strH.Contains("-"))
                            {
                                        // A plus or minus sign anywhere means black-mark media.
                                        // "76,3,+2" gives width "3" and position "+2", while
                                        // "76,3+2" is split at the sign into "3" and "+2".
                                        Label_Type = "Marks";

                                        if (objBuff.Length > 2)
                                        {
                                            BlackMark_W = objBuff[1];
                                            BlackMark_Pos = objBuff[2];
                                        }
                                        else if (objBuff.Length == 2)
                                        {
                                            int k = objBuff[1].IndexOfAny(new char[] { '+', '-' });
                                            BlackMark_W = k >= 0 ? objBuff[1].Substring(0, k) : objBuff[1];
                                            BlackMark_Pos = k >= 0 ? objBuff[1].Substring(k) : "";
                                        }
                            }
                            else
                            {
                                // One part, or three or more parts without a sign, means
                                // continuous media. "^Q76,0,24" stores "24" as the feed length,
                                // while "^Q76" sets only the height.
                                Label_Type = "Continuous";

                                        if (objBuff.Length > 2)
                                        {
                                            FeedPaperLen = objBuff[2];
                                        }
                            }
                        }   //if (DataBuff[i].Contains("^Q"))


                        if (DataBuff[i].Contains("^S") )
                        {
                            // The text after the pattern is returned as is, so "^S4" gives "4".
                            Speed = GetPatternData(DataBuff[i], "^S");
                        }

                        if (DataBuff[i].Contains("^H") )
                        {
                            Dark = GetPatternData(DataBuff[i], "^H");
                        }

                        if (DataBuff[i].Contains("^E"))
                        {
                            TearOffPos = GetPatternData(DataBuff[i], "^E");
                        }

                    }//else


                }//for (int i = 0; i < DataBuff.Count; i++)


                NameList.Clear();
                DataBuff.Clear();

                // The display order is fixed here. Gap length, feed length and the black-mark
                // values are kept only in their fields and are not added to the lists.
                AddItem("IP",IP);
                AddItem("MAC", MAC);
                AddItem("Gateway", Gateway);
                AddItem("SubMask", SubMask);
                AddItem("Printer Model", PrinterModel);
                AddItem("FW Version", FW_Version);
                AddItem("Status Code",StatusCode);
                AddItem("Status Desc", StatusDesc);
                AddItem("DHCP", DHCP);    
                AddItem("USB S/N", USB_SN);
                AddItem("Serial Port", Serial_Port);
                AddItem("Card Status", Card_Status);
                AddItem("Label Width", Label_W);
                AddItem("Label Height", Label_H);
                AddItem("Label Type", Label_Type);
                AddItem("Speed", Speed);
                AddItem("Dark", Dark);
                AddItem("Printing Mode", PrintingMode);
                AddItem("TearOffPos", TearOffPos);
                AddItem("Label NO", Label_NO);
                AddItem("Graphic NO", Graphic_NO);
                AddItem("Soft Font NO", SoftFont_NO);
                AddItem("Asial Font NO", AsialFont_NO);
                AddItem("TTF NO", TrueTypeFont_NO);
                AddItem("Database NO", Database_NO);
                AddItem("Free Memory", FreeMemory);
                AddItem("CodePage", CodePage);
            }
            catch (Exception)
            {
            }

        }//public clsPrinterData

        void AddItem(string DataName, string DataValue)
        {
        
            // Appending to both lists in the same call keeps them index-aligned.
            NameList.Add(DataName);
            DataList.Add(DataValue);
        }//void AddItem(string DataName, string DataValue)




        private string   GetStatusDesc(string StatusCode)

        {
            string   Result = "";

            // The code is trimmed before matching. "01" and "02" share one description, and any
            // code not listed, such as "12", gives "Unknown Status".
            switch (StatusCode.Trim())
            {
                case "00": Result = "Ready"; break;
                case "01": Result = "MediaEmpty or MediaJam"; break;
                case "02": Result = "MediaEmpty or MediaJam"; break;
                case "03": Result = "Ribbon Empty"; break;
                case "04": Result = "Printhead Up ( Open )"; break;
                case "05": Result = "Rewinder Full"; break;
                case "06": Result = "File System Full"; break;
                case "07": Result = "Filename NotFound"; break;
                case "08": Result = "Duplicate Name"; break;
                case "09": Result = "Syntax error"; break;
                case "10": Result = "Cutter JAM"; break;
                case "11": Result = "Extended Memory Not Found"; break;
                case "13": Result = "Waiting Peel"; break;
                case "20": Result = "Pause"; break;
                case "21": Result = "In Setting Mode"; break;
                case "22": Result = "In Keyboard Mode"; break;
                case "50": Result = "Printer is Printing"; break;
                case "60": Result = "Data in Process"; break;
                case "62": Result = "TPH Over Heat"; break;
                default: Result = "Unknown Status"; break;
            }

            return Result;
        }//private string   GetStatusDesc(string StatusCode)


        string GetIntStr(string mData)
        {
            // Null becomes empty so that the Trim below cannot fail.
            if (string.IsNullOrEmpty(mData))
            {
                mData = "";
            }

            mData = mData.Trim();
            int mInt;

            // Parsing drops leading zeros, so "0012" becomes "12". Text that is not an integer is
            // returned trimmed but otherwise unchanged.
            if (int.TryParse(mData,out mInt))
            {
                return mInt.ToString();
            }
            else
            {
                return mData;
            }

        }//string GetIntStr(string strData)

        string GetPatternData(string LineData, string Pattern)
        {
            // The line is split on spaces and the first token that starts with Pattern wins, so
            // "^W100 ^Q76,3" with "^W" returns "100". With no match the result is empty, even if
            // the pattern appears inside a token.
            LineData=LineData.Trim();
            String[] separatingStrings = { " " }; 
            String[] objBuff = LineData.Split(separatingStrings, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < objBuff.Length; i++)
            {
                if (objBuff[i].StartsWith(Pattern))
                {
                    return objBuff[i].Substring(Pattern.Length);
                }
            }

            return "";
        }//string GetPatternData(string LineData,string Pattern)


    }//public class clsPrinterData
}
