using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    public class CrStructureEntranceDate : ICriteriaObject, IAssemblyModel
    {
        public CrStructureEntranceDate()
        {
            // Records the runtime type's assembly-qualified name, so a subclass stores its own
            // name.
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [HRDisplayName(LangEmployee.EmployeeStatus_StructureEntranceDate)]
        public DateTime? StructureEntranceDate { get; set; }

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
        /// Filters EmployeeCriteriaEntity, not the identity entity that CrBirthDay uses, on
        /// StructureEntranceDate with the chosen operator.
        /// </summary>
        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria =
                    CriteriaObjectFilterUtil.PrepareNCriteria("StructureEntranceDate",
                        Operator,
                        StructureEntranceDate
                    )
            };
        }

        public string GetExpectedResult()
        {
            // Returns an empty string when the date is null. Otherwise the date is formatted by
            // the current culture.
            return StructureEntranceDate.ToString();
        }
    }
}
