/*
 * Manages the recruitment black list of candidates. The GET actions build the forms and the list
 * page. The POST actions, guarded by Save or Delete authorization on the black-list submenu, write
 * through ResumeBlackListDAO and reply with a script that refreshes the calling page. The grid
 * action pages and filters black-list entries, sorting them newest candidate code first unless the
 * grid asks for another order.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeBlackListController : NHrController
    {
        /// <summary>
        /// Runs after the base initialization and sets MenuItemId by joining the string forms of
        /// the recruit and black-list submenu constants. Convert.ToInt32 throws if the joined text
        /// is not an Int32.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = Convert.ToInt32(EntityConstant.Recruit.ToString() + EntityConstant.BlackListSubMenu.ToString());
        }

        #region Black List

        public override string PageTitle
        {
            get { return LangRecruit.Candidate_BlackList.Translate(); }
        }

        public ActionResult AddBlackList(int id)
        {
            // The form starts with only the candidate code filled in.
            CvBlackListEntity entity = new CvBlackListEntity { CandidateCode = id };
            return View(entity);
        }

        [NActionAuthorize(EntityConstant.Recruit, EntityConstant.BlackListSubMenu, OperationType.Save)]
        [HttpPost]
        public ActionResult AddBlackList(CvBlackListEntity model)
        {
            if (ModelState.IsValid)
            {
                ResumeBlackListDAO.Save(model);
                AddSuccessNotification();
                // On success the reply is a script, not a view. It calls TransactionCompleted with
                // "CandidateLists" and then addBtnChange, so the posting page must define both
                // functions.
                return JavaScript(string.Format("TransactionCompleted('{0}'); addBtnChange();","CandidateLists"));
            }
            else
            {
                // Re-renders the form so the validation errors are shown.
                return View(model);
            }
        }

        [NActionAuthorize(EntityConstant.Recruit, EntityConstant.BlackListSubMenu, OperationType.Save)]
        [HttpPost]
        public JsonResult AddSelectedBlackList(int[] blackListArr)
        {
            ResumeBlackListDAO.SaveSelectedList(blackListArr);
            AddSuccessNotification();
            // Returns the notification collection as JSON, including the entry
            // AddSuccessNotification just added.
            return Json(Notifications);
        }

        public ActionResult RemoveBlackList(int id)
        {
            var blackList = BaseDAO.Get<CvBlackListEntity>(id);
            // If no black-list record exists under id, the view gets a new entity whose
            // CandidateCode is that id.
            return blackList.Assigned() ? View(blackList) : View(new CvBlackListEntity { CandidateCode = id });
        }

        [NActionAuthorize(EntityConstant.Recruit, EntityConstant.BlackListSubMenu, OperationType.Delete)]
        [HttpPost]
        public ActionResult RemoveBlackList(int candidateId, FormCollection collection)
        {
            // Deletes by the posted candidateId.
            ResumeBlackListDAO.Delete(candidateId);
            AddSuccessNotification();
            // Calls TransactionCompleted twice, once with no argument and once with
            // "BlackListTransaction", the grid name used by _GetBlackListItems.
            return JavaScript(string.Format("TransactionCompleted(); removeBtnChange(); loadCandidateDetails();TransactionCompleted('{0}');", "BlackListTransaction"));
        }

        #endregion Black List

        #region Black List Index

        [NActionAuthorize(EntityConstant.Recruit, EntityConstant.BlackListSubMenu, OperationType.List)]
        public ActionResult ListBlackList()
        {
            return View();
        }

        [NActionAuthorize(EntityConstant.Recruit, EntityConstant.BlackListSubMenu, OperationType.List)]
        [Telerik.Web.Mvc.GridAction(EnableCustomBinding = true)]
        public ActionResult _GetBlackListItems(Telerik.Web.Mvc.GridCommand command)
        {
            IList<Telerik.Web.Mvc.SortDescriptor> sortDescriptors = null;
            // Uses the grid's own sort when it sends at least one descriptor. Otherwise it falls
            // back to CandidateCode descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
            {
                sortDescriptors = new List<Telerik.Web.Mvc.SortDescriptor>
                {
                    new Telerik.Web.Mvc.SortDescriptor { Member = "CandidateCode", SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            // The grid's filters, page number and page size go straight to the query.
            PageOf<CvBlackListEntity> pagedList = CommonDAO.GetEntitiesByFilterAlias<CvBlackListEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<CvBlackListEntity>("BlackListTransaction", pagedList));
        }

        #endregion Black List Index
    }
}
