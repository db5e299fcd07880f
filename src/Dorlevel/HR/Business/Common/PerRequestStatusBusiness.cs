using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Common
{
    /// <summary>
    /// Personel talep durumları için Business sınıfıdır.
    /// </summary>
    public class PerRequestStatusBusiness : GenericCrudBusiness<PerReqStatusEntity, PerReqStatusDTO>, Interfaces.Common.IPerRequestStatusBusiness
    {
        #region Constructor

        public PerRequestStatusBusiness(IRepository<PerReqStatusEntity> repository)
            :
            base(repository)
        {
            // Set once per instance, so ModuleNo and ProgramNo are in place before any inherited
            // CRUD call runs.
            ModuleNo = (int)LangModel.EDM;
            ProgramNo = (int)LangRecruit.PER_REQUEST_STATUS_PROCESS;
        }

        #region Interface Impl

        /// <summary>
        /// Returns only page 1 with at most 10 records, each limited to Id, Code and Name. The
        /// keyword is matched against those same three fields.
        /// </summary>
        public IPagedResult<PerReqStatusDTO> GetByKeyword(string keyword)
        {
            return GetPageOf(new FilterDTO
            {
                PageNo = 1,
                PageSize = 10,
                Keyword = keyword,
                ExpandLevelFull = true,
                Fields = new List<string>
                {
                    "Id",
                    "Code",
                    "Name"
                },
                KeywordSearchFields = new List<string>
                {
                    "Id",
                    "Code",
                    "Name"
                }
            });
        }

        #endregion
        #endregion Constructor
    }
}
