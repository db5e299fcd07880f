using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitFeatureValueBusiness : ICrudBusiness<DebitFeatureValueDTO, int>
    {
        bool IsExistsByFeature(int featureCode, int code);
        IList<DebitFeatureValueDTO> GetAllByFeatureCode(int featureCode);
        IPagedResult<DebitFeatureValueDTO> GetByKeyword(string keyword, int featureCode);
    }
}
