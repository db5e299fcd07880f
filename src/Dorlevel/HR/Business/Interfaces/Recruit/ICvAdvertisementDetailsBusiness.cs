using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface ICvAdvertisementDetailsBusiness : ICrudBusiness<CvAdvertisementDetailsDTO, int>
    {
        IList<CvAdvertisementDetailsDTO> GetAdvertisementDetails(string id, bool allAds = true);
        string GetAdvertisementDescription(int id);
    }
}
