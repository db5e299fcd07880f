/*
 * Extension methods that serve Razor views and Telerik grids. Link helpers look up a
 * PageLinkDefinition in CatalogRepository, choose route values, let PageLinkFactory build the URL
 * and wrap it in an encoded anchor. The number helpers form a chain: GetPropertyMetaData finds the
 * bound property's metadata through ViewData keys or ModelMetadata, its NDSType feeds GetNDS for
 * the digit count, and FormatingHelper supplies the format string and UI culture that
 * DecimalToString and IntegerToString apply. Grid helpers set column client templates or toolbar
 * buttons whose script either opens a Dorlevel.Window popup or sets window.location. The last two
 * methods read path segments from the request's referrer.
 */
using Dorlevel.Common.Data.Repository;
using Dorlevel.Common.Products;
using Dorlevel.Common.Products.Extensions;
using Dorlevel.Common.Products.NDS;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.Context;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helper;
using Dorlevel.Framework.Utils.MultiThreading.Extensions;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Resource;
using Dorlevel.Framework.Web.Security;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc.UI.Fluent;

namespace Dorlevel.Framework.Web.Mvc
{
    public static class WebViewPageExtensions
    {
        public static String ControllerPath( this System.Web.Mvc.UrlHelper helper)
        {
            // The route's controller value and the absolute request path are handed to NUrlHelper,
            // which derives the controller's path from the two.
            var ctrl = helper.RequestContext.RouteData.Values["controller"].ToString();
            var url = helper.RequestContext.HttpContext.Request.Url.AbsolutePath;
            return NUrlHelper.GetControllerPath(url, ctrl);
        }

        public static String Cont( this System.Web.Mvc.UrlHelper helper, String resourceUrl) 
        {
		    // Adding a "~" lets Content resolve the path against the application root. For
		    // example, "/Content/a.css" becomes "~/Content/a.css", and "~/x" is passed through
		    // unchanged.
		    return helper.Content( resourceUrl.StartsWith("~") ? resourceUrl : "~" + resourceUrl );
	    }

        public static MvcHtmlString NavigationLinkTemplate(this WebViewPage page, string pageLinkCatalogKey, string templateValue)
        {
            // The link is first rendered with a placeholder token as both parameter value and
            // text, then the token is swapped in the finished HTML. templateValue therefore
            // appears in the href and the text exactly as given, bypassing the encoders used by
            // the other overloads.
            var template = "TEMPLATE_VALUE";
            var def = page.NavigationLink(CatalogRepository.PageLink.Get(pageLinkCatalogKey), template, template).ToString();       
            return new MvcHtmlString(def.Replace(template, templateValue));
        }

        public static MvcHtmlString NavigationLink(this WebViewPage page, string pageLinkCatalogKey, string defaultParameterValue)
        {
            return NavigationLink(page, CatalogRepository.PageLink.Get(pageLinkCatalogKey), defaultParameterValue, defaultParameterValue);
        }

        public static MvcHtmlString NavigationLink(this WebViewPage page, PageLinkDefinition def, string defaultParameterValue)
        {
            return NavigationLink(page, def, defaultParameterValue, defaultParameterValue);
        }

        public static MvcHtmlString NavigationLink(this WebViewPage page, PageLinkDefinition def, string defaultParameterValue, string text)
        {
            return NavigationLink(page.Url, def, defaultParameterValue, text);
        }

        public static MvcHtmlString NavigationLinkByUrl( this WebViewPage helper, string url, string text ) 
        {
            return new MvcHtmlString(string.Format( "<a href=\"{0}\">{1}</a>", HttpUtility.HtmlAttributeEncode(url), HttpUtility.HtmlEncode(text) ));
        } 

