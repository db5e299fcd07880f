/*
 * Binds an action parameter to a concrete criteria class named in the request, so one declared
 * parameter type can receive any of its subclasses. The type name is read from a field beside the
 * model, resolved, checked, instantiated, and then the default binder fills in the new instance's
 * properties.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Dorlevel.Framework.Common.Log;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.Entity.Security;
using Dorlevel.Framework.SharedViews.DTO.ProductCounts;

namespace Dorlevel.HR.Web.Mvc
{
    public class AssemblyModelBinder : DefaultModelBinder
    {
        protected override object CreateModel(ControllerContext controllerContext, ModelBindingContext bindingContext, Type modelType)
        {
            string key = bindingContext.ModelName + ".AssemblyQualifiedName";
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // For a model named "criteria" the request must carry
            // "criteria.AssemblyQualifiedName"; without it no model is created.
            ValueProviderResult result = bindingContext.ValueProvider.GetValue(key);
            if (result == null)
            {
                return null;
            }

            // Only the first submitted value is used, and the raw value must be a string array or
            // the cast throws.
            string value = ((string[])result.RawValue)[0];
            Type requestedType = modelType;
            modelType = CriteriaConvert.GetTypeWithoutVersionProblem(value);

            if (modelType == null)
            {
                return null;
            }

            // The named type is used only if it fits the declared parameter type and implements
            // ICriteriaObject; otherwise the binder returns null.
            if (requestedType == null || !requestedType.IsAssignableFrom(modelType) || !typeof(ICriteriaObject).IsAssignableFrom(modelType))
            {
                return null;
            }

            object instance = Activator.CreateInstance(modelType);

            // Metadata is replaced with that of the concrete type so the properties of the
            // subclass, not just those of the declared type, get bound.
            bindingContext.ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(() => instance, modelType);
            return instance;

        }
    }
}
