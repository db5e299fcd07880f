using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// A happy day of an employee or of a relative (birthday "DGUNU", wedding anniversary "EVLILIK"), read by the B2E dashboard.
    /// </summary>
    [Serializable]
    public class HappyDaysEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        public virtual int EntityId { get; set; }

        /// <summary>
        /// The kind of the day: DGUNU (birthday), EVLILIK (wedding anniversary).
        /// </summary>
        public virtual string HappyDay { get; set; }

        /// <summary>
        /// Whose day: KENDI (the employee), else the relative's degree.
        /// </summary>
        public virtual string RelativeType { get; set; }

        public virtual DateTime? Date { get; set; }

        public virtual string Name { get; set; }

        public virtual string RelativeName { get; set; }

        public virtual string BithdayPersonName { get; set; }

        public override string EID
        {
            get { return string.Format("{0}|{1}|{2}|{3}", EmployeeId, HappyDay, RelativeType, RelativeName); }
        }
    }
}
