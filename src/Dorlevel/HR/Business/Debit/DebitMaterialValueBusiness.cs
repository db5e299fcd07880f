using System.Collections.Generic;
using Dorlevel.Framework.DTO.Extensions;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;

namespace Dorlevel.HR.Business.Debit
{
    public class DebitMaterialValueBusiness : GenericCrudBusiness<DebitMaterialValueEntity,DebitMaterialValueDTO>, IDebitMaterialValueBusiness
    {
        public DebitMaterialValueBusiness(IRepository<DebitMaterialValueEntity> repository) : base(repository)
        {
            this.ModuleNo = 400;
            this.ProgramNo = 61;
        }
        public bool IsExistsByMaterial(int materialCode, int code)
        {
            return Repository.Get(i => i.DebitMaterialCode == materialCode && i.Code == code).Assigned();
        }
        public void UpdateAllMaterialValuesByMaterialCode(int materialCode, List<DebitMaterialValueDTO> debitMaterialValues)
        {

            // Replaces the material's values wholesale: every existing row is deleted before the
            // given list is created, so an empty list leaves the material with none.
            var debitMaterialValueEntities = Repository.GetAll(i => i.DebitMaterialCode == materialCode);
            foreach (var item in debitMaterialValueEntities)
            {
                DeleteById(item.Code);
            }

            foreach (var item in debitMaterialValues)
            {
                // A feature value code of zero is treated as no value and saved as null; this also
                // changes the caller's DTO.
                if (item.DebitFeatureValueCode != null && item.DebitFeatureValueCode ==0) 
                {
                    item.DebitFeatureValueCode = null;
                }
               
                CreateAndGetId(item);
            }


        }

    }
}
