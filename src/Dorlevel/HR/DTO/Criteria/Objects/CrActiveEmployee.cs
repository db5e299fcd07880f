using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on the Active flag of EmployeeCriteriaEntity.
    /// </summary>
    public class CrActiveEmployee : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrActiveEmployee()
        {
            // GetType gives the runtime type, so a subclass records its own name rather than this
            // one.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCard_Active)]
        public YesNoEnum? Active { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The field name "Active" is a literal, so renaming the property leaves it unchanged.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("Active", Operator, Active)
            };
        }

        public string GetExpectedResult()
        {
            return Active.Translate();
        }
    }
}
