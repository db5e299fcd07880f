using System.Collections.Generic;
using Dorlevel.Framework.Common.MVC.UIDefinition;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Attendance sheet print model: one education's general info plus the list of attendants.
    /// </summary>
    public class EducationAttendancePrintDTO
    {
        public EducationGeneralInfoDTO EducationGeneralInfo { get; set; }

        public IList<EmployeePrintingDTO> AttendantList { get; set; }
    }
}
