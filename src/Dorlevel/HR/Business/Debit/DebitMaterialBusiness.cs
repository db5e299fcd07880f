using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.DTO.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitMaterialBusiness : CompanyAwareCrudBusiness<DebitMaterialEntity, DebitMaterialDTO>, IDebitMaterialBusiness
    {
        public DebitMaterialBusiness(IRepository<DebitMaterialEntity> repository)
            : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 61;
        }

        public List<DebitMaterialDTO> GetAll()
        {
            var entities = Repository.GetAll();
            return entities.Any()
                ? entities.Select(source => source.InjectFrom<DebitMaterialDTO>()).ToList()
                : new List<DebitMaterialDTO>();
        }

        public IPagedResult<DebitMaterialDTO> GetByKeyword(string keyword)
        {

            var filterDto = new FilterDTO()
            {
                PageNo = 1,
                PageSize = 10,
                Keyword = keyword,
                Fields = new List<string>() { "Code", "CodeValue", "Name" },
                KeywordSearchFields = new List<string>() { "Code", "CodeValue", "Name" }
            };
            return GetPageOf(filterDto);
        }

    }
}
