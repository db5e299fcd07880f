using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on collar type through EmployeeCriteriaEntity. Only equal and not equal
    /// are allowed.
    /// </summary>
    public class CrEmployeeCollar : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrEmployeeCollar()
        {
            // This records the runtime type name, so a subclass records itself rather than
            // CrEmployeeCollar.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Personel Tipi
        [HRDisplayName(LangEmployee.EmployeeCardInfo_EmployeeCollar)]
        public EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // "EmployeeCollar" is a literal field name, and a null enum is passed through
            // unchanged.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("EmployeeCollar", Operator, EmployeeCollar)
            };
        }
        public string GetExpectedResult()
        {
            return EmployeeCollar.Translate();
        }
    }
}
