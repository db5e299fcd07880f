using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeCommunicationCriteriaEntity by home country code. This code is an int,
    /// unlike the string city code.
    /// </summary>
    public class CrHomeCountry : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrHomeCountry()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Ev Adresi - Ülke
        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.EmployeeCommInfo_HomeCountryCode)]
        public int HomeCountryCode { get; set; }
        /// <summary>
        /// Returned as the expected result, and never set in this class.
        /// </summary>
        public string HomeCountryCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // A country code that was never chosen is 0 and still becomes the compared value.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCommunicationCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("HomeCountryCode", Operator, HomeCountryCode)
            };
        }

        public string GetExpectedResult()
        {
            return HomeCountryCodeText;
        }
    }
}
