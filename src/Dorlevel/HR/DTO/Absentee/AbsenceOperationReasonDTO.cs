using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Carries the reason for a state change on one absence. StateValue holds the state as a
    /// string.
    /// </summary>
    public class AbsenceOperationReasonDTO : CustomizableDTO
    {
        public int AbsenceId { get; set; }
        public int EmployeeId { get; set; }

        public  string StateValue { get; set; }

        public string Reason { get; set; }
    }
}
