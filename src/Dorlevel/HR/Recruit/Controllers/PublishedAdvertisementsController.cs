/*
 * Serves recruitment advertisements to Telerik grids and a keyword lookup. The advertisements grid
 * binding adds a "currently published" date window to the client's filters. It falls back to
 * newest-first ordering when the grid sends no sort. It then marks each row on the returned page
 * with whether its announcement has a survey. The lookup grid and the keyword search query
 * CvPublishedAdvertisementEntity through the shared DAOs, without extra filters or per-row work.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel;
using Dorlevel.Framework.Core.Helpers;
using Dorlevel.Framework.Core.Interfaces;
using Dorlevel.Framework.Core.SecurityHelper;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SharedViews;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Controllers;
using Telerik.Web.Mvc;
using System.Collections;
using System.Web;
using Dorlevel.Reporting.Engine;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;
using System.Net.Mail;
using System.Linq.Expressions;
using Telerik.Web.Mvc.Extensions;
using TweetSharp;
using Telerik.Web.Mvc.UI;

#endregion Using

namespace Dorlevel.HR.Recruit.Controllers
{
    public class PublishedAdvertisementsController : NHrController
    {
        public override String PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.Published_Announcements);
            }
        }

        public ActionResult ListPublishedAdvertisements()
        {
            return View();
        }

        public ActionResult LookUpPublishedAdvertisements()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAdvertisements(GridCommand command)
        {

            // Client sort wins only when the grid sent at least one descriptor; otherwise the
            // default below applies.
            IList<SortDescriptor> sortDescriptor = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                // Default order shows the most recently started publications first.
                sortDescriptor = new List<SortDescriptor>
                                 {
                                     new SortDescriptor
                                     {
                                         Member = "publicationBeginDate", SortDirection = ListSortDirection.Descending
                                     }
                                 };
            }

            // Both conditions are appended to the client's own filters on the same command. A row
            // qualifies when its publication began on or before today and ends strictly after
            // today: begin today and end tomorrow is listed, but end today is not.
            command.FilterDescriptors.Add(new FilterDescriptor("publicationBeginDate", FilterOperator.IsLessThanOrEqualTo, DateTime.Today));
            command.FilterDescriptors.Add(new FilterDescriptor("publicationEndDate", FilterOperator.IsGreaterThan, DateTime.Today));
            var res = CommonDAO.GetEntitiesByFilterAlias<CvAdvertisementDetailsEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
            bool haveSurvey;


            // Only the current page is decorated, with one survey lookup per row, so the DAO calls
            // grow with the page size.
            foreach (var item in res.PageOfResults)
            {
                haveSurvey = AdvertisementDAO.IsAnnouncementHaveSurvey(item.AdvertisementId);
                if (haveSurvey == true)
                {
                    // The boolean is mapped onto the YesNoEnum flag the grid row carries, Yes for
                    // a survey and No otherwise.
                    item.IsSurveyAdvertisement = YesNoEnum.Yes;
                }
                else
                { 
                    item.IsSurveyAdvertisement=YesNoEnum.No;
                }
                
            }

            return GridViewModel(
                  new NGridData<CvAdvertisementDetailsEntity>(
                       "ListAdvertisements", res
                  ));
        }

        public ActionResult GetPublishedAdvertisements(string text, string parentValue = "")
        {
            Expression<Func<CvPublishedAdvertisementEntity, bool>> whereExpression = null;

            // Matches the typed text against Code and Name and returns only the first page of 10
            // results, with no extra filter applied.
            var result = BaseDAO.GetPageOfEntitiesByKeyword<CvPublishedAdvertisementEntity>(text, new[] { "Code", "Name" }, page: 1, pageSize: 10, customFilter: whereExpression);

            return NJson(result);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUpPublishedAdvertisements(GridCommand command)
        {
            // Unlike the advertisements grid, no default order is supplied, so the DAO receives
            // null when the grid sends no sort.
            IList<SortDescriptor> sortDescriptor = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptor = command.SortDescriptors;
            }

            // Client filters are used as sent, with no publication-date window added here.
            var res = CommonDAO.GetEntitiesByFilterAlias<CvPublishedAdvertisementEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);

            return GridViewModel(
                  new NGridData<CvAdvertisementDetailsEntity>(
                       "PublishedAdvertisements", res
                  ));
        }
    }
}
