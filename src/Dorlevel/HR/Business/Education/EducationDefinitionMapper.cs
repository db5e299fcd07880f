/*
 * Converts education definitions and categories between entity and DTO form through GeneralMapper,
 * filling a new target object each time. A mapped definition also gets its full category DTO,
 * looked up by its code.
 */
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.DTO.Education;

namespace Dorlevel.HR.Business.Education
{
    public class EducationDefinitionMapper
    {
        public static EducationDefinitionDTO EntityToDto(EducationDefinitionEntity entity)
        {
            EducationDefinitionDTO dto = (EducationDefinitionDTO)GeneralMapper.GetDto<EducationDefinitionEntity>(entity, new EducationDefinitionDTO());

            // A definition with no CategoryCode keeps EducationCategory unset, and no category
            // lookup is made.
            if (dto.CategoryCode != null)
            {
                dto.EducationCategory = EducationDefinitionBiz.GetCategoryDto(dto.CategoryCode);
            }
            return dto;
        }

        public static EducationDefinitionEntity DtoToEntity(EducationDefinitionDTO dto)
        {
            // Only the GeneralMapper copy happens here. Unlike EntityToDto, no category object is
            // attached or resolved.
            return (EducationDefinitionEntity)GeneralMapper.GetEntity<EducationDefinitionDTO>(dto, new EducationDefinitionEntity());
        }

        public static EducationCategoryDTO CategoryEntityToDto(EducationCategoryEntity entity)
        {
            return (EducationCategoryDTO)GeneralMapper.GetDto<EducationCategoryEntity>(entity, new EducationCategoryDTO());
        }

        public static EducationCategoryEntity CategoryDtoToEntity(EducationCategoryDTO dto)
        {
            return (EducationCategoryEntity)GeneralMapper.GetEntity<EducationCategoryDTO>(dto, new EducationCategoryEntity());
        }
    }
}
