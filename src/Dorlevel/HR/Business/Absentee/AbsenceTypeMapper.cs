/*
 * Converts absence type records between their plain, All and Simp entity shapes and the one
 * AbsenceTypeDTO. Reads from the plain and Simp entities go through GeneralMapper, which gets a
 * fresh DTO to fill. Every other direction goes through GenericMapper, keyed by the entity and DTO
 * types. The class keeps no state, so each call stands alone.
 */
using AutoMapper;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceTypeMapper
    {
        public AbsenceTypeDTO EntityToDto(AbsenceTypeEntity entity)
        {
            // The fresh AbsenceTypeDTO handed in is the object that comes back, so this cast
            // holds.
            return (AbsenceTypeDTO)GeneralMapper.GetDto<AbsenceTypeEntity>(entity, new AbsenceTypeDTO());
        }

        public AbsenceTypeDTO AllEntityToDto(AbsenceTypeAllEntity entity)
        {
            // the entity holds Dorlevel.HR.Entity.YesNoEnum (Yes 1, No 2), the DTO the absence copy (No 0, Yes 1): GeneralMapper stopped at
            // Mandatory, GenericMapper copies each property, an enum by its member's name
            return GenericMapper<AbsenceTypeAllEntity, AbsenceTypeDTO>.GetDto(entity);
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
