/*
 * Provides MVC HtmlHelper extensions for Semantic UI markup. SUI wraps the helper, together with
 * optional id, name and class values, in an SUIComponents object. IndexEditorWithDividerFor
 * renders an editor for each element of a collection property using MVC's non-sequential index
 * convention: a hidden "Prefix.Index" input carries each item's key, and the editor fields are
 * named "Field[key]". Keys come from the optional resolver or are new GUIDs. When a wrapper class
 * is given, each item is wrapped in a div, and every item after the first is preceded by an "OR"
 * divider.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Linq;
using System.Text;
using System.Linq.Expressions;

namespace UIBoilerplate.Semantic
{
    /// <summary>
    /// This class provides the Semantic UI Helpers
    /// </summary>
    public static class HRSemanticUIHtmlHelpers
    {
        public static SUIComponents<TModel> SUI<TModel>(this HtmlHelper<TModel> helper, string id = null, string name = null, string @class = null)
        {
            return new SUIComponents<TModel>(helper, id, name, @class);
        }

        public static MvcHtmlString IndexEditorWithDividerFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, IEnumerable<TValue>>> propertyExpression, Expression<Func<TValue, string>> indexResolverExpression = null, string wrapperClass = "", bool includeIndexField = true) where TModel : class
        {
            // The wrapper div and the divider are only written when wrapperClass is non-empty.
            var icerigi_var_m = !string.IsNullOrEmpty(wrapperClass);

            var modelAsCollection = propertyExpression.Compile().Invoke(html.ViewData.Model);
            var htmlBuilder = new StringBuilder();

            var htmlFieldName = ExpressionHelper.GetExpressionText(propertyExpression);
            // This adds the current template prefix, so "Items" rendered inside a nested "Order"
            // template becomes "Order.Items".
            var htmlFieldNameWithPrefix = html.ViewData.TemplateInfo.GetFullHtmlFieldName(htmlFieldName);

            Func<TValue, string> resolverFunc = null;
            // Without a resolver every item resolves to null, so each item falls back to a GUID
            // key.
            if (indexResolverExpression == null)
            {
                if (resolverFunc == null)
                {
                    resolverFunc = x => { return null; };
                }

                resolverFunc = resolverFunc;
            }
            else
            {
                resolverFunc = indexResolverExpression.Compile();
            }

            var count = modelAsCollection.Count();
            // sira is the 1-based position of the item. A divider is only written for items 2..n,
            // and only when there is more than one item.
            bool icerigi_var = count > 1;
            int sira = 1;
            foreach (var item in modelAsCollection)
            {
                var boxedObject = new { I = item };
                var itemIndex = resolverFunc(item);

                // The item is wrapped in an anonymous object so that the lambda becomes a
                // member-access expression that EditorFor can read metadata from. The lambda
                // reuses the model's parameter but always returns this item.
                var boxedAccessor = Expression.MakeMemberAccess(Expression.Constant(boxedObject), boxedObject.GetType().GetProperty("I"));

                var lamdaExpression = Expression.Lambda<Func<TModel, TValue>>(boxedAccessor, propertyExpression.Parameters);

                // A null or empty key becomes a new GUID. Other keys are attribute-encoded before
                // being placed in names.
                itemIndex = string.IsNullOrEmpty(itemIndex) ? Guid.NewGuid().ToString() : html.AttributeEncode(itemIndex);

                if (icerigi_var_m)
                {
                    htmlBuilder.AppendFormat("<div class=\"{0}\">", wrapperClass);

                    if (icerigi_var && sira != 1 && count >= sira)
                    {
                        htmlBuilder.Append("<div class=\"ui horizontal divider\">" + Resources.OR + "</div>");
                    }
                }

                if (includeIndexField)
                {
                    htmlBuilder.Append(_EditorForIndexField(htmlFieldNameWithPrefix, itemIndex, indexResolverExpression));
                }

                // If the resolver returns "7" for a property named Items, the editor's fields are
                // named under "Items[7]".
                htmlBuilder.Append(html.EditorFor(lamdaExpression, null, htmlFieldName: $"{htmlFieldName}[{itemIndex}]"));

                if (icerigi_var_m)
                {
                    htmlBuilder.Append("</div>");
                }

                sira++;

            }

            // The result is wrapped in MvcHtmlString so Razor outputs it without encoding it
            // again.
            return new MvcHtmlString(htmlBuilder.ToString());
        }

        /// <summary>
        /// Writes the hidden ".Index" input that the default model binder reads to find the keys.
        /// When a resolver is given, it also writes the key into the resolved property: prefix
        /// "Items", key "7" and resolver x =&gt; x.Code give an input named "Items[7].Code" with
        /// value "7".
        /// </summary>
        private static MvcHtmlString _EditorForIndexField<TModel>(string htmlFieldNameWithPrefix, string guid, Expression<Func<TModel, string>> indexResolverExpression)
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.AppendFormat(
                "<input type=\"hidden\" name=\"{0}.Index\" value=\"{1}\" />",
                htmlFieldNameWithPrefix,
                guid);

            if (indexResolverExpression != null)
            {
                stringBuilder.AppendFormat(
                    "<input type=\"hidden\" name=\"{0}[{1}].{2}\" value=\"{1}\" />",
                    htmlFieldNameWithPrefix,
                    guid,
                    ExpressionHelper.GetExpressionText(indexResolverExpression));
            }

            return new MvcHtmlString(stringBuilder.ToString());
        }
    }
}
