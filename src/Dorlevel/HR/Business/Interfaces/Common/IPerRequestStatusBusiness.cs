using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Common
{
    public interface IPerRequestStatusBusiness : ICrudBusiness<PerReqStatusDTO, int>
    {
        IPagedResult<PerReqStatusDTO> GetByKeyword(string keyword);
    }
}
