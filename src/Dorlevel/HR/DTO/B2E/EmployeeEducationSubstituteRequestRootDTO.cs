using System;
using System.Collections.Generic;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.B2E;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// Bundles the substitute-request filter, the request itself, and employee department/position
    /// rows.
    /// </summary>
    [Serializable]
    public class B2EEducationSubRequestRootDTO : IHRDTO
    {
        public B2EEducationSubRequestFilterDTO B2EEducationSubRequestFilter { get; set; }
        public B2EEducationSubRequestDTO B2EEducationSubRequest { get; set; } 
        public IList<EmployeeDepartmentPositionEntity> EmployeeDepartmentPosition { get; set; }
    }
}
