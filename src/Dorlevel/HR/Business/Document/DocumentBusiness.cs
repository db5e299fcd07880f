using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Approval;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Extensions;
using Dorlevel.HR.Lib.Rights;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess.Extensions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Business.Document
{
    public class DocumentBusiness : HrBaseBusiness
    {
        public DocumentRequestDTO GetEmployeeDocument(int incKeyNo)
        {
            var empdocs = BaseDAO.GetByExpression<EmployeeDocumentEntity>(i => i.IncKeyNo == incKeyNo);

            if (empdocs.Count > 0)
            {
                var empdoc = empdocs.First();

                return new DocumentRequestDTO()
                {
                    IncKeyNo = empdoc.IncKeyNo,
                    EmployeeId = empdoc.Id,
                    DocumentId = empdoc.DocumentId,
                    DocumentDate = empdoc.Document.DocumentDate,
                    Description = empdoc.Document.Description,
                    DocumentGroupId = empdoc.Document.DocumentGroupId,
                    FileName = empdoc.Document.FileName,
                    InternalStorageType = empdoc.Document.InternalStorageType,
                };
            }

            return null;
        }

        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {
            BaseDAO.GetByExpression<ApprovalInsStepsEntity>(i => i.AppInsMasterId == masterId && i.RoleId == 2);

            using (var approvalInsBusiness = new ApprovalInsBusiness())
            {
                var empdoc = BaseDAO.GetByExpression<EmployeeDocumentEntity>(i => i.IncKeyNo == requestId);

                if (empdoc.Count > 0)
                {
                    var status = empdoc.First();

                    if (ApprovalProcessTypeEnum.DocumentRequest == processType)
                    {
                        if (accept)
                        {
                            status.ApprovalStatus = DocumentApprovalStatusEnum.Approved;
                        }
                        else
                        {
                            status.ApprovalStatus = DocumentApprovalStatusEnum.Rejected;
                        }
                    }
                    
                    BaseDAO.Update(status);
                }
            }
        }
    }
}
