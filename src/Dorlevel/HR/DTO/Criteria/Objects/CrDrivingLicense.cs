using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Criteria.Objects
{
    /// <summary>
    /// Filters on EmployeeDriverLicenseCriteriaEntity by license type code, with equal or not
    /// equal.
    /// </summary>
    public class CrDrivingLicense : ICriteriaObject, IAssemblyModel
    {
        public string Index { get; set; }
        public string AssemblyQualifiedName { get; set; }

        public CrDrivingLicense()
        {
            AssemblyQualifiedName = GetType().AssemblyQualifiedName;
        }

        [CriteriaOperator(CriteriaOperatorType.IsEqualTo, CriteriaOperatorType.IsNotEqualTo)]
        public int Operator { get; set; }

        // Ehliyet
        [HRDisplayName(LangEmployee.EmployeeDetailInfo_DrivingLicense)]
        [NLookup("_DriversLicense")]
        public int LicenseTypeCode { get; set; }
        /// <summary>
        /// Text shown as the expected result. It is never set here, so it stays null until assigned
        /// elsewhere.
        /// </summary>
        public string LicenseTypeCodeText { get; set; }

        public CriteriaObjectFilter GetCriteriaObjectFilter()
        {
            // LicenseTypeCode is a non-nullable int, so a value that was never chosen is sent as
            // 0.
            return new CriteriaObjectFilter()
            {
                EntityFullName = typeof(EmployeeDriverLicenseCriteriaEntity).FullName,
                Criteria = CriteriaObjectFilterUtil.PrepareNCriteria("LicenseTypeCode", Operator, LicenseTypeCode)
            };
        }

        public string GetExpectedResult()
        {
            return LicenseTypeCodeText;
        }
    }
}
