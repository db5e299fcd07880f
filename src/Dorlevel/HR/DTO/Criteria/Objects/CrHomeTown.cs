using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeCommunicationCriteriaEntity by home town code, with equal or not equal.
    /// </summary>
    public class CrHomeTown : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrHomeTown()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Ev Adresi - Semt
        [NLookup("_Town_HR")]
        [HRDisplayName(LangEmployee.EmployeeCommInfo_HomeTownCode)]
        public virtual int HomeTownCode { get; set; }
        /// <summary>
        /// This is virtual, like HomeTownCode, so a subclass can override it, and GetExpectedResult
        /// then returns the overridden value.
        /// </summary>
        public virtual string HomeTownCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // An unset HomeTownCode is 0 and is sent as the value.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCommunicationCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("HomeTownCode", Operator, HomeTownCode)
            };
        }

        public string GetExpectedResult()
        {
            return HomeTownCodeText;
        }
    }
}
