using System;
using Autofac;
using FluentValidation;

namespace Dorlevel.HR.Web.Mvc
{
    public class AutofacValidatorFactory : ValidatorFactoryBase
    {
        private readonly IComponentContext _context;

        /// <summary>
        /// Create a new instance of the AutofacValidatorFactory class, specifying the Autofac context
        /// that it should resolve validators from.
        /// </summary>
        /// <param name="context">The Autofac context.</param>
        public AutofacValidatorFactory(IComponentContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Returns a validator for the given type.
        /// </summary>
        /// <param name="validatorType">Type of the validator.</param>
        /// <returns></returns>
        public override IValidator CreateInstance(Type validatorType)
        {
            object value;
            // Unregistered validator types yield null here, not a resolution exception. A
            // registered component that is not an IValidator also yields null through the as-cast.
            return _context.TryResolve(validatorType, out value) ? value as IValidator : null;
        }
    }
}
