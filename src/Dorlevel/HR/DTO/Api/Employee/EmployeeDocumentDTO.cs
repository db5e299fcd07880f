using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.Entity.Enums.Common;
using System;

namespace Dorlevel.HR.DTO.Api.Employee
{
    /// <summary>
    /// InternalApprovalStatus and ApprovalStatus are set separately. Nothing here keeps them in
    /// step. A null ValidityDate means no date is recorded.
    /// </summary>
    public class EmployeeDocumentDTO : IHRDTO
    {
        public int Id { get; set; }
        public int DocumentId { get; set; }
        public DocumentDTO Document { get; set; }
        public int InternalApprovalStatus { get; set; }
        public DocumentApprovalStatusEnum ApprovalStatus { get; set; }
        public string ApprovalStatusDisplay { get; set; }
        public int IncKeyNo { get; set; }
        public DateTime? ValidityDate { get; set; }
    }
}
