using System;
using System.Text.RegularExpressions;
using FluentValidation;
using FluentValidation.Validators;

namespace HR.Validator
{
    /// <summary>
    /// Null passes and any non-string value fails. A string must parse with DateTime.TryParse under
    /// the current culture.
    /// </summary>
    internal class StringDateTimeValidator<T> : PropertyValidator
    {
        public StringDateTimeValidator() : base("The value provided is not a valid date") { }

        protected override bool IsValid(PropertyValidatorContext context)
        {
            if (context.PropertyValue != null)
            {
                if (context.PropertyValue is string)
                {
                     DateTime date;
                     return DateTime.TryParse((string)context.PropertyValue, out date);
                }

                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Null passes and non-strings fail. A string must be exactly 11 ASCII digits that satisfy the
    /// three checksum tests below.
    /// </summary>
    internal class TcIdentityValidator<T> : PropertyValidator
    {
        public TcIdentityValidator() : base("The value provided is not a valid TC identity number") { }

        protected override bool IsValid(PropertyValidatorContext context)
        {
            if (context.PropertyValue != null)
            {
                if (context.PropertyValue is string)
                    return ValidateTcIdentity((string)context.PropertyValue);

                return false;
            }

            return true;
        }

        private static bool ValidateTcIdentity(string identityNo)
        {
            var regex = new Regex("^[0-9]{11}$");

            if (!regex.IsMatch(identityNo))
                return false;

            // The regex limits every character to 0-9, so none of these conversions can throw.
            var digit1 = Convert.ToInt32(identityNo.Substring(0, 1));
            var digit2 = Convert.ToInt32(identityNo.Substring(1, 1));
            var digit3 = Convert.ToInt32(identityNo.Substring(2, 1));
            var digit4 = Convert.ToInt32(identityNo.Substring(3, 1));
            var digit5 = Convert.ToInt32(identityNo.Substring(4, 1));
            var digit6 = Convert.ToInt32(identityNo.Substring(5, 1));
            var digit7 = Convert.ToInt32(identityNo.Substring(6, 1));
            var digit8 = Convert.ToInt32(identityNo.Substring(7, 1));
            var digit9 = Convert.ToInt32(identityNo.Substring(8, 1));
            var digit10 = Convert.ToInt32(identityNo.Substring(9, 1));
            var digit11 = Convert.ToInt32(identityNo.Substring(10, 1));

            // Example: 10000000078 has odd-position sum O = 1 and even sum E = 0. Then digit10 =
            // (7*1 + 9*0) % 10 = 7, and digit11 = (1+0+7) % 10 = 8, which equals 8*1 % 10.
            if ((digit1 + digit3 + digit5 + digit7 + digit9 + digit2 + digit4 + digit6 + digit8 + digit10) % 10 != digit11)
                return false;

            if ((((digit1 + digit3 + digit5 + digit7 + digit9) * 7) + ((digit2 + digit4 + digit6 + digit8) * 9)) % 10 != digit10)
                return false;

            if ((digit1 + digit3 + digit5 + digit7 + digit9) * 8 % 10 != digit11)
                return false;

            return true;
        }
    }

    public static class ValidatorExtensions
    {
        /// <summary>
        /// Null passes, so chain NotEmpty when the field is required.
        /// </summary>
        public static IRuleBuilderOptions<T, TProperty> StringDateTime<T, TProperty>(this IRuleBuilder<T, TProperty> ruleBuilder)
        {
            return ruleBuilder.SetValidator(new StringDateTimeValidator<TProperty>());
        }

        public static IRuleBuilderOptions<T, TProperty> TcIdentity<T, TProperty>(this IRuleBuilder<T, TProperty> ruleBuilder)
        {
            return ruleBuilder.SetValidator(new TcIdentityValidator<TProperty>());
        }
    }
}
