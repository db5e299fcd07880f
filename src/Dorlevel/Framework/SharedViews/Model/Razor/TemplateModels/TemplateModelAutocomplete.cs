using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    /// <summary>
    /// Editor model for an autocomplete bound to a long key. The view is selected through
    /// TemplateName.
    /// </summary>
    public class TemplateModelAutocomplete : EditorTemplateModel
    {
        public string WaterMark { get; set; }
        public string MethodToExecuteOnChangeFromAlternativeKey { get; set; }
        public string ClassForWrapperElement { get; set; }
        public string SearchUrl { get; set; }
        public string LookupUrl { get; set; }
        public string LookupTitle { get; set; }
        public string ParentAutocompleteId { get; set; }

        public TemplateModelAutocomplete(HtmlHelper helper, string id, string name, string text,Entity.IAutocomplete model, string lookupCatalog,
            bool isInitiallyFocused = false, bool isDisabled = false, bool isVisible = false, string waterMark = null, string methodToExecuteOnChange = null,
            string classForInput = null, string classForWrapperElement = null, string parentAutocompleteId=null)
            : base(helper, typeof(long), name, text, isVisible, true, null)
        {
            Id = id;
            Model = model;
            // When isInitiallyFocused is set, "firstFocus" is appended to the input class. A null
            // classForInput concatenates as empty.
            ClassForInnerElement = classForInput + (isInitiallyFocused ? " firstFocus" : string.Empty);
            MethodToExecuteOnChange = methodToExecuteOnChange;
            IsDisabled = isDisabled;
            WaterMark = waterMark;
            MethodToExecuteOnChangeFromAlternativeKey = MethodToExecuteOnChangeFromAlternativeKey;
            ClassForWrapperElement = classForWrapperElement;
            ParentAutocompleteId = parentAutocompleteId;

            // Search and lookup URLs are resolved once, at construction, from the catalog's lookup
            // definition. The definition is used without a null check.
            var lookupDefinition = CatalogRepository.LookUp.Get(lookupCatalog);
            SearchUrl = UrlHelper.Action(lookupDefinition.AutoCompleteAction, lookupDefinition.AutoCompleteController);
            LookupUrl = UrlHelper.Action(lookupDefinition.LookUpAction, lookupDefinition.LookUpController, lookupDefinition.LookUpRouteDictionary);
            LookupTitle = lookupDefinition.LookUpTitle;
        }

        public override string TemplateName
        {
            get
            {
                return "Autocomplete";
            }
        }
    }
}
