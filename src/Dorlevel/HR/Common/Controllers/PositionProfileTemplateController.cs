/*
 * Manages position profile templates through an injected IPositionProfileTemplateBusiness: paged
 * listing for both a DataTables table and a Telerik grid, plus add, edit, delete and a designer
 * for each template's criteria layout. The designer edits a CriteriaTemplate made of cards that
 * hold rows. GET Design guarantees at least one card, and POST Design recomputes the total weight
 * and saves the header fields together with the template. AddCard, AddRow and AddItem render
 * single card or row fragments through the CriteriaTemplate partial view. Add answers with scripts
 * that refresh the table or, when the code already exists, close the window.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using UIBoilerplate.DataTables;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Criteria;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;


namespace Dorlevel.HR.Common.Controllers
{
    public class PositionProfileTemplateController : NHrController
    {
        private readonly IPositionProfileTemplateBusiness _business;

        public PositionProfileTemplateController(IPositionProfileTemplateBusiness business)
        {
            this._business = business;
        }

        public ActionResult List()
        {
            return View();
        }

        [HttpPost]
        public JsonResult TemplateList(IDataTablesRequest request)
        {
            // Each sortable column that carries a sort becomes one NOrder, in column order;
            // columns without a sort are skipped.
            List<NOrder> orders = new List<NOrder>();
            foreach (var item in request.Columns)
            {
                if (item != null && item.IsSortable && item.Sort != null)
                {
                    orders.Add(new NOrder(item.Field, item.Sort.Direction == SortDirection.Ascending ? NOrderDir.Asc : NOrderDir.Desc));
                }
            }
            // DataTables sends a row offset, not a page, so PageNo is Start / Length + 1: Start 20
            // with Length 10 gives page 3. A Length of 0 or less falls back to page 1, which
            // avoids dividing by zero. The keyword is matched against Id, Code and Name, and
            // WithCount requests the total used below.
            var pageOfPosition = _business.GetPageOf(new FilterDTO()
            {
                Keyword = request.Search.Value,
                OrderList = orders,
                KeywordSearchFields = new List<string>
                {
                    "Id",
                    "Code",
                    "Name"
                },
                PageNo = request.Length > 0 ? request.Start / request.Length + 1 : 1,
                PageSize = request.Length,
                WithCount = true
            });
            // The same TotalCount is passed as both the total count and the filtered count that
            // DataTables expects.
            var dataTablesResponse = DataTablesResponse.Create(request, pageOfPosition.TotalCount, pageOfPosition.TotalCount, pageOfPosition.Items);
            return new DataTablesJsonResult(dataTablesResponse, JsonRequestBehavior.AllowGet);
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.AllowanceType); }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPositionProfileTemplateList(string keyword, GridCommand command)
        {
            // With no grid sort, the default is Code descending, the same as the organ grid.
            IList<SortDescriptor> ISorts = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                ISorts = command.SortDescriptors;
            }
            else
            {
                ISorts = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "Code",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            // The grid's column filters are turned into criteria next to the keyword, so both
            // narrow the returned page.
            var pageOfPositionTemplate = _business.GetPageOf(new FilterDTO()
            {
                Keyword = keyword,
                KeywordSearchFields = new List<string>
                {
                    "Id",
                    "Code",
                    "Name"
                },
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<PositionProfileTemplateDTO>().ToNCriteria(),
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = ISorts.TransformEnumSortDescriptors<PositionProfileTemplateDTO>().ToNOrderList(),
            });

            return PagedResultModel(pageOfPositionTemplate);
        }

        [HttpPost]
        public ActionResult Add(PositionProfileTemplateDTO dto, FormCollection collection)
        {
            if (!ModelState.IsValid)
                return View("Add", dto);
            // A template is created only when no template has the same code. Otherwise nothing is
            // saved: a warning naming the code is shown, and the window is closed instead of the
            // table being refreshed.
            if (!_business.IsExistsByCode(dto.Code))
            {
                _business.CreateAndGetId(dto);
                AddSuccessNotification();
                return JavaScript("tableRefresh();");
            }

            AddWarningNotification(string.Format(NLanguageResource.Translate(LangHRCommon.IsRegisteredBefore), dto.Code));
            return JavaScript("Dorlevel.Window.close();");
        }

        public ActionResult Add()
        {
            // Clearing ModelState makes the form render from the new empty DTO and not from any
            // bound request values.
            ModelState.Clear();
            return View(new PositionProfileTemplateDTO());
        }

        public ActionResult Edit(int id)
        {
            var item = _business.GetById(id);

            // Edit reuses the Add view, filled with the loaded template.
            return View("Add", item);
        }

        [HttpPost]
        public ActionResult Delete(int id)
        {
            _business.DeleteById(id);
            return Json(new { Result = true }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult Design(int id)
        {
            var item = _business.GetById(id);
            // The designer needs at least one card. A missing CriteriaTemplate is built from the
            // item's header fields with one card named Grup 1, and a template without cards gets
            // that single card. When GetById returns nothing, the user is sent to the Add page.
            if (item.Assigned())
            {
                if (item.CriteriaTemplate.NotAssigned())
                {
                    var criteria = new CriteriaTemplate()
                    {
                        Id = item.Id,
                        Name = item.Name,
                        Code = item.Code,
                        TotalWeight = item.TotalWeight,
                        LastCalculationDate = item.LastCalculationDate,
                        Cards = new List<CriteriaCard>()
                        {
                            new CriteriaCard()
                            {
                                Name = "Grup 1"
                            }
                        }
                    };

                    item.CriteriaTemplate = criteria;
                }
                else if (item.CriteriaTemplate.Cards.NotAssigned())
                {
                    item.CriteriaTemplate.Cards = new List<CriteriaCard>()
                    {
                        new CriteriaCard()
                        {
                            Name = "Grup 1"
                        }
                    };
                }

                return View(item.CriteriaTemplate);
            }

            return Redirect(Url.Action("Add", "../HRCommon/PositionProfileTemplate"));
        }

        [HttpPost]
        public ActionResult Design(CriteriaTemplate criteriaTemplate)
        {
            if (criteriaTemplate.Cards != null)
            {
                // TotalWeight is the sum of the card weights; cards of 40 and 60 give 100. With no
                // cards, the posted value is kept.
                criteriaTemplate.TotalWeight = criteriaTemplate.Cards.Sum(x => x.CardWeight);
            }
            // Header fields are copied from the template so the saved DTO and its CriteriaTemplate
            // agree. Redirecting to the GET then reloads the stored state.
            _business.Update(new PositionProfileTemplateDTO()
            {
                Id = criteriaTemplate.Id,
                Code = criteriaTemplate.Code,
                Name = criteriaTemplate.Name,
                LastCalculationDate = criteriaTemplate.LastCalculationDate,
                TotalWeight = criteriaTemplate.TotalWeight,
                CriteriaTemplate = criteriaTemplate
            });

            return RedirectToAction("Design", new { id = criteriaTemplate.Id });
        }

        public ActionResult AddCard(string cardName)
        {
            // Builds a throwaway template holding one named card with one empty row, so the
            // partial view renders only that card.
            CriteriaTemplate template = new CriteriaTemplate();
            var card = new CriteriaCard()
            {
                Name = cardName,
                Rows = new List<CriteriaRow>()
                {
                    new CriteriaRow()
                    {
                        Items = new List<ICriteriaObject>()
                    }
                }
            };
            template.Cards = new List<CriteriaCard>() { card };
            return PartialView("CriteriaTemplate", template);
        }

        public ActionResult AddRow(PositionProfileCriteriaTypes criteriaType, string cardIndex)
        {
            CriteriaTemplate template = new CriteriaTemplate();
            var card = new CriteriaCard()
            {
                Index = cardIndex
            };
            var rows = new List<CriteriaRow>();
            // The factory builds the row for the given criteria type. The card carries only the
            // caller's cardIndex, which ties the rendered row to that card.
            var row = PositionProfileCriteriaObjectFactory.MakeRow(criteriaType);
            rows.Add(row);
            card.Rows = rows;
            template.Cards = new List<CriteriaCard>() { card };
            return PartialView("CriteriaTemplate", template);
        }

        [System.Obsolete("AddItem is deprecated, please use AddRow instead.")]
        public ActionResult AddItem(PositionProfileCriteriaTypes criteriaType, string cardIndex, string rowIndex)
        {
            CriteriaTemplate template = new CriteriaTemplate();
            var card = new CriteriaCard()
            {
                Index = cardIndex
            };
            var rows = new List<CriteriaRow>();
            var row = PositionProfileCriteriaObjectFactory.MakeRow(criteriaType);
            // Works like AddRow, except that the row also takes the caller's rowIndex.
            row.Index = rowIndex;
            rows.Add(row);
            card.Rows = rows;
            template.Cards = new List<CriteriaCard>() { card };
            return PartialView("CriteriaTemplate", template);
        }
    }
}
