using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums.Approval;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// A running instance of an approval definition for one process object.
    /// </summary>
    public class ApprovalInsMasterDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        [NRequired]
        public virtual int AppDefMasterId { get; set; }
        [NRequired]
        public virtual int ProcessTypeId { get; set; }
        [NRequired]
        public virtual int ProcessObjectId { get; set; }
        public virtual int ProcessEmployeeId { get; set; }
        [NRequired]
        public virtual short CurrentOrderNo { get; set; }
        [NRequired]
        public virtual ApprovalStatusEnum Status { get; set; }
        /// <summary>
        /// Unlike the other members, Steps is not virtual and has no initializer. It stays null
        /// until assigned.
        /// </summary>
        public List<ApprovalInsStepsDTO> Steps { get; set; }
    }
}
