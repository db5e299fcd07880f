using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Common
{
    public class RecruitmentTemplateBusiness : GenericCodeCrudBusiness<PerRequestTemplateEntity, PerRequestTemplateDTO>, Interfaces.Common.IRecruitmentTemplateBusiness
    {
        #region Constructor

        /// <summary>
        /// I injected the constructor so that I didn't have to
        /// create another class. All I had to do was change the .ctor. Note the
        /// interface.  I don't care which DAO gets injected, as long as it implements
        /// the interface that is expected within the constructor.
        /// </summary>
        /// <param name="repository">the repository</param>
        public RecruitmentTemplateBusiness(ICodeRepository<PerRequestTemplateEntity>
            repository)
            :
            base(repository)
        {
            ModuleNo = (int)LangModel.EDM;
            ProgramNo = (int)LangRecruit.RECRUITMENT_TEMPLATE;
        }

        public PerRequestTemplateDTO GetValidTemplateIfExist(FilterDTO filter)
        {
            // The criteria are ANDed onto the caller's filter object, which keeps them after
            // return. A template is valid when BeginDate <= now <= EndDate, with both bounds
            // inclusive and in local time.
            filter.Criteria &= new NCriteria("BeginDate", Framework.Core.DataAccess.Criteria.NCrType.LessThanOrEqual, DateTime.Now, false);
            filter.Criteria &= new NCriteria("EndDate", Framework.Core.DataAccess.Criteria.NCrType.GreaterThanOrEqual, DateTime.Now, false);
            // The whole right-hand side is evaluated before &=, so the two EntityId tests form one
            // OR group. A template matches the current company or -1, and it must still fall
            // inside the date range.
            filter.Criteria &= new NCriteria("EntityId", Framework.Core.DataAccess.Criteria.NCrType.Equal, LogonDetail.Current.CompanyId, false)
                | new NCriteria("EntityId", Framework.Core.DataAccess.Criteria.NCrType.Equal, -1, false);

            var pageOf = GetPageOf(filter);

            // No match yields a new empty DTO, never null. Callers therefore cannot test for null
            // to detect a missing template.
            if (pageOf.Items.Count == 0)
            {
                return new PerRequestTemplateDTO();
            }

            return pageOf.Items.FirstOrDefault();
        }
        #endregion Constructor
    }
}
