using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Criteria;

namespace Dorlevel.HR.Business.Interfaces.Criteria
{
    public interface IPositionProfileTemplateBusiness : ICrudBusiness<PositionProfileTemplateDTO, int>
    {
        bool IsExistsByCode(string code);
        IList<PositionProfileTemplateDTO> GetAllWithTemplates();
    }
}
