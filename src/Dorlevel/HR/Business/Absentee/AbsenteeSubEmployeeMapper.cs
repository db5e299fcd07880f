/*
 * Converts between the absentee sub-employee DTO and the absentee all-entity in both directions,
 * each direction building its result through Injector.InjectFrom with the target type.
 */
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenteeSubEmployeeMapper
    {
        public AbsenteeSubEmployeeDTO AllEntityToDto(AbsenteeAllEntity entity)
        {
            return Injector.InjectFrom<AbsenteeSubEmployeeDTO>(entity);
        }

        public AbsenteeAllEntity DtoToAllEntity(AbsenteeSubEmployeeDTO dto)
        {
            return Injector.InjectFrom<AbsenteeAllEntity>(dto);
        }
    }
}
