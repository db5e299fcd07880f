using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitFeatureValueBusiness : GenericCrudBusiness<DebitFeatureValueEntity, DebitFeatureValueDTO>, IDebitFeatureValueBusiness
    {
        public DebitFeatureValueBusiness(IRepository<DebitFeatureValueEntity> repository) : base(repository)
        {
            ModuleNo = 400; ProgramNo = 60;
        }

        public bool IsExistsByFeature(int featureCode, int code)
        {
            return Repository.Get(i => i.FeatureCode == featureCode && i.Code == code).Assigned();
        }

        public IList<DebitFeatureValueDTO> GetAllByFeatureCode(int featureCode)
        {
            var entities = Repository.GetAll(i => i.FeatureCode == featureCode);
            return entities.Any() ? entities.Select(source => source.InjectFrom<DebitFeatureValueDTO>()).ToList() : new List<DebitFeatureValueDTO>();
        }

        public IPagedResult<DebitFeatureValueDTO> GetByKeyword(string keyword, int featureCode)
        {
            var filter = new FilterDTO
            {
                PageNo = 1,
                PageSize = 10,
                Criteria = new Framework.Core.DataAccess.Criteria.NCriteria("FeatureCode", Framework.Core.DataAccess.Criteria.NCrType.IsEqualTo, featureCode, false),
                Fields = new List<string> { "Code", "Name" },
                Keyword = keyword,
                KeywordSearchFields = new List<string> { "Code", "Name" }
            };
            return GetPageOf(filter);
        }
    }
}
