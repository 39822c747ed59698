/*
 * Converts objects to and from compact XML strings with XmlSerializer. ToXML and ToXML_Keep0D0A
 * collapse the serializer's indented output into one string. ToObject reads such a string back
 * into a typed object. SplitXML cuts text holding several concatenated messages into one string
 * each, and FormatXML re-indents a collapsed string. Only the read-only Splitor array is shared,
 * so the calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

namespace LibXML
{
    public class Convert
    {
        string[] Splitor = new string[] { "\r\n", "\r", "\n" };
        public string ToXML(object ObjectData)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            // Mapping the empty prefix to the empty namespace stops the serializer from adding xsi
            // and xsd declarations to the root element.
            ns.Add(string.Empty, string.Empty);


            XmlSerializer serializer = new XmlSerializer(ObjectData.GetType());

            StringBuilder builder = new StringBuilder();

            System.IO.StringWriter writer = new System.IO.StringWriter(builder);

            serializer.Serialize(writer, ObjectData, ns);

            String[] ArrayData = builder.ToString().Split(Splitor, StringSplitOptions.RemoveEmptyEntries);

            string sRetString = "";
            // Index 1 skips the XML declaration line.
            for (int i = 1; i < ArrayData.Count(); i++)
            {
                // Lines that are a single self-closing tag, as from an empty string or an enum
                // Default, are dropped; for example, the lines <Req>, <FileName />, </Req> become
                // <Req></Req>.
                if (!(ArrayData[i].Trim().StartsWith("<") && ArrayData[i].Trim().EndsWith("/>")))
                {
                    sRetString = sRetString + ArrayData[i].Trim();
                }
            }

            return sRetString;
        }
        public string ToXML_Keep0D0A(object ObjectData)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            ns.Add(string.Empty, string.Empty);


            XmlSerializer serializer = new XmlSerializer(ObjectData.GetType());

            StringBuilder builder = new StringBuilder();

            System.IO.StringWriter writer = new System.IO.StringWriter(builder);

            serializer.Serialize(writer, ObjectData, ns);

            String[] ArrayData = builder.ToString().Split(Splitor, StringSplitOptions.RemoveEmptyEntries);

            // This needs at least two output lines, and self-closing tags are kept here.
            string sRetString = ArrayData[1].Trim();
            for (int i = 2; i < ArrayData.Count(); i++)
            {
                // If the previous raw line does not end in ">", the current line continues a text
                // value that held a line break, so CRLF is put back between the pieces.
                if (ArrayData[i - 1].EndsWith(">"))
                {
                    sRetString = sRetString + ArrayData[i].Trim();
                }
                else
                {
                    sRetString = sRetString + "\r\n" + ArrayData[i].Trim();
                }
            }

            return sRetString;
        }

        public string FormatXML(string XmlData)
        {
            try
            {
                StringBuilder buf = new StringBuilder();

                string[] dataArray = XmlData.Replace("><", ">\r<").Split('\r');

                string line;
                int depth = 0;

                for (int i = 0; i < dataArray.Count(); i++)
                {
                    // A leading LF marks the rest of a text value begun on the previous piece, so
                    // the indent added after its opening tag is undone; for example, <FileName>a
                    // followed by LF b</FileName> prints both pieces at the same depth.
                    if (dataArray[i].StartsWith("\n"))
                    {
                        dataArray[i] = dataArray[i].Substring(1);
                        depth -= 2;
                    }

                    int sp = dataArray[i].IndexOf("</");
                    if (sp == 0)
                    {
                        depth -= 2;
                    }

                    if (depth < 0)
                    {
                        depth = 0;
                    }

                    line = "".PadLeft(depth, ' ') + dataArray[i];

                    buf.Append(line + "\r\n");

                    // Only pieces with no "</" at all go deeper, so a piece like <A>x</A> keeps
                    // the same depth, and the +2 given to a self-closing tag is taken back below.
                    if (sp < 0)
                    {
                        depth += 2;
                    }

                    if (dataArray[i].IndexOf("/>") > 0)
                    {
                        depth -= 2;
                    }

                }

                return buf.ToString();
            }
            catch (Exception exc)
            {
                // Any failure, such as null input, returns the exception text as the result.
                return exc.ToString();
            }

        }

        public T ToObject<T>(String StringData)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(StringData);
                XmlNodeReader reader = new XmlNodeReader(doc.DocumentElement);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(reader);
            }
            catch (Exception exc)
            {
                Console.WriteLine("Abnormal transaction format.");
                Console.WriteLine(exc.ToString());
                // Malformed XML, or a root that does not fit T, is written to the console and
                // gives default(T).
                return default(T);
            }
        }


        public List<String> SplitXML(String StringData)
        {
            String sData = StringData;
            List<String> ListData = new List<string>();
            while (true)
            {
                string sSplitString;
                // The root at the start of the trimmed remainder picks the closing tag to search
                // for.
                if (sData.Trim().IndexOf("<Req>") == 0)
                {
                    sSplitString = "</Req>";
                }
                else if (sData.Trim().IndexOf("<Resp>") == 0)
                {
                    sSplitString = "</Resp>";
                }
                else if (sData.Trim().IndexOf("<Event>") == 0)
                {
                    sSplitString = "</Event>";
                }
                else if (sData.Trim().IndexOf("<EventResp>") == 0)
                {
                    sSplitString = "</EventResp>";
                }
                else
                {
                    break;
                }
                // The first matching closing tag ends the message, with any leading whitespace
                // included; for example, "<Req>..</Req><Resp>..</Resp>" yields two strings.
                int iPos = sData.IndexOf(sSplitString);
                if (iPos < 0)
                {
                    // Stopping leaves any unsplit remainder out of the list, and empty input gives
                    // an empty list.
                    break;
                }
                int iEndPos = iPos + sSplitString.Length;
                ListData.Add(sData.Substring(0, iEndPos));
                sData = sData.Substring(iEndPos);
            }

            return ListData;
        }
    }
}
