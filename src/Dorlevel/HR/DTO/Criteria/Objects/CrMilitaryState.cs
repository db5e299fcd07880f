using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on military state through EmployeeCriteriaEntity, with equal or not equal
    /// only.
    /// </summary>
    public class CrMilitaryState : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrMilitaryState()
        {
            // GetType gives the runtime type, so a subclass stores its own name.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Askerlik Durumu
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_MilitaryState)]
        public ListMilitaryStatuEnum? MilitaryState { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // A null MilitaryState goes to PrepareNCriteria unchanged, and the field name is a
            // literal.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("MilitaryState", Operator, MilitaryState)
            };
        }

        public string GetExpectedResult()
        {
            return MilitaryState.Translate();
        }
    }
}
