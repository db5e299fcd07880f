using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using FluentValidation;

namespace HR.Validator
{
    public static class ValidatorCache
    {
        private static readonly ConcurrentDictionary<Type, IValidator> Validators = new ConcurrentDictionary<Type, IValidator>();

        public static IValidator GetValidator(Type type)
        {
            if (type.IsPrimitive) { return null; }

            IValidator validator = null;
            var result = Validators.TryGetValue(type, out validator);
            if (!result)
            {
                var requestValidator = ValidatorContext.FindValidatorWithReflection(type);
                // Misses are not cached, so types without a validator rescan the assembly on every
                // call.
                if (requestValidator == null) { return null; }
                // Racing callers may each build one; the first stored wins, but each returns its
                // own.
                Validators.TryAdd(type, requestValidator);
                return requestValidator;
            }

            return validator;
        }
    }
}
