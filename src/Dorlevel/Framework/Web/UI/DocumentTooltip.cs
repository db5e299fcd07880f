using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Groups the optional backlog, accounting-integration and branch-info sections. Each section
    /// builds its own partial and shares this factory.
    /// </summary>
    public class DocumentTooltip<TModel>
    {
        private DorlevelHtmlFactory<TModel> _factory;
        private Backlog<TModel> _backlog;
        private AccountingIntegration<TModel> _accountingIntegration;
        private BranchInfo<TModel> _branchInfo;

        public DocumentTooltip(DorlevelHtmlFactory<TModel> factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// Each call builds a new component, replacing any earlier one. The configurator runs
        /// before Render, so settings are final by then.
        /// </summary>
        public DocumentTooltip<TModel> Backlog(System.Action<Backlog<TModel>> configurator)
        {
            _backlog = new Backlog<TModel>(_factory);
            configurator(_backlog);
            return this;
        }

        public DocumentTooltip<TModel> AccountingIntegration(System.Action<AccountingIntegration<TModel>> configurator)
        {
            _accountingIntegration = new AccountingIntegration<TModel>(_factory);
            configurator(_accountingIntegration);
            return this;
        }

        public DocumentTooltip<TModel> BranchInfo(System.Action<BranchInfo<TModel>> configurator)
        {
            _branchInfo = new BranchInfo<TModel>(_factory);
            configurator(_branchInfo);
            return this;
        }

        public MvcHtmlString Render()
        {
            HtmlHelper<TModel> helper = _factory.Helper;
            string partialViewName = "_JDocumentTooltip";
            object model = _factory.Helper.ViewData.Model;
            ViewDataDictionary viewData = new ViewDataDictionary(_factory.Helper.ViewData);
            // A section never configured is passed to _JDocumentTooltip as null. The view tells
            // omitted sections apart by that null.
            viewData.Add("_docbacklogconf", _backlog);
            viewData.Add("_docaccintegconf", _accountingIntegration);
            viewData.Add("_docbranchinfoconf", _branchInfo);
            return helper.Partial(partialViewName, model, viewData);
        }
    }
}
