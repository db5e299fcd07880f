using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.Common
{
    public class CapiDepartmentEntity : IdCodeNameEntity
    {
        #region Properties
        public override int Code { get; set; }
        public virtual int? FirmNr { get; set; }
        public virtual int Nr { get; set; }
        public override string Name { get; set; }
        /// <summary>
        /// Passive is nullable, so an unset value stays null rather than reading as 0.
        /// </summary>
        public virtual int? Passive { get; set; }
        #endregion

        public CapiDepartmentEntity() : base() { }
        /// <summary>
        /// EID comes from Code, not Nr, so two departments sharing a Code report the same EID.
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
