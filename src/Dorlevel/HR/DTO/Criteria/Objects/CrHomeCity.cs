using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeCommunicationCriteriaEntity by home city code, which is compared as a
    /// string.
    /// </summary>
    public class CrHomeCity : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrHomeCity()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Ev Adresi - Ýl
        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.EmployeeCommInfo_HomeCityCode)]
        public string HomeCityCode { get; set; }
        /// <summary>
        /// Expected-result text. It is not derived from HomeCityCode here, so it is null unless the
        /// caller assigns it.
        /// </summary>
        public string HomeCityCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // A null or empty code is passed through without a check.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCommunicationCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("HomeCityCode", Operator, HomeCityCode)
            };
        }

        public string GetExpectedResult()
        {
            return HomeCityCodeText;
        }
    }
}
