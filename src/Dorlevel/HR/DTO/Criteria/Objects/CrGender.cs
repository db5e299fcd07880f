using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on gender through EmployeeCriteriaEntity, with equal or not equal only.
    /// </summary>
    public class CrGender : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrGender()
        {
            // GetType records the runtime type, so a subclass stores its own name.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Cinsiyeti
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_Gender)]
        public GenderEnum? Gender { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The nullable Gender, including null, goes straight to PrepareNCriteria.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("Gender", Operator, Gender)
            };
        }

        public string GetExpectedResult()
        {
            return Gender.Translate();
        }
    }
}
