/*
 * Turns an AbsenceViewTypeEntity into an AbsenceViewTypeDTO by passing it and a new DTO to
 * GeneralMapper.GetDto, then casting the result.
 */
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceViewTypeMapper
    {

        public AbsenceViewTypeDTO EntityToDto(AbsenceViewTypeEntity entity)
        {
            return (AbsenceViewTypeDTO)GeneralMapper.GetDto<AbsenceViewTypeEntity>(entity, new AbsenceViewTypeDTO());
        }
    }
}
