/*
 * Supplies create, read, update and delete operations for absence type reasons through
 * GenericCrudBusiness over an injected repository, and adds a check for whether a reason with a
 * given id exists under a given absence type.
 */
using Dorlevel.Framework.Business.Criteria;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using PostSharp.Aspects;
using System.Linq.Expressions;
using Dorlevel.Framework.Utils.Extensions;
namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceTypeReasonBusiness : GenericCrudBusiness<AbsenceTypeReasonEntity, AbsenceTypeReasonDTO>, IAbsenceTypeReasonBusiness
    {
        public AbsenceTypeReasonBusiness(IRepository<AbsenceTypeReasonEntity> repository)
            : base(repository)
        {
            ModuleNo = 413;
            ProgramNo = 1;
        }

        public bool IsExistsByAbsenceType(int absenceTypeId, int absenceTypeReasonId)
        {
            // Both ids must match on the same record, and the result of the lookup is tested with
            // Assigned.
            return
                Repository.Get(i => i.AbsenceTypeId == absenceTypeId && i.AbsenceTypeReasonId == absenceTypeReasonId).Assigned();
        }
    }
}
