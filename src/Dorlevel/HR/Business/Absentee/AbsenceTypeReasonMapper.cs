using AutoMapper;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;

namespace Dorlevel.HR.Business.Absentee

{
    /// <summary>
    /// Each method supplies a new target object and casts the general mapper's result to the
    /// concrete type.
    /// </summary>
    public class AbsenceTypeReasonMapper
    {

        public AbsenceTypeReasonDTO EntityToDto(AbsenceTypeReasonEntity entity)
        {
            return (AbsenceTypeReasonDTO)GeneralMapper.GetDto<AbsenceTypeReasonEntity>(entity, new AbsenceTypeReasonDTO());
        }

        public AbsenceTypeReasonEntity DtoToEntity(AbsenceTypeReasonDTO dto)
        {
            return (AbsenceTypeReasonEntity)GeneralMapper.GetEntity<AbsenceTypeReasonDTO>(dto, new AbsenceTypeReasonEntity());
        }
    }
}
