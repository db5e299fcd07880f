using System.Collections.Generic;
using System.Linq;

using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitFeatureBusiness : Base.GenericCrudBusiness<DebitFeatureEntity, DebitFeatureDTO>, IDebitFeatureBusiness
    {
        public DebitFeatureBusiness(IRepository<DebitFeatureEntity> repository)
            : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 60;
        }

        public List<DebitFeatureDTO> GetAll()
        {
            IList<DebitFeatureEntity> items = Repository.GetAll();
            // An empty repository yields a new empty list, never null; otherwise each entity maps
            // to one DTO, keeping the repository's order.
            return items.Any() ? items.Select(source => Injector.InjectFrom<DebitFeatureDTO>(source)).ToList() : new List<DebitFeatureDTO>();
        }
    }
}
