/*
 * Default model binder for the HR site, installed by NHrApplication.GetDefaultModelBinder.
 * CreateModel builds a List for an IList interface and a concrete type named in the posted
 * RealTypes field for an abstract model. For any concrete NEntity it builds a DTO proxy, flagged
 * to skip validation when metadata says so, and OnModelUpdated honours that flag. BindModel strips
 * currency and percent signs from numbers and fixes their decimal separator, and parses dates with
 * the thread culture. It URL-decodes a value named keyword, can convert strings to Latin-1, and
 * leaves everything else to DefaultModelBinder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Extensions;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.Framework.Persiter.Proxy;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib.Exception;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Web.Mvc
{
    /// <summary>   NModelBinder. Base Type Controlü ile Bind işlemi
    /// Model içerisinde DTO proxy ile Bind klonlanması yapıldığı için BaseType log yapısı ile çalışıyor proxy üreyebildiği için
    /// </summary>
    ///
    /// <seealso cref="T:System.Web.Mvc.DefaultModelBinder"/>
    public class HrProxyModelBinder : DefaultModelBinder
    {
        /// <summary>
        /// Only concrete types assignable to NEntity are built as DTO proxies in CreateModel.
        /// </summary>
        private static readonly Type BaseType = typeof(NEntity);

        public HrProxyModelBinder()
        {
            // DefaultModelBinder looks up its built-in error messages, such as the invalid-value
            // text, in the global resource class with this name.
            ResourceClassKey = "DefaultModelBinderMessages";
        }

        protected override object CreateModel(ControllerContext controllerContext, ModelBindingContext bindingContext,
                                              Type modelType)
        {

            // An IList<T> model is built as List<T> by renaming the type, e.g.
            // System.Collections.Generic.IList`1[[System.Int32, ...]] becomes List`1[[...]], which
            // Type.GetType can load. Any other interface, or a name that fails to resolve or
            // construct, yields null.
            if (modelType.IsInterface)
            {
                try
                {
                    var typeName = modelType.FullName.Replace("System.Collections.Generic.IList", "System.Collections.Generic.List");
                    var newType = Type.GetType(typeName);
                    if (newType.Assigned())
                        return Activator.CreateInstance(newType);
                }
                catch
                {
                }
                return null;
            }

            if (modelType.IsAbstract && controllerContext.Controller.ValueProvider.GetValue("RealTypes").Assigned())
            {
                // Only the first posted RealTypes value is used; it holds type keys joined by '|',
                // each resolved through TypeHashCache.
                var strTypes = ((string[])(controllerContext.Controller.ValueProvider.GetValue("RealTypes").RawValue))[0];
                var realTypes = strTypes.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                var actualType = modelType;

                // A key matches only when its type derives directly from the abstract model type.
                // With keys A|B where only B's base is the model type, B is built. If none match,
                // modelType stays abstract and skips the proxy step below.
                var realTypeResults = realTypes.Where(s => TypeHashCache.GetType(s).BaseType == actualType);
                if (realTypeResults.Any())
                {
                    modelType = TypeHashCache.GetType(realTypeResults.ElementAt(0));
                }
            }

            if (BaseType.IsAssignableFrom(modelType) && !modelType.IsAbstract)
            {
                var dtoProxy = DTOProxyManager.CreateDTOProxy(modelType);

                if (dtoProxy.Assigned())
                {

                    //Bool Alanların İşaretsiz Olarak Post Edilmesi Durumunda Validation Uygulanmaması
                    if (bindingContext.ModelName.Assigned())
                    {
                        // The last segment of the model name is the property being bound, e.g.
                        // "Employee.Department" gives "Department", whose SkipValidation metadata
                        // is read on the container type.
                        var strs = bindingContext.ModelName.Split(new[] { '.' });
                        var key = strs[strs.Length - 1];
                        var objectType = bindingContext.ModelMetadata.ContainerType;
                        // When the container is itself a proxy, its base type is used so the
                        // metadata lookup gets the entity type.
                        if (typeof(IDTOProxy).IsAssignableFrom(objectType))
                            objectType = objectType.BaseType;

                        // The flag is set through an IValidatable cast of the proxy, and
                        // OnModelUpdated reads it to skip validating this model.
                        if (objectType.Assigned() && MetaDataCache.GetPropertyMetaData(objectType, key).SkipValidation)
                            ((IValidatable)dtoProxy).SkipValidation = true;
                    }
                    return dtoProxy;
                }
            }

            //DTO proxy değil ise yine önce ki hali ile bind işlemi default olarak devam etsin
            return base.CreateModel(controllerContext, bindingContext, modelType);
        }

        // a model marked SkipValidation above (bound into a property marked [SkipValidation], a lookup) is not validated
        protected override void OnModelUpdated(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            // Models that don't implement IValidatable are always validated by the base.
            var validatable = bindingContext.Model as IValidatable;
            if (validatable != null && validatable.SkipValidation)
                return;
            base.OnModelUpdated(controllerContext, bindingContext);
        }

        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            object bindValue = null;

            // Numeric types get their posted text cleaned before parsing. When nothing is posted
            // under the name, bindValue stays null and null is returned, even for int or double.
            if (bindingContext.ModelType == typeof(double) || bindingContext.ModelType == typeof(double?) || bindingContext.ModelType == typeof(int) || bindingContext.ModelType == typeof(int?))
            {
                var modelName = bindingContext.ModelName;
                ValueProviderResult valueResult = bindingContext.ValueProvider.GetValue(modelName);

                if (valueResult.Assigned())
                {
                    string modelState = valueResult.AttemptedValue;
                    if (modelState.Assigned())
                    {
                        // Symbols are stripped with and without a leading space, so "1250,5 TL"
                        // and "15 %" become "1250,5" and "15".
                        String currencySymbol = GetCurrenySymbol();
                        modelState = modelState.Replace(" " + currencySymbol, "");
                        modelState = modelState.Replace(currencySymbol, "");
                        modelState = modelState.Replace(" %", "");
                        modelState = modelState.Replace("%", "");

                        // The translated TL text is removed only when the value ends with it.
                        if (modelState.EndsWith(NLanguageResource.Translate(LangCommon.TL)))
                        {
                            modelState = modelState.Replace(" " + NLanguageResource.Translate(LangCommon.TL), "");
                            modelState = modelState.Replace(NLanguageResource.Translate(LangCommon.TL), "");
                        }

                        //Model binding aşamasından önce gelen değer decimal separator ile uyuşmuyorsa değer sıfır olarak atanıyordu. Bu sebeple
                        //gelen değer sistem ile uyuşacak şekilde ayarlandı.
                        string decimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                        var wrongDecimalSeparator = decimalSeparator == "," ? "." : ",";


                        // The other separator is swapped in only if the culture's own separator is
                        // absent. With "," as separator, "12.5" becomes "12,5", while "1.250,5" is
                        // left as is.
                        if (modelState.IndexOf(decimalSeparator) == -1 && modelState.IndexOf(wrongDecimalSeparator) != -1)
                        {
                            modelState = modelState.Replace(wrongDecimalSeparator, decimalSeparator);
                        }

                        // The ModelState entry is replaced with a fresh one holding the raw posted
                        // value, not the cleaned text, which also drops errors added earlier under
                        // this key.
                        var modelState1 = new ModelState { Value = bindingContext.ValueProvider.GetValue(modelName) };
                        if (bindingContext.ModelState.Keys.Contains(modelName))
                        {
                            bindingContext.ModelState[modelName] = modelState1;
                        }
                        else
                        {
                            bindingContext.ModelState.Add(new KeyValuePair<string, ModelState>(modelName, modelState1));
                        }




                        bool isNumeric;
                        try
                        {
                            isNumeric = true;
                            if (bindingContext.ModelType == typeof(double) || bindingContext.ModelType == typeof(double?))
                            {

                                double result;
                                // TryParse uses the current culture. On failure the result is 0,
                                // so 0 is returned and a model-level error with an empty key is
                                // added, e.g. for "abc", or "12,5" bound to an int.
                                isNumeric = Double.TryParse(modelState, out result);
                                bindValue = result;
                            }
                            else
                            {

                                int result;
                                isNumeric = int.TryParse(modelState, out result);
                                bindValue = result;
                            }
                            if (!isNumeric)
                            {
                                bindingContext.ModelState.AddModelError("", NLanguageResource.Translate(LangCommon.SayiOlmalidir));
                            }
                        }
                        catch (FormatException e)
                        {
                            bindingContext.ModelState.AddModelError(modelName, e);

                        }
                    }
                    else
                    {
                        // An empty value for the Code property of a type two levels below
                        // IdCodeNameEntity binds as 0; other empty values go to the default
                        // binder.
                        if (bindingContext.ModelMetadata != null && bindingContext.ModelMetadata.ContainerType != null &&
                            bindingContext.ModelMetadata.ContainerType.BaseType != null &&
                            bindingContext.ModelMetadata.ContainerType.BaseType.BaseType != null &&
                            (bindingContext.ModelMetadata.ContainerType.BaseType.BaseType == typeof(IdCodeNameEntity) &&
                            bindingContext.ModelMetadata.PropertyName == "Code"))
                        {
                            return 0;
                        }

                        bindValue = base.BindModel(controllerContext, bindingContext);
                    }
                }
            }
            else if (bindingContext.ModelType == typeof(DateTime) || bindingContext.ModelType == typeof(DateTime?))
            {

                ValueProviderResult valueResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
                if (valueResult == null)
                {
                    return null;
                }

                string modelState = valueResult.AttemptedValue;
                DateTime result;

                // Parsing uses the thread culture, which NHrController.Initialize sets for English
                // requests to en-US with Turkish date formats. Unparsable or empty text falls back
                // to the default binder.
                if (modelState.Assigned() && DateTime.TryParse(modelState, out result))
                {
                    bindValue = result;
                }
                else
                {
                    bindValue = base.BindModel(controllerContext, bindingContext);
                }
            }
            else if (bindingContext.ModelName == "keyword")
            {
                ValueProviderResult valueResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
                if (valueResult.Assigned())
                {
                    bindValue = HttpUtility.UrlDecode(valueResult.AttemptedValue);
                }
            }
            else if (NWebConfiguration.UseLatin1Conversion && bindingContext.ModelType == typeof(string))
            {
                // TLChar1252Convert latin1 değerini kullanıcan bindin yapıyoruz..

                ValueProviderResult valueResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
                if (valueResult.Assigned())
                {
                    // Controllers named RightsController get the default string binding; every
                    // other controller gets the posted text through TurkishToLatin1. Without a
                    // posted value the result is null.
                    bindValue = controllerContext.Controller.GetType().Name != "RightsController"
                                    ? Dorlevel.Framework.Utils.NToolkit.Formatter.TurkishToLatin1(valueResult.AttemptedValue)
                                    : (object)base.BindModel(controllerContext, bindingContext);
                }
            }
            else
            {
                bindValue = base.BindModel(controllerContext, bindingContext);
            }

            return bindValue;
        }

        /// <summary>
        /// Virtual so a subclass can have BindModel strip a different currency symbol.
        /// </summary>
        public virtual string GetCurrenySymbol()
        {
            return "TL";
        }

    }
}
