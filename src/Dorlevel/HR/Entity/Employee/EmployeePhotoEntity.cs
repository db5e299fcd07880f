using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeePhotoEntity : IdCodeNameEntity
    {
        [HRDisplayName(LangEmployee.EmployeeCode)]
        [SkipValidation]
        public override int Code
        {
            get
            {
                return EmployeeId;
            }
            set
            {
                EmployeeId = value;
            }
        }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.EmployeePhoto)]
        public virtual byte[] Photo { get; set; }

        /// <summary>
        /// PhotoSize is a separate property and does not change when Photo changes.
        /// </summary>
        public virtual int PhotoSize { get; set; }

        public virtual int EntityId { get; set; }
    }
}
