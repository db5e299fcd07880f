using AutoMapper;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceTypeMapper
    {
        public AbsenceTypeDTO EntityToDto(AbsenceTypeEntity entity)
        {
            return (AbsenceTypeDTO)GeneralMapper.GetDto<AbsenceTypeEntity>(entity, new AbsenceTypeDTO());
        }

        public AbsenceTypeDTO AllEntityToDto(AbsenceTypeAllEntity entity)
        {
            var dto = (AbsenceTypeDTO)GeneralMapper.GetDto<AbsenceTypeAllEntity>(entity, new AbsenceTypeDTO());
            // the entity holds Dorlevel.HR.Entity.YesNoEnum (Yes 1, No 2), the DTO the absence copy (No 0, Yes 1): the mapper stops at them
            dto.Mandatory = entity.Mandatory == Dorlevel.HR.Entity.YesNoEnum.Yes ? Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes : Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.No;
            dto.AbsenteeRecordForSaturday = entity.AbsenteeRecordForSaturday == Dorlevel.HR.Entity.YesNoEnum.Yes ? Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes : Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.No;
            return dto;
        }

        public AbsenceTypeAllEntity DtoToAllEntity(AbsenceTypeDTO dto)
        {
            var entity = GenericMapper<AbsenceTypeAllEntity, AbsenceTypeDTO>.GetEntity(dto);
            return entity;
        }

        public AbsenceTypeEntity DtoToEntity(AbsenceTypeDTO dto)
        {
            var entity = GenericMapper<AbsenceTypeEntity, AbsenceTypeDTO>.GetEntity(dto);
            return entity;
        }

        public AbsenceTypeDTO EntityToSimpDto(AbsenceTypeSimpEntity entity)
        {
            return (AbsenceTypeDTO)GeneralMapper.GetDto<AbsenceTypeSimpEntity>(entity, new AbsenceTypeDTO());
        }

        public AbsenceTypeSimpEntity DtoToSimpEntity(AbsenceTypeDTO dto)
        {
            var entity = GenericMapper<AbsenceTypeSimpEntity, AbsenceTypeDTO>.GetEntity(dto);
            return entity;
        }
    }
}
