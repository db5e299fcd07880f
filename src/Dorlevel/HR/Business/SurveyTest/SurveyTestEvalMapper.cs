using Dorlevel.Framework.Core.DataAccess.Query;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;
using NHibernate.Criterion;
  

namespace Dorlevel.HR.Business.SurveyTest
{
    /// <summary>
    /// Thin wrappers over GenericMapper; unlike the choice mapper, no nested lists are rebuilt.
    /// </summary>
    public class SurveyTestEvalMapper
    {
        public SurveyTestEvalStatusDTO EntityToStatusDto(SurveyTestEvalStatusEntity entity) 
        {
            return GenericMapper<SurveyTestEvalStatusEntity, SurveyTestEvalStatusDTO>.GetDto(entity);
        }

        public SurveyTestEvalDTO EntityToDto(SurveyTestEvalEntity entity) 
        {
            return GenericMapper<SurveyTestEvalEntity, SurveyTestEvalDTO>.GetDto(entity);
        }
    }
}
