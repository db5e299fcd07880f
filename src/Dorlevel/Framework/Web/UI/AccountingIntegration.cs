using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Wraps the _JAccountingIntegration partial. Only the component name is configurable; all
    /// other data comes from the current view's model and ViewData.
    /// </summary>
    public class AccountingIntegration<TModel> : ComponentBase<TModel>
    {
        private DorlevelHtmlFactory<TModel> _factory;

        public AccountingIntegration(DorlevelHtmlFactory<TModel> factory)
        {
            this._factory = factory;
        }

        public AccountingIntegration<TModel> Name(string name)
        {
            ((IComponent)this).Name = name;
            return this;
        }

        public override MvcHtmlString Render()
        {
            HtmlHelper<TModel> helper = _factory.Helper;
            // The partial gets a copy of the parent ViewData. Entries it adds stay out of the
            // calling view's dictionary.
            string partialViewName = "_JAccountingIntegration";
            object model = _factory.Helper.ViewData.Model;
            ViewDataDictionary viewData = new ViewDataDictionary(_factory.Helper.ViewData);
            return helper.Partial(partialViewName, model, viewData);
        }
    }
}
