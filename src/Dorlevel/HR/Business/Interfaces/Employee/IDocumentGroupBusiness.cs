using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Document;

namespace Dorlevel.HR.Business.Interfaces.Employee
{
    public interface IDocumentGroupBusiness
    {
        List<DocumentGroupDTO> GetDocumentGroup();
    }
}
