using System;
using System.Linq;
using System.Reflection;
using FluentValidation;

namespace HR.Validator
{
    public class ValidatorContext
    {
        public static IValidator FindValidatorWithReflection(Type type)
        {
            var abstractValidator = typeof(AbstractValidator<>);
            var validator = abstractValidator.MakeGenericType(type);
            // Only this assembly is searched for validators.
            var validatorType = FindValidatorType(Assembly.GetExecutingAssembly(), validator);

            if (validatorType == null) { return null; }

            // Requires a public parameterless constructor.
            return (IValidator)Activator.CreateInstance(validatorType);
        }

        public static Type FindValidatorType(Assembly assembly, Type evt)
        {
            // The first direct or indirect subclass found wins if several exist.
            return assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(evt));
        }
    }
}
