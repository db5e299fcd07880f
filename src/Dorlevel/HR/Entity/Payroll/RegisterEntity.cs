using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Payroll
{
    public class RegisterEntity : NEntity
    {
        [NStringLength(8)]
        public virtual string Company { get; set; }

        [NStringLength(15)]
        public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// Nullable, so a register row can exist with no employee linked.
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        public override string EID
        {
            get
            {
                // The EID joins Company and RegistrationNumber with a hyphen, e.g. "AB" and "123"
                // give "AB-123". A null part is formatted as an empty string.
                return string.Format("{0}-{1}", Company, RegistrationNumber);
            }
        }
    }
}
