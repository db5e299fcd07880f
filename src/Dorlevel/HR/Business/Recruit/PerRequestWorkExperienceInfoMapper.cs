using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Maps the work experience lines of a personnel request form (PerRequestFormBusiness), as PerRequestLanguageInfoMapper
    /// maps its language lines.
    /// </summary>
    public class PerRequestWorkExperienceInfoMapper
    {
        #region Mapper Methods

        public static PerRequestWorkExperienceDTO GetDto(PerRequestWorkExperienceEntity entity, bool withDetails = false)
        {
            using (PerRequestFormBusiness business = new PerRequestFormBusiness())
            {
                PerRequestWorkExperienceDTO dto = GenericMapper<PerRequestWorkExperienceEntity, PerRequestWorkExperienceDTO>.GetDto(entity);
                if (withDetails)
                    dto.Type = business.GetWorkExperienceTypeById(entity.TypeCode);
                if (dto.Type.NotAssigned())
                    dto.Type = new WorkExperienceTypeDTO() { Id = entity.TypeCode };

                return dto;
            }
        }

        public static PerRequestWorkExperienceEntity GetEntity(PerRequestWorkExperienceDTO dto)
        {
            var entity = GenericMapper<PerRequestWorkExperienceEntity, PerRequestWorkExperienceDTO>.GetEntity(dto);

            entity.TypeCode = (dto.Type).Assigned() ? dto.Type.Id : dto.TypeCode;

            return entity;
        }

        #endregion
    }
}
