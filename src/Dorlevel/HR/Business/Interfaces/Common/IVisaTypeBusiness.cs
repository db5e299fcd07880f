using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Common
{
    public interface IVisaTypeBusiness : ICrudBusiness<VisaTypeDTO, int>
    {
        IPagedResult<VisaTypeDTO> GetByKeyword(string keyword);
        bool IsExistsByCode(string code);
    }
}
