using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.DataAccess;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestEvaluationBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Both arguments go straight to the DAO; this class adds no filtering of its own.
        /// </summary>
        public int GetSurveyEvalCount(int surveyId, bool result)
        {
            return SurveyTestDAO.GetSurveyEvalCount(surveyId, result);
        }

    }
}
