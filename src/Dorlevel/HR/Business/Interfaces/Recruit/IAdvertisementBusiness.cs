using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface IAdvertisementBusiness : ICrudBusiness<AdvertisementDetailsDTO, int>
    {
        ApplicationStepStatusEnum GetStepStatus(int accountId, int advertisementId);
        IPagedResult<AdvertisementDetailsDTO> GetActiveAdvertisements(int accountId);
        AdvertisementDetailsDTO GetAdvertisementDetails(int id);
        AdvertisementApplicationRootDTO GetAdvertisementApplicationInfo(int id, int accountId);
        AdvertisementApplicationDTO MapApplicationInfo(int advertisementId, int accountId);
        SurveyTestEvalDTO GetSurveyTest(int advertisementId);
        bool IsAppliedAdvertisement(int accountId, int advertisementId);
        IList<AdvertisementDashboardDTO> GetPublishedAdvertisementList(PublishedTypeEnum? portalType);
        B2EAdvertisementViewData GetB2EViewData(int employeeId);
        IList<AdvertisementCitiesEntity> GetAllCities();
        void SaveApplicationInformation(AdvertisementApplicationRootDTO advertisementApplication, int accountId);
        int GetApplicationTraId(int advertisementId, int accountId);
    }
}
