/*
 * Models RFID tag memory as an array of fixed-width hex strings, one per block, plus a table of
 * named fields, each placed by block number, bit position and bit length. TagField_Define keeps
 * each field's value in two forms, a display string and a hex string, and each setter rebuilds the
 * other form. RFID_Define owns the block array and the field table. SetValue and SetHexValue write
 * one field into the blocks. SetUseBlockData and SetAllBlockData load raw hex into the blocks and
 * then BlockSaveToField decodes every field from them, while FieldSaveToBlock writes every field
 * back. Block numbers and bit positions are 1-based and are turned into 0-based hex-digit offsets
 * before any string is sliced.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace RFID
{
     /// <summary>
     /// Class 名稱: Tag 欄位
     /// Class 功能 : 定義 Tag 中的欄位
     /// </summary>
     public class TagField_Define
     {
          private string m_Name;
          private string m_DispName;
          /// <summary>
          /// The 1-based block number, the 1-based bit position inside that block, and the width in
          /// bits; RFID_Define turns these into hex-digit offsets.
          /// </summary>
          private int    m_nBlockPos;
          private int    m_nBitPos;
          private int    m_nBitLen;
          private TagFieldType m_nDataType;
          /// <summary>
          /// Two views of one value, kept in step by the Value and HexValue setters; the hex form
          /// puts the most significant digit first.
          /// </summary>
          private string m_Value;
          private string m_HexValue;

          /// <summary>
          /// Only stored and returned by the properties below; the conversions in this class do not
          /// use them.
          /// </summary>
          private string m_Unit;
          private string m_Range;
          private int    m_Decimal;

          /// <summary>
          /// Leaves Unit and Range empty and Decimal at 0.
          /// </summary>
          public TagField_Define(string strName, string strDispName, 
               int nBlockPos, int nBitPos, int nBitLen, TagFieldType nDataType)
          {
               m_Name=strName;
               m_DispName=strDispName;
               m_nBlockPos=nBlockPos;
               m_nBitPos=nBitPos;
               m_nBitLen=nBitLen;
               m_nDataType=nDataType;
               m_Unit="";
               m_Range="";
               m_Decimal=0;

               // Value is set last because its setter reads m_nDataType and m_nBitLen to build
               // m_HexValue. A 32-bit string field starts as "00000000", and a 12-bit Int field
               // starts as "000".
               if(m_nDataType==TagFieldType.Type_String)
                   Value="";
               else
                   Value="0";
          }

          public TagField_Define(string strName, string strDispName, 
               int nBlockPos, int nBitPos, int nBitLen, TagFieldType nDataType,
               string strUnit, string strRange, int nDecimal)
          {
               m_Name=strName;
               m_DispName=strDispName;
               m_nBlockPos=nBlockPos;
               m_nBitPos=nBitPos;
               m_nBitLen=nBitLen;
               m_nDataType=nDataType;
               m_Unit=strUnit;
               m_Range=strRange;
               m_Decimal=nDecimal;

               if(m_nDataType==TagFieldType.Type_String)
                   Value="";
               else
                   Value="0";
          }

          public string Name
          {
               get {return m_Name;}
               // Setting Name also overwrites DispName, so a custom display name has to be set
               // again afterwards.
               set {m_Name=value; m_DispName=value;}
          }
          public string DispName
          {
               get {return m_DispName;}
               set {m_DispName=value;}
          }
          public int BlockPos
          {
               get {return m_nBlockPos;}
               set {m_nBlockPos=value;}
          }
          public int BitPos
          {
               get {return m_nBitPos;}
               set {m_nBitPos=value;}
          }
          public int BitLen
          {
               get {return m_nBitLen;}
               set {m_nBitLen=value;}
          }
          public TagFieldType DataType
          {
               get {return m_nDataType;}
               set {m_nDataType=value;}
          }
          public string Unit
          {
               get {return m_Unit;}
               set {m_Unit=value;}
          }
          public string Range
          {
               get {return m_Range;}
               set {m_Range=value;}
          }
          public int Decimal
          {
               get {return m_Decimal;}
               set {m_Decimal=value;}
          }

          public string Value
          {
               get 
               {
                    // Drops NUL characters, so a string field decoded from zero-padded bytes comes
                    // back without its padding.
                    return m_Value.Replace("\x0","");
               }
               set
               {
                    // Every set rebuilds m_HexValue from scratch. For the numeric types, a string
                    // that is not a number or is out of range makes Parse throw.
                    m_Value=value;
                    m_HexValue="";
	   
                    string ss;
                    if(m_nDataType==TagFieldType.Type_String)
                    {
                         // Writes one two-digit code per byte of the field and pads missing
                         // characters with "00"; characters past the field width are dropped. With
                         // 32 bits, "AB" gives "41420000", using lower-case hex letters.
                         int n=m_nBitLen/8;
                         for(int i=0;i<n;i++)
                         {
                              if(i<m_Value.Length)
                              {
                                   ss=Convert.ToString((int)m_Value[i],16);
                                   if(ss.Length==1) ss="0"+ss;  
                              }
                              else ss="00";

                              m_HexValue+=ss;
                         }                            
                    }
                    else if(m_nDataType==TagFieldType.Type_UInt)
                    {
                         // Prepending each byte of the BitConverter output gives the most
                         // significant byte first on a little-endian machine. For example, 300
                         // becomes "0000012c".
                         UInt32 n=UInt32.Parse(m_Value);
                         byte[] b=BitConverter.GetBytes(n);
                         for(int j=0;j<b.Length;j++)
                         {
                              ss=Convert.ToString((int)b[j],16);
                              if(ss.Length==1) ss="0"+ss;
                              m_HexValue=ss+m_HexValue;
                         }

                         // Keeps the rightmost ceil(BitLen/4) digits, with at most 8, so the high
                         // digits are cut off. With 300 and 10 bits: 10/4 is 2 with remainder 2,
                         // so nLen is 3 and the hex is "12c".
                         int nLen=m_nBitLen/ 4;
                         int nLeft= m_nBitLen%4;
                         if(nLeft!=0) nLen++;
                         if(nLen>8) nLen=8;

                         if(m_HexValue.Length>nLen)
                         {
                              int nStart=m_HexValue.Length-nLen;
                              m_HexValue=m_HexValue.Substring(nStart);
                         }
                    }
                    else // INT
                    {
                         // A negative number gives its two's-complement digits. For example, -1 in
                         // 12 bits becomes "fff".
                         int n=Int32.Parse(m_Value);
                         byte[] b=BitConverter.GetBytes(n);
                         for(int j=0;j<b.Length;j++)
                         {
                              ss=Convert.ToString((int)b[j],16);
                              if(ss.Length==1) ss="0"+ss;
                              m_HexValue=ss+m_HexValue;
                         }

                         int nLen=m_nBitLen/ 4;
                         int nLeft= m_nBitLen%4;
                         if(nLeft!=0) nLen++;
                         if(nLen>8) nLen=8;

                         if(m_HexValue.Length>nLen)
                         {
                              int nStart=m_HexValue.Length-nLen;
                              m_HexValue=m_HexValue.Substring(nStart);
                         }
                    }          

               }
          }

          public string HexValue
          {
               get { return m_HexValue;}
               set
               {
                    // The cut here uses floor(BitLen/4) and keeps the leftmost digits. For
                    // example, 16 bits with "00ff12" keeps "00ff", so Value becomes "255".
                    int nLen=m_nBitLen/ 4;
                    if(value.Length >nLen)
                       m_HexValue=value.Substring(0,nLen);
                    else
                         m_HexValue=value;

                    m_Value="";
                    if(m_nDataType==TagFieldType.Type_String)
                    {
                         string ss;
                         char c;
                         // Reads two digits at a time into one character each, so the input is
                         // expected to have an even length.
                         for(int i=0;i<m_HexValue.Length;i+=2)
                         {
                              ss=m_HexValue.Substring(i,2);
                              c=(char)Convert.ToInt32(ss,16);
                              m_Value+=c.ToString();
                         }
                    }
                    else if(m_nDataType==TagFieldType.Type_UInt)
                    {
                         // Empty input is stored as the single digit "0", which decodes to 0.
                         if(m_HexValue=="") m_HexValue="0";
                         m_Value=Convert.ToUInt32(m_HexValue,16).ToString();
                    }
                    else // Int
                    {
                         if(m_HexValue=="") m_HexValue="0";
                         m_Value=Convert.ToInt32(m_HexValue,16).ToString();
                    }

               }
          }

     }

     /// <summary>
     /// Class 名稱 : RFID 定義
     /// Class 功能 : 定義 Memory 中Block 的資料內容
     /// </summary>
     public class RFID_Define
     {
          /// <summary>
          /// Maps each field name to its TagField_Define, and includes fields added with bUseField
          /// false.
          /// </summary>
          private Hashtable m_TagFieldList=new Hashtable();

          private int m_nBlockNo;
          private int m_nBytePerBlock;
          private int m_nUseStartPos;
          private int m_nUseEndPos;
          /// <summary>
          /// One hex string per block, 2*BytePerBlock digits wide. Every writer keeps that width.
          /// </summary>
          private string[] m_BlockDataList;
          /// <summary>
          /// Names of the listed fields in the order they were added; this is what GetFieldNameList
          /// returns.
          /// </summary>
          private ArrayList m_FieldNameList;

          public RFID_Define()
          {
               // Default layout: 32 blocks of 4 bytes, with blocks 3 to 29 (inclusive) exchanged
               // by the Use methods.
               m_nBlockNo=32;
               m_nBytePerBlock=4;
               m_nUseStartPos=3;
               m_nUseEndPos=29;

               InitBlockData();
          }

          public RFID_Define(int nBlockNo, int nBytePerBlock, int nUseStartPos, int nUseEndPos)
          {
               m_nBlockNo=nBlockNo;
               m_nBytePerBlock=nBytePerBlock;
               m_nUseStartPos=nUseStartPos;
               m_nUseEndPos=nUseEndPos;

               InitBlockData();
          }

          public void InitBlockData()
          {
               // Resets every block to zeros at the current BlockNo and BytePerBlock. Changes made
               // through those property setters reach the array only when this runs again.
               m_BlockDataList=new string[m_nBlockNo];
               int nHexNo=m_nBytePerBlock*2;

               string ssTemp=new string('0',nHexNo);

               for(int i=0;i<m_BlockDataList.Length;i++)
                    m_BlockDataList[i]=ssTemp;

               // Clears the name list but keeps m_TagFieldList, so defined fields are still
               // decoded but are no longer listed.
               m_FieldNameList=new ArrayList();
          }

          public void AddField(string strName, string strDispName, 
               int nBlockPos, int nBitPos, 
               int nBitLen, TagFieldType nDataType)
          {
               TagField_Define aTagField=new TagField_Define(strName, strDispName, 
                                                             nBlockPos, nBitPos, 
                                                             nBitLen, nDataType);
               // A repeated name replaces the earlier definition in the table, but it is added to
               // the list a second time.
               m_TagFieldList[aTagField.Name]=aTagField;
               m_FieldNameList.Add(aTagField.Name);
          }

          public void AddField(string strName, string strDispName, 
               int nBlockPos, int nBitPos, 
               int nBitLen, TagFieldType nDataType,
               bool bUseField)
          {
               TagField_Define aTagField=new TagField_Define(strName, strDispName, 
                                                             nBlockPos, nBitPos, 
                                                             nBitLen, nDataType);
               
               m_TagFieldList[aTagField.Name]=aTagField;

               // With bUseField false the field is still stored and decoded but does not appear in
               // GetFieldNameList.
               if(bUseField)
                    m_FieldNameList.Add(aTagField.Name);                         
          }

          public void AddField(string strName, string strDispName, 
               int nBlockPos, int nBitPos, 
               int nBitLen, TagFieldType nDataType, 
               string strUnit, string strRange, int nDecimal)
          {
               TagField_Define aTagField=new TagField_Define(strName, strDispName, 
                                                             nBlockPos, nBitPos, 
                                                             nBitLen, nDataType, 
                                                             strUnit, strRange, nDecimal);
               m_TagFieldList[aTagField.Name]=aTagField;
               m_FieldNameList.Add(aTagField.Name);
          }

          public void AddField(string strName, string strDispName, 
               int nBlockPos, int nBitPos, 
               int nBitLen, TagFieldType nDataType, 
               string strUnit, string strRange, int nDecimal,
               bool bUseField)
          {
               TagField_Define aTagField=new TagField_Define(strName, strDispName, 
                                                             nBlockPos, nBitPos, 
                                                             nBitLen, nDataType, 
                                                             strUnit, strRange, nDecimal);

               m_TagFieldList[aTagField.Name]=aTagField;

               if(bUseField)
                    m_FieldNameList.Add(aTagField.Name);                         
          }


          public string[] GetFieldNameList()
          {
               // Returns null, not an empty array, when no field is listed.
               if(m_FieldNameList==null || m_FieldNameList.Count==0)
                    return null;

               string[] strName=new string[m_FieldNameList.Count];

               for(int i=0;i<strName.Length;i++)
                    strName[i]=m_FieldNameList[i].ToString();

               return strName;
          }

          public TagField_Define GetTagField(string Name)
          {
               // Hashtable returns null for a missing key, so an unknown name gives null.
               return (TagField_Define)m_TagFieldList[Name];
          }

          public void SetValue(string mTagFieldName, string mVal)
          {
               // Unknown names are ignored, and the blocks stay unchanged.
               if(!m_TagFieldList.ContainsKey(mTagFieldName))
                    return;

               ((TagField_Define)m_TagFieldList[mTagFieldName]).Value=mVal;

               // Converts the 1-based block number to an array index and the 1-based bit position
               // to a hex-digit offset. The division floors, so a bit position that does not start
               // a nibble is written from the start of its nibble.
               int nStart=((TagField_Define)m_TagFieldList[mTagFieldName]).BlockPos-1;
               int nPos=(((TagField_Define)m_TagFieldList[mTagFieldName]).BitPos-1)/4;

               string val_hex=((TagField_Define)m_TagFieldList[mTagFieldName]).HexValue;
               // Counts how many blocks past the first the value runs into. Example: 8-digit
               // blocks, nPos 4, 8 hex digits: (4+8-1)/8 = 1, so it spans two blocks. A value ending
               // exactly at a block edge does not count the block after it.
               int nNextBlock=(nPos+val_hex.Length-1)/(m_BlockDataList[nStart]).Length;

               int i=nStart;
               int nEnd=nStart+nNextBlock;

               // The value fits inside one block: the block keeps its digits before nPos and after
               // the value, and only the value's own digits are replaced.
               if(i==nEnd)
               {                    
                    string ss1=(m_BlockDataList[nStart]).Substring(0,nPos);
                    string ss2=(m_BlockDataList[nStart]).Substring(nPos+val_hex.Length);
                    string ssData=ss1+val_hex+ss2;
                    m_BlockDataList[nStart]=ssData;
               }
               else
               {
                    string ssData;
                    int nHexLen=m_BlockDataList[nStart].Length;
                    // The first block keeps its first nPos digits and takes the start of the
                    // value, middle blocks are replaced whole, and the last block takes what
                    // remains at its front. With 8-digit blocks, nPos 4 and "12345678": the first
                    // block ends in "1234", and the next block starts with "5678".
                    for(int k=i;k<nEnd+1;k++)
                    {
                         if(k==i)
                         {
                              string ssl=(m_BlockDataList[k]).Substring(0,nPos);
                              
                              ssData=ssl+val_hex.Substring(0,nHexLen-nPos);
                              val_hex=val_hex.Substring(nHexLen-nPos);
                         }
                         else if(k==nEnd)  // Last Record
                         {
                              ssData=val_hex+(m_BlockDataList[k]).Substring(val_hex.Length);
                         }
                         else
                         {
                              ssData=val_hex.Substring(0,nHexLen); 
                              val_hex=val_hex.Substring(nHexLen);
                         }
                         m_BlockDataList[k]=ssData;
                    }
               }
          }


          public string GetValue(string mTagFieldName)
          {
               if(!m_TagFieldList.ContainsKey(mTagFieldName))
                    return "";
               else
                    return ((TagField_Define)m_TagFieldList[mTagFieldName]).Value;
          }


          /// <summary>
          /// Follows the same splice as SetValue, but takes hex input. The HexValue setter has
          /// already cut the input to BitLen/4 digits and derived Value from it.
          /// </summary>
          public void SetHexValue(string mTagFieldName, string mHexVal)
          {
               if(!m_TagFieldList.ContainsKey(mTagFieldName))
                    return;

               ((TagField_Define)m_TagFieldList[mTagFieldName]).HexValue=mHexVal;

               int nStart=((TagField_Define)m_TagFieldList[mTagFieldName]).BlockPos-1;
               int nPos=(((TagField_Define)m_TagFieldList[mTagFieldName]).BitPos-1)/4;

               // The splice writes only as many digits as this string holds, so input shorter than
               // the field leaves the field's remaining digits in the block as they were.
               string val_hex=((TagField_Define)m_TagFieldList[mTagFieldName]).HexValue;
               int nNextBlock=(nPos+val_hex.Length-1)/(m_BlockDataList[nStart]).Length;

               int i=nStart;
               int nEnd=nStart+nNextBlock;

               if(i==nEnd)
               {                    
                    string ss1=(m_BlockDataList[nStart]).Substring(0,nPos);
                    string ss2=(m_BlockDataList[nStart]).Substring(nPos+val_hex.Length);
                    string ssData=ss1+val_hex+ss2;
                    m_BlockDataList[nStart]=ssData;
               }
               else
               {
                    string ssData;
                    int nHexLen=m_BlockDataList[nStart].Length;
                    for(int k=i;k<nEnd+1;k++)
                    {
                         if(k==i)
                         {
                              string ssl=(m_BlockDataList[k]).Substring(0,nPos);
                              
                              ssData=ssl+val_hex.Substring(0,nHexLen-nPos);
                              val_hex=val_hex.Substring(nHexLen-nPos);
                         }
                         else if(k==nEnd)  // Last Record
                         {
                              ssData=val_hex+(m_BlockDataList[k]).Substring(val_hex.Length);
                         }
                         else
                         {
                              ssData=val_hex.Substring(0,nHexLen); 
                              val_hex=val_hex.Substring(nHexLen);
                         }
                         m_BlockDataList[k]=ssData;
                    }
               }
          }


          public string GetHexValue(string mTagFieldName)
          {
               if(m_TagFieldList.ContainsKey(mTagFieldName))
                    return ((TagField_Define)m_TagFieldList[mTagFieldName]).HexValue;
               else
                    return "";
          }

          /// <summary>
          /// Setting this does not resize the block array; see InitBlockData.
          /// </summary>
          public int BlockNo
          {
               get {return m_nBlockNo;}
               set {m_nBlockNo=value;}
          }
          public int BytePerBlock
          {
               get {return m_nBytePerBlock;}
               set {m_nBytePerBlock=value;}
          }
          public int UseStartPos
          {
               get {return m_nUseStartPos;}
               set {m_nUseStartPos=value;}
          }
          public int UseEndPos
          {
               get {return m_nUseEndPos;}
               set {m_nUseEndPos=value;}
          }

          public string GetBlockData(int nBlockNo)
          {
               // Block numbers are 1-based.
               return m_BlockDataList[nBlockNo-1];
          }

          public void SetBlockData(int nBlockNo, string BlockData)
          {
               // Right-pads with '0' or truncates to the current block width, so a block never
               // changes size. With width 8, "12AB" becomes "12AB0000". The fields are not updated
               // here.
               if((m_BlockDataList[nBlockNo-1]).Length>BlockData.Length)
               {
                    int n=(m_BlockDataList[nBlockNo-1]).Length-BlockData.Length;
                    string ss=new string('0',n);
                    m_BlockDataList[nBlockNo-1]=BlockData+ss;
               }
               else if((m_BlockDataList[nBlockNo-1]).Length<BlockData.Length)
                    m_BlockDataList[nBlockNo-1]=BlockData.Substring(0,m_BlockDataList[nBlockNo-1].Length);
               else
                    m_BlockDataList[nBlockNo-1]=BlockData;
          }

          public string GetUseBlockData()
          {
               string ssGetTagData="";
               // Joins blocks UseStartPos through UseEndPos, inclusive, and upper-cases the
               // result. With the default layout that is 27 blocks of 8 digits, or 216 digits.
               for(int i=UseStartPos;i<UseEndPos+1;i++)
                    ssGetTagData+=GetBlockData(i);

               return ssGetTagData.ToUpper();
          }

          /// <summary>
          /// The blocks in use as one hex string, the form the printer reads and writes.
          /// </summary>
          public string GetUseHexData()
          {
               return GetUseBlockData();
          }

          /// <summary>
          /// Same as SetUseBlockData.
          /// </summary>
          public bool SetUseHexData(string mData)
          {
               return SetUseBlockData(mData);
          }

          public bool SetUseBlockData(string mData)
          {
               // The number of hex digits the use range holds: (29-3+1)*4*2 = 216 by default.
               // Longer input is cut, and shorter input is zero-padded at the end.
               int nBlockNo=(UseEndPos-UseStartPos+1)*BytePerBlock*2;

               if(mData.Length > nBlockNo)
               {
                    mData=mData.Substring(0,nBlockNo);
               }
               else if(mData.Length<nBlockNo)
               {
                    int nZeroNo=nBlockNo-mData.Length;
                    string sZero=new string('0',nZeroNo);
                    mData +=sZero;
               }

               mData=mData.ToUpper();

               int requestSeek = 0;
               for(int i=UseStartPos;i<UseEndPos+1;i++)
               {
                         SetBlockData(i,mData.Substring(requestSeek,BytePerBlock*2));
                         requestSeek += BytePerBlock*2;
               }   

               // Decodes every field from the updated blocks, so GetValue reflects the new data.
               BlockSaveToField();

               // Returns true on every path that completes.
               return true;
          }


          public string GetAllBlockData()
          {
               string ssGetTagData="";
               string ssData;
               string ssData2;

               // Produces one text line per block, such as "003 : 0A 1B 2C 3D " followed by CRLF,
               // with the block number in three digits.
               for(int i=1;i<this.BlockNo+1;i++)
               {
                    ssData=GetBlockData(i);
                    ssData2="";
                    for(int j=0;j<ssData.Length;j+=2)
                         ssData2+=ssData.Substring(j,2)+" ";
                    ssData=ssData2;

                    ssGetTagData+=string.Format("{0:D3}",i)+" : "+ssData+"\r\n";
               }
               return ssGetTagData.ToUpper();
          }

          public bool SetAllBlockData(string mData)
          {
               // Covers the whole memory, BlockNo*BytePerBlock*2 digits, which is 256 by default,
               // padded or cut in the same way as SetUseBlockData.
               int nBlockNo=this.BlockNo*BytePerBlock*2;

               if(mData.Length > nBlockNo)
               {
                    mData=mData.Substring(0,nBlockNo);
               }
               else if(mData.Length<nBlockNo)
               {
                    int nZeroNo=nBlockNo-mData.Length;
                    string sZero=new string('0',nZeroNo);
                    mData +=sZero;
               }

               mData=mData.ToUpper();

               int requestSeek = 0;

               for(int i=1;i<this.BlockNo+1;   i++)
               {
                    SetBlockData(i,mData.Substring(requestSeek,BytePerBlock*2));
                    requestSeek += BytePerBlock*2;
               } 

               BlockSaveToField();

               return true;
          }


          public string GetAllBitData()
          {
               string ssTemp="";
               string sBlock;
               int nBlock;

               int nByte= BytePerBlock*8;
               string ss2;
               int nLen;

               for(int i=1;i<BlockNo+1;i++)
               {
                    sBlock=GetBlockData(i);

                    // Each block is parsed as one Int32, so this expects blocks of at most 4
                    // bytes. Negative values print as 32-bit two's complement. For example,
                    // "0000000F" becomes 1111, padded to 32 bits and grouped as "00000000 00000000
                    // 00000000 00001111 ".
                    nBlock=Convert.ToInt32(sBlock,16);
                    sBlock=Convert.ToString(nBlock,2);
                    nLen= nByte-sBlock.Length;
                    for(int j=0;j<nLen;j++)
                         sBlock="0"+sBlock;

                    ss2="";
                    for(int k=0;k<sBlock.Length;k+=8)
                         ss2+=sBlock.Substring(k,8)+" ";
                    sBlock=ss2;

                    ssTemp+=string.Format("{0:D3}",i)+" : "+sBlock+"\r\n";
               }

               return ssTemp;
          } 

          /// <summary>
          /// Reads every field in m_TagFieldList, including unlisted ones, out of all blocks joined
          /// into one hex string, and sets the field's HexValue or Value.
          /// </summary>
          public void BlockSaveToField()
          {
			     int nBlockPos;
                    int nBitPos;
                    int nLen;
                    // Despite its name, this holds the block width in hex digits, which is the
                    // stride between blocks in strCode.
                    int nBitLen=m_BlockDataList[0].Length;
                    int nStart;
                    string strCode="";
			
                    for(int i=0;i<m_BlockDataList.Length;i++)
                         strCode+=m_BlockDataList[i];
			
                    foreach(DictionaryEntry de in m_TagFieldList)
                    {
				   nBlockPos=((TagField_Define)de.Value).BlockPos-1;
				   nBitPos=(((TagField_Define)de.Value).BitPos-1) /4;
				   nLen=(((TagField_Define)de.Value).BitLen)/4;

				   // The offset into the joined string. For example, with 8-digit blocks, block 3
				   // and bit 9 give 2*8+2 = 18.
				   nStart=nBlockPos*nBitLen+nBitPos;

				   int nLeft=(((TagField_Define)de.Value).BitPos-1)%4;
				   int nRight=(((TagField_Define)de.Value).BitLen)%4;
				   // When the field starts on a nibble and spans whole nibbles, its digits are
				   // copied straight into HexValue, and the HexValue setter then decodes Value.
				   if(nLeft==0 && nRight==0)
				   {
					    ((TagField_Define)de.Value).HexValue=strCode.Substring(nStart,nLen);
				   }
				   else
				   {
					    // Otherwise the field is read from nLen+1 digits as bits, starting nLeft
					    // bits in. For example, with bit 3 and 5 bits, "B4" becomes 10110100, the
					    // bits "11010" are taken, and Value is set to 26.
					    string sCode=strCode.Substring(nStart,nLen+1);
					    string ss1=(Convert.ToInt32(sCode,16)).ToString();
					    string ss2=Convert.ToString(int.Parse(ss1),2);
					    int n1= sCode.Length*4;
					    int n2=n1- ss2.Length;
					    for(int j=0;j<n2;j++)
						   ss2="0"+ss2;
					    ss2=ss2.Substring(nLeft,((TagField_Define)de.Value).BitLen);
					    ((TagField_Define)de.Value).Value=(Convert.ToInt32(ss2,2)).ToString();
				   }
                    }
          }

          /// <summary>
          /// Does the reverse of BlockSaveToField: writes every field's HexValue into the joined
          /// hex string, then splits the string back into blocks.
          /// </summary>
          public void FieldSaveToBlock()
		{
			int nBlockPos;
			int nBitPos;
			int nLen;
			int nBitLen=m_BlockDataList[0].Length;
			int nStart;
			string newCode;
			string strCode="";

			for(int i=0;i<m_BlockDataList.Length;i++)
				strCode+=m_BlockDataList[i];

			// Fields are visited in Hashtable order, not in the order they were added; where two
			// fields share digits, the field visited later wins.
			foreach(DictionaryEntry de in m_TagFieldList)
			{
				nBlockPos=((TagField_Define)de.Value).BlockPos-1;
				nBitPos=(((TagField_Define)de.Value).BitPos-1) /4;
				nLen=(((TagField_Define)de.Value).BitLen)/4;

				nStart=nBlockPos*nBitLen+nBitPos;

				int nLeft=(((TagField_Define)de.Value).BitPos-1)%4;
				int nRight=(((TagField_Define)de.Value).BitLen)%4;
				if(nLeft==0 && nRight==0)
				{
					// The split at the end relies on strCode keeping its length, which holds when
					// each HexValue has exactly nLen digits.
					newCode=strCode.Substring(0,nStart)+((TagField_Define)de.Value).HexValue+strCode.Substring(nStart+nLen);
				}
				else
				{
					// The same window of nLen+1 digits that BlockSaveToField reads, expanded to n1
					// bits with leading zeros.
					string sCode=strCode.Substring(nStart,nLen+1);
					string ss1=(Convert.ToInt32(sCode,16)).ToString();
					string ss2=Convert.ToString(int.Parse(ss1),2);

                                   int n1= sCode.Length*4;
                                   int n2=n1- ss2.Length;
					for(int j=0;j<n2;j++)
					    ss2="0"+ss2;
					// Builds the field's bits as BitLen binary digits and positions them nLeft
					// bits into a zero window of n1 bits, so the Substring below yields exactly
					// the field's bits.
					string sVal=((TagField_Define)de.Value).HexValue;
					if(sVal=="") sVal="0";
					string ss3=(Convert.ToInt32(sVal,16)).ToString();
					string sVal2=Convert.ToString(int.Parse(ss3),2);
					n2= ((TagField_Define)de.Value).BitLen - sVal2.Length;
					for(int j=0;j<n2;j++)
						sVal2="0"+sVal2;
					for(int j=0;j<nLeft;j++)
						sVal2="0"+sVal2;
					n2= n1 - sVal2.Length;
					for(int j=0;j<n2;j++)
						sVal2+="0";
					sVal2=sVal2.Substring(nLeft,((TagField_Define)de.Value).BitLen);

					// Keeps the window's bits before and after the field. For example, with "B4",
					// nLeft 2, 5 bits and value 3: "10"+"00011"+"0" = 10000110, which gives "86".
					ss2=ss2.Substring(0,nLeft)+sVal2+ss2.Substring(nLeft+sVal2.Length);

                                   // Convert.ToString writes lower-case hex letters, which the
                                   // Get...Data methods upper-case. Leading zeros are restored to
                                   // the window width.
                                   string ss4=Convert.ToString(Convert.ToInt32(ss2,2),16);
                                   while(ss4.Length<sCode.Length)
                                        ss4="0"+ss4;
					newCode=strCode.Substring(0,nStart)+ss4+strCode.Substring(nStart+ss4.Length);
				}
				strCode=newCode;
			}

			// Cuts the joined string back into blocks of the original width.
			for(int i=0;i<m_BlockDataList.Length;i++) 
				m_BlockDataList[i]=strCode.Substring(i*nBitLen,nBitLen);
		}
      
     }
}
