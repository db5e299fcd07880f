namespace Dorlevel.HR.Business.Api.Employee
{
    using System.Collections.Generic;
    using System.Linq;
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Business.Interfaces.Api.Employee;
    using Dorlevel.HR.DataAccess.Api.Employee;
    using Dorlevel.HR.DataAccess.Repository;
    using Dorlevel.HR.DTO.Announcement;
    using Dorlevel.HR.DTO.Api.Document;
    using Dorlevel.HR.DTO.Api.Employee;
    using Dorlevel.HR.DTO.Enums.Approval;
    using Dorlevel.HR.DTO.General;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Enums.Common;
    using DocumentDTO = Dorlevel.HR.DTO.Announcement.DocumentDTO;

    /// <summary>
    /// İş kuralları doküman sınıfı
    /// </summary>
    public class DocumentBusiness : IDocumentBusiness
    {
        private readonly IDocumentRepository _documentRepository;

        /// <summary>
        /// DocumentBusiness
        /// </summary>
        /// <param name="documentRepository"></param>
        public DocumentBusiness(
            IDocumentRepository documentRepository)
        {
            _documentRepository = documentRepository;
        }

        /// <inheritdoc />
        public IPagedResult<EmployeeDocumentDTO> GetDocumentList(int employeeId, FilterDTO filter)
        {
            var entityList = _documentRepository.GetDocumentList(employeeId, filter);
            var result = new PagedResultDto<EmployeeDocumentDTO>
            {
                TotalCount = entityList.TotalCount,
                PageNo = entityList.PageNo,
                PageSize = entityList.PageSize,
                Items = entityList.Items.Select(e =>
                {
                    var documentMapper = new DocumentMapper();
                    return documentMapper.EntityToDto(e);
                }).ToList(),
            };
            return result;
        }

        /// <inheritdoc />
        public string AddEmployeeDocument(EmployeeDocumentDTO documentDTO)
        {
            var documentMapper = new DocumentMapper();
            var dbEntity = documentMapper.DtoToEntity(documentDTO);
            var responseValue = _documentRepository.AddEmployeeDocument(dbEntity);
            StartApprovalProcess(dbEntity);
            return responseValue;
        }

        private void StartApprovalProcess(EmployeeDocumentEntity employeeDocumentEntity)
        {
            IList<EmployeeDocumentEntity> existEmployeeDocuments = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<EmployeeDocumentEntity>(i => i.DocumentId == employeeDocumentEntity.DocumentId && i.Id == employeeDocumentEntity.Id);
            if (existEmployeeDocuments.Count > 0)
                employeeDocumentEntity.IncKeyNo = existEmployeeDocuments[0].IncKeyNo;

            var isProcessStarted = false;
            using (var npersist = new Dorlevel.Framework.Persister.NPersister())
            {
                using (var approvalBusiness = new Dorlevel.HR.Business.Approval.ApprovalBusiness(
                           ApprovalProcessTypeEnum.DocumentRequest,
                           employeeDocumentEntity.IncKeyNo))
                {
                    if (approvalBusiness.StartApprovalProcess(employeeDocumentEntity.Id))
                    {
                        approvalBusiness.ProcessNextStep();
                        isProcessStarted = true;
                    }
                }

                npersist.Commit();
            }

            using (var npersist = new Dorlevel.Framework.Persister.NPersister())
            {
                employeeDocumentEntity.ApprovalStatus = isProcessStarted ?
                    DocumentApprovalStatusEnum.Waiting : DocumentApprovalStatusEnum.ConfirmedWithNoProcess;
                npersist.Update(employeeDocumentEntity);
                npersist.Commit();
            }
        }
    }
}
