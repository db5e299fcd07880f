using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.Entity.HeadCountPlanning;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.HeadCountPlanning
{
    public class HeadCountAddValidator : HrBaseValidator<HeadCountViewModelDTO>
    {
        /// <summary>
        /// Rejects a code that already exists on any head count. The message is added, and base
        /// validation still runs, so all messages are collected together.
        /// </summary>
        public override void Validate(HeadCountViewModelDTO dto)
        {
            var headCount = BaseDAO.GetByExpression<HeadCountEntity>(i => i.Code == dto.Code);
            if (headCount.Count > 0)
            {
                AddMessage(NLanguageResource.Translate(LangEmployee.CodeExist));
            }

            base.Validate(dto);
        }
    }
}
