using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;

namespace Dorlevel.HR.Business.Interfaces.Debit
{
    public interface IDebitFeatureBusiness : ICrudBusiness<DebitFeatureDTO, int>
    {
        List<DebitFeatureDTO> GetAll();
    }
}
