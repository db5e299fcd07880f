using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Common;
using System;
using System.ComponentModel;
using System.Reflection;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public static partial class ChangeHelper
    {
        /// <summary>
        /// Bir alanın eski ve yeni değeri (görünen adı ve değerleri metin olarak; enum değerleri çevrilmiş, tarihler kısa tarih)
        /// </summary>
        private static OldNewModel GetOldNewModel(PropertyInfo field, object oldObj, object newObj)
        {
            var displayNameAttribute = (DisplayNameAttribute)Attribute.GetCustomAttribute(field, typeof(DisplayNameAttribute), true);
            var displayName = displayNameAttribute != null ? displayNameAttribute.DisplayName : null;

            return new OldNewModel
            {
                DisplayName = string.IsNullOrEmpty(displayName) ? field.Name : displayName,
                OldValue = GetValueText(field, oldObj),
                NewValue = GetValueText(field, newObj)
            };
        }

        private static string GetValueText(PropertyInfo field, object obj)
        {
            var value = obj == null ? null : field.GetValue(obj, null);
            if (value == null)
            {
                return null;
            }

            if (IsEnum(field))
            {
                return NLanguageResource.Translate((Enum)value);
            }

            if (IsDateTime(field))
            {
                return ((DateTime)value).ToShortDateString();
            }

            return value.ToString();
        }
    }
}
