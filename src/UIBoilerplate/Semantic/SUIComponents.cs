using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Linq.Expressions;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO.Extensions;

namespace UIBoilerplate.Semantic
{
    public static class ExpressionHelpers
    {
        public static string MemberName<T, V>(this Expression<Func<T, V>> expression)
        {
            // Only a direct member access works, such as m => m.Name. If V is object and the
            // property is int, the body is a Convert node and this throws.
            var memberExpression = expression.Body as MemberExpression;

            if (memberExpression == null)
            {
                throw new InvalidOperationException("Expression must be a member expression");
            }

            return memberExpression.Member.Name;
        }

        public static T GetAttribute<T>(this ICustomAttributeProvider provider) where T : Attribute
        {
            // Inherited attributes count. When several are present the first is returned, and when
            // none are present null is returned.
            object[] attributes = provider.GetCustomAttributes(typeof(T), true);
            if (attributes.Length > 0)
                return attributes[0] as T;
            else
                return null;
        }

        public static SelectList GetOperatorsFromExpression<T, V>(this Expression<Func<T, V>> expression, string operatorValue)
        {
            var memberExpression = expression.Body as MemberExpression;

            if (memberExpression == null)
            {
                throw new InvalidOperationException("Expression must be a member expression");
            }
            // The member must carry CriteriaOperatorAttribute. Its OperatorTypes decide which
            // operators are offered.
            CriteriaOperatorAttribute criteriaOperatorAttribute = GetAttribute<CriteriaOperatorAttribute>(memberExpression.Member);

            // Each item's Value is the operator's integer value, so operatorValue is matched
            // against that number as a string.
            var enumValues = criteriaOperatorAttribute.OperatorTypes.Select(t => new SelectListItem
            {
                Text = CriteriaObjectFilterUtil.FirstCharToUpper(NLanguageResource.Translate(t)),
                Value = ((int)t).ToString()
            }).ToList();

            var sl = new SelectList(enumValues, "Value", "Text", operatorValue);

            return sl;
        }

    }

    /// <summary>
    /// The id, name and class given at construction go into the view data of every editor template
    /// this instance renders.
    /// </summary>
    public class SUIComponents<TModel>
    {
        private readonly HtmlHelper<TModel> html;
        private readonly string id;
        private readonly string name;
        private readonly string @class;

        public SUIComponents(HtmlHelper<TModel> html, string id = null, string name = null, string @class = null)
        {
            this.html = html;
            this.id = id;
            this.name = name;
            this.@class = @class;
        }

        #region Primitive Data Types

        #region LookupDropdown
        public MvcHtmlString LookupDropdown<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, string>> textExpression, Expression<Func<TModel, TValue>> parentFieldExpression = null, string placeholder = null, string style = "")
        {
            string fullParentField = null;
            if (parentFieldExpression != null)
            {
                // The expression text is turned into a full HTML id that includes the current
                // field prefix. For example, the prefix "Criteria" with "BranchId" gives
                // "Criteria_BranchId".
                string propertyName = ExpressionHelper.GetExpressionText(parentFieldExpression);
                fullParentField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);
            }

            // The text is computed from the current model on every call. The model must allow the
            // expression to be evaluated.
            string text = textExpression.Compile()(html.ViewData.Model);
            return html.EditorFor(expression, "SUI/LookupDropdown", new { id, fullParentField, name, text, @class, style, placeholder });
        }

        public MvcHtmlString LookupDropdownPair<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> parentFieldExpression = null, string placeholder = null, string style = "") where TValue : DropdownPair
        {
            string fullParentField = null;
            if (parentFieldExpression != null)
            {
                string propertyName = ExpressionHelper.GetExpressionText(parentFieldExpression);
                fullParentField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);
            }

            return html.EditorFor(expression, "SUI/LookupDropdownPair", new { id, fullParentField, name, @class, style, placeholder });
        }
        #endregion

        #region Calendar
        public MvcHtmlString Date<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> secondExpression = null, bool begin = true)
        {
            string fullSecondField = null;
            if (secondExpression != null)
            {
                // The partner field's full id goes to the template together with begin. It stays
                // null when no second field is given.
                string propertyName = ExpressionHelper.GetExpressionText(secondExpression);
                fullSecondField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);

            }

            return html.EditorFor(expression, "SUI/Calendar/Date", new { id, name, @class, fullSecondField, begin });
        }

        public MvcHtmlString DateTime<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> secondExpression = null, bool begin = true)
        {
            string fullSecondField = null;
            if (secondExpression != null)
            {
                string propertyName = ExpressionHelper.GetExpressionText(secondExpression);
                fullSecondField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);

            }

            return html.EditorFor(expression, "SUI/Calendar/DateTime", new { id, name, @class, fullSecondField, begin });
        }

        public MvcHtmlString Hour<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> secondExpression = null, bool begin = true)
        {
            string fullSecondField = null;
            if (secondExpression != null)
            {
                string propertyName = ExpressionHelper.GetExpressionText(secondExpression);
                fullSecondField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);

            }

            return html.EditorFor(expression, "SUI/Calendar/Hour", new { id, name, @class, fullSecondField, begin });
        }

        public MvcHtmlString Month<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> secondExpression = null, bool begin = true)
        {
            string fullSecondField = null;
            if (secondExpression != null)
            {
                string propertyName = ExpressionHelper.GetExpressionText(secondExpression);
                fullSecondField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);

            }

            return html.EditorFor(expression, "SUI/Calendar/Month", new { id, name, @class, fullSecondField, begin });
        }

        public MvcHtmlString Year<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> secondExpression = null, bool begin = true)
        {
            string fullSecondField = null;
            if (secondExpression != null)
            {
                string propertyName = ExpressionHelper.GetExpressionText(secondExpression);
                fullSecondField = html.ViewData.TemplateInfo.GetFullHtmlFieldId(propertyName);

            }

            return html.EditorFor(expression, "SUI/Calendar/Year", new { id, name, @class, fullSecondField, begin });
        }
        #endregion

        public MvcHtmlString EnumDropdown<TValue>(Expression<Func<TModel, TValue>> expression, string placeholder = null, string style = "")
        {
            return html.EditorFor(expression, "SUI/EnumDropdown", new { id, name, @class, style, placeholder });
        }

        public MvcHtmlString Operator<TValue>(Expression<Func<TModel, TValue>> expression, string placeholder = null, string style = "")
        {
            // The current value is read from the model to mark the selected operator. It must not
            // be null, because ToString is called on it.
            TValue value = expression.Compile()(html.ViewData.Model);
            SelectList operators = expression.GetOperatorsFromExpression(value.ToString());

            return html.EditorFor(expression, "SUI/Operator", new { id, name, @class, operators, style, placeholder });
        }

        public MvcHtmlString Number<TValue>(Expression<Func<TModel, TValue>> expression, string placeholder = null, string style = "")
        {
            return html.EditorFor(expression, "SUI/Number", new { id, name, @class, style, placeholder });
        }

        #endregion
    }
}
