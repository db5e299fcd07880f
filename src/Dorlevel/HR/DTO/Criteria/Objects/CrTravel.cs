/*
 * Builds the travel criterion for employees: the Travel yes/no value and an equal or not-equal
 * operator become a filter on the Travel column of EmployeeCriteriaEntity, while GetExpectedResult
 * renders the same value as text.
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
    public class CrTravel : ICriteriaObject
    {
        public String Index { get; set; }
        public String AssemblyQualifiedName { get; set; }

        public CrTravel()
        {
            // Taken from GetType() at run time, so a derived class stores its own
            // assembly-qualified name.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo,
            CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.LangEmployeeModel11341)]
        public YesNoEnum? Travel { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            return new CriteriaObjectFilter
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("Travel", Operator, Travel)
            };
        }

        public String GetExpectedResult()
        {
            // Translate is an extension on the nullable value, so it is called even when Travel
            // has no value.
            return Travel.Translate();
        }
    }
}
