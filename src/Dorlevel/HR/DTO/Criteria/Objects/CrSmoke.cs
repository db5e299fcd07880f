/*
 * Describes a filter on an employee's Smoke yes/no value: the chosen operator and value become a
 * criteria filter on EmployeeCriteriaEntity, and the same value is turned into display text as the
 * expected result.
 */
using System;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;




namespace Dorlevel.HR.DTO.Criteria.Objects
{
    public class CrSmoke : ICriteriaObject
    {
        public String Index { get; set; }
        public String AssemblyQualifiedName { get; set; }

        public CrSmoke()
        {
            // Uses the runtime type, so a subclass records its own name rather than CrSmoke.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.LangEmployeeModel11315)]
        public YesNoEnum? Smoke { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // Operator goes through unchanged, and a null Smoke is handed to PrepareNCriteria as
            // it is.
            return new CriteriaObjectFilter
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("Smoke", Operator, Smoke)
            };
        }

        public String GetExpectedResult()
        {
            return Smoke.Translate();
        }
    }
}
