using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Common
{
    public class QualityGroupBusiness : CompanyAwareCodeCrudBusiness<QualityGroupEntity, QualityGroupDTO>, IQualityGroupBusiness
    {
        public QualityGroupBusiness(ICodeRepository<QualityGroupEntity> repository) : base(repository)
        {
            // ModuleNo and ProgramNo are assigned in the constructor, so they hold these values
            // before any inherited method runs.
            ModuleNo = 400;
            ProgramNo = 45;
        }
    }
}
