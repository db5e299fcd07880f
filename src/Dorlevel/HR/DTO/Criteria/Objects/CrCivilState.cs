using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on civil state through EmployeeCriteriaEntity. Only equal and not equal
    /// are offered.
    /// </summary>
    public class CrCivilState : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrCivilState()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Medeni Hali
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_CivilState)]
        public CivilStateEnum? CivilState { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The nullable enum is passed to PrepareNCriteria as is, null included. "CivilState"
            // is a literal and does not follow property renames.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("CivilState", Operator, CivilState)
            };
        }
        public string GetExpectedResult()
        {
            return CivilState.Translate();
        }
    }
}
