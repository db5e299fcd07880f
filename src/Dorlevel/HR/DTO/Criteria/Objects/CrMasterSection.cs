using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeStudyCriteriaEntity by MasterUniversitySectionCode, with equal or not
    /// equal only.
    /// </summary>
    public class CrMasterSection : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrMasterSection()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Bölüm
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_MasterUniSectionCode), NLookup("_UniversitySection")]
        public int MasterUniversitySectionCode { get; set; }
        /// <summary>
        /// Label for the chosen section. This class never derives it from the code.
        /// </summary>
        public string MasterUniversitySectionCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The literal field name is not checked against the property by the compiler, and a 0
            // code is still sent.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeStudyCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("MasterUniversitySectionCode", Operator, MasterUniversitySectionCode)
            };
        }

        public string GetExpectedResult()
        {
            return MasterUniversitySectionCodeText;
        }
    }
}
