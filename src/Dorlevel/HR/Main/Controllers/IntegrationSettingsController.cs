using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Integration.Settings;
using Dorlevel.HR.Business.Interfaces.Integration;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Integration;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Mvc.Grid;
using Dorlevel.HR.Web.Attribute;
using System.ComponentModel;
using Telerik.Web.Mvc;
using INGridData = Dorlevel.Framework.Web.Mvc.INGridData;
using NGridData = Dorlevel.Framework.Web.Mvc.NGridData<Dorlevel.HR.DTO.Integration.IntegrationSettingsDTO>;
using NGridDataEntity = Dorlevel.Framework.Web.Mvc.NGridData<Dorlevel.HR.Entity.Integration.IntegrationSettingsEntity>;

namespace Dorlevel.HR.Main.Controllers
{
    public class IntegrationSettingsController : NHrController
    {
        public static readonly string GridName = "IntegrationSettingsGrid";

        private readonly IIntegrationSettingsBusiness _business;
        private readonly string _transactionCompletedScript;

        public IntegrationSettingsController(IIntegrationSettingsBusiness business)
        {
            _business = business;
            // The script text is built once per controller instance. GridName is embedded inside
            // single quotes, so it must not contain a quote.
            _transactionCompletedScript = String.Format("TransactionCompleted('{0}');", GridName);
        }

        /// <summary>
        /// Url is usable only after base.Initialize. These ViewBag values are then available to
        /// every action of this controller.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRMain/IntegrationSettings";
            ViewBag.LookUpGridName = GridName;
        }

        public ActionResult List()
        {
            return View();
        }
        public ActionResult Add()
        {
            var model = new IntegrationSettingsDTO();

            return View(model);
        }

        [HttpPost]
        [NHrValidator(typeof(IntegrationSettingsValidator))]
        public ActionResult Add(IntegrationSettingsDTO model)
        {
            if (ModelState.IsValid)
            {
                // If the save fails, the exception message becomes a model-level error and the
                // posted model is shown again, so the user's input is kept.
                try
                {
                    _business.Save(model);
                }
                catch (Exception exception)
                {
                    AddModelError(exception);
                    return View(model);
                }

                this.AddSuccessNotification();

                return TransactionCompleted();
            }

            return View(model);
        }

        public ActionResult Edit(string code)
        {
            var model = _business.GetByCode(code);

            return View(model);
        }

        [HttpPost]
        [NHrValidator(typeof(IntegrationSettingsValidator))]
        public ActionResult Edit(IntegrationSettingsDTO model)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    _business.Update(model);
                }
                catch (Exception exception)
                {
                    AddModelError(exception);
                    return View(model);
                }

                this.AddSuccessNotification();

                return TransactionCompleted();
            }

            return View(model);
        }

        [HttpGet]
        public ActionResult Delete(string code)
        {
            var model = _business.GetByCode(code);

            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(string code, FormCollection collection)
        {
            // The associated-targets check runs before ModelState.IsValid so that its error blocks
            // the delete. Moving it after the check, or removing it, would let a code with targets
            // be deleted.
            using (PerformanceOperationsBusiness performanceOperationsBusiness = new PerformanceOperationsBusiness())
            {
                if (performanceOperationsBusiness.HasAssociatedTargets(code))
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangHRCommon.AssociatedEmployee_RecordCannotBeDeleted));
                }
            }
            if (ModelState.IsValid)
            {
                _business.DeleteByCode(code);
                this.AddSuccessNotification();

                return TransactionCompleted();
            }

            // This is reached only when the delete is refused. The record is reloaded so the
            // confirmation view can show it together with the error.
            var model = _business.GetByCode(code);

            return View(model);
        }

        public ActionResult LookUp()
        {
            return View();
        }

        /// <summary>
        /// No page number, size or order is set here, so FilterDTO's defaults apply. The grid
        /// actions set all three through ToFilterDTO.
        /// </summary>
        public ActionResult GetIntegrationSettings(string text)
        {
            var filter = GetDefaultFilter();

            filter.Keyword = text;

            var pageOfDto = _business.GetPageOfByFilter(filter);
            var pageOfEntity = ToPageOfEntity(pageOfDto);

            return NJson(pageOfEntity);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetGrid(GridCommand command)
        {
            var filter = ToFilterDTO(command);
            var pageOfData = _business.GetPageOfByFilter(filter);

            return GridViewModel(new NGridData(GridName, pageOfData));
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpGrid(string keyword, GridCommand command)
        {
            var filter = ToFilterDTO(command);

            filter.Keyword = keyword;

            var pageOfDto = _business.GetPageOfByFilter(filter);
            var pageOfEntity = ToPageOfEntity(pageOfDto);

            return GridViewModel(new NGridDataEntity(GridName, pageOfEntity));
        }

        /// <summary>
        /// Paging values and Total are copied unchanged. Only the rows are mapped, one entity per
        /// DTO, in the same order.
        /// </summary>
        private PageOf<IntegrationSettingsEntity> ToPageOfEntity(PageOf<IntegrationSettingsDTO> pageOfDto)
        {
            var pageOfEntity = new PageOf<IntegrationSettingsEntity>
            {
                PageSize = pageOfDto.PageSize,
                PageNumber = pageOfDto.PageNumber,
                PageOfResults = pageOfDto.PageOfResults.Select(i => IntegrationSettingsMapper.GetEntity(i)).ToList(),
                Total = pageOfDto.Total
            };

            return pageOfEntity;
        }

        private FilterDTO ToFilterDTO(GridCommand command)
        {
            var filter = GetDefaultFilter();

            // Enum filter descriptors are transformed against IntegrationSettingsDTO before they
            // become criteria. The grid's page and page size pass through as sent.
            filter.Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<IntegrationSettingsDTO>().ToNCriteria();
            filter.PageNo = command.Page;
            filter.PageSize = command.PageSize;
            filter.OrderList = ToNOrderList(command.SortDescriptors);

            return filter;
        }

        /// <summary>
        /// This is the shared base filter. Keyword search covers only Code, Name and DatabaseName,
        /// which are also the selected fields. A new searchable column must be added to
        /// KeywordSearchFields.
        /// </summary>
        private FilterDTO GetDefaultFilter()
        {
            var filter = new FilterDTO
            {
                Fields = new List<String>
                {
                    "Code",
                    "Name",
                    "DatabaseName"
                },
                KeywordSearchFields = new List<String>
                {  
                    "Code",
                    "Name",
                    "DatabaseName"
                },
            };

            return filter;
        }

        private IList<NOrder> ToNOrderList(IList<Telerik.Web.Mvc.SortDescriptor> sortDescriptors)
        {
            // When the grid sends no sort (a null or empty list), the results fall back to Code
            // ascending. Every page request therefore still carries an order.
            var sortDescriptions = (sortDescriptors.Assigned() && sortDescriptors.Count > 0)
                                        ? sortDescriptors
                                        : new List<Telerik.Web.Mvc.SortDescriptor>
                                                    {
                                                        new Telerik.Web.Mvc.SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Ascending }
                                                    };

            return sortDescriptions.TransformEnumSortDescriptors<IntegrationSettingsDTO>().ToNOrderList();
        }

        private void AddModelError(Exception exception)
        {
            ModelState.AddModelError(string.Empty, exception.Message);
        }

        /// <summary>
        /// Successful posts answer with a script, not a view, that calls TransactionCompleted for
        /// this grid.
        /// </summary>
        private JavaScriptResult TransactionCompleted()
        {
            return JavaScript(_transactionCompletedScript);
        }
    }
}
