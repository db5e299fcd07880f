/*
 * Serves the per-request template screens: list and lookup views, paged grid data, and add, edit
 * and delete actions. Each action creates its own PerRequestTemplateBusiness in a using block and
 * disposes it before returning. The grid endpoints turn the Telerik GridCommand into a FilterDTO
 * carrying page, page size and order list, and fall back to a fixed sort when the grid sends none.
 * A template is either general, stored with EntityId -1, or tied to a company. The Edit actions
 * map between that EntityId and the AsGeneral flag on the form. A successful post returns a script
 * that calls TransactionCompleted with the list grid name, not a view.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Business.Validations;

#endregion

namespace Dorlevel.HR.Common.Controllers
{
    public class PerRequestTemplateController : NHrController
    {
        #region Methods

        public ActionResult List()
        {
            return this.View();
        }

        public ActionResult LookUp()
        {
            return this.View();
        }

        #endregion

        #region Properties

        public override string PageTitle
        {
            // The title is looked up through NLanguageResource on every read rather than cached.
            get { return NLanguageResource.Translate(LangRecruit.PerRequestTemplate); }
        }

        protected string LookUpGridName
        {
            get { return "PerRequestTemplateLookUp"; }
        }

        #endregion

        #region Rest Operations

        /// <summary>
        /// Custom binding means paging and sorting arrive in command and are applied by the
        /// business query, not to rows already in memory.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPerRequestTemplateList(GridCommand command)
        {
            using (var business = new PerRequestTemplateBusiness())
            {
                IList<SortDescriptor> orderDecriptors = null;

                // Order
                if (command.SortDescriptors.Assigned()
                    && command.SortDescriptors.Count > 0)
                {
                    orderDecriptors = command.SortDescriptors;
                }
                else
                {
                    // When the grid sends no sort descriptors, a single Code descending entry is
                    // used, so on the first page code 12 comes before 11 and 10.
                    orderDecriptors = new List<SortDescriptor>
                                          {
                                              new SortDescriptor
                                                  {
                                                      Member = "Code",
                                                      SortDirection = ListSortDirection.Descending
                                                  }
                                          };
                }

                // Page number and size are copied straight from the grid. The sort descriptors go
                // through TransformEnumSortDescriptors for PerRequestTemplateDTO and are then
                // converted with ToNOrderList.
                var filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList =
                        orderDecriptors.TransformEnumSortDescriptors<PerRequestTemplateDTO>().ToNOrderList()
                };
                PageOf<PerRequestTemplateDTO> result = business.GetPerRequestTemplateList(filter);

                // The grid name "PerRequestTemplateList" is the same name the post actions pass to
                // TransactionCompleted.
                return GridViewModel(new NGridData<PerRequestTemplateDTO>("PerRequestTemplateList", result));
            }
        }

        /// <summary>
        /// The lookup variant passes the keyword to the business query, and its default order is
        /// Name ascending rather than Code descending.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPerRequestTemplateLookUp(string keyword, GridCommand command)
        {
            IList<SortDescriptor> orderDecriptors = null;

            // Order
            if (command.SortDescriptors.Assigned()
                && command.SortDescriptors.Count() > 0)
            {
                orderDecriptors = command.SortDescriptors;
            }
            else
            {
                orderDecriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "Name",
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            }

            using (var _business = new PerRequestTemplateBusiness())
            {
                FilterDTO _filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = orderDecriptors.TransformEnumSortDescriptors<PerRequestTemplateDTO>().ToNOrderList()
                };

                var result = _business.GetPageOfPerRequestTemplates(keyword, _filter);

                return this.GridViewModel(new NGridData<PerRequestTemplateDTO>("GridLookUp", result));
            }
        }

        #endregion Rest Operations

        #region Public Operations

        public ActionResult Add()
        {
            return View(new PerRequestTemplateDTO());
        }

        [HttpPost]
        [NHrValidator(typeof(PerRequestTemplateValidator))]
        public ActionResult Add(PerRequestTemplateDTO dto, FormCollection collection)
        {
            using (var business = new PerRequestTemplateBusiness())
            {
                // A general template is saved with EntityId -1, the value Edit reads back as
                // AsGeneral Yes, and NoAutoEntityId is set with it. When AsGeneral is No or null,
                // EntityId keeps whatever was posted.
                if (dto.AsGeneral == YesNoEnum.Yes && dto.AsGeneral.HasValue)
                {
                    dto.EntityId = -1;
                    dto.NoAutoEntityId = true;
                }

                // With no design chosen, the nested Design object is dropped and its Design.Code
                // model-state entry removed, so a missing design code does not make ModelState
                // invalid.
                if (!dto.DesignCode.HasValue)
                {
                    dto.Design = null;
                    ModelState.Remove("Design.Code");
                }

                if (ModelState.IsValid)
                {
                    business.Add(dto);

                    AddSuccessNotification();
                    // An invalid model skips the save and shows the form again with its errors.
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "PerRequestTemplateList"));
                }
                else
                    return View(dto);
            }
        }

        public ActionResult Edit(int id)
        {
            using (var business = new PerRequestTemplateBusiness())
            {
                var dto = business.GetPerRequestTemplateById(id);
                // The form flag is derived from the stored owner: EntityId -1 gives Yes, and any
                // company id gives No.
                dto.AsGeneral = dto.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;

                return View(dto);
            }
        }

        [HttpPost]
        [NHrValidator(typeof(PerRequestTemplateValidator))]
        public ActionResult Edit(PerRequestTemplateDTO dto, FormCollection collection)
        {
            using (var business = new PerRequestTemplateBusiness())
            {
                // The design code is read from the raw form field. A non-empty value is parsed
                // with Convert.ToInt32, which throws on non-numeric text. An empty value clears
                // the design and its validation entry, as Add does.
                if (collection["Design.Code"] != "")
                    dto.DesignCode = Convert.ToInt32(collection["Design.Code"]);
                else
                {
                    dto.Design = null;
                    ModelState.Remove("Design.Code");
                }

                if (ModelState.IsValid)
                {
                    // The owner is set only after validation passes: -1 for a general template,
                    // otherwise the logged-on company, so a non-general template takes the
                    // CompanyId of whoever saves it.
                    dto.EntityId = (dto.AsGeneral == YesNoEnum.Yes && dto.AsGeneral.HasValue ? -1 : LogonDetail.Current.CompanyId);

                    business.Edit(dto);

                    AddSuccessNotification();
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "PerRequestTemplateList"));
                }
                else
                    return View(dto);
            }
        }

        public ActionResult Delete(int id)
        {
            using (var business = new PerRequestTemplateBusiness())
            {
                // The template is loaded only for a confirmation view; nothing is removed until
                // the post action below.
                var dto = business.GetPerRequestTemplateById(id);

                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (var business = new PerRequestTemplateBusiness())
            {
                business.Delete(id);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "PerRequestTemplateList"));
            }
        }

        #endregion Public Operations
    }
}
