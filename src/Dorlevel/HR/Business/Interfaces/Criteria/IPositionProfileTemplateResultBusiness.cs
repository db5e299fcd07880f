using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Criteria;

namespace Dorlevel.HR.Business.Interfaces.Criteria
{
    public interface IPositionProfileTemplateResultBusiness : ICrudBusiness<PositionProfileTemplateResultDTO, int>
    {
        List<PositionProfileTemplateResultDTO> GetResultsByTemplateId(int templateId);
        List<PositionProfileTemplateResultDTO> Execute(int templateId);
        void AyncExecuteWithAjm(int temlateId);
        PositionProfileTemplateResultDTO ExecuteByEmployeeId(int templateId, int employeeId);
    }
}
