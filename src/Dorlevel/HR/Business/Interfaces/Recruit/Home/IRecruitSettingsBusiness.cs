using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Recruit.Home;

namespace Dorlevel.HR.Business.Interfaces.Recruit.Home
{
    public interface IRecruitSettingsBusiness : ICrudBusiness<RecruitSettingsDTO, int>
    {
        RecruitSettingsDTO GetRecruitSettings(int entityId);
    }
}
