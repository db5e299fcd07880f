using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Education
{
    public class EducationParticipationRequestBusiness : HrBaseBusiness
    {
        #region BaseClass Functions

        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {
            var entity = BaseDAO.Get<B2EEducationPlanRequestEntity>(requestId);

            // accept true sets OnayBekliyor, and anything else sets Red.
            entity.Situation = (int)(accept == true?
            B2ERequestStatusEnum.OnayBekliyor: B2ERequestStatusEnum.Red);

            BaseDAO.Update(entity);

            // The mail goes out only after the update, and only for OnayBekliyor. A request set to
            // Red sends no mail.
            if (entity.Situation == (int)B2ERequestStatusEnum.OnayBekliyor)
            {
                EducationPlanRequestBiz.EducationPlanRequestMail(entity);
            }
        }

        #endregion BaseClass Functions
    }
}
