using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;

using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;
using System;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class CandidateDetailController : NHrController
    { 
        #region Candidate_Detail

        /// <summary>
        /// The page title is a translated resource string, so it follows the current language.
        /// </summary>
        public override string PageTitle
        {
            get
            {
            return NLanguageResource.Translate(LangRecruit.J_NETRECRUIT2_CANDIDATESUMMARYPAGES006);
            }
        }
        /// <summary>
        /// Bu aksiyon, başvuranların özgeçmişlerinden bilgilerini getirip view'a dönmektedir
        /// </summary>
        /// <returns></returns>
        public ActionResult CandidateDetail(int id, int? advertisementCode, string criteria)
        {
            ViewBag.CvId = id;

            ViewBag.advertisementCode = advertisementCode;

            // A missing advertisementCode is stored as -1, so the view always receives a number
            // rather than null.
            if (!advertisementCode.HasValue)
                ViewBag.advertisementCode = -1;
            

            CvEntity cvEntity = BaseDAO.Get<CvEntity>(id);

            ViewBag.Criteria = criteria;

            return View(cvEntity);
        }

        /// <summary>
        /// Bu method cv id'yi alacak ve cv documentleri listeleyecek
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult CandidateDocument(int id)
        {
            IList<CvDocumentEntity> cvDocuments = null;
            cvDocuments = new List<CvDocumentEntity>();

            IList<CvDocumentEntity> results = new List<CvDocumentEntity>();

            results = GetCvDocuments(id);


            // Copies the fetched documents into the list passed to the view.
            foreach (CvDocumentEntity result in results)
            {
                cvDocuments.Add(result);
            }

            return View(cvDocuments);
        }

        private IList<CvEntity> _GetCandidateDetails(int id)
        {
            IList<CvEntity> candidateList =
                BaseDAO.GetByExpression<CvEntity>(i => i.CvId == id);

            return candidateList;
        }
        #endregion

        /// <summary>
        /// The CV id goes into the filter entity's Id field, and GetDocumentSummary filters
        /// documents on "Id" equal to it.
        /// </summary>
        public IList<CvDocumentEntity> GetCvDocuments(int cvId)
        {
            var filterDoc = new CvDocumentEntity
            {
                Id = cvId
            };

            return GetDocumentSummary(filterDoc);
        }

        private IList<CvDocumentEntity> GetDocumentSummary(CvDocumentEntity filterDoc)
        {
            #region " Filter "

            // Filters on Id and sorts by Id in descending order.
            var filterDescriptorCollection =   
                new List<IFilterDescriptor>
                {
                    new FilterDescriptor("Id", FilterOperator.IsEqualTo, filterDoc.Id)
                }; 
            #endregion


            #region " Sort "

            var sortDescriptorCollection =
            new List<SortDescriptor>
                {
            new SortDescriptor
            {
                Member = "Id",
                SortDirection = ListSortDirection.Descending
            }
        };

            #endregion

            // Only page 1 with a page size of 100 is read, so this method never returns more than
            // 100 documents.
            PageOf<CvDocumentEntity> applicationDetailSummary = CommonDAO.GetEntitiesByFilterAlias<CvDocumentEntity>(filterDescriptorCollection, 1, 100,
                    sortDescriptorCollection);

            IList<CvDocumentEntity> employeeDetailSummaryList = new List<CvDocumentEntity>();

            // Copies the page results into a plain list for the caller.
            for (int i= 0;i < applicationDetailSummary.PageOfResults.Count;i ++ )
            {
                employeeDetailSummaryList.Add(applicationDetailSummary.PageOfResults.ElementAt(i));
            }

            return employeeDetailSummaryList;

        }

        /// <summary>
        /// Adayların müracaat mektubu açılan kısım
        /// </summary>
        /// <param name="id"></param>
        /// <param name="advertisementCode"></param>
        /// <returns></returns>
        public ActionResult CoverLetter(int id,int advertisementCode)
        {
            // Finds the application for this CV and advertisement. If several match, the first is
            // used. If none match, an empty entity is passed, so the view never gets null.
            IList<CvCandidateApplicationEntity> cvEntities = BaseDAO.GetByExpression<CvCandidateApplicationEntity>(i => i.AdvertisementCode == advertisementCode && i.CvCode == id);

            var resultsetdata = new CvCandidateApplicationEntity();

            if (cvEntities.Count > 0)
            {
                resultsetdata = cvEntities.First( );
            }
            

            return View(resultsetdata);
        }


        /// <summary>
        /// Action Method listinterviewDetails
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="currentId"></param>
        /// <returns></returns>
        public ActionResult ListinterviewDetails(int id,int? currentId)
        {
            // currentId may be null and is passed to RecruitDAO as it is.
            IList<CvInterviewEntity> cvInterviewView = RecruitDAO.GetInterviewDetails(id, currentId);

            return View(cvInterviewView); 
        }
    }
}
