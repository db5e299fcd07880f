using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.DTO.Attributes
{
    /// <summary>
    /// The maximum length of a DTO's string property, checked on the server and (unobtrusive "length" rule) in the page.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DTOStringLengthAttribute : StringLengthAttribute, IClientValidatable
    {
        public DTOStringLengthAttribute(int maximumLength) : base(maximumLength)
        {
        }

        public IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            yield return new ModelClientValidationStringLengthRule(FormatErrorMessage(metadata.GetDisplayName()), MinimumLength, MaximumLength);
        }
    }
}
