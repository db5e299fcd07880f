using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    /// <summary>
    /// Per-person, per-year row keyed by LogicalRef. The counts are float, so values such as 0.5
    /// can be stored.
    /// </summary>
    public class VacTransEntity : NEntity
    {
        public virtual int LogicalRef { get; set; }
        public virtual int Perref { get; set; }
        public virtual int Year { get; set; }
        public virtual float TotVacNumber { get; set; }
        public virtual float UsedNumber { get; set; }
        public virtual float TransNumber { get; set; }
        public virtual float AddNumber { get; set; }
        public virtual float WasAddNumber { get; set; }
        public virtual float WasUsedNumber { get; set; }

        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
