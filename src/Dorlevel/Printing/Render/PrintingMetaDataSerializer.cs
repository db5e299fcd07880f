/*
 * Turns DTO types into one XML report tree string for the printing service's DetailReport.
 * Generate walks each type's public properties and reads their metadata through
 * NPropertyMetadataReader. It writes one child Item per displayable scalar property, and
 * GetItemLabel supplies each type's heading.
 */
namespace Dorlevel.Printing.Render
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Text;
    using System.Reflection;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.HR.Entity.Enums;
    using Dorlevel.Common.Products.Metadata;

    /// <summary>
    /// Yazıcı Servisi için gerekli DetailReport veritabanında tutulması için DTO ları XML e çeviren sınıftır
    /// </summary>
    public class PrintingMetaDataSerializer
    {
        /// <summary>
        /// DetailReport e katılması gereken DTO sınıfları.
        /// </summary>
        /// <param name="typeList">Detail Report e katılacak DTO sınıfları</param>
        /// <returns>DetailReport XML i</returns>
        public static string Generate(Type details, params Type[] typeList)
        {
            List<Type> typesList = typeList.ToList();

            // Appending after the params types places the details type last in the tree. If it
            // also appears in typeList, it is written twice, both times with DataSource "list".
            typesList.Add(details);
            StringBuilder xmlLayout = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            xmlLayout.Append("<ReportTree>");
            foreach (var type in typesList)
            {
                xmlLayout.Append("<Item Name=\"" + GetItemLabel(type) + "\" DataSource=\"" + (type == details ? "list" : type.Name) + "\">");
                foreach (PropertyInfo property in type.GetProperties())
                {
                    NPropertyMetadata metaData = NPropertyMetadataReader.GetPropertyMetadata(type, property.Name);
                    if (metaData.DisplayName.NotAssigned() || metaData.IsDeprecated ||
                        !IsPropertyIncluded(metaData))
                        continue;
                    // Only non-class property types and string are written, so nested DTOs and
                    // collections are left out. Nullable value types pass because Nullable<T> is a
                    // struct.
                    if (!(property.PropertyType.IsClass) || property.PropertyType.Equals(typeof(string)))
                    {
                        // DateTime and DateTime? properties get Type "Date". Any other property
                        // carries the metadata's Decimal value as text, or an empty Type when that
                        // value is null.
                        string propertyType =
                            (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?))
                                ? "Date"
                                : (metaData.Decimal == null ? "" : metaData.Decimal.ToString());
                        xmlLayout.Append("<Item Name=\"" + property.Name + "\" Type=\"" + propertyType + "\"><![CDATA[" + metaData.DisplayName + "]]></Item>");

                    }
                }
                xmlLayout.Append("</Item>");

            }
            xmlLayout.Append("</ReportTree>");
            return xmlLayout.ToString();
        }

        private static string GetItemLabel(Type type)
        {
            // Takes the first NDisplayNameAttribute, inherited ones included, and falls back to
            // the bare class name.
            object[] attributes = type.GetCustomAttributes(typeof(NDisplayNameAttribute), true);
            if (attributes.Assigned() && attributes.Length > 0)
                return ((NDisplayNameAttribute)attributes[0]).DisplayName;
            return type.Name;
        }

        private static bool IsPropertyIncluded(NPropertyMetadata metaData)
        {
            return true;
        }
    }
}
