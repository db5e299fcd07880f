using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.DTO.Api.Document;
using Dorlevel.HR.DTO.CompanyDocument;

namespace Dorlevel.HR.Business.Interfaces.Api.CompanyDocument
{
    public interface ICompanyDocumentBusiness
    {
        List<DocumentGroupDTO> GetDocumentGroupList();
        List<CompanyDocumentDTO> GetCompanyDocumentList();
        DocumentDTO GetCompanyDocument(int documentId);
    }
}
