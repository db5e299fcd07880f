using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Holds an examination together with the related identity and periodic examination data.
    /// </summary>
    public class MedicalExaminationMap
    {
        public MedicalExaminationEntity medicalExamination { get; set; }
        public EmployeeIdentityEntity identity { get; set; }
        [SkipValidation]
        public PeriodicExaminationEntity periodicExamination { get; set; }

        /// <summary>
        /// All three properties stay null until this runs. It replaces any existing instances with
        /// new empty ones.
        /// </summary>
        public void Initialize()
        {
            medicalExamination = new MedicalExaminationEntity();
            identity = new EmployeeIdentityEntity();
            periodicExamination = new PeriodicExaminationEntity();
        }
    }
}
