/*
 * Fails a property only when the customization settings mark it as required and its value is null.
 * The lookup key is the validated object's full runtime type name plus the property name.
 */
using FluentValidation.Validators;
using Dorlevel.HR.Lib.Customization;

namespace HR.Validator.Customization
{
    /// <summary>
    /// Customize işlemi için validator
    /// </summary>
    public class CustomizeValidator : PropertyValidator
    {
        /// <summary>
        /// Failures use the standard not-null error message.
        /// </summary>
        public CustomizeValidator() : base(new FluentValidation.Resources.LanguageStringSource("NotNullValidator"))
        {
        }

        /// <summary>
        /// Key'i oluşturan metot
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private string GetMetaDataKey(PropertyValidatorContext context)
        {
            // Uses the runtime type, so a derived class gets its own key, e.g. "A.B.Person" with
            // "Name" gives "A.B.Person.Name".
            return context.InstanceToValidate.GetType().FullName + "." + context.PropertyName;
        }

        /// <summary>
        /// Validation işlemi
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override bool IsValid(PropertyValidatorContext context)
        {
            var key = GetMetaDataKey(context);
            bool columnRequired = CustomizationValidatorHelper.IsRequired(key);

            // Only null fails; an empty string passes.
            if (columnRequired && context.PropertyValue == null) return false;
            return true;
        }
    }
}
