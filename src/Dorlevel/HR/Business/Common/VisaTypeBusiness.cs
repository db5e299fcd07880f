using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dorlevel.HR.Lib;
using PostSharp.Patterns.Diagnostics;
using PostSharp.Aspects;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Common
{
    public class VisaTypeBusiness : GenericCrudBusiness<VisaTypeEntity, VisaTypeDTO>, IVisaTypeBusiness
    {
        public VisaTypeBusiness(IRepository<VisaTypeEntity> repository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 71;
        }

        /// <summary>
        /// Returns only the first page, capped at ten rows. The keyword is searched in the same
        /// four fields that are returned.
        /// </summary>
        public IPagedResult<VisaTypeDTO> GetByKeyword(string keyword)
        {
            return GetPageOf(new FilterDTO
            {
                PageNo = 1,
                PageSize = 10,
                Fields = new List<string>() { "Id", "Code", "Name", "Remark" },
                Keyword = keyword,
                KeywordSearchFields = new List<string>() { "Id", "Code", "Name", "Remark" }
            });
        }

        /// <summary>
        /// Kodu oluşturulan vizenin sistemde kayıtlı olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="code">Kodu oluşturulan Vize</param>
        public bool IsExistsByCode(string code)
        {
            // Matches on exact Code equality; true when the repository yields an assigned result.
            return Repository.Get(i => i.Code == code).Assigned();
        }
    }
}