        public static MvcHtmlString NavigationLink(System.Web.Mvc.UrlHelper helper, PageLinkDefinition def, string defaultParameterValue, string text)
        {
            // Route values are chosen in this order: a copy of the definition's own
            // RouteDictionary when it has entries; otherwise one entry keyed by
            // DefaultParameterName, e.g. {id = "5"} for name "id" and value "5"; otherwise an
            // empty dictionary.
            var dic = def.RouteDictionary.Assigned() && def.RouteDictionary.Count > 0 ? 
                    new System.Web.Routing.RouteValueDictionary(def.RouteDictionary) : 
                    def.DefaultParameterName.Assigned() ? new System.Web.Routing.RouteValueDictionary {{ def.DefaultParameterName, defaultParameterValue }} :
                    new System.Web.Routing.RouteValueDictionary();

            return NavigationLink(helper, def, dic, defaultParameterValue, text);
        }

        public static MvcHtmlString NavigationLink(this WebViewPage page, PageLinkDefinition def, System.Web.Routing.RouteValueDictionary dic, string text)
        {
            return NavigationLink(page.Url, def, dic, null, text);
        }

        public static MvcHtmlString NavigationLink(System.Web.Mvc.UrlHelper helper, PageLinkDefinition def, System.Web.Routing.RouteValueDictionary dic, string defaultParameterValue, string text)
        {
            // The URL from PageLinkFactory is attribute-encoded and the text HTML-encoded, so
            // markup characters in either show literally.
            return new MvcHtmlString(
                String.Format("<a href=\"{0}\">{1}</a>",
                HttpUtility.HtmlAttributeEncode(PageLinkFactory.GetUrl(helper, def, dic, defaultParameterValue)),
                 HttpUtility.HtmlEncode(text)));
        }

        public static System.Type GetRuntimeViewModelType(this WebViewPage page)
        {
            // Reads the type stored under the ViewData key "runtimeViewModelType". A missing key
            // yields null; a non-Type value would make the cast throw.
            var type = (Type)page.ViewData["runtimeViewModelType"];
            return !type.Assigned() ? null : type;
        }

        public static string GetLookUpCatalogKey(this ViewDataDictionary viewData)
        {
            if (!viewData.Assigned())
                return null;

            return (string)viewData["lookUpCatalog"];
        }

        public static LookUpDefinition GetLookUpDefinition(this WebViewPage page)
        {
            string catalogKey = page.ViewData.GetLookUpCatalogKey();
            // Without a catalog key in ViewData, the method returns null without calling
            // CatalogRepository.
            if ( !catalogKey.Assigned() )
                return null;
         
            return CatalogRepository.LookUp.Get(catalogKey);
        }

        public static string GetPageLinkCatalogKey(this ViewDataDictionary viewData)
        {
            if (!viewData.Assigned())
                return null;

            return (string)viewData["pageLinkCatalog"];
        }

        public static System.Web.Routing.RouteValueDictionary GetPageLinkCustomData(this WebViewPage page)
        {
            // The "as" cast returns null when the stored value is missing or is not a
            // RouteValueDictionary.
            return (page.ViewData.Assigned() ? page.ViewData["pageLinkCustomData"] : null) as System.Web.Routing.RouteValueDictionary;
        }

        public static PageLinkDefinition GetPageLinkDefinition(this WebViewPage page)
        {
            string catalogKey = page.ViewData.GetPageLinkCatalogKey();
            if (!catalogKey.Assigned())
                return null;

            return CatalogRepository.PageLink.Get(catalogKey);
        }

        public static PropertyMetaData GetPropertyMetaData(this WebViewPage page)
        {
            //  Run Time (Anonymous) Tipi alınıyor
            var viewModelType = page.GetRuntimeViewModelType();
            // When ViewData carries no runtime type, the class that contains the property
            // currently being rendered is used instead.
            if (viewModelType.NotAssigned())
                viewModelType = page.ViewData.ModelMetadata.ContainerType;

            // With no property name, as in a template rendered for a whole model, there is nothing
            // to look up, so the method returns null.
            if (page.ViewData.ModelMetadata.PropertyName.NotAssigned())
                return null;

            var propertyMetaData = MetaDataReader.GetPropertyMetaData(viewModelType, page.ViewData.ModelMetadata.PropertyName);
            // A property unknown to MetaDataReader yields an empty PropertyMetaData rather than
            // null, so DecimalToString can still read its NDSType.
            return propertyMetaData ?? new PropertyMetaData();
        }

