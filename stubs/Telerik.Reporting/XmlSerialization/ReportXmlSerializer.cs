// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// Reads a report definition (.trdx): an element names a class of Telerik.Reporting (or .Drawing),
// its attributes set that object's properties, a child element named after a property fills that
// property (collections take one object per grandchild element).
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting.XmlSerialization
{
    public class ReportXmlSerializer
    {
        private static readonly Type[] _types = typeof(Report).Assembly.GetExportedTypes()
            .Where(t => !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToArray();

        public object Deserialize(XmlReader reader)
        {
            return Read(XDocument.Load(reader).Root);
        }

        private static Type FindType(string name) => _types.FirstOrDefault(t => t.Name == name);

        private static object Read(XElement e)
        {
            var type = FindType(e.Name.LocalName);
            if (type == null)
                throw new NotSupportedException("Report element <" + e.Name.LocalName + "> is not supported.");
            var obj = Activator.CreateInstance(type);
            Fill(obj, e);
            return obj;
        }

        private static void Fill(object obj, XElement e)
        {
            var type = obj.GetType();
            foreach (var a in e.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                var prop = type.GetProperty(a.Name.LocalName);
                if (prop != null && prop.CanWrite && TryConvert(a.Value, prop.PropertyType, out var value))
                    prop.SetValue(obj, value);
            }
            foreach (var c in e.Elements())
            {
                var prop = type.GetProperty(c.Name.LocalName);
                if (prop == null) continue;
                var add = prop.PropertyType.GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1);
                if (add != null && typeof(IEnumerable).IsAssignableFrom(prop.PropertyType))
                {
                    var collection = prop.GetValue(obj);
                    foreach (var g in c.Elements())
                        add.Invoke(collection, new[] { Read(g) });
                }
                else if (!c.HasAttributes && c.Elements().Count() == 1 && FindType(c.Elements().First().Name.LocalName) is Type ct && prop.PropertyType.IsAssignableFrom(ct))
                {
                    if (prop.CanWrite) prop.SetValue(obj, Read(c.Elements().First()));
                }
                else if (!c.HasAttributes && TryConvert(c.Value, prop.PropertyType, out var value))
                {
                    if (prop.CanWrite) prop.SetValue(obj, value);
                }
                else
                {
                    var inner = prop.GetValue(obj);
                    if (inner == null && prop.CanWrite && prop.PropertyType.GetConstructor(Type.EmptyTypes) != null)
                    {
                        inner = Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(obj, inner);
                    }
                    if (inner != null) Fill(inner, c);
                }
            }
        }

        /// <summary>Text to a property value; false for types that are not set from text.</summary>
        internal static bool TryConvert(string s, Type type, out object value)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            value = null;
            if (t == typeof(string) || t == typeof(object)) value = s;
            else if (t == typeof(bool)) value = bool.Parse(s);
            else if (t == typeof(int)) value = int.Parse(s, CultureInfo.InvariantCulture);
            else if (t == typeof(double)) value = double.Parse(s, CultureInfo.InvariantCulture);
            else if (t == typeof(decimal)) value = decimal.Parse(s, CultureInfo.InvariantCulture);
            else if (t.IsEnum) value = Enum.Parse(t, s, true);
            else if (t == typeof(Unit)) value = Unit.Parse(s);
            else if (t == typeof(PointU)) value = PointU.Parse(s);
            else if (t == typeof(SizeU)) value = SizeU.Parse(s);
            else if (t == typeof(CultureInfo)) value = new CultureInfo(s);
            else return false;
            return true;
        }
    }
}
