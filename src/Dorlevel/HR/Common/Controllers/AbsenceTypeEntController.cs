/*
 * Serves absence types on top of the generic code/name controller. It supplies the page title, the
 * lookup grid name and the controller path that the base class places in ViewBag. It also adds two
 * lookups of its own: a JSON keyword search limited to rows whose ShowOnB2E is 1, and a
 * custom-bound grid filled through the absence type business layer.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.General;
using System.Linq;
using Dorlevel.HR.Entity.Absentee;
using System.Collections.Generic;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    public class AbsenceTypeEntController : CodeNameBaseController<AbsenceTypeEntity>
    {
        #region Properties

        public override string PageTitle { get { return LangAbsence._19.Translate(); } }

        /// <summary>
        /// Replaces the base grid name, so the base lookup data and the TransactionCompleted script
        /// sent after add, edit and delete both use this name.
        /// </summary>
        protected override string LookUpGridName { get { return "AbsenceTypeGridLookUp"; } }

        #endregion

        #region Overrides

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        /// <summary>
        /// Relative path that the base Initialize stores in ViewBag.Controller.
        /// </summary>
        protected override string GetControllerName() { return "../HRCommon/AbsenceTypeEnt"; }

        #endregion

        public ActionResult GetAbsenceTypeEnt(string text)
        {
            Expression<Func<AbsenceTypeEntity, bool>> filter = null;
            // Only rows whose ShowOnB2E converts to the integer 1 are returned.
            filter = c => (int)c.ShowOnB2E == 1;
            var keyword = text;
            var filterExpr = filter;
            // The keyword is matched against the id, code and name, and the page size is PageSize,
            // which is 10 unless overridden.
            return Json(BaseDAO.GetPageOfEntitiesByKeyword<AbsenceTypeEntity>(keyword, new[]
                                                                                  {
                                                                                      AbsenceTypeEntity.Properties.AbsenceTypeId,
                                                                                      AbsenceTypeEntity.Properties.Code,
                                                                                      AbsenceTypeEntity.Properties.Name
                                                                                  }, null, GridPageDomain.UserInterface,
                                              PageSize, filterExpr));
        }

        #region b2e controller action

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAbsenceTypeEntLookUp(String keyword, GridCommand command)
        {
            IList<SortDescriptor> orderByList = null;
            // When the grid sends no sort, results are ordered by Name ascending. The base lookup
            // orders by SortColumn instead.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                orderByList = command.SortDescriptors;
            }
            else
            {
                orderByList = new List<SortDescriptor>
                                  {
                                      new SortDescriptor
                                          {
                                              Member = "Name",
                                              SortDirection = ListSortDirection.Ascending
                                          }
                                  };
            }

            using (var absenceType = new AbsenceTypeBusiness(new MultiLanguageIdRepository<AbsenceTypeAllEntity, AbsenceTypeLanguageEntity>()))
            {
                // Sort descriptors are mapped onto AbsenceTypeDTO members before being turned into
                // the order list.
                var filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = orderByList.TransformEnumSortDescriptors<AbsenceTypeDTO>().ToNOrderList()
                };
                // The incoming keyword is not passed on; an empty string is sent instead.
                keyword = "";
                var pageOf = absenceType.GetPageOfAbsenceTypes(filter, keyword);

                // This grid data is named "GridLookUp", not LookUpGridName.
                return GridViewModel(new NGridData<AbsenceTypeDTO>("GridLookUp", pageOf));
            }
        }
        #endregion

        #region Variables, Properties

        /// <summary>
        /// A non-empty value turns on the parent filter in the base _GetLookUp. Any parentValue
        /// other than "0" adds an equality filter on the field "Yes".
        /// </summary>
        protected override string ParentFieldName { get { return "Yes"; } }

        #endregion
    }
}