        public static PropertyMetaData GetPropertyMetaData<TModel, TValue>(this WebViewPage<TModel> page, System.Type propertyOwnerClass, Expression<Func<TModel, TValue>> expression) where TModel : class
        {
            // The lambda body must be a plain member access such as m => m.Price. Any other body
            // shape, such as a boxing conversion, makes the cast throw InvalidCastException.
            return MetaDataReader.GetPropertyMetaData(propertyOwnerClass, ((MemberExpression)expression.Body).Member.Name);
        }

        public static PropertyMetaData GetPropertyMetaData<TModel, TValue>(this WebViewPage<TModel> page, Expression<Func<TModel, TValue>> expression) where TModel : class
        {
            // The owner class is taken from the member's declaring type, so a property inherited
            // from a base class is looked up on that base class.
            return page.GetPropertyMetaData<TModel, TValue>(((MemberExpression)expression.Body).Member.DeclaringType, expression);
        }

        public static INController NController(this WebViewPage page)
        {
            // Returns null when the page's controller does not implement INController; GetNDS
            // relies on that null check.
            return page.ViewContext.Controller as INController;
        }

        #region Format Methods

        public static int GetNDS(this WebViewPage page, NDSType? nds)
        {
            var defaultNDS = 2;

            // Falls back to 2 digits when no NDS type is given or the controller is not an
            // INController. Otherwise the count comes from NDS.Get().Value for that type.
            if (!nds.HasValue || NController(page).NotAssigned())
                return defaultNDS;
            
            return Dorlevel.Common.Products.NDS.NDS.Get().Value(nds.Value);
        }

        public static string GetNumberGroupSeparator(this WebViewPage page)
        {
            return FormatingHelper.GetNumberGroupSeparator();
        }

        public static string GetCurrencySymbol(this WebViewPage page)
        {
            var currency = "TL";
            return currency;
        }

        public static string GetDecimalSeparator(this WebViewPage page)
        {
            return FormatingHelper.GetDecimalSeparator();
        }

        public static string GetShortDatePattern(this WebViewPage page)
        {
            return FormatingHelper.GetShortDatePattern();
        }

        public static string GetDateTimePattern(this WebViewPage page)
        {
            return FormatingHelper.GetDateTimePattern();
        }

        public static string GetDatePattern(this WebViewPage page)
        {
            return FormatingHelper.GetDatePattern();
        }

        public static string GetTimePattern(this WebViewPage page)
        {
            return FormatingHelper.GetTimePattern();
        }

        /// <summary>
        /// The NDS type is turned into a digit count through GetNDS, and FormatingHelper builds the
        /// number format for that count.
        /// </summary>
        public static string GetDecimalFormat(this WebViewPage page, NDSType nds)
        {
            return FormatingHelper.GetNumberFormat(page.GetNDS(nds));
        }

        #endregion

        #region UI Convert Methods

