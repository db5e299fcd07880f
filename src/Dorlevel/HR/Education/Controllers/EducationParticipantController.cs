/*
 * Serves education participant pages and supplies a static helper that loads one page of
 * participants for a given education code. Initialize points the view's search URL at the Home
 * controller's Search action, and PageTitle returns the translated participant caption. The helper
 * builds filter and sort descriptors from a grid command and passes them with the command's paging
 * values to CommonDAO.
 */
using System;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;

using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Destek;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.Framework.Mail;
using Dorlevel.Framework.Common.SysConfig;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationParticipantController : EducationParticipantBaseController<EducationParticipantEntity>
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        #region Override

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.EducationParticipant); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Adds an equality filter on EducationCode to the caller's command, so the command's
        /// filter list is changed in place and keeps any filters it already held. The caller's sort
        /// order is used when it has one; otherwise rows are ordered by EducationParticipantId
        /// ascending so pages come back in a fixed order. Page and PageSize are taken straight from
        /// the command.
        /// </summary>
        public static PageOf<EducationParticipantEntity> getEducationPlanParticipantAccordingToDefinition(string EducationCode, GridCommand command)
        {
            //Filtreleme
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));

            //Sıralama
            IList<SortDescriptor> sorters = null;
            if (command.SortDescriptors.Count > 0)
            {
                sorters = command.SortDescriptors;
            }
            else
            {
                sorters = new List<SortDescriptor>
                              {
                                  new SortDescriptor {Member = "EducationParticipantId", SortDirection =System.ComponentModel.ListSortDirection.Ascending }

                              };
            }
            PageOf<EducationParticipantEntity> transactions = CommonDAO.GetEntitiesByFilterAlias<EducationParticipantEntity>(command.FilterDescriptors, command.Page,
                                                                                                                              command.PageSize, sorters);
            return transactions;
        }


        #endregion
    }
}
