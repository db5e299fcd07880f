/*
 * Filters employee studies by university. The chosen code is matched against the first, second and
 * third university columns of EmployeeStudyCriteriaEntity, and the text for that code is returned
 * as the expected result. Equal and not-equal combine the three columns differently.
 */
using System;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;




namespace Dorlevel.HR.DTO.Criteria.Objects
{
    public class CrUniversity : ICriteriaObject
    {
        public String Index { get; set; }
        public String AssemblyQualifiedName { get; set; }

        public CrUniversity()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        [NLookup("_UniversityName")]
        [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.LangEmployeeModel10261)]
        public int UniversityCode { get; set; }

        /// <summary>
        /// Holds the display text for UniversityCode. Nothing in this class sets it, so
        /// GetExpectedResult returns whatever the caller assigned.
        /// </summary>
        public String UniversityCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            return new CriteriaObjectFilter
            {
                EntityFullName = typeof(EmployeeStudyCriteriaEntity).FullName,
                Criteria = Operator == (int)CriteriaOperatorType.IsNotEqualTo
                ? CriteriaObjectFilterUtil.PrepareNCriteria("FirstUniversityCode", Operator, UniversityCode)
                & (CriteriaObjectFilterUtil.PrepareNCriteria("SecondUniversityCode", Operator, UniversityCode) | new NCriteria("SecondUniversityCode"))
                & (CriteriaObjectFilterUtil.PrepareNCriteria("ThirdUniversityCode", Operator, UniversityCode) | new NCriteria("ThirdUniversityCode"))
                : CriteriaObjectFilterUtil.PrepareNCriteria("FirstUniversityCode", Operator, UniversityCode)
                | CriteriaObjectFilterUtil.PrepareNCriteria("SecondUniversityCode", Operator, UniversityCode)
                | CriteriaObjectFilterUtil.PrepareNCriteria("ThirdUniversityCode", Operator, UniversityCode)
            };
        }

        public String GetExpectedResult()
        {
            return UniversityCodeText;
        }
    }
}
