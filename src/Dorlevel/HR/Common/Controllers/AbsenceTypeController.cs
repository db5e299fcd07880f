using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Telerik.Web.Mvc;
using System.Web.Mvc;
using System.Web.Routing;
using System.Linq;
using System.Linq.Expressions;

using Dorlevel.Framework.Resource;
using Pair = System.Collections.Generic.KeyValuePair<string, string>;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Code/name controller for absence types. Besides the inherited screens it serves lookups over
    /// all types and over mandatory types only.
    /// </summary>
    public class AbsenceTypeController : CodeNameBaseController<AbsenceTypeEntity>
    {
        #region Properties

        public override string PageTitle { get { return LangAbsence._19.Translate(); } }

        protected override string LookUpGridName { get { return "AbsenceTypeGridLookUp"; } }

        #endregion

        #region Overrides

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName() { return "../HRCommon/AbsenceType"; }

        #endregion

        public virtual ActionResult LookUpMandatoryAbsence()
        {
            return View();
        }

        public ActionResult GetAbsenceType(string text)
        {
            var keyword = text;
            // Both lists put the id first, then code and name. The id lets the client pick a row
            // while it shows code and name.
            var includes = new[] { AbsenceTypeEntity.Properties.AbsenceTypeId, AbsenceTypeEntity.Properties.Code, AbsenceTypeEntity.Properties.Name };
            var displayColumns = new[] { AbsenceTypeEntity.Properties.AbsenceTypeId, CodeNameEntity.Properties.Code, CodeNameEntity.Properties.Name };
            return Json(BaseDAO.GetPageOfEntitiesByKeyword<AbsenceTypeEntity>(keyword, includes, displayColumns, GridPageDomain.UserInterface, PageSize));
        }

        #region Actions

        public override ActionResult Edit(string code)
        {
            // The code parameter is read as the numeric id, not the text code. A non-numeric value
            // makes Convert.ToInt32 throw, and null becomes 0.
            AbsenceTypeEntity entity = BaseDAO.Get<AbsenceTypeEntity>(Convert.ToInt32(code));
            return View(entity);
        }

        public override ActionResult LookUp()
        {
            return View();
        }

        [HttpPost]
        public override ActionResult Delete(string code, FormCollection collection)
        {
            // The entity is loaded first so that BaseDAO.Delete receives an entity, not a key.
            var entity = BaseDAO.Get<AbsenceTypeEntity>(Convert.ToInt32(code));
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            // The returned script refreshes the lookup grid named by LookUpGridName once the
            // delete has finished.
            return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        #endregion

        #region mandatory combobox

        public ActionResult GetMandatoryAbsenceType(string text)
        {
            Expression<Func<AbsenceTypeEntity, bool>> filter = null;
            // Only types whose Mandatory value casts to 1 pass, so the combobox never lists the
            // other types.
            filter = c => (int)c.Mandatory == 1;
            var keyword = text;
            var filterExpr = filter;
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<AbsenceTypeEntity>(keyword, new[]
                                                                                  {
                                                                                      AbsenceTypeEntity.Properties.AbsenceTypeId,
                                                                                      AbsenceTypeEntity.Properties.Code,
                                                                                      AbsenceTypeEntity.Properties.Name
                                                                                  }, null, GridPageDomain.UserInterface,
                                              PageSize, filterExpr));
        }

        [GridAction(EnableCustomBinding = true)] //Enable GridCommand binding
        public virtual ActionResult _GetMandatoryAbsenceTypeLookUp(String keyword, String parentValue, GridCommand command)
        {
            IList<SortDescriptor> orderByList = null;
            // A client sort wins. Without one, rows sort ascending on SortColumn so that pages
            // come back in a steady order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                orderByList = command.SortDescriptors;
            }
            else
            {
                orderByList = new List<SortDescriptor>
                                  {
                                      new SortDescriptor
                                          {
                                              Member = SortColumn,
                                              SortDirection = ListSortDirection.Ascending
                                          }
                                  };
            }
            if (keyword.Assigned())
            {
                // The keyword conditions are grouped with Or, so a row matches if any of the
                // fields added by AddFilterDescriptor contains the keyword.
                var compositeFilterDescriptor = new CompositeFilterDescriptor
                                                    {
                                                        LogicalOperator =
                                                            FilterCompositionLogicalOperator.Or
                                                    };
                AddFilterDescriptor(compositeFilterDescriptor.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilterDescriptor);
            }
            // This is added on every request, with or without a keyword, so the grid only ever
            // shows mandatory types.
            command.FilterDescriptors.Add(new FilterDescriptor("Mandatory", FilterOperator.IsEqualTo,YesNoEnum.Yes));
            PageOf<AbsenceTypeEntity> pageOf = CommonDAO.GetEntitiesByFilterAlias<AbsenceTypeEntity>(command.FilterDescriptors, command.Page, command.PageSize, orderByList);
            return GridViewModel(new NGridData<AbsenceTypeEntity>(LookUpGridName, pageOf));
        }
        #endregion
    }
}
