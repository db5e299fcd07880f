using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeStudyCriteriaEntity by MasterUniversityCode. CrMasterSection filters the
    /// same entity by section.
    /// </summary>
    public class CrMaster : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrMaster()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Üniversite
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_MasterUniversityCode)]
        [NLookup("_UniversityName")]
        public int MasterUniversityCode { get; set; }
        /// <summary>
        /// Not set here. GetExpectedResult returns it as given, which may be null.
        /// </summary>
        public string MasterUniversityCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The int code defaults to 0, and that 0 is passed on as a real value.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeStudyCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("MasterUniversityCode", Operator, MasterUniversityCode)
            };
        }

        public string GetExpectedResult()
        {
            return MasterUniversityCodeText;
        }
    }
}
