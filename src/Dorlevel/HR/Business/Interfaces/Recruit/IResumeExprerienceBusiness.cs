using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface IResumeExprerienceBusiness : ICrudBusiness<CvExperienceDTO, int>
    {
    }
}
