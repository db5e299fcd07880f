using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on current education level through EmployeeCriteriaEntity, with equal or
    /// not equal only.
    /// </summary>
    public class CrCurrentEducationLevel : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrCurrentEducationLevel()
        {
            // GetType is used rather than typeof, so a derived class stores its own
            // assembly-qualified name.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Eðitim Durumu
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_CurrentEducationLevel)]
        public EducationLevelEnum? CurrentEducationLevel { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // A null level is passed through to PrepareNCriteria unchanged, and the field name is
            // a literal string.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("CurrentEducationLevel", Operator, CurrentEducationLevel)
            };
        }

        public string GetExpectedResult()
        {
            return CurrentEducationLevel.Translate();
        }
    }
}
