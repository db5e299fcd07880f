/*
 * Returns every document group through BaseDAO.GetAll, unfiltered and unordered, unlike
 * CompanyDocumentRepository.GetDocumentGroupList, which sorts by Name.
 */
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using NHibernate;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.DataAccess.Api.Employee
{
    public class DocumentGroupRepository : IDocumentGroupRepository
    {
        public IList<DocumentGroupEntity> GetDocumentGroup()
        {
            // No paging is applied, so every group row is loaded on each call.
            return BaseDAO.GetAll<DocumentGroupEntity>();
        }
    }
}
