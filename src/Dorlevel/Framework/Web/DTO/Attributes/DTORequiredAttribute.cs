using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Web.DTO.Attributes
{
    /// <summary>
    /// A required property of a DTO/entity, checked on the server and (unobtrusive "required" rule) in the page; not
    /// checked on an object that its container marks SkipValidation (the site's model binder marks so the look-up
    /// objects of a form, e.g. EducatorEntity.Employee, whose code alone is posted).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DTORequiredAttribute : RequiredAttribute, IClientValidatable
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var validatable = validationContext.ObjectInstance as IValidatable;
            if (validatable != null && validatable.SkipValidation)
                return ValidationResult.Success;
            return base.IsValid(value, validationContext);
        }

        public IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            yield return new ModelClientValidationRequiredRule(FormatErrorMessage(metadata.GetDisplayName()));
        }
    }
}
