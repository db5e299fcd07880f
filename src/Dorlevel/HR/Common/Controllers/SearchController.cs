/*
 * Serves the search page and the grid's data action, which reads a JSON filter and returns one
 * page of matching documents. An empty search text gives an empty page at once. Otherwise the text
 * is converted, the optional group and table ids are parsed, and the company is set from the
 * logged-in user or a configured default. The search engine service returns all matches, which are
 * then paged in memory by the grid command.
 */
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using Dorlevel.HR.Web.Configuration;
using System.Web.Script.Serialization;
using Dorlevel.HR.DTO.SearchEngine;
using Dorlevel.Framework.Core.DataAccess.Result;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Helpers;
using System.Web.Mvc;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Common.Controllers
{
    public class SearchController : NHrController
    {

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.frmSearchResultTitle);
            }
        }

        public ActionResult List()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSearchResultList(string myFilter, GridCommand command)
        {
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The filter arrives as a JSON string and is read by key as a dictionary, so its keys
            // must match the names used below.
            dynamic myObj = serializer.Deserialize<dynamic>(myFilter);

            // Blank or whitespace text skips the search entirely but still echoes the requested
            // page, so the grid renders an empty result with a total of 0.
            if (string.IsNullOrWhiteSpace(myObj["SearchText"]))
            {
                var emptyResults = new PageOf<DocumentSearchResultDTO>
                {
                    Total = 0,
                    PageNumber = command.Page,
                    PageOfResults = new List<DocumentSearchResultDTO>()
                };

                return GridViewModel(new NGridData<DocumentSearchResultDTO>("SearchResultList", emptyResults));
            }

            var searchWord = Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(myObj["SearchText"]);

            // An empty string means no group filter (null); any other value must be numeric or
            // Int32.Parse throws, e.g. "7" becomes 7.
            var groupId = myObj["DocumentGroup"] == "" ? (int?)null : Int32.Parse(myObj["DocumentGroup"]);
            var tableId = myObj["DocumentTableType"] == "" ? (int?)null : Int32.Parse(myObj["DocumentTableType"]);

            // Anonymous requests search under the configured default entity; signed-in users are
            // scoped to their own company.
            int documentCompanyId = HRWebConfiguration.DefaultEntityId;

            if (LogonDetail.Current.IsAuthenticated)
            {
                documentCompanyId = LogonDetail.Current.CompanyId;
            }

            var criteria = new DocumentSearchCriteriaDTO()
            {
                QueryString = searchWord,
                DocumentGroupId = groupId,
                DocumentTableId = tableId,
                DocumentCompanyId = documentCompanyId,
                CompanyFilter = DocumentSearchCompanyFilterEnum.CompanySpesific
            };

            var result = DependencyResolver.Current.GetService<ISearchEngineBusiness>().Search(criteria);


            // Materialized once so the total and the page slice come from the same list.
            var documents = result.ToList();

            var searchFilterResults = new PageOf<DocumentSearchResultDTO>
            {
                Total = Convert.ToInt32(documents.Count),
                PageNumber = command.Page,
                PageOfResults = command.PageSize > 0 ? documents.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList() : documents
            };

            return GridViewModel(new NGridData<DocumentSearchResultDTO>("SearchResultList", searchFilterResults));
        }

        public ActionResult Index()
        {
            return View();
        }

    }
}
