/*
 * Saves a PrintJob to XML and loads it back by reflection, walking the public members that Members
 * lists. XMLSave hands the job to WriteMembers, which writes each member either as an attribute
 * or, through WriteItem, as a child element, recursing into nested objects and lists. XMLLoad
 * reverses this: ReadMembers and ReadItem rebuild each object from the type named in its
 * object-type attribute. GoLabelPrintJob's loader throws for every file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace QLabelSDK
{
    /// <summary>
    /// The label file: a PrintJob in plain XML. Each object is an element named by its type's full
    /// name; its public read/write properties and fields (those not marked [XmlIgnore]) are
    /// attributes when a type converter writes them as text, child elements when they are this
    /// SDK's own objects or lists of them, e.g.
    /// &lt;PrintJob&gt;&lt;Setup object-type="QLabelSDK.PrintSetup" LabelWidth="100" ...&gt;...&lt;Label ...&gt;
    /// &lt;qlabel&gt;&lt;Item object-type="QLabelSDK.Line" X="16" .../&gt;&lt;/qlabel&gt;&lt;/Label&gt;&lt;/PrintJob&gt;.
    /// Object kinds need no code of their own to be saved.
    /// </summary>
    public static class QLabelTools
    {
        /// <summary>Names no C# member can have: an object's type, and the value of a list item.</summary>
        private const string TypeName = "object-type";
        private const string ItemValue = "item-value";

        public static void XMLSave(PrintJob job, string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            // The writer is disposed at the end of the block, which closes the file it created or
            // overwrote.
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartElement("PrintJob");
                // The root element carries no object-type attribute; XMLLoad creates the PrintJob
                // directly.
                WriteMembers(writer, job);
                writer.WriteEndElement();
            }
        }

        public static PrintJob XMLLoad(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            PrintJob job = new PrintJob();
            // Members missing from the file keep the values the PrintJob constructor gave them.
            ReadMembers(doc.DocumentElement, job);
            return job;
        }

        private static void WriteMembers(XmlWriter writer, object obj)
        {
            foreach (MemberInfo m in Members(obj.GetType()))
            {
                object value;
                // A getter that throws is skipped, so the member is absent from the file and keeps
                // its default when loaded.
                try { value = GetValue(m, obj); }
                catch (Exception) { continue; }
                string text;
                // Attributes are written in a first pass because XmlWriter needs every attribute
                // of an element before any child element; the two loops must stay in this order.
                if (value != null && ToText(value, out text))
                    writer.WriteAttributeString(m.Name, text);
            }
            foreach (MemberInfo m in Members(obj.GetType()))
            {
                object value;
                try { value = GetValue(m, obj); }
                catch (Exception) { continue; }
                string text;
                // Null members are written nowhere, so loading leaves the constructor's value
                // rather than null.
                if (value == null || ToText(value, out text))
                    continue;
                if (value is IList)
                {
                    writer.WriteStartElement(m.Name);
                    foreach (object item in (IList)value)
                        WriteItem(writer, "Item", item);
                    writer.WriteEndElement();
                }
                else if (IsOwn(value.GetType()))
                    WriteItem(writer, m.Name, value);
            }
        }

        private static void WriteItem(XmlWriter writer, string name, object item)
        {
            writer.WriteStartElement(name);
            string text;
            // A null item is written as an empty element, which keeps its position in a list.
            if (item == null)
            {
            }
            else if (ToText(item, out text))
                writer.WriteAttributeString(ItemValue, text);
            else if (item is IList)
                foreach (object sub in (IList)item)
                    WriteItem(writer, "Item", sub);
            else if (IsOwn(item.GetType()))
            {
                // The runtime type name lets the reader create the actual subclass, such as
                // QLabelSDK.Line inside a List<GraphicShape>.
                writer.WriteAttributeString(TypeName, item.GetType().FullName);
                WriteMembers(writer, item);
            }
            writer.WriteEndElement();
        }

        private static void ReadMembers(XmlElement element, object obj)
        {
            Type type = obj.GetType();
            foreach (MemberInfo m in Members(type))
            {
                Type memberType = m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
                // Any failure while reading a member, such as unreadable text, a converter or
                // setter that throws, or a list type it cannot create, is swallowed and the member
                // keeps its current value.
                try
                {
                    if (element.HasAttribute(m.Name))
                        SetValue(m, obj, FromText(memberType, element.GetAttribute(m.Name)));
                    else if (element[m.Name] != null)
                        SetValue(m, obj, ReadItem(element[m.Name], memberType));
                }
                catch (Exception)
                {
                }
            }
        }

        private static object ReadItem(XmlElement element, Type declared)
        {
            if (element.HasAttribute(ItemValue))
                return FromText(declared, element.GetAttribute(ItemValue));
            // A list is recognised by its declared type and by having no object-type attribute; an
            // SDK class that is itself an IList carries object-type and is read as an object.
            if (typeof(IList).IsAssignableFrom(declared) && !element.HasAttribute(TypeName))
            {
                // Array element type, the first generic argument as in List<T>, or object
                // otherwise.
                Type itemType = declared.IsArray ? declared.GetElementType()
                    : declared.IsGenericType ? declared.GetGenericArguments()[0] : typeof(object);
                ArrayList items = new ArrayList();
                foreach (XmlNode node in element.ChildNodes)
                {
                    if (node is XmlElement)
                        items.Add(ReadItem((XmlElement)node, itemType));
                }
                if (declared.IsArray)
                {
                    Array array = Array.CreateInstance(itemType, items.Count);
                    items.CopyTo(array);
                    return array;
                }
                // The declared list type needs a public parameterless constructor; when it has
                // none, the exception reaches the nearest ReadMembers, which drops the whole
                // member.
                IList list = (IList)Activator.CreateInstance(declared);
                foreach (object item in items)
                    list.Add(item);
                return list;
            }
            // Reached by the empty element of a null item, which yields null.
            if (!element.HasAttribute(TypeName))
                return null;
            // Only types from this assembly are looked up, matching IsOwn on the write side.
            Type type = typeof(QLabelTools).Assembly.GetType(element.GetAttribute(TypeName));
            if (type == null)
                return null;
            object obj;
            // Passing true lets a private parameterless constructor run; without any such
            // constructor, the object is created with every field zero or null and only the file's
            // members fill it in.
            try { obj = Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { obj = FormatterServices.GetUninitializedObject(type); }
            ReadMembers(element, obj);
            return obj;
        }

        /// <summary>Public read/write properties and fields, those of the base classes first.</summary>
        private static MemberInfo[] Members(Type type)
        {
            ArrayList members = new ArrayList();
            // Base members are added only while the base class belongs to this SDK, so members of
            // framework base classes are never saved.
            if (type.BaseType != null && IsOwn(type.BaseType))
                members.AddRange(Members(type.BaseType));
            foreach (MemberInfo m in type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (m.IsDefined(typeof(XmlIgnoreAttribute), true))
                    continue;
                PropertyInfo p = m as PropertyInfo;
                FieldInfo f = m as FieldInfo;
                // A property needs a public getter and setter and no index parameters; a field
                // must be neither readonly nor const.
                if (!((p != null && p.CanRead && p.GetSetMethod() != null && p.GetGetMethod() != null && p.GetIndexParameters().Length == 0)
                    || (f != null && !f.IsInitOnly && !f.IsLiteral)))
                    continue;
                // A member the class overrides or hides takes the place of the base class's one.
                int i = 0;
                while (i < members.Count && ((MemberInfo)members[i]).Name != m.Name) i++;
                // Replacing in place keeps the member at its base-class position.
                if (i < members.Count) members[i] = m;
                else members.Add(m);
            }
            return (MemberInfo[])members.ToArray(typeof(MemberInfo));
        }

        private static bool IsOwn(Type type)
        {
            // Enums and structs are excluded, so they go through type converters; for example,
            // LabelType is written as "Gap".
            return type.Assembly == typeof(QLabelTools).Assembly && type.IsClass;
        }

        private static object GetValue(MemberInfo m, object obj)
        {
            return m is PropertyInfo ? ((PropertyInfo)m).GetValue(obj, null) : ((FieldInfo)m).GetValue(obj);
        }

        private static void SetValue(MemberInfo m, object obj, object value)
        {
            if (m is PropertyInfo)
                ((PropertyInfo)m).SetValue(obj, value, null);
            else
                ((FieldInfo)m).SetValue(obj, value);
        }

        /// <summary>A value its type converter writes as text and reads back.</summary>
        private static bool ToText(object value, out string text)
        {
            text = null;
            // Lists and SDK objects are never written as text, even when a converter exists.
            if (value is IList || IsOwn(value.GetType()))
                return false;
            TypeConverter converter = TypeDescriptor.GetConverter(value.GetType());
            // The converter must work in both directions so that loading can read back whatever
            // saving writes.
            if (!converter.CanConvertTo(typeof(string)) || !converter.CanConvertFrom(typeof(string)))
                return false;
            // The invariant culture keeps a width of 100.5 as "100.5" whatever the machine's
            // locale.
            text = converter.ConvertToInvariantString(value);
            return true;
        }

        private static object FromText(Type type, string text)
        {
            // Throws when the text cannot be converted; ReadMembers catches the exception.
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }
    }
}

namespace QLabelSDK
{
    /// <summary>
    /// The loader of the older binary label file (.ezp). Its layout is not known to this SDK, so
    /// such files are not read.
    /// </summary>
    public class GoLabelPrintJob
    {
        public PrintJob LoadEZPFile(string fileName)
        {
            // The file name is included in the exception's message.
            throw new NotSupportedException("Label files of the older format (.ezp) are not supported: " + fileName);
        }
    }
}
