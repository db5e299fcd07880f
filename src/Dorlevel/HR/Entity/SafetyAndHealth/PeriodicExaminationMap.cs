using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Groups the entities one periodic examination screen works with. Every member is null until
    /// Initialize runs.
    /// </summary>
    public class PeriodicExaminationMap
    {

        #region Properties
        /// <summary>
        /// Excluded from validation, unlike the identity, accident info and communication entities.
        /// </summary>
        [SkipValidation]
        public PeriodicExaminationEntity periodicExaminationEntity { get; set; }

        [SkipValidation]
        public ExaminationEntity examinationEntity { get; set; }

        public EmployeeIdentityEntity identityEntity { get; set; }

        public EmployeeIndustrialAccidentInfoEntity empIndAccEntity { get; set; }

        public EmployeeCommunicationEntity communicationEntity { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Replaces every member with a new empty instance and drops anything held before. Call it
        /// before filling the map, not after.
        /// </summary>
        public void Initialize()
        {
            periodicExaminationEntity = new PeriodicExaminationEntity();
            examinationEntity = new ExaminationEntity();
            identityEntity = new EmployeeIdentityEntity();
            empIndAccEntity = new EmployeeIndustrialAccidentInfoEntity();
            communicationEntity = new EmployeeCommunicationEntity();
        }

        #endregion
    }
}