        /// <summary>
        /// Decimal formatında verilen bir nesneyi string formatına dönüştürür.
        /// </summary>
        public static string DecimalToString(this WebViewPage page, object val, NDSType? ndsType = null)
        {
            //  Tür İçin Modeldeki Propertynin NDS olduğu varsayılır.
            var nds = page.GetNDS( ndsType.HasValue ? ndsType.Value : page.GetPropertyMetaData().NDSType );

            // The format and culture are computed once and shared by every numeric branch below.
            var format = FormatingHelper.GetNumberFormat(nds);
            var culture = FormatingHelper.GetUICulture();

            if (val is double)
            {
                // Floating and decimal values are rounded to nds digits before formatting, with
                // midpoints rounded away from zero.
                var v = Math.Round((double)val, nds, MidpointRounding.AwayFromZero);
                return v.ToString(format, culture);
            }
            if (val is float)
            {
                // Math.Round has no float overload here, so the float is widened to double and the
                // rounded result is a double.
                var v = Math.Round((float)val, nds, MidpointRounding.AwayFromZero);
                return v.ToString(format, culture);
            }
            if (val is long)
            {
                // Integer types need no rounding; only the format is applied.
                var v = (long)val;
                return v.ToString(format, culture);
            }
            if (val is decimal)
            {
                // Example: 2.345m with nds 2 rounds to 2.35, whereas the default to-even rounding
                // would give 2.34.
                var v = Math.Round((decimal)val, nds, MidpointRounding.AwayFromZero);
                return v.ToString(format, culture);
            }
            if (val is int)
            {
                var v = (int)val;
                return v.ToString(format, culture);
            }
            if (val is short)
            {
                var v = (short)val;
                return v.ToString(format, culture);
            }
            if (val is byte)
            {
                var v = (byte)val;
                return v.ToString(format, culture);
            }
            if (val is sbyte)
            {
                var v = (sbyte)val;
                return v.ToString(format, culture);
            }
            if (val is ushort)
            {
                var v = (ushort)val;
                return v.ToString(format, culture);
            }
            if (val is uint)
            {
                var v = (uint)val;
                return v.ToString(format, culture);
            }
            if (val is ulong)
            {
                var v = (ulong)val;
                return v.ToString(format, culture);
            }
            // Non-numeric values such as strings use their own ToString. A null val throws
            // NullReferenceException here.
            return val.ToString();
        }

        /// <summary>
        /// Integer formatında verilen bir nesneyi string formatına dönüştürür.
        /// </summary>
        public static string IntegerToString(this WebViewPage page, object val)
        {
            // A zero-digit format is used for every type. Floating and decimal values are not
            // rounded first, so how fractions appear is left to that format string.
            var format = FormatingHelper.GetNumberFormat(0);
            var culture = FormatingHelper.GetUICulture();
            if (val is int)
            {
                var v = (int)val;
                return v.ToString(format, culture);
            }
            if (val is short)
            {
                var v = (short)val;
                return v.ToString(format, culture);
            }
            if (val is byte)
            {
                var v = (byte)val;
                return v.ToString(format, culture);
            }
            if (val is double)
            {
                var v = (double)val;
                return v.ToString(format, culture);
            }
            if (val is float)
            {
                var v = (float)val;
                return v.ToString(format, culture);
            }
            if (val is long)
            {
                var v = (long)val;
                return v.ToString(format, culture);
            }
            if (val is decimal)
            {
                var v = (decimal)val;
                return v.ToString(format, culture);
            }
            if (val is sbyte)
            {
                var v = (sbyte)val;
                return v.ToString(format, culture);
            }
            if (val is ushort)
            {
                var v = (ushort)val;
                return v.ToString(format, culture);
            }
            if (val is uint)
            {
                var v = (uint)val;
                return v.ToString(format, culture);
            }
            if (val is ulong)
            {
                var v = (ulong)val;
                return v.ToString(format, culture);
            }
            // Any other type falls back to ToString, as in DecimalToString.
            return val.ToString();
        }

        #endregion

        #region PageTitle and MenuItemId

        public static string PageTitle(this WebViewPage page)
        {
            // This checks the NController class, not the INController interface used by
            // NController(). Any other controller yields an empty title.
            return (page.ViewContext.Controller is NController) ? (page.ViewContext.Controller as NController).PageTitle : string.Empty;
        }

        public static int MenuItemId(this WebViewPage page)
        {
            // Returns 0 when the controller is not an NController.
            return (page.ViewContext.Controller is NController) ? (page.ViewContext.Controller as NController).MenuItemId : 0;
        }

        #endregion


        #region Telerik Grid Extensions Methods

