using System.Collections.Generic;

using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.DataAccess.SurveyTest;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestAnswerBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Atanan anketin (assignment) verilmiş cevapları; seçilen şık ve soru bilgisiyle.
        /// </summary>
        /// <param name="assignmentId">atama id</param>
        /// <returns>cevaplar</returns>
        public List<SurveyTestAnswerDTO> GetAllAnswersOfEval(long assignmentId)
        {
            List<SurveyTestAnswerDTO> result = new List<SurveyTestAnswerDTO>();
            var entities = SurveyTestDAO.GetAllAnswersOfEval(assignmentId);
            foreach (SurveyTestAnswerEntity item in entities)
            {
                SurveyTestAnswerDTO dto = GenericMapper<SurveyTestAnswerEntity, SurveyTestAnswerDTO>.GetDto(item);
                if (item.Choice != null)
                {
                    dto.Choice = new SurveyTestChoiceMapper().EntityToDto(item.Choice);
                }
                result.Add(dto);
            }
            return result;
        }
    }
}
