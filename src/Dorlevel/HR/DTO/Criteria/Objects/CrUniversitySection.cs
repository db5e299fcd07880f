using System;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;




namespace Dorlevel.HR.DTO.Criteria.Objects
{
    public class CrUniversitySection : ICriteriaObject
    {
        public String Index { get; set; }
        public String AssemblyQualifiedName { get; set; }

        public CrUniversitySection()
        {
            // Uses the runtime type, so a subclass records its own type name rather than this
            // class's.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        /// <summary>
        /// Only equality and inequality are listed, since the value is a lookup code, not a
        /// quantity.
        /// </summary>
        [CriteriaOperator(CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        [NLookup("_UniversitySection")]
        [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.LangEmployeeModel10347)]
        public int UniversitySectionCode { get; set; }

        /// <summary>
        /// Nothing in this class fills this text, so GetExpectedResult returns null unless a caller
        /// sets it.
        /// </summary>
        public String UniversitySectionCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The code is matched against all three university-section columns with the same
            // Operator, and the results are joined with |.
            return new CriteriaObjectFilter
            {
                EntityFullName = typeof(EmployeeStudyCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("FirstUniversitySectionCode", Operator, UniversitySectionCode)
                | CriteriaObjectFilterUtil.PrepareNCriteria("SecondUniversitySectionCode", Operator, UniversitySectionCode)
                | CriteriaObjectFilterUtil.PrepareNCriteria("ThirdUniversitySectionCode", Operator, UniversitySectionCode)
            };
        }

        public String GetExpectedResult()
        {
            return UniversitySectionCodeText;
        }
    }
}