        public static GridBoundColumnBuilder<TModel> AsLink<TModel>(this GridBoundColumnBuilder<TModel> builder, string text, string action, bool asPopUpWindow = true, int? width = 100, string additionalClass = "", string target = null, string windowText = null) where TModel : class
        {

            if (windowText.NotAssigned())
                windowText = text;

            // The onclick script opens a Dorlevel.Window for the action URL, titled with
            // windowText, which defaults to the link text.
            var window = "return new Dorlevel.Window('" + action + "','" + windowText + "');";
            var aditional = additionalClass.Assigned() ? "class=\"" + additionalClass + "\"" : "";

            var t = target.Assigned() ? " target=\"" + target + "\"" : "";

            // In popup mode the anchor keeps a javascript: href and onclick does the navigation;
            // target is used only in the plain-href branch. Both branches clear the column title
            // and turn off filtering.
            var link = builder.ClientTemplate(asPopUpWindow ? "<a href=\"javascript:\" onclick=\"" + window + "\" " + aditional + ">" + text + "</a>" : "<a href=\"" + action + "\"  " + aditional + t + ">" + text + "</a>").Title(string.Empty).Filterable(false);
            // The width defaults to 100; passing null leaves the grid's own width in place.
            if (width.HasValue)
                link.Width(width.Value);
            return link;
        }

        public static GridBoundColumnBuilder<TModel> AsCustomControl<TModel>(this GridBoundColumnBuilder<TModel> builder, string control) where TModel : class
        {

            var link = builder.ClientTemplate(control).Title(string.Empty).Filterable(false);
            return link;
        }

        public static GridBoundColumnBuilder<TModel> AsConfirmLink<TModel>(this GridBoundColumnBuilder<TModel> builder, string text, string action, string message, bool asPopUpWindow = true, int? width = 100, string additionalClass = "") where TModel : class
        {
            // Once the user confirms, the link either opens the popup titled with the link text or
            // sets window.location to the action.
            var window = asPopUpWindow ? "return new Dorlevel.Window('" + action + "','" + text +"');" :
                    "window.location='" + action + "';";

            var aditional = additionalClass.Assigned() ? "class=\"" + additionalClass + "\"" : "";

            // message is placed inside the script's confirm call, so the action runs only when the
            // user accepts the browser dialog.
            var link = builder.ClientTemplate("<a href=\"javascript:\" onclick=\"if (confirm('" + message + "')){ " + window + "}\" " + aditional + "\">" + text + "</a>").Title(string.Empty).Filterable(false);
            if (width.HasValue)
                link.Width(width.Value);
            return link;
        }

        public static GridBoundColumnBuilder<TModel> AsImageLink<TModel>(this GridBoundColumnBuilder<TModel> builder, string imgUrl, string action, bool asPopUpWindow = true, int? width = 100, string windowText = null) where TModel : class
        {

            // Without windowText the popup gets an empty title, because an image link has no text
            // to reuse.
            if (windowText.NotAssigned())
                windowText = "";

            var window = asPopUpWindow ? "return new Dorlevel.Window('" + action + "','" + windowText + "');" :
                    "window.location='" + action + "';";

            // The column shows only the image from imgUrl, wrapped in an anchor whose onclick
            // holds the popup or navigation script.
            var informationImage = builder.ClientTemplate("<a href=\"javascript:\" onclick=\"" + window + "\"><img src=\"" + imgUrl + "\"></a>").Title(string.Empty).Filterable(false);
            if (width.HasValue)
                informationImage.Width(width.Value);
            return informationImage;
        }

        public static GridBoundColumnBuilder<TModel> AsUpdateLink<TModel>(this GridBoundColumnBuilder<TModel> builder, string action, int? width = 100, string additionalClass = "") where TModel : class
        {
            // Shorthand for AsLink with the translated LangCommon.Duzenle text, always opened as a
            // popup.
            return builder.AsLink(NLanguageResource.Translate(LangCommon.Duzenle), action, true, width, additionalClass);
        }

        /// <summary>
        /// A column bound to a data member of the row (its title from the member's display name)
        /// </summary>
        public static GridBoundColumnBuilder<TModel> BoundData<TModel, TValue>(this GridColumnFactory<TModel> factory, Expression<Func<TModel, TValue>> expression) where TModel : class
        {
            return factory.Bound(expression);
        }

