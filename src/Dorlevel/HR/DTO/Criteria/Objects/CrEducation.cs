using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeEducationCriteriaEntity by education code, which is compared as a string.
    /// </summary>
    public class CrEducation : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrEducation()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Eðitim Kodu
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_EducationDefinition)]
        [NLookup("_EducationDefinition")]
        public string EducationCode { get; set; }
        /// <summary>
        /// GetExpectedResult returns this verbatim. This class does not derive it from
        /// EducationCode.
        /// </summary>
        public string EducationCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // A null or empty EducationCode is passed straight through, and no check happens here.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeEducationCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("EducationCode", Operator, EducationCode)
            };
        }

        public string GetExpectedResult()
        {
            return EducationCodeText;
        }
    }
}
