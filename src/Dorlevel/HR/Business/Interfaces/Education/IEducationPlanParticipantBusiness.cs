using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Education;

namespace Dorlevel.HR.Business.Interfaces.Education
{
    public interface IEducationPlanParticipantBusiness
    {
        void SendNotJoinMail(B2EEducationNotJoinDTO notJoin);
    }
}