        public static GridBoundColumnBuilder<TModel> AsDeleteLink<TModel>(this GridBoundColumnBuilder<TModel> builder, string action, int? width = 100, string additionalClass = "") where TModel : class
        {
            // Same as AsUpdateLink but with the LangCommon.Sil text. It still only opens a popup;
            // it performs no delete itself.
            return builder.AsLink(NLanguageResource.Translate(LangCommon.Sil), action, true, width, additionalClass);
        }

        public static GridToolBarCustomCommandBuilder<TModel> AsAddButton<TModel>(this GridToolBarCustomCommandBuilder<TModel> builder, string action, bool asPopUpWindow = true, string windowName = null) where TModel : class
        {            
            // When windowName is null, the popup title defaults to the same translated button
            // text.
            return builder.AsAddButton(NLanguageResource.Translate(LangCommon.Ekle_Buton), action, windowName ?? NLanguageResource.Translate(LangCommon.Ekle_Buton), asPopUpWindow);
        }

        public static GridToolBarCustomCommandBuilder<TModel> AsAddButton<TModel>(this GridToolBarCustomCommandBuilder<TModel> builder, string text, string action, bool asPopUpWindow = true) where TModel : class
        {
            // The button text is reused as the popup title.
            return builder.AsAddButton(text, action, text, asPopUpWindow);
        }        

        public static GridToolBarCustomCommandBuilder<TModel> AsAddButton<TModel>(this GridToolBarCustomCommandBuilder<TModel> builder, String text, String action, String windowName, bool asPopUpWindow = true) where TModel : class
        {
            var window = asPopUpWindow ? "return new Dorlevel.Window('" + action + "', '" + windowName + "');" :
                    "window.location='" + action + "';";
            // The href of "javascript:" stops the anchor from navigating on its own, leaving
            // onClick to open the window or change location.
            builder.Text(text).HtmlAttributes(new { href = "javascript:", onClick = window });
            return builder;
        }

        public static GridToolBarCustomCommandBuilder<TModel> AsAddButton<TModel>(this GridToolBarCustomCommandBuilder<TModel> builder, String actionName, String controllerName, object htmlAttributes) where TModel : class
        {
            // The button always opens a popup for actionName, titled with the fixed string 'Yeni
            // Ekle'.
            builder.Text(NLanguageResource.Translate(LangCommon.Ekle_Buton)).HtmlAttributes( new { href = "#", onClick = "return new Dorlevel.Window('" + actionName + "', 'Yeni Ekle');"});
            return builder;
        }

        public static GridToolBarCustomCommandBuilder<TModel> AsCustomButton<TModel>(this GridToolBarCustomCommandBuilder<TModel> builder, string action, string title, bool asPopUpWindow = true) where TModel : class
        {
            // Works like AsAddButton, but title serves as both the button text and the popup
            // title.
            var window = asPopUpWindow ? "return new Dorlevel.Window('" + action + "','" + title + "');" :
                    "window.location='" + action + "';";

            builder.Text(title).HtmlAttributes(new { href = "javascript:", onClick = window });
            return builder;
        }

        public static GridToolBarCustomCommandBuilder<TModel> AsCustomButton<TModel>(this GridToolBarCustomCommandBuilder<TModel> builder, string title, object htmlAttributes) where TModel : class
        {
            // The caller supplies every attribute, so no click script is added here.
            builder.Text(title).HtmlAttributes(htmlAttributes);
            return builder;
        }

        #endregion

        public static string GetActionName(this System.Web.HttpRequestBase request)
        {
            // Takes the fourth segment of the referrer path. For "/App/Orders/Edit/5", the split
            // gives "", "App", "Orders", "Edit", "5", so the result is "Edit". A shorter path
            // throws IndexOutOfRangeException, and a request with no referrer throws
            // NullReferenceException.
            return request.UrlReferrer.LocalPath.Split('/')[3];
        }

        public static string GetControllerName(this System.Web.HttpRequestBase request)
        {
            var parts = request.UrlReferrer.LocalPath.Split('/');
            // For the same "/App/Orders/Edit/5" referrer, the result is "../App/Orders".
            return "../" + parts[1] + "/" + parts[2];
        }
    }
}
