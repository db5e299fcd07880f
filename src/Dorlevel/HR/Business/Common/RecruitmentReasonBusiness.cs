using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Extensions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Common
{
    public class RecruitmentReasonBusiness : GenericCodeCrudBusiness<PerRequestReasonEntity, RecruitmentReasonDTO>, Interfaces.Common.IRecruitmentReasonBusiness
    {
        #region Constructor

        /// <summary>
        /// I injected the constructor so that I didn't have to
        /// create another class. All I had to do was change the .ctor. Note the
        /// interface.  I don't care which DAO gets injected, as long as it implements
        /// the interface that is expected within the constructor.
        /// </summary>
        /// <param name="repository">the repository</param>
        public RecruitmentReasonBusiness(ICodeRepository<PerRequestReasonEntity> repository)
            :
            base(repository)
        {
            ModuleNo = (int)LangModel.EDM;
            ProgramNo = (int)LangRecruit.RECRUITMENT_REASON;
        }

        #endregion Constructor
    }
}
