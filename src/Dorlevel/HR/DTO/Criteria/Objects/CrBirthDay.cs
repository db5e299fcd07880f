using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    public class CrBirthDay : ICriteriaObject, IAssemblyModel
    {
        public CrBirthDay()
        {
            // Records the runtime type's assembly-qualified name, so a subclass stores its own
            // name rather than CrBirthDay's.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [HRDisplayName(LangEmployee.ColumnHeader_BirthDate)]
        public virtual DateTime? DateOfBirth { get; set; }

        public string AssemblyQualifiedName { get; set; }

        public string Index { get; set; }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo
            , CriteriaOperatorType.IsNotEqualTo
            , CriteriaOperatorType.IsGreaterThan
            , CriteriaOperatorType.IsGreaterThanOrEqualTo
            , CriteriaOperatorType.IsLessThan
            , CriteriaOperatorType.IsLessThanOrEqualTo)]
        public int Operator { get; set; }

        /// <summary>
        /// Filters EmployeeIdentityCriteriaEntity on its DateOfBirth property using the chosen
        /// operator and value.
        /// </summary>
        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeIdentityCriteriaEntity).FullName,
                Criteria =
                    CriteriaObjectFilterUtil.PrepareNCriteria("DateOfBirth",
                        Operator,
                        DateOfBirth
                    )
            };
        }

        public string GetExpectedResult()
        {
            // Returns an empty string when DateOfBirth is null. Otherwise the date is formatted by
            // the current culture.
            return DateOfBirth.ToString();
        }
    }
}
