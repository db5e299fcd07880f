using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Common
{
    public interface IPrizePunishmentReasonBusiness : ICrudBusiness<PrizePunishmentReasonDTO, int>
    {
        IPagedResult<PrizePunishmentReasonDTO> GetByKeyword(string keyword);
    }
}
