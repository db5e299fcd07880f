namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Implemented by DTOs whose approval records are created under the process named by
    /// ProcessDescription.
    /// </summary>
    public interface IApprovalProcessObject : IHRDTO
    {
        /// <summary>
        /// Approval records will be created in process with the given key. 
        /// </summary>
        string ProcessDescription { get; }
    }
}
