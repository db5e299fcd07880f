using System;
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

        /// <summary>
        /// Çalışan doküman kaydının anahtarı (doküman onay sürecinin nesne kodu)
        /// </summary>
        public virtual int IncKeyNo { get; set; }

        /// <summary>
        /// Dokümanın geçerlilik tarihi
        /// </summary>
        public virtual DateTime? ValidityDate { get; set; }
    }
}
