using FluentValidation;

namespace HR.Validator.Customization
{
    /// <summary>
    /// Validation işlemi için gerekli extension
    /// </summary>
    public static class CustomizationValidatorExtension
    {
        /// <summary>
        /// Require işlemini dinamik hale getirir
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TProperty"></typeparam>
        /// <param name="ruleBuilder"></param>
        /// <returns>IRuleBuilderOptions</returns>
        public static IRuleBuilderOptions<T, TProperty> Customize<T, TProperty>(this IRuleBuilder<T, TProperty> ruleBuilder)
        {
            // Each Customize call attaches a fresh CustomizeValidator; the returned options let
            // the rule chain continue.
            return ruleBuilder.SetValidator(new CustomizeValidator());
        }
    }
}
