using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// Per-employee day totals. This class has no stamp fields, and EID is the text form of Code.
    /// </summary>
    public class B2ECalculatedAbsenteeEntity : NEntity
    {
        public B2ECalculatedAbsenteeEntity() { }

        public virtual int Code { get; set; }

        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.SurName)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Joins Name and Surname with a single space. A null part formats as empty, so Name "A"
        /// with a null Surname gives "A ".
        /// </summary>
        [HRDisplayName(LangEmployee.NameSurname)]
        public virtual string Description { get { return string.Format("{0} {1}", Name, Surname); } }

        [HRDisplayName(LangEmployee.EntitledOfDays)]
        public virtual int DeservedDays { get; set; }

        [HRDisplayName(LangEmployee.WastedOfDays)]
        public virtual int UsedDays { get; set; }

        /// <summary>
        /// This is stored separately and is not derived here from DeservedDays minus UsedDays.
        /// </summary>
        [HRDisplayName(LangEmployee.RemainderOfDays)]
        public virtual int RemainingDays { get; set; }

        public virtual int ManagerId { get; set; }

        public virtual int? SecondManagerId { get; set; }

        public virtual int Level { get; set; }

        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
