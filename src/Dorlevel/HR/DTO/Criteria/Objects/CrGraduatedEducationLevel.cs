using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters employees on graduated education level. It shares EducationLevelEnum with
    /// CrCurrentEducationLevel but targets the GraduatedEducationLevel field.
    /// </summary>
    public class CrGraduatedEducationLevel : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrGraduatedEducationLevel()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Mezun Olunan Eðitim Seviyesi
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_GraduatedEducationLevel)]
        public EducationLevelEnum? GraduatedEducationLevel { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // The field name is a literal, so it must be edited by hand if the property is
            // renamed.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("GraduatedEducationLevel", Operator, GraduatedEducationLevel)
            };
        }

        public string GetExpectedResult()
        {
            return GraduatedEducationLevel.Translate();
        }
    }
}
