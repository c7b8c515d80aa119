// Stands in for the RemObjects SDK: reads and writes named values (the stand-in's own XML encoding).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
    /// <summary>
    /// Each value is an element &lt;v n="Name"&gt;; a complex type holds its members as child
    /// values, an array holds its elements as &lt;i&gt; children, null is nil="1", and text that
    /// XML cannot carry is base64 with enc="b64". Values are found by name, so the order in
    /// which they are read does not matter.
    /// </summary>
    public class Serializer
    {
        protected const string ValueTag = "v";
        protected const string ItemTag = "i";

        private readonly Stack<XElement> scopes = new Stack<XElement>();

        protected XElement Current
        {
            get { return scopes.Peek(); }
        }

        /// <summary>Starts over with an empty root scope.</summary>
        protected void ResetScope(XElement root)
        {
            scopes.Clear();
            scopes.Push(root);
        }

        public virtual bool RecordStrictOrder
        {
            get { return true; }
        }

        #region Write

        public void WriteUtf8String(string aName, string aValue) { Write(aName, aValue, typeof(string), StreamingFormat.Utf8String); }
        public void WriteWideString(string aName, string aValue) { Write(aName, aValue, typeof(string), StreamingFormat.WideString); }
        public void WriteAnsiString(string aName, string aValue) { Write(aName, aValue, typeof(string), StreamingFormat.AnsiString); }
        public void WriteInt32(string aName, int aValue) { Write(aName, aValue, typeof(int), StreamingFormat.Default); }
        public void WriteInt64(string aName, long aValue) { Write(aName, aValue, typeof(long), StreamingFormat.Default); }
        public void WriteBoolean(string aName, bool aValue) { Write(aName, aValue, typeof(bool), StreamingFormat.Default); }
        public void WriteDouble(string aName, double aValue) { Write(aName, aValue, typeof(double), StreamingFormat.Default); }
        public void WriteDateTime(string aName, DateTime aValue) { Write(aName, aValue, typeof(DateTime), StreamingFormat.Default); }

        public void Write(string aName, object aValue, Type aType, StreamingFormat aFormat)
        {
            XElement element = new XElement(ValueTag, new XAttribute("n", aName));
            // A value written twice under one name keeps the last one.
            XElement old = Find(aName);
            if (old != null)
            {
                old.Remove();
            }
            Current.Add(element);
            WriteValue(element, aValue, aType);
        }

        private void WriteValue(XElement element, object value, Type type)
        {
            if (value == null)
            {
                element.SetAttributeValue("nil", "1");
                return;
            }

            ComplexType complex = value as ComplexType;
            if (complex != null)
            {
                scopes.Push(element);
                try
                {
                    complex.WriteComplex(this);
                }
                finally
                {
                    scopes.Pop();
                }
                return;
            }

            Binary binary = value as Binary;
            if (binary != null)
            {
                element.Value = Convert.ToBase64String(binary.ToArray());
                return;
            }

            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                element.Value = Convert.ToBase64String(bytes);
                return;
            }

            Array array = value as Array;
            if (array != null)
            {
                Type elementType = (type != null && type.IsArray ? type : array.GetType()).GetElementType();
                foreach (object item in array)
                {
                    XElement child = new XElement(ItemTag);
                    element.Add(child);
                    WriteValue(child, item, elementType);
                }
                return;
            }

            string text = ToText(value);
            if (IsXmlSafe(text))
            {
                element.Value = text;
            }
            else
            {
                element.SetAttributeValue("enc", "b64");
                element.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
            }
        }

        private static string ToText(object value)
        {
            if (value is string) return (string)value;
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is DateTime) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is Enum) return value.ToString();
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float) return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            IFormattable formattable = value as IFormattable;
            if (formattable != null) return formattable.ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        private static bool IsXmlSafe(string text)
        {
            foreach (char c in text)
            {
                if (c < 0x20 && c != '\t' && c != '\n' && c != '\r') return false;
                if (c >= 0xD800 && c <= 0xDFFF) return false;
                if (c == 0xFFFE || c == 0xFFFF) return false;
            }
            return true;
        }

        #endregion

        #region Read

        public string ReadUtf8String(string aName) { return (string)Read(aName, typeof(string), StreamingFormat.Utf8String); }
        public string ReadWideString(string aName) { return (string)Read(aName, typeof(string), StreamingFormat.WideString); }
        public string ReadAnsiString(string aName) { return (string)Read(aName, typeof(string), StreamingFormat.AnsiString); }
        public int ReadInt32(string aName) { return (int)Read(aName, typeof(int), StreamingFormat.Default); }
        public long ReadInt64(string aName) { return (long)Read(aName, typeof(long), StreamingFormat.Default); }
        public bool ReadBoolean(string aName) { return (bool)Read(aName, typeof(bool), StreamingFormat.Default); }
        public double ReadDouble(string aName) { return (double)Read(aName, typeof(double), StreamingFormat.Default); }
        public DateTime ReadDateTime(string aName) { return (DateTime)Read(aName, typeof(DateTime), StreamingFormat.Default); }

        /// <summary>A value that was not sent reads as the type's default.</summary>
        public object Read(string aName, Type aType, StreamingFormat aFormat)
        {
            XElement element = Find(aName);
            if (element == null)
            {
                return DefaultOf(aType);
            }
            return ReadValue(element, aType);
        }

        /// <summary>True when a value of that name is present in the current scope.</summary>
        public bool HasValue(string aName)
        {
            return Find(aName) != null;
        }

        protected XElement Find(string name)
        {
            foreach (XElement element in Current.Elements(ValueTag))
            {
                if ((string)element.Attribute("n") == name)
                {
                    return element;
                }
            }
            return null;
        }

        private static object DefaultOf(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private object ReadValue(XElement element, Type type)
        {
            if ((string)element.Attribute("nil") == "1")
            {
                return DefaultOf(type);
            }

            if (typeof(ComplexType).IsAssignableFrom(type))
            {
                ComplexType complex = (ComplexType)TypeActivator.CreateInstanceOf(type);
                scopes.Push(element);
                try
                {
                    complex.ReadComplex(this);
                }
                finally
                {
                    scopes.Pop();
                }
                return complex;
            }

            if (type == typeof(Binary))
            {
                return new Binary(Convert.FromBase64String(element.Value));
            }

            if (type == typeof(byte[]))
            {
                return Convert.FromBase64String(element.Value);
            }

            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                List<XElement> items = element.Elements(ItemTag).ToList();
                Array array = Array.CreateInstance(elementType, items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    array.SetValue(ReadValue(items[i], elementType), i);
                }
                return array;
            }

            string text = element.Value;
            if ((string)element.Attribute("enc") == "b64")
            {
                text = Encoding.UTF8.GetString(Convert.FromBase64String(text));
            }
            return FromText(text, type);
        }

        private static object FromText(string text, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
            {
                return text.Length == 0 ? null : FromText(text, underlying);
            }
            if (type == typeof(string) || type == typeof(object)) return text;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            if (type == typeof(bool)) return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(Guid)) return new Guid(text);
            if (type == typeof(TimeSpan)) return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
