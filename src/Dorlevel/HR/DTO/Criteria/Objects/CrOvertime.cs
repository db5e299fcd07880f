using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on the Overtime yes/no flag of EmployeeCriteriaEntity.
    /// </summary>
    public class CrOvertime : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrOvertime()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        /// <summary>
        /// Only equal and not equal are offered for this flag. No ordering operators are available.
        /// </summary>
        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Fazla Mesai Hesaplanýrmý?
        [HRDisplayName(LangEmployee.EmployeeCardInfo_Overtime)]
        public YesNoEnum? Overtime { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // A null Overtime is passed through, and "Overtime" is a literal field name.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("Overtime", Operator, Overtime)
            };
        }

        public string GetExpectedResult()
        {
            return Overtime.Translate();
        }
    }
}
