using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionMapper
    {
        public static SuggestionDTO EntityToDto(SuggestionEntity entity)
        {
            var dto = (SuggestionDTO)GeneralMapper.GetDto<SuggestionEntity>(entity, new SuggestionDTO());
            dto.Category = SuggestionCategory.GetDto(dto.CategoryCode);
            int situationCode;
            if (int.TryParse(dto.SituationCode, out situationCode))
            {
                dto.Situation = SuggestionSituation.GetDto(situationCode);
            }
            return dto;
        }

        public static SuggestionEntity DtoToEntity(SuggestionDTO dto)
        {
            return (SuggestionEntity)GeneralMapper.GetEntity<SuggestionDTO>(dto, new SuggestionEntity());
        }
    }
}
