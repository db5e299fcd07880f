using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Interfaces.Api.Education
{
    public interface IEducationBusiness
    {
        Dorlevel.HR.DTO.Education.EducationDefinitionDTO GetEducationDefinitionById(string id);
    }
}
