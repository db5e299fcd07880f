using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Api
{
    public class EmployeeProfilePhotoEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Raw image bytes, which may be null. EID is EmployeeId, so there is one photo per
        /// employee.
        /// </summary>
        public virtual byte[] ProfilePhoto { get; set; }

        public override string EID { get { return EmployeeId.ToString(); } }

        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// These stamp fields are present, but the class does not declare IHaveStamp, so code that
        /// checks for that interface will not treat it as stamped.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
