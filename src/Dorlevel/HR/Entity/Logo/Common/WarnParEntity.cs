using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Logo.Common
{
    public class WarnParEntity : IdCodeNameEntity
    {
        #region Properties
        /// <summary>
        /// Code has no storage of its own. It reads and writes LogicalRef, so Code, LogicalRef and
        /// EID always agree, and setting Code replaces LogicalRef.
        /// </summary>
        [HRDisplayName(LangEmployee.RegistrationNumber)]
        [SkipValidation]
        public override int Code
        {
            get { return this.LogicalRef; }
            set { this.LogicalRef = value; }
        }

        public virtual int LogicalRef { get; set; }
        public virtual int ParamNumber { get; set; }
        public virtual int FirmNumber { get; set; }
        public virtual int LocNumber { get; set; }
        public virtual int TransferType { get; set; }
        #endregion
        public WarnParEntity() : base() { }

        public override string EID
        {
            // EID therefore equals Code as text.
            get { return LogicalRef.ToString(); }
        }
    }
}
