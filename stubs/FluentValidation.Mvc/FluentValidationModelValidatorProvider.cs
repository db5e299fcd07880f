// Stand-in for FluentValidation.Mvc (not served by NuGet): an MVC model validator provider that runs the FluentValidation validator of a bound model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace FluentValidation.Mvc
{
    public class FluentValidationModelValidatorProvider : ModelValidatorProvider
    {
        public FluentValidationModelValidatorProvider(IValidatorFactory validatorFactory = null)
        {
            ValidatorFactory = validatorFactory ?? new DependencyResolverValidatorFactory();
        }

        public IValidatorFactory ValidatorFactory { get; set; }

        /// <summary>Adds a provider to MVC's providers; value types are then no longer "required" by default (the validators say what is required).</summary>
        public static void Configure(Action<FluentValidationModelValidatorProvider> configurationExpression = null)
        {
            var provider = new FluentValidationModelValidatorProvider();
            if (configurationExpression != null) configurationExpression(provider);
            DataAnnotationsModelValidatorProvider.AddImplicitRequiredAttributeForValueTypes = false;
            ModelValidatorProviders.Providers.Add(provider);
        }

        public override IEnumerable<ModelValidator> GetValidators(ModelMetadata metadata, ControllerContext context)
        {
            // the model as a whole is validated once; its properties are covered by the model's validator
            if (metadata.ContainerType != null || metadata.ModelType == null) yield break;
            var validator = ValidatorFactory.GetValidator(metadata.ModelType);
            if (validator != null) yield return new FluentValidationModelValidator(metadata, context, validator);
        }
    }

    /// <summary>Runs one FluentValidation validator over the bound model; each failure becomes a model error of its property.</summary>
    public class FluentValidationModelValidator : ModelValidator
    {
        private readonly IValidator validator;

        public FluentValidationModelValidator(ModelMetadata metadata, ControllerContext controllerContext, IValidator validator)
            : base(metadata, controllerContext)
        {
            this.validator = validator;
        }

        public override IEnumerable<ModelValidationResult> Validate(object container)
        {
            object model = Metadata.Model;
            if (model == null) return Enumerable.Empty<ModelValidationResult>();
            var result = validator.Validate(new ValidationContext<object>(model));
            return result.Errors.Select(e => new ModelValidationResult { MemberName = e.PropertyName, Message = e.ErrorMessage }).ToList();
        }
    }

    /// <summary>Finds the validator of a model type through MVC's dependency resolver: its IValidatorFactory if one is registered, else IValidator&lt;T&gt;.</summary>
    public class DependencyResolverValidatorFactory : ValidatorFactoryBase
    {
        public override IValidator CreateInstance(Type validatorType)
        {
            var resolver = DependencyResolver.Current;
            var factory = resolver.GetService(typeof(IValidatorFactory)) as IValidatorFactory;
            if (factory != null && !(factory is DependencyResolverValidatorFactory))
            {
                return factory.GetValidator(validatorType.GetGenericArguments()[0]);
            }
            return resolver.GetService(validatorType) as IValidator;
        }
    }
}
