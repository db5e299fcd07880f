using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeCompetenceCriteriaEntity by competence code, which is compared as a
    /// string with equal or not equal.
    /// </summary>
    public class CrCompetence : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrCompetence()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Yetkinlik Kodu
        [HRDisplayName(LangEmployee.EmployeeCompetence_CompetenceCode)]
        [NLookup("_Competence")]
        public string CompetenceCode { get; set; }
        /// <summary>
        /// Label returned by GetExpectedResult. This class never assigns it, so it is null unless
        /// the caller fills it.
        /// </summary>
        public string CompetenceCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The literal "CompetenceCode" names the filtered field, and the compiler does not tie
            // it to the property.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCompetenceCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("CompetenceCode", Operator, CompetenceCode)
            };
        }

        public string GetExpectedResult()
        {
            return CompetenceCodeText;
        }
    }
}
