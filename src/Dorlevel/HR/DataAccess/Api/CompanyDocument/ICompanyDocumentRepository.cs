using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Common;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.CompanyDocument
{
    public interface ICompanyDocumentRepository : IBaseRepository
    {
        /// <summary>
        /// These return a concrete List rather than IList, unlike the other repositories.
        /// </summary>
        List<DocumentGroupEntity> GetDocumentGroupList();
        List<CompanyDocumentEntity> GetCompanyDocumentList();
        DocumentEntity GetCompanyDocument(int documentId);
    }
}
