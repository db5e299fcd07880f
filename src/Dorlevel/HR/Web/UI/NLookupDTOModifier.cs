using System;
using UIBoilerplate.HtmlTags.Conventions;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.HtmlTags.Reflection;
using System.Reflection;
using System.Linq;
using UIBoilerplate.HtmlTags;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel;
using System.Web;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.Web.UI
{
    /// <summary>
    /// This is the NLookupDTOModifier class.
    /// </summary>
    public class NLookupDTOModifier : IElementModifier
    {
        /// <summary>
        /// Applies only to properties typed NLookupDTO, or a subtype, that also carry
        /// NLookupAttribute.
        /// </summary>
        public bool Matches(ElementRequest token)
        {
            return typeof(NLookupDTO).IsAssignableFrom(token.Accessor.PropertyType) && token.Accessor.HasAttribute<NLookupAttribute>();
        }

        public void Modify(ElementRequest request)
        {
            var attr = request.Accessor.GetAttribute<NLookupAttribute>();
            // Matches already requires the attribute, so this guard matters only when Modify runs
            // without Matches.
            if (attr == null)
            {
                return;
            }
            var lookUpDefinition = Framework.Web.CatalogRepository.LookUp.Get(attr.CatalogKey);

            var controller = lookUpDefinition.AutoCompleteController;
            var actionName = lookUpDefinition.AutoCompleteAction;
            var routeDictionary = lookUpDefinition.RouteDictionary;

            // Needs an active HTTP request, because HttpContext.Current is null outside one.
            var helper = new System.Web.Mvc.UrlHelper(HttpContext.Current.Request.RequestContext);
            var url = helper.Action(actionName, controller, routeDictionary);

            var idExists = typeof(IdCodeNameDTO).IsAssignableFrom(request.Accessor.PropertyType);
            // RawValue must be a non-null NLookupDTO; both the cast and the Pk read depend on it.
            var item = (NLookupDTO)request.RawValue;
            // A Pk of 5 gives "5". A null Pk gives "0" for IdCodeNameDTO properties and an empty
            // string otherwise.
            var value = item.Pk != null ? item.Pk.ToString() : idExists ? "0" : string.Empty;
            var text = item.Description ?? "";

            var tag = new HtmlTag("div").AddClass("nlookup").Data("text", text).Data("url", url);
            var semanticDiv = new HtmlTag("div").AddClasses("ui", "selection", "search", "dropdown").Name(request.ElementId);
            semanticDiv.Append(new HiddenTag().Name(request.ElementId + "Code").Value(value));
            // The same value is posted under a flat and a dotted name. For element City these are
            // CityCode and City.Code.
            semanticDiv.Append(new HiddenTag().Name(request.ElementId + ".Code").Value(value));

            if (idExists)
            {
                semanticDiv.Append(new HiddenTag().Name(request.ElementId + "Id").Value(value));
                semanticDiv.Append(new HiddenTag().Name(request.ElementId + ".Id").Value(value));
            }
            semanticDiv.Append(new HiddenTag().Name("tags").Value("1"));
            semanticDiv.Append(new HtmlTag("i").AddClasses("dropdown", "icon"));
            semanticDiv.Append(new HtmlTag("i").AddClasses("remove", "icon"));
            semanticDiv.Append(new HtmlTag("div").AddClasses("default", "text"));
            // The menu is seeded with one item holding the current value and text, so the existing
            // selection is in the markup before any autocomplete call.
            semanticDiv.Append(new HtmlTag("div").AddClass("menu").Append(new HtmlTag("div").AddClass("item").Data("value", value).Text(text)));


            tag.Append(semanticDiv);

            request.ReplaceTag(tag);
        }

    }
}
