using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.CompanyDocument;
using Dorlevel.HR.DataAccess.Api.CompanyDocument;
using Dorlevel.HR.DTO.Api.Document;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.DTO.CompanyDocument;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using System.Linq;

namespace Dorlevel.HR.Business.Api.CompanyDocument
{
    /// <summary>
    /// Read-only layer that maps repository entities to API DTOs one to one; list order is whatever
    /// the repository returns.
    /// </summary>
    public class CompanyDocumentBusiness : ICompanyDocumentBusiness
    {
        private readonly ICompanyDocumentRepository _companyDocumentRepository;

        public CompanyDocumentBusiness(ICompanyDocumentRepository companyDocumentRepository)
        {
            _companyDocumentRepository = companyDocumentRepository;
        }

        public List<DocumentGroupDTO> GetDocumentGroupList()
        {
            return _companyDocumentRepository.GetDocumentGroupList().
                Select(e => e.InjectFrom<DocumentGroupDTO>()).
                ToList();
        }

        public List<CompanyDocumentDTO> GetCompanyDocumentList()
        {
            return _companyDocumentRepository.GetCompanyDocumentList().
                Select(entity => entity.InjectFrom<CompanyDocumentDTO>()).
                ToList();
        }

        /// <summary>
        /// Maps the single document the repository returns for documentId straight into a
        /// DocumentDTO.
        /// </summary>
        public DocumentDTO GetCompanyDocument(int documentId)
        {
            return _companyDocumentRepository.GetCompanyDocument(documentId).InjectFrom<DocumentDTO>();
        }
    }
}
