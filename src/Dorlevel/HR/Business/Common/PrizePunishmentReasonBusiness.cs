/*
 * Gives create, read, update and delete access to prize and punishment reasons through the generic
 * base class, which gets the injected repository. It adds a keyword lookup that returns only the
 * first page of matches.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Employee;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Common
{
    public class PrizePunishmentReasonBusiness : GenericCrudBusiness<PrizePunishmentReasonEntity, PrizePunishmentReasonDTO>, IPrizePunishmentReasonBusiness
    {
        public PrizePunishmentReasonBusiness(IRepository<PrizePunishmentReasonEntity> repository)
            : base(repository)
        {
            // ModuleNo and ProgramNo are set on the inherited members for every instance.
            ModuleNo = 400;
            ProgramNo = 72;
        }


        public IPagedResult<PrizePunishmentReasonDTO> GetByKeyword(string keyword)
        {
            // Returns at most 10 results, from page 1 only. The keyword is matched against Id,
            // Code and Name, and only those three fields are requested.
            return GetPageOf(
                new FilterDTO
                {
                    PageNo = 1,
                    PageSize = 10,
                    Keyword = keyword,
                    ExpandLevelFull = true,
                    Fields = new List<string>() { "Id", "Code", "Name" },
                    KeywordSearchFields = new List<string>() { "Id", "Code", "Name" }
                });
        }
    }
}
