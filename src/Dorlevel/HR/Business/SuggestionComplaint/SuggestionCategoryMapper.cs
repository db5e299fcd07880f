/*
 * Converts suggestion categories between entity and DTO form through GeneralMapper. On the way to
 * a DTO, it also fills in the committee and situation objects from the codes that the mapping
 * copied.
 */
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionCategoryMapper 
    {
        public static SuggestionCategoryDTO EntityToDto(SuggestionCategoryEntity entity)
        {
            var result = (SuggestionCategoryDTO)GeneralMapper.GetDto<SuggestionCategoryEntity>(entity, new SuggestionCategoryDTO());
            // Runs after the general mapping, because both lookups read CommitteeCode and
            // SituationCode from the DTO that mapping has just filled.
            result.Committee = SuggestionCommittee.GetDto(result.CommitteeCode);
            result.Situation = SuggestionSituation.GetDto(result.SituationCode);
            return result;
        }

        public static SuggestionCategoryEntity DtoToEntity(SuggestionCategoryDTO dto)
        {
            return (SuggestionCategoryEntity)GeneralMapper.GetEntity<SuggestionCategoryDTO>(dto, new SuggestionCategoryEntity());
        }
    }
}
