using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeDocumentEntity : NDocumentMatchEntity
    {
        [NRequired]
        public override int Id { get; set; }

        public override int DocumentId { get; set; }

        [NRequired]
        public override NDocumentEntity Document { get; set; }

        /// <summary>
        /// Dokümanın onay durumu (onay süreci başlatılan çalışan dokümanları)
        /// </summary>
        public virtual DocumentApprovalStatusEnum? ApprovalStatus { get; set; }
    }
}
