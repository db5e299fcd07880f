namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Onay / Red popup sayfalarında göstermek için kullanılan nesne
    /// </summary>
    public class ApprovalInsDetailDTO : ApprovalInsStepsDTO
    {
        public virtual int ProcessTypeId { get; set; }
        public virtual int ProcessObjectId { get; set; }
        /// <summary>
        /// This holds the concrete object, for example an AbsenceRequestDTO. ProcessTypeId and
        /// ProcessObjectId identify it.
        /// </summary>
        public virtual IApprovalProcessObject ProcessObject { get; set; }
    }
}
