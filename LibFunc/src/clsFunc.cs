/*
 * Helpers for copying properties between objects by reflection, opening a device page in a
 * browser, and parsing byte buffers. Each Get method reads from index 0 of the array, then
 * replaces the caller's array (passed by ref) with a copy that lacks the bytes it consumed.
 * Successive calls therefore walk a packet one field at a time. Parse errors are written to the
 * console, and the method returns what it has built so far.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;

namespace LibFunc
{
    public class clsFunc
    {
        /// <summary>
        /// 複製實體資料
        /// </summary>
        /// <param name="Src"></param>
        /// <param name="Dst"></param>
        public void CloneData(object Src, object Dst)
        {            

            // If either object is null, nothing is copied.
            if (Src == null || Dst == null)
            {
                return;
            }
            // Each property of Src that can be read and written is handled one of two ways.
            // Simple, enum, and generic types are copied to a writable property of Dst with the
            // same name. Other class or struct types are searched recursively.
            var srcProperties = Src.GetType().GetProperties();
            var destProperties = Dst.GetType().GetProperties();

            foreach (var SrcPara in srcProperties)
            {
                //需讀寫才需判斷
                if (SrcPara.CanRead && SrcPara.CanWrite)
                {
                    //來源類別不是基本型態, 而幾種內建類別不是基本型態, 所以另外判斷
                    if ((!SrcPara.PropertyType.IsPrimitive) &&
                        (SrcPara.PropertyType.Name != "String") &&
                        (SrcPara.PropertyType.Name != "Decimal") &&
                        (SrcPara.PropertyType.Name != "DateTime") &&
                        (!SrcPara.PropertyType.IsGenericType) &&
                        (SrcPara.PropertyType.BaseType.Name != "Enum"))
                    {
                        // A property of such a type is not assigned as an object. Its own
                        // properties are copied into Dst, so their names must match Dst's
                        // properties directly. A null value stops the recursion at the null check.
                        CloneData(SrcPara.GetValue(Src, null), Dst);
                    }
                    else
                    {
                        //用參數名稱去目標類別尋找相同名稱參數
                        var targetProperty = destProperties.Where(DstPara => (SrcPara.Name == DstPara.Name) && DstPara.CanWrite);
                        //有相同參數才往下執行
                        if (targetProperty.Any())
                        {
                            var targetPropertyInfo = targetProperty.First();

                            var TempValue = targetPropertyInfo.GetValue(Dst, null);
                            var SrcValue= SrcPara.GetValue(Src, null);
                            // A null source value is skipped, so Dst keeps its current value.
                            if (SrcValue != null)
                            {
                                // 取得 NULL 或 基礎類別 (當值型態為泛型 泛型 是 NULL)
                                var valueType = Nullable.GetUnderlyingType(targetPropertyInfo.PropertyType) ?? targetPropertyInfo.PropertyType;

                                // 取得轉換型態後的參數值
                                var valueAsType = SrcValue == null ? null : Convert.ChangeType(SrcValue, valueType);
                                targetPropertyInfo.SetValue(Dst, valueAsType, null);
                            }                            
                        }
                    }
                }
            }
        }

        public static void ShowWebPage(string mIP)
        {
            try
            {
                System.Diagnostics.Process.Start("http://" + mIP + "/");
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                System.Diagnostics.Process.Start("IExplore.exe", "http://" + mIP + "/");
            }
            catch (Exception ex)
            {

            }
        }

        public string GetStr (ref byte[] OriData, int ByteLen=0)
        {
            string result = "";

            try
            {
                // A ByteLen of 0 means the whole array, so the array is empty after the call.
                if(ByteLen==0)
                {
                    ByteLen = OriData.Length;
                }

                result = Encoding.UTF8.GetString(OriData, 0, ByteLen);
                // Cuts the text at the first NUL, so padding in fixed-width fields is dropped. For
                // example, bytes 'A','B',0,0 with ByteLen 4 give "AB", and OriData loses 4 bytes.
                // If ByteLen exceeds the array length, the method logs the error, returns "", and
                // leaves OriData unchanged.
                result = result.Split('\0')[0];
                OriData = TrimTopBytes(OriData, ByteLen);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }


            return result;

        }


        public string GetHex(ref byte[] OriData, int ByteLen)
        {
            string result = "";

            try
            {
                // Each byte becomes two uppercase hex digits, so {0x1A, 0xFF} with ByteLen 2 gives
                // "1AFF". If the array is shorter than ByteLen, OriData is left unchanged and the
                // digits built so far are returned.
                for (int i = 0; i < ByteLen; i++)
                {
                    result += String.Format("{0:X2}", OriData[i]);
                }

                OriData = TrimTopBytes(OriData, ByteLen);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return result;

        }

        public string GetInt(ref byte[] OriData)
        {
            string result = "";

            try
            {
                // The first byte is appended as decimal text from 0 to 255. For example, 0x0A
                // gives "10".
                result += OriData[0];

                OriData = TrimTopBytes(OriData, 1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return result;
        }


        public string GetMAC(ref byte[] OriData)
        {
            string result = "";

            try
            {
                // Reads six bytes one at a time through GetHex, so 00 1A 2B 3C 4D 5E gives
                // "00-1A-2B-3C-4D-5E". With only two bytes, the result is "00-1A----".
                result =  GetHex(ref OriData,1);

                for (int index = 0; index < 5; index++)
                {
                    result +="-"+  GetHex(ref OriData, 1);
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return result;
        }

        public byte[] TrimTopBytes(byte[] OriData, int TrimLen)
        {
            try
            {
                // For example, a length of 10 with TrimLen 4 returns the last 6 bytes. A null
                // array, or a TrimLen larger than the length (which makes NewLen negative), is
                // logged and returns null, and the callers store that null back into their ref
                // array.
                int NewLen = OriData.Length - TrimLen;
                byte[] NewData = new byte[NewLen];
                Array.Copy(OriData, TrimLen, NewData, 0, NewLen);
                return NewData;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }


        }


    }
}
