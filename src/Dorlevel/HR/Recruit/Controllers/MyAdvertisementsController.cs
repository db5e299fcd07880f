using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions; 
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using LangEducation = Dorlevel.HR.Resource.LangEducation;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Recruit.Controllers
{
    [NHttpAuthorization(true)]
    public class MyAdvertisementsController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.HR_RECRUIT_ADVERTISEMENT_INFO);
            }
        }
        /// <summary>
        /// Açılan ilanları listelediğimiz kısım
        /// </summary>
        /// <returns></returns>
        public ActionResult ListAdvertisements()
        {
            return View();
        }

        #region " Ilanları Listelemek için "

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAdvertisements(GridCommand command)
        {
            IList<SortDescriptor> sortDesc = null;

            // Newest publication begin date comes first when the grid sends no sort.
            if (CommonExtension.Assigned(command.SortDescriptors) && command.SortDescriptors.Count > 0)
            {
                sortDesc = command.SortDescriptors;
            }
            else
            {
                sortDesc = new List<SortDescriptor> {
					new SortDescriptor {Member ="publicationBeginDate", SortDirection =ListSortDirection.Descending}
				};
            }
            command.FilterDescriptors.Add(new FilterDescriptor("publicationOrg", FilterOperator.IsEqualTo,
                      3));

            // Only running advertisements are listed: they began on or before today and end
            // strictly after today, so one that ends today is excluded. Active must also be 'E'.
            command.FilterDescriptors.Add(new FilterDescriptor("publicationBeginDate", FilterOperator.IsLessThanOrEqualTo, DateTime.Today));
            command.FilterDescriptors.Add(new FilterDescriptor("publicationEndDate", FilterOperator.IsGreaterThan, DateTime.Today));
            command.FilterDescriptors.Add(new FilterDescriptor("Active", FilterOperator.IsEqualTo, 'E'));

            // On the recruit portal, internal advertisements are filtered out.
            if(HRWebConfiguration.IsRecruitPortal)
                command.FilterDescriptors.Add(new FilterDescriptor("AdvertisementType", FilterOperator.IsNotEqualTo, ByteInternalExternalEnum.Internal));

            var resultset = CommonDAO.GetEntitiesByFilterAlias<CvAdvertisementDetailsEntity>
                (command.FilterDescriptors, command.Page, command.PageSize, sortDesc );

            // IsAnnouncementHaveSurvey is called once per row on the page, so the number of
            // lookups grows with page size. The result is stored as YesNoEnum for the grid.
            foreach (var cvAdvertisementDetails in resultset.PageOfResults)
            {
                bool IsSurveyAdvertisement = AdvertisementDAO.IsAnnouncementHaveSurvey(cvAdvertisementDetails.AdvertisementId);

                if(IsSurveyAdvertisement)
                {
                    cvAdvertisementDetails.IsSurveyAdvertisement = YesNoEnum.Yes;
                }
                else
                {
                    cvAdvertisementDetails.IsSurveyAdvertisement = YesNoEnum.No;
                }
            }

            return GridViewModel(new NGridData<CvAdvertisementDetailsEntity>("ListAdvertisements", resultset));

        }

        #endregion
    }
}
