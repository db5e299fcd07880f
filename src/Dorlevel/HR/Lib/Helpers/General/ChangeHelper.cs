using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public static partial class ChangeHelper
    {
        /// <summary>
        /// Builds a complete table: a header row, one row per changed property, then the closing
        /// markup. With no changes, only the header row appears.
        /// </summary>
        public static string GetChangeTable(
            object oldObj,
            object newObj)
        {
            var result = new StringBuilder();
            result.Append(TableHelper.AddTable());
            result.Append(GetRowHeader());
            result.Append(GetChangeRows(oldObj, newObj));
            result.Append(TableHelper.EndTable());
            return result.ToString();
        }

        /// <summary>
        /// The sub header is written only when there are change rows, so an unchanged section adds
        /// nothing.
        /// </summary>
        public static string GetChangeRowsWithHeader(string header, object oldObj, object newObj)
        {
            var result = new StringBuilder();
            var data = GetChangeRows(oldObj, newObj);
            if (data.Assigned())
            {
                result
                    .Append(GetSubRowHeader(header))
                    .Append(data);
            }

            return result.ToString();
        }

        public static string GetChangeRows(object oldObj, object newObj)
        {
            // Both objects must be non-null and of exactly the same runtime type. A derived type
            // counts as different and throws.
            if (oldObj.GetType() != newObj.GetType())
            {
                throw new ArgumentException("oldObj should be same type as newObj");
            }

            var result = new StringBuilder();
            foreach (var oldNewModel in GetOldNewModelsWithChange(oldObj, newObj))
            {
                // Change rows use the red colour, while header and sub header rows use black.
                result.Append(TableHelper.BeginRow(false, true, "#FF0000"));
                result.Append(TableHelper.AddData(oldNewModel.DisplayName));
                result.Append(TableHelper.AddData(oldNewModel.OldValue));
                result.Append(TableHelper.AddData(oldNewModel.NewValue));
                result.Append(TableHelper.EndRow());
            }

            return result.ToString();
        }

        /// <summary>
        /// Every compared property goes into one row, changed or not. Old and new values are
        /// stacked as "name: value &lt;br/&gt;" lines. For example, properties A=1 and B=2 give "A:
        /// 1 &lt;br/&gt;B: 2 &lt;br/&gt;" in the old cell. With no properties, this returns an
        /// empty string.
        /// </summary>
        public static string GetChangesAsSingleRow(string rowLabel, object oldObj, object newObj)
        {
            var result = new StringBuilder();
            var oldNewModels = GetAllOldNewModels(oldObj, newObj);
            if (oldNewModels.IsEmpty())
            {
                return result.ToString();
            }

            result.Append(TableHelper.BeginRow(false, true, "#FF0000"));
            result.Append(TableHelper.AddData(rowLabel));
            var oldStrBuilder = new StringBuilder();
            var newStrBuilder = new StringBuilder();
            foreach (var oldNewModel in oldNewModels)
            {
                oldStrBuilder.AppendFormat("{0}: {1} <br/>", oldNewModel.DisplayName, oldNewModel.OldValue);
                newStrBuilder.AppendFormat("{0}: {1} <br/>", oldNewModel.DisplayName, oldNewModel.NewValue);
            }

            result.Append(TableHelper.AddData(oldStrBuilder.ToString()));
            result.Append(TableHelper.AddData(newStrBuilder.ToString()));

            result.Append(TableHelper.EndRow());

            return result.ToString();
        }

        public static string GetHeader(string data)
        {
            return "<h3>" + data + "</h3>";
        }

        public static string GetRowHeader()
        {
            var result = new StringBuilder();
            result.Append(TableHelper.BeginRow(true, false, "#000000"));
            result.Append(TableHelper.AddData(LangHRCommon.Field.Translate()));
            result.Append(TableHelper.AddData(LangHRCommon.InitialValue.Translate()));
            result.Append(TableHelper.AddData(LangHRCommon.NewValue.Translate()));
            result.Append(TableHelper.EndRow());
            return result.ToString();
        }

        public static string GetSubRowHeader(string data)
        {
            var result = new StringBuilder();
            result.Append(TableHelper.BeginRow(false, true, "#000000"));
            result.Append(TableHelper.AddData(data));
            result.Append(TableHelper.AddData(string.Empty));
            result.Append(TableHelper.AddData(string.Empty));
            result.Append(TableHelper.EndRow());
            return result.ToString();
        }

        private static IList<OldNewModel> GetOldNewModelsWithChange(object oldObj, object newObj)
        {
            var oldNewModels = new List<OldNewModel>();

            // Properties are taken from the old object's type only.
            var fields = GetChangeProperties(oldObj.GetType());
            foreach (var field in fields)
            {
                var model = GetOldNewModel(field, oldObj, newObj);
                if (model.HasChange)
                {
                    oldNewModels.Add(model);
                }
            }

            return oldNewModels;
        }

        private static IList<OldNewModel> GetAllOldNewModels(object oldObj, object newObj)
        {
            var oldNewModels = new List<OldNewModel>();

            var fields = GetChangeProperties(oldObj.GetType());
            foreach (var field in fields)
            {
                var model = GetOldNewModel(field, oldObj, newObj);
                oldNewModels.Add(model);
            }

            return oldNewModels;
        }

        private static IEnumerable<PropertyInfo> GetChangeProperties(Type type)
        {
            if (type == null)
            {
                return Enumerable.Empty<PropertyInfo>();
            }

            // DeclaredOnly means inherited properties are never compared. Static and non-public
            // properties declared on the type are included.
            var flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            // Properties marked with IgnoreChangeAttribute are left out of every comparison.
            return type.GetProperties(flags)
                .ToList()
                .Where(prop => !Attribute.IsDefined(prop, typeof(IgnoreChangeAttribute)));
        }

        private static bool IsEnum(PropertyInfo field)
        {
            if (field.PropertyType.IsEnum)
            {
                return true;
            }

            // Nullable enums are treated as enums too.
            var underlyingType = Nullable.GetUnderlyingType(field.PropertyType);
            return underlyingType.Assigned()
                && underlyingType.IsEnum;
        }

        private static bool IsDateTime(PropertyInfo field)
        {
            if (field.PropertyType == typeof(DateTime))
            {
                return true;
            }

            // Nullable DateTime is treated as DateTime too.
            var underlyingType = Nullable.GetUnderlyingType(field.PropertyType);
            return underlyingType.Assigned()
                   && underlyingType == typeof(DateTime);
        }
    }
}
