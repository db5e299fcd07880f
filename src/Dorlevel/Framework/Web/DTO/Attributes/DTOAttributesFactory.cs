using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.Framework.Web.DTO.Attributes
{
    /// <summary>
    /// Maps the framework's validation attributes (NRequired, NStringLength, ...) of an entity/DTO property to the
    /// data annotation attributes that MVC validates and writes into the page for the client-side checks.
    /// Returns null for a rule that has no such counterpart (the caller then handles it or leaves it out).
    /// </summary>
    public static class DTOAttributesFactory
    {
        public static System.Attribute Map2DTOAttribute(IValidationAttribute attribute)
        {
            if (attribute is NRequiredAttribute)
            {
                return new DTORequiredAttribute();
            }

            var stringLength = attribute as NStringLengthAttribute;
            if (stringLength != null)
            {
                return new DTOStringLengthAttribute(stringLength.Length);
            }

            var fixedLength = attribute as NFixedStringLengthAttribute;
            if (fixedLength != null)
            {
                return new DTOStringLengthAttribute(fixedLength.FixedLength) { MinimumLength = fixedLength.FixedLength };
            }

            var range = attribute as NRangeAttribute;
            if (range != null)
            {
                if (range.DoubleMin.HasValue && range.DoubleMax.HasValue)
                {
                    return new RangeAttribute(range.DoubleMin.Value, range.DoubleMax.Value);
                }

                if (range.IntMin.HasValue && range.IntMax.HasValue)
                {
                    return new RangeAttribute((int)range.IntMin.Value, (int)range.IntMax.Value);
                }

                if (range.Type != null)
                {
                    return new RangeAttribute(range.Type, range.StrMin, range.StrMax);
                }

                return null;
            }

            if (attribute is NNonNegativeValueAttribute)
            {
                return new RangeAttribute(0d, double.MaxValue);
            }

            if (attribute is NEmailAttribute)
            {
                return new EmailAddressAttribute();
            }

            if (attribute is NWebAddressAttribute)
            {
                return new UrlAttribute();
            }

            var dataType = attribute as NDataTypeAttribute;
            if (dataType != null)
            {
                return dataType.CustomDataType != null ? new DataTypeAttribute(dataType.CustomDataType) : new DataTypeAttribute(dataType.DataType);
            }

            return null;
        }
    }
}
