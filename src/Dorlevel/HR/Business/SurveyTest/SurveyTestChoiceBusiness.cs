using System.Collections.Generic;

using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestChoiceBusiness : HrBaseBusiness
    {
        /// <summary>
        /// A new mapper is made per choice; results keep the DAO's order.
        /// </summary>
        public List<SurveyTestChoiceDTO> GetChoicesOfQuestion(long questionId)
        {
            List<SurveyTestChoiceDTO> result = new List<SurveyTestChoiceDTO>();
            var entities = SurveyTestDAO.GetChoicesOfQuestion(questionId);
            foreach (SurveyTestChoiceEntity item in entities)
            {
                result.Add(new SurveyTestChoiceMapper().EntityToDto(item));
            }
            return result;
        }
       
    }
}
