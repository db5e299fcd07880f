using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Groups the entities one work accident screen works with. Every member is null until
    /// Initialize runs.
    /// </summary>
    public class WorkAccidentMap
    {
        #region Properties
        [SkipValidation]
        public IndustrialAccidentEntity indAccidentInfoEntity { get; set; }

        [SkipValidation]
        public ExaminationEntity examinationEntity { get; set; }

        [SkipValidation]
        public EmployeeIdentityEntity identityEntity { get; set; }

        [SkipValidation]
        public List<WorkAccidentOrganEntity> workAccidentOrganEntity { get; set; }

        /// <summary>
        /// The only member that is not excluded from validation.
        /// </summary>
        public EmployeeEntity employeeEntity { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces every member with a new instance and drops anything held before. The organ list
        /// starts empty, not null.
        /// </summary>
        public void Initialize()
        {
            indAccidentInfoEntity = new IndustrialAccidentEntity();
            examinationEntity = new ExaminationEntity();
            identityEntity = new EmployeeIdentityEntity();
            employeeEntity = new EmployeeEntity();

            workAccidentOrganEntity = new List<WorkAccidentOrganEntity>();
        }
        #endregion
    }
}
