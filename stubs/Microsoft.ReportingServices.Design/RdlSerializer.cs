// Stand-in for the RDL design model's serializer (Microsoft.ReportingServices.Design.Serialization, not served by NuGet): writes a report object model as RDL XML (element per object, Name as attribute, sizes as "2.5cm", empty parts left out).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Microsoft.ReportingServices.Design.RdlModel;

namespace Microsoft.ReportingServices.Design.Serialization
{
    /// <summary>The RDL element name of a model class (else the class name).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RdlElementAttribute : Attribute
    {
        public RdlElementAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The element name of each item of a list of plain values.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RdlItemAttribute : Attribute
    {
        public RdlItemAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The property is written inside an element of this name (shared with the other properties of the same group).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RdlGroupAttribute : Attribute
    {
        public RdlGroupAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The property's element is named by its value's class (a report item), not by the property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RdlTypedAttribute : Attribute
    {
    }

    /// <summary>Design-time only: not written.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RdlIgnoreAttribute : Attribute
    {
    }

    public class RdlSerializer
    {
        public const string RdlNamespace = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";

        private readonly XNamespace _ns = RdlNamespace;

        public void SerializeComponent(XmlWriter writer, Type type, object component)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
            var root = Build(ElementName(type), component) ?? new XElement(_ns + ElementName(type));
            writer.WriteStartDocument();
            root.WriteTo(writer);
            writer.WriteEndDocument();
            writer.Flush();
        }

        private static string ElementName(Type type)
        {
            var attribute = (RdlElementAttribute)Attribute.GetCustomAttribute(type, typeof(RdlElementAttribute));
            return attribute != null ? attribute.Name : type.Name;
        }

        private static bool IsText(object value)
        {
            return value is string || value is Expression || value is TrueFalseString || value is ColorValue ||
                   value is SizeValue || value is Unit || value is Enum || value is bool || value is int ||
                   value is double || value is float || value is Guid;
        }

        private static string Text(object value)
        {
            if (value is bool)
                return (bool)value ? "true" : null;
            if (value is int)
                return (int)value != 0 ? ((int)value).ToString(CultureInfo.InvariantCulture) : null;
            if (value is double)
                return ((double)value).ToString(CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString(CultureInfo.InvariantCulture);
            if (value is Guid)
                return (Guid)value == Guid.Empty ? null : value.ToString();
            var text = value.ToString();
            return string.IsNullOrEmpty(text) ? null : text;
        }

        private XElement Build(string name, object value, string itemName = null)
        {
            if (value == null)
                return null;
            if (IsText(value))
            {
                var text = Text(value);
                return text == null ? null : new XElement(_ns + name, text);
            }

            var element = new XElement(_ns + name);
            var list = value as IEnumerable;
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (item == null)
                        continue;
                    var child = IsText(item)
                        ? Build(itemName ?? ElementName(item.GetType()), item)
                        : Build(ElementName(item.GetType()), item);
                    if (child != null)
                        element.Add(child);
                }
            }
            else
            {
                foreach (var property in Properties(value.GetType()))
                {
                    var propertyValue = property.GetValue(value, null);
                    if (property.Name == "Name" && property.PropertyType == typeof(string))
                    {
                        if (!string.IsNullOrEmpty((string)propertyValue))
                            element.SetAttributeValue("Name", propertyValue);
                        continue;
                    }

                    var item = (RdlItemAttribute)Attribute.GetCustomAttribute(property, typeof(RdlItemAttribute));
                    var child = propertyValue != null && Attribute.IsDefined(property, typeof(RdlTypedAttribute))
                        ? Build(ElementName(propertyValue.GetType()), propertyValue)
                        : Build(property.Name, propertyValue, item != null ? item.Name : null);
                    if (child == null)
                        continue;

                    var group = (RdlGroupAttribute)Attribute.GetCustomAttribute(property, typeof(RdlGroupAttribute));
                    if (group == null)
                    {
                        element.Add(child);
                        continue;
                    }

                    var groupElement = element.Element(_ns + group.Name);
                    if (groupElement == null)
                    {
                        groupElement = new XElement(_ns + group.Name);
                        element.Add(groupElement);
                    }
                    groupElement.Add(child);
                }
            }

            return element.HasElements || element.HasAttributes ? element : null;
        }

        /// <summary>Readable, written properties: the base class's first, each class's in its declared order.</summary>
        private static IEnumerable<PropertyInfo> Properties(Type type)
        {
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                chain.Insert(0, t);
            return chain.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                          .OrderBy(p => p.MetadataToken))
                        .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 &&
                                    !Attribute.IsDefined(p, typeof(RdlIgnoreAttribute)));
        }
    }
}
