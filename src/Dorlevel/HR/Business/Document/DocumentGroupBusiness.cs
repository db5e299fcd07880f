/*
 * Reads and saves the single org item attached to a document group. The lookup filters
 * DocGroupOrgItem rows by DocumentGroupId through the inherited Get helper with
 * DocGroupOrgItemMapper. The save maps the DTO to an entity and inserts or updates it through
 * BaseDAO.
 */
using System;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Document;
using Dorlevel.HR.Entity.Common.Document;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.DTO;

using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Entity.OrgItem;
using Dorlevel.HR.DataAccess.Employee;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Business.Printing;
using Dorlevel.HR.DataAccess.Common;
using QueryResults = Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Business.Document
{
    public class DocumentGroupBusiness : HrBaseBusiness
    {
        public DTO.Document.DocGroupOrgItemDTO GetOrgItemByDocumentGroupId(int documentGroupId)
        {
            DTO.General.FilterDTO filter = new DTO.General.FilterDTO();
            filter.Criteria = new NCriteria("DocumentGroupId", Framework.Core.DataAccess.Criteria.NCrType.Equal, documentGroupId, false);
            var model = Get<DocGroupOrgItemEntity, DocGroupOrgItemDTO>(filter, typeof(DocGroupOrgItemMapper));
            // One match is returned, no match gives null, and two or more throw, so each group may
            // have at most one org item row.
            if (model.Count == 1)
            {
                return model[0];
            }
            else if (model.Count == 0)
            {
                return null;
            }
            throw new Exception("Doküman grubu için birden fazla sayıda org. bilgisi bulunmuştur.");
        }

        public void SaveDocumentOrgItem(DTO.Document.DocGroupOrgItemDTO dto)
        {
            Entity.Common.Document.DocGroupOrgItemEntity entity = DocGroupOrgItemMapper.GetEntity(dto);

            // SaveOrUpdate covers both a new and an existing org item.
            BaseDAO.SaveOrUpdate(entity);
        }
    }
}
