using Dorlevel.Framework.Entity;



namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// Approval instance list entity
    /// </summary>
    public class ApprovalInsListEntity : NEntity
    {
        public virtual int AppInsMasterId { get; set; }
        public virtual int AppInsStepId { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual string EmpNameSurname { get; set; }
        public virtual int ProcessTypeId { get; set; }
        public virtual string ProcessTypeCode { get; set; }
        public virtual string ProcessTypeName { get; set; }
        public virtual int ProcessObjectId { get; set; }
        public virtual int ProcessEmployeeId { get; set; }
        public virtual string ProcessEmpNameSurname { get; set; }
        public virtual string Description { get; set; }
        public virtual int StepStatus { get; set; }
        /// <summary>
        /// Composite EID built from master and step. For example, master 12 and step 3 give "12_3".
        /// Ints never contain an underscore, so the two parts split back apart without ambiguity.
        /// </summary>
        public override string EID
        {
            get { return AppInsMasterId.ToString()+"_"+AppInsStepId; }
        }

        /// <summary>
        /// Held as text, not DateTime, so any date comparison needs parsing first.
        /// </summary>
        public virtual string StepCreationDate { get; set; }
    }
}
