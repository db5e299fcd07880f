/*
 * Reads document groups and company documents through BaseDAO. The company document list is scoped
 * to the logged-on user's company or to a default, so the same call can return different rows in
 * different sessions.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using System.Collections.Generic;
using System.Linq;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.DataAccess.Api.CompanyDocument
{
    public class CompanyDocumentRepository : ICompanyDocumentRepository
    {

        public List<DocumentGroupEntity> GetDocumentGroupList()
        {
            return BaseDAO.GetAll<DocumentGroupEntity>().OrderBy(e => e.Name).ToList();
        }
        public List<CompanyDocumentEntity> GetCompanyDocumentList()
        {
            // Callers who are not authenticated fall back to ProductConf.DefaultEntityId as the
            // company.
            var companyId = ProductConf.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                companyId = LogonDetail.Current.CompanyId;
            }
            // Keeps company-specific entries whose document and document group are both set and
            // whose Id is the chosen company or -1, with the newest DocumentDate first.
            return BaseDAO.GetAll<CompanyDocumentEntity>()
                .Where(i => i.CompanyDocumentType == CompanyDocumentTypeEnum.CompanySpecific && i.Document != null && i.Document.DocumentGroup != null && (i.Id == companyId || i.Id == -1))
                    .OrderByDescending(i => i.Document.DocumentDate).Cast<CompanyDocumentEntity>().ToList();
        }
        public DocumentEntity GetCompanyDocument(int documentId)
        {
            return BaseDAO.Get<DocumentEntity>(documentId);
        }
    }
}
