/*
 * Converts visa records between entity and DTO form, in both directions. The generic mapper copies
 * the plain fields, and the visa type reference is handled separately. GetDto loads the full visa
 * type only when details are requested. GetEntity always loads the visa type by id.
 */
namespace Dorlevel.HR.Business.Employee
{
	using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.HR.DTO.Employee;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.Framework.Utils.Extensions;
	
	public class VisaMapper
	{
        public static VisaDTO GetDto(VisaEntity entity, bool withDetails = false)
        {
            VisaDTO visaDTO = GenericMapper<VisaEntity, VisaDTO>.GetDto(entity);
            
            // With details, a DTO with an assigned visa type gets a fully loaded type; otherwise
            // it gets only the id.
            if (entity.VisaType.Assigned() && withDetails != false)	
			{
				visaDTO.VisaType = GenericMapper<VisaTypeEntity, VisaTypeDTO>.GetDto(BaseDAO.Get<VisaTypeEntity>(entity.VisaType.Id));
			}
            else if (entity.VisaType.Assigned())
            {
                visaDTO.VisaType = new VisaTypeDTO() { Id= entity.VisaType.Id };
            }
            return visaDTO;
        }

        public static VisaEntity GetEntity(VisaDTO dto)
        {
            // dto.VisaType must be set, because its Id is read directly below.
            VisaEntity visaEntity = GenericMapper<VisaEntity, VisaDTO>.GetEntity(dto);
            
            visaEntity.VisaTypeId = dto.VisaType.Id;
            visaEntity.VisaType = BaseDAO.Get<VisaTypeEntity>(dto.VisaType.Id);
            visaEntity.VisaType.Id = dto.VisaType.Id;
            
            return visaEntity;
        }		
	}

}
