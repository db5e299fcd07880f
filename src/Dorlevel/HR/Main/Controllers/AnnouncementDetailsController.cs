/*
 * Builds the announcement list and announcement detail pages from data-access queries.
 * Announcements first checks a per-portal setting, then loads current announcements through
 * _GetAnnouncementsTransactions, turns each text into a short plain-text preview, and gathers
 * every announcement's documents into one flat list. AnnouncementDetails repeats the same company
 * and date-window filters for a single id and loads documents only when that announcement is
 * found. Both actions get documents through GetAnnouncementDocuments, which hands off to
 * GetDocumentSummary. The company filter uses the logged-in user's company, or the configured
 * default entity for anonymous visitors.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Main.Models;
using System.Text.RegularExpressions;
using Dorlevel.Framework.Core.DataAccess.Parameter;
using Dorlevel.Framework.Core.DataAccess.Parameter.Paging;
using Dorlevel.Framework.Core.DataAccess.Parameter.Sorting;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.Framework.Web.DAO.Filters;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Entity.Security.Authorization;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Entity.Application;

namespace Dorlevel.HR.Main.Controllers
{
    [NHttpAuthorization(true)]
    public class AnnouncementDetailsController : NHrController
    {
        public ActionResult Announcements(Int32 portalType)
        {
            this.ViewBag.PortalType = portalType;

            IList<AnnouncementSummaryEntity> announcements = null;
            IList<AnnouncementDocumentEntity> announcementDocuments = null;

            // Portal type 1 is gated by the general SettingsHelper flag and any other value by the
            // recruit setting for the default entity. When the flag is off, both lists stay null
            // and the view gets a model with null announcements and documents.
            if (this.ViewBag.PortalType == 1 ? SettingsHelper.Instance.ShowAnnouncementsOnB2E : RecruitSettingsHelper.Instance(Web.Configuration.HRWebConfiguration.DefaultEntityId).ShowAnnouncementOnRecruit)
            {

                //Varolan duyuruları al
                announcements = this._GetAnnouncementsTransactions(portalType);
                announcementDocuments = new List<AnnouncementDocumentEntity>();
                foreach (AnnouncementSummaryEntity summary in announcements)
                {
                    //Duyuru içeriğini html etiketlerinden ayıkla
                    string descr;

                    if (summary.AnnouncementText != null)
                    {

                        // Entity-encoded angle brackets are decoded first so that encoded markup
                        // becomes real tags and the tag-stripping pattern on the next lines
                        // removes it too.
                        descr = Regex.Replace(summary.AnnouncementText, "(\\&lt;)", "<");
                        descr = Regex.Replace(descr, "(\\&gt;)", ">");
                        // The lazy pattern removes each tag from its "<" to the nearest ">",
                        // leaving only the text between tags.
                        descr = Regex.Replace(descr, "<.*?>", string.Empty);
                        descr = Regex.Replace(descr, "&amp;nbsp;", " ");
                        // Previews are capped at 199 characters: a 250-character text keeps its
                        // first 199, and a text of exactly 199 goes through Substring and comes
                        // out unchanged.
                        if (descr.Length < 199)
                        {
                            summary.AnnouncementText = descr;

                        }
                        else
                        {
                            summary.AnnouncementText = descr.Substring(0, 199);
                        }
                    }


                    IList<AnnouncementDocumentEntity> documentItems;
                    documentItems = new List<AnnouncementDocumentEntity>();
                    // The list from GetAnnouncementDocuments replaces the empty list made just
                    // above, and its items are appended to the shared list, so documents of all
                    // announcements end up in one list with no grouping by announcement.
                    documentItems = GetAnnouncementDocuments(summary.AnnouncementId);
                    foreach (var item in documentItems)
                    {
                        announcementDocuments.Add(item);
                    }
                }
            }






            return View(new Dorlevel.HR.Main.Models.Announcement { announcements = announcements, documents = announcementDocuments });
        }

        /// <summary>
        /// Belirli bir firmaya ait duyuruları verilen kritere göre getirir
        /// </summary>
        /// <param name="portalType">portal type</param>
        /// <returns></returns>
        private IList<AnnouncementSummaryEntity> _GetAnnouncementsTransactions(int portalType)
        {
            // Anonymous visitors see the configured default entity's announcements, and
            // authenticated users see those of their own company.
            int EntityId = Web.Configuration.HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                EntityId = LogonDetail.Current.CompanyId;
            }
            //Firma seçimi
            var compositeFilter = new CompositeFilterDescriptor()
            {
                LogicalOperator = FilterCompositionLogicalOperator.Or
            };
            // The OR group matches rows whose EntityId is -1 or equals the chosen entity, so rows
            // stored with -1 are returned for every company.
            compositeFilter.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, -1));
            compositeFilter.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, EntityId));

            //Filtre listesi
            var filters = new List<IFilterDescriptor>();
            //Standart filtreler
            filters.Add(new IsNotNullFilterDescriptor("BeginDate"));
            filters.Add(new IsNotNullFilterDescriptor("EndDate"));
            // Together with the not-null checks, these two filters keep only announcements whose
            // BeginDate is at or before now and whose EndDate is at or after now.
            filters.Add(new FilterDescriptor("BeginDate", FilterOperator.IsLessThanOrEqualTo, DateTime.Now));
            filters.Add(new FilterDescriptor("EndDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Now));
            filters.Add(compositeFilter);

            filters.Add(new FilterDescriptor("PortalType", FilterOperator.IsEqualTo, portalType));

            //Sıralama listesi
            var sorts = new List<SortDescriptor>{
                new SortDescriptor()
                {
                    // Newest start dates come first, so if more than 100 match, the 100 most
                    // recently started are kept.
                    Member = "BeginDate",
                    SortDirection = ListSortDirection.Descending
                }
            };
            var list = CommonDAO.GetEntitiesByFilterAlias<AnnouncementSummaryEntity>(filters, 1, 100, sorts);
            //İlk 100 duyurunun getirilmesi yeterlidir
            IList<AnnouncementSummaryEntity> data = new List<AnnouncementSummaryEntity>();
            // Copies min(Total, 100) items: a Total of 250 copies 100, and a Total of 3 copies 3.
            for (int i = 0; i < list.Total && i < 100; i++)
            {
                data.Add(list.PageOfResults.ElementAt(i));
            }
            return data;
        }

        public ActionResult AnnouncementDetails(Int32 id)
        {
            // Uses the same entity choice and OR company filter as _GetAnnouncementsTransactions,
            // so the detail page finds only announcements the list page could show.
            int entityId = Web.Configuration.HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            //Firma seçimi
            var compositeFilter = new CompositeFilterDescriptor()
            {
                LogicalOperator = FilterCompositionLogicalOperator.Or
            };
            compositeFilter.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, -1));
            compositeFilter.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, entityId));

            var filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("AnnouncementId", FilterOperator.IsEqualTo, id));
            filters.Add(new IsNotNullFilterDescriptor("BeginDate"));
            filters.Add(new IsNotNullFilterDescriptor("EndDate"));
            filters.Add(new FilterDescriptor("BeginDate", FilterOperator.IsLessThanOrEqualTo, DateTime.Now));
            filters.Add(new FilterDescriptor("EndDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Now));
            filters.Add(compositeFilter);

            //Sıralama listesi
            var sorts = new List<SortDescriptor>{
                new SortDescriptor()
                {
                    Member = "AnnouncementId",
                    SortDirection = ListSortDirection.Descending
                }
            };
            // The id filter matches at most one row, so a page size of 1 is enough.
            var list = CommonDAO.GetEntitiesByFilterAlias<AnnouncementEntity>(filters, 1, 1, sorts);

            // Null when the id does not exist, belongs to another company, or is outside its date
            // window.
            var announcement = list.PageOfResults.FirstOrDefault();

            // Documents are fetched only for a found announcement; otherwise the view gets an
            // empty list next to a null announcement.
            var documents = announcement != null ? GetAnnouncementDocuments(id) : new List<AnnouncementDocumentEntity>();

            return View(new Dorlevel.HR.Main.Models.AnnouncementDetail { announcement = announcement, documents = documents.ToList() });
        }

        /// <summary>
        /// Both actions use this public method to load documents; it copies the announcement id
        /// into the Id of a filter entity.
        /// </summary>
        [NActionAuthorize((short)406, (byte)3)]
        public IList<AnnouncementDocumentEntity> GetAnnouncementDocuments(Int32 announId)
        {
            //Search descriptor oluşturulur.
            AnnouncementDocumentEntity filterDoc = new AnnouncementDocumentEntity();

            filterDoc.Id = announId;
            return GetDocumentSummary(filterDoc);
        }
        private IList<AnnouncementDocumentEntity> GetDocumentSummary(AnnouncementDocumentEntity filterDoc)
        {
            var filters = new List<IFilterDescriptor>();
            filters.Add(new FilterDescriptor("Id", FilterOperator.IsEqualTo, filterDoc.Id));

            //Sıralama listesi
            var sorts = new List<SortDescriptor>{
                new SortDescriptor()
                {
                    Member = "Id",
                    SortDirection = ListSortDirection.Descending
                }
            };

            //Search sonucu elde edilen liste 
            var list = CommonDAO.GetEntitiesByFilterAlias<AnnouncementDocumentEntity>(filters, 1, 100, sorts);
            IList<AnnouncementDocumentEntity> data = new List<AnnouncementDocumentEntity>();
            // Copies every row of the first page, which the call above limits to 100 documents
            // sorted by Id descending.
            for (int i = 0; i < list.PageOfResults.Count; i++)
            {
                data.Add(list.PageOfResults.ElementAt(i));
            }
            return data;
        }


    }
}
