using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class AnnouncementSummaryController : NHrController
    {
        /// <summary>
        /// Initializes a new map, then loads the advertisement into it. A missing selectedTabIndex
        /// becomes 0, so the view always gets a tab index.
        /// </summary>
        public ActionResult Edit(int id, int? selectedTabIndex)
        {
            AnnouncementReleaseMap model = new AnnouncementReleaseMap();

            model.Initialize();
            model.cvAdvertisementEntity = BaseDAO.Get<CvAdvertisementEntity>(id);

            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue) ? selectedTabIndex.Value : 0;


            return View("Edit", model);
        }

        [HttpPost]
        public ActionResult Edit(int id, AnnouncementReleaseMap model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model.cvAdvertisementEntity);

                AddSuccessNotification();

                // On success the response is a script call, not a view. When validation fails, the
                // form is rendered again with its model state errors.
                return JavaScript(String.Format("TransactionCompleted('{0}');", "AnnouncementTransaction"));
            }

            return View(model);
        }



   

        /// <summary>
        /// The view reads the release id from ViewBag under the AnnRelesase spelling, so both sides
        /// must use the same key.
        /// </summary>
        public ActionResult PublishSummary(int id)
        {
            ViewBag.AnnRelesase = id;

            return View();
        }

     

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAnnReleaseTransactions(string id, GridCommand command)
        {

            IList<SortDescriptor> sortDesc = null;

            // The default sort, ascending publicationBeginDate, is used only when the grid sends
            // no sort; both null and empty count as no sort.
            if (CommonExtension.Assigned(command.SortDescriptors) && command.SortDescriptors.Count > 0)
            {
                sortDesc = command.SortDescriptors;
            }
            else
            {
                sortDesc = new List<SortDescriptor> {
					new SortDescriptor {Member ="publicationBeginDate", SortDirection = ListSortDirection.Ascending}		
				};
            }

            // The publication filter is added to the filters the grid sent. The results are
            // therefore always limited to this id, whatever else the client filters on.
            command.FilterDescriptors.Add(new FilterDescriptor("publicationId", FilterOperator.IsEqualTo, id));

            PageOf<CvAnnouncementReleaseEntity> groupCodeResult = CommonDAO.GetEntitiesByFilterAlias<CvAnnouncementReleaseEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDesc);

            // An empty page records a model error on publicationId, but the grid data is returned
            // in either case.
            if (groupCodeResult.PageOfResults.Count==0)
            {
                ModelState.AddModelError("publicationId", "Bu ilan için hiç yayın girmemişsiniz...");
            }

            return GridViewModel(new NGridData<CvAnnouncementReleaseEntity>("AnnReleaseTransaction", groupCodeResult));
        }

     

        public ActionResult EditPublish(string id)
        {
            // The id arrives as a string. Convert.ToInt32 gives 0 for null and throws
            // FormatException for non-numeric text.
            CvAnnouncementReleaseEntity model = BaseDAO.Get<CvAnnouncementReleaseEntity>(Convert.ToInt32(id));


            return View(model);
        }

        [HttpPost]
        public ActionResult EditPublish(CvAnnouncementReleaseEntity model, int? selectedTabIndex)
        {
            // A begin date after the end date adds an error under "BeginDate", which makes
            // ModelState invalid and renders the form again. Equal dates pass.
            if (model.publicationBeginDate > model.publicationEndDate)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangRecruit.HR_NETRECRUIT2_ANNOUNCEMENT_INFO46));
            }

            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(String.Format("TransactionCompleted('{0}');", "AnnReleaseTransaction"));
            }

            return View(model);
        }
    }
}
