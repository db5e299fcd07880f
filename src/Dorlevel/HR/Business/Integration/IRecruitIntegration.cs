using System.Collections.Generic;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Integration
{
    public interface IRecruitIntegration 
    {
        bool Login(LoginInformation user);
        void Close();
        List<AdvertisementDTO> GetAdvertisements();   
        /// <summary>
        /// Advertisement ids are strings here, unlike the int ids used elsewhere in this interface.
        /// </summary>
        List<ApplicationDTO> GetApplications(string advertisementId);
        ResumeDTO GetResume(ResumeDTO resume, int userCvId);
        void SyncWithNETIKS(int companyId);
    }
}
