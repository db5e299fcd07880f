using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Web.DTO.Attributes;

namespace Dorlevel.Framework.Web.DTO
{
    /// <summary>
    /// Maps the framework's validation attributes of entities and DTOs (NRequired, NStringLength, ...) to the data annotation
    /// attributes that MVC's model validation and client validation read.
    /// </summary>
    public static class DTOAttributesFactory
    {
        /// <returns>the attribute MVC validates with, or null when the rule has no data annotation</returns>
        public static System.Attribute Map2DTOAttribute(IValidationAttribute attribute)
        {
            if (attribute is NRequiredAttribute)
            {
                return new RequiredAttribute();
            }

            if (attribute is NStringLengthAttribute)
            {
                return new DTOStringLengthAttribute(((NStringLengthAttribute)attribute).Length);
            }

            if (attribute is NFixedStringLengthAttribute)
            {
                var fixedLength = ((NFixedStringLengthAttribute)attribute).FixedLength;
                return new DTOStringLengthAttribute(fixedLength) { MinimumLength = fixedLength };
            }

            if (attribute is NRangeAttribute)
            {
                var range = (NRangeAttribute)attribute;

                if (range.IntMin.HasValue && range.IntMax.HasValue)
                {
                    return new RangeAttribute((int)range.IntMin.Value, (int)range.IntMax.Value);
                }

                if (range.DoubleMin.HasValue && range.DoubleMax.HasValue)
                {
                    return new RangeAttribute(range.DoubleMin.Value, range.DoubleMax.Value);
                }

                if (range.Type != null)
                {
                    return new RangeAttribute(range.Type, range.StrMin, range.StrMax);
                }
            }

            if (attribute is NEmailAttribute)
            {
                return new EmailAddressAttribute();
            }

            return null;
        }
    }
}
