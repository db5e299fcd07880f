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
    public class CrUniversityGraduationGrade : ICriteriaObject
    {
        public String Index { get; set; }
        public String AssemblyQualifiedName { get; set; }

        public CrUniversityGraduationGrade()
        {
            // Uses the runtime type, so a subclass records its own type name rather than this
            // class's.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        /// <summary>
        /// All six comparisons are allowed because the grade is numeric; Operator holds the
        /// operator as an int.
        /// </summary>
        [CriteriaOperator(CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo,
            CriteriaOperatorType.IsGreaterThan,
            CriteriaOperatorType.IsGreaterThanOrEqualTo,
            CriteriaOperatorType.IsLessThan,
            CriteriaOperatorType.IsLessThanOrEqualTo)]
        public int Operator { get; set; }

        [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.LangEmployeeModel11184)]
        public double UniversityGraduationGrade { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The same Operator and value are applied to each of the first, second and third
            // graduation-grade columns, and the three criteria are joined with |.
            return new CriteriaObjectFilter
            {
                EntityFullName = typeof(EmployeeStudyCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("FirstUniversityGraduationGrade", Operator, UniversityGraduationGrade)
                | CriteriaObjectFilterUtil.PrepareNCriteria("SecondUniversityGraduationGrade", Operator, UniversityGraduationGrade)
                | CriteriaObjectFilterUtil.PrepareNCriteria("ThirdUniversityGraduationGrade", Operator, UniversityGraduationGrade)
            };
        }

        public String GetExpectedResult()
        {
            // double.ToString() follows the current culture, so 3.5 may come out as "3,5".
            return UniversityGraduationGrade.ToString();
        }
    }
}
