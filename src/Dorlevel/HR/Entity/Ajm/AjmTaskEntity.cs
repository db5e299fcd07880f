using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Ajm
{
    /// <summary>
    /// Its members are not virtual and it has no stamp fields. Status is a raw int and Completed a
    /// string, and no enum limits either one here.
    /// </summary>
    public class AjmTaskEntity : NEntity
    {
        public int Id { get; set; }
        public int? UserId { get; set; }
        public string Settings { get; set; }
        public string TaskInfo { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime? LastExecutionDate { get; set; }
        public int Status { get; set; }
        public string Completed { get; set; }
        public override string EID { get { return Id.ToString(); } }
    }
}
