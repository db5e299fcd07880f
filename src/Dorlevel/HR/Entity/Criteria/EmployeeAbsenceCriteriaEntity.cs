using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Criteria
{
    public class EmployeeAbsenceCriteriaEntity : NEntity
    {
        public virtual int Id { get; set; }
        public virtual int EmployeeId { get; set; }

        public override string EID
        {
            get { return this.Id.ToString(); }
        }
    }
}
