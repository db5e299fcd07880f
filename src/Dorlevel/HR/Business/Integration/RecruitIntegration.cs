/*
 * Wraps an IRecruitIntegration that is chosen by portal name and forwards login, advertisement,
 * application, resume and sync calls to it. The constructor picks the implementation, and
 * SetRecruitIntegration can replace it at any time. Every other member uses whatever instance the
 * field holds.
 */
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Business.Integration.YeniBirİs.Core;

namespace Dorlevel.HR.Business.Integration
{
    public class RecruitIntegration
    {
        private IRecruitIntegration integration;

        public RecruitIntegration(string integrationPortalName)
        {
            // ToLower makes the match case-insensitive. A null name throws NullReferenceException.
            // Any other name leaves integration null, so SetRecruitIntegration must run before the
            // forwarding members are used.
            switch (integrationPortalName.ToLower())
            {
                case "yenibiris.com":
                case "yenibiris":
                case "ybi":
                    integration = new YenibirisIntegration();
                    break;
            }
        }

        public void SetRecruitIntegration(IRecruitIntegration service)
        {
            integration = service;
        }

        public bool Login(LoginInformation user)
        {
            // Login returns false, without calling the service, when the user is not assigned or
            // when the user name or password is empty.
            if (user.NotAssigned())
                return false;

            if (string.IsNullOrEmpty(user.UserName) || string.IsNullOrEmpty(user.Password))
                return false;

            return integration.Login(user);
        }

        public void Close()
        {
            integration.Close();
        }

        public List<AdvertisementDTO> GetAdvertisements()
        {
            return integration.GetAdvertisements();
        }

        public List<ApplicationDTO> GetApplications(string advertisementId)
        {
            return integration.GetApplications(advertisementId);
        }

        public ResumeDTO GetResume(ResumeDTO resume, int userCvId)
        {
            return integration.GetResume(resume, userCvId);
        }

        public void SyncWithNETIKS(int companyId)
        {
            integration.SyncWithNETIKS(companyId);
        }
    }
}
